// Hidden tables and proxies of the Bootstrap namespace (see CONVENTIONS.md): their data and
// targets are not in the sources, so each is declared with only the members its callers use and
// nothing assigns it. A job that reaches one stops there.
using System;
using System.Reflection;

namespace Bootstrap
{
    internal static class ResourceReader
    {
        internal static Func<int, int> ReadInt32;
        internal static Func<int, double> ReadDouble;
    }

    internal partial class StrongNameVerifier
    {
        internal static Action<string> ValidateStrongNameLegacy;
    }

    internal static class GridHolder { internal static Func<string, Type> Invoke; }
    internal static class TypeHolder { internal static Type cachedType; }
    internal static class UploaderHolder { internal static Func<Version> Invoke; }
    internal static class ChartHolder { internal static Func<Version, int> Call; }
    internal static class ActionRunner { internal static Func<Version, string> Call; }
    internal static class ExceptionHolder { internal static Exception lastException; }
    internal static class DownloaderHolder { internal static Func<string, int> Call; }
    internal static class PricingHolder { internal static Func<string, byte[]> Invoke; }
    internal static class AccountHolder { internal static Func<Assembly> Invoke; }
    internal static class HeapHolder { internal static Func<Assembly, AssemblyName> Call; }
    internal static class DirtyFlagSetter { internal static Func<AssemblyName, byte[]> Call; }
    internal static class RingHolder { internal static Func<AssemblyName, string> Call; }
    internal static class CellHolder { internal static Func<Assembly, string> Call; }
    internal static class ByteArrayCounter { internal static Func<byte[], int> CountBytes; }
    internal static class ImageHolder { internal static Func<string, Exception> Invoke; }
    internal static class BuilderHolder { internal static Func<string, string, string, string> Invoke; }
    internal static class CompilerHolder { internal static Func<string, string, string> Invoke; }
    internal static class ScannerHolder { internal static Func<Exception, string> Call; }
    internal static class QueueHolder { internal static Func<IntPtr, IntPtr, bool> Invoke; }
    internal static class TrackerHolder { internal static Func<IntPtr, object> Invoke; }
    internal static class LoggerHolder { internal static Func<IntPtr, int> Invoke; }
    internal static class IndexerHolder { internal static Func<object, int> Invoke; }
    internal static class ListInserter { internal static Func<string, int, int, string> Call; }
    internal static class ItemRemover { internal static Func<string, char, int> Call; }
}
