/*
 * Computes effective elastic section values for steel I-sections and rectangular hollow sections
 * whose compressed plate parts lose width to local buckling. Each section method reads geometry
 * and yield data and derives epsilon. It then asks the plate routines for the ineffective width
 * and its position, first for the flange, then for the web with edge stresses shifted by the
 * flange-reduced centroid. It rebuilds area, centroid and second moment by removing those strips.
 * Both plate routines follow one pipeline: stress ratio psi, buckling factor k_Sigma, slenderness
 * lamda_P, reduction rho, then ineffective width and its location, returned as a six-slot array.
 */
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Language;
using Singletons;

namespace RALDATIA.Eurocode {
    [LanguageClass]
    public static class EN1993_1_5 {

        /// <summary>
        /// Empty language hook: the CLanguage argument is accepted and nothing is set up from it.
        /// </summary>
        [LanguageInitMethod]
        private static void __LanguageInit(CLanguage aLanguage) {
        }


        #region Stache

        /// <summary>
        /// Order matters here: the flange is reduced first, its centroid shift z_f feeds the web
        /// edge stresses, and the web reduction is then applied on top of the flange-reduced area
        /// and inertia.
        /// </summary>
        public static double Get_W_y_eff(CIH_Section aIHSection, CCalcRess aCalcRess) {

            #region Eingabe

            // Geometry and separate flange and web yield strengths are read from the section, so a
            // flange and web of different grade get different eps values below.
            double h = SingletonHolder0592.Get(aIHSection);
            double b = SingletonHolder0992.Get(aIHSection);
            double t_f = SingletonHolder0322.Get(aIHSection);
            double t_w = SingletonHolder1012.Get(aIHSection);
            double r = SingletonHolder128.Get(aIHSection);
            double f_y_f = ServiceHolder54.Get(aIHSection);
            double f_y_w = Marker01.Get(aIHSection);

            double eps_f = SingletonHolder015.Calculate(f_y_f, CalcResultsHolder.Value);
            double eps_w = SingletonHolder015.Calculate(f_y_w, CalcResultsHolder.Value);

            // c_f removes the web thickness and a multiple of the root radius from b before
            // dividing by a constant; c_w removes flanges and radii from h, so both are flat
            // widths clear of the fillets.
            double c_f = (b - t_w - NumericConstants.GetDouble(776) * r) / NumericConstants.GetDouble(784);
            double c_w = h - NumericConstants.GetDouble(792) * (t_f + r);

            double A = ServiceHolder122.Get(aIHSection);
            double I_y = SingletonHolder0382.Get(aIHSection);

            // The flange outstand is checked with edge stresses taken from constants, and only the
            // ineffective-width slot of the result is read.
            double[] flange = ExternalCompressionElement(NumericConstants.GetDouble(800), NumericConstants.GetDouble(808), c_f, t_f, eps_f);
            double b_ineff_f = flange[NumericConstants.GetInt(832)];

            // The lost flange strip is subtracted a constant number of times; z_f removes that
            // strip's first moment, centred at -h/k + t_f/k, from the gross term and divides by
            // the reduced area.
            double A_eff_f = A - NumericConstants.GetDouble(836) * b_ineff_f * t_f;
            double z_f = (A * NumericConstants.GetDouble(844) - NumericConstants.GetDouble(852) * b_ineff_f * t_f * (-h / NumericConstants.GetDouble(860) + t_f / NumericConstants.GetDouble(868))) / A_eff_f;

            // Parallel-axis rebuild: gross I_y moves to the shifted axis by adding A·z_f², then
            // the removed strip's own inertia b·t³/k and its offset term b·t·e², with e measured
            // from z_f, are taken off.
            double I_eff_f = I_y + A * z_f * z_f - NumericConstants.GetDouble(876) * b_ineff_f * t_f * t_f * t_f / NumericConstants.GetDouble(884)
                    - NumericConstants.GetDouble(892) * b_ineff_f * t_f * (-z_f - h / NumericConstants.GetDouble(900) + t_f / NumericConstants.GetDouble(908)) * (-z_f - h / NumericConstants.GetDouble(916) + t_f / NumericConstants.GetDouble(924));

            // Web edge stresses are the web's end positions measured from the shifted axis, so z_f
            // makes them unequal in size and changes psi; e.g. scaled c_w terms of 200 with z_f =
            // 10 give 210 and -190.
            double[] web = InternalCompressionElement(c_w / NumericConstants.GetDouble(932) + z_f, -c_w / NumericConstants.GetDouble(940) + z_f, c_w, t_w, eps_w);
            double d_w = web[NumericConstants.GetInt(960)];
            double b_ineff_w = web[NumericConstants.GetInt(964)];

            // One web strip is removed; z_eff weights it at depth -h/k + t_f + r + d_w, so d_w
            // counts from the flange face plus root radius.
            double A_eff = A_eff_f - b_ineff_w * t_w;
            double z_eff = (A_eff_f * z_f - b_ineff_w * t_w * (-h / NumericConstants.GetDouble(968) + t_f + r + d_w)) / A_eff;
            #endregion

            #region Ausgabe

            // The web strip gets the same parallel-axis treatment about z_eff, then the inertia is
            // divided by the farther outer-fibre distance; with both h terms at 100 and z_eff = 5
            // the divisor is max(105, 95) = 105.
            return (I_eff_f + A_eff_f * (z_eff - z_f) * (z_eff - z_f) - t_w * b_ineff_w * b_ineff_w * b_ineff_w / NumericConstants.GetDouble(976)
                    - t_w * b_ineff_w * (-z_eff - h / NumericConstants.GetDouble(984) + t_f + r + d_w) * (-z_eff - h / NumericConstants.GetDouble(992) + t_f + r + d_w))
                / SingletonHolder0012.Max(h / NumericConstants.GetDouble(1000) + z_eff, h / NumericConstants.GetDouble(1008) - z_eff);
            #endregion
        }


