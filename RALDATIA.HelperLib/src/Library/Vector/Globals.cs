namespace RALDATIA.Library.Vector
{
    public static class THGlobalVariables
    {
        public const double BP_PI = System.Math.PI;
    }

    public static class CDef
    {
        /// <summary>
        /// Message of the exception thrown for a matrix of the wrong size.
        /// </summary>
        public const string cErrMsg = "Invalid matrix dimensions.";
    }
}
