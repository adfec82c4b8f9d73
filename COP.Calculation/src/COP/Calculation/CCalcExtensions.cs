using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    /// <summary>Per-load-case result tables of the joints: set or replace, and read with a default.</summary>
    internal static class CCalcExtensions
    {
        /// <summary>Adds the entry, or replaces the value of an existing key.</summary>
        internal static void CheckAdd<TKey, TValue>(this Dictionary<TKey, TValue> aDict, TKey aKey, TValue aValue)
        {
            aDict[aKey] = aValue;
        }

        /// <summary>The value of the key, or the type's default when the key is missing.</summary>
        internal static TValue CheckGetValue<TKey, TValue>(this Dictionary<TKey, TValue> aDict, TKey aKey)
        {
            TValue value;
            return aDict.TryGetValue(aKey, out value) ? value : default(TValue);
        }

        /// <summary>The items whose selected value is the largest, in their order.</summary>
        internal static IEnumerable<T> WhereMax<T>(this IEnumerable<T> aItems, Func<T, double> aSelector)
        {
            List<T> items = aItems.ToList();
            if (items.Count == 0) return items;
            double max = items.Max(aSelector);
            return items.Where(i => aSelector(i) == max);
        }
    }
}
