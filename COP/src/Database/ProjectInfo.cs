using System.Reflection;

namespace RALDATIA.Database
{
    /// <summary>
    /// The running program's names and version, as its start, exit and error handling name them.
    /// </summary>
    public static class ProjectInfo
    {
        /// <summary>The program's assembly name (COP).</summary>
        public static string ModuleName => Assembly.GetEntryAssembly()?.GetName().Name;

        /// <summary>COP is one module: its sub-module is the module itself.</summary>
        public static string SubModuleName => ModuleName;

        /// <summary>The product name, as the disclaimer's message box shows it.</summary>
        public static string Title => System.Windows.Forms.Application.ProductName;

        public static string CurrentVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>0 unless the updater's silent update started the program.</summary>
        public static int IsSilentUpdate;
    }
}