        /// <summary>
        /// Same reduction sequence for a rectangular hollow section, but one wall thickness and one
        /// epsilon serve flanges and webs, and the flange is treated as an internal element
        /// supported on both edges.
        /// </summary>
        public static double Get_W_y_eff_RHS(CRHS_Section aRHSSection, CCalcRess aCalcRess) {

            #region Eingabe

            double h = Marker15.Get(aRHSSection);
            double b = ServiceHolder37.Get(aRHSSection);
            double t = ServiceHolder93.Get(aRHSSection);
            double r = SingletonHolder73.Get(aRHSSection);
            double epsilon = SingletonHolder015.Calculate(SingletonHolder100.Get(aRHSSection), CalcResultsHolder.Value);

            // Flat widths remove constant multiples of wall thickness and corner radius from h and
            // b.
            double c_w = h - NumericConstants.GetDouble(1016) * t - NumericConstants.GetDouble(1024) * r;
            double c_f = b - NumericConstants.GetDouble(1032) * t - NumericConstants.GetDouble(1040) * r;

            double A = ServiceHolder122.Get(aRHSSection);
            double I_y = SingletonHolder0382.Get(aRHSSection);

            double[] flange = InternalCompressionElement(NumericConstants.GetDouble(1048), NumericConstants.GetDouble(1056), c_f, t, epsilon);
            double b_ineff_f = flange[NumericConstants.GetInt(1080)];

            double A_eff_f = A - NumericConstants.GetDouble(1084) * b_ineff_f * t;
            // z_f is taken from a constant here instead of being derived from the removed flange
            // strips as in the I-section path.
            double z_f = NumericConstants.GetDouble(1092);

            // Two flange strips are taken off, each with its own inertia and offset term; the
            // second uses the mirrored offset z_f + h/k - t/k.
            double I_eff_f = I_y + A * z_f * z_f - b_ineff_f * t * t * t / NumericConstants.GetDouble(1100)
                    - b_ineff_f * t * (-z_f - h / NumericConstants.GetDouble(1108) + t / NumericConstants.GetDouble(1116)) * (-z_f - h / NumericConstants.GetDouble(1124) + t / NumericConstants.GetDouble(1132))
                    - (b_ineff_f * t * t * t / NumericConstants.GetDouble(1140)
                    + b_ineff_f * t * (z_f + h / NumericConstants.GetDouble(1148) - t / NumericConstants.GetDouble(1156)) * (z_f + h / NumericConstants.GetDouble(1164) - t / NumericConstants.GetDouble(1172)));

            // Web stresses follow the same shifted-end rule as the I-section, using the shared
            // epsilon and thickness.
            double[] web = InternalCompressionElement(c_w / NumericConstants.GetDouble(1180) + z_f, -c_w / NumericConstants.GetDouble(1188) + z_f, c_w, t, epsilon);
            double d_w = web[NumericConstants.GetInt(1208)];
            double b_ineff_w = web[NumericConstants.GetInt(1212)];

            // A constant multiple of the web strip is removed, and z_eff weights that total at the
            // web hole depth.
            double A_eff = A_eff_f - NumericConstants.GetDouble(1216) * b_ineff_w * t;
            double z_eff = (A_eff_f * z_f - NumericConstants.GetDouble(1224) * b_ineff_w * t * (-h / NumericConstants.GetDouble(1232) + t + r + d_w)) / A_eff;
            #endregion

            #region Ausgabe

            // Same divide-by-farther-fibre step as the I-section return.
            return (I_eff_f + A_eff_f * (z_eff - z_f) * (z_eff - z_f) - t * b_ineff_w * b_ineff_w * b_ineff_w / NumericConstants.GetDouble(1240)
                    - t * b_ineff_w * (-z_eff - h / NumericConstants.GetDouble(1248) + t + r + d_w) * (-z_eff - h / NumericConstants.GetDouble(1256) + t + r + d_w))
                / SingletonHolder0012.Max(h / NumericConstants.GetDouble(1264) + z_eff, h / NumericConstants.GetDouble(1272) - z_eff);
            #endregion
        }

