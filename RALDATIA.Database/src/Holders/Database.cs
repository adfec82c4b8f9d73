using System;

namespace RALDATIA.Database
{
    // Hidden text lookup of IHProfile's error messages; its data is not in the sources.
    internal static class Lang
    {
        internal static Func<int, string> Translate;
    }
}
