using System;

// Hidden tables and proxies of COP.Calculation (see CONVENTIONS.md): declared with the types their
// call sites need; the data that fills them is not in the sources and nothing assigns them.
namespace App.Joints
{
    internal static class ConstantTable
    {
        internal static Func<int, int> GetInt;
        internal static Func<int, double> GetDouble;
    }

    internal static class StringTable
    {
        internal static Func<int, string> Get;
        internal static Func<int, string> GetString;
        internal static Func<int, string> GetText;
        internal static Func<int, string> Text;
    }
}
