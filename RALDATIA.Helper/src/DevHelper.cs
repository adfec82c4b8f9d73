namespace RALDATIA.Helper
{
    public static class DevHelper
    {
        /// <summary>
        /// The project file that is being opened.
        /// </summary>
        public static string FilePath { get; set; }
    }
}
