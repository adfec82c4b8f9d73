using System;
using RALDATIA;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8 
    {
        /// <summary>
        /// Effective length for a stiffener subject to the yield line pattern of column web in compression 
        /// - An external row below a stiffener adjacent to a beam in flexion({6.2.6.4(1)})
        /// </summary>
        /// <param name="m">Value for column flange [mm]</param>
        /// <param name="e">Edge distance [mm]</param>
        /// <param name="m_x">Value for column flange and column web [mm]</param>
        /// <param name="e_x">Edge distance measured from the radius of a rolled section [mm]</param>
        /// <param name="w">Distance between two adjacent bolts [mm]</param>
        /// <param name="L_eff_1">1st effective length adopted for pattern yield line</param>
        /// <param name="L_eff_2">2nd effective length adopted for pattern yield line</param>
        /// <param name="aCalcRess">List of detailed results used if user wants to check a detailed result, null if not.</param>
        /// <returns>Effective length [mm]</returns>
        public static double Get_L_eff_ExtRow(double m, double e, double m_x, double e_x, double w, out double L_eff_1, out double L_eff_2, 
            CCalcRess aCalcRess)
        {

            // This is the circular pattern around the bolt, using m_x and not m. Example: m_x = 30
            // gives about 188.5 mm.
            double L_eff_cp = 2.0 * Math.PI * m_x;
            double L_eff_cp2 = NumericConstants.GetDouble(5972) * m_x + w;
            double L_eff_cp3 = NumericConstants.GetDouble(5980) * m_x + NumericConstants.GetDouble(5988) * e;
            double L_eff_nc_x = 4.0 * m_x + NumericConstants.GetDouble(6004) * e_x;
            double L_eff_nc_ly = e + 2.0 * m_x + NumericConstants.GetDouble(6020) * e_x;
            // This reduces to e + w/2. Example: e = 40, w = 100 gives 90 mm.
            double L_eff_nc_p = 0.5 * (e + w + e);
            double L_eff_nc_q = 0.5 * w + 2.0 * m_x + NumericConstants.GetDouble(6052) * e_x;
            // L_eff_2 is the smallest of the four non-circular patterns (side, edge, pair and
            // group), so any one of them alone can govern.
            L_eff_2 = Math.Min(L_eff_nc_x, Math.Min(L_eff_nc_ly, Math.Min(L_eff_nc_p, L_eff_nc_q)));

            // L_eff_2 is one of the candidates here, so L_eff_1 is never larger than L_eff_2. Both
            // values go back to the caller through the out parameters.
            L_eff_1 = Math.Min(L_eff_cp, Math.Min(L_eff_cp2, Math.Min(L_eff_cp3, L_eff_2)));
            double L_eff = SingletonHolder0012.Max(L_eff_1, L_eff_2);

            // The detailed log is written only when a list is supplied. The returned value and the
            // out values are the same either way. The log is written after every value is
            // computed, so it records the final numbers.
            if (aCalcRess != null)
            {
                CCalcRes aCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11298), StringTable.GetChar(11319),
                    L_eff_cp, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11360), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11464), StringTable.GetChar(11485),
                    L_eff_cp2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11526), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12064), StringTable.GetChar(12085),
                    L_eff_cp3, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12126), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11575), StringTable.GetChar(11596),
                    L_eff_nc_x, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11637), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11686), StringTable.GetChar(11707),
                    L_eff_nc_ly, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11748), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12175), StringTable.GetChar(12196),
                    L_eff_nc_p, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12237), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12286), StringTable.GetChar(12307),
                    L_eff_nc_q, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12348), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11797), StringTable.GetChar(11812),
                    L_eff_1, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11847), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11890), StringTable.GetChar(11905),
                    L_eff_2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11940), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11983), StringTable.GetChar(11994),
                    L_eff, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12025), StringTable.GetChar(11409), StringTable.GetChar(7088)));
            }

            return L_eff;
        }


        /// <summary>
        /// Effective length for a stiffener subject to the yield line pattern of column web in compression 
        /// - An external row below a stiffener adjacent to the tension flange of a beam or a cap plate ({6.2.6.5(1)}) 
        ///     and for an internal row of fasteners (also bolt-row together with other bolt-rows) ({6.2.6.5(2)})
        /// </summary>
        /// <param name="m">Value for column flange [mm]</param>
        /// <param name="e">Edge distance [mm]</param>
        /// <param name="m_2">Value for column flange and column web for the second bolt row [mm]</param>
        /// <param name="p">Bolt spacing between 2 rows [mm]</param>
        /// <param name="L_eff_1">1st effective length adopted for pattern yield line</param>
        /// <param name="L_eff_2">2nd effective length adopted for pattern yield line</param>
        /// <param name="aCalcRess">List of detailed results used if user wants to check a detailed result, null if not.</param>
        /// <returns>Effective length [mm]</returns>
        public static double Get_L_eff_GroupStiff(double m, double e, double m_2, double p, out double L_eff_1, out double L_eff_2, 
            CCalcRess aCalcRess)
        {
            // The factor depends on m, m_2 and e. It is multiplied by m below, so changing its
            // meaning changes L_eff_2 directly.
            double L_eff_nc = InterpolateCachedFactor(m, m_2, e);
            // This is the circular pattern widened by one pitch for the grouped row. Example: m =
            // 30, p = 80 gives about 268.5 mm.
            double L_eff_cp = 2.0 * Math.PI * m + p;

            // This combines the interpolated factor, scaled by m, with twice the pitch. It then
            // removes the single-row end allowance 2m + 0.625e. Example: p = 80, factor 6, m = 30,
            // e = 40 gives 160 + 180 - 85 = 255 mm.
            L_eff_2 = 2 * p + L_eff_nc * m - (2 * m + 0.625 * e);

            // L_eff_2 is one of the candidates, so L_eff_1 is never larger than L_eff_2.
            L_eff_1 = Math.Min(L_eff_cp, L_eff_2);
            double L_eff = SingletonHolder0012.Max(L_eff_1, L_eff_2);

            if (aCalcRess != null)
            {
                // Entries are appended in the order the values were derived, all in millimetres.
                CCalcRes aCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11186), StringTable.GetChar(11197),
                    L_eff_nc, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11218), StringTable.GetChar(11257), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11298), StringTable.GetChar(11319),
                    L_eff_cp, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11360), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11575), StringTable.GetChar(11596),
                    L_eff_2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11637), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11797), StringTable.GetChar(11812),
                    L_eff_1, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11847), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11890), StringTable.GetChar(11905),
                    L_eff_2, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(11940), StringTable.GetChar(11409), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11983), StringTable.GetChar(11994),
                    L_eff, ServiceHolder100.Create(EUnit.Dim_Length), StringTable.GetChar(12025), StringTable.GetChar(11409), StringTable.GetChar(7088)));
            }

            return L_eff;
        }
    }
}
