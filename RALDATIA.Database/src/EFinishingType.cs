namespace RALDATIA.Database
{
    /// <summary>
    /// Enumeration of possible finishings of IProfile
    /// </summary>
    public enum EFinishingType
    {
        /// <summary>N/D</summary>
        None,

        /// <summary>Cold formed section. Denoted as +C</summary>
        ColdFormed,

        /// <summary>Hot formed sction. Denoted as +H</summary>
        HotFinished,

        /// <summary>Welded section. Denoted as +W</summary>
        Welded,
    }

}
