using System;

namespace RALDATIA.Library.BaseApplication
{
    /// <summary>Tells whether this library was built in DEBUG mode.</summary>
    internal static class AssemblyReleaseDebug
    {
        internal static bool ReleaseIsInDEBUGMode()
        {
#if DEBUG
            return true;
#else
            return false;
#endif
        }
    }

    /// <summary>Hidden texts of the version string (see CONVENTIONS.md): the proxy is declared, not filled.</summary>
    internal static class TranslateHolder
    {
        internal static Func<string, int, string> Invoke;

        internal static string Translate(this string aText, int aId)
        {
            return Invoke(aText, aId);
        }
    }
}
