/*
 * Computes connection resistances and checks: the design resistance of a bolted flange T-stub from
 * three failure mechanisms, a bolt length, a column web slenderness test, the web panel shear
 * resistance and its increase, an added shear area, and the suitability of a supplementary web
 * plate. Every formula takes its coefficients from NumericConstants and its labels from
 * StringTable, so a coefficient is changed there and not here. Each method given a non-null
 * CCalcRess appends its intermediate and final values to it; with null it only computes. The
 * methods share no fields; the only object they share is the CCalcRess passed in.
 */
namespace RALDATIA.Eurocode
{
    using RALDATIA;
    using Singletons;
    using System;

    public static partial class EN1993_1_8
    {
        /// <summary>
        /// Returns the value Minimum picks from the three mechanism resistances and reports through
        /// mode which one it was. Without p2 the bolts act as one row; with p2 a second row at that
        /// spacing enters n, n_2 and a split mode 2 formula. useHalbTStub changes the formulas for
        /// a half T-stub. The method throws when p2 is given but the full formulas are switched
        /// off.
        /// </summary>
        public static double Get_F_TStub_Rd(double m, double e_min, double p2, double L_eff_1, double L_eff_2, double t_f, double f_y, double Gamma_M0, int N_Bolt, double A_s_Bolt, double d_w, double F_t_Rd_Bolt, double L_b_Bolt, bool AlternativeMethod, bool useHalbTStub, out int mode, CCalcRess aCalcRess)
        {
            // The configured integer chooses between the detailed formulas, which use e_w, n and
            // the bolt sum, and a simplified set that uses only M_pl_1_Rd.
            bool useFullFormulas = NumericConstants.GetInt(6580) != 0;
            // e_w derives from d_w and enters only the e_w form of mode 1, used with
            // AlternativeMethod or in the two-row case.
            double e_w = d_w / NumericConstants.GetDouble(6584);
            // Total bolt tension of the row; for example 2 bolts at 100 kN give 200 kN, which is
            // mode 3 directly in the single-row case.
            double sum_F_t_Rd = N_Bolt * F_t_Rd_Bolt;
            double n;
            // Both plastic moments grow with the square of t_f, so doubling the flange thickness
            // quadruples them.
            double M_pl_1_Rd = NumericConstants.GetDouble(6592) * L_eff_1 * t_f * t_f * f_y / Gamma_M0;
            double M_pl_2_Rd = NumericConstants.GetDouble(6600) * L_eff_2 * t_f * t_f * f_y / Gamma_M0;
            double F_T_1_Rd;
            double F_T_2_Rd;
            double F_T_3_Rd;
            // A null or NaN p2 means that no second bolt row is given.
            if (ServiceHolder15.IsNullOrNaN(p2))
            {
                // n is the larger of e_min and a multiple of m, so it never falls below that
                // multiple.
                n = SingletonHolder0012.Max(e_min, NumericConstants.GetDouble(6608) * m);
                if (useFullFormulas)
                {
                    // The alternative method includes e_w and bounds the result by a configured
                    // value through Min; otherwise mode 1 is a plain multiple of M_pl_1_Rd over m.
                    // A denominator of zero gives infinity or NaN here.
                    F_T_1_Rd = AlternativeMethod ? SingletonHolder002.Min(NumericConstants.GetDouble(6624), (NumericConstants.GetDouble(6632) * n - NumericConstants.GetDouble(6640) * e_w) * M_pl_1_Rd / (NumericConstants.GetDouble(6648) * m * n - e_w * (m + n))) : NumericConstants.GetDouble(6616) * M_pl_1_Rd / m;
                    // Mode 2 combines the moment term with the bolt sum acting on lever n, divided
                    // by m + n.
                    F_T_2_Rd = (NumericConstants.GetDouble(6656) * M_pl_2_Rd + n * sum_F_t_Rd) / (m + n);
                    if (useHalbTStub)
                    {
                        // For a half T-stub mode 1 is divided by a configured factor, while mode 2
                        // is recomputed with a different moment coefficient, so its bolt term is
                        // not scaled.
                        F_T_1_Rd /= NumericConstants.GetDouble(6664);
                        F_T_2_Rd = (NumericConstants.GetDouble(6672) * M_pl_2_Rd + n * sum_F_t_Rd) / (m + n);
                    }
                }
                else
                {
                    // In the simplified set modes 1 and 2 start equal and come from M_pl_1_Rd
                    // alone; M_pl_2_Rd and the bolt sum do not enter them.
                    F_T_1_Rd = F_T_2_Rd = NumericConstants.GetDouble(6680) * M_pl_1_Rd / m;
                    if (useHalbTStub)
                    {
                        F_T_1_Rd /= NumericConstants.GetDouble(6688);
                        F_T_2_Rd /= NumericConstants.GetDouble(6696);
                    }
                }
                // Mode 3 is bolt failure alone and equals the full bolt sum in this branch.
                F_T_3_Rd = sum_F_t_Rd;
            }
            else
            {
                // With two rows, p2 + e_min is compared with the multiple of m, so n spans the
                // second row as well.
                n = SingletonHolder0012.Max(p2 + e_min, NumericConstants.GetDouble(6704) * m);
                double p = p2;
                // n_2 is the larger of e_min and an m-based term plus the spacing p.
                double n_2 = SingletonHolder0012.Max(e_min, NumericConstants.GetDouble(6712) * m + p);
                if (useFullFormulas)
                {
                    // In the two-row case the e_w form of mode 1 is always used, whatever
                    // AlternativeMethod says.
                    F_T_1_Rd = SingletonHolder002.Min(NumericConstants.GetDouble(6720), (NumericConstants.GetDouble(6728) * n - NumericConstants.GetDouble(6736) * e_w) * M_pl_1_Rd / (NumericConstants.GetDouble(6744) * m * n - e_w * (m + n)));
                    // Mechanism a spreads the bolt sum over both rows with weights built from p
                    // and n_2, divided by the lever sum m + p + n_2.
                    double F_T_2_Rd_a = (NumericConstants.GetDouble(6752) * M_pl_2_Rd + sum_F_t_Rd / NumericConstants.GetDouble(6760) * (p * p + NumericConstants.GetDouble(6768) * n_2 * n_2 + NumericConstants.GetDouble(6776) * p * n_2) / (p + n_2)) / (m + p + n_2);
                    // Mechanism b uses M_pl_1_Rd and only the spacing p as bolt lever, divided by
                    // m + p.
                    double F_T_2_Rd_b = (NumericConstants.GetDouble(6784) * M_pl_1_Rd + sum_F_t_Rd / NumericConstants.GetDouble(6792) * p) / (m + p);
                    if (useHalbTStub)
                    {
                        F_T_1_Rd /= NumericConstants.GetDouble(6800);
                        F_T_2_Rd_a = (NumericConstants.GetDouble(6808) * M_pl_2_Rd + sum_F_t_Rd / NumericConstants.GetDouble(6816) * (p * p + NumericConstants.GetDouble(6824) * n_2 * n_2 + NumericConstants.GetDouble(6832) * p * n_2) / (p + n_2)) / (m + p + n_2);
                        F_T_2_Rd_b = (NumericConstants.GetDouble(6840) * M_pl_1_Rd + sum_F_t_Rd / NumericConstants.GetDouble(6848) * p) / (m + p);
                    }
                    // The larger of the two mode 2 mechanisms becomes the mode 2 resistance.
                    F_T_2_Rd = SingletonHolder0012.Max(F_T_2_Rd_a, F_T_2_Rd_b);
                }
                else
                {
                    // The simplified formulas have no two-row variant, so this path throws instead
                    // of returning a value.
                    throw SingletonHolder056.Create(StringTable.GetChar(12397));
                }
                // Here mode 3 is the bolt sum scaled by a configured factor rather than the sum
                // itself.
                F_T_3_Rd = NumericConstants.GetDouble(6856) * sum_F_t_Rd;
            }
            // Array size and slot indices come from configuration; the three values must land in
            // distinct slots for all mechanisms to be compared.
            double[] resistances = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(6864));
            resistances[NumericConstants.GetInt(6868)] = F_T_1_Rd;
            resistances[NumericConstants.GetInt(6872)] = F_T_2_Rd;
            resistances[NumericConstants.GetInt(6876)] = F_T_3_Rd;
            // The value from Minimum is returned as F_T_Rd, and its out value becomes mode after
            // the configured offset on the next line.
            double F_T_Rd = SingletonHolder83.Minimum(out mode, resistances);
            mode = mode + NumericConstants.GetInt(6880);
            if (aCalcRess != null)
            {
                // The effective lengths are added only when no result of that name exists yet, so
                // repeated calls on the same CCalcRess do not duplicate them; the mode values and
                // n are added on every call.
                if (InstanceHolder018.GetRes(aCalcRess, "", StringTable.GetChar(11797)) == null)
                {
                    ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11797), StringTable.GetChar(11812), L_eff_1, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6884)), StringTable.GetChar(11847), "", ""));
                }
                if (InstanceHolder018.GetRes(aCalcRess, "", StringTable.GetChar(11890)) == null)
                {
                    CCalcRes resL_eff_2 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(11890), StringTable.GetChar(11905), L_eff_2, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6888)), StringTable.GetChar(11940), "", ""));
                }
                CCalcRes resMode1 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12466), StringTable.GetChar(12483), F_T_1_Rd, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6892)), StringTable.GetChar(12520), StringTable.GetChar(12565), StringTable.GetChar(7088)));
                CCalcRes resMode2 = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12604), StringTable.GetChar(12621), F_T_2_Rd, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6896)), StringTable.GetChar(12658), StringTable.GetChar(12565), StringTable.GetChar(7088)));
                ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12703), StringTable.GetChar(12720), F_T_3_Rd, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6900)), StringTable.GetChar(12757), StringTable.GetChar(12565), StringTable.GetChar(7088)));
                CCalcRes resN = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(12802), StringTable.GetChar(12802), n, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6904)), StringTable.GetChar(12805), StringTable.GetChar(12565), StringTable.GetChar(7088)));
            }
            return F_T_Rd;
        }

        /// <summary>
        /// Bolt length from the grip h, n_Washer washers of thickness h_w each, and the k_b plus
        /// m_n term divided by a configured factor; for example h = 20 with two washers of 4 gives
        /// 28 before that term is added.
        /// </summary>
        public static double L_b_Bolt(double h, double k_b, double m_n, double h_w, double n_Washer)
        {
            return ((h + (n_Washer * h_w)) + ((k_b + m_n) / NumericConstants.GetDouble(6908)));
        }

        /// <summary>
        /// Compares the ratio d/t_w with a limit that scales with epsilon from f_y, and records the
        /// ratio, the limit and the outcome.
        /// </summary>
        public static bool Check_ColWebSlenderness(double d, double t_w, double f_y, CCalcRess aCalcRess)
        {
            double epsilon = SingletonHolder015.Get_epsilon(f_y, aCalcRess);
            // The comparison is mapped to 0 or 1 and compared with a configured integer, so which
            // outcome yields true follows that value.
            bool result = (!((d / t_w) <= (NumericConstants.GetDouble(6916) * epsilon)) ? 1 : 0) == NumericConstants.GetInt(6924);
            if (aCalcRess != null)
            {
                CCalcRes res = ServiceHolder43.CreateResult(aCalcRess, SingletonHolder081.Create(StringTable.GetChar(12836), "", d / t_w, StringTable.GetChar(12883), NumericConstants.GetDouble(6928) * epsilon, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6936)), result, StringTable.GetChar(12890), StringTable.GetChar(12967), StringTable.GetChar(7088)));
            }
            return result;
        }

        /// <summary>
        /// Shear resistance from yield strength times shear area, divided by a square-root factor
        /// and by Gamma_M0 taken from aCalcRess; it is linear in A_vc, so doubling the area doubles
        /// V_Rd.
        /// </summary>
        public static double V_wp_Rd(double f_y_wc, double A_vc, CCalcRess aCalcRess)
        {
            double GammaM = SingletonHolder023.GetGamma_M0(aCalcRess);
            double V_Rd = NumericConstants.GetDouble(6940) * f_y_wc * A_vc / (InstanceHolder141.Sqrt(NumericConstants.GetDouble(6948)) * GammaM);
            if (aCalcRess != null)
            {
                CCalcRes res = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(13010), StringTable.GetChar(13025), V_Rd, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6956)), StringTable.GetChar(13060), StringTable.GetChar(13105), StringTable.GetChar(7088)));
            }
            return V_Rd;
        }

        /// <summary>
        /// Halving d_s doubles both candidate values and so doubles the result.
        /// </summary>
        public static double V_wp_add_Rd(double d_s, double M_pl_fc_Rd, double M_pl_st_Rd, CCalcRess aCalcRess)
        {
            double GammaM = SingletonHolder023.GetGamma_M0(aCalcRess);
            // The added resistance is the smaller of a flange-only mechanism and a combined flange
            // plus stiffener mechanism, both over d_s; d_s = 0 gives infinity or NaN.
            double V_add_Rd = SingletonHolder002.Min(NumericConstants.GetDouble(6960) * M_pl_fc_Rd / d_s, (NumericConstants.GetDouble(6968) * M_pl_fc_Rd + NumericConstants.GetDouble(6976) * M_pl_st_Rd) / d_s);
            if (aCalcRess != null)
            {
                CCalcRes res = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(13148), StringTable.GetChar(13171), V_add_Rd, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6984)), StringTable.GetChar(13214), StringTable.GetChar(13267), StringTable.GetChar(7088)));
            }
            return V_add_Rd;
        }

        /// <summary>
        /// Added area as width times web thickness; for example b_s = 200 and t_wc = 10 give 2000.
        /// Zero or negative inputs pass through unchanged.
        /// </summary>
        public static double A_vc_add(double b_s, double t_wc, CCalcRess aCalcRess)
        {
            double area = b_s * t_wc;
            if (aCalcRess != null)
            {
                CCalcRes res = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(13310), StringTable.GetChar(13327), area, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(6988)), StringTable.GetChar(13364), StringTable.GetChar(13411), StringTable.GetChar(7088)));
            }
            return area;
        }

        /// <summary>
        /// Runs five checks on the web plate, records each in aCalcRess when given, and returns
        /// true only when all five flags are true; an unknown plate type throws before the later
        /// checks run.
        /// </summary>
        public static bool Check_WebPlatSuitability_Shear(SWebPlate aWebPlate, EN1993_1_1.ESteelgradeFromEC3 aSteelgradeCol, double f_y, double d, double t_wc, CCalcRess aCalcRess)
        {
            // The plate steel grade must equal the column steel grade.
            bool sameSteelgrade = aSteelgradeCol == aWebPlate.Steelgrade;
            if (aCalcRess != null)
            {
                CCalcRes resSteelgrade = ServiceHolder43.CreateResult(aCalcRess, SingletonHolder024.Create(StringTable.GetChar(13454), "", sameSteelgrade, StringTable.GetChar(13537), StringTable.GetChar(13650), StringTable.GetChar(7088)));
            }
            double b_s_min;
            // For inclined plates the required width is d reduced by a term in the longitudinal
            // weld size a_Long; orthogonal plates must be at least d wide.
            if ((aWebPlate.Type == EWebPlateType.Inclined) || (aWebPlate.Type == EWebPlateType.InclinedTransverseStiffenedBothSides))
            {
                b_s_min = d - NumericConstants.GetDouble(6996) * aWebPlate.a_Long * InstanceHolder141.Sqrt(NumericConstants.GetDouble(7004));
            }
            else if ((aWebPlate.Type == EWebPlateType.Orthogonal) || (aWebPlate.Type == EWebPlateType.OrthogonalTransverseStiffenedBothSides))
            {
                b_s_min = d;
            }
            else
            {
                // Any other plate type throws here, after only the steel grade result has been
                // recorded.
                throw SingletonHolder056.Create(StringTable.GetChar(13693));
            }
            // As in the other checks, the comparison is mapped to 0 or 1 and matched against a
            // configured integer, so the sense of widthOk follows that value.
            bool widthOk = (!(aWebPlate.b_s >= b_s_min) ? 1 : 0) == NumericConstants.GetInt(7020);
            if (aCalcRess != null)
            {
                CCalcRes resWidth = ServiceHolder43.CreateResult(aCalcRess, SingletonHolder081.Create(StringTable.GetChar(13792), "", aWebPlate.b_s, StringTable.GetChar(12883), b_s_min, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(7024)), widthOk, StringTable.GetChar(13865), StringTable.GetChar(13968), StringTable.GetChar(7088)));
            }
            bool thicknessOk = (!(aWebPlate.t_s >= t_wc) ? 1 : 0) == NumericConstants.GetInt(7028);
            if (aCalcRess != null)
            {
                CCalcRes resThickness = ServiceHolder43.CreateResult(aCalcRess, SingletonHolder081.Create(StringTable.GetChar(14011), "", aWebPlate.t_s, StringTable.GetChar(12883), t_wc, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(7032)), thicknessOk, StringTable.GetChar(14092), StringTable.GetChar(14203), StringTable.GetChar(7088)));
            }
            double a_Long_min;
            double a_Trans_min;
            if ((aWebPlate.Type == EWebPlateType.Inclined) || (aWebPlate.Type == EWebPlateType.InclinedTransverseStiffenedBothSides))
            {
                // Inclined plates need both welds at t_s divided by a square root; orthogonal
                // plates need the full t_s along the length and the reduced size across.
                a_Long_min = a_Trans_min = aWebPlate.t_s / InstanceHolder141.Sqrt(NumericConstants.GetDouble(7040));
            }
            else if ((aWebPlate.Type == EWebPlateType.Orthogonal) || (aWebPlate.Type == EWebPlateType.OrthogonalTransverseStiffenedBothSides))
            {
                a_Long_min = aWebPlate.t_s;
                a_Trans_min = aWebPlate.t_s / InstanceHolder141.Sqrt(NumericConstants.GetDouble(7056));
            }
            else
            {
                throw SingletonHolder056.Create(StringTable.GetChar(13693));
            }
            // When a_Long falls short, weldsOk comes from a configured integer; otherwise it is
            // the transverse weld comparison matched against another configured integer.
            bool weldsOk = (!(aWebPlate.a_Long >= a_Long_min) ? NumericConstants.GetInt(7068) : ((!(aWebPlate.a_Trans >= a_Trans_min) ? 1 : 0) == NumericConstants.GetInt(7064) ? 1 : 0)) != 0;
            if (aCalcRess != null)
            {
                CCalcRes resWelds = ServiceHolder43.CreateResult(aCalcRess, SingletonHolder024.Create(StringTable.GetChar(14248), "", weldsOk, StringTable.GetChar(14321), StringTable.GetChar(14424), StringTable.GetChar(7088)));
            }
            double epsilon = SingletonHolder015.Get_epsilon(f_y, aCalcRess);
            // The upper width limit grows with epsilon and with the plate thickness t_s.
            double b_s_max = NumericConstants.GetDouble(7072) * epsilon * aWebPlate.t_s;
            bool slendernessOk = (!(aWebPlate.b_s >= b_s_max) ? 1 : 0) == NumericConstants.GetInt(7080);
            if (aCalcRess != null)
            {
                CCalcRes resSlenderness = ServiceHolder43.CreateResult(aCalcRess, SingletonHolder081.Create(StringTable.GetChar(14469), "", aWebPlate.b_s, StringTable.GetChar(12883), b_s_max, ServiceHolder100.Create((RALDATIA.Library.Units.EUnit)NumericConstants.GetInt(7084)), slendernessOk, StringTable.GetChar(14550), StringTable.GetChar(14661), StringTable.GetChar(7088)));
            }
            // Every flag was computed and recorded above, so the report lists each check even when
            // an earlier one fails; the result is true only if all are true.
            return sameSteelgrade & weldsOk & widthOk & thicknessOk & slendernessOk;
        }
    }
}
