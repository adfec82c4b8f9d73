namespace RALDATIA.Library.Database
{
    /// <summary>Property names (and language keys) of the rebar.</summary>
    public static class CUIText
    {
        public const string D = "D";
        public const string Standard = "Standard";
    }

    /// <summary>Fixed numbers for property defaults and bounds.</summary>
    public static class CValues
    {
        public const double ZERO = 0.0;
        /// <summary>The smallest positive value, as a lower bound that excludes zero.</summary>
        public const double EPSILON = double.Epsilon;
        /// <summary>No upper bound.</summary>
        public const double INFINI = double.MaxValue;
    }
}
