/*
 * Supplies the lever arm, the effective width and in-plane moment resistances for web and
 * branch-to-flange checks. h_z and p_eff are plain helpers whose results a caller can pass into
 * M_ip_1_Rd_BF.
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
            public static class Table_7_22
            {
                public static double h_z(double h_1,double t_1)
                {
                    return h_1 - t_1;
                }

                public static double p_eff(double f_y0,
                                                double t_f,
                                                double t_w,
                                                double r,
                                                double f_yi,
                                                double t_i,
                                                double b_i)
                {
                    // Takes the smaller of the web spread (web thickness, two root-radius
                    // projections, and a flange term scaled by the yield ratio) and the branch
                    // width less four wall thicknesses. Example: t_w = 8, r = 10, t_f = 12, equal
                    // yields, b_i = 150 and t_i = 6 give min(8 + 28.28 + 24, 126) = 60.28.
                    return Math.Min(t_w + 2 * Math.Sqrt(2.0) * r + 2 * t_f * f_y0 / f_yi,
                                     b_i - 4 * t_i);
                }

                public static double M_ip_1_Rd_CWF(double f_y0, 
                                                        double t_w, double b_w,
                                                        double h_1,double t_1,
                                                        double gamma_M5)
                {
                    // The lever arm h_1 - t_1 is written out here, the same value h_z returns.
                    return 0.5 * f_y0 * t_w * b_w * (h_1 - t_1) / gamma_M5;
                }

                public static double M_ip_1_Rd_BF(double f_y1,
                                                       double t_1,
                                                       double p_eff,
                                                       double h_z,
                                                       double gamma_M5)
                {
                    return f_y1 * t_1 * p_eff * h_z/gamma_M5;
                }
            }
        }
    }
}
