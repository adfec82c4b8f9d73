/*
 * Builds a scaled force distribution over the rows of a shear panel and derives load factors, the
 * panel's peak shear and an initial stiffness from it. The constructor merges right-side forces
 * and shifted left-side forces into one table keyed by z coordinate. It then gives each row a
 * compression value and a tension value by summing every row with a greater z, and throws if the
 * first row misses the expected column shear by more than 10. The other instance methods only read
 * those two tables, and loadfactors_converged compares two successive results of Get_load_factors.
 */
using RALDATIA.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    public class CCalcHelper_ShearPanel
    {
        //CEN TS:§6.2.5.7
        // shear panel equilibrium:
        //-> βM_j_Ed,l/h   +   V_j_c2_Ed * h_c   -   V_j_c1_Ed * h_c   -   V_wp_Ed * h_wp  = 0
        //-> βM_j_Ed,l/h   +   V_j_c2_Ed * h_c   -   V_j_c1_Ed * h_c   -   (F_1R + F_2R + β*F_1L + β*F_2L) * h_wp   = 0
        //while tension ± compression , if left side =zero, corresponding right side force has no influenze
        //lever arm ratios να für right side: h/h_wp -> z/z_ref (= lambda_R) & left side: h/h_wp -> z/z_ref (= lambda_l)
        //lambda_max / lambda left: scale factor for compression & tension on the right side either with same lambda_r or lambda_l

        private Dictionary<double, double> Row_Z_Coords, Row_Lambdas_Compression, Row_Lambdas_Tension;

        public CCalcHelper_ShearPanel(Dictionary<double, double> Forces_R, Dictionary<double, double> Forces_L, double delta_z_ref, double lambda_R, double lambda_L, double lambda_max, double V_j_c1_Ed, double V_j_c2_Ed)
        {
            Row_Z_Coords = new Dictionary<double, double>();
            foreach (var CRow in Forces_R)
            {
                // Divides each force by its side's lever-arm ratio and multiplies it by
                // lambda_max; for example, force 5 with lambda_R 1 and lambda_max 2 gives 10.
                double scale_factor_R = CRow.Value / lambda_R * lambda_max;
                Row_Z_Coords.Add(CRow.Key, scale_factor_R);
            }

            if (Forces_L != null)
            {
                foreach (var CRow in Forces_L)
                {
                    double scale_factor_L = CRow.Value / lambda_L * lambda_max;
                    // Left rows are shifted by delta_z_ref into the right side's coordinates. A
                    // row that lands on an existing z is added to that row instead of creating a
                    // duplicate key, and exact double equality decides whether it matches.
                    if (Row_Z_Coords.Keys.Contains(CRow.Key + delta_z_ref))
                        Row_Z_Coords[CRow.Key + delta_z_ref] += scale_factor_L;
                    else
                        Row_Z_Coords.Add(CRow.Key + delta_z_ref, scale_factor_L);
                }
            }

            Row_Lambdas_Compression = new Dictionary<double, double>();
            Row_Lambdas_Tension = new Dictionary<double, double>();

            foreach (var Forces_R_Row in Row_Z_Coords)
            {
                var KeyRow = Forces_R_Row;

                List<double> Negative_Tension_Forces = new List<double>();
                Row_Z_Coords.Where(coords => coords.Key > KeyRow.Key).ToList().ForEach(coords => Negative_Tension_Forces.Add(coords.Value));
                // With rows {10:10, 0:6}, V_j_c2_Ed 1 and lambda_max 2, row 10 gets compression -2
                // and tension 8, and row 0 gets compression -2+10=8 and tension 14.
                double lambda_compression = (-V_j_c2_Ed * lambda_max + Negative_Tension_Forces.Sum());
                double lambda_tension = lambda_compression + KeyRow.Value;

                Row_Lambdas_Compression.Add(KeyRow.Key, lambda_compression);
                Row_Lambdas_Tension.Add(KeyRow.Key, lambda_tension);
            }

            double v_wp_tolerance = 10.0;
            // Checks the tension of the first key in enumeration order against V_j_c1_Ed scaled by
            // lambda_max. If the table is empty, First throws instead.
            if (Math.Abs(Row_Lambdas_Tension[Row_Lambdas_Tension.Keys.First()] - V_j_c1_Ed * lambda_max) > v_wp_tolerance)
            {
                throw new Exception("Error while adapting lambdas: The difference between vwp_ed_max and v_wp_ed_min is too big (>10kN).");
            }
        }

        //scale factors for internad force distribution, CEN TS, 6.2.5.7 (9)
        public List<Tuple<double, double, double>> Get_load_factors(List<CComponentRow> ComponentRows, double z_ref)
        {
            double max_v_t_vwp = Row_Lambdas_Compression.Max(l => Math.Abs(l.Value));
            // The largest magnitude over both tables normalises every factor below.
            double v_wp_ed_max = Math.Max(max_v_t_vwp, Row_Lambdas_Tension.Max(l => Math.Abs(l.Value)));
            List<Tuple<double, double, double>> fi_m = new List<Tuple<double, double, double>>();

            foreach (CComponentRow CRow in ComponentRows)
            {
                double z_coord = CRow.zred + z_ref;
                // The lookup only works when zred + z_ref equals a stored key exactly. Rows that
                // are not found get the fallback factor 0.5.
                double fi = Row_Lambdas_Compression.ContainsKey(z_coord) ? Math.Max(Math.Abs(Row_Lambdas_Compression[z_coord]), Math.Abs(Row_Lambdas_Tension[z_coord])) / v_wp_ed_max : 0.5;
                double fi_mt = Math.Abs(CRow.Tensile_ForceX_Max) / v_wp_ed_max;
                // Each tuple holds zred, the shear-distribution factor and the tensile factor.
                // loadfactors_converged matches rows on zred.
                fi_m.Add(new Tuple<double, double, double>(CRow.zred, fi, fi_mt));
            }

            return fi_m;
        }

        //CEN/TS 0.4.4:§6.2.5.7
        public double Get_V_wp_Ed_max(double lambda_max)
        {
            // Takes the same peak as Get_load_factors and divides it by lambda_max to undo the
            // constructor's scaling.
            return (new List<double>
            {
                Row_Lambdas_Compression.Max(l=>Math.Abs(l.Value)),
                Row_Lambdas_Tension.Max(l=>Math.Abs(l.Value))
            }).Max() / lambda_max;
        }

        /// <summary>
        /// CEN TS 1993 1-8:2014-11:§6.2.5.1 (12)
        /// </summary>
        public double Get_S_sp_ini(double K, double M, bool IsRightSide = true)
        {
            double s_sp = 0.0;            
            
            #region Calc S_sp, ini

            List<double> components_Z_coords = Row_Lambdas_Tension.Keys.ToList();
            List<double> Forces = new List<double>();
            components_Z_coords.ForEach(z => Forces.Add(Row_Lambdas_Tension[z]));
            // The height is the first key minus the last key in enumeration order.
            double beam_height = components_Z_coords.First() - components_Z_coords.Last();


            double N_j_Ed = 0.0;
            // Each row's force is weighted by the z gap to the next row, so the last row's force
            // is never used. For example, keys 10 and 0 with forces 8 and 14 and K 2 give N_j_Ed
            // 40 and z_sp 4.
            for (int iComp = 0; iComp < components_Z_coords.Count - 1; iComp++)
            {
                double F_i_rd = Forces[iComp];
                N_j_Ed += F_i_rd / K * (components_Z_coords[iComp] - components_Z_coords[iComp + 1]);
            }

            double z_sp = N_j_Ed / beam_height;
            #endregion

            #region Calc s_sp, ini
            double z0 = IsRightSide ? 1.0 : -1.0;
            s_sp = z0 * M / z_sp;
            // The negated test also catches NaN, so any zero, negative or NaN result falls back to
            // 1.0. With M 20 and z_sp 4, the right side gives 5, while the left side gives -5 and
            // therefore 1.0.
            if (!(s_sp > 0))
                s_sp = 1.0;
            #endregion

            return s_sp;
        }

        /// <summary>
        /// Returns TRUE if every lambda is close enough and false otherwise
        /// </summary>
        /// <param name="factors_old"></param>
        /// <param name="factors_new"></param>
        /// <returns></returns>
        public static bool loadfactors_converged(List<Tuple<double, double, double>> factors_old, List<Tuple<double, double, double>> factors_new)
        {
            double Convergence = 0.05; //5% maximum difference

            foreach (Tuple<double, double, double> factors_k in factors_new)
            {
                //find matching lambda
                Tuple<double, double, double> factors_old_k = factors_old.Find(l => l.Item1 == factors_k.Item1);

                // Each new row needs an old row with the same zred, otherwise Find returns null
                // and this access throws. The ratio of the two factors is passed through a
                // decreasing function before the comparison; for example, a ratio of 0 gives about
                // 0.0025.
                double value_old = 1e-3 / (1e-6 + 0.4 + Math.Pow((factors_old_k.Item2 / factors_old_k.Item3) * 0.8, 0.6));
                double value_new = 1e-3 / (1e-6 + 0.4 + Math.Pow((factors_k.Item2 / factors_k.Item3) * 0.8, 0.6));

                // Returns false at the first row whose relative change exceeds 5%. An empty new
                // list counts as converged.
                if (Math.Abs((value_old - value_new)) / Math.Abs(value_old) > Convergence)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
