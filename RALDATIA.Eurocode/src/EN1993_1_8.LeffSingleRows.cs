using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Static class to handle Eurocode EN1993-1-8?
    /// </summary>
    public static partial class EN1993_1_8
    {
        /// <summary>
        /// Cache of computed factors keyed by the exact (c1, c2, tf) triple. It is a static list
        /// shared by every caller with no locking, and it is never cleared, so it grows with each
        /// distinct input.
        /// </summary>
        static SortedList<Tuple<double, double, double>, double> boltTableB = new SortedList<Tuple<double, double, double>, double>();

        /// <summary>
        /// Calculate $\omega$ from EN1993-1-8.
        /// </summary>
        /// <returns></returns>
        static double InterpolateCachedFactor(double c1, double c2, double tf)
        {
            // Keys compare by exact double equality, so inputs that differ only by rounding get
            // separate entries.
            Tuple<double, double, double> key = new Tuple<double, double, double>(c1, c2, tf);
            double value;

            //// Already calculated as?
            if (boltTableB.TryGetValue(key, out value))
                return value;

            // Both ratios are scaled by c1 + tf. For example, c1 = 40, c2 = 30, tf = 20 gives
            // alpha = 40 / 60 ≈ 0.667 and beta = 30 / 60 = 0.5.
            double alpha = c1 / (c1 + tf), beta = c2 / (c1 + tf);

            double max1 = NumericConstants.GetDouble(5376) - NumericConstants.GetDouble(5384) * beta / Math.Pow(NumericConstants.GetDouble(5392) + Math.Pow(NumericConstants.GetDouble(5400) * beta / NumericConstants.GetDouble(5408), NumericConstants.GetDouble(5416)), NumericConstants.GetDouble(5424));
            double max2 = NumericConstants.GetDouble(5432) - NumericConstants.GetDouble(5440) * beta / Math.Pow(NumericConstants.GetDouble(5448) + Math.Pow(NumericConstants.GetDouble(5456) * beta / NumericConstants.GetDouble(5464), NumericConstants.GetDouble(5472)), NumericConstants.GetDouble(5480));

            // Below the lower bound max2 the factor is 1, above the upper bound max1 it is 0, and
            // only the band between them needs the iteration.
            if (alpha < max2)
                value = 1.0;
            else if (alpha > max1)
                value = 0.0;
            else
            {
                // The starting estimate is placed within the band by where alpha falls between
                // max2 and max1.
                double alpha0 = NumericConstants.GetDouble(5504) - NumericConstants.GetDouble(5512) * (alpha - max2) / (max1 - max2);
                double beta2 = 0.0;

                if (alpha > 1.15 && beta < NumericConstants.GetDouble(5536))
                    beta2 = NumericConstants.GetDouble(5544);

                double alphap;

                while (true)
                {
                    double f = alpha0 - 1.0;
                    double a4 = NumericConstants.GetDouble(5560) * alpha0 + NumericConstants.GetDouble(5568);
                    double a3 = NumericConstants.GetDouble(5576) * f / Math.Pow(NumericConstants.GetDouble(5584) + Math.Pow(NumericConstants.GetDouble(5592) * f / NumericConstants.GetDouble(5600), NumericConstants.GetDouble(5608)), NumericConstants.GetDouble(5616)) + NumericConstants.GetDouble(5624) * f;
                    double gamma = NumericConstants.GetDouble(5632) * alpha0 + NumericConstants.GetDouble(5640);
                    double fprime = (NumericConstants.GetDouble(5648) * alpha0 + NumericConstants.GetDouble(5656)) * alpha0 + NumericConstants.GetDouble(5664);
                    double sqrt = Math.Pow(NumericConstants.GetDouble(5672) + Math.Pow(a4 * beta / a3, gamma), NumericConstants.GetDouble(5680) / gamma);
                    alphap = ((fprime - alpha) * sqrt / beta - NumericConstants.GetDouble(5688)) / NumericConstants.GetDouble(5696);

                    // Loop stops once successive estimates differ by no more than 0.01. The
                    // negated test also stops on NaN, since any comparison with NaN is false, so a
                    // NaN estimate ends the loop instead of spinning forever.
                    if (!(Math.Abs(alphap - alpha0) > 0.01))
                        break;

                    // When beta2 compares equal to this constant the step is damped by averaging
                    // old and new estimates; otherwise the new estimate is taken whole.
                    if (beta2 == NumericConstants.GetDouble(5712))
                        alpha0 = (alpha0 + alphap) / 2.0;
                    else
                        alpha0 = alphap;

                    // Clamps the next estimate to at least 0.5 so the following pass never starts
                    // from a smaller alpha0.
                    if (alpha0 < 0.5)
                        alpha0 = 0.5;
                }
                // Between the bounds the result is the last iterate, not clamped to any range.
                value = alphap;
            }
            // Every result is stored before it is returned, including the 1 and 0 boundary values.
            boltTableB[key] = value;
            return value;
        }

        /// <summary>
        /// Effective length of an outer bolt-row next to a stiffener.
        /// </summary>
        /// <param name="m">The weld leg size in the web (Left of the column).</param>
        /// <param name="e">The edge distance (edge to the beam flang.</param>
        /// <param name="m_2">Weld leg size in the flange (TOP of the beam).</param>
        /// <param name="e_1">The distance from the centre of the bolt to the nearest stiffener or the distance from the centre of the bolt to the web extremity.</param>
        /// <param name="L_eff_1">L_eff [out].</param>
        /// <param name="L_eff_2">L_eff [in].</param>
        /// <param name="aCalcRess"></param>
        /// <returns></returns>
        public static double Get_L_eff_StiffRow(double m, double e, double m_2, double e_1, out double L_eff_1, out double L_eff_2, CCalcRess aCalcRess)
        {
            // The factor is looked up with m, m_2 and e in the c1, c2 and tf positions.
            double omega = InterpolateCachedFactor(m, m_2, e);
            double L_eff_cp = 2.0 * Math.PI * m;
            // The end-effect length replaces the circular length only when e_1 exceeds the
            // threshold.
            double L_eff_np = e_1 > NumericConstants.GetDouble(5752) ? 1.25 * m + 0.625 * e_1 : L_eff_cp;
            double L_eff_nc = omega * m;
            // e_1 + αm − (2m + 0.625e) (Table 6.5): m = 40, e = 30, e_1 = 50 and omega = 6 give 50 + 240 − (80 + 18.75) = 191.25.
            double L_eff_nc_1 = e_1 > NumericConstants.GetDouble(5776) ? e_1 + omega * m - (2 * m + 0.625 * e) : L_eff_nc;

            L_eff_2 = Math.Min(L_eff_nc, L_eff_nc_1);

            double[] L_effs = { L_eff_cp, L_eff_np, L_eff_2 };

            // L_eff_2 is one of the candidates, so L_eff_1 can never exceed L_eff_2 and the
            // following minimum always equals L_eff_1.
            L_eff_1 = L_effs.Min();

            // Both out values are assigned whether or not a report is passed.
            double L_eff = Math.Min(L_eff_1, L_eff_2);

            // Report lines are written only when a result collection is given; the returned value
            // is the same either way.
            if (aCalcRess != null)
            {
                aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("", "$\\omega$", omega, EUnit.None, "Outer bolt-row in flexion (disconnected stiffener):", "EN 1993 1-8 6.2.6.5", ""));

                CCalcRes calcRes1 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("A", "A", L_eff_cp, EUnit.m, "For a circular pattern", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes3 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,np}", "L_{eff}", L_eff_np, EUnit.m, "For a non-circular pattern considering bolt-row end effector", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes2 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,nc}", "L_{eff}", L_eff_nc, EUnit.m, "For a non-circular pattern", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes4 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,nc,1}", "L_{eff}", L_eff_nc_1, EUnit.m, "For a non-circular pattern considering bolt-row end effect", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes5 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,cp}", "L_{eff,cp}", L_eff_1, EUnit.m, "Corresponds to value $Min(L_{effs})$", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes6 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,2}", "L_{eff}", L_eff_2, EUnit.m, "By imposition $L_{eff}$ would be 0", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes7 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("AL_{eff}", "AL_{eff}", L_eff, EUnit.m, "Corresponds to value $Min(L_{eff,cp}; L_{eff,2})$", "EN 1993 1-8 6.2.6", ""));
            }

            return L_eff;
        }

        /// <summary>
        /// Effective length of a bolt-row that is not next to a stiffener.
        /// </summary>
        /// <param name="m">The weld leg size in the web (Left of the column).</param>
        /// <param name="e">The edge distance (edge to the beam flang.</param>
        /// <param name="e_1">The distance from the centre of the bolt to the nearest stiffener or the distance from the centre of the bolt to the web extremity.</param>
        /// <param name="L_eff_1">L_eff [out].</param>
        /// <param name="L_eff_2">L_eff [in].</param>
        /// <param name="aCalcRess"></param>
        /// <returns></returns>
        public static double Get_L_eff_OtherRow(double m, double e, double e_1, out double L_eff_1, out double L_eff_2, CCalcRess aCalcRess)
        {
            double L_eff_cp = 2 * Math.PI * m;
            double L_eff_np = e_1 > NumericConstants.GetDouble(5856) ? 1.25 * m + 0.625 * e_1 : L_eff_cp;

            // Rows away from a stiffener use a fixed pattern, 4m + 1.25e, instead of the
            // interpolated factor. For example, m = 40 and e = 30 give 197.5.
            double L_eff_nc = 4 * m + 1.25 * e;
            // With m = 40, e = 30 and e_1 = 50, this gives 80 + 18.75 + 50 = 148.75.
            double L_eff_nc_1 = e_1 > NumericConstants.GetDouble(5896) ? 2 * m + 0.625 * e + e_1 : L_eff_nc;

            L_eff_2 = Math.Min(L_eff_nc, L_eff_nc_1);

            double[] L_effs = { L_eff_cp, L_eff_np, L_eff_2 };

            L_eff_1 = L_effs.Min();

            double L_eff = Math.Min(L_eff_1, L_eff_2);

            if (aCalcRess != null)
            {
                CCalcRes calcRes1 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("A", "A", L_eff_cp, EUnit.m, "For a circular pattern", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes3 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,np}", "L_{eff}", L_eff_np, EUnit.m, "For a non-circular pattern considering bolt-row end effector", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes2 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,nc}", "L_{eff}", L_eff_nc, EUnit.m, "For a non-circular pattern", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes4 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,nc,1}", "L_{eff}", L_eff_nc_1, EUnit.m, "For a non-circular pattern considering bolt-row end effect", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes5 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,cp}", "L_{eff,cp}", L_eff_1, EUnit.m, "Corresponds to value $Min(L_{effs})$", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes6 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("L_{eff,2}", "L_{eff}", L_eff_2, EUnit.m, "By imposition $L_{eff}$ would be 0", "EN 1993 1-8 6.2.6", ""));
                CCalcRes calcRes7 = aCalcRess.AddRes(CCalcResFactory.SetupCalcRes("AL_{eff}", "AL_{eff}", L_eff, EUnit.m, "Corresponds to value $Min(L_{eff,cp}; L_{eff,2})$", "EN 1993 1-8 6.2.6", ""));
            }
            return L_eff;
        }
    }
}
