/*
 * Computes weld and bolt-row quantities for a joint calculation, with three static methods that
 * share no state. Calculation_weld turns moment, axial and shear forces into the larger of two
 * strength ratios. InitializeBoltRows builds every row and sets what each side adjoins by its
 * position. ComputeScaledProfile gives a reduced per-row value that is floored at zero.
 */
using System;
using System.Linq;

using static RALDATIA.Eurocode.ECModel;

namespace COP.Calculation {
    public partial class CCalc_EP_RHS:CCalc_FrameJoint {

        public static double Calculation_weld(double M,
                                                double N,
                                                double V,
                                                double h_0,
                                                double b_0,
                                                double t_0,
                                                double r_o,
                                                double gamma_m2,
                                                double beta_w,
                                                double f_u_b,
                                                double f_u_pl) {

            // Absolute values are taken, so the sign of a load never changes the result.
            double    MM = Math.Abs(M),
                        NN = Math.Abs(N),
                        VV = Math.Abs(V),
                        condition;
            double    aa, ba, cw;
            double    finalVal;

            // Axial force is spread over (h_0 - r_o) + (b_0 - r_o) and moment over (h_0 - r_o),
            // both scaled by 1/(2√2); with N=100, M=0, h_0=200, b_0=100 and r_o=10 this gives
            // 100/280·0.354 ≈ 0.126.
            aa = 1 / (2 * Math.Sqrt(2)) * (NN / (h_0 - 1 * r_o + (b_0 - 1 * r_o)) + MM / (1 * (h_0 - 1 * r_o) / 1));
            ba = aa;
            // If h_0 equals r_o, these divisors become zero.
            cw = VV / (1 * (h_0 - 1 * r_o));

            // Combines the normal and shear terms, with ba weighted like the shear term, and
            // divides by the smaller of the two ultimate strengths, so the weaker material
            // governs.
            condition = Math.Sqrt(aa * aa + 3 * (ba * ba + cw * cw)) * beta_w * gamma_m2 / Math.Min(f_u_b, f_u_pl);

            // Overwrites aa with a second ratio that uses a 0.9 factor; it must come after the
            // condition line, which needs the unscaled aa.
            aa = 1 / (2 * Math.Sqrt(2)) * (NN / (h_0 - 1 * r_o + (b_0 - 1 * r_o)) + MM / (1 * (h_0 - 1 * r_o) / 1)) * gamma_m2 / (0.9 * Math.Min(f_u_b, f_u_pl));

            double[] val = new double[3];
            val[0] = 0;
            val[1] = condition;
            val[2] = aa;

            // The extra zero entry keeps the returned value from going below zero.
            finalVal = val.Max();
            return finalVal;
        }

        /// <summary>
        /// The caller must size rows beforehand, because every element is replaced. The first row's
        /// left side adjoins the edge and each later row's left side adjoins a bolt. The last row's
        /// right side adjoins the edge and each earlier row's right side adjoins a bolt, so a
        /// single row gets edge settings on both sides. When is_letter is set, edge sides also get
        /// corner-bolt settings.
        /// </summary>
        private static void InitializeBoltRows(ref CBoltRow[] rows,
                                            bool is_letter,
                                            double shift_right,
                                            double top_edgeDistance,
                                            double H_w_3, double H_w_4,
                                            double rowSpaceing,
                                            double sectionHeigth,
                                            double sectionWidth,
                                            bool withEndInfo) {

            for (int i = 0, l = rows.Length; i < l; i++) {
                rows[i] = new CBoltRow(l);
                if (withEndInfo) {
                    var endInfo = rows[i].fAdjacentTo_Right;
                }
                if (i == 0) {
                    // Top row (1)
                    rows[i].Set_AdjacentType_Left_ToEdgeRHS(top_edgeDistance, H_w_4, sectionHeigth);
                    if (is_letter) {
                        rows[i].Set_AdjacentType_Left_ToCornerBoltRHS(shift_right, top_edgeDistance, H_w_3, H_w_4, rowSpaceing);
                    }
                    // Bottom row (n)
                    if (l > 1) {
                        rows[i].Set_AdjacentType_Right_ToBoltRHS(top_edgeDistance, sectionWidth, H_w_4);
                    } else {
                        // Only one row exists.
                        rows[i].Set_AdjacentType_Right_ToEdgeRHS(top_edgeDistance, H_w_3, H_w_4, rowSpaceing, sectionHeigth);
                        if (is_letter) {
                            rows[i].Set_AdjacentType_Right_ToCornerBoltRHS(shift_right, top_edgeDistance, H_w_3, H_w_4, rowSpaceing);
                        }
                    }
                } else if (i > 0) {
                    // Other rows (1 - n)
                    rows[i].Set_AdjacentType_Left_ToBoltRHS(top_edgeDistance, sectionWidth, H_w_4);

                    // Bottom row (n)
                    if (i == l - 1) {
                        rows[i].Set_AdjacentType_Right_ToEdgeRHS(top_edgeDistance, H_w_3, H_w_4, rowSpaceing, sectionHeigth);
                        if (is_letter) {
                            rows[i].Set_AdjacentType_Right_ToCornerBoltRHS(shift_right, top_edgeDistance, H_w_3, H_w_4, rowSpaceing);
                        }
                    } else {
                        rows[i].Set_AdjacentType_Right_ToBoltRHS(top_edgeDistance, sectionWidth, H_w_4);
                    }
                }
            }
        }

        private static double[] ComputeScaledProfile(int joint_rowCount,
                                            int rows_num,
                                            double[] rowHeigth,
                                            double n_t,
                                            double f_y){

            double[] m_Rd = new double[joint_rowCount];

            for (int i = 0; i < joint_rowCount; i++) {
                // With rowHeigth=20, rows_num=2, n_t=10 and f_y=250, this gives (1 -
                // 20/2/20)·2·250 = 250. rowHeigth needs at least joint_rowCount entries.
                m_Rd[i] = Math.Max(0, 1 - rowHeigth[i] / rows_num / (2 * n_t)) * rows_num * f_y;
            }

            return m_Rd;
        }
    }
}
