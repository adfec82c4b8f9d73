/*
 * Filters and sorts catalogue lists of structural profiles and plates, and builds fixed lists of
 * welds, bolts, anchors and rods. Their parameters all come from Lookups.NumericResource at fixed
 * offsets rather than from literals. The profile overloads share one filter (section type plus
 * name prefix) and two private orderings: by mass, or by mass times a per-steel-grade cost factor,
 * each tie-broken by grade fields. Every catalogue builder reads its values again on each call and
 * returns a new list, so callers may change the result without affecting later calls. Get_As_Bolt
 * scales and rounds a bolt diameter to an integer, matches it against stored keys to pick a stored
 * value, then divides that value by a stored divisor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.ModelBase;

namespace RALDATIA.Database
{
    /// <summary>
    /// Holds no fields of its own; each method depends only on its arguments and on values read
    /// from Lookups.NumericResource at the moment it runs.
    /// </summary>
    public static class DBHelper
    {
        #region Trägerprofile
        
        /// <summary>
        /// Keeps profiles whose section type matches and whose section name value begins with
        /// series, in input order. String.StartsWith(string) compares culture-sensitively and an
        /// empty series matches every name. A null series throws ArgumentNullException, raised when
        /// ToList enumerates the query.
        /// </summary>
        public static List<Profile> GetElementProfiles(IEnumerable<Profile> profiles, ESectionType sectionType, string series)
        {
            return profiles.Where(c => c.Section.SectionType == sectionType && c.Section.Name.Value.StartsWith(series)).ToList();
        }

        /// <summary>
        /// Concatenates the per-series results in seriesList order with no de-duplication. For
        /// example, with seriesList ["A", "AB"], a profile named "ABC" matches both prefixes and is
        /// added twice. An empty seriesList yields an empty list.
        /// </summary>
        public static List<Profile> GetElementProfiles(IEnumerable<Profile> profiles, ESectionType sectionType, List<string> seriesList)
        {
            var profileList = new List<Profile>();
            foreach (var seriesString in seriesList)
            {
                profileList.AddRange(GetElementProfiles(profiles, sectionType, seriesString));
            }

            return profileList;
        }

        /// <summary>
        /// Sorts without filtering. When isWeightSorted is true, steelGradeCostDict is never read,
        /// so it may be null in that case.
        /// </summary>
        public static List<Profile> GetElementProfiles(IEnumerable<Profile> profiles, Dictionary<string, double> steelGradeCostDict, bool isWeightSorted)
        {
            return isWeightSorted ? OrderByWeight(profiles).ToList() : OrderByCost(profiles, steelGradeCostDict).ToList();
        }
        
        /// <summary>
        /// Same filter as the first overload, followed by the chosen ordering. The Where is
        /// deferred, so the filtering and the sort both run inside the final ToList.
        /// </summary>
        public static List<Profile> GetElementProfiles(IEnumerable<Profile> profiles, ESectionType sectionType, string series, Dictionary<string, double> steelGradeCostDict, bool isWeightSorted)
        {
            var elemProfiles = profiles.Where(c => c.Section.SectionType == sectionType && c.Section.Name.Value.StartsWith(series));
            return isWeightSorted ? OrderByWeight(elemProfiles).ToList() : OrderByCost(elemProfiles, steelGradeCostDict).ToList();
        }

        /// <summary>
        /// The sort key is section mass times the cost factor stored for the profile's steel grade.
        /// For example, mass 10 with factor 1.2 gives 12 and mass 11 with factor 1.0 gives 11, so
        /// the heavier profile sorts first. A grade missing from the dictionary throws
        /// KeyNotFoundException once the sequence is enumerated. OrderBy is stable, so profiles
        /// equal in key and SubGrade keep their input order.
        /// </summary>
        private static IEnumerable<Profile> OrderByCost(IEnumerable<Profile> profiles, Dictionary<string, double> steelGradeCostDict)
        {
            return profiles.OrderBy(c => c.Section.Mass * steelGradeCostDict[c.SteelGrade]).ThenBy(c => c.SubGrade);
        }

        /// <summary>
        /// Ascending by mass, then SteelGrade, then SubGrade. Here steel grade only breaks ties,
        /// whereas the cost ordering folds it into the primary key.
        /// </summary>
        private static IEnumerable<Profile> OrderByWeight(IEnumerable<Profile> profiles)
        {
            return profiles.OrderBy(c => c.Section.Mass).ThenBy(c => c.SteelGrade).ThenBy(c => c.SubGrade);
        } 
        
        #endregion
        
        #region Schweißnähte

        /// <summary>
        /// Builds one Weld per stored thickness, twelve in all, in the order the thicknesses appear
        /// in the list below.
        /// </summary>
        internal static List<Weld> GetAvailableWelds()
        {
            // The order of these reads fixes the order of the returned welds; moving an entry
            // changes which weld callers see first.
            var weldThicknesses = new List<double>
            {
                Lookups.NumericResource.ReadDouble(1936),
                Lookups.NumericResource.ReadDouble(1944),
                Lookups.NumericResource.ReadDouble(1952),
                Lookups.NumericResource.ReadDouble(1960),
                Lookups.NumericResource.ReadDouble(1968),
                Lookups.NumericResource.ReadDouble(1976),
                Lookups.NumericResource.ReadDouble(1984),
                Lookups.NumericResource.ReadDouble(1992),
                Lookups.NumericResource.ReadDouble(2000),
                Lookups.NumericResource.ReadDouble(2008),
                Lookups.NumericResource.ReadDouble(2016),
                Lookups.NumericResource.ReadDouble(2024)
            };

            var welds = new List<Weld>();
            // Each thickness becomes exactly one Weld, so duplicate stored thicknesses would
            // produce duplicate welds.
            foreach (var thickness in weldThicknesses)
            {
                welds.Add(new Weld(thickness));
            }

            return welds;
        }

        #endregion
        
        #region Schrauben & Ankerstangen

        /// <summary>
        /// Returns 21 bolts, each built from a diameter and material stored as Int32 values and
        /// cast to the enums. A C# cast to an enum does not check that the value is defined, so any
        /// stored integer produces a bolt.
        /// </summary>
        public static List<Bolt> Get_AvailableBolts()
        {
            return new List<Bolt>()
            {
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2032), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2036)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2040), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2044)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2048), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2052)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2056), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2060)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2064), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2068)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2072), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2076)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2080), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2084)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2088), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2092)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2096), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2100)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2104), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2108)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2112), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2116)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2120), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2124)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2128), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2132)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2136), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2140)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2144), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2148)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2152), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2156)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2160), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2164)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2168), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2172)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2176), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2180)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2184), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2188)),
                new Bolt((EBoltDiameter)Lookups.NumericResource.ReadInt32(2192), (EBoltMaterial)Lookups.NumericResource.ReadInt32(2196))
            };
            
        }
        
        /// <summary>
        /// Returns 54 anchors read in the same diameter/material pairs. The single oversidedHoles
        /// flag, false by default, is passed unchanged to every anchor.
        /// </summary>
        public static List<Anchor> Get_AvailableAnchors(bool oversidedHoles = false)
        {
            return new List<Anchor>
            {
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2200), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2204), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2208), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2212), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2216), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2220), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2224), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2228), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2232), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2236), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2240), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2244), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2248), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2252), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2256), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2260), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2264), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2268), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2272), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2276), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2280), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2284), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2288), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2292), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2296), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2300), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2304), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2308), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2312), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2316), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2320), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2324), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2328), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2332), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2336), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2340), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2344), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2348), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2352), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2356), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2360), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2364), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2368), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2372), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2376), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2380), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2384), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2388), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2392), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2396), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2400), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2404), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2408), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2412), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2416), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2420), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2424), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2428), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2432), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2436), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2440), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2444), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2448), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2452), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2456), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2460), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2464), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2468), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2472), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2476), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2480), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2484), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2488), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2492), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2496), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2500), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2504), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2508), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2512), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2516), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2520), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2524), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2528), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2532), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2536), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2540), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2544), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2548), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2552), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2556), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2560), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2564), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2568), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2572), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2576), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2580), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2584), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2588), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2592), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2596), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2600), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2604), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2608), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2612), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2616), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2620), oversidedHoles),
                new Anchor((EAnchorDiameter)Lookups.NumericResource.ReadInt32(2624), (EAnchorMaterial)Lookups.NumericResource.ReadInt32(2628), oversidedHoles)
            };
        }

        /// <summary>
        /// Returns 12 rods, each from a stored diameter and material pair cast to the rod enums, in
        /// the order listed.
        /// </summary>
        internal static List<Rod> GetAvailableRods()
        {
            return new List<Rod>
            {
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2632), (ERodMaterial)Lookups.NumericResource.ReadInt32(2636)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2640), (ERodMaterial)Lookups.NumericResource.ReadInt32(2644)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2648), (ERodMaterial)Lookups.NumericResource.ReadInt32(2652)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2656), (ERodMaterial)Lookups.NumericResource.ReadInt32(2660)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2664), (ERodMaterial)Lookups.NumericResource.ReadInt32(2668)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2672), (ERodMaterial)Lookups.NumericResource.ReadInt32(2676)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2680), (ERodMaterial)Lookups.NumericResource.ReadInt32(2684)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2688), (ERodMaterial)Lookups.NumericResource.ReadInt32(2692)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2696), (ERodMaterial)Lookups.NumericResource.ReadInt32(2700)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2704), (ERodMaterial)Lookups.NumericResource.ReadInt32(2708)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2712), (ERodMaterial)Lookups.NumericResource.ReadInt32(2716)),
                new Rod((ERodDiameter)Lookups.NumericResource.ReadInt32(2720), (ERodMaterial)Lookups.NumericResource.ReadInt32(2724))
            };
        }
        
        /// <summary>
        /// Builds a catalogue id from its parts, separated by spaces like the bolt names, e.g.
        /// "Rod M20 Material Grade8Point8".
        /// </summary>
        internal static string GetID(params string[] parts)
        {
            // With no parts this gives an empty string. Null elements are joined as empty strings,
            // so ("a", null, "b") gives "a  b". A null array, as from GetID(null), throws
            // ArgumentNullException.
            return string.Join(" ", parts);
        }

        /// <summary>
        /// Classes each plate as 0 when its thickness is at least a stored threshold and as 1
        /// otherwise, and keeps it only if that class equals a stored selector. The selector
        /// therefore chooses the thick or the thin side, and a selector other than 0 or 1 empties
        /// the result. A plate exactly at the threshold counts as class 0. Survivors are sorted by
        /// thickness, then SteelGrade, then SubGrade.
        /// </summary>
        internal static List<Plate> GetSortedPlates(IEnumerable<Plate> plates)
        {
            // Both stored values are read inside the lambda, so they are fetched again for every
            // plate rather than once per call.
            return plates.Where(c => (c.Section.Thickness.Value >= Lookups.NumericResource.ReadDouble(5328) ? 0 : 1) == Lookups.NumericResource.ReadInt32(5336))
                .OrderBy(c => c.Section.Thickness.Value).ThenBy(c => c.SteelGrade).ThenBy(c => c.SubGrade).ToList();
        }

        /// <summary>
        /// Returns the default from the first read unless the scaled diameter matches one of eight
        /// stored keys. The first match wins, and the divisor is applied in every case, including
        /// the default.
        /// </summary>
        public static double Get_As_Bolt(double d_Bolt)
        {
            var As = Lookups.NumericResource.ReadDouble(2728);
            // Rounding to an integer lets a value like 19.9999 after scaling still match a key of
            // 20. Math.Round uses round-half-to-even, so 16.5 becomes 16 and 17.5 becomes 18.
            var diameterInt = (int)Math.Round(d_Bolt * Lookups.NumericResource.ReadDouble(2736));
            // Three consecutive keys are taken as offsets from this base (base, base + 2, base +
            // 4) instead of being read separately.
            var groupStart = Lookups.NumericResource.ReadInt32(2756);
            // Each branch only replaces As; none returns early, so execution always reaches the
            // division below.
            if (diameterInt == Lookups.NumericResource.ReadInt32(2748))
            {
                As = Lookups.NumericResource.ReadDouble(2772);
            }
            else if (diameterInt == Lookups.NumericResource.ReadInt32(2752))
            {
                As = Lookups.NumericResource.ReadDouble(2780);
            }
            else if (diameterInt == groupStart)
            {
                As = Lookups.NumericResource.ReadDouble(2788);
            }
            else if (diameterInt == groupStart + 2)
            {
                // Matches the key two above groupStart; an odd scaled diameter between these keys
                // falls through to the default.
                As = Lookups.NumericResource.ReadDouble(2796);
            }
            else if (diameterInt == groupStart + 4)
            {
                As = Lookups.NumericResource.ReadDouble(2804);
            }
            else if (diameterInt == Lookups.NumericResource.ReadInt32(2760))
            {
                As = Lookups.NumericResource.ReadDouble(2812);
            }
            else if (diameterInt == Lookups.NumericResource.ReadInt32(2764))
            {
                As = Lookups.NumericResource.ReadDouble(2820);
            }
            else if (diameterInt == Lookups.NumericResource.ReadInt32(2768))
            {
                As = Lookups.NumericResource.ReadDouble(2828);
            }

            // Dividing by the stored divisor converts every branch's value, including the default,
            // in the same way. A zero divisor would give infinity or NaN under double arithmetic
            // rather than an exception.
            As /= Lookups.NumericResource.ReadDouble(2836);
            return As;
        }
        #endregion
    }
}
