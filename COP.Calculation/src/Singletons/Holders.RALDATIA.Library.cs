using System;

// Hidden text table of COP.Calculation reached as DataLib.CBase (see CONVENTIONS.md): declared
// with the type its call sites need; nothing assigns it.
namespace RALDATIA.Library
{
    internal static class CBase
    {
        internal static Func<int, string> GetDataLibText;
    }
}
