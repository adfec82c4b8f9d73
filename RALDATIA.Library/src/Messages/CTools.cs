using System;

namespace RALDATIA.Library.Messages
{
    /// <summary>Compares message parts item by item.</summary>
    internal static class CTools
    {
        internal static bool CompareArrays<T>(T[] aFirst, T[] aSecond)
        {
            if (aFirst == null || aSecond == null)
                return aFirst == aSecond;
            if (aFirst.Length != aSecond.Length)
                return false;
            for (int i = 0; i < aFirst.Length; i++)
                if (Object.Equals(aFirst[i], aSecond[i]) == false)
                    return false;
            return true;
        }

        internal static bool CompareStrings(string aFirst, string aSecond)
        {
            return String.Equals(aFirst, aSecond);
        }
    }
}
