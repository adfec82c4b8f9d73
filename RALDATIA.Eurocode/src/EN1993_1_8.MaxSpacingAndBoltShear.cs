/*
 * Computes maximum bolt edge distances and spacings, and the shear and bearing resistance of a
 * single bolt, for bolted steel connections. Each limit method picks a length from two flags (EN
 * 10025 steel or not, exposed or not), built from millimetre constants and sometimes the thickness
 * t. When a result collector is passed, each method appends a labelled entry to it before
 * returning. The two resistance methods also call BoltUltimateStrength and Gamma_M2, passing the
 * same collector, so entries pile up in call order. Passing null skips the recording without
 * changing any returned value.
 */
using System;
using System.Linq;
using RALDATIA.Library.Units;
using static RALDATIA.Units.Units;

namespace RALDATIA.Eurocode
{

    public static partial class EN1993_1_8
    {
        // --------------------------------------
        public static double e_2_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double e_2_max;
            // Only non-EN 10025 steel looks at IsExposed; EN 10025 steel always takes the larger
            // of 4t and 40 mm.
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    // Exposed case example: with t = 10 mm, the limit is 40 + 40 = 80 mm. t must
                    // be in the same length units as mm.
                    e_2_max = 40 * mm + 4 * t;
                }
                else
                {
                    // The sheltered case is a fixed 40 mm whatever t is.
                    e_2_max = 40 * mm;
                }
            }
            else
            {
                // For EN 10025 steel the limit is the larger of 4t and 40 mm. For example, t = 8 mm
                // gives 40 mm and t = 12 mm gives 48 mm.
                e_2_max = Math.Max(4 * t, 40 * mm);
            }

            // Notes
            if (aCalcRess != null)
            {
                // The entry stores the value with a length unit and the table and clause labels.
                // Nothing is recorded when aCalcRess is null.
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Distance depuis le centre du trou jusqu'au bord des pièces assemblées :", e_2_max, EUnit.Dim_Length, "Tableau 3.3 (e2)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return e_2_max;
        }

        /// <summary>
        /// Every branch gives 40 mm, so the result does not depend on t or on either flag. Only the
        /// recorded entry differs from e_4_max.
        /// </summary>
        public static double e_3_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double e_3_max;
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    e_3_max = 40 * mm;
                }
                else
                {
                    e_3_max = 40 * mm;
                }
            }
            else
            {
                e_3_max = 40 * mm;
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Distance  depuis le centre du trou jusqu'au bord non chargé perpendiculairement à l'effort de l'assemblage :", e_3_max, EUnit.Dim_Length, "Tableau 3.3 (e3, e4)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return e_3_max;
        }

        /// <summary>
        /// Same constant 40 mm as e_3_max. Only the recorded label differs.
        /// </summary>
        public static double e_4_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double e_4_max;
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    e_4_max = 40 * mm;
                }
                else
                {
                    e_4_max = 40 * mm;
                }
            }
            else
            {
                e_4_max = 40 * mm;
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Distance  depuis le centre du trou jusqu'au bord non chargé dans le sens de l'effort de l'assemblage :", e_4_max, EUnit.Dim_Length, "Tableau 3.3 (e3, e4)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return e_4_max;
        }

        public static double p_1_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double p_1_max;
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    // The cap is whichever is smaller of 14t and 175 mm: t = 10 mm gives 140 mm,
                    // while t = 15 mm gives 210 mm, capped to 175 mm.
                    p_1_max = Math.Min(14 * t, 175 * mm);
                }
                else
                {
                    // The sheltered non-EN 10025 case allows up to 200 mm instead of 175 mm.
                    p_1_max = Math.Min(14 * t, 200 * mm);
                }
            }
            else
            {
                p_1_max = Math.Min(14 * t, 175 * mm);
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Pas max :", p_1_max, EUnit.Dim_Length, "Tableau 3.3 (p1, p2)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return p_1_max;
        }

        public static double p_1_0_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double p_1_0_max;
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    p_1_0_max = Math.Min(14 * t, 200 * mm);
                }
                else
                {
                    // Here the limit is a fixed 240 mm with no dependence on t, unlike the exposed
                    // branch above.
                    p_1_0_max = 240 * mm;
                }
            }
            else
            {
                // EN 10025 steel gets a fixed 200 mm, again ignoring t and IsExposed.
                p_1_0_max = 200 * mm;
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Pas max system exposé aux intempéries :", p_1_0_max, EUnit.Dim_Length, "Tableau 3.3 (p1, p2)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return p_1_0_max;
        }

        public static double p_1_i_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double p_1_i_max;
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    p_1_i_max = Math.Min(14 * t, 175 * mm);
                }
                else
                {
                    // Sheltered non-EN 10025 and all EN 10025 cases return a flat 200 mm. Only the
                    // exposed non-EN 10025 case uses 14t.
                    p_1_i_max = 200 * mm;
                }
            }
            else
            {
                p_1_i_max = 200 * mm;
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Pas max :", p_1_i_max, EUnit.Dim_Length, "Tableau 3.3 (p1, p2)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return p_1_i_max;
        }

        /// <summary>
        /// All three branches share the same formula, so the flags do not affect p_2_max. For
        /// example, t = 16 mm gives 224 mm, capped to 200 mm.
        /// </summary>
        public static double p_2_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
        {
            double p_2_max;
            if (!IsSteelEN10025)
            {
                if (IsExposed)
                {
                    p_2_max = Math.Min(14 * t, 200 * mm);
                }
                else
                {
                    p_2_max = Math.Min(14 * t, 200 * mm);
                }
            }
            else
            {
                p_2_max = Math.Min(14 * t, 200 * mm);
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Pas max :", p_2_max, EUnit.Dim_Length, "Tableau 3.3 (p1, p2)", "EN 1993-1-8 §3.5", "EC3"));
            }

            return p_2_max;
        }

        // --------------------------------------------
        public static double ShearResistanceFvRd(EBoltClass BoltClass, double A, double A_s, bool IsShearPlaneInThread, CCalcRess aCalcRess)
        {
            double α_v;
            if (IsShearPlaneInThread)
            {
                // The bolt class only matters when the shear plane passes through the thread. Any
                // class not named in these two groups throws, but only on this path.
                if (BoltClass == EBoltClass.BC_4_6 | BoltClass == EBoltClass.BC_5_6 | BoltClass == EBoltClass.BC_8_8)
                {
                    α_v = 0.6;
                }
                else if (BoltClass == EBoltClass.BC_4_8 | BoltClass == EBoltClass.BC_5_8 | BoltClass == EBoltClass.BC_6_8 | BoltClass == EBoltClass.BC_10_9)
                {
                    α_v = 0.5;
                }
                else
                {
                    throw new Exception("EN 1993-1-8\n BoltClass not implemented");
                }
            }
            else
            {
                // Shear through the unthreaded shank uses 0.6 for every class and never throws.
                α_v = 0.6;
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "avec (EN 1993_1_8:2005 §3.6.1 Tableau 3.4) :", α_v, EUnit.None, "Tableau 3.4", "EN 1993-1-8 §3.6.1", "EC3"));
            }

            // Despite its name, this holds the bolt ultimate strength for whatever BoltClass was
            // passed.
            double classes_4_6_5_6 = BoltUltimateStrength(BoltClass, aCalcRess);

            double γ_M2 = Gamma_M2(aCalcRess);
            // The tensile stress area A_s is used when the shear plane is in the thread, otherwise
            // the gross area A. For example, α_v = 0.6, 800 MPa, A_s = 157 mm² and a Gamma_M2 of
            // 1.25 give 0.6 × 800 × 157 / 1.25 ≈ 60.3 kN.
            double F_v_Rd = α_v * classes_4_6_5_6 * (IsShearPlaneInThread ? A_s : A) / γ_M2;

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Résistance au cisaillement pour un boulon :", F_v_Rd, EUnit.Force_Force, "Tableau 3.4 - F_v,Rd", "EN 1993-1-8 §3.6.1", "EC3"));
            }

            return F_v_Rd;
        }

        public static double BearingResistanceFbRd(double t, double f_u, EBoltClass BoltClass, double d, double d_0, bool IsEndBoltInLoadDir, double e_or_p_1, bool IsEdgeBoltPerpendToLoadDir, double e_or_p_2, CCalcRess aCalcRess)
        {
            // The two e_or_p values are each split by a flag into an edge or end distance and a
            // pitch. The unused one of each pair is set to zero and only feeds the other branch.
            double e_1 = IsEndBoltInLoadDir ? e_or_p_1 : 0 * mm;
            double p_1 = IsEndBoltInLoadDir ? 0 * mm : e_or_p_1;
            double e_2 = IsEdgeBoltPerpendToLoadDir ? e_or_p_2 : 0 * mm;
            double p_2 = IsEdgeBoltPerpendToLoadDir ? 0 * mm : e_or_p_2;
            double f_ub = BoltUltimateStrength(BoltClass, aCalcRess);
            double α_b;
            if (IsEndBoltInLoadDir)
            {
                // For an end bolt, e_1 = 40 mm and d_0 = 18 mm give 40 / 54 ≈ 0.741.
                α_b = e_1 / (3 * d_0);
            }
            else
            {
                // For an inner bolt, p_1 = 60 mm and d_0 = 18 mm give 60 / 54 − 0.25 ≈ 0.861.
                α_b = p_1 / (3 * d_0) - 1.0 / 4;
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Pour un boulon de rive dans la direction de la force appliquée :", α_b, EUnit.None, "Tableau 3.4", "EN 1993-1-8 §3.6.1", "EC3"));
            }

            // k_1 is the smallest of α_b, the strength ratio f_ub / f_u and 1.0, so it never
            // exceeds 1. With f_ub = 800 and f_u = 360 the ratio is 2.22, and α_b governs.
            var F = new double[3];
            F[0] = α_b;
            F[1] = f_ub / f_u;
            F[2] = 1.0;
            double k_1 = F.Min();
            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "s) k1 en fonction de la direction :", k_1, EUnit.None, "Tableau 3.4", "EN 1993-1-8 §3.6.1", "EC3"));
            }

            double k_2 = 0.0;
            if (IsEdgeBoltPerpendToLoadDir)
            {
                // For an edge bolt, e_2 = 30 mm and d_0 = 18 mm give 2.8 × 30 / 18 − 1.7 ≈ 2.97,
                // which the cap cuts to 2.5.
                k_2 = Math.Min(2.8 * e_2 / d_0 - 1.7, 2.5);
            }
            else
            {
                // For an inner bolt, p_2 = 50 mm and d_0 = 18 mm give 1.4 × 50 / 18 − 1.7 ≈ 2.19,
                // which is below the cap.
                k_2 = Math.Min(1.4 * p_2 / d_0 - 1.7, 2.5);
            }

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "k1 pour un boulon de bord perpendiculaire au sens de l'effort :", k_2, EUnit.None, "Tableau 3.4", "EN 1993-1-8 §3.6.1", "EC3"));
            }

            double γ_M2 = Gamma_M2(aCalcRess);
            // With k_2 = 2.5, k_1 = 0.741, f_u = 360 MPa, d = 16 mm, t = 10 mm and a Gamma_M2 of
            // 1.25, this gives about 85.4 kN. f_u, d and t must share a consistent unit system for
            // the result to be a force.
            double F_b_Rd = k_2 * k_1 * f_u * d * t / γ_M2;

            // Notes
            if (aCalcRess != null)
            {
                CCalcRes.AddCalcRes(aCalcRess, CCalcResFactory.SetupCalcRes("Vérif. §3.6.1", "Résistance à l'écrasement d'un boulon ou d'une file de 2 boulons ou plus :", F_b_Rd, EUnit.Force_Force, "Tableau 3.4 - F_b,Rd", "EN 1993-1-8 §3.6.1", "EC3"));
            }

            return F_b_Rd;
        }
    }
}
