using RALDATIA;
using System;
using static System.Math;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        public static partial class Chapter7
        {
            // IH How to design hot-finished structural hollow sections-2023年10月25日
            public static class Table_7_14
            {
                /// <summary>
                /// 翼缘屈曲失效的抗弯承载力
                /// </summary>
                /// <param name="k_n">是由 Formula_7_9 确定的使应力对主管承载力的影响降低的系数</param>
                /// <param name="f_y0">主管的屈服强度</param>
                /// <param name="t_0">主管壁厚</param>
                /// <param name="h_1">腹杆在弯矩作用平面上的高度</param>
                /// <param name="eta">高度比，考虑腹杆和主管之间夹角影响，见 EN1993-1-8 A.4(1)</param>
                /// <param name="beta">直径比或宽度比，对于圆形腹杆，为 d1/d0，对于矩形腹杆为 b1/b0</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_ip_Rd_CFF(double k_n, double f_y0, double t_0, double h_1, double eta, double beta, double gamma_M5)
                {
                    // This mode is only evaluated for |beta| ≤ 0.85; above that zero is returned.
                    if (Math.Abs(beta) > 0.85)
                        return 0.0;

                    // Worked example: beta = 0.75 and eta = 1 give a bracket of 1 + 5/0.5 + 1/0.25
                    // = 15.
                    return k_n * f_y0 * t_0 * t_0 * h_1 * (1.0 / eta + 5 / Math.Sqrt(1 - beta) + eta / (1 - beta)) / gamma_M5;
                }

                /// <summary>
                /// 腹杆侧壁失效的抗弯承载力
                /// </summary>
                /// <param name="k_n">是由 Formula_7_9 确定的使应力对主管承载力的影响降低的系数</param>
                /// <param name="f_yk">腹杆屈服强度</param>
                /// <param name="t_0">主管壁厚</param>
                /// <param name="h_1">支管在弯矩作用平面上的高度</param>
                /// <param name="beta">直径比或宽度比，对于圆形腹杆，为 d1/d0，对于矩形腹杆为 b1/b0</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_ip_Rd_CSWC(double k_n, double f_yk, double t_0, double h_1, double beta, double gamma_M5)
                {
                    // This mode is only evaluated for 0.85 < |beta| ≤ 1; outside that band zero is
                    // returned, so zero means "not applicable", not "no capacity".
                    if (Math.Abs(beta) <= 0.85 || Math.Abs(beta) > 1.0)
                        return 0.0;

                    // The effective web height h_1 + 5·t_0 enters squared; with h_1 = 100 and t_0
                    // = 10 it is 150, so the factor is 22500.
                    return 2.0 * k_n * f_yk * t_0 * (h_1 + 5.0 * t_0) * (h_1 + 5.0 * t_0) / gamma_M5;
                }

                /// <summary>
                /// 上弦腹杆翼缘失效的抗弯承载力(上弦腹杆受拉失效) 腹杆至于主管顶部
                /// </summary>
                /// <param name="f_y1">上弦腹杆的屈服强度</param>
                /// <param name="W_pl1">上弦腹杆垂直于弯矩平面的塑性截面模量</param>
                /// <param name="b_eff">上弦腹杆翼缘的有效宽度</param>
                /// <param name="b_1">上弦腹杆的高度 d1 或 b1</param>
                /// <param name="h_1">腹杆高度</param>
                /// <param name="t_1">腹杆壁厚</param>
                /// <param name="beta">直径比或宽度比，对于圆形腹杆，为 d1/d0，对于矩形腹杆为 b1/b0</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_ip_Rd_BF(double f_y1, double W_pl1, double b_eff, double b_1, double h_1, double t_1, double beta, double gamma_M5)
                {
                    // Uses the same 0.85–1.0 applicability band as the side-wall mode, with zero
                    // returned outside it.
                    if (Math.Abs(beta) <= 0.85 || Math.Abs(beta) > 1.0)
                        return 0.0;

                    // The plastic modulus is reduced by the ineffective flange strip (1 −
                    // b_eff/b_1)·b_1 acting at lever arm h_1 − t_1; when b_eff = b_1 the full
                    // W_pl1 is used.
                    return f_y1 * (W_pl1 - (1.0 - b_eff / b_1) * b_1 * (h_1 - t_1) * t_1) / gamma_M5;
                }

                /// <summary>
                /// 在主管上表面产生屈曲失效,的抗弯承载力 (上腹杆也应验算局部冲切和侧壁失效)
                /// </summary>
                /// <param name="k_n">是由 Formula_7_9 确定的，把应力对主管承载力的影响降低的系数</param>
                /// <param name="f_y0">主管的屈服强度</param>
                /// <param name="t_0">主管壁厚</param>
                /// <param name="b_0">主管宽度</param>
                /// <param name="h_1">支管在弯矩作用平面内的高度</param>
                /// <param name="b_1">上弦腹杆的高度 d1 或 b1</param>
                /// <param name="beta">β是直径比或者宽度比, 对于圆形支管定义为 d1/d0, 对于矩形支管, 对于上面的腹杆是 d1/b0, 对于下面的腹杆是 d2/b0</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_op_Rd_CFF(double k_n, double f_y0, double t_0, double b_0, double h_1, double b_1, double beta, double gamma_M5)
                {
                    // This mode is only evaluated for |beta| ≤ 0.85; above that zero is returned.
                    if (Math.Abs(beta) > 0.85)
                        return 0.0;

                    // Example: beta = 0.5 gives (2 + beta)/(1 − beta) = 5, so the first term is
                    // 2.5·h_1 and the root is √(50·b_0·b_1).
                    return k_n * f_y0 * t_0 * t_0 * (h_1 * (2.0 + beta) / 2 / (1 - beta) + Math.Sqrt(10.0 * b_0 * b_1 * (2.0 + beta) / (1.0 - beta))) / gamma_M5;
                }

                /// <summary>
                /// 侧壁失效的抗弯承载力 (上腹杆也应验算局部冲切)
                /// </summary>
                /// <param name="f_yk">上弦腹杆的屈服强度</param>
                /// <param name="k_n">是由 Formula_7_9 确定的,把应力对主管承载力的影响降低的系数</param>
                /// <param name="t_0">主管壁厚</param>
                /// <param name="b_0">主管宽度</param>
                /// <param name="h_1">支管在弯矩作用平面内的高度</param>
                /// <param name="beta">直径比或者宽度比 β, 对于圆形支管定义为 d1/d0, 对于矩形支管, 对于上面的腹杆是 b1/b0, 对于下面的腹杆是 b2/b0</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_op_Rd_CSWC(double f_yk, double k_n, double t_0, double b_0, double h_1, double beta, double gamma_M5)
                {
                    // Evaluated only for 0.85 < |beta| ≤ 1, otherwise zero.
                    if (Math.Abs(beta) <= 0.85 || Math.Abs(beta) > 1.0)
                        return 0.0;

                    // Here the yield strength passed in is multiplied by k_n, unlike the in-plane
                    // side-wall form, which also has the factor 2.0 and a squared height.
                    return f_yk * k_n * t_0 * (b_0 - t_0) * (h_1 + 5.0 * t_0) / gamma_M5;
                }

                /// <summary>
                ///  翼缘完全屈曲失效的抗弯承载力
                /// </summary>
                /// <param name="f_y0">主管的屈服强度</param>
                /// <param name="t_0">主管的壁厚</param>
                /// <param name="h_0">主管截面的高度</param>
                /// <param name="b_0">主管截面的宽度</param>
                /// <param name="h_1">支管在弯矩作用平面内的高度</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_op_Rd_CDF(double f_y0, double t_0, double h_0, double b_0, double h_1, double gamma_M5)
                {
                    // There is no beta guard and no k_n, so this value is always computed whatever
                    // the width ratio.
                    return 4.0 * f_y0 * t_0 * (h_1 * t_0 + Math.Sqrt(b_0 * h_0 * t_0 * (b_0 + h_0))) / gamma_M5;
                }

                /// <summary>
                /// 上腹杆翼缘失效的抗弯承载力
                /// </summary>
                /// <param name="f_y1">上弦腹杆的屈服强度</param>
                /// <param name="W_pl1">上弦腹杆垂直于弯矩平面的塑性截面模量</param>
                /// <param name="b_eff">有效宽度</param>
                /// <param name="b_1">支管宽度</param>
                /// <param name="t_1">翼缘板厚度</param>
                /// <param name="beta">直径比或者宽度比 β, 对于圆形支管定义为: d1/d0, 对于矩形支管, 对于上面的腹杆是 b1/b0, 对于下面的腹杆是 b2/b0</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                public static double M_op_Rd_BF(double f_y1, double W_pl1, double b_eff, double b_1, double t_1, double beta, double gamma_M5)
                {
                    // Evaluated only for 0.85 < |beta| ≤ 1; zero is returned outside that range.
                    if (Math.Abs(beta) <= 0.85 || Math.Abs(beta) > 1.0)
                        return 0.0;

                    // The reduction is quadratic in the ineffective ratio; b_eff/b_1 = 0.8 removes
                    // 2·0.04·b_1²·t_1 from W_pl1.
                    return f_y1 * (W_pl1 - 2.0 * (1.0 - b_eff / b_1) * (1.0 - b_eff / b_1) * b_1 * b_1 * t_1) / gamma_M5;
                }
            }
        }
    }
}
