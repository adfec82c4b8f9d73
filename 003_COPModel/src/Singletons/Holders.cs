using System;
using System.IO;

namespace Singletons
{
    // Hidden-data proxies of COP.Model (see CONVENTIONS.md): declared with the members the callers use;
    // what fills them is not in the sources, so nothing assigns them.
    internal static class ProtectedPayload { internal static Func<long, Stream, byte[]> ReadWithFallback; }
}
