/*
 * Computes single design values and records each one as it goes. Every Calc method, and
 * GetBaseValue, works out a double from its arguments and from constants read through
 * NumericConstants. It then passes that value, with StringTable text and a unit built from an
 * EUnit code, to ServiceHolder43.CreateResult together with the caller's calcRess, and returns it.
 * Some methods call others, so one call can add several records in a fixed order. InitLanguage
 * registers pairs of StringTable entries with ServiceHolder114, and most first entries are the
 * keys that the Calc methods later hand to Marker18.Create. The nested law classes map a strain to
 * a stress through piecewise branches and never touch calcRess.
 */
namespace Singletons {
    /// <summary>
    /// Static holder for the formula methods and the nested material laws. It has no static fields,
    /// so a formula's result depends only on its arguments and on NumericConstants, while the
    /// records go wherever ServiceHolder43.CreateResult puts them for the given calcRess.
    /// </summary>
    [global::RALDATIA.Library.Language.LanguageClassAttribute]
    internal static class EurocodeFormulas {
        //
        // Methods
        //
        [global::RALDATIA.Library.Language.LanguageInitMethodAttribute]
        private static void InitLanguage(global::RALDATIA.Library.Language.CLanguage language) {
            // Nothing in this class calls InitLanguage; it is marked with
            // LanguageInitMethodAttribute. Each line passes a pair of StringTable entries to
            // ServiceHolder114.Register for the given language. The first entry of a pair matches
            // the key argument a Calc method gives Marker18.Create, for example 304 in
            // CalcStressAtStrain and 442 in CalcSteelStress. A new key used in a record has no
            // pair here unless a Register line is added.
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(304), global::Singletons.StringTable.GetChar(349));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(442), global::Singletons.StringTable.GetChar(491));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(602), global::Singletons.StringTable.GetChar(659));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(730), global::Singletons.StringTable.GetChar(787));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(878), global::Singletons.StringTable.GetChar(929));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1026), global::Singletons.StringTable.GetChar(1079));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1168), global::Singletons.StringTable.GetChar(1225));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1322), global::Singletons.StringTable.GetChar(1371));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1484), global::Singletons.StringTable.GetChar(1539));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1584), global::Singletons.StringTable.GetChar(1653));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1746), global::Singletons.StringTable.GetChar(1813));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(1854), global::Singletons.StringTable.GetChar(1935));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2024), global::Singletons.StringTable.GetChar(2093));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2136), global::Singletons.StringTable.GetChar(2219));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2310), global::Singletons.StringTable.GetChar(2357));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2428), global::Singletons.StringTable.GetChar(2477));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2528), global::Singletons.StringTable.GetChar(2577));
            // This pair reuses second entry 2477, which is already paired with key 2428, so two
            // keys register the same second entry.
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2650), global::Singletons.StringTable.GetChar(2477));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2699), global::Singletons.StringTable.GetChar(2750));
            ServiceHolder114.Register(language, global::Singletons.StringTable.GetChar(2815), global::Singletons.StringTable.GetChar(2864));
        }

        /// <summary>
        /// Straight-line function of strain, A * (B - strain * C / D), where A to D are the four
        /// constants in order. A strain of zero gives A * B, and each added unit of strain shifts
        /// the result by A * C / D. CalcSteelStress also uses it as its unlimited branch.
        /// </summary>
        internal static double CalcStressAtStrain(double strain, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result = global::Singletons.NumericConstants.GetDouble(2008) * (global::Singletons.NumericConstants.GetDouble(2016) - strain * global::Singletons.NumericConstants.GetDouble(2024) / global::Singletons.NumericConstants.GetDouble(2032));
            // Record layout shared by every method here: two StringTable entries, the value, a
            // unit object made by ServiceHolder100.Create from an integer constant cast to EUnit,
            // the registered key, one more entry, and entry 2996, which every record in this class
            // passes last.
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(2919), global::Singletons.StringTable.GetChar(2924), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2040)), global::Singletons.StringTable.GetChar(304), global::Singletons.StringTable.GetChar(2945), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// With applyLimit false the value comes from CalcStressAtStrain, which records under key
        /// 304 before this method records under key 442, so one call adds two entries. With
        /// applyLimit true only the key 442 entry is added.
        /// </summary>
        internal static double CalcSteelStress(bool applyLimit, double strain, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result;
            if (applyLimit) {
                // The strain, scaled by a constant, is tested against a threshold. At or below it
                // a fixed value is used. Above it, the straight-line expression A - strain * B / C
                // and a fourth constant both go to SingletonHolder002.Min.
                if (strain * global::Singletons.NumericConstants.GetDouble(2044) <= global::Singletons.NumericConstants.GetDouble(2052))
                    result = global::Singletons.NumericConstants.GetDouble(2060);
                else result = global::Singletons.SingletonHolder002.Min(
                        global::Singletons.NumericConstants.GetDouble(2068) - strain * global::Singletons.NumericConstants.GetDouble(2076) / global::Singletons.NumericConstants.GetDouble(2084), 
                        global::Singletons.NumericConstants.GetDouble(2092));
            } else result = global::Singletons.EurocodeFormulas.CalcStressAtStrain(strain, calcRess);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3009), global::Singletons.StringTable.GetChar(3018), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2100)), global::Singletons.StringTable.GetChar(442), global::Singletons.StringTable.GetChar(3063), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Passes force per area and a floor proportional to strength to SingletonHolder0012.Max.
        /// For example, force 300 and area 10 give 30 as the first candidate. Area is not checked:
        /// a zero area gives an infinite or NaN quotient in double arithmetic, and that value
        /// reaches Max as it is.
        /// </summary>
        internal static double CalcSectionStress(double force, double area, double strength, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result = global::Singletons.SingletonHolder0012.Max(force / area, global::Singletons.NumericConstants.GetDouble(2104) * strength);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3114), global::Singletons.StringTable.GetChar(3131), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2112)), global::Singletons.StringTable.GetChar(602), global::Singletons.StringTable.GetChar(3178), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Sorts value into four bands measured against strength: up to a first multiple of
        /// strength, up to a second multiple, up to strength itself, and above it. The third band
        /// uses A * (B - value / strength), and the last returns a constant. The tests run in
        /// order, so a value exactly on a boundary falls in the lower band. Nothing checks that the
        /// two multipliers rise and stay below one; if they do not, some bands can never be
        /// reached.
        /// </summary>
        internal static double CalcPiecewiseStress(double value, double strength, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result;
            // In the lowest band the result is a constant plus value / strength, so it grows with
            // value. For example, value 0.1 with strength 1 gives that constant plus 0.1, provided
            // 0.1 lies in this band.
            if (value <= global::Singletons.NumericConstants.GetDouble(2116) * strength)
                result = global::Singletons.NumericConstants.GetDouble(2124) + value / strength;
            else if (value <= global::Singletons.NumericConstants.GetDouble(2132) * strength)
                result = global::Singletons.NumericConstants.GetDouble(2140);
            else if (value <= strength)
                result = global::Singletons.NumericConstants.GetDouble(2148) * (global::Singletons.NumericConstants.GetDouble(2156) - value / strength);
            else result = global::Singletons.NumericConstants.GetDouble(2164);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3229), global::Singletons.StringTable.GetChar(3246), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2172)), global::Singletons.StringTable.GetChar(730), global::Singletons.StringTable.GetChar(3063), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Works in two recorded steps, so each call adds two entries. First comes the ratio
        /// reference / divisor, recorded under key 878. Then comes the final value, recorded under
        /// key 1026.
        /// </summary>
        internal static double CalcReinforcementRatio(
            bool applyLimit, 
            double numerator, double denominator, double factor, 
            double reference, double divisor, double scaleValue, 
            global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double ratio = reference / divisor;
            // With applyLimit set, the ratio and a floor equal to a constant times reference go
            // through SingletonHolder0012.Max. Without applyLimit the raw quotient is kept, and a
            // zero divisor leaves it infinite or NaN.
            if (applyLimit) ratio = global::Singletons.SingletonHolder0012.Max(ratio, global::Singletons.NumericConstants.GetDouble(2176) * reference);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3293), global::Singletons.StringTable.GetChar(3304), ratio, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2184)), global::Singletons.StringTable.GetChar(878), global::Singletons.StringTable.GetChar(3063), global::Singletons.StringTable.GetChar(2996)));
            // Evaluated left to right. For example, numerator 2, denominator 4, factor 3 and ratio
            // 0.5 give 2 / 4 = 0.5, then 1.5, then 0.75. That is then multiplied by a constant and
            // divided by SingletonHolder014.GetScale(scaleValue), whose zero return would make the
            // result non-finite.
            double result = numerator / denominator * factor * ratio * global::Singletons.NumericConstants.GetDouble(2188) / global::Singletons.SingletonHolder014.GetScale(scaleValue);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3335), global::Singletons.StringTable.GetChar(3348), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2196)), global::Singletons.StringTable.GetChar(1026), global::Singletons.StringTable.GetChar(3063), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Divides the product of coefficientA, coefficientB, factor, coefficientC and strength by
        /// a divisor built from the scale returned by SingletonHolder014.GetScale. The product is
        /// order-independent, so swapping any of those five inputs leaves the result unchanged.
        /// </summary>
        internal static double CalcEffectiveArea(double coefficientA, double coefficientB, double factor, double coefficientC, double strength, double scaleValue, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            
            // The divisor is K / s + s, where K is a constant and s is GetScale(scaleValue),
            // fetched twice. For positive K and s the divisor is smallest at s equal to the square
            // root of K, so the result peaks there. For example, K = 4 gives a divisor of 4 at s =
            // 2, but 5 at s = 1 or s = 4. A zero s makes K / s non-finite.
            double result = coefficientA * coefficientB * factor * coefficientC * strength / (
                global::Singletons.NumericConstants.GetDouble(2200) / global::Singletons.SingletonHolder014.GetScale(scaleValue) 
                + global::Singletons.SingletonHolder014.GetScale(scaleValue));
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3381), global::Singletons.StringTable.GetChar(3398), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2208)), global::Singletons.StringTable.GetChar(1168), global::Singletons.StringTable.GetChar(3063), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Combines two values the caller already has through SingletonHolder0012.Max. It calls no
        /// other method here, so any records for its inputs come from earlier calls.
        /// </summary>
        internal static double CalcMomentResult(double ratioResult, double areaResult, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result = global::Singletons.SingletonHolder0012.Max(ratioResult, areaResult);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3435), global::Singletons.StringTable.GetChar(3444), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2212)), global::Singletons.StringTable.GetChar(1322), global::Singletons.StringTable.GetChar(3063), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Chooses one of two constants by isAlternative. Both branches use symbol entries 3473 and
        /// 3488, but they use different keys (1484 or 1584) and read their unit code from different
        /// constant indices. The record therefore shows which branch ran.
        /// </summary>
        internal static double CalcLowerBound(bool isAlternative, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result;
            if (!isAlternative) {
                result = global::Singletons.NumericConstants.GetDouble(2216);
                ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3473), global::Singletons.StringTable.GetChar(3488), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2224)), global::Singletons.StringTable.GetChar(1484), global::Singletons.StringTable.GetChar(3533), global::Singletons.StringTable.GetChar(2996)));
            } else {
                result = global::Singletons.NumericConstants.GetDouble(2228);
                ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3473), global::Singletons.StringTable.GetChar(3488), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2236)), global::Singletons.StringTable.GetChar(1584), global::Singletons.StringTable.GetChar(3533), global::Singletons.StringTable.GetChar(2996)));
            }
            return result;
        }

        /// <summary>
        /// Same two-way choice as CalcLowerBound, with symbol entries 3588 and 3615, keys 3672 or
        /// 3737, and a unit code from a separate index for each branch.
        /// </summary>
        internal static double CalcMaxLoad(bool isAlternative, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result;
            if (!isAlternative) {
                result = global::Singletons.NumericConstants.GetDouble(2240);
                ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3588), global::Singletons.StringTable.GetChar(3615), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2248)), global::Singletons.StringTable.GetChar(3672), global::Singletons.StringTable.GetChar(3533), global::Singletons.StringTable.GetChar(2996)));
            } else {
                result = global::Singletons.NumericConstants.GetDouble(2252);
                ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3588), global::Singletons.StringTable.GetChar(3615), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2260)), global::Singletons.StringTable.GetChar(3737), global::Singletons.StringTable.GetChar(3533), global::Singletons.StringTable.GetChar(2996)));
            }
            return result;
        }

        /// <summary>
        /// Same two-way choice again, written with an early return in the false branch instead of
        /// an else. It uses keys 2024 and 2136.
        /// </summary>
        internal static double CalcDeflectionLimit(bool isAlternative, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result;
            if (!isAlternative) {
                result = global::Singletons.NumericConstants.GetDouble(2264);
                ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3816), global::Singletons.StringTable.GetChar(3845), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2272)), global::Singletons.StringTable.GetChar(2024), global::Singletons.StringTable.GetChar(3533), global::Singletons.StringTable.GetChar(2996)));
                return result;
            }
            // Reached only when isAlternative is true.
            result = global::Singletons.NumericConstants.GetDouble(2284);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3816), global::Singletons.StringTable.GetChar(3845), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2292)), global::Singletons.StringTable.GetChar(2136), global::Singletons.StringTable.GetChar(3533), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Returns a fixed constant and records it on every call. CalcEffectiveDepth and
        /// CalcTensionDepth both call it, so each of their calls adds this entry again before their
        /// own.
        /// </summary>
        internal static double GetBaseValue(global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result = global::Singletons.NumericConstants.GetDouble(2296);
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3904), global::Singletons.StringTable.GetChar(3911), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2304)), global::Singletons.StringTable.GetChar(2310), global::Singletons.StringTable.GetChar(3938), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Computes factor * baseValue * characteristicStrength / lowerBound. Doubling
        /// characteristicStrength doubles the result, doubling lowerBound halves it, and a zero
        /// lowerBound gives an infinite or NaN value. One call adds three records in the order base
        /// value, factor, result.
        /// </summary>
        internal static double CalcEffectiveDepth(double characteristicStrength, double lowerBound, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double baseValue = global::Singletons.EurocodeFormulas.GetBaseValue(calcRess);
            double factor = global::Singletons.NumericConstants.GetDouble(2308);
            double result = factor * baseValue * characteristicStrength / lowerBound;
            // The factor is recorded as a value in its own right under key 2428, before the result
            // under key 2528. Both records use entry 4045.
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(3989), global::Singletons.StringTable.GetChar(3998), factor, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2316)), global::Singletons.StringTable.GetChar(2428), global::Singletons.StringTable.GetChar(4045), global::Singletons.StringTable.GetChar(2996)));
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(4096), global::Singletons.StringTable.GetChar(4105), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2320)), global::Singletons.StringTable.GetChar(2528), global::Singletons.StringTable.GetChar(4045), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Same shape as CalcEffectiveDepth, with a different factor constant and value in place of
        /// characteristicStrength. The factor is recorded under key 2650 with entry 4045, and the
        /// result under key 2699 with entry 4232.
        /// </summary>
        internal static double CalcTensionDepth(double value, double lowerBound, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double baseValue = global::Singletons.EurocodeFormulas.GetBaseValue(calcRess);
            double factor = global::Singletons.NumericConstants.GetDouble(2324);
            double result = factor * baseValue * value / lowerBound;
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(4134), global::Singletons.StringTable.GetChar(4143), factor, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2332)), global::Singletons.StringTable.GetChar(2650), global::Singletons.StringTable.GetChar(4045), global::Singletons.StringTable.GetChar(2996)));
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(4190), global::Singletons.StringTable.GetChar(4201), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2336)), global::Singletons.StringTable.GetChar(2699), global::Singletons.StringTable.GetChar(4232), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Plain quotient with no check. For example, 0.002 / 0.5 = 0.004, and a zero maxLoad
        /// yields infinity or NaN.
        /// </summary>
        internal static double CalcSpacingRatio(double yieldStrain, double maxLoad, global::RALDATIA.Eurocode.CCalcRess calcRess) {
            double result = yieldStrain / maxLoad;
            ServiceHolder43.CreateResult(calcRess, global::Singletons.Marker18.Create(global::Singletons.StringTable.GetChar(4283), global::Singletons.StringTable.GetChar(4292), result, global::Singletons.ServiceHolder100.Create((global::RALDATIA.Library.Units.EUnit)global::Singletons.NumericConstants.GetInt(2340)), global::Singletons.StringTable.GetChar(2815), global::Singletons.StringTable.GetChar(4321), global::Singletons.StringTable.GetChar(2996)));
            return result;
        }

        /// <summary>
        /// Base for laws that map a strain to a stress. The derived laws take no calcRess, so their
        /// results are never recorded.
        /// </summary>
        internal abstract class StressStrainLaw {
            internal abstract double GetStress(double strain);
        }

        /// <summary>
        /// Symmetric law: linear between -yieldStrain and +yieldStrain, flat at -YieldStress or
        /// +YieldStress outside that range, and it never throws.
        /// </summary>
        internal class ElasticPerfectlyPlasticLaw : StressStrainLaw {
            //
            // Fields
            //
            internal double YieldStress;

            /// <summary>
            /// Set from a constant by the constructor. As a writable field it can be changed later,
            /// and GetStress reads it on every call.
            /// </summary>
            internal double ElasticModulus;

            //
            // Constructors
            //
            internal ElasticPerfectlyPlasticLaw(double yieldStress) {
                this.YieldStress = yieldStress;
                this.ElasticModulus = global::Singletons.NumericConstants.GetDouble(13404);
            }

            //
            // Methods
            //
            internal override double GetStress(double strain) {
                // The corner strain is derived on each call, so changing YieldStress or
                // ElasticModulus after construction moves the corners.
                double yieldStrain = YieldStress / ElasticModulus;
                // For example, a strain of half the corner strain returns half of YieldStress, and
                // twice the corner strain returns YieldStress. At exactly -yieldStrain the first
                // branch gives -YieldStress, which equals the linear value there, so the curve has
                // no jump.
                if (strain <= -yieldStrain) return -YieldStress;
                else if (strain <= yieldStrain) return YieldStress * strain / yieldStrain;
                else return YieldStress;
            }
        }

        /// <summary>
        /// Linear up to the strain YieldStress / ElasticModulus. Beyond that, the stress comes from
        /// SingletonHolder0212.Interpolate between the points (corner strain, YieldStress) and
        /// (UltimateStrain, hardening stress). Past a limit scaled from UltimateStrain, GetStress
        /// throws.
        /// </summary>
        internal class BilinearHardeningLaw : StressStrainLaw {
            //
            // Fields
            //
            internal double YieldStress;

            internal double YieldStrain;

            internal double UltimateStress;

            internal double UltimateStrain;

            /// <summary>
            /// Read from a different constant index than the one ElasticPerfectlyPlasticLaw uses.
            /// </summary>
            internal double ElasticModulus;

            //
            // Constructors
            //
            internal BilinearHardeningLaw(double yieldStress, double yieldStrain, double ultimateStress, double ultimateStrain) {
                // Stores the four arguments as given, with no check of sign or order.
                this.YieldStress = yieldStress;
                this.YieldStrain = yieldStrain;
                this.UltimateStress = ultimateStress;
                this.UltimateStrain = ultimateStrain;
                this.ElasticModulus = global::Singletons.NumericConstants.GetDouble(13420);
            }

            //
            // Methods
            //
            internal double GetHardeningRatio() {
                // A zero YieldStress makes this ratio infinite or NaN, and GetStress then
                // multiplies that back by YieldStress.
                return UltimateStress / YieldStress;
            }

            internal double GetUltimateStrainLimit() {
                // GetStress applies this bound on both sides, as -limit <= strain <= limit, and
                // calls this method twice for each test.
                return global::Singletons.NumericConstants.GetDouble(13412) * UltimateStrain;
            }

            internal override double GetStress(double strain) {
                // Recomputed on every call from YieldStress and ElasticModulus.
                double yieldStrain = YieldStress / ElasticModulus;
                double hardeningStress = GetHardeningRatio() * YieldStress;
                // The elastic test comes first, so strains within the corner strains never reach
                // Interpolate. Strains outside the symmetric limit throw the exception built by
                // SingletonHolder056.Create with entry 39053.
                if (-yieldStrain <= strain && strain <= yieldStrain) return YieldStress * strain / yieldStrain;
                else if (-GetUltimateStrainLimit() <= strain && strain <= GetUltimateStrainLimit()) return global::Singletons.SingletonHolder0212.Interpolate(yieldStrain, YieldStress, UltimateStrain, hardeningStress, strain);
                else throw global::Singletons.SingletonHolder056.Create(global::Singletons.StringTable.GetChar(39053));
            }
        }

        /// <summary>
        /// Separate base for concrete laws. It is unrelated to StressStrainLaw, so a
        /// ConcreteStressLaw cannot be passed where a StressStrainLaw is expected.
        /// </summary>
        internal abstract class ConcreteStressLaw {
            internal abstract double GetStress(double strain);
        }

        /// <summary>
        /// Piecewise law: a constant at or below a strain threshold, a power curve up to
        /// PeakStrain, a flat PeakStress up to UltimateStrain, and an exception beyond that.
        /// </summary>
        internal class ParabolicConcreteLaw : ConcreteStressLaw {
            //
            // Fields
            //
            internal double Exponent;

            internal double PeakStrain;

            internal double UltimateStrain;

            internal double PeakStress;

            //
            // Constructors
            //
            internal ParabolicConcreteLaw(double exponent, double peakStrain, double ultimateStrain, double peakStress) {
                // Stores the arguments without checks, so Exponent may be any value
                // ServiceHolder60.Pow receives.
                this.Exponent = exponent;
                this.PeakStrain = peakStrain;
                this.UltimateStrain = ultimateStrain;
                this.PeakStress = peakStress;
            }

            //
            // Methods
            //
            internal override double GetStress(double strain) {
                // Branches are tested in order, and a strain exactly on a boundary takes the
                // earlier one. Nothing checks that the threshold, PeakStrain and UltimateStrain
                // rise in that order.
                if (strain <= global::Singletons.NumericConstants.GetDouble(13428)) return global::Singletons.NumericConstants.GetDouble(13436);
                else if (strain <= PeakStrain) {
                    // PeakStress times (A - Pow(B - strain / PeakStrain, Exponent)), with
                    // constants A and B. At strain equal to PeakStrain the base becomes B - 1, and
                    // a zero PeakStrain makes the ratio non-finite.
                    return PeakStress * (global::Singletons.NumericConstants.GetDouble(13444) - global::Singletons.ServiceHolder60.Pow(
                            global::Singletons.NumericConstants.GetDouble(13452) - strain / PeakStrain, Exponent));
                } else if (strain <= UltimateStrain) return PeakStress;
                else throw global::Singletons.SingletonHolder056.Create(global::Singletons.StringTable.GetChar(39156));
            }
        }

        /// <summary>
        /// Same outline as ParabolicConcreteLaw, except that the rising part is a straight line
        /// from the origin to (PlateauStrain, PlateauStress). Strains past UltimateStrain throw
        /// with entry 39259.
        /// </summary>
        internal class PlateauConcreteLaw : ConcreteStressLaw {
            //
            // Fields
            //
            internal double InitialStrain;

            internal double PlateauStrain;

            internal double UltimateStrain;

            internal double PlateauStress;

            //
            // Constructors
            //
            internal PlateauConcreteLaw(double initialStrain, double plateauStrain, double ultimateStrain, double plateauStress) {
                // Stores the four arguments without checks.
                this.InitialStrain = initialStrain;
                this.PlateauStrain = plateauStrain;
                this.UltimateStrain = ultimateStrain;
                this.PlateauStress = plateauStress;
            }

            //
            // Methods
            //
            internal override double GetStress(double strain) {
                // For example, a strain of a quarter of PlateauStrain returns a quarter of
                // PlateauStress. The line meets the plateau exactly at PlateauStrain, so there is
                // no jump there.
                if (strain <= global::Singletons.NumericConstants.GetDouble(13460)) return global::Singletons.NumericConstants.GetDouble(13468);
                else if (strain <= PlateauStrain) return PlateauStress / PlateauStrain * strain;
                else if (strain <= UltimateStrain) return PlateauStress;
                else throw global::Singletons.SingletonHolder056.Create(global::Singletons.StringTable.GetChar(39259));
            }
        }

        /// <summary>
        /// The stress is a constant up to a fraction of UltimateStrain, then a fraction of
        /// PeakStress up to UltimateStrain. Both fractions depend on CharacteristicStrength through
        /// GetLowerFactor and GetUpperFactor, and are recomputed on every GetStress call.
        /// </summary>
        internal class TrilinearConcreteLaw : ConcreteStressLaw {
            //
            // Fields
            //
            internal double InitialStrain;

            internal double UltimateStrain;

            internal double CharacteristicStrength;

            internal double PeakStress;

            //
            // Constructors
            //
            internal TrilinearConcreteLaw(double initialStrain, double ultimateStrain, double characteristicStrength, double peakStress) {
                // Stores the four arguments without checks; the strength range is enforced only
                // when a factor is requested.
                this.InitialStrain = initialStrain;
                this.UltimateStrain = ultimateStrain;
                this.CharacteristicStrength = characteristicStrength;
                this.PeakStress = peakStress;
            }

            //
            // Methods
            //
            internal double GetLowerFactor() {
                // Returns a constant up to a first strength limit, then a value that varies
                // linearly with strength up to a second limit, and throws above it. For example, a
                // strength 10 above the subtracted constant moves the factor by 10 divided by the
                // divisor constant.
                if (CharacteristicStrength <= global::Singletons.NumericConstants.GetDouble(13476)) return global::Singletons.NumericConstants.GetDouble(13484);
                else if (CharacteristicStrength <= global::Singletons.NumericConstants.GetDouble(13492)) return global::Singletons.NumericConstants.GetDouble(13500) - (CharacteristicStrength - global::Singletons.NumericConstants.GetDouble(13508)) / global::Singletons.NumericConstants.GetDouble(13516);
                else throw global::Singletons.SingletonHolder056.Create(global::Singletons.StringTable.GetChar(39362));
            }

            /// <summary>
            /// Same shape with its own constants. This method and GetLowerFactor both throw with
            /// message entry 39362 when the strength is above their last limit.
            /// </summary>
            internal double GetUpperFactor() {
                if (CharacteristicStrength <= global::Singletons.NumericConstants.GetDouble(13524)) return global::Singletons.NumericConstants.GetDouble(13532);
                else if (CharacteristicStrength <= global::Singletons.NumericConstants.GetDouble(13540)) return global::Singletons.NumericConstants.GetDouble(13548) - (CharacteristicStrength - global::Singletons.NumericConstants.GetDouble(13556)) / global::Singletons.NumericConstants.GetDouble(13564);
                else throw global::Singletons.SingletonHolder056.Create(global::Singletons.StringTable.GetChar(39362));
            }

            /// <summary>
            /// GetLowerFactor runs before any strain test, so an out-of-range strength throws even
            /// for small strains. GetUpperFactor runs only for strains in the middle band.
            /// </summary>
            internal override double GetStress(double strain) {
                // A strain exactly at GetLowerFactor() * UltimateStrain takes the first branch.
                // Strains past UltimateStrain throw with entry 39457.
                if (strain <= GetLowerFactor() * UltimateStrain) return global::Singletons.NumericConstants.GetDouble(13572);
                else if (strain <= UltimateStrain) return GetUpperFactor() * PeakStress;
                else throw global::Singletons.SingletonHolder056.Create(global::Singletons.StringTable.GetChar(39457));
            }
        }
    }
}
