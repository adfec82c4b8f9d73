/*
 * Static formulas for the resistance of welded joints between hollow-section braces and chords,
 * where each method turns section sizes, yield strengths, angles and ratios into a design value
 * divided by the partial factor gamma_M5. The helpers in Tables_7_10_to_7_14 give the factors that
 * the resistance methods take as arguments: the effective widths b_e_ov, b_eff and b_ep and the
 * stress reductions k_n and k_m. Several resistance methods return 0 when their range check on
 * beta or on a width fails, so callers can combine modes by taking a minimum or by skipping zeros.
 * N_CWF and N_CWF_with_sideplate call k_n, Table_7_11.N_CFF and Table_7_12.N_CSF_i themselves.
 * Every angle argument is in degrees and is converted to radians before Sin or Cos. No state is
 * shared, so the methods can be called in any order.
 */
using System;
using System.Linq;
using static System.Math;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {

        public static partial class Chapter7
        {
            /// <summary>
            /// Interaction of axial forces from braces for K–, KT– and N–joints
            /// </summary>
            public static class Table_7_7
            {
                /// <summary>
                /// A constant that takes no forces.
                /// </summary>
                public static double mu_TT()
                {
                    return -0.3;
                }

                /// <summary>
                /// Divides the smaller force magnitude by the larger, so the ratio stays within -1
                /// to 1. For example, N_1_Ed = 100 and N_2_Ed = -50 give -0.3 + 0.4 * -0.5 = -0.5.
                /// If both forces are zero, the division gives NaN.
                /// </summary>
                public static double mu_XX(double N_1_Ed, double N_2_Ed)
                {
                    if (Abs(N_2_Ed) <= Abs(N_1_Ed))
                    {
                        return -0.3 + 0.4 * N_2_Ed / N_1_Ed;
                    }
                    else
                    {
                        return -0.3 + 0.4 * N_1_Ed / N_2_Ed;
                    }
                }

                /// <summary>
                /// Tests whether the chord force and shear lie inside a unit circle of utilisation.
                /// For example, ratios of 0.6 and 0.8 give 0.36 + 0.64 = 1.0, which still returns
                /// 0.0. Any larger sum returns 0.4.
                /// </summary>
                public static double mu_KK(double N_0_Ed, double N_0_pl_Rd, double V_0_Ed, double V_0_pl_Rd)
                {
                    if (Pow(N_0_Ed / N_0_pl_Rd, 2.0) + Pow(V_0_Ed / V_0_pl_Rd, 2.0) <= 1.0)
                    {
                        return 0.0;
                    }
                    else
                    {
                        return 0.4;
                    }
                }
            }

            /// <summary>
            /// To Table 7.11, 7.12, 7.13, 7.14
            /// </summary>
            public static class Tables_7_10_to_7_14
            {
                ///<summary>
                /// [1, Eq. 7.10]
                ///</summary>
                public static double b_e_ov(double b_i, double t_i, double f_yi, double b_j, double t_j, double f_yj)
                {
                    // The j member's slenderness b_j/t_j scales the width, and the result is
                    // capped at b_i. For example, b_j/t_j = 20 and f_yj*t_j equal to f_yi*t_i give
                    // 0.5 * b_i.
                    return Min(10.0 / (b_j / t_j) * f_yj * t_j / f_yi / t_i * b_i, b_i);
                }

                ///<summary>
                /// [1, Eq. 7.11]
                ///</summary>
                public static double d_e_ov(double d_i, double t_i, double f_yi, double d_j, double t_j, double f_yj)
                {
                    // The same as b_e_ov, using diameters instead of widths.
                    return Min(10.0 / (d_j / t_j) * f_yj * t_j / f_yi / t_i * d_i, d_i);
                }
                ///<summary>
                /// [1, Eq. 7.24]–[2, Eq. 7.12]
                ///</summary>
                public static double k_n(double n, double beta)
                {
                    // Zero or negative n means no reduction.
                    if (n <= 0)
                    {
                        return 1;
                    }
                    else
                    {
                        // The reduction grows with n and is capped at 1. For example, n = 0.9 and
                        // beta = 0.6 give 1.3 - 0.4*0.9/0.6 = 0.7.
                        return Min(1.3 - 0.4 * n / beta, 1);
                    }
                }

                ///<summary>
                /// [1, Eq. 7.25]
                ///</summary>
                public static double b_eff(double f_yi, double t_i, double b_i, double b_0, double t_0, double f_y0)
                {
                    // The chord's b_0/t_0 and the ratio of chord to brace f_y*t scale b_i, capped
                    // at b_i.
                    return Min(10.0 / (b_0 / t_0) * f_y0 * t_0 / f_yi / t_i * b_i, b_i);
                }

                ///<summary>
                /// [2, Eq. 7.13]
                ///</summary>
                public static double b_ep(double b_i, double b_0, double t_0)
                {
                    // Holds no strength ratio. For example, b_0/t_0 = 25 gives 0.4 * b_i.
                    return Min(10.0 / (b_0 / t_0) * b_i, b_i);
                }


                ///<summary>
                /// [2, Eq. 7.14]
                ///</summary>
                public static double k_m(double n)
                {
                    // Zero or negative n gives 1.
                    if (n <= 0)
                    {
                        return 1;
                    }
                    else
                    {
                        // Capped at 1: n = 0.5 gives 0.65, and n below about 0.23 gives 1.
                        return Min(1.3 * (1 - n), 1);
                    }
                }
            }

            public static class Table_7_10
            {
                /// <summary>
                /// Negative lambda_ov is first raised to 0. Values below 0.2 take the first
                /// formula, which scales the h_i term by lambda_ov/2. For example, lambda_ov = 0.1
                /// adds 10 * h_i * 0.05 = 0.5 * h_i. From 0.2 up to 0.6 the full 10 * h_i is used.
                /// </summary>
                public static double N_KNo_BF(double f_yi, double t_i, double h_i, double b_i, double b_eff, double b_e_ov, double lambda_ov, double gamma_M5)
                {
                    lambda_ov = Max(lambda_ov, 0);
                    if (-0.6 <= Abs(lambda_ov))
                    {
                        if (Abs(lambda_ov) < 0.2)
                        {
                            return f_yi * t_i * (b_eff + b_e_ov + 10.0 * h_i * lambda_ov / 2 - 4.0 * t_i) / gamma_M5;
                        }
                    }

                    if (0.2 <= Abs(lambda_ov))
                    {
                        if (Abs(lambda_ov) < 0.6)
                        {
                            return f_yi * t_i * (b_eff + b_e_ov + 10.0 * h_i - 4.0 * t_i) / gamma_M5;
                        }
                    }

                    // From 60 % overlap, the brace's own width b_i replaces b_eff.
                    if (Abs(lambda_ov) >= 0.6)
                    {
                        return f_yi * t_i * (b_i + b_e_ov + 10.0 * h_i - 4.0 * t_i) / gamma_M5;
                    }

                    return 0.0;
                }
            }




            public static class Table_7_11
            {
                ///<summary>
                /// [EN 1993-1-8, Eq. 7.31, ASCE Eq. 124]. h_0, t_0, f_y0, Theta are in SI units.
                ///</summary>
                public static double lambdaBar(double h_0, double t_0, double f_y0, double Theta)
                {
                    // Theta is in degrees and is converted to radians for Sin. 210000 enters as
                    // the elastic modulus in the same stress unit as f_y0.
                    return 3.46 * (h_0 / t_0 - 2) * Sqrt(1.0 / Sin(PI / 180.0 * Theta)) / PI / Sqrt(210000.0 / f_y0);
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.32, ASCE Eq. 126-127]
                ///</summary>
                public static double chi(double lambdaBar, double alpha)
                {
                    return EN1993_1_1.Chi(lambdaBar, alpha);
                }

                ///<summary>
                /// ASCE 1997, p333
                ///</summary>
                public static double alpha_ImpFactor()
                {
                    return 0.25;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.19 X, ASCE Eq. 118-119]
                ///</summary>
                public static double N_CFF(double k_n, double beta, double f_y0, double t_0, double Theta, double eta, double gamma_M5)
                {
                    // Used for beta up to 0.85. Larger beta returns 0. N_CWF and
                    // N_CWF_with_sideplate call it with beta fixed at 0.85 to get the start point
                    // of their interpolation.
                    if (Abs(beta) <= 0.85)
                    {
                        return k_n * f_y0 * t_0 * t_0 / (1.85 - beta) / Sin(PI / 180.0 * Theta) * (5.2 * eta / Sin(PI / 180.0 * Theta) + 4.7 * Sqrt(8.1 - beta)) / gamma_M5;
                    }

                    return 0.0;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.21X, ASCE Eq. 120]
                ///</summary>
                public static double N_CWF(double n, double f_b, double f_y_0, double t_p, double t_0, double h_0, double A_v, double Theta_1, double h_1, double beta, double eta, bool IsX, double gamma_M5, out double N_CSF)
                {
                    // N_CSF is set to 0 here so that every path leaves the out parameter assigned.
                    double N_CFF_temp = 0, N_CSF_temp = N_CSF = 0;
                    if (Abs(beta) >= 0.85)
                    {
                        if (Abs(beta) <= 1)
                        {
                            // Side-wall capacity at beta = 1, using f_b and the brace height h_1.
                            double N_CSF_1 = Tables_7_10_to_7_14.k_n(n, 0.85) * f_b * t_0 / Sin(PI / 180.0 * Theta_1) * (5.2 * h_1 / Sin(PI / 180.0 * Theta_1) + 10.0 * t_0) / gamma_M5;
                            // When t_p is 0, the chord thickness t_0 is used in its place.
                            double N_ep = Table_7_11.N_CFF(Tables_7_10_to_7_14.k_n(n, 0.85), 0.85, f_y_0, t_p == 0 ? t_0 : t_p, Theta_1, eta, gamma_M5);
                            // Linear interpolation over beta from 0.85 to 1.0. At 0.85 it gives
                            // N_ep, at 1.0 it gives N_CSF_1, and at beta = 0.925 it gives their
                            // midpoint.
                            N_CFF_temp = N_ep + (N_CSF_1 - N_ep) / 0.15 * (beta - 0.85);
                        }
                    }

                    if (IsX)
                    {
                        // Chord shear is checked only for X-joints where cos(Theta_1) exceeds
                        // h_1/h_0.
                        if (Cos(PI / 180.0 * Theta_1) > h_1 / h_0)
                        {
                            N_CSF_temp = Table_7_12.N_CSF_i(f_y_0, A_v, Theta_1, gamma_M5);
                        }
                    }

                    double[] x = new double[2];
                    x[0] = N_CSF_temp;
                    x[1] = N_CFF_temp;
                    // The joint resistance is the lesser of chord shear and side-wall capacity;
                    // where chord shear is not checked, the side-wall capacity alone.
                    double y = (N_CSF_temp > 0) ? x.Min() : N_CFF_temp;
                    // N_CSF is reported only when chord shear ended up as the value returned.
                    if (y == N_CSF_temp)
                    {
                        N_CSF = N_CSF_temp;
                    }

                    return y;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.21X, ASCE Eq. 120]
                ///</summary>
                public static double N_CWF_with_sideplate(double n, double f_b, double f_y_0, double t_0, double h_0, double A_v, double Theta_1, double h_1, double beta, double eta, double f_yp, double t_p, bool IsX, double gamma_M5)
                {
                    // Applies only for beta from 0.85 to 1. Other values return 0.
                    if (Abs(beta) >= 0.85)
                    {
                        if (Abs(beta) <= 1)
                        {
                            // The side plate thickness adds to the chord wall, so t_0 + t_p takes
                            // the place of t_0 in both the bearing and the h_1 terms.
                            double N_CWF_max = Tables_7_10_to_7_14.k_n(n, 0.85) * f_b * (t_0 + t_p) / Sin(PI / 180.0 * Theta_1) * (5.2 * h_1 / Sin(PI / 180.0 * Theta_1) + 10.0 * (t_0 + t_p)) / gamma_M5;
                            if (IsX)
                            {
                                if (Cos(PI / 180.0 * Theta_1) > h_1 / h_0)
                                {
                                    // Chord shear uses the lower of the chord and plate yield
                                    // strengths. The cap is applied before the interpolation
                                    // below, so it also moves the end point of the interpolation.
                                    N_CWF_max = Min(N_CWF_max, Table_7_12.N_CSF_i(Min(f_y_0, f_yp), A_v, Theta_1, gamma_M5));
                                }
                            }

                            // At beta = 1 exactly, the capped value is returned with no
                            // interpolation.
                            if (beta < 1)
                            {
                                double N_CFF = Table_7_11.N_CFF(Tables_7_10_to_7_14.k_n(n, 0.85), 0.85, f_y_0, t_0, Theta_1, eta, gamma_M5);
                                N_CWF_max = N_CFF + (N_CWF_max - N_CFF) / 0.15 * (beta - 0.85);
                            }

                            return N_CWF_max;
                        }
                    }
                    return 0.0;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.27, ASCE Eq. 121-122]
                ///</summary>
                public static double N_BF(double f_y1, double t_1, double h_1, double b_eff, double beta, double gamma_M5)
                {
                    // Brace failure here is evaluated only for beta of 0.85 or more. Otherwise 0 is
                    // returned.
                    if (Abs(beta) >= 0.85)
                    {
                        return f_y1 * t_1 * (2.0 * h_1 - 4.0 * t_1 + 10.0 * b_eff) / gamma_M5;
                    }
                    return 0.0;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.23-.24, ASCE Eq. 123]
                ///</summary>
                public static double N_PSF(double f_y0, double t_0, double Theta_1, double h_1, double b_ep, double beta, double gamma, double gamma_M5)
                {
                    // Punching shear is evaluated only for 0.85 <= beta <= 1 - 1/gamma. Outside
                    // that range it contributes 0.
                    if (!(0.85 <= Abs(beta) && Abs(beta) <= 1.0 - 1.0 / gamma))
                    {
                        return 0.0;
                    }

                    // For example, gamma = 10 gives an upper limit of 0.9 on beta, so beta = 0.88
                    // is checked and 0.95 returns 0.
                    return f_y0 * t_0 / Sqrt(3.0) / Sin(PI / 180.0 * Theta_1) * (5.2 * h_1 / Sin(PI / 180.0 * Theta_1) + 10.0 * b_ep) / gamma_M5;
                }
            }

            public static class Table_7_12
            {
                ///<summary>
                /// [EN 1993-1-8, Eq. 7.33, p. 81]
                ///</summary>
                public static double A_v0(double h_0, double b_0, double t_0, double alpha)
                {
                    // Both chord walls of height h_0 count in full, and alpha sets how much of the
                    // width b_0 adds to the shear area.
                    return (2.0 * h_0 + alpha * b_0) * t_0;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.33, p. 81]. Chord length parameter.
                ///</summary>
                public static double alpha(double g, double t_0)
                {
                    // A gap of g = 0 gives 1. Larger gaps lower the value toward 0. For example, g
                    // squared equal to 0.75 * t_0 squared gives sqrt(1/2), about 0.707.
                    return Sqrt(1.0 / (1.0 + 4.0 * g * g / 3.0 / t_0 / t_0));
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.20X]
                ///</summary>
                public static double N_CFF(double k_n, double f_y0, double t_0, double gamma, double Theta, double b_1, double b_2, double h_1, double h_2, double b_0, double gamma_M5)
                {
                    // The brace widths and heights are averaged by the sum divided by 4, then
                    // divided by the chord width b_0.
                    return 8.9 * k_n * f_y0 * t_0 * t_0 * Sqrt(gamma) / Sin(PI / 180.0 * Theta) * (b_1 + b_2 + h_1 + h_2) / 4.0 / b_0 / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.35]
                ///</summary>
                public static double N_CSF_i(double f_y0, double A_v, double Theta, double gamma_M5)
                {
                    // Shear yield f_y0/sqrt(3) on the area A_v, resolved through the brace angle
                    // Theta.
                    return f_y0 * A_v / Sqrt(3.0) / Sin(PI / 180.0 * Theta) / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.34].
                ///</summary>
                public static double N_CSF_0(double A_0, double A_v, double f_y0, double V_Ed, double V_pl_Rd, double gamma_M5)
                {
                    // A shear above the plastic shear resistance returns 0. This also keeps the
                    // square-root argument below from going negative.
                    if (V_Ed > V_pl_Rd)
                    {
                        return 0.0;
                    }

                    // The area outside A_v keeps full yield, and the shear area is reduced. For
                    // example, V_Ed/V_pl_Rd = 0.6 keeps sqrt(1 - 0.36) = 0.8 of A_v * f_y0.
                    return ((A_0 - A_v) * f_y0 + A_v * f_y0 * Sqrt(1.0 - Pow((V_Ed / V_pl_Rd), 2.0))) / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.30, ASCE Eq. 121-122]
                ///</summary>
                public static double N_BF(double f_yi, double t_i, double h_i, double b_i, double b_eff, double gamma_M5)
                {
                    // Sums the two brace side walls less 4 * t_i, the brace width b_i and the
                    // effective width b_eff, all at brace yield.
                    return f_yi * t_i * (2.0 * h_i - 4.0 * t_i + b_i + b_eff) / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.28]
                ///</summary>
                public static double N_PSF(double f_y0, double t_0, double Theta_i, double h_i, double b_i, double b_ep, double beta, double gamma, double gamma_M5)
                {
                    // The punching shear check applies only when beta does not exceed |1 -
                    // 1/gamma|. Otherwise 0 is returned.
                    if (!(Abs(beta) <= Abs(1.0 - 1.0 / gamma)))
                    {
                        return 0.0;
                    }

                    // Works like the Table_7_11 version, but adds b_i + b_ep in place of 10 *
                    // b_ep.
                    return f_y0 * t_0 / Sqrt(3.0) / Sin(PI / 180.0 * Theta_i) * (5.2 * h_i / Sin(PI / 180.0 * Theta_i) + b_i + b_ep) / gamma_M5;
                }
            }

            public static partial class Table_7_13
            {
                ///<summary>
                /// [EN 1993-1-8, Eq. 7.36-7.38].
                ///</summary>
                public static double N_PF_Pt(double f_y_1, double t_1, double b_eff, double gamma_M5)
                {
                    // The plate's yield force over the effective width b_eff.
                    return f_y_1 * t_1 * b_eff / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.41, ASCE Eq. 128-129]
                ///</summary>
                public static double N_CFF_Pt(double k_n, double f_y0, double t_0, double beta, double gamma_M5)
                {
                    // Gives 0 for beta above 1.
                    if (Abs(beta) <= 1)
                    {
                        return k_n * f_y0 * t_0 * t_0 * (1.85 + 4.7 * beta) / Sqrt(8.1 - 4.7 * beta) / gamma_M5;
                    }
                    return 0.0;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.40, ASCE Eq. 130-131]
                ///</summary>
                public static double N_CSWC_Pt(double k_n, double f_y0, double t_0, double b_0, double t_1, double b_1, double gamma_M5)
                {
                    // Used only when b_1 is at least b_0 - 3 * t_0. At equality both this check
                    // and N_PS_Pt apply.
                    if (!(Abs(b_1) >= Abs(b_0 - 3.0 * t_0)))
                    {
                        return 0.0;
                    }
                    return k_n * f_y0 * t_0 * (5.2 * t_1 + 10.0 * t_0) / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.41, ASCE Eq. 128-129]
                ///</summary>
                public static double N_PS_Pt(double f_y0, double t_0, double b_0, double t_1, double b_1, double b_ep, double gamma_M5)
                {
                    // This is the reverse of the N_CSWC_Pt condition, so the plate width decides
                    // which of the two checks gives a nonzero value.
                    if (!(Abs(b_1) <= Abs(b_0 - 3.0 * t_0)))
                    {
                        return 0.0;
                    }

                    return f_y0 * t_0 / Sqrt(3.0) * (5.2 * t_1 + 10.0 * b_ep) / gamma_M5;
                }

                ///<summary>
                /// [EN 1993-1-8, Eq. 7.42a,b]
                ///</summary>
                public static double N_CFF_Pl(double k_m, double f_y0, double t_0, double b_0, double t_1, double h_1, double gamma_M5)
                {
                    // k_m reduces the result when n is positive. The t_1/b_0 term lowers the
                    // square-root part as the plate gets thicker.
                    return k_m * f_y0 * t_0 * t_0 * (5.2 * h_1 / b_0 + 10.0 * Sqrt(1 - t_1 / b_0)) / gamma_M5;
                }
            }

        }

    }
}
