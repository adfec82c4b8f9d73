using System;

namespace RALDATIA.Database.Lookups
{
    // Hidden table of DBHelper's weld, bolt, anchor and rod catalogues; its data is not in the sources.
    internal static class NumericResource
    {
        internal static Func<int, double> ReadDouble;
        internal static Func<int, int> ReadInt32;
    }
}
