using System.Collections.Generic;
using System.Linq;

namespace RALDATIA.Library.Helper
{
    /// <summary>
    /// Sequence helpers, called as static methods (not as extensions, so they do not compete
    /// with System.Linq's Concat).
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// A sequence holding aItem alone.
        /// </summary>
        public static IEnumerable<T> ToEnumerable<T>(T aItem)
        {
            yield return aItem;
        }

        public static IEnumerable<T> Concat<T>(IEnumerable<T> aFirst, IEnumerable<T> aSecond)
        {
            return Enumerable.Concat(aFirst, aSecond);
        }

        /// <summary>
        /// The items of aItems that are not null, in order.
        /// </summary>
        public static IEnumerable<T> RemoveNulls<T>(IEnumerable<T> aItems)
        {
            return aItems.Where(item => item != null);
        }
    }
}
