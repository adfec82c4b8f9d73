/*
 * Builds and queries a closed chain of resistance points (N_Rd, M_Rd) for a set of component rows,
 * then turns the forces of a chosen point into per-level shear-panel values. M_N_CurvePoints
 * sweeps a trial level across the rows, first for Hog and then for Sag, to produce the chain.
 * Get_M_N_Result walks that chain as a loop and uses Check_alphas, Get_lambda_k and Interpolate to
 * build a point at a requested angle. Interpolate writes ast on the CComponentRow objects
 * themselves, so those rows, shared with the callers' lists, change on every attempt. The
 * dictionary from Get_Forces_ShearPanel is what Get_V_wp_Ed takes, and the output of Get_V_wp_Ed
 * is the lookup that Get_beta_Values needs.
 */
using RALDATIA.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    public static class CCalcHelper_General
    {
        /// <summary>
        /// Inserts or overwrites, so a repeated id keeps only the last value instead of throwing as
        /// Add alone would.
        /// </summary>
        public static void SetDict(Dictionary<int, double> X, int id, double value)
        {
            if (X.ContainsKey(id))
            {
                X[id] = value;
            }
            else
            {
                X.Add(id, value);
            }
        }

        /// <summary>
        /// Two exact inputs are answered directly: M == 1 with N == 0 gives 0, and M == -1 with N
        /// &lt; 0 gives 180. M == 1 with any other N, and M == -1 with N &gt;= 0, fall through to
        /// CMath.Atan2(M, N).
        /// </summary>
        public static double Get_M_N_alpha(double M, double N)
        {
            if (M == 1.0)
            {
                if (N == 0.0)
                {
                    return 0;
                }
            }
            else if (M == -1.0 && N < 0.0)
            {
                return 180;
            }
            double alpha = CMath.Atan2(M, N);
            // Only results for negative M are shifted up by 360, so they come after those for
            // positive M.
            if (M < 0.0)
            {
                alpha = 360 + alpha;
            }
            return alpha;
        }

        /// <summary>
        /// Tests whether alpha lies in the half-open range from Point_j.alpha up to, but not
        /// including, Point_k.alpha.
        /// </summary>
        public static bool Check_alphas(CCalcHelper_M_N_ResultPoint Point_j, CCalcHelper_M_N_ResultPoint Point_k, double alpha)
        {
            double alpha_j = Point_j.alpha;
            double alpha_k = Point_k.alpha;
            // A reversed range is unwrapped only when both points have N_Rd > 0 and M_Rd < 0.
            // Trace with alpha_j = 350 and alpha_k = 10: alpha = 355 gives alpha_k = 370 and
            // alpha_j = -10, which is a hit; alpha = 5 gives alpha_j = -10, also a hit; alpha =
            // 180 changes nothing and fails. Any other reversed pair always returns false.
            if (alpha_k < alpha_j)
            {
                if (Point_j.N_Rd > 0.0)
                {
                    if (Point_j.M_Rd < 0.0)
                    {
                        if (Point_k.N_Rd > 0.0)
                        {
                            if (Point_k.M_Rd < 0.0)
                            {
                                if (alpha >= alpha_j)
                                {
                                    alpha_k += 360.0;
                                }
                                if (alpha < alpha_k)
                                {
                                    alpha_j -= 360.0;
                                }
                            }
                        }
                    }
                }
            }
            bool flag = false;
            // Because the lower end is inclusive, an alpha sitting exactly on a shared point
            // matches only the segment that starts there.
            if (alpha_j <= alpha)
            {
                return alpha < alpha_k;
            }
            return flag;
        }

        /// <summary>
        /// Returns the fraction of the way from j to k at which the segment j–k meets the line N =
        /// M·tan(alpha); the M coordinate of that meeting point is held in lambda.
        /// </summary>
        public static double Get_lambda_k(CCalcHelper_M_N_ResultPoint Point_j, CCalcHelper_M_N_ResultPoint Point_k, double alpha)
        {
            double N_j = Point_j.N_Rd;
            double M_j = Point_j.M_Rd;
            double N_k = Point_k.N_Rd;
            double M_k = Point_k.M_Rd;
            // When N_k equals N_j this division gives infinity or NaN without throwing; that value
            // is not used in the branch taken for equal N.
            double steigung = (M_k - M_j) / (N_k - N_j);
            double lambda;
            if (N_k == N_j)
            {
                lambda = N_k / CMath.Tan(alpha);
            }
            else
            {
                // The segment is M = steigung·N + (M_j − steigung·N_j). Substituting N =
                // lambda·tan(alpha) and solving for lambda gives this expression.
                lambda = (M_j - steigung * N_j) / (1.0 - steigung * CMath.Tan(alpha));
            }
            double N_j2 = lambda * CMath.Tan(alpha);
            double length1 = CMath.Sqrt(CMath.Pow(M_k - M_j, 2.0) + CMath.Pow(N_k - N_j, 2.0));
            double length2 = CMath.Sqrt(CMath.Pow(M_k - lambda, 2.0) + CMath.Pow(N_k - N_j2, 2.0));
            // Example: j = (N 0, M 1), k = (N 1, M 0) and tan(alpha) = 1 give steigung = -1 and
            // lambda = 0.5. length1 = √2 and length2 = √0.5, so the result is 0.5.
            return 1.0 - length2 / length1;
        }

        /// <summary>
        /// Uses the longer ActiveRows list, with j winning a tie, and returns that same list
        /// object. A row that appears only in the shorter list is not part of the result.
        /// </summary>
        public static List<CComponentRow> Interpolate(CCalcHelper_M_N_ResultPoint Point_j, CCalcHelper_M_N_ResultPoint Point_k, double lambda_k)
        {
            List<CComponentRow> list = new List<CComponentRow>();
            if (Point_j.ActiveRows.Count() >= Point_k.ActiveRows.Count())
            {
                list = Point_j.ActiveRows;
            }
            else
            {
                list = Point_k.ActiveRows;
            }

            foreach (CComponentRow component in list)
            {
                double shareJ = Point_j.ActiveRows.Contains(component) ? Math.Abs(Point_j.F_ActiveRows[component.zred]) * (1.0 - lambda_k) : 0.0;
                double shareK = Point_k.ActiveRows.Contains(component) ? Math.Abs(Point_k.F_ActiveRows[component.zred]) * lambda_k : 0.0;
                // Blends the two absolute row forces. Example: lambda_k = 0.25, F_j = -100 and F_k
                // = 200 give 75 + 50 = 125. A row missing from one point contributes 0 from that
                // side.
                component.ast = shareJ + shareK;
            }

            return list;
        }

        /// <summary>
        /// Produces all Hog points followed by all Sag points. Get_M_N_Result treats this order as
        /// a loop, with the last point joined back to the first.
        /// </summary>
        public static List<CCalcHelper_M_N_ResultPoint> M_N_CurvePoints(List<CComponentRow> ComponentRows, bool EC3_SimpleStiff = false)
        {
            List<CCalcHelper_M_N_ResultPoint> list = new List<CCalcHelper_M_N_ResultPoint>();
            List<double> gridNodes = ComponentRows.Select(row => row.zred).ToList();
            List<double> trialAxes = new List<double>();
            int extraSubdivisions = ComponentRows.Any(row => row.CompID.Contains("@")) ? 10 : 0;
            // Example: zred values (-0.2, 0.1, 0.5) become the nodes (-0.24, 0.3, -0.2, 0.1, 0.5,
            // 0.6, 4.0), which are not sorted. An empty ComponentRows throws here in First().
            gridNodes.Insert(0, 1.2 * gridNodes.First());
            gridNodes.Add(1.2 * gridNodes.Last());
            gridNodes.Insert(1, 0.3);
            gridNodes.Add(4.0);
            trialAxes.Add(gridNodes[0]);
            for (int i = 1; i < gridNodes.Count; i++)
            {
                // Because j steps by 2, a divisor of 12 places the inner points at sixths of each
                // interval. With 0 only the left end is added.
                for (int j = 0; j <= extraSubdivisions; j += 2)
                {
                    // Inner points divide each interval into extraSubdivisions + 2 parts. With 10,
                    // j = 0 adds a copy of the left end, and the right end is added again after the
                    // loop, so duplicate positions occur.
                    double item = gridNodes[i - 1] + (gridNodes[i] - gridNodes[i - 1]) / (extraSubdivisions + 2) * j;
                    trialAxes.Add(item);
                }
                trialAxes.Add(gridNodes[i]);
            }
            List<CComponentRow> activeRows = new List<CComponentRow>();
            foreach (EForceType eForceType in new EForceType[]
            {
                EForceType.Hog,
                EForceType.Sag
            })
            {
                foreach (double trialAxis in trialAxes)
                {
                    if (eForceType == EForceType.Hog)
                    {
                        // A row whose zred equals the trial level is left out for both force
                        // types.
                        activeRows = ComponentRows.Where(row => row.IsSteel && row.zred > trialAxis || !row.IsSteel && row.zred < trialAxis).ToList();
                    }
                    else
                    {
                        activeRows = ComponentRows.Where(row => row.IsSteel && row.zred < trialAxis || !row.IsSteel && row.zred > trialAxis).ToList();
                    }

                    // Hog keeps rows with ast > 0 and Sag keeps rows with asb > 0, so a level with
                    // no such rows produces no point.
                    activeRows = (from row in activeRows
                            where ((eForceType == EForceType.Hog) ? row.ast : row.asb) > 0.0
                            select row).ToList();
                    if (activeRows.Count() > 0)
                    {
                        CCalcHelper_M_N_ResultPoint cCalcHelper_M_N_ResultPoint = new CCalcHelper_M_N_ResultPoint(activeRows, eForceType, trialAxis, EC3_SimpleStiff);
                        // Consecutive trial levels that give a point IsEqual reports as matching
                        // the last one are dropped, which collapses the repeated positions.
                        if (list.Count() <= 0 || !cCalcHelper_M_N_ResultPoint.IsEqual(list.Last()))
                        {
                            list.Add(cCalcHelper_M_N_ResultPoint);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when points is empty or when no covering segment yields a point whose angle
        /// is within tolerance.
        /// </summary>
        public static CCalcHelper_M_N_ResultPoint Get_M_N_Result(List<CCalcHelper_M_N_ResultPoint> points, double alpha)
        {
            CCalcHelper_M_N_ResultPoint cCalcHelper_M_N_ResultPoint = null;
            CCalcHelper_M_N_ResultPoint cCalcHelper_M_N_ResultPoint2 = null;
            CCalcHelper_M_N_ResultPoint cCalcHelper_M_N_ResultPoint3 = null;
            for (int i = 0; i < points.Count(); i++)
            {
                cCalcHelper_M_N_ResultPoint = points[i];
                if (i != points.Count() - 1)
                {
                    cCalcHelper_M_N_ResultPoint2 = points[i + 1];
                }
                else
                {
                    // The last point is paired with the first, which closes the loop. A single
                    // point is paired with itself, and that empty range never matches.
                    cCalcHelper_M_N_ResultPoint2 = points.First();
                }
                if (Check_alphas(cCalcHelper_M_N_ResultPoint, cCalcHelper_M_N_ResultPoint2, alpha))
                {
                    double lambda_k = Get_lambda_k(cCalcHelper_M_N_ResultPoint, cCalcHelper_M_N_ResultPoint2, alpha);
                    cCalcHelper_M_N_ResultPoint3 = new CCalcHelper_M_N_ResultPoint(Interpolate(cCalcHelper_M_N_ResultPoint, cCalcHelper_M_N_ResultPoint2, lambda_k), EForceType.Eff);
                    // A candidate that misses the tolerance is discarded and the search continues.
                    // The ast values that Interpolate wrote for it remain on the rows.
                    if (Math.Abs(GeoMath.Cutoff(alpha) - GeoMath.Cutoff(cCalcHelper_M_N_ResultPoint3.alpha)) <= 0.0001)
                    {
                        break;
                    }
                    cCalcHelper_M_N_ResultPoint3 = null;
                }
            }
            return cCalcHelper_M_N_ResultPoint3;
        }

        /// <summary>
        /// With no steel rows, First or Last throws. The reference level is the zred of the first
        /// steel row (Sag) or the last steel row (Hog), in list order.
        /// </summary>
        public static double S_j_ini_EC3(List<CComponentRow> ComponentRows, bool HogDirection = true)
        {
            List<CComponentRow> list = ComponentRows.Where(row => row.IsSteel).ToList();
            double reference;
            if (!HogDirection)
            {
                reference = ComponentRows.First(row => row.IsSteel).zred;
            }
            else
            {
                reference = ComponentRows.Last(row => row.IsSteel).zred;
            }

            if (HogDirection)
            {
                list.RemoveAll(row => row.zred < reference);
            }
            else
            {
                list.RemoveAll(row => row.zred > reference);
            }
            double sumAstZSquared = 0.0;
            double sumAstZ = 1.0;
            foreach (CComponentRow item in list)
            {
                // Rows at the reference level pass RemoveAll but add nothing here, because only
                // rows strictly beyond it contribute.
                if (HogDirection && item.zred > reference || !HogDirection && item.zred < reference)
                {
                    sumAstZSquared += item.ast * CMath.Pow(CMath.Abs(item.zred - reference), 2.0);
                    sumAstZ += item.ast * CMath.Abs(item.zred - reference);
                }
            }
            double z_eq = sumAstZSquared / sumAstZ;
            double k_eq = sumAstZ / z_eq;
            double referenceAst = ComponentRows.Find(row => row.zred == reference).ast;
            // The reference row is the first row of any kind found at that zred; an ast of 0 puts
            // 1.0 in place of 5/ast. Because the sums start at 0 and 1, no contributing rows give
            // z_eq = 0 and k_eq = infinity, so the result is 0.
            return 200000.0 * z_eq * z_eq / (((referenceAst == 0.0) ? 1.0 : (5.0 / referenceAst)) + 1.0 / k_eq);
        }

        /// <summary>
        /// Keys are absolute levels (zred + z_ref), and forces are scaled by lambda_max / lambda.
        /// Example: F = 100 at 0.2 with z_ref_R = 0.1, lambda_R = 0.5 and lambda_max = 1 gives 200
        /// at 0.3. Left-side forces are subtracted.
        /// </summary>
        public static Dictionary<double, double> Get_Forces_ShearPanel(double lambda_max, CCalcHelper_M_N_ResultPoint M_N_Result_R, double lambda_R, double z_ref_R, CCalcHelper_M_N_ResultPoint M_N_Result_L, double lambda_L, double z_ref_L)
        {
            Dictionary<double, double> dictionary = new Dictionary<double, double>();
            foreach (KeyValuePair<double, double> item in M_N_Result_R.F_ActiveRows)
            {
                dictionary.Add(item.Key + z_ref_R, item.Value / lambda_R * lambda_max);
            }
            if (M_N_Result_L != null)
            {
                foreach (KeyValuePair<double, double> item2 in M_N_Result_L.F_ActiveRows)
                {
                    // Left and right forces merge only where the double sums are exactly equal;
                    // otherwise the left force gets its own negated entry.
                    if (dictionary.Keys.Contains(item2.Key + z_ref_L))
                    {
                        dictionary[item2.Key + z_ref_L] -= item2.Value / lambda_L * lambda_max;
                    }
                    else
                    {
                        dictionary.Add(item2.Key + z_ref_L, (0.0 - item2.Value) / lambda_L * lambda_max);
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// For each level, the shear above is V_j_c2_Ed·lambda_max plus all forces at strictly
        /// higher levels, and the shear below adds the level's own force. Example: {0.1: 50, 0.3:
        /// -20} with V = 10 and lambda_max = 1 gives 0.3 → 10 and 0.1 → max(|-10|, |40|) = 40.
        /// </summary>
        public static Dictionary<double, double> Get_V_wp_Ed(Dictionary<double, double> Forces_ShearPanel, double V_j_c2_Ed, double lambda_max)
        {
            Dictionary<double, double> dictionary = new Dictionary<double, double>();
            foreach (KeyValuePair<double, double> item in Forces_ShearPanel)
            {
                List<double> values = new List<double>();
                Forces_ShearPanel.Where(entry => entry.Key > item.Key).ToList().ForEach(entry => values.Add(entry.Value));
                double shearAbove = V_j_c2_Ed * lambda_max + values.Sum();
                double shearBelow = shearAbove + item.Value;
                dictionary.Add(item.Key, Math.Max(CMath.Abs(shearAbove), CMath.Abs(shearBelow)));
            }

            return dictionary;
        }

        /// <summary>
        /// Lookups use zred + z_ref, computed the same way as the keys in Get_Forces_ShearPanel,
        /// and a missing level throws KeyNotFoundException. Results are keyed by zred alone, so two
        /// rows with the same zred throw on Add.
        /// </summary>
        public static Dictionary<double, double> Get_beta_Values(List<CComponentRow> ActiveRows, double lambda_max, double lambda, double z_ref, Dictionary<double, double> V_wp_Ed)
        {
            Dictionary<double, double> dictionary = new Dictionary<double, double>();
            foreach (CComponentRow ActiveRow in ActiveRows)
            {
                double key = ActiveRow.zred + z_ref;
                // Zero shear yields 0 directly, so a row whose ast is also 0 does not produce 0/0.
                if (V_wp_Ed[key] == 0.0)
                {
                    dictionary.Add(ActiveRow.zred, 0.0);
                    continue;
                }
                dictionary.Add(ActiveRow.zred, CMath.Abs(V_wp_Ed[key] / (ActiveRow.ast / lambda * lambda_max)));
            }
            return dictionary;
        }
    }
}
