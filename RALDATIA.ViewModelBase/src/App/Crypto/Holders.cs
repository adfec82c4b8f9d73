// Hidden tables and proxies of the App.Crypto namespace (see CONVENTIONS.md): their data and
// targets are not in the sources, so each is declared with only the members its callers use and
// nothing assigns it. A job that reaches one stops there.
using System;

namespace App.Crypto
{
    internal static class ResourceReader
    {
        internal static Func<int, int> ReadInt32;
    }

    internal partial class StrongNameVerifier
    {
        internal static Action<string> c1a46e7a47eb9bb70e9cc9f42c16427ce;
    }
}
