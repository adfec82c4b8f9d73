// Hidden tables and proxies of the Singletons namespace in COP.ViewModel (see CONVENTIONS.md): their
// data and targets are not in the sources, so each is declared with only the members its callers
// use and nothing assigns it. A job that reaches one stops there.
using System;
using System.Globalization;
using System.Resources;

namespace Singletons
{
    internal static class SingletonHolder077 { internal static Func<ResourceManager, string, CultureInfo, string> GetString; }
    internal static class KelpLantern { internal static Func<ResourceManager> GetResourceManager; }
    internal static class ResourceKeys { internal static Func<int, string> GetKeyById; }
    internal static class Strings { internal static string Type; internal static string InputData; }
    internal static class SilentObservableCollectionHolder { internal static System.Collections.IEnumerable Value; }
    internal static class SingletonHolder98 { internal static Func<COP.ViewModel.MyEntityList> GetMyEntityList; }
}
