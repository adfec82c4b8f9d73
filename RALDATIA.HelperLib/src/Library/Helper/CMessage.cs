namespace RALDATIA.Library.Helper
{
    /// <summary>
    /// Exception messages of the helper methods.
    /// </summary>
    public static class CMessage
    {
        public const string MULTIDIM_NOT_SUPPORTED = "Multidimensional arrays are not supported.";
        public const string INPUT_UNSUPPORTED = "Unsupported input.";
    }
}
