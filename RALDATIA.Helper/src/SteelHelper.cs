/*
 * Static lookup tables and formulas for bolted and welded steel connection details. These cover
 * hole diameters, edge and pitch minimums, a bolt-size criterion, material strengths, prestress
 * moments, nut and washer dimensions, and weld-related sizes. The class holds no shared state:
 * each method reads only its arguments. getMinEdge and getMinPitch build on getHoleDiameter, and
 * the bolt-grade lookups first strip "rostfrei" from the material string so plain and "rostfrei"
 * variants match the same entry. Unsupported inputs either throw the exception returned by
 * ExceptionHelper.getNotImplementedException or produce -1 sentinel values, depending on the
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALDATIA.Helper
{
    public static class SteelHelper
    {
        /// <summary>
        /// Returns bolt diameter plus a clearance taken from one of two tables (normal or oversize
        /// holes). Inputs in cm are scaled to table units and the sum is scaled back, so the result
        /// keeps the caller's unit.
        /// </summary>
        public static double getHoleDiameter(double bolt_d, eUnits units = eUnits.m, bool oversidedHoles = false)
        {
            // Clearance to add to bolt_d; stays 0 only until a switch case sets it, because every
            // unmatched diameter throws.
            var d = 0d;

            // The tables are keyed on whole-number diameters such as 16, so a cm value like 1.6
            // must become 16 before matching. Any other unit is used as given.
            if (units == eUnits.cm)
            {
                bolt_d *= 10d;
            }

            // Normal clearance: 12 and 14 get +1, 16 to 24 get +2, and 27 to 45 get +3. For
            // example, 20 gives 22.
            if (oversidedHoles == false)
            {
                switch (bolt_d)
                {
                    case 12:
                    case 14:
                        d = 1d;
                        break;
                    case 16:
                    case 18:
                    case 20:
                    case 22:
                    case 24:
                        d = 2d;
                        break;
                    case 27:
                    case 30:
                    case 33:
                    case 36:
                    case 39:
                    case 42:
                    case 45:
                        d = 3d;
                        break;
                    default:
                        // Any diameter not in the case list throws, e.g. 10, 48 or a non-integer
                        // such as 20.5.
                        throw ExceptionHelper.getNotImplementedException("");
                }
            }
            else
            {
                // Oversize clearance: 12 and 14 get +3, 16 to 22 get +4, 24 gets +6, and 27 to 45
                // get +8. For example, 24 gives 30.
                switch (bolt_d)
                {
                    case 12:
                    case 14:
                        d = 3;
                        break;
                    case 16:
                    case 18:
                    case 20:
                    case 22:
                        d = 4;
                        break;
                    case 24:
                        d = 6;
                        break;
                    case 27:
                    case 30:
                    case 33:
                    case 36:
                    case 39:
                    case 42:
                    case 45:
                        d = 8;
                        break;
                    default:
                        throw ExceptionHelper.getNotImplementedException("");
                }
            }
            // Converts back to cm. For example, an input of 2.0 cm becomes 20, gains 2 and returns
            // 2.2.
            if (units == eUnits.cm)
            {
                return (bolt_d + d) / 10d;
            }
            else
            {
                return bolt_d + d;
            }
        }

        /// <summary>
        /// Scales the input by 1.5 with no unit conversion or table lookup, so 20 gives 30 in
        /// whatever unit was passed.
        /// </summary>
        public static double getLongSlottedHole(double bolt_d)
        {
            return 1.5d * bolt_d;
        }


        /// <summary>
        /// Edge minimum as 1.2 times the normal hole diameter. For bolt 20, the hole is 22 and the
        /// result is 26.4. Diameters unknown to getHoleDiameter throw from there.
        /// </summary>
        public static double getMinEdge(double bolt_d, eUnits units = eUnits.m)
        {
            var d = getHoleDiameter(bolt_d, units, false);
            return 1.2d * d;
        }

        /// <summary>
        /// Pitch minimum as 2.2 times the normal hole diameter. For bolt 20 this gives 2.2 × 22 =
        /// 48.4.
        /// </summary>
        public static double getMinPitch(double bolt_d, eUnits units = eUnits.m)
        {
            var d = getHoleDiameter(bolt_d, units);
            return 2.2d * d;
        }

        /// <summary>
        /// Picks the smallest listed bolt diameter not below 0.6·√(fy/fub)·t. Only the ratio fy/fub
        /// enters, so fy and fub just need the same unit; eStressUnit does not affect the result.
        /// </summary>
        public static double getSimpleJointMinBoltCriterion(double t, double fy, double fub, eUnits lengthUnits = eUnits.m, eStressUnits eStressUnit = eStressUnits.N_mm_2)
        {
            // t is scaled from cm to the table's unit so it can be compared with diameters like
            // 12. The result is scaled back at the end.
            if (lengthUnits == eUnits.cm)
            {
                t *= 10d;
            }

            // Example: t = 40, fy = 355 and fub = 400 give 0.6 × 0.942 × 40 ≈ 22.6.
            var phi = 0.6 * Math.Sqrt(fy / fub) * t;
            // Candidate diameters must stay in ascending order, because the selection below takes
            // the first one that is large enough.
            var bolt_d = new List<double>();
            bolt_d.Add(12);
            bolt_d.Add(16);
            bolt_d.Add(20);
            bolt_d.Add(24);
            bolt_d.Add(27);
            bolt_d.Add(30);
            bolt_d.Add(36);

            var list = bolt_d;
            // phi at or below 12 returns 12 directly, e.g. t = 10, fy = 235 and fub = 800 give phi
            // ≈ 3.25. phi above 36 throws, with phi and 36 in the message.
            if (phi <= list.First())
                return lengthUnits == eUnits.cm ? list.First() / 10d : list.First();
            else if (phi > list.Last()) throw ExceptionHelper.getNotImplementedException((phi + ", " + list.Last()));

            // Maps each candidate diameter to its margin over phi; a negative margin means the
            // diameter is too small. For phi ≈ 22.6, 20 maps to about -2.6 and 24 to about 1.4.
            var dictValues = new Dictionary<double, double>();
            var listValues = list.ToArray();

            int count = 0;
            foreach (var item in list)
            {
                dictValues.Add(listValues[count], item - phi);
                count += 1;
            }

            // After the guard above, phi ≤ 36, so at least one margin is non-negative and the
            // default key is never returned. For phi ≈ 22.6 the pick is 24.
            var d = dictValues.Where(x => x.Value >= 0).FirstOrDefault().Key; //retains order

            return lengthUnits == eUnits.cm ? d / 10d : d;
        }

        /// <summary>
        /// Returns the yield strength for the listed grades in N/mm². Any other unit scales the
        /// value by 0.1, so S355 gives 35.5. Unknown IDs throw, and the comparison is exact and
        /// case-sensitive.
        /// </summary>
        public static double get_fy(string materialID, eStressUnits units = eStressUnits.N_mm_2)
        {
            double result;
            if (materialID == "S235")
            {
                result = 235d;
            }
            else if (materialID == "S275")
            {
                result = 275d;
            }
            else if (materialID == "S355")
            {
                result = 355d;
            }
            else if (materialID == "S450")
            {
                result = 440d;
            }
            else
                throw ExceptionHelper.getNotImplementedException(materialID);
            if (units != eStressUnits.N_mm_2)
            {
                return result * 0.1d;
            }
            return result;
        }

        /// <summary>
        /// Returns the tensile strength for bolt grade strings such as "8.8" or "10.9". The
        /// comparison is exact after the removal below, so spaces or other suffixes make the call
        /// throw.
        /// </summary>
        public static double get_fub(string bolt_materialID, eStressUnits units = eStressUnits.N_mm_2)
        {
            // Stripping "rostfrei" lets "8.8rostfrei" resolve to the same 800 as "8.8".
            string text = bolt_materialID.Replace("rostfrei", "");
            double result;
            if (text == "3.6")
            {
                result = 300d;
            }
            else if (text == "4.6")
            {
                result = 400d;
            }
            else if (text == "4.8")
            {
                result = 420d;
            }
            else if (text == "5.6")
            {
                result = 500d;
            }
            else if (text == "6.8")
            {
                result = 600d;
            }
            else if (text == "8.8")
            {
                result = 800d;
            }
            else if (text == "10.9")
            {
                result = 1000d;
            }
            else
                throw ExceptionHelper.getNotImplementedException(bolt_materialID);
            // Any unit other than N_mm_2 scales the value by 0.1, as get_fy does, so 8.8 gives 80.
            if (units != eStressUnits.N_mm_2)
            {
                return result * 0.1d;
            }
            return result;
        }

        /// <summary>
        /// Returns a tabulated moment for a bolt grade and diameter. Grade 8.8 covers diameters 12
        /// to 27, and grade 10.9 covers 33 to 56.
        /// </summary>
        public static double getPrestressMoment(string material, double d)
        {
            // The same "rostfrei" stripping as get_fub, so stainless variants share the table.
            material = material.Replace("rostfrei", "");
            if (material == "8.8")
            {
                if (d == 12)
                {
                    return 60d;
                }
                if (d == 14)
                {
                    return 95d;
                }
                if (d == 16)
                {
                    return 145d;
                }
                if (d == 18)
                {
                    return 190d;
                }
                if (d == 20)
                {
                    return 270d;
                }
                if (d == 22)
                {
                    return 360d;
                }
                if (d == 24)
                {
                    return 465d;
                }
                if (d == 27)
                {
                    return 680d;
                }
            }
            else if (material == "10.9")
            {
                if (d == 33)
                {
                    return 1850d;
                }
                if (d == 36)
                {
                    return 2350d;
                }
                if (d == 39)
                {
                    return 3000d;
                }
                if (d == 42)
                {
                    return 3600d;
                }
                if (d == 45)
                {
                    return 4400d;
                }
                if (d == 48)
                {
                    return 5200d;
                }
                if (d == 52)
                {
                    return 6800d;
                }
                if (d == 56)
                {
                    return 8200d;
                }
            }
            else
            {
                // Only grades 8.8 and 10.9 are accepted; any other grade string throws.
                throw ExceptionHelper.getNotImplementedException();
            }
            // Reached for a known grade with an unlisted diameter, e.g. 8.8 with 30 or 10.9 with
            // 24. Callers must treat -1 as "no value".
            return -1d;
        }


        /// <summary>
        /// Result is t + 0.5·a_w, but never less than 20. For t = 10 and a_w = 4 the sum is 12, so
        /// 20 is returned; t = 30 and a_w = 6 give 33.
        /// </summary>
        public static double getRadiusAccordingToDASTRiLi022(double t, double a_w)
        {
            return System.Math.Max(20d, t + 0.5d * a_w);
        }

        /// <summary>
        /// Result is half of t, capped at 50. For example, t = 20 gives 10 and t = 120 gives 50.
        /// </summary>
        public static double getHoleDiameterAccordingToDASTRiLi022(double t)
        {
            return System.Math.Min(50d, 0.5 * t);
        }
        
        /// <summary>
        /// Computes a_w·√2 + 0.5 and rounds it up to the next quarter. For a_w = 4: 5.657 + 0.5 =
        /// 6.157, times 4 gives 24.63, which rounds up to 25 and divides back to 6.25.
        /// </summary>
        public static double getGapForFilletWeld(double a_w)
        {
            return System.Math.Ceiling((a_w * System.Math.Sqrt(2.0) + 0.5) * 4.0) / 4.0;
        }

        /// <summary>
        /// Fills e and m from one of two diameter tables, chosen by the flag. Both outputs are -1
        /// when the diameter has no entry in the chosen table.
        /// </summary>
        public static void getNutProperties(double d, out double e, out double m, bool accToDINEN14399_4 = false)
        {
            // With the flag set, only diameters 12 to 27 in this table are matched. The default
            // branch returns, so the second table is never consulted in this mode.
            if (accToDINEN14399_4)
            {

                switch (d)
                {
                    case 12:
                        {
                            e = 20.3;
                            m = 10;
                            return;
                        }
                    case 14:
                        {
                            e = 23.4;
                            m = 12;
                            return;
                        }
                    case 16:
                        {
                            e = 26.8;
                            m = 14;
                            return;
                        }
                    case 18:
                        {
                            e = 29.6;
                            m = 15;
                            return;
                        }
                    case 20:
                        {
                            e = 32.6;
                            m = 17.5;
                            return;
                        }
                    case 22:
                        {
                            e = 35.7;
                            m = 18;
                            return;
                        }
                    case 24:
                        {
                            e = 39.1;
                            m = 21.5;
                            return;
                        }
                    case 27:
                        {
                            e = 42.8;
                            m = 23.8;
                            return;
                        }
                    default:
                        {
                            e = -1.0;
                            m = -1.0;
                            return;
                        }
                }
            }
            // Without the flag, the nested range checks only narrow the search before the exact
            // comparisons. Only 20, 22, 24, 27, 36, 42, 56 and 64 have entries here, so e.g. 16
            // falls through to -1.
            if (d <= 27)
            {
                if (d <= 22)
                {
                    if (d == 20)
                    {
                        e = 30.14;
                        m = 18;
                        return;
                    }
                    if (d == 22)
                    {
                        e = 33.53;
                        m = 19.7;
                        return;
                    }
                }
                else
                {
                    if (d == 24)
                    {
                        e = 37.72;
                        m = 22.7;
                        return;
                    }
                    if (d == 27)
                    {
                        e = 42.77;
                        m = 24.9;
                        return;
                    }
                }
            }
            else if (d <= 42)
            {
                if (d == 36)
                {
                    e = 55.37;
                    m = 31;
                    return;
                }
                if (d == 42)
                {
                    e = 64.7;
                    m = 34;
                    return;
                }
            }
            else
            {
                if (d == 56)
                {
                    e = 85.4;
                    m = 45;
                    return;
                }
                if (d == 64)
                {
                    e = 96.2;
                    m = 51;
                    return;
                }
            }
            // Sentinel for any diameter missing from the second table; both outputs are always
            // assigned, as the out parameters require.
            e = -1.0;
            m = -1.0;
        }

        /// <summary>
        /// Fills d1, d2 and h from one of four washer tables. The flags are checked in the order
        /// given in the signature, and the first true flag wins. Every flagged branch returns, with
        /// -1 values on no match, so later tables are never used as a fallback.
        /// </summary>
        public static void getWasherProperties(double d, out double d1, out double d2, out double h, bool accToDINEN14399_4 = false, bool accToENISO7089 = false, bool accToDINEN14399_6 = false)
        {
            // This table covers diameters 12 to 27. Its default branch ends the method even when
            // the other flags are also set.
            if (accToDINEN14399_4)
            {

                switch (d)
                {
                    case 12:
                        {
                            d1 = 13d;
                            d2 = 30d;
                            h = 3d;
                            return;
                        }
                    case 14:
                        {
                            d1 = 15d;
                            d2 = 36d;
                            h = 3d;
                            return;
                        }
                    case 16:
                        {
                            d1 = 17d;
                            d2 = 39d;
                            h = 3d;
                            return;
                        }
                    case 18:
                        {
                            d1 = 21d;
                            d2 = 44d;
                            h = 4d;
                            return;
                        }
                    case 20:
                        {
                            d1 = 22d;
                            d2 = 50d;
                            h = 4d;
                            return;
                        }
                    case 22:
                        {
                            d1 = 24d;
                            d2 = 56d;
                            h = 5d;
                            return;
                        }
                    case 24:
                        {
                            d1 = 26d;
                            d2 = 60d;
                            h = 5d;
                            return;
                        }
                    case 27:
                        {
                            d1 = 30d;
                            d2 = 66d;
                            h = 6d;
                            return;
                        }
                    default:
                        {
                            d1 = -1d;
                            d2 = -1d;
                            h = -1d;
                            return;
                        }
                }
            }
            // Second table, keyed on 12, 16, 22, 27, 33, 36, 42 and 48. The range checks only
            // route to the exact comparisons, so e.g. 20 or 24 give -1.
            if (accToENISO7089)
            {
                if (d <= 27)
                {
                    if (d <= 20)
                    {
                        if (d == 12)
                        {
                            d1 = 13.5;
                            d2 = 28;
                            h = 2.5;
                            return;
                        }
                        if (d == 16)
                        {
                            d1 = 17.5;
                            d2 = 36;
                            h = 3;
                            return;
                        }
                    }
                    else
                    {
                        if (d == 22)
                        {
                            d1 = 24;
                            d2 = 50;
                            h = 4;
                            return;
                        }
                        if (d == 27)
                        {
                            d1 = 30;
                            d2 = 60;
                            h = 5;
                            return;
                        }
                    }
                }
                else if (d <= 36)
                {
                    if (d == 33)
                    {
                        d1 = 36;
                        d2 = 66;
                        h = 6;
                        return;
                    }
                    if (d == 36)
                    {
                        d1 = 39;
                        d2 = 72;
                        h = 8;
                        return;
                    }
                }
                else
                {
                    if (d == 42)
                    {
                        d1 = 45;
                        d2 = 84;
                        h = 8;
                        return;
                    }
                    if (d == 48)
                    {
                        d1 = 52;
                        d2 = 96;
                        h = 10;
                        return;
                    }
                }
                // No match in this table returns -1 values rather than falling through to the
                // later tables.
                d1 = -1d;
                d2 = -1d;
                h = -1d;
                return;
            }
            // Third table, with the same diameter keys as the previous one but different values;
            // for example, 12 gives 13, 26 and 3.
            if (accToDINEN14399_6)
            {
                if (d <= 27)
                {
                    if (d <= 20)
                    {
                        if (d == 12)
                        {
                            d1 = 13;
                            d2 = 26;
                            h = 3;
                            return;
                        }
                        if (d == 16)
                        {
                            d1 = 17;
                            d2 = 33;
                            h = 4;
                            return;
                        }
                    }
                    else
                    {
                        if (d == 22)
                        {
                            d1 = 24;
                            d2 = 45;
                            h = 5;
                            return;
                        }
                        if (d == 27)
                        {
                            d1 = 30;
                            d2 = 56;
                            h = 6;
                            return;
                        }
                    }
                }
                else if (d <= 36)
                {
                    if (d == 33)
                    {
                        d1 = 36;
                        d2 = 62;
                        h = 7;
                        return;
                    }
                    if (d == 36)
                    {
                        d1 = 40;
                        d2 = 68;
                        h = 9;
                        return;
                    }
                }
                else
                {
                    if (d == 42)
                    {
                        d1 = 45;
                        d2 = 78;
                        h = 9;
                        return;
                    }
                    if (d == 48)
                    {
                        d1 = 52;
                        d2 = 92;
                        h = 11;
                        return;
                    }
                }
                // As above, a miss here ends the call with -1 values.
                d1 = -1d;
                d2 = -1d;
                h = -1d;
                return;
            }
            // Table used only when all three flags are false. It has the same keys as the two
            // tables above; for example, 16 gives 17.5, 35 and 3.
            if (d <= 27)
            {
                if (d <= 20)
                {
                    if (d == 12)
                    {
                        d1 = 13.5;
                        d2 = 27;
                        h = 2.5;
                        return;
                    }
                    if (d == 16)
                    {
                        d1 = 17.5;
                        d2 = 35;
                        h = 3;
                        return;
                    }
                }
                else
                {
                    if (d == 22)
                    {
                        d1 = 24;
                        d2 = 47;
                        h = 4;
                        return;
                    }
                    if (d == 27)
                    {
                        d1 = 30;
                        d2 = 58;
                        h = 5;
                        return;
                    }
                }
            }
            else if (d <= 36)
            {
                if (d == 33)
                {
                    d1 = 36;
                    d2 = 64;
                    h = 5;
                    return;
                }
                if (d == 36)
                {
                    d1 = 39;
                    d2 = 70;
                    h = 8;
                    return;
                }
            }
            else
            {
                if (d == 42)
                {
                    d1 = 45;
                    d2 = 85;
                    h = 8;
                    return;
                }
                if (d == 48)
                {
                    d1 = 52;
                    d2 = 95;
                    h = 10;
                    return;
                }
            }
            // Sentinel for a diameter missing from the last table, e.g. 20 or 24.
            d1 = -1d;
            d2 = -1d;
            h = -1d;
        }
    }
}
