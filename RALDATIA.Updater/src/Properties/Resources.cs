using System;

namespace RALDATIA.Updater.Properties
{
    /// <summary>
    /// The window's texts: App's texts in the language chosen by /LANGUAGE.
    /// </summary>
    internal static class Resources
    {
        internal static string Downloading => App.TextDownloading;
        internal static string Cancel => App.ButtonContentCancel;
        internal static string DownloadLinkEmpty => App.TextInvalidParameter;
        internal static string Installing => App.TextInstalling;
        internal static string UpdateCompleted => App.TextUpdateCompleted;
        internal static string RunAfterUpdate => App.CheckBoxRestartProgram;
        internal static string Finish => App.ButtonContentOK;
        /// <summary>{0} is the short error, {1} the notice with the program path and contact.</summary>
        internal static string CannotStartFormat => "{0}" + Environment.NewLine + App.TextCannotRestartProgram + Environment.NewLine + "{1}";
    }
}
