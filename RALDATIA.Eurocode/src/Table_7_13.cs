using RALDATIA;
using System;
using static System.Math;
using System.Linq;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        public static partial class Chapter7
        {
            // IH How to design hot-finished structural hollow sections-2023年10月30日
            public static partial class Table_7_13
            {
                /// <summary>
                /// EN1993-1-8 Table 7.13 没有局部接触时用于 T，Y 和 X 型节点的设计承载力
                /// </summary>
                /// <param name="k_n">由表 7.14 给出的 与主管应力有关的承载力降低系数</param>
                /// <param name="f_y0">主管屈服强度</param>
                /// <param name="t_0">主管壁厚</param>
                /// <param name="b_0">主管宽度</param>
                /// <param name="f_y1">腹杆屈服强度</param>
                /// <param name="t_f">翼缘厚度</param>
                /// <param name="h_1">支管高度</param>
                /// <param name="b_1">支管宽度</param>
                /// <param name="b_eff">有效宽度</param>
                /// <param name="b_ep">外加部分宽度, 见 EN1993-1-8 7.4.1</param>
                /// <param name="beta">直径比或宽度比, 对于圆形支管定义是 d1/d0, 对于上面的腹杆是 b1/b0, 对下面的腹杆是 b2/b0</param>
                /// <param name="eta">高度, 考虑翼缘和支管夹角的影响, 见 EN1993-1-8 A.4; fy2, t2, b2, bep2 是上腹杆支管参数</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <param name="N_BF">翼缘失效时的承载力</param>
                /// <param name="N_CSWC">侧壁失效 或 侧壁受压失效 的承载力</param>
                /// <param name="N_PS">冲剪侧壁失效 的承载力</param>
                /// <returns></returns>
                public static double N_IH(double k_n, double f_y0, double t_0, double b_0, double f_y1, double t_f, double h_1, double b_1, double b_eff, double b_ep, double beta, double eta, double gamma_M5,
                    out double N_BF, out double N_CSWC, out double N_PS)
                {
                    // All three resistances are written to the out parameters before the branch,
                    // so callers see every failure mode whatever eta is.
                    N_BF = Table_7_13.N_CFF_Pt(k_n, f_y0, t_0, beta, gamma_M5);
                    N_CSWC = Table_7_13.N_CSWC_Pt(k_n, f_y0, t_0, b_0, t_f, b_1, gamma_M5);
                    N_PS = Table_7_13.N_PS_Pt(f_y0, t_0, b_0, t_f, b_1, b_ep, gamma_M5);

                    // The threshold 2.6·√(1−beta) is NaN when beta exceeds 1, so the comparison is
                    // false and the interpolation branch runs.
                    if (eta >= 2.6 * Math.Sqrt(1 - beta))
                    {
                        // At or above the threshold the factor is capped at 2.0, which is the
                        // value the interpolation below reaches at the threshold itself.
                        double k_eta = 2.0;
                        double[] vstack = { N_BF, N_CSWC, N_PS };
                        return k_eta * vstack.Min();
                    }
                    else
                    {
                        //线性插值（假设失效机制之间的过渡是线性的），对 eta 值在 0 和 2.6√(1-beta) 之间
                        double k1 = 1.0 + eta / (2.6 * Math.Sqrt(1 - beta));
                        // k1 runs from 1.0 at eta = 0 to 2.0 at the threshold; with beta = 0.75,
                        // the threshold is 1.3 and eta = 0.65 gives k1 = 1.5.
                        double[] vstack = { N_BF, N_CSWC, N_PS };
                        return k1 * vstack.Min();
                    }
                }
            }
        }
    }
}