        #endregion

        #region 4.4 plate elements generelized

        /// <summary>
        /// Innenliegendes Druckteil (4.4.1)
        /// </summary>
        public static double[] InternalCompressionElement(double Sigma_A, double Sigma_B, double b_bar, double t,
            double Eps) {
            // psi is the smaller edge stress over the larger, so equal stresses give one and
            // opposite signs give a negative ratio; equal zero stresses divide zero by zero and
            // yield NaN, which falls through every k_Sigma branch.
            double psi = SingletonHolder002.Min(Sigma_A, Sigma_B) / SingletonHolder0012.Max(Sigma_A, Sigma_B);
            // k_Sigma keeps this default when psi lies in none of the three intervals tested
            // below, which includes the NaN case. Example: edges 100 and -50 give min -50 over max
            // 100, so psi = -0.5; two negative edges such as -100 and -50 give 2.
            double k_Sigma = NumericConstants.GetDouble(1280);
            if (NumericConstants.GetDouble(1288) >= psi && psi > NumericConstants.GetDouble(1296)) {
                k_Sigma = NumericConstants.GetDouble(1304) / (NumericConstants.GetDouble(1312) + psi);
            }
            else if (NumericConstants.GetDouble(1320) >= psi && psi > NumericConstants.GetDouble(1328)) {
                k_Sigma = NumericConstants.GetDouble(1336) - NumericConstants.GetDouble(1344) * psi + NumericConstants.GetDouble(1352) * psi * psi;
            }
            else if (NumericConstants.GetDouble(1360) >= psi && psi > NumericConstants.GetDouble(1368)) {
                k_Sigma = NumericConstants.GetDouble(1376) * (NumericConstants.GetDouble(1384) - psi) * (NumericConstants.GetDouble(1392) - psi);
            }
            // Slenderness grows with b_bar/t and falls with Eps and the root of k_Sigma; doubling
            // b_bar doubles lamda_P, while quadrupling k_Sigma halves it.
            double lamda_P = b_bar / t / (NumericConstants.GetDouble(1400) * Eps * System.Math.Sqrt(k_Sigma));
            double rho;
            // Up to the threshold the plate keeps the fixed rho; above it rho follows a
            // psi-dependent formula in which min caps the psi term and max keeps rho above a
            // floor.
            if (lamda_P > NumericConstants.GetDouble(1416))
            {
                rho = SingletonHolder0012.Max((lamda_P - NumericConstants.GetDouble(1424) * SingletonHolder002.Min(NumericConstants.GetDouble(1432) + psi, NumericConstants.GetDouble(1440))) / lamda_P / lamda_P, NumericConstants.GetDouble(1448));
            }
            else
            {
                rho = NumericConstants.GetDouble(1456);
            }
            // b_ineff and d keep these starting values when psi falls in neither branch; the lower
            // branch scales both width and position by 1/(k - psi).
            double b_ineff = NumericConstants.GetDouble(1464);
            double d = NumericConstants.GetDouble(1472);
            if (NumericConstants.GetDouble(1480) >= psi && psi >= NumericConstants.GetDouble(1488))
            {
                b_ineff = (NumericConstants.GetDouble(1496) - rho) * b_bar;
                d = NumericConstants.GetDouble(1504) / (NumericConstants.GetDouble(1512) - psi) * rho * b_bar + b_ineff / NumericConstants.GetDouble(1520);
            }
            else if (NumericConstants.GetDouble(1528) > psi)
            {
                b_ineff = (NumericConstants.GetDouble(1536) - rho) * b_bar / (NumericConstants.GetDouble(1544) - psi);
                d = NumericConstants.GetDouble(1552) * rho * b_bar / (NumericConstants.GetDouble(1560) - psi) + b_ineff / NumericConstants.GetDouble(1568);
            }
            // Six slots are written at indices from NumericConstants; callers read b_ineff and d
            // through their own index constants, so those must name the same slots.
            double[] result = new double[NumericConstants.GetInt(1576)];
            result[NumericConstants.GetInt(1580)] = b_ineff;
            result[NumericConstants.GetInt(1584)] = d;
            result[NumericConstants.GetInt(1588)] = rho;
            result[NumericConstants.GetInt(1592)] = lamda_P;
            result[NumericConstants.GetInt(1596)] = k_Sigma;
            result[NumericConstants.GetInt(1600)] = psi;
            return result;
        }


