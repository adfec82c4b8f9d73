namespace RALDATIA.HelperLib
{
    /// <summary>
    /// Exception messages of the geometry helpers.
    /// </summary>
    public static class Exceptions
    {
        public const string zeroVector = "The direction is a zero vector.";
        public const string collinear = "The directions are collinear.";
    }
}
