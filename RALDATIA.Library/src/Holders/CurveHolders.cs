// Hidden text ids of RALDATIA.Library.Curve (see CONVENTIONS.md): declared only, never filled here.
namespace RALDATIA.Library.Curve
{
    internal static class CCurveLang { internal static string c_CannotLoad; internal static string c_UnknownAttr; internal static string c_AttrRequired; }
}
