/*
 * Declares weld, plate and style kinds plus a value type that bundles a supplementary web plate's
 * dimensions, weld throats and steel grade. EWebPlateType mixes weld kinds, connection and column
 * kinds and plate arrangements in one enum, so a single SWebPlate.Type holds just one of them at a
 * time.
 */
using System;
using RALDATIA.Library.Language;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        [LanguageClass("WeldType")]
        public enum EWeldType
        {
            Fillet,
            Fillet_Ds,
            Butt
        }

        public enum EWebPlateType
        {
            FilletWeld,
            FilletWeld_Ds,
            ButtWeld,
            ButtWeld_Ds,

            // Connection and column kind, as t_wc_eff_c and t_wc_eff_t read them.
            WeldedRolledSection,
            WeldedWeldedSection,
            BoltedRolledSection,
            BoltedWeldedSection,

            // Plate arrangement, as Check_WebPlatSuitability_Shear reads it.
            Inclined,
            InclinedTransverseStiffenedBothSides,
            Orthogonal,
            OrthogonalTransverseStiffenedBothSides
        }

        public enum EWebPlateStyle
        {
            FilletWelds,
            FullPenetrationWelds
        }

        /// <summary>
        /// This is a struct with public fields, so each copy is independent. default(SWebPlate)
        /// leaves every dimension and throat at zero and Type at FilletWeld, its zero-valued first
        /// member.
        /// </summary>
        public struct SWebPlate
        {
            public EWebPlateType Type;

            public double b_s;
            public double l_s;
            public double t_s; 

            public double a_Long; // vertical weld
            public double a_Trans; // horizontal weld
            public EN1993_1_1.ESteelgradeFromEC3 Steelgrade;
                                       
            /// <summary>
            /// Every field is assigned from the arguments with no validation, so zero or negative
            /// sizes are stored as given.
            /// </summary>
            public SWebPlate(EN1993_1_8.EWebPlateType aType,
                                double b_s, double l_s, double t_s, 
                                double a_Long, double a_Trans,
                                EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
            {
                Type = aType;

                this.b_s = b_s;
                this.l_s = l_s;
                this.t_s = t_s;

                this.a_Long = a_Long;
                this.a_Trans = a_Trans;
                this.Steelgrade = aSteelgrade;
            }
        }
    }
}
