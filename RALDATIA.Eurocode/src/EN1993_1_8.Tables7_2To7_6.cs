/*
 * Static design formulas for bolted, welded and tubular joints. Each method takes section,
 * material and geometry values and returns a resistance, a moment or a utilization ratio, with
 * every coefficient read by key from NumericConstants. The methods keep no state of their own.
 * They build on each other in a few places: BearingResistance computes the alpha and thickness
 * terms and passes them to BearingResistanceCore, each moment-returning overload reuses its axial
 * sibling, and Table_7_6 builds its utilizations from Table_7_2 chord capacities. Angles go
 * straight into Math.Sin, so they must be in radians.
 */
using System;
using System.Linq;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        /// <summary>
        /// When preloaded is true, a fixed constant is returned and every other argument is
        /// ignored. Otherwise the result is proportional to n_b, d squared and f_ub, and is divided
        /// by d_M16. For example, doubling d quadruples the result, and d_M16 = 0 gives infinity or
        /// NaN instead of an exception.
        /// </summary>
        public static double BoltCapacityFactor(double n_b, double d, double f_ub, double d_M16, bool preloaded)
        {
            if (preloaded)
                return NumericConstants.GetDouble(7676);
            else
                return NumericConstants.GetDouble(7660) * n_b * d * d * f_ub / NumericConstants.GetDouble(7668) / d_M16;
        }
        /// <summary>
        /// Only BearingResistance calls this, passing in the already-computed alpha and k_t.
        /// Without preload, the result is linear in each of n_b, alpha, k_t, d and f_u, so doubling
        /// any single one of them doubles the result. With preload, it returns a fixed constant.
        /// </summary>
        private static double BearingResistanceCore(double n_b, double alpha, double k_t, double d, double f_u, bool preloaded)
        {
            if (preloaded)
                return NumericConstants.GetDouble(7700);
            else
                return NumericConstants.GetDouble(7684) * n_b * alpha * k_t * d * f_u / NumericConstants.GetDouble(7692);
        }

        /// <summary>
        /// Edge and pitch spacing are made dimensionless by dividing by d, and plate thickness by
        /// dividing by a fixed reference. Each of these terms is then floored before the core
        /// formula runs. If d is 0, the spacing terms become infinite.
        /// </summary>
        public static double BearingResistance(double n_b, double d, double e_b, double p_b, double t_j, double f_u, bool preloaded)
        {
            double d_ref = NumericConstants.GetDouble(7708);
            // This is a linear function of e_b/d. Math.Max holds it at a constant floor, so a
            // small edge distance can never push it below that floor.
            double e_b_b = Math.Max(NumericConstants.GetDouble(7716) * e_b / d + NumericConstants.GetDouble(7724), NumericConstants.GetDouble(7732));
            double p_b_b = Math.Max(NumericConstants.GetDouble(7740) * p_b / d + NumericConstants.GetDouble(7748), NumericConstants.GetDouble(7756));
            // Thickness is scaled by the constant d_ref rather than by the bolt diameter. The
            // result enters the core formula as k_t and is likewise floored by Math.Max.
            double t_j_b = Math.Max(NumericConstants.GetDouble(7764) * t_j / d_ref, NumericConstants.GetDouble(7772));

            // The smaller of the edge and pitch terms is used, so the critical spacing
            // governs alpha.
            double alpha = Math.Min(e_b_b, p_b_b);

            // Even when preloaded is true, alpha and k_t are still computed here, but the core
            // then discards them and returns its constant.
            return BearingResistanceCore(n_b, alpha, t_j_b, d, f_u, preloaded);
        }
        /// <summary>
        /// The result grows with E_c and with the square root of the area b_eff * L_eff. For
        /// example, quadrupling b_eff doubles the result. A negative product gives NaN from
        /// Math.Sqrt.
        /// </summary>
        public static double ConcreteStiffness(double E_c, double b_eff, double L_eff)
        {
            return E_c * Math.Sqrt(b_eff * L_eff) / NumericConstants.GetDouble(7780) / NumericConstants.GetDouble(7788);
        }

        /// <summary>
        /// Maps the analysis kind to one of three constants. Elastic is checked first, then a
        /// second kind identified by an integer read from NumericConstants.
        /// </summary>
        static public double JointClassification_RotationCapacity(EGlobalAnalysis globalAnalysis, CCalcRess aCalcRess)
        {
            if (globalAnalysis == EGlobalAnalysis.Elastic)
                return NumericConstants.GetDouble(7796);
            // The enum is compared with a value cast from a constant integer. Any other kind,
            // including undefined enum values, falls through to the default on the last line.
            if (globalAnalysis == (EGlobalAnalysis)NumericConstants.GetInt(7804))
                return NumericConstants.GetDouble(7808);
            return NumericConstants.GetDouble(7816);
        }


        public static partial class Chapter7
        {
            private const int MaxRatioLimit = 15;

            /// <summary>
            /// The number of decimal places comes from NumericConstants. Math.Round with no mode
            /// argument rounds midpoints to the nearest even digit.
            /// </summary>
            public static double RoundToLimit(double a)
            {
                return Math.Round(a, NumericConstants.GetInt(13724));
            }
            public static class Tables_7_2_to_7_5
            {
                /// <summary>
                /// The condition is written as a negated greater-than, so a NaN n_p also takes the
                /// first branch and gets the fixed value. This is because any comparison with NaN
                /// is false.
                /// </summary>
                public static double ChordStressFactor(double n_p)
                {
                    if (!(n_p > NumericConstants.GetDouble(19636)))
                        return NumericConstants.GetDouble(19644);
                    else
                    {
                        // For n_p above the threshold, the result falls quadratically with n_p
                        // through n_p * (c + n_p). Math.Max then stops it from dropping below a
                        // constant floor.
                        return Math.Max(NumericConstants.GetDouble(19652) - NumericConstants.GetDouble(19660) * n_p * (NumericConstants.GetDouble(19668) + n_p), NumericConstants.GetDouble(19676));
                    }
                }
            }
            public static class Table_7_2
            {
                public static double GapFactor(double gamma, double g, double t_0)
                {
                    // The result is gamma raised to a power, times a bracket whose denominator
                    // depends on the gap only through g / t_0, passed to
                    // SingletonHolder131.Invoke. If t_0 = 0, that argument becomes infinite.
                    return Math.Pow(gamma, NumericConstants.GetDouble(19684)) * (NumericConstants.GetDouble(19692) + NumericConstants.GetDouble(19700) * Math.Pow(gamma, NumericConstants.GetDouble(19708)) / (NumericConstants.GetDouble(19716) + SingletonHolder131.Invoke(NumericConstants.GetDouble(19724) * g / t_0 - NumericConstants.GetDouble(19732))));
                }
                public static double YJointChordCapacity(double k_p, double f_y0, double t0, double gamma, double Theta, double beta, double gamma_M5)
                {
                    // The result scales with t0 squared and with 1 / sin(Theta), and includes a
                    // term quadratic in beta. As Theta approaches 0, sin approaches 0 and the
                    // result grows without bound.
                    return Math.Pow(gamma, NumericConstants.GetDouble(19740)) * k_p * f_y0 * t0 * t0 / Math.Sin(Theta) * (NumericConstants.GetDouble(19748) + NumericConstants.GetDouble(19756) * beta * beta) / gamma_M5;
                }
                public static double XJointChordCapacity(double k_p, double f_y0, double t0, double Theta, double beta, double gamma_M5)
                {
                    // Beta appears only in the denominator (c - c * beta). The capacity therefore
                    // rises steeply as beta nears the value that makes that denominator zero, and
                    // changes sign beyond it.
                    return k_p * f_y0 * t0 * t0 / Math.Sin(Theta) * NumericConstants.GetDouble(19764) / (NumericConstants.GetDouble(19772) - NumericConstants.GetDouble(19780) * beta) / gamma_M5;
                }
                public static double GapJointChordCapacity1(double k_g, double k_p, double f_y0, double t0, double d_0, double Theta, double d_1, double gamma_M5)
                {
                    // The brace diameter enters only as the ratio d_1 / d_0, linearly. A d_0 of 0
                    // makes the result infinite.
                    return k_g * k_p * f_y0 * t0 * t0 / Math.Sin(Theta) * (NumericConstants.GetDouble(19788) + NumericConstants.GetDouble(19796) * d_1 / d_0) / gamma_M5;
                }
                public static double GapJointChordCapacity2(double k_p, double k_g, double f_y0, double t0, double d_0, double Theta1, double Theta2, double d_1, double gamma_M5)
                {
                    // Takes brace 1's gap capacity and multiplies it by sin(Theta1) / sin(Theta2).
                    // With Theta1 == Theta2, it returns exactly the same value as
                    // GapJointChordCapacity1.
                    return GapJointChordCapacity1(k_p, k_g, f_y0, t0, d_0, Theta1, d_1, gamma_M5) * Math.Sin(Theta1) / Math.Sin(Theta2);
                }
                public static double ChordPunchingShearCapacity(double f_y0, double t0, double Theta, double d_i, double gamma_M5)
                {
                    // Sin(Theta) appears once in the numerator term and twice in the divisor.
                    // Capacity therefore climbs sharply as the brace angle gets shallower.
                    return f_y0 / Math.Sqrt(NumericConstants.GetDouble(19804)) * t0 * NumericConstants.GetDouble(19812) * d_i * (NumericConstants.GetDouble(19820) + Math.Sin(Theta)) / NumericConstants.GetDouble(19828) / Math.Sin(Theta) / Math.Sin(Theta) / gamma_M5;
                }
            }
            public static class Table_7_3
            {
                public static double TPlateToChordCapacity(double k_p, double f_y0, double t0, double beta, double gamma_M5)
                {
                    // This is quadratic in beta and has no angle term. The overload below reuses
                    // it as the axial value for deriving moments.
                    return k_p * f_y0 * t0 * t0 * (NumericConstants.GetDouble(19836) + NumericConstants.GetDouble(19844) * beta * beta) / gamma_M5;
                }
                public static double TPlateToChordCapacity(double k_p, double f_y0, double t0, double b_i, double beta, double gamma_M5, out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    // The out parameters are derived from the axial capacity. The in-plane moment
                    // is a fixed constant. The out-of-plane moment is a constant times b_i times
                    // the axial value, so it scales with plate width.
                    var nTensionNormal = TPlateToChordCapacity(k_p, f_y0, t0, beta, gamma_M5);
                    M_ip_i_Rd = NumericConstants.GetDouble(19852);
                    M_op_i_Rd = NumericConstants.GetDouble(19860) * b_i * nTensionNormal;
                    return nTensionNormal;
                }
                public static double XPlateToChordCapacity(double k_p, double f_y0, double t0, double beta, double gamma_M5)
                {
                    // Beta is in a (c - c * beta) denominator, just as in XJointChordCapacity, so
                    // the same steep growth near the zero of that denominator applies.
                    return NumericConstants.GetDouble(19868) * k_p * f_y0 * t0 * t0 / (NumericConstants.GetDouble(19876) - NumericConstants.GetDouble(19884) * beta) / gamma_M5;
                }
                public static double XPlateToChordCapacity(double k_p, double f_y0, double t0, double b_i, double beta, double gamma_M5, out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    // The moments are derived exactly as in the T overload: the in-plane moment is
                    // a constant, and the out-of-plane moment is proportional to b_i times the
                    // axial capacity.
                    var nCompressionNormal = XPlateToChordCapacity(k_p, f_y0, t0, beta, gamma_M5);
                    M_ip_i_Rd = NumericConstants.GetDouble(19892);
                    M_op_i_Rd = NumericConstants.GetDouble(19900) * b_i * nCompressionNormal;
                    return nCompressionNormal;
                }
                public static double TPlateAlongChordCapacity(double k_p, double f_y0, double t0, double eta, double gamma_M5)
                {
                    // This is linear in eta, with no beta term. A plate running along the chord is
                    // sized by its length ratio rather than its width ratio.
                    return NumericConstants.GetDouble(19908) * k_p * f_y0 * t0 * t0 * (NumericConstants.GetDouble(19916) + NumericConstants.GetDouble(19924) * eta) / gamma_M5;
                }
                public static double TPlateAlongChordCapacity(double k_p, double f_y0, double t0, double h_i, double eta, double gamma_M5, out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    // This overload swaps the roles compared with the transverse plates: the
                    // in-plane moment is h_i times the axial value, and the out-of-plane moment is
                    // a constant.
                    var nTensionNormal = TPlateAlongChordCapacity(k_p, f_y0, t0, eta, gamma_M5);
                    M_ip_i_Rd = h_i * nTensionNormal;
                    M_op_i_Rd = NumericConstants.GetDouble(19932);
                    return nTensionNormal;
                }
                public static double XPlateAlongChordCapacity(double k_p, double f_y0, double t0, double eta, double gamma_M5)
                {
                    return NumericConstants.GetDouble(19940) * k_p * f_y0 * t0 * t0 * (NumericConstants.GetDouble(19948) + NumericConstants.GetDouble(19956) * eta) / gamma_M5;
                }
                public static double XPlateAlongChordCapacity(double k_p, double f_y0, double t0, double h_i, double eta, double gamma_M5, out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    // The moments are derived the same way as for TPlateAlongChordCapacity, with
                    // h_i setting the in-plane moment and a constant for the out-of-plane moment.
                    var nCompressionNormal = XPlateAlongChordCapacity(k_p, f_y0, t0, eta, gamma_M5);
                    M_ip_i_Rd = h_i * nCompressionNormal;
                    M_op_i_Rd = NumericConstants.GetDouble(19964);
                    return nCompressionNormal;
                }
                public static double PSF_Utilization(double N_Ed_p, double A, double M_Ed_p, double W_el, double t_p, double t_0, double f_y0, double gamma_M5)
                {
                    // Combines axial and bending stress as N/A + M/W_el. This is multiplied by t_p
                    // and divided by a shear-type resistance built from t_0, f_y0 / sqrt(c) and
                    // gamma_M5. If A or W_el is 0, the result becomes infinite.
                    return (N_Ed_p / A + M_Ed_p / W_el) * t_p / (NumericConstants.GetDouble(19972) * t_0 * (f_y0 / Math.Sqrt(NumericConstants.GetDouble(19980))) / gamma_M5);
                }
            }
            public static class Table_7_4
            {
                public static double TInternalChordCapacity(double k_p, double f_y0, double t0, double beta, double eta, double gamma_M5)
                {
                    // This is the product of two factors: one quadratic in beta and one linear in
                    // eta. For a fixed beta, the capacity therefore grows linearly with eta.
                    return k_p * f_y0 * t0 * t0 * (NumericConstants.GetDouble(19988) + NumericConstants.GetDouble(19996) * beta * beta) * (NumericConstants.GetDouble(20004) + NumericConstants.GetDouble(20012) * eta) / gamma_M5;
                }
                public static double TInternalChordCapacity(double k_p, double f_y0, double t0, double h_1, double b_1, double beta, double eta, double gamma_M5,
                                                out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    var nTensionNormal = TInternalChordCapacity(k_p, f_y0, t0, beta, eta, gamma_M5);
                    // The in-plane moment divides h_1 times the axial value by a (c + c * eta)
                    // factor of the same form used in the axial formula, so it depends on eta
                    // differently from the axial capacity. The out-of-plane moment scales with
                    // b_1.
                    M_ip_i_Rd = h_1 * nTensionNormal / (NumericConstants.GetDouble(20020) + NumericConstants.GetDouble(20028) * eta);
                    M_op_i_Rd = NumericConstants.GetDouble(20036) * b_1 * nTensionNormal;
                    return nTensionNormal;
                }
                public static double XInternalChordCapacity(double k_p, double f_y0, double t0, double beta, double eta, double gamma_M5)
                {
                    // Combines the (c - c * beta) denominator of the X-type formulas with the
                    // linear eta factor of the internal-plate formulas.
                    return NumericConstants.GetDouble(20044) * k_p * f_y0 * t0 * t0 / (NumericConstants.GetDouble(20052) - NumericConstants.GetDouble(20060) * beta) * (NumericConstants.GetDouble(20068) + NumericConstants.GetDouble(20076) * eta) / gamma_M5;
                }
                public static double XInternalChordCapacity(double k_p, double f_y0, double t0, double h_1, double b_1, double beta, double eta, double gamma_M5,
                                                out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    var nCompressionNormal = XInternalChordCapacity(k_p, f_y0, t0, beta, eta, gamma_M5);
                    // The moments follow the same pattern as the T-internal overload: the in-plane
                    // moment divides by the eta factor, and the out-of-plane moment is
                    // proportional to b_1.
                    M_ip_i_Rd = h_1 * nCompressionNormal / (NumericConstants.GetDouble(20084) + NumericConstants.GetDouble(20092) * eta);
                    M_op_i_Rd = NumericConstants.GetDouble(20100) * b_1 * nCompressionNormal;
                    return nCompressionNormal;
                }
                public static double TRingChordCapacity(double k_p, double f_y0, double t0, double beta, double eta, double gamma_M5)
                {
                    // The formula has the same form as TInternalChordCapacity, but reads its
                    // coefficients from separate keys.
                    return k_p * f_y0 * t0 * t0 * (NumericConstants.GetDouble(20108) + NumericConstants.GetDouble(20116) * beta * beta) * (NumericConstants.GetDouble(20124) + NumericConstants.GetDouble(20132) * eta) / gamma_M5;
                }
                public static double TRingChordCapacity(double k_p, double f_y0, double t0, double h_1, double b_1, double beta, double eta, double gamma_M5,
                                                out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    var nTensionNormal = TRingChordCapacity(k_p, f_y0, t0, beta, eta, gamma_M5);
                    // Unlike the internal-plate overloads, the in-plane moment here is h_1 times
                    // the axial value directly, with no division by the eta factor.
                    M_ip_i_Rd = h_1 * nTensionNormal;
                    M_op_i_Rd = NumericConstants.GetDouble(20140) * b_1 * nTensionNormal;
                    return nTensionNormal;
                }
                public static double XRingChordCapacity(double k_p, double f_y0, double t0, double beta, double eta, double gamma_M5)
                {
                    return NumericConstants.GetDouble(20148) * k_p * f_y0 * t0 * t0 / (NumericConstants.GetDouble(20156) - NumericConstants.GetDouble(20164) * beta) * (NumericConstants.GetDouble(20172) + NumericConstants.GetDouble(20180) * eta) / gamma_M5;
                }
                /// <summary>
                /// In this overload, h_1 and b_1 come after gamma_M5, whereas every other overload
                /// puts them before beta. Callers must follow this order, because all of these
                /// parameters are double and a mix-up will still compile.
                /// </summary>
                public static double XRingChordCapacity(double k_p, double f_y0, double t0, double beta, double eta, double gamma_M5, double h_1, double b_1,
                                                out double M_ip_i_Rd, out double M_op_i_Rd)
                {
                    var nCompressionNormal = XRingChordCapacity(k_p, f_y0, t0, beta, eta, gamma_M5);
                    M_ip_i_Rd = h_1 * nCompressionNormal;
                    M_op_i_Rd = NumericConstants.GetDouble(20188) * b_1 * nCompressionNormal;
                    return nCompressionNormal;
                }
                public static double PSF_Utilization_case1(double N_Ed, double A, double M_Ed, double W_el, double t_1, double t_0, double f_y0, double gamma_M5)
                {
                    // Divides the combined stress, multiplied by t_1, by t_0 times the shear-type
                    // strength, with no extra coefficient. The _other variant below differs only
                    // by a constant factor on t_0.
                    return (N_Ed / A + M_Ed / W_el) * t_1 / (t_0 * (f_y0 / Math.Sqrt(NumericConstants.GetDouble(20196))) / gamma_M5);
                }
                public static double PSF_Utilization_other(double N_Ed, double A, double M_Ed, double W_el, double t_1, double t_0, double f_y0, double gamma_M5)
                {
                    return (N_Ed / A + M_Ed / W_el) * t_1 / (NumericConstants.GetDouble(20204) * t_0 * (f_y0 / Math.Sqrt(NumericConstants.GetDouble(20212))) / gamma_M5);
                }
            }
            public static class Table_7_5
            {
                public static double InPlaneMomentCapacity(double k_p, double f_y0, double t0, double beta, double gamma, double d_1, double Theta1, double gamma_M5)
                {
                    return NumericConstants.GetDouble(20220) * f_y0 * t0 * t0 * d_1 / Math.Sin(Theta1) * Math.Sqrt(gamma) * beta * k_p / gamma_M5;
                }
                public static double OutOfPlaneMomentCapacity(double k_p, double f_y0, double t0, double beta, double d_1, double Theta1, double gamma_M5)
                {
                    return f_y0 * t0 * t0 * d_1 / Math.Sin(Theta1) * NumericConstants.GetDouble(20228) / (NumericConstants.GetDouble(20236) - NumericConstants.GetDouble(20244) * beta) * k_p / gamma_M5;
                }
                public static double InPlanePunchingMoment(double f_y0, double t0, double d_1, double Theta1, double gamma_M5)
                {
                    return f_y0 * t0 * d_1 * d_1 / Math.Sqrt(NumericConstants.GetDouble(20252)) * (NumericConstants.GetDouble(20260) + NumericConstants.GetDouble(20268) * Math.Sin(Theta1)) / NumericConstants.GetDouble(20276) / Math.Sin(Theta1) / Math.Sin(Theta1) / gamma_M5;
                }
                public static double OutOfPlanePunchingMoment(double f_y0, double t0, double beta, double d_1, double Theta1, double gamma_M5)
                {
                    return f_y0 * t0 * d_1 * d_1 / Math.Sqrt(NumericConstants.GetDouble(20284)) * (NumericConstants.GetDouble(20292) + Math.Sin(Theta1)) / NumericConstants.GetDouble(20300) / Math.Sin(Theta1) / Math.Sin(Theta1) / gamma_M5;
                }
            }
            public static class Table_7_6
            {
                /// <summary>
                /// This is a plain demand-to-resistance ratio. If N_1_Rd is 0, it gives infinity,
                /// or NaN when N_1_Ed is also 0.
                /// </summary>
                public static double Util_DY(double N_1_Ed, double N_1_Rd)
                {
                    return N_1_Ed / N_1_Rd;
                }
                public static double Util_KT(double N_1_Ed, double N_3_Ed, double N_1_Rd, double Theta1, double Theta3)
                {
                    // The perpendicular components of both braces are summed and compared with
                    // brace 1's resistance projected the same way. For example, at Theta1 = Theta3
                    // = pi/2, this reduces to (N_1_Ed + N_3_Ed) / N_1_Rd.
                    return (N_1_Ed * Math.Sin(Theta1) + N_3_Ed * Math.Sin(Theta3)) / (N_1_Rd * Math.Sin(Theta1));
                }
                /// <summary>
                /// This overload takes a single brace 2 force and measures it against brace 1's
                /// resistance, each projected by the sine of its own angle.
                /// </summary>
                public static double Util_KT(double N_2_Ed, double N_1_Rd, double Theta1, double Theta2)
                {
                    return (N_2_Ed * Math.Sin(Theta2)) / (N_1_Rd * Math.Sin(Theta1));
                }
                public static double Util_X_case1(double N_1_Ed, double N_2_Ed, double k_p, double f_y0, double t_0, double beta1, double beta2, double Theta1, double Theta2, double gamma_M5)
                {
                    var T1 = Table_7_2.XJointChordCapacity(k_p, f_y0, t_0, Theta1, beta1, gamma_M5);
                    var T2 = Table_7_2.XJointChordCapacity(k_p, f_y0, t_0, Theta2, beta2, gamma_M5);
                    // Each projected capacity is rounded to a whole number, with midpoints going
                    // to the nearest even digit, before the smaller one is taken. Rounding
                    // therefore depends on the units used. For example, 1234.5 becomes 1234, and
                    // in small units a capacity below 0.5 rounds to 0, which makes the ratio
                    // infinite.
                    return (N_1_Ed * Math.Sin(Theta1) + N_2_Ed * Math.Sin(Theta2)) / Math.Min(Math.Round(T1 * Math.Sin(Theta1)), Math.Round(T2 * Math.Sin(Theta2)));
                }
                public static double Util_X_case2_util1(double N_1_Ed, double k_g, double k_p, double f_y0, double t_0, double d_0, double g, double Theta1, double d_1, double gamma_M5)
                {
                    // Measures brace 1's force against the Table_7_2 gap-joint capacity for brace
                    // 1.
                    var T1 = Table_7_2.GapJointChordCapacity1(k_g, k_p, f_y0, t_0, d_0, Theta1, d_1, gamma_M5);
                    return N_1_Ed / T1;
                }
                public static double Util_X_case2_util2(double N_2_Ed, double k_g, double k_p, double f_y0, double t_0, double d_0, double g, double Theta1, double Theta2, double d_1, double gamma_M5)
                {
                    // Measures brace 2's force against GapJointChordCapacity2, which is brace 1's
                    // gap capacity rescaled by sin(Theta1) / sin(Theta2).
                    var T1 = Table_7_2.GapJointChordCapacity2(k_g, k_p, f_y0, t_0, d_0, Theta1, Theta2, d_1, gamma_M5);
                    return N_2_Ed / T1;
                }
                public static bool Check_X_case2_util3(double N_0_Ed, double N_pl_0_Rd, double V_0_Ed, double V_0_pl_Rd)
                {
                    // Computes an interaction sum of the axial and shear ratios, each raised to a
                    // constant power, and compares it with a constant limit. The negated
                    // comparison is mapped to 1 or 0 and then checked against a constant integer.
                    // A NaN ratio makes the comparison false, so the negated result maps to 1.
                    return (!(Math.Pow(N_0_Ed / N_pl_0_Rd, NumericConstants.GetDouble(20308)) + Math.Pow(V_0_Ed / V_0_pl_Rd, NumericConstants.GetDouble(20316)) <= NumericConstants.GetDouble(20324)) ? 1 : 0) == NumericConstants.GetInt(20332);
                }
                public static double KTJointChordCapacity(double k_g, double k_p, double f_y0, double t0, double d_0, double Theta, double d_1, double d_2, double d_3, double gamma_M5)
                {
                    // The three brace diameters enter only as their sum, divided by a constant and
                    // by d_0. For example, three equal braces of diameter d give 3d / (c * d_0).
                    return k_g * k_p * f_y0 * t0 * t0 / Math.Sin(Theta) * (NumericConstants.GetDouble(20336) + NumericConstants.GetDouble(20344) * (d_1 + d_2 + d_3) / NumericConstants.GetDouble(20352) / d_0) / gamma_M5;
                }
            }
        }
    }
}
