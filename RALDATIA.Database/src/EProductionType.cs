namespace RALDATIA.Database
{
    /// <summary>
    /// Enumeration of material source type.
    /// </summary>
    public enum EProductionType
    {
        /// <summary>The value against hot rolled section. Denoted as +R</summary>
        Rolled = 0,

        /// <summary>The value against welded section. Denoted as +W</summary>
        Welded = 1,
    }
}
