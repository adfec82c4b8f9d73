using System.ComponentModel;

namespace RALDATIA.Database
{
    /// <summary>
    /// Browse Strength Grade
    /// </summary>
    public enum EAnchorMaterial
    {
        /// <summary>No definition</summary>
        [Description("-")]
        ndef = 0,

        /// <summary>S235 per EN 10025-1/2/3/4/5/6</summary>
        S235 = 1,

        /// <summary>S275 per EN 10025-1/2/3/4/5/6</summary>
        S275 = 2,

        /// <summary>S355 per EN 10025-1/2/3/4/5/6</summary>
        S355 = 3,

        /// <summary>4.6 per EN ISO 3506-1</summary>
        [Description("4.6")]
        Bolt_4_6 = 4,

        /// <summary>4.8 per EN ISO 3506-1</summary>
        [Description("4.8")]
        Bolt_4_8 = 5,

        /// <summary>5.6 per EN ISO 3506-1</summary>
        [Description("5.6")]
        Bolt_5_6 = 6,

        /// <summary>5.8 per EN ISO 3506-1</summary>
        [Description("5.8")]
        Bolt_5_8 = 7,

        /// <summary>6.8 per EN ISO 3506-1</summary>
        [Description("6.8")]
        Bolt_6_8 = 8,

        /// <summary>8.8 per EN ISO 3506-1</summary>
        [Description("8.8")]
        Bolt_8_8 = 9,

        /// <summary>10.9 per EN ISO 3506-1</summary>
        [Description("10.9")]
        Bolt_10_9 = 10,
    }

}