        /// <summary>
        /// Außenliegendes Druckteil
        /// </summary>
        public static double[] ExternalCompressionElement(double Sigma_inner, double Sigma_outer, double b_bar,
            double t,
           double Eps) {
            // Unlike the internal case, psi is formed by hand in two branches, each with its own
            // k_Sigma formulas and a rho formula without a psi term.
            double psi;
            double k_Sigma;
            double lamda_P;
            double rho;
            double b_ineff;
            double d;
            // Example: inner 50 and outer 100 give psi = 0.5; a zero outer stress divides by zero.
            if (Sigma_inner <= Sigma_outer)
            {
                psi = Sigma_inner / Sigma_outer;
                k_Sigma = NumericConstants.GetDouble(1604);
                if (NumericConstants.GetDouble(1612) >= psi && psi >= NumericConstants.GetDouble(1620))
                {
                    k_Sigma = NumericConstants.GetDouble(1628) - NumericConstants.GetDouble(1636) * psi + NumericConstants.GetDouble(1644) * psi * psi;
                }
                // Same slenderness pattern as the internal element.
                lamda_P = b_bar / t / (NumericConstants.GetDouble(1652) * Eps * System.Math.Sqrt(k_Sigma));
                if (lamda_P > NumericConstants.GetDouble(1660))
                {
                    rho = SingletonHolder0012.Max((lamda_P - NumericConstants.GetDouble(1668)) / lamda_P / lamda_P, NumericConstants.GetDouble(1676));
                }
                else
                {
                    rho = NumericConstants.GetDouble(1684);
                }
                b_ineff = NumericConstants.GetDouble(1692);
                d = NumericConstants.GetDouble(1700);
                // In this branch d is measured back from the full width, b_bar minus a fraction of
                // b_ineff, in both psi cases.
                if (NumericConstants.GetDouble(1708) >= psi && psi >= NumericConstants.GetDouble(1716))
                {
                    b_ineff = (NumericConstants.GetDouble(1724) - rho) * b_bar;
                    d = b_bar - b_ineff / NumericConstants.GetDouble(1732);
                }
                else if (NumericConstants.GetDouble(1740) > psi)
                {
                    b_ineff = (NumericConstants.GetDouble(1748) - rho) * b_bar / (NumericConstants.GetDouble(1756) - psi);
                    d = b_bar - b_ineff / NumericConstants.GetDouble(1764);
                }
            }
            else
            {
                // Reverse ratio: inner 100 and outer 25 give psi = 0.25.
                psi = Sigma_outer / Sigma_inner;
                k_Sigma = NumericConstants.GetDouble(1772);
                // A rational and a quadratic k_Sigma formula cover adjacent psi ranges; outside
                // both the default stays.
                if (NumericConstants.GetDouble(1780) >= psi && psi >= NumericConstants.GetDouble(1788))
                {
                    k_Sigma = NumericConstants.GetDouble(1796) / (psi + NumericConstants.GetDouble(1804));
                }
                else if (NumericConstants.GetDouble(1812) > psi && psi >= NumericConstants.GetDouble(1820))
                {
                    k_Sigma = NumericConstants.GetDouble(1828) - NumericConstants.GetDouble(1836) * psi + NumericConstants.GetDouble(1844) * psi * psi;
                }
                lamda_P = b_bar / t / (NumericConstants.GetDouble(1852) * Eps * System.Math.Sqrt(k_Sigma));
                if (lamda_P > NumericConstants.GetDouble(1860))
                {
                    rho = SingletonHolder0012.Max((lamda_P - NumericConstants.GetDouble(1868)) / lamda_P / lamda_P, NumericConstants.GetDouble(1876));
                }
                else
                {
                    rho = NumericConstants.GetDouble(1884);
                }
                b_ineff = NumericConstants.GetDouble(1892);
                d = NumericConstants.GetDouble(1900);
                if (NumericConstants.GetDouble(1908) >= psi && psi >= NumericConstants.GetDouble(1916))
                {
                    b_ineff = (NumericConstants.GetDouble(1924) - rho) * b_bar;
                    d = b_bar - b_ineff / NumericConstants.GetDouble(1932);
                }
                else if (NumericConstants.GetDouble(1940) > psi)
                {
                    b_ineff = (NumericConstants.GetDouble(1948) - rho) * b_bar / (NumericConstants.GetDouble(1956) - psi);
                    // In this lower psi case d is rho·b_bar over (k - psi) plus a fraction of
                    // b_ineff, built forward rather than subtracted from b_bar.
                    d = rho * b_bar / (NumericConstants.GetDouble(1964) - psi) + b_ineff / NumericConstants.GetDouble(1972);
                }
            }
            // Same six-slot layout as the internal element, so the same index rule applies to
            // callers.
            double[] result = new double[NumericConstants.GetInt(1980)];
            result[NumericConstants.GetInt(1984)] = b_ineff;
            result[NumericConstants.GetInt(1988)] = d;
            result[NumericConstants.GetInt(1992)] = rho;
            result[NumericConstants.GetInt(1996)] = lamda_P;
            result[NumericConstants.GetInt(2000)] = k_Sigma;
            result[NumericConstants.GetInt(2004)] = psi;
            return result;
        }

        #endregion




    }

}
