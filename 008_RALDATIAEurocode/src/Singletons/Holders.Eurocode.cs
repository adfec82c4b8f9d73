// Hidden tables and proxies (see CONVENTIONS.md): declared with the types their call sites need;
// nothing assigns them, so a job that reaches one stops there.
using System;
using System.Collections.Generic;
using RALDATIA.Library.Units;
using RALDATIA.Eurocode;
using Singletons;

namespace RALDATIA.Eurocode
{
    internal static class Formulas
    {
        internal static string _6_44;
        internal static string _6_45;
        internal static string _6_49;
        internal static string _6_9;
        internal static string _6_9a;
    }
    internal static class Proc
    {
        internal static string _217;
    }
    internal static class Tx
    {
        internal static string _120;
        internal static string _121;
        internal static string _123;
        internal static string _125;
        internal static string _126;
        internal static string _127;
        internal static string _128;
        internal static string _129;
        internal static string _130;
        internal static string _132;
        internal static string _135;
        internal static string _136;
        internal static string _140;
        internal static string _141;
        internal static string _142;
        internal static string _143;
        internal static string _144;
        internal static string _14;
        internal static string _15;
        internal static string _24;
        internal static string _3;
        internal static string _757;
        internal static string _DataGeometryObjects_147;
        internal static string r_n;
    }
}
