/*
 * Supplies geometric helpers and resistances for rectangular hollow section connections. alpha,
 * b_0_star and A_v0 build a shear area, b_eff and b_e_ov give effective widths, and N_KNg_BF,
 * N_CSF_i, N_CSF_0 and N_KNo_BF turn such values into design resistances divided by gamma_M5.
 * Helpers feed one another through their parameters, for example alpha and b_0_star into A_v0, but
 * every method is static and the calling order is left to the caller. Only N_KNo_BF signals an
 * out-of-range input with an explicit double.NaN.
 */
using System;
using static System.Math;
using System.Linq;
using RALDATIA;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        public static partial class Chapter7
        {
            public static class Table_7_24
            {
                #region N_Rd_values (CWF or BF)
                public static double alpha(double g,
                                                 double t_f)
                {
                    // Algebraically this is 1/sqrt(50 + 75 (g/t_f)^2), so alpha is largest at g =
                    // 0 (about 0.1414) and falls as the gap grows. Example: g = t_f gives
                    // 1/sqrt(125) ≈ 0.0894.
                    return Math.Sqrt(0.2 / (10.0 + 30.0 * g * g / 2.0 / t_f / t_f));
                }

                public static double b_0_star(double b_0, double t_w, double r_0)
                {
                    // Clear flat width is the outer width less two wall thicknesses and two corner
                    // radii. Example: b_0 = 200, t_w = 10 and r_0 = 15 give 150.
                    return (b_0 - 2 * (t_w + r_0));
                }

                public static double A_v0(double A_0,
                                                double t_0, double b_0_star,
                                                double alpha)
                {
                    // Removes (2 - alpha) times the flat strip b_0_star * t_0 from the gross area,
                    // so a larger alpha leaves more shear area. Example: A_0 = 5000, t_0 = 10,
                    // b_0_star = 150 and alpha = 0.1 give 5000 - 1.9 * 1500 = 2150.
                    return A_0 - (2 - alpha) * b_0_star * t_0;
                }

                /// <summary>
                /// 矩形钢管的带边缝的有效厚度
                /// </summary>
                /// <param name="f_y0"></param>
                /// <param name="t_0"></param>
                /// <param name="b_0_star"></param>
                /// <param name="f_yi"></param>
                /// <param name="t_i"></param>
                /// <param name="b_i"></param>
                /// <returns></returns>
                public static double b_eff(double f_y0, double t_0, double b_0_star,
                                               double f_yi, double t_i, double b_i)
                {
                    // The first term simplifies to 10 t_0^2 f_y0 b_i / (b_0_star f_yi t_i) and is
                    // capped at b_i. Example: t_0 = 10, b_0_star = 150, equal yields, t_i = 8 and
                    // b_i = 100 give 10 * 100 * 100 / (150 * 8) = 83.3, below the cap.
                    return Math.Min(10.0 / (b_0_star / t_0) * f_y0 * t_0 / f_yi / t_i * b_i,
                                                                                    b_i);
                }

                public static double b_e_ov(double b_i, double t_i, double f_yi,
                                                double b_j, double t_j, double f_yj)
                {
                    // Has the same shape as b_eff, with the overlapped member j taking the chord's
                    // place, so b_j/t_j sets the slenderness. With equal sections and yields the
                    // term is 10 t/b * b_i, which reaches the b_i cap once b_j/t_j is 10 or less.
                    return Math.Min(10.0 / (b_j / t_j) * f_yj * t_j / f_yi / t_i * b_i, 
                                                                                    b_i);
                }

                /// <summary>
                /// 单层 RHS-BF 有边缝情况的 轴向强度
                /// </summary>
                /// <param name="f_yi"></param>
                /// <param name="t_i"></param>
                /// <param name="h_i"></param>
                /// <param name="b_i"></param>
                /// <param name="b_eff"></param>
                /// <param name="gamma_M5"></param>
                /// <returns></returns>
                public static double N_KNg_BF(double f_yi,
                                                  double t_i, double h_i, double b_i,
                                                  double b_eff,
                                                  double gamma_M5)
                {
                    // Sums the branch width, the effective width and both full side walls, less
                    // four wall thicknesses, with no range check on any input.
                    return f_yi * t_i * (b_i + b_eff + 2.0 * h_i - 4 * t_i) / gamma_M5;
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
                    // This is the same formula as Table_7_21.N_CSF_i, with Theta_i likewise in
                    // radians.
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
                public static double N_CSF_0(double A_0, double A_v, double f_y0,
                                                 double V_Ed, double V_pl_Rd, 
                                                 double gamma_M5)
                {
                    // No guard precedes this line. V_Ed above V_pl_Rd makes the square-root
                    // argument negative, Math.Sqrt then returns NaN, and that NaN carries into the
                    // result.
                    return ((A_0 - A_v) * f_y0 + A_v * f_y0 * Math.Sqrt(1.0 - V_Ed * V_Ed / V_pl_Rd / V_pl_Rd)) / gamma_M5;
                }

                /// <summary>
                /// 带边缝的 BF的数值
                /// </summary>
                /// <param name="f_yi"></param>
                /// <param name="t_i"></param>
                /// <param name="h_i"></param>
                /// <param name="b_i"></param>
                /// <param name="b_eff"></param>
                /// <param name="b_e_ov"></param>
                /// <param name="lambda_ov"></param>
                /// <param name="gamma_M5"></param>
                /// <returns></returns>
                public static double N_KNo_BF(double f_yi,
                                                  double t_i, double h_i, double b_i,
                                                  double b_eff, double b_e_ov, double lambda_ov,
                                                  double gamma_M5)
                {
                    // Uses the same three RoundToLimit bands as Table_7_21.N_KNo_BF, but the lower
                    // two bands use b_eff where that method uses p_eff. Example in this band:
                    // lambda_ov = 0.75 makes the side-wall term 2 h_i * 0.75 / sqrt(3) ≈ 0.866
                    // h_i.
                    if (0.5 <= RoundToLimit(lambda_ov) && RoundToLimit(lambda_ov) < 1.0)
                    {
                        return f_yi * t_i * (b_eff + b_e_ov + 2.0 * h_i * lambda_ov / Math.Sqrt(3.0) - 4 * t_i) / gamma_M5;
                    }

                    if (1.0 <= RoundToLimit(lambda_ov) && RoundToLimit(lambda_ov) < 1.25)
                        return f_yi * t_i * (b_eff + b_e_ov + 2.0 * h_i - 4 * t_i) / gamma_M5;

                    // At 1.25 and above, b_i replaces b_eff, giving N_KNg_BF's formula with b_e_ov
                    // in place of b_eff.
                    if (RoundToLimit(lambda_ov) >= 1.25)
                        return f_yi * t_i * (b_i + b_e_ov + 2.0 * h_i - 4 * t_i) / gamma_M5;

                    return double.NaN;
                }

                #endregion
            }
        }
    }
}
