/*
 * Computes effective T-stub lengths for the end of a bolt group and for a cleat, and wraps a
 * fuller T-stub resistance calculation with fixed options. Each length method builds several
 * candidate lengths from the geometry and takes minima for End 2 and End 1. It returns the larger
 * of the two and passes both back through out parameters. When a results collection is supplied,
 * every candidate and chosen value is recorded there as a length. The collection is optional, and
 * a null value skips recording only.
 */
using System;
using System.Linq;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        /// <summary>
        /// Works in whatever length unit the caller uses; the 1.25 limit on e_1 is compared in that
        /// unit. Example with m=30, e=40, e_1=50, p=70: nc=190, cp≈227.08, nc_0=120, nc_1=93.75, so
        /// L_eff_2=93.75, L_eff_1=min(190, 93.75)=93.75 and the result is 93.75.
        /// </summary>
        public static double Get_L_eff_GroupEnd(double m, double e, double e_1, double p, out double L_eff_1, out double L_eff_2, CCalcRess aCalcRess)
        {            
            //Loss of prying force at ends
            double L_eff_nc = 4 * m + p;
            // When e_1 is 1.25 or less, cp equals nc, so the End 1 minimum below reduces to nc.
            double L_eff_cp = e_1 > 1.25 ? Math.PI * e_1 + p : L_eff_nc;
            double L_eff_nc_0 = 2 * m + 0.625 * e + 0.5 * p;
            // The same e_1 threshold applies here. Below it, both End 2 candidates are equal, and
            // the Min reduces to L_eff_nc_0.
            double L_eff_nc_1 = e_1 > 1.25 ? e_1 + 0.625 * p : L_eff_nc_0;
            //End 2
            L_eff_2 = Math.Min(L_eff_nc_0, L_eff_nc_1);
            //End 1
            double L_eff_2_0 = Math.Min(L_eff_nc, L_eff_cp);
            // Capping End 1 by L_eff_2 makes L_eff_1 never exceed L_eff_2, so the following Max
            // always returns L_eff_2.
            L_eff_1 = Math.Min(L_eff_2_0, L_eff_2);
            //End 1&2 combined
            double L_eff = Math.Max(L_eff_1, L_eff_2);

            //Calc results
            if (aCalcRess!= null)
            {
                //Bolt end
                CCalcRes result_L_eff_nc = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11298), StringTable.GetChar(11319), L_eff_nc, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11360), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                // Each call passes one value with a Dim_Length unit to the same collection. The
                // four candidates are recorded first, then the chosen End 1, End 2 and combined
                // lengths.
                CCalcRes result_L_eff_cp = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11464), StringTable.GetChar(11485), L_eff_cp, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11526), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff_nc_0 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11575), StringTable.GetChar(11596), L_eff_nc_0, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11637), StringTable.GetChar(11409), StringTable.GetChar(7088))); 
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11686), StringTable.GetChar(11707), L_eff_nc_1, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11748), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                //User resolution
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11797), StringTable.GetChar(11812), L_eff_1, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11847), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11890), StringTable.GetChar(11905), L_eff_2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11940), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11983), StringTable.GetChar(11994), L_eff, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12025), StringTable.GetChar(11409), StringTable.GetChar(7088)));
            }

            // Returned whether or not results were recorded, since recording has no effect on the
            // computed values.
            return L_eff;
        }
        /// <summary>
        /// When Gap exceeds 1.26 t_cl, every candidate collapses to e + w/2, so L_eff_1, L_eff_2
        /// and the result are all that value, e.g. e=40 and w=100 give 90. Otherwise, with e=40,
        /// m_x=30, e_x=35 and w=100: nc=120, cp≈288.50, nc_0=170, nc_1=163.75, nc_2=121.875, pk=360
        /// and nc_3=131.875. End 2 is then 121.875, End 1 is 120, and the result is 121.875.
        /// </summary>
        public static double Get_L_eff_Cleat(double e, double m_x, double e_x, double w, double Gap, double t_cl, out double L_eff_1, out double L_eff_2, CCalcRess aCalcRess)
        {            
            //Loss of prying force at ends
            double L_eff_nc = Gap > 1.26 * t_cl ? e + w / 2 : 4 * m_x;
            // The same Gap test is repeated on each candidate, so changing the 1.26 factor means
            // editing all seven lines consistently.
            double L_eff_cp = Gap > 1.26 * t_cl ? e + w / 2 : 2 * Math.PI * m_x + w;
            double L_eff_nc_0 = Gap > 1.26 * t_cl ? e + w / 2 : 4 * m_x + 1.25 * e;
            double L_eff_nc_1 = Gap > 1.26 * t_cl ? e + w / 2 : 4 * m_x + 1.25 * e_x;
            double L_eff_nc_2 = Gap > 1.26 * t_cl ? e + w / 2 : e + 2 * m_x + 0.625 * e_x;
            double L_eff_pk = Gap > 1.26 * t_cl ? e + w / 2 : 2 * (e + w + e);
            //1&2 combined
            double L_eff_nc_3 = Gap > 1.26 * t_cl ? e + w / 2 : 0.5 * w + 2 * m_x + 0.625 * e_x;

            //For Cleat T-Stub End 2
            double[] L_eff_2_V = new Double[4] { L_eff_nc_1, L_eff_nc_2, L_eff_pk, L_eff_nc_3 };
            // End 2 takes its minimum over the nc_1, nc_2, pk and nc_3 candidates only.
            L_eff_2 = L_eff_2_V.Min();
            //For Cleat T-Stub End 1
            double[] L_eff_1_V = new Double[4] { L_eff_nc, L_eff_cp, L_eff_nc_0, L_eff_2 };
            // L_eff_2 is one of End 1's candidates, so L_eff_1 is never larger than L_eff_2, and
            // the combined Max below equals L_eff_2.
            L_eff_1 = L_eff_1_V.Min();            
            //Combined
            double L_eff = Math.Max(L_eff_1, L_eff_2);

            //Calc results
            if (aCalcRess != null)
            {
                // All seven candidates are recorded, each as a length, followed by the chosen End
                // 1, End 2 and combined values, in the same order as in Get_L_eff_GroupEnd.
                CCalcRes result_L_eff_nc = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11298), StringTable.GetChar(11319), L_eff_nc, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11360), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff_cp = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11464), StringTable.GetChar(11485), L_eff_cp, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11526), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff_nc_0 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12064), StringTable.GetChar(12085), L_eff_nc_0, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12126), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff_nc_1 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11575), StringTable.GetChar(11596), L_eff_nc_1, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11637), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11686), StringTable.GetChar(11707), L_eff_nc_2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11748), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff_pk = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12175), StringTable.GetChar(12196), L_eff_pk, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12237), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff_nc_3 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12286), StringTable.GetChar(12307), L_eff_nc_3, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12348), StringTable.GetChar(11409), StringTable.GetChar(7088)));

                //User resolution
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11797), StringTable.GetChar(11812), L_eff_1, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11847), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11890), StringTable.GetChar(11905), L_eff_2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11940), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                CCalcRes result_L_eff = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11983), StringTable.GetChar(11994), L_eff, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12025), StringTable.GetChar(11409), StringTable.GetChar(7088)));
            }


            // The out values L_eff_1 and L_eff_2 are already set by this point regardless of the
            // Gap branch.
            return L_eff;
        }
        /// <summary>
        /// Shorter overload that forwards the plate, bolt and length data unchanged to the fuller
        /// Get_F_TStub_Rd and returns its resistance. Callers cannot see which failure mode
        /// governed.
        /// </summary>
        public static double Get_F_TStub_Rd(double m, double e_min, double L_eff_1, double L_eff_2, double t_f, double f_y, double Gamma_M0, int N_Bolt, double A_s_Bolt, double F_t_Rd_Bolt, double L_b_Bolt, CCalcRess aCalcRess)
        {
            // Needed only as the out target of the forwarded call; its value is never read
            // afterwards.
            int mode;

            // Preset options: the 2 passed as p2, no washer (d_w = 0, so e_w = 0), bolt tension
            // resistance scaled to 0.8 of F_t_Rd_Bolt, and the fixed flags true and false. The
            // failure mode is discarded.
            return Get_F_TStub_Rd(m, e_min, 2, L_eff_1, L_eff_2, t_f, f_y, Gamma_M0, N_Bolt, A_s_Bolt, 0.0, 0.8 * F_t_Rd_Bolt, L_b_Bolt, true, false, out mode, aCalcRess);
        }
    }
}
