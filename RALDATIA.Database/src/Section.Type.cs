namespace RALDATIA.Database
{
    /// <summary>Browse Section Family user enumeration</summary>
    public enum ESectionType
    {
        /// <summary>ndef</summary>
        ndef,

        /// <summary>I/H section</summary>
        IH,

        /// <summary>L section</summary>
        Angle,

        /// <summary>RHS section</summary>
        RHS,

        /// <summary>CHS section</summary>
        CHS,

        /// <summary>Plate</summary>
        Plate,
    }
}
