namespace RALDATIA.Database
{
    /// <summary>Partial specifications of SteelGradeBase</summary>
    public enum ESubGrade
    {
        /// <summary>Undefined</summary>
        ndef,

        /// <summary>JR</summary>
        JR,

        /// <summary>J0</summary>
        J0,

        /// <summary>J2</summary>
        J2,
    }
}
