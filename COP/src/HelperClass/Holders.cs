namespace RALDATIA.HelperClass
{
    /// <summary>
    /// The start's and error handler's texts. Their values are not in the sources: declared only,
    /// nothing assigns them.
    /// </summary>
    internal static class Literal
    {
        internal static string DisableSystem;
        internal static string Message;
        internal static string TargetMessage;
        internal static string CannotNotify;
        internal static string ExceptionMessage;
        internal static string SelfUpdater;
        internal static string MainExe;
        internal static string D1546;
        internal static string D1709;
        internal static string D1756;
        internal static string D1921;
        internal static string Version;
        internal static string Environment;
        internal static string NoModuleWindow;
        internal static string OneModuleWindow;
        internal static string ManyModuleWindows;
        internal static string RelatedTo;
        internal static string WillTerminate;
        internal static string DelimeterString;
        internal static string LineBreak;
        internal static string SystemException;
    }
}
