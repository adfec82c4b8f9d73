/*
 * Computes design axial resistances for branch-to-flange (BF) and chord shear (CSF) checks. Each
 * is a self-contained static formula divided by the partial factor gamma_M5. The methods share no
 * state and may be called in any order, and the caller supplies derived inputs such as p_eff or
 * b_e_ov. Where a formula holds only within a parameter range, the method returns double.NaN
 * outside it instead of throwing, so callers must test with double.IsNaN before comparing the
 * result to a demand.
 */
using System;
using static System.Math;
using RALDATIA;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        public static partial class Chapter7
        {
            public static partial class Table_7_21
            {
                #region N_Rd_values (CWF or BF)
                /// <summary>
                /// 注意, 此处的 b_i 为: a+2tp+2 sqrt2 ap-4tp 或者 2tp+2r-4tp
                /// </summary>
                /// <param name="f_yi"></param>
                /// <param name="t_i"></param>
                /// <param name="p_eff"></param>
                /// <param name="Theta1"></param>
                /// <param name="g"></param>
                /// <param name="t_f"></param>
                /// <param name="beta"></param>
                /// <param name="gamma"></param>
                /// <param name="b1_to_b2"></param>
                /// <param name="gamma_M5"></param>
                /// <returns></returns>
                public static double N_BF_KNg(double f_yi,
                                                  double t_i,
                                                  double p_eff,
                                                  double Theta1 ,
                                                  double g,
                                                  double t_f,
                                                  double beta,
                                                  double gamma,
                                                  double b1_to_b2,
                                                  double gamma_M5)
                {
                    // All three limits must hold together: the gap ratio g/t_f against a
                    // beta-dependent bound, beta against a gamma-dependent bound, and b1_to_b2
                    // from 0.5 to 1.0. Example: beta = 0.6 gives a gap bound of 4.7 - 0.654 =
                    // 4.046, so g = 40 with t_f = 10 (ratio 4.0) passes.
                    if ((g / t_f) <= (4.7 - 1.09 * beta) &&
                        beta <= (1.33 - 0.33 * gamma) &&
                        0.5 <= b1_to_b2 && b1_to_b2 <= 1.0)
                    {
                        // Worked number: f_yi = 355, t_i = 10, p_eff = 100 and gamma_M5 = 1.0 give
                        // 2.68 * 355 * 10 * 100 = 951,400 in the units of the inputs.
                        return 2.68 * f_yi * t_i * p_eff / gamma_M5;
                    }

                    // A single violated limit yields NaN, which propagates through later
                    // arithmetic and makes every comparison with it false.
                    return double.NaN;
                }

                /// <summary>
                /// 单层 CSF 的抗剪强度
                /// </summary>
                /// <param name="f_y0"></param>
                /// <param name="A_v"></param>
                /// <param name="Theta_i"></param>
                /// <param name="gamma_M5"></param>
                /// <returns></returns>
                public static double N_CSF_i(double f_y0, 
                                                 double A_v, 
                                                 double Theta_i, 
                                                 double gamma_M5)
                {
                    // Shear yield f_y0/sqrt(3) over the shear area is divided by sin(Theta_i) to
                    // turn it into a branch axial force. Theta_i must be in radians because
                    // Math.Sin expects radians, and a Theta_i near zero drives the result toward
                    // infinity.
                    return  f_y0 * A_v / Math.Sqrt(3.0) / Math.Sin(Theta_i) / gamma_M5;
                }

                /// <summary>
                /// CSF 中,主要支管的与 轴力和剪力的作用的 轴向强度
                /// </summary>
                /// <param name="A_0"></param>
                /// <param name="A_v"></param>
                /// <param name="f_y0"></param>
                /// <param name="V_Ed"></param>
                /// <param name="V_pl_Rd"></param>
                /// <param name="gamma_M5"></param>
                /// <returns></returns>
                public static double N_CSF_0(double A_0,
                                                 double A_v,
                                                 double f_y0,
                                                 double V_Ed,
                                                 double V_pl_Rd,
                                                 double gamma_M5)
                {
                    // If the shear demand exceeds the plastic shear resistance, the square root
                    // below would get a negative argument, so NaN is returned at once. V_Ed equal
                    // to V_pl_Rd is allowed and leaves A_v contributing zero.
                    if (V_Ed > V_pl_Rd)
                        return double.NaN;

                    // Area outside A_v works at full yield, while A_v is reduced by sqrt(1 -
                    // (V_Ed/V_pl_Rd)^2). Example: a ratio of 0.6 gives a factor of 0.8, so A_v
                    // carries 80% of f_y0.
                    return ((A_0 - A_v) * f_y0 + A_v * f_y0 * Math.Sqrt(1.0 - Math.Pow(V_Ed / V_pl_Rd, 2.0))) / gamma_M5;
                }

                /// <summary>
                /// 带边缝的 BF的数值
                /// </summary>
                /// <param name="f_yi"></param>
                /// <param name="t_i"></param>
                /// <param name="h_i"></param>
                /// <param name="b_i"></param>
                /// <param name="p_eff"></param>
                /// <param name="b_e_ov"></param>
                /// <param name="lambda_ov"></param>
                /// <param name="gamma_M5"></param>
                /// <returns></returns>
                public static double N_KNo_BF(double f_yi,
                                                  double t_i, double h_i, double b_i,
                                                  double p_eff, double b_e_ov, double lambda_ov,
                                                  double gamma_M5)
                {
                    // lambda_ov passes through RoundToLimit at each test and is matched against
                    // contiguous bands from 0.5 upward, so only a result below 0.5, or NaN,
                    // reaches the final return. In this lowest band the side walls count only in
                    // proportion to lambda_ov/sqrt(3).
                    if (0.5 <= RoundToLimit(lambda_ov) && RoundToLimit(lambda_ov) < 1.0)
                    {
                        return f_yi * t_i * (p_eff + b_e_ov + 2.0 * h_i * lambda_ov / Math.Sqrt(3.0) - 4 * t_i) / gamma_M5;
                    }

                    // Between 1.0 and 1.25, both side walls count fully as 2 h_i, while p_eff
                    // still gives the flange-facing width.
                    if (1.0 <= RoundToLimit(lambda_ov) && RoundToLimit(lambda_ov) < 1.25)
                        return f_yi * t_i * (p_eff + b_e_ov + 2.0 * h_i - 4 * t_i) / gamma_M5; 

                    // From 1.25 upward, the full branch width b_i replaces p_eff.
                    if (RoundToLimit(lambda_ov) >= 1.25)
                        return f_yi * t_i * (b_i + b_e_ov + 2.0 * h_i - 4 * t_i) / gamma_M5;

                    return double.NaN;
                }

                #endregion
            }
        }
    }
}
