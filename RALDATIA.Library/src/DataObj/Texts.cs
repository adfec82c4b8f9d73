namespace RALDATIA.Library.DataObj
{
    /// <summary>Fixed names used in the data tree and its XML.</summary>
    public static class Texts
    {
        /// <summary>Name of the root data object.</summary>
        public const string Root = "Root";

        /// <summary>Element name of one item of a bool list property.</summary>
        public const string Bool = "Bool";
    }
}
