using System;

namespace App.Bootstrap
{
    // Hidden tables and proxies (see CONVENTIONS.md): declared only, never assigned here.
    internal static class ConstantTable { internal static Func<int, int> GetInt32; }
    internal static class ArrayFactory { internal static Func<int, object[]> CreateObjectArray; }
    internal static class StringFormatter2 { internal static Func<string, object[], string> Format; }
}
