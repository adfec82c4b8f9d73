using System;

// Hidden protection code of Web/FWAPI.cs (see CONVENTIONS.md): its targets are not in the sources
// and nothing assigns these fields, so FWAPI stops at the first call.
namespace DebuggerDetection
{
    internal static class SignedResponseReader
    {
        internal static Func<string[]> FetchLicenseParts;
    }

    internal sealed class KeyCipher
    {
        internal KeyCipher(string key) { }

        internal Func<string, string> Encrypt;
        internal Func<string, string> Decrypt;
    }
}
