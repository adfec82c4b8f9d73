// Hidden tables of RALDATIA.Library.DataObj (see CONVENTIONS.md): declared only, never filled here.
using System;

namespace RALDATIA.Library.DataObj
{
    internal static class CTum { internal static Func<int, string> GetStr; internal static int IsSelectWarning; internal static Func<RALDATIA.Library.Language.CLng.EDest, string, string> GetEnumValueStr; }
    internal static class CTableSpace { internal static int cNrRowsSettings; internal static int cKey; }
    internal static class CLngData { internal static string cTrue; internal static string cFalse; }
    internal static class CVarType { internal static int Max; }
    internal static class CDataOut { internal static int cnPropValue; }
    internal static class TextMessages { internal static string MPickValue; }
    internal static class Mess { internal static string StrValueMayNotBeBeyondOf; internal static string StrWrongTypeWhenReadingDataPropFromXmlAOverB; }
}
