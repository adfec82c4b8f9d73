namespace RALDATIA.Helper
{
    /// <summary>
    /// Assembly release / development stage (alpha/beta/final)
    /// </summary>
    public enum EAssemblyReleaseType
    {
        /// <summary>
        /// Alpha
        /// </summary>
        Alpha,
        /// <summary>
        /// Beta
        /// </summary>
        Beta,
        /// <summary>
        /// Release candidate
        /// </summary>
        RC,
        /// <summary>
        /// Final release
        /// </summary>
        Final
    }
}
