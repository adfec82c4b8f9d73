using System;

namespace App.Singletons
{
    // Hidden data (see CONVENTIONS.md): declared, never assigned.
    internal static class NumericConstants
    {
        internal static Func<int, int> ReadInt;
    }
}
