namespace RALDATIA.Helper
{
    /// <summary>
    /// Imported with "using static" by the message list view (001), which calls none of its
    /// members, so it holds none.
    /// </summary>
    public static class SecuredProcessHelper
    {
    }
}
