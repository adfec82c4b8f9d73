using System;
using System.Collections.Generic;

namespace COP.Model
{
    // Constants of COP.Model whose values no readable line shows (they sit in the absent resources, see
    // CONVENTIONS.md): each is read through a delegate that nothing assigns, so a job that reaches one stops there.

    public static partial class PrecisionCalc
    {
        internal static Func<int> NoIDValue;
        internal static Func<double> RotXBaseValue;

        public static int NoID => NoIDValue();
        public static double RotXBase => RotXBaseValue();
    }

    public static class ELoadCaseGroupID
    {
        internal static Func<int> UltimateValue;

        public static int Ultimate => UltimateValue();
    }

    public static class ECommon
    {
        internal static Func<int> UndefinedValue;

        public static int Undefined => UndefinedValue();

        /// <summary>A new empty list each time, so containers built from it never share one list.</summary>
        public static List<string> EmptyStringList => new List<string>();
    }

    internal static class Data
    {
        internal static Func<int> SNodeIdValue;
        internal static Func<int> LoadCaseIdValue;

        internal static int sNodeId => SNodeIdValue();
        internal static int loadCaseId => LoadCaseIdValue();
    }

    internal static class ParseHelper
    {
        internal static Func<string> ListOfLoadCases;
    }
}
