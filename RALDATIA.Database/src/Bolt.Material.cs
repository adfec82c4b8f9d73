using System.ComponentModel;

namespace RALDATIA.Database
{
    /// <summary>
    /// Browse Strength Grade
    /// </summary>
    public enum EBoltMaterial
    {
        /// <summary>No definition</summary>
        [Description("-")]
        ndef = 0,

        /// <summary>4.6 per ISO4016</summary>
        [Description("4.6")]
        Grade4Point6 = 1,

        /// <summary>5.6 per ISO4016</summary>
        [Description("5.6")]
        Grade5Point6 = 2,

        /// <summary>8.8 per ISO4016</summary>
        [Description("8.8")]
        Grade8Point8 = 3,

        /// <summary>10.9 per ISO4016</summary>
        [Description("10.9")]
        Grade10Point9 = 4,

        /// <summary>6.8 per ISO4016</summary>
        [Description("6.8")]
        Grade6Point8 = 5,
    }

}
