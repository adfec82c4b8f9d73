using System;

namespace Resources
{
    /// <summary>
    /// Hidden tables of the views: their data is not in the sources. Declared only, nothing
    /// assigns them; a job that reaches one stops there.
    /// </summary>
    internal static class StringTable
    {
        internal static Func<int, string> GetString;
    }

    internal static class EmbeddedResourceReader
    {
        internal static Func<int, int> ReadInt32;
    }
}
