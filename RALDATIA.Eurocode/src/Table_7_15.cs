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
            public static partial class Table_7_15
            {
                /// <summary>
                /// 2 受压下的局头局部抗弯表示的 T，Y 和 X 型节点
                /// </summary>
                /// <param name="N_1_Ed">支管的轴向力设计值</param>
                /// <param name="n">轴向应力比，轴向力沿着主管截面高度的的比值</param>
                /// <param name="f_y0">主管的屈服强度</param>
                /// <param name="t_0">主管的厚度</param>
                /// <param name="h_0">主管截面的高度</param>
                /// <param name="A_v">主管截面内平均剪切区域</param>
                /// <param name="Theta">主管和拉伸腹杆之间的角度</param>
                /// <param name="beta">直径比或者宽度比 β, 对于圆形支管定义为 d1/d0, 对于矩形支管, 对于上面的腹杆是 b1/b0, 对于下面的腹杆是 b2/b0</param>
                /// <param name="gamma">参见 EN1993-1-8 式(7.11)</param>
                /// <param name="eta">高度比, 考虑腹杆和主管之间夹角影响 η = h1/dx，对于矩形支管 dx=b0，对于圆形支管，dx = d0/sin(Theta)</param>
                /// <param name="f_b">弯曲强度</param>
                /// <param name="f_yi">腹杆（i=1或2）的屈服强度</param>
                /// <param name="t_i">腹杆（i=1或2）的壁厚</param>
                /// <param name="h_i">腹杆i的高度</param>
                /// <param name="b_i">腹杆（i=1或2）的宽度</param>
                /// <param name="b_eff">b_eff 折合有效宽度，对于i = 1时，按照 7.4.3 确定；对于i = 2时，为当翼缘翘起的宽度,见 EN 1993-1-8 7.4.2(3)</param>
                /// <param name="b_ep">外加部分宽度 (见 EN 1993-1-8 7.4.1)</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <param name="IsCircBraces">是否为圆形主管</param>
                /// <param name="N_CFF">主管壁失效的轴力限值</param>
                /// <param name="N_CSWF">肢杆i受拉时，主管侧壁失效的轴力限值</param>
                /// <param name="N_BF">腹杆翼缘失效的轴力限值</param>
                /// <param name="N_PSF">受冲剪的主管侧壁失效的轴力限值</param>
                /// <param name="N_CSF">受压下的主管侧壁屈曲的轴力限值</param>
                /// <returns></returns>
                public static double Util_DY(double N_1_Ed, double n, double f_y0, double t_0, double h_0, double A_v, double Theta, double beta, double gamma, double eta, double f_b,
                    double f_yi, double t_i, double h_i, double b_i, double b_eff, double b_ep, double gamma_M5, bool IsCircBraces,
                    out double N_CFF, out double N_CSWF, out double N_BF, out double N_PSF, out double N_CSF)
                {
                    // gamma_n is computed from the chord stress ratio n and beta, and only the
                    // chord-face mode uses it.
                    double gamma_n = Tables_7_10_to_7_14.k_n(n, beta);
                    // Each failure mode gets its own multiplier, and the multiplier differs
                    // between circular and rectangular braces. These must stay paired with the
                    // formulas they scale.
                    double gamma_n_12 = IsCircBraces ? 1.7 : 1.44;
                    N_CFF = gamma_n_12 * Table_7_11.N_CFF(gamma_n, beta, f_y0, t_0, Theta, eta, gamma_M5);
                    // The constant 1 is passed in a fixed argument position of N_CSWF. The flag
                    // tests whether gamma > 0, and N_CSF is written through the out parameter
                    // without being scaled.
                    N_CSWF = (IsCircBraces ? 0.457 : 0.352) * Table_7_11.N_CWF(n, f_b, f_y0, 1, t_0, h_0, A_v, Theta, h_i, beta, eta, gamma > 0, gamma_M5, out N_CSF);
                    N_BF = (IsCircBraces ? 1.65 : 1.42) * Table_7_11.N_BF(f_yi, t_i, h_i, b_eff, beta, gamma_M5);
                    N_PSF = (IsCircBraces ? 0.56 : 0.38) * Table_7_11.N_PSF(f_y0, t_0, Theta, h_i, b_ep, beta, gamma, gamma_M5);
                    // N_CSF is not part of this minimum, so it only reaches the caller through the
                    // out parameter.
                    double[] veri = { N_CFF, N_CSWF, N_BF, N_PSF };
                    double N_min = veri.Min();
                    // A value above 1 means the brace force exceeds the governing resistance. If
                    // any resistance is zero the minimum is zero, and the ratio becomes infinite
                    // or NaN.
                    return N_1_Ed / N_min;
                }

                /// <summary>
                /// KT 型节点主管壁失效的承载力系数
                /// </summary>
                /// <param name="k_n">是由 Formula_7_9 确定的使应力对主管承载力的影响降低的系数</param>
                /// <param name="f_y0">是主管的屈服强度</param>
                /// <param name="t_0">是主管的厚度</param>
                /// <param name="gamma">参见 EN1993-1-8 式(7.11)</param>
                /// <param name="Theta">是支管的轴线与主管的轴线之间的夹角</param>
                /// <param name="b_1">是支管1的宽度或直径</param>
                /// <param name="b_2">是支管2的宽度或直径</param>
                /// <param name="b_3">是支管3的宽度或直径</param>
                /// <param name="h_1">是支管1截面的高度或直径</param>
                /// <param name="h_2">是支管2截面的高度或直径</param>
                /// <param name="h_3">是支管3截面的高度或直径</param>
                /// <param name="b_0">是主管宽度</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns></returns>
                private static double ComputeChordCoefficient(double k_n, double f_y0, double t_0, double gamma, double Theta, double b_1, double b_2, double b_3, double h_1, double h_2, double h_3, double b_0, double gamma_M5)
                {
                    // The perimeter of the three braces is averaged over 4 and divided by b_0.
                    // Dividing by sin(Theta) grows without bound as Theta approaches 0; Theta is
                    // in radians, as Math.Sin expects.
                    return 10 * k_n * f_y0 * t_0 * t_0 * Math.Sqrt(gamma) / Math.Sin(Theta) * (b_1 + b_2 + b_3 + h_1 + h_2 + h_3) / 4 / b_0 / gamma_M5;
                }

                /// <summary>
                /// 桁架节点处 K 或 T 处受压腹杆下主管侧壁失效的折减承载力， 表 7.15 式 (2)
                /// </summary>
                /// <param name="f_y0">是主管的屈服强度</param>
                /// <param name="t_0">是主管的厚度</param>
                /// <param name="b_0">是主管宽度</param>
                /// <param name="h_0">是主管截面的高度</param>
                /// <param name="b_1">是支管1的宽度或直径</param>
                /// <param name="b_2">是支管2的宽度或直径</param>
                /// <param name="b_3">是支管3的宽度或直径</param>
                /// <param name="h_1">是支管1截面的高度或直径</param>
                /// <param name="h_2">是支管2截面的高度或直径</param>
                /// <param name="h_3">是支管3截面的高度或直径</param>
                /// <param name="Theta">是支管的轴线与主管的轴线之间的夹角</param>
                /// <param name="gamma">参见 EN1993-1-8 式(7.11)</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <returns>受压下主管侧壁屈曲的N限值</returns>
                public static double N_CFF_KT(double k_n, double f_y0, double t0, double b_0, double Theta, double gamma, double b_1, double b_2, double b_3, double h_1, double h_2, double h_3, double gamma_M5)
                {
                    // This is the same expression as the private helper above. The grouping of the
                    // perimeter term is the only difference and does not change the result.
                    return 10 * k_n * f_y0 * t0 * t0 * Math.Sqrt(gamma) / Math.Sin(Theta) * ((b_1 + b_2 + b_3 + h_1 + h_2 + h_3) / 4 / b_0) / gamma_M5;
                }

                /// <summary>
                /// 桁架节点处受压腹杆承载力供压缩腹杆，故 Theta2 是负值
                /// </summary>
                /// <param name="N_1_Ed">受拉支管的设计值</param>
                /// <param name="N_3_Ed">受压支管的设计值</param>
                /// <param name="N_1_Rd">支管受拉承载力</param>
                /// <param name="Theta1">主管与受拉腹杆之间的夹角</param>
                /// <param name="Theta3">主管和受压腹杆之间的角度</param>
                /// <returns></returns>
                public static double Util_KT(double N_1_Ed, double N_3_Ed, double N_1_Rd, double Theta1, double Theta3)
                {
                    // The compression term is added using the sign of N_3_Ed and sin(Theta3), so a
                    // negative Theta3 or a negative force reduces the numerator. Only the vertical
                    // component of brace 1 is used as the capacity.
                    return (N_1_Ed * Math.Sin(Theta1) + N_3_Ed * Math.Sin(Theta3)) / (N_1_Rd * Math.Sin(Theta1));
                }

                /// <summary>
                /// 搭接节点处受压腹杆承载力
                /// </summary>
                /// <param name="N_2_Ed">受压支管的设计值</param>
                /// <param name="N_1_Rd">支管受拉承载力</param>
                /// <param name="Theta1">主管与受拉腹杆之间的夹角</param>
                /// <param name="Theta2">主管和受压腹杆之间的角度</param>
                /// <returns></returns>
                public static double Util_KT(double N_2_Ed, double N_1_Rd, double Theta1, double Theta2)
                {
                    // This ratio of vertical components equals 1 when the compression brace's
                    // vertical force matches the tension capacity component.
                    return N_2_Ed * Math.Sin(Theta2) / (N_1_Rd * Math.Sin(Theta1));
                }

                /// <summary>
                /// 满足承载力判据的排序受拉 N1 和受压 N2 支管轴力
                /// </summary>
                /// <param name="N_1_Ed">受拉支管的设计值</param>
                /// <param name="N_2_Ed">受压支管的设计值</param>
                /// <param name="n">轴向应力比，轴向力沿着主管截面高度的的比值</param>
                /// <param name="f_y0">主管的屈服强度</param>
                /// <param name="t_0">主管的厚度</param>
                /// <param name="h_0">主管截面的高度</param>
                /// <param name="A_v">主管截面内平均剪切区域</param>
                /// <param name="f_y1">腹杆（i=1或2）的屈服强度</param>
                /// <param name="t_1">腹杆（i=1或2）的壁厚</param>
                /// <param name="h_1">腹杆i的高度</param>
                /// <param name="b_1">腹杆（i=1或2）的宽度</param>
                /// <param name="b_eff1">b_eff 折合有效宽度，对于i = 1时，按照 7.4.3 确定；对于i = 2时，为当翼缘翘起的宽度,见 EN 1993-1-8 7.4.2(3)</param>
                /// <param name="b_ep1">外加部分宽度 (见 EN 1993-1-8 7.4.1)</param>
                /// <param name="f_y2">腹杆（i=1或2）的屈服强度</param>
                /// <param name="t_2">腹杆（i=1或2）的壁厚</param>
                /// <param name="h_2">腹杆i的高度</param>
                /// <param name="b_2">腹杆（i=1或2）的宽度</param>
                /// <param name="b_eff2">b_eff 折合有效宽度，对于i = 1时，按照 7.4.3 确定；对于i = 2时，为当翼缘翘起的宽度,见 EN 1993-1-8 7.4.2(3)</param>
                /// <param name="b_ep2">外加部分宽度 (见 EN 1993-1-8 7.4.1)</param>
                /// <param name="beta1">直径比或者宽度比 β, 对于圆形支管定义为 d1/d0, 对于矩形支管, 对于上面的腹杆是 b1/b0, 对于下面的腹杆是 b2/b0</param>
                /// <param name="beta2">直径比或者宽度比 β, 对于圆形支管定义为 d1/d0, 对于矩形支管, 对于上面的腹杆是 b2/b0</param>
                /// <param name="eta1">高度比, 考虑腹杆和主管之间夹角影响 η = h1/dx，对于矩形支管 dx=b0，对于圆形支管，dx = d0/sin(Theta)</param>
                /// <param name="eta2">高度比, 考虑腹杆和主管之间夹角影响</param>
                /// <param name="gamma">参见 EN1993-1-8 式(7.11)</param>
                /// <param name="Theta1">主管和拉伸腹杆之间的角度</param>
                /// <param name="Theta2">主管和受压腹杆之间的角度</param>
                /// <param name="f_b">弯曲强度</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <param name="IsCircBraces">是否为圆形主管</param>
                /// <param name="N_CFF1">主管壁失效的轴力限值</param>
                /// <param name="N_CSWB1">肢杆i受拉时，主管侧壁失效的轴力限值</param>
                /// <param name="N_BF1">腹杆翼缘失效的轴力限值</param>
                /// <param name="N_PSF1">受冲剪的主管侧壁失效的轴力限值</param>
                /// <param name="N_CSF1">受压下的主管侧壁屈曲的轴力限值</param>
                /// <param name="N_CFF2">主管壁失效的轴力限值</param>
                /// <param name="N_CSWB2">肢杆i受拉时，主管侧壁失效的轴力限值</param>
                /// <param name="N_BF2">腹杆翼缘失效的轴力限值</param>
                /// <param name="N_PSF2">受冲剪的主管侧壁失效的轴力限值</param>
                /// <param name="N_CSF2">受压下的主管侧壁屈曲的轴力限值</param>
                /// <returns></returns>
                public static double Util_X_case1(double N_1_Ed, double N_2_Ed, double n, double f_y0, double t_0, double h_0, double A_v, double f_y1, double t_1, double h_1, double b_1, double b_eff1, double b_ep1, double f_y2, double t_2, double h_2, double b_2, double b_eff2,
                      double b_ep2, double beta1, double beta2, double eta1, double eta2, double gamma, double Theta1, double Theta2, double f_b, double gamma_M5, bool IsCircBraces,
                      out double N_CFF1, out double N_CSWB1, out double N_BF1, out double N_PSF1, out double N_CSF1,
                      out double N_CFF2, out double N_CSWB2, out double N_BF2, out double N_PSF2, out double N_CSF2)
                {
                    // Each brace is checked with its own beta, eta and Theta, and the other chord
                    // inputs are shared.
                    double gamma_n1 = Tables_7_10_to_7_14.k_n(n, beta1);
                    double gamma_n_12_1 = IsCircBraces ? 1.7 : 1.44;
                    N_CFF1 = gamma_n_12_1 * Table_7_11.N_CFF(gamma_n1, beta1, f_y0, t_0, Theta1, eta1, gamma_M5);
                    N_CSWB1 = (IsCircBraces ? 0.457 : 0.352) * Table_7_11.N_CWF(n, f_b, f_y0, 1, t_0, h_0, A_v, Theta1, h_1, beta1, eta1, gamma > 0, gamma_M5, out N_CSF1);
                    N_BF1 = (IsCircBraces ? 1.65 : 1.42) * Table_7_11.N_BF(f_y1, t_1, h_1, b_eff1, beta1, gamma_M5);
                    N_PSF1 = (IsCircBraces ? 0.56 : 0.38) * Table_7_11.N_PSF(f_y0, t_0, Theta1, h_1, b_ep1, beta1, gamma, gamma_M5);
                    double[] veri1 = { N_CFF1, N_CSWB1, N_BF1, N_PSF1 };
                    double N1_min = veri1.Min();
                    double gamma_n2 = Tables_7_10_to_7_14.k_n(n, beta2);
                    // For rectangular braces, brace 2 uses 1.42 where brace 1 uses 1.44, so the
                    // two sides are not scaled alike.
                    N_CFF2 = (IsCircBraces ? 1.7 : 1.42) * Table_7_11.N_CFF(gamma_n2, beta2, f_y0, t_0, Theta2, eta2, gamma_M5);
                    N_CSWB2 = (IsCircBraces ? 0.457 : 0.352) * Table_7_11.N_CWF(n, f_b, f_y0, 1, t_0, h_0, A_v, Theta2, h_2, beta2, eta2, gamma > 0, gamma_M5, out N_CSF2);
                    N_BF2 = (IsCircBraces ? 1.65 : 1.42) * Table_7_11.N_BF(f_y2, t_2, h_2, b_eff2, beta2, gamma_M5);
                    N_PSF2 = (IsCircBraces ? 0.56 : 0.38) * Table_7_11.N_PSF(f_y0, t_0, Theta2, h_2, b_ep2, beta2, gamma, gamma_M5);
                    double[] veri2 = { N_CFF2, N_CSWB2, N_BF2, N_PSF2 };
                    double N2_min = veri2.Min();
                    // The denominator is the smaller vertical component of the two governing
                    // resistances, taken as an absolute value. The numerator is signed, so
                    // opposing brace forces partly cancel. Example: 100·sin30° − 60·sin30° = 20
                    // against min(200, 150)·0.5 = 75 gives 0.27.
                    return (N_1_Ed * Math.Sin(Theta1) + N_2_Ed * Math.Sin(Theta2)) / Math.Min(Math.Abs(N1_min * Math.Sin(Theta1)), Math.Abs(N2_min * Math.Sin(Theta2)));
                }

                /// <summary>
                /// X 型节点连接抗弯承载力
                /// </summary>
                /// <param name="N_1_Ed">支管的轴向力设计值</param>
                /// <param name="k_n">是由 Formula_7_9 确定的使应力对主管承载力的影响降低的系数</param>
                /// <param name="k_g">间隙影响系数，见 EN1993-1-8 第7.3节</param>
                /// <param name="k_p">搭接影响系数，见 EN1993-1-8 第7.3节</param>
                /// <param name="f_y0">主管的屈服强度</param>
                /// <param name="t_0">主管的厚度</param>
                /// <param name="b_0">主管宽度</param>
                /// <param name="A_0">主管的面积</param>
                /// <param name="A_v">主管截面内平均剪切区域</param>
                /// <param name="g">间隙ı</param>
                /// <param name="Theta1">主管和拉伸腹杆之间的角度</param>
                /// <param name="Theta2">主管和受压腹杆之间的角度</param>
                /// <param name="f_y1">腹杆1的屈服强度</param>
                /// <param name="t_1">腹杆1的壁厚</param>
                /// <param name="b_1">腹杆1的宽度</param>
                /// <param name="h_1">腹杆1截面的高度</param>
                /// <param name="b_eff1">b_eff 折合有效宽度，按照 7.4.3 确定</param>
                /// <param name="b_ep1">外加部分宽度 (见 EN 1993-1-8 7.4.1)</param>
                /// <param name="b_2">是支管1的宽度或直径</param>
                /// <param name="h_2">是支管2截面的高度或直径</param>
                /// <param name="beta">直径比或者宽度比 β, 对于圆形支管定义为 d1/d0, 对于矩形支管, 对于上面的腹杆是 d1/b0, 对于下面的腹杆是 d2/b0</param>
                /// <param name="gamma">参见 EN1993-1-8 式(7.11)</param>
                /// <param name="N_0_Ed">作用在主管的轴向力</param>
                /// <param name="N_pl_0_Rd">作用在主管的塑性轴向承载力</param>
                /// <param name="V_0_Ed">主管的剪力设计值</param>
                /// <param name="V_0_pl_Rd">主管的塑性剪切阻力的设计值</param>
                /// <param name="gamma_M5">分项系数，参见 EN1993-1-8 附录 B</param>
                /// <param name="IsCircBraces">是否为圆形主管</param>
                /// <param name="N_CFF">主管壁失效的轴力限值</param>
                /// <param name="N_CSF_i">肢杆i受拉时，主管侧壁失效的轴力限值</param>
                /// <param name="N_BF">腹杆翼缘失效的轴力限值</param>
                /// <param name="N_PSF">受冲剪的主管侧壁失效的轴力限值</param>
                /// <returns></returns>
                public static double Util_X_case2_util1(double N_1_Ed, double k_n, double k_g, double k_p, double f_y0, double t_0, double b_0, double A_0, double A_v, double g, double Theta1, double Theta2,
                    double f_y1, double t_1, double b_1, double h_1, double b_eff1, double b_ep1, double b_2, double h_2, double beta, double gamma, double N_0_Ed, double N_pl_0_Rd, double V_0_Ed, double V_0_pl_Rd,
                    double gamma_M5, bool IsCircBraces,
                    out double N_CFF, out double N_CSF_i, out double N_BF, out double N_PSF)
                {
                    // Unlike the other X checks, this gamma_n is a fixed constant, 1.7 or 1.5, and
                    // is not derived from the stress ratio. Several inputs, such as k_g, k_p, A_0,
                    // g, Theta2, N_0_Ed and the shear terms, do not enter the result.
                    double gamma_n = IsCircBraces ? 1.7 : 1.5;
                    N_CFF = gamma_n * Table_7_12.N_CFF(k_n, f_y0, t_0, gamma, Theta1, b_1, b_2, h_1, h_2, b_0, gamma_M5);
                    // The side-wall limit here depends only on A_v and Theta1 through Formula_7_3,
                    // with no web height involved.
                    N_CSF_i = (IsCircBraces ? 0.457 : 0.352) * Table_7_12.N_CSF_i(f_y0, A_v, Theta1, gamma_M5);
                    N_BF = (IsCircBraces ? 1.65 : 1.42) * Table_7_12.N_BF(f_y1, t_1, h_1, b_1, b_eff1, gamma_M5);
                    N_PSF = (IsCircBraces ? 0.56 : 0.38) * Table_7_12.N_PSF(f_y0, t_0, Theta1, h_1, b_1, b_ep1, beta, gamma, gamma_M5);
                    double[] veri = { N_CFF, N_CSF_i, N_BF, N_PSF };
                    double N_min = veri.Min();
                    // Only brace 1's force is checked, against the smallest of its four scaled
                    // resistances.
                    return N_1_Ed / N_min;
                }
            }
        }
    }
}
