/*
 * Computes steel design values and checks as static methods on doubles. These include the material
 * factor epsilon, cross-section classes for I/H and rectangular hollow sections, axial, bending
 * and shear resistances, utilisation checks, the Euler load, relative slenderness, the buckling
 * reduction factor and C_mi,0 factors. Most methods take a CCalcRess list and, when they log,
 * append a labelled entry whose texts come from StringTable by number, so the caller gets the
 * value plus a traceable record. Each resistance method calls Gamma_M0 first, and Gamma_M0 logs
 * its own entry, so the factor entry lands before the resistance entry. The nested NationalAnnexes
 * class returns partial factors per annex and falls back to the CEN values.
 */
using System;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    [LanguageClassAttribute()]
    public static class EN1993_1_1
    {
        /// <summary>
        /// Stored on the same pascal scale as the 235e6 reference in Epsilon, so this is 2.1e11.
        /// N_cr and InteractionFactors_AnnexA take their own E parameter, which hides this constant
        /// inside them.
        /// </summary>
        public const double E = 210000.0e6;

        #region Language

        /// <summary>
        /// Registers German translation pairs with the given CLanguage. Every first string
        /// registered here is passed as a literal label to one of the result entries further down,
        /// so renaming a key here means changing that literal as well.
        /// </summary>
        [LanguageInitMethodAttribute()]
        static void LanguageInit(RALDATIA.Library.Language.CLanguage aLang)
        {
            aLang.AddTransStr("EN 1993-1-1", "Bemessung und Konstruktion von Stahlbauten - Teil 1-1: Allgemeine Bemessungsregeln und Regeln für den Hochbau");
            aLang.AddTransStr("Siehe Eurocode 1993-1-1", "Siehe 3.2.1");
            aLang.AddTransStr("Zugfestigkeit", "Zugquerschnitt");
            aLang.AddTransStr("3.2.6", "g_M0-Faktor");
            aLang.AddTransStr("Plastische Grenzzugkraft", "6.2");
            aLang.AddTransStr("N_c_Rd", "Aufnehmbarer Druck");
            aLang.AddTransStr("6.2.4.(2)b)", "6.2.4.(2)d)");
            aLang.AddTransStr("plastische Momententragfähigkeit", "Elastische Grenzmomententragfähigkeit");
            aLang.AddTransStr("6.2.6", "M_c_Rd");
            aLang.AddTransStr("6.2.5.(2)a)", "6.2.5.(2)b)");
            aLang.AddTransStr("Elastische, plastische Grenzmommente", "6.2.5c, 6.2.5.(2)");
            aLang.AddTransStr("6.2.5d)", "6.2.5d)/6.2.5e)");
            aLang.AddTransStr("Nachweis gegen Instabilität", "6.3.1");
        }

        #endregion

        #region Eigenschaften

        public static double Epsilon(double f_y, CCalcRess aCalcRess)
        {
            // f_y must be on the same scale as 235e6. For example, f_y = 355e6 gives sqrt(0.662) =
            // 0.814, and f_y = 235e6 gives 1.0. A zero f_y gives infinity, and a negative f_y
            // gives NaN.
            double matEpsilon = Math.Sqrt(235e6 / f_y);

            // With a null list nothing is logged, but the value is still returned.
            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(
                                             StringTable.GetChar(6026),
                                             StringTable.GetChar(6041),
                                             matEpsilon,
                                             ServiceHolder100.Create(EUnit.None),
                                             StringTable.GetChar(6062),
                                             StringTable.GetChar(6107),
                                             StringTable.GetChar(6146)));
            }

            return matEpsilon;
        }

        #endregion

        #region Klassifizierung

        /// <summary>
        /// Returns the Class of an I/H Profile
        /// </summary>
        /// <param name="aName"></param>
        /// <param name="b"></param>
        /// <param name="h"></param>
        /// <param name="t_f"></param>
        /// <param name="t_w"></param>
        /// <param name="r"></param>
        /// <param name="f_y_web"></param>
        /// <param name="f_y_flange"></param>
        /// <param name="N"></param>
        /// <param name="M_y"></param>
        /// <param name="M_z"></param>
        /// <param name="aCalcRess"></param>
        /// <returns></returns>
        public static int Classify_IH(string aName, double b, double h, double t_f, double t_w, double r, double f_y_web, double f_y_flange, double N, double M_y, double M_z, CCalcRess aCalcRess)
        {
            // Both epsilon values are logged through the shared CalcResultsHolder.Value list,
            // whatever aCalcRess is passed. aName and aCalcRess do not affect the result.
            double epsilon_web = EN1993_1_1.Epsilon(f_y_web, CalcResultsHolder.Value);
            double epsilon_flange = EN1993_1_1.Epsilon(f_y_flange, CalcResultsHolder.Value);

            // Web width-to-thickness ratio: the clear depth between the flanges, less both root
            // radii, divided by t_w. For h = 0.3, t_f = 0.0107, r = 0.027 and t_w = 0.0071, this
            // gives 0.2246 / 0.0071 = 31.6.
            double c_web = (h - 2 * t_f - 2 * r) / t_w;
            // Flange outstand ratio: half of the width left after the web and both radii, divided
            // by t_f. For b = 0.15 with the same web, this gives 0.0889 / 2 / 0.0107 = 4.15.
            double c_flange = (b - t_w - 2 * r) / 2 / t_f;

            // Exact floating-point equality decides the branch. When N, M_y and M_z are all zero,
            // this y-y branch wins because it is tested first.
            if (N == 0 && M_z == 0)        // Bending y-y
            {
                // Each level needs both the web and the flange limit to pass. With epsilon = 1,
                // the ratios 31.6 and 4.15 pass 72 and 9, so the section is class 1.
                if (c_web <= 72 * epsilon_web)
                {
                    if (c_flange <= 9 * epsilon_flange)
                    {
                        return 1;
                    }
                }

                // A part that fails a tighter level falls through to the looser ones. The result
                // is therefore the worse of the web and flange classes: a web at 31.6 with a
                // flange at 12 ends as class 3.
                if (c_web <= 83 * epsilon_web)
                {
                    if (c_flange <= 10 * epsilon_flange)
                    {
                        return 2;
                    }
                }

                if (c_web <= 124 * epsilon_web)
                {
                    if (c_flange <= 14 * epsilon_flange)
                    {
                        return 3;
                    }
                }

                // Either ratio beyond its class 3 limit (124 epsilon for the web, 14 epsilon for
                // the flange) gives class 4.
                return 4;
            }

            else if (N == 0 && M_y == 0)    // Bending z-z
            {
                // For z-z bending only the flange ratio is checked, against 9 epsilon for class 1
                // and 10 epsilon for class 2.
                if (c_flange <= 9 * epsilon_flange)
                {
                    return 1;
                }
                else if (c_flange <= 10 * epsilon_flange)
                {
                    return 2;
                }
                else
                {
                    // beta is the share of the half width taken by half the web plus the radius.
                    // It feeds the buckling factor k_sigma, which widens the class 3 limit. With b
                    // = 0.15, t_w = 0.0071 and r = 0.027: beta = 0.407, k_sigma = 30 − 7.33 + 6.30
                    // = 28.97, so the limit is 21 · 5.38 = 113 epsilon.
                    double beta = (t_w / 2 + r) / (b / 2);
                    double k_sigma = 30 - 18 * beta + 38 * beta * beta;
                    if (c_flange <= 21 * epsilon_flange * Math.Sqrt(k_sigma))
                    {
                        return 3;
                    }
                    else
                    {
                        return 4;
                    }
                }
            }
            else
            {
                // Any nonzero N, or both bending moments nonzero, goes straight to class 4 without
                // looking at the geometry.
                return 4;
            }
        }

        /// <summary>
        /// Returns the Class of an RHS Profile
        /// </summary>
        /// <param name="aName"></param>
        /// <param name="b"></param>
        /// <param name="h"></param>
        /// <param name="t"></param>
        /// <param name="r_i"></param>
        /// <param name="f_y"></param>
        /// <param name="aCalcRess"></param>
        /// <returns></returns>
        public static int Classify_RHS(string aName, double b, double h, double t, double r_i, double f_y, int N, int M_y, int M_z, CCalcRess aCalcRess)
        {
            // As in Classify_IH, epsilon is logged through CalcResultsHolder.Value. N, M_y and M_z
            // are integers here, so only their signs and zeroes steer the branches.
            double epsilon = EN1993_1_1.Epsilon(f_y, CalcResultsHolder.Value);

            // Ratios for the two walls: the outer size less three wall thicknesses and the inner
            // radius, divided by t. For h = 0.2, b = 0.1, t = 0.008 and r_i = 0.008, c1 = 21 and
            // c2 = 8.5, which is class 1 in both branches at epsilon = 1.
            double c1 = (h - 3 * t - r_i) / t;
            double c2 = (b - 3 * t - r_i) / t;

            // Taken when N > 0 with M_y ≥ 0, or when N and M_y are both zero. M_z plays no part in
            // any branch.
            if ((N > 0 && M_y == 0) || (N > 0 && M_y > 0) || (N == 0 && M_y == 0))      // Druck und Zug/Moment oder reiner Zug oder Moment
            {
                // In this branch the h-side limit steps through 33, 38 and 42 epsilon, while the
                // b-side limit stays at 42 epsilon for all three classes.
                if (c1 <= 33 * epsilon)
                {
                    if (c2 <= 42 * epsilon)
                    { return 1; }
                }

                if (c1 <= 38 * epsilon)
                {
                    if (c2 <= 42 * epsilon)
                    { return 2; }
                }

                if (c1 <= 42 * epsilon)
                {
                    if (c2 <= 42 * epsilon)
                    { return 3; }
                }
                // A c2 above 42 epsilon gives class 4 whatever c1 is.
                return 4;



            }
            else if (N == 0 && M_y > 0)     // reines Moment                
            {
                // Taken for N = 0 with positive M_y. The h-side limits are 72, 83 and 124 epsilon,
                // and the b-side limits are 33, 38 and 42 epsilon, each pair applied together.
                if (c1 <= 72 * epsilon && c2 <= 33 * epsilon)
                {
                    return 1;
                }

                if (c1 <= 83 * epsilon)
                {
                    if (c2 <= 38 * epsilon)
                    { return 2; }
                }

                if (c1 <= 124 * epsilon)
                {
                    if (c2 <= 42 * epsilon)
                    { return 3; }
                }
                return 4;
            }
            else // Normalfall => höchste Klasse
            {
                // Reached for a negative N or a negative M_y, and gives class 4 regardless of the
                // ratios.
                return 4;
            }
        }
        #endregion

        #region Normalkraft

        /// <summary>
        /// Tension Resistance (6.2.3(2)a)
        /// </summary>
        /// <param name="A"></param>
        /// <param name="f_y"></param>
        /// <param name="gammaM0"></param>
        /// <returns></returns>
        public static double N_t_Rd(double A, double f_y, double gammaM0)
        { return (A * f_y / gammaM0); }

        /// <summary>
        /// check N
        /// </summary>
        /// <param name="N_Ed"></param>
        /// <param name="N_c_Rd"></param>
        /// <returns></returns>
        public static bool DesignCheck_N(double N_Ed, double N_c_Rd, CCalcRess aCalcRess = null)
        {
            // Utilisation is the design force over the resistance: 500e3 / 1000e3 = 0.5 passes. A
            // zero resistance gives infinity or NaN, and both compare false, so the check fails.
            double eta = N_Ed / N_c_Rd;
            bool OK = eta <= 1.0;

            // The pass flag is returned whether or not an entry is logged.
            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CCheckRes(StringTable.GetChar(6159), StringTable.GetChar(6172), eta,
                                                                   StringTable.GetChar(6205), ServiceHolder100.Create(EUnit.None), OK,
                                                                   "EN 1993-1-1",
                                                                   StringTable.GetChar(6220),
                                                                   StringTable.GetChar(6146)));
            }

            return OK;
        }

        public static double N_c_Rd_123(double A, double f_y, CCalcRess aCalcRess)
        {
            // Gamma_M0 is called with the same list, so its factor entry is appended before the
            // resistance entry.
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);
            // Gross area times yield stress over gamma_M0. With A = 0.005 and f_y = 235e6, this
            // gives 1.175e6 at a factor of 1.0.
            double matN_c_Rd = A * f_y / gammaMo;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6261), StringTable.GetChar(6274), matN_c_Rd,
                                                                   ServiceHolder100.Create(EUnit.Force_Force), "Zugfestigkeit",
                                                                   StringTable.GetChar(6307),
                                                                   StringTable.GetChar(6146)));
            }
            return matN_c_Rd;
        }
        public static double N_c_Rd_4(double A_eff, double f_y, CCalcRess aCalcRess)
        {
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);
            // Same formula as N_c_Rd_123, but with the effective area in place of the gross area.
            double matN_c_Rd = A_eff * f_y / gammaMo;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6261), StringTable.GetChar(6274), matN_c_Rd,
                                                                   ServiceHolder100.Create(EUnit.Force_Force), "Siehe Eurocode 1993-1-1",
                                                                   StringTable.GetChar(6307),
                                                                   StringTable.GetChar(6146)));
            }
            return matN_c_Rd;
        }
        #endregion

        #region Moment
        public static bool DesignCheck_M(double M_Ed, double M_c_Rd, CCalcRess aCalcRess = null)
        {
            // Same utilisation rule as DesignCheck_N, applied to moments.
            double eta = M_Ed / M_c_Rd;
            bool OK = eta <= 1.0;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CCheckRes(StringTable.GetChar(6348), StringTable.GetChar(6361), eta,
                                                                   StringTable.GetChar(6205), ServiceHolder100.Create(EUnit.None), OK,
                                                                   "3.2.6",
                                                                   StringTable.GetChar(6394),
                                                                   StringTable.GetChar(6146)));
            }

            return OK;
        }

        public static double M_c_Rd_12(double W_pl, double f_y, CCalcRess aCalcRess = null)
        {
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);
            // Plastic modulus times yield stress over gamma_M0. With W_pl = 628e-6 and f_y =
            // 235e6, this gives 147.6e3, logged in Nm.
            double matM_c_Rd = W_pl * f_y / gammaMo;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6435), StringTable.GetChar(6448), matM_c_Rd,
                                                                   ServiceHolder100.Create(EUnit.Nm), "Plastische Grenzzugkraft",
                                                                   StringTable.GetChar(6481),
                                                                   StringTable.GetChar(6146)));
            }
            return matM_c_Rd;
        }

        public static double M_c_Rd_3(double W_el_min, double f_y, CCalcRess aCalcRess = null)
        {
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);
            // Same shape as M_c_Rd_12, but with the smallest elastic modulus.
            double matM_c_Rd = W_el_min * f_y / gammaMo;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6435), StringTable.GetChar(6448), matM_c_Rd,
                                                                   ServiceHolder100.Create(EUnit.Nm), "N_c_Rd",
                                                                   StringTable.GetChar(6481),
                                                                   StringTable.GetChar(6146)));
            }
            return matM_c_Rd;
        }

        public static double M_c_Rd_4(double W_eff_min, double f_y, CCalcRess aCalcRess = null)
        {
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);
            // Same shape again, with the smallest effective modulus.
            double matM_c_Rd = W_eff_min * f_y / gammaMo;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6435), StringTable.GetChar(6448), matM_c_Rd,
                                                                   ServiceHolder100.Create(EUnit.Nm), "6.2.4.(2)b)",
                                                                   StringTable.GetChar(6481),
                                                                   StringTable.GetChar(6146)));
            }
            return matM_c_Rd;
        }
        #endregion

        #region Querkraft

        public static bool DesignCheck_V(double V_Ed, double V_c_Rd, CCalcRess aCalcRess)
        {
            // Utilisation is V_Ed / V_c_Rd, and the check passes at 1.0 or below. The entry is
            // added without checking aCalcRess.
            double eta = V_Ed / V_c_Rd;
            bool OK = eta <= 1.0;

            CCalcRes.AddToResultlist(aCalcRess, new CCheckRes(StringTable.GetChar(6522), StringTable.GetChar(6535), eta,
                                                               StringTable.GetChar(6205), ServiceHolder100.Create(EUnit.None), OK,
                                                               "plastische Momententragfähigkeit",
                                                               StringTable.GetChar(6394),
                                                               StringTable.GetChar(6146)));

            return OK;
        }

        public static double V_c_Rd_pl(double A_v, double f_y, CCalcRess aCalcRess)
        {
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);
            // Shear area times f_y / sqrt(3) over gamma_M0. With A_v = 25.7e-4 and f_y = 235e6,
            // this gives about 348.7e3.
            double matV_c_Rd = A_v * f_y / Math.Sqrt(3.0) / gammaMo;

            CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6568), StringTable.GetChar(6581), matV_c_Rd,
                                                               ServiceHolder100.Create(EUnit.Force_Force), "6.2.6",
                                                               StringTable.GetChar(6614),
                                                               StringTable.GetChar(6146)));

            return matV_c_Rd;
        }
        public static double V_c_Rd_el_RectSolid(double A, double f_y, CCalcRess aCalcRess)
        {
            double gammaMo = EN1993_1_1.Gamma_M0(aCalcRess);

            // Two thirds of the full area times the shear yield stress. For A = 0.01 and f_y =
            // 235e6, this gives 2/3 · 1.357e6 ≈ 0.904e6.
            double matV_c_Rd = 2.0 / 3.0 * A * f_y / Math.Sqrt(3.0) / gammaMo;

            CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6568), StringTable.GetChar(6581), matV_c_Rd,
                                                               ServiceHolder100.Create(EUnit.kN), "6.2.6",
                                                               StringTable.GetChar(6655),
                                                               StringTable.GetChar(6146)));

            return matV_c_Rd;
        }
        #endregion

        #region Biegeknicken


        /// <summary>
        /// Returns the elastic Euler Load N_cr 
        /// </summary>
        /// <param name="E"></param>
        /// <param name="I"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public static double N_cr(double E, double I, double L)
        {
            // Euler critical force pi² E I / L². With E = 210e9, I = 83.56e-6 and L = 5, the
            // result is about 6.93e6. L = 0 gives infinity.
            return Math.Pow(Math.PI, 2.0) * E * I / Math.Pow(L, 2.0);
        }

        /// <summary>
        /// Schlankheitsgrad (6.3.1.2(1))
        /// </summary>
        /// <param name="N_pl_Rk"></param>
        /// <param name="N_cr"></param>
        /// <returns></returns>
        public static double LambdaBar(double N_pl_Rk, double N_cr)
        {
            // Square root of characteristic resistance over critical force. With 1e6 over 4e6,
            // this gives 0.5.
            return Math.Sqrt(N_pl_Rk / N_cr);
        }

        /// <summary>
        /// Returns the reduction factor chi (6.3.1.2/Eq.6.49)
        /// </summary>
        /// <param name="Lambda_bar"></param>
        /// <param name="Alpha"></param>
        /// <returns></returns>
        public static double Chi(double Lambda_bar, double Alpha)
        {
            // phi for imperfection factor Alpha. With Lambda_bar = 1.0 and Alpha = 0.34: phi = 0.5
            // · (1 + 0.272 + 1) = 1.136, so chi = 1 / (1.136 + 0.539) = 0.597.
            double matphi = 0.5 * (1 + Alpha * (Lambda_bar - 0.2) + Math.Pow(Lambda_bar, 2.0));
            double matchi = 1.0 / (matphi + Math.Sqrt(Math.Pow(matphi, 2.0) - Math.Pow(Lambda_bar, 2.0)));
            // Below a slenderness of 0.2 the formula exceeds 1. For example, Lambda_bar = 0.1 with
            // Alpha = 0.34 gives 1.036, so chi is capped at 1.0. At exactly 0.2 it already gives
            // 1.0.
            if (matchi > 1.0)
            {
                matchi = 1.0;
            }
            return matchi;
        }

        #endregion

        #region Sicherheiten
        public static double Gamma_M0(CCalcRess aCalcRess)
        {
            // Fixed at 1.0 here, with no national annex consulted. The optional log entry is the
            // only side effect.
            double gammaM0 = 1.0;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6696),
                                                                   StringTable.GetChar(6713),
                                                                   gammaM0,
                                                                   ServiceHolder100.Create(EUnit.None),
                                                                   "6.2.5.(2)a)",
                                                                   StringTable.GetChar(6760),
                                                                   StringTable.GetChar(6146)));
            }

            return gammaM0;
        }

        public static double Gamma_M1(CCalcRess aCalcRess)
        {
            // Fixed at 1.0, logged the same way as Gamma_M0.
            double gammaM1 = 1.0;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6797),
                                                                   StringTable.GetChar(6814),
                                                                   gammaM1,
                                                                   ServiceHolder100.Create(EUnit.None),
                                                                   "Elastische, plastische Grenzmommente",
                                                                   StringTable.GetChar(6760),
                                                                   StringTable.GetChar(6146)));
            }

            return gammaM1;
        }

        public static double Gamma_M2(CCalcRess aCalcRess)
        {
            // Fixed at 1.0 in this method, independent of NationalAnnexes.Gamma_M2.
            double gammaM2 = 1.0;

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6861),
                                                                   StringTable.GetChar(6878),
                                                                   gammaM2,
                                                                   ServiceHolder100.Create(EUnit.None),
                                                                   "6.2.5d)",
                                                                   StringTable.GetChar(6760),
                                                                   StringTable.GetChar(6146)));
            }

            return gammaM2;
        }
        #endregion

        #region Second Order/Interaction Factors C_mi,0

        /// <summary>
        /// Mutable value type holding the four interaction factors k_yy, k_yz, k_zy and k_zz in the
        /// order the constructor takes them.
        /// </summary>
        public struct SInteractionFactors
        {
            public double k_yy;
            public double k_yz;
            public double k_zy;
            public double k_zz;

            public SInteractionFactors(double k_yy, double k_yz, double k_zy, double k_zz)
            {
                this.k_yy = k_yy;
                this.k_yz = k_yz;
                this.k_zy = k_zy;
                this.k_zz = k_zz;
            }

        }

        public  static SInteractionFactors InteractionFactors_AnnexA(bool IsLTBPossible, double E, double I_z, double L_z, 
                                                                    double G, double I_t, double I_w, double M_y_Rk_min, 
                                                                    CCalcRess aCalcRess)
        {
            double kyy = 0.0;

            if (IsLTBPossible)
            {
                // Computed only when IsLTBPossible, and otherwise left at 0.0. The value is
                // sqrt((pi² E I_z / L_z²) · (G I_t + pi² E I_w / L_z²)). It is logged under the
                // k_yy label, and M_y_Rk_min does not enter the formula.
                kyy = Math.Sqrt(Math.Pow(Math.PI, 2.0) * E * I_z / Math.Pow(L_z, 2.0) * (G * I_t + Math.Pow(Math.PI, 2.0) * E * I_w / Math.Pow(L_z, 2.0)));
            }

            if (aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, new CDoubleRes(StringTable.GetChar(6925),
                                                                   StringTable.GetChar(6938),
                                                                   kyy,
                                                                   ServiceHolder100.Create(EUnit.None),
                                                                   "Nachweis gegen Instabilität",
                                                                   StringTable.GetChar(6971),
                                                                   StringTable.GetChar(6146)));
            }

            return new SInteractionFactors(0, 0, 0, 0);

        }
        public static double C_mi_0_LinearMoments(double Psi, double N_Ed, double N_cr_i)
        {
            // Psi is the end moment ratio. Psi = 1 with N_Ed / N_cr_i = 0.1 gives 0.79 + 0.21 +
            // 0.36 · 0.67 · 0.1 = 1.024.
            return 0.79 + 0.21 * Psi + 0.36 * (Psi - 0.33) * N_Ed / N_cr_i;
        }
        public static double C_mi_0_GeneralCase(double E, double I, double Delta_x, double L, double M_i_Ed, double N_Ed, double N_cr_i)
        {
            // Delta_x and M_i_Ed enter as absolute values, so their signs do not matter. M_i_Ed =
            // 0 divides by zero, and the result then depends on N_Ed.
            return  1 + (Math.Pow(Math.PI, 2.0) * E * I * Math.Abs(Delta_x) / (Math.Pow(L, 2.0) * Math.Abs(M_i_Ed)) - 0.82) * N_Ed / N_cr_i;
        }
        public static double C_mi_0_PointLoad(double N_Ed, double N_cr_i)
        {
            // Decreases linearly with the force ratio: a ratio of 0.1 gives 0.98.
            return 1 - 0.2 * N_Ed / N_cr_i;
        }
        public static double C_mi_0_DistributedLoad(double N_Ed, double N_cr_i)
        {
            // Increases linearly with the force ratio: a ratio of 0.1 gives 1.005.
            return 1 + 0.05 * N_Ed / N_cr_i;
        }

        #endregion


        #region Nationale Anhänge

        [LanguageClassAttribute()]
        public static class NationalAnnexes
        {
            #region Language

            [LanguageInitMethodAttribute()]
            static void LanguageInit_NA(RALDATIA.Library.Language.CLanguage aLang)
            {
                // Registers the translation pairs used by the nested annex class, in the same way
                // as LanguageInit above.
                aLang.AddTransStr("Nationaler Anhang zur DIN EN 1993-1-1:2010-12", "Bemessung und Konstruktion von Stahlbauten - Teil 1-1: Allgemeine Bemessungsregeln für den Hochbau");
                aLang.AddTransStr("0", "Husten");
                aLang.AddTransStr("1", "Husten");
                aLang.AddTransStr("2", "Husten");
                aLang.AddTransStr("3", "Husten");
                aLang.AddTransStr("4", "Husten");
                aLang.AddTransStr("5", "Husten");
            } 
            #endregion

            /// <summary>
            /// Partialsafety Factor M_0, NA 2.15
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M0(ENationalAnnex aNA)
            {
                // Every annex other than CEN recurses once with CEN and gets the CEN value. The
                // recursion ends because the CEN case returns a constant.
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.0;                 
                    default:
                        return Gamma_M0(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_1, NDP 2.14
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M1(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.0;
                    // NL is the only annex in this class with its own value, 1.1. Every other
                    // non-CEN annex gets 1.0.
                    case ENationalAnnex.NL:
                        return 1.1;
                    default:
                        return Gamma_M1(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_2, NA 2.16
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M2(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        // 1.25 for every annex through the CEN fallback. This is separate from the
                        // outer Gamma_M2, which returns 1.0.
                        return 1.25;
                    default:
                        return Gamma_M2(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_3, NA 2.17
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M3(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        // 1.1 for every annex, through the same single-step fallback to CEN.
                        return 1.1;
                    default:
                        return Gamma_M3(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_3_ser, NA 2.18
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M3_ser(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.0;
                    default:
                        return Gamma_M3_ser(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_4, NA 2.19
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M4(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        // 1.25 for every annex via the CEN fallback.
                        return 1.25;
                    default:
                        return Gamma_M4(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_5, NA 2.20
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M5(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.0;
                    default:
                        return Gamma_M5(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_6_ser, NA 2.21
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M6_ser(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.0;
                    default:
                        return Gamma_M6_ser(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor M_7, NA 2.22
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_M7(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        // 1.15 for every annex via the CEN fallback.
                        return 1.15;
                    default:
                        return Gamma_M7(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor gamma_s, NA 2.23
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_s(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.1;
                    default:
                        return Gamma_s(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Partialsafety Factor gamma_c, NA 2.24
            /// </summary>
            /// <param name="aNA"></param>
            /// <returns></returns>
            public static double Gamma_c(ENationalAnnex aNA)
            {
                switch (aNA)
                {
                    case ENationalAnnex.CEN:
                        return 1.25;
                    default:
                        return Gamma_c(ENationalAnnex.CEN);
                }
            }

            /// <summary>
            /// Annex selector for the partial factor methods. Only CEN and NL lead to different
            /// results anywhere in this class.
            /// </summary>
            [LanguageClassAttribute("NationalAnnex")]
            public enum ENationalAnnex
            {
                CEN,
                DE,
                AT,
                BE,
                NL,
                FR,
                UK
            }
        }

        #endregion

        /// <summary>
        /// The four non-none members share names with the four C_mi_0 methods: linear moments,
        /// general case, point load and distributed load.
        /// </summary>
        public enum EC_mi_Loading
        {
            none,
            Linear,
            General,
            Point,
            Distributed
        }

        /// <summary>
        /// Profile families. Of these, only IH and RHS have a classification method in this class.
        /// </summary>
        public enum EProfileTypes
        {
            IH,
            IH_taper,
            C,
            C_taper,
            T,
            L,
            RHS,
            CHS,
            EHS
        }

        /// <summary>
        /// German Steelgrade following DIN EN 10025
        /// </summary>
        public enum ESteelgradeFromEC3
        {
            /// <summary>
            /// None marks the absence of a grade. The remaining members are grade names, with W and
            /// H variants kept as separate values.
            /// </summary>
            None,
            S235,
            S275,
            S355,
            S420,
            S450,
            S460,
            S235W,
            S235H,
            S355W,
            S355H
        }
    }
}
