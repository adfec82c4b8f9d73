/*
 * Declares global analysis kinds and joint strength and stiffness classes. The latter two enums
 * put None first with value zero, so an unset field of either type reads as None.
 */
using RALDATIA.Library.Language;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        public enum EGlobalAnalysis
        {
            Elastic,
            Plastic
        }

        public enum EStrengthClassification
        {
            None,
            Pinned,
            PartialStrength,
            FullStrength,
        }

        public enum EStiffnessClassification
        {
            None,
            Pinned,
            SemiRigid,
            Rigid
        }
    }
}
