/*
 * Declares the bolt property classes and joint design methods as enumerations, with no logic
 * attached.
 */
using RALDATIA.Library.Language;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        /// <summary>
        /// Names write the property class with underscores in place of the dot, e.g. BC_8_8 for
        /// 8.8; BC_SS and BC_SS8 stand as named.
        /// </summary>
        public enum EBoltClass
        {
            BC_4_6,
            BC_4_8,

            BC_5_6,
            BC_5_8,

            BC_6_8,

            BC_8_8,

            BC_10_9,

            BC_SS,
            BC_SS8
        }

        public enum EJointDesignMethod
        {
            Elastic,
            Plastic,
            Incredible_code__to_removed
        }
    }
}
