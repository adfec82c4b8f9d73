namespace COP.View
{
    /// <summary>
    /// Hidden constants of the views: their values are not in the sources. Declared only, nothing
    /// assigns them.
    /// </summary>
    internal static class Constants
    {
        internal static string Open;
    }

    internal static class ConstHelper
    {
        internal static string PROJECTEXTENSION;
    }

    internal static class DESC
    {
        internal static string IH_STIFF_ID_DIAPHRAGM;
    }

    internal static class Consts
    {
        internal static class EyeShotCacheKey
        {
            internal static string CutXPlaneIsPostive;
            internal static string CutXPlaneIsNegative;
        }
    }
}
