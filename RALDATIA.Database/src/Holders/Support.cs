using System;

namespace Support
{
    // Hidden resource tables of LSection, CHSSection and RigidProfile; their data is not in the sources.
    internal static class NumericResource
    {
        internal static Func<int, double> ReadDouble;
        internal static Func<int, int> ReadInt32;
    }

    internal static class StringResource
    {
        internal static Func<int, string> ReadString;
    }
}
