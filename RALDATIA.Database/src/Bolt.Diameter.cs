using System.ComponentModel;

namespace RALDATIA.Database
{
    /// <summary>Browser bolt diameter</summary>
    public enum EBoltDiameter
    {
        /// <summary>No definition</summary>
        [Description("-")]
        ndef = 0,

        /// <summary>M12</summary>
        M12 = 12,

        /// <summary>M16</summary>
        M16 = 16,

        /// <summary>M20</summary>
        M20 = 20,

        /// <summary>M24</summary>
        M24 = 24,

        /// <summary>M27</summary>
        M27 = 27,

        /// <summary>M30</summary>
        M30 = 30,

        /// <summary>M36</summary>
        M36 = 36,
    }
}
