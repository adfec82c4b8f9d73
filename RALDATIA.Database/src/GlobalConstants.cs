namespace RALDATIA.Constant
{
    public static class GlobalConstants
    {
        /// <summary>Keys that name the data containers of a cross section.</summary>
        public static class KeyDefinitions
        {
            public const string CrossSection_h = nameof(CrossSection_h);
            public const string CrossSection_b = nameof(CrossSection_b);
            public const string CrossSection_t = nameof(CrossSection_t);
            public const string CrossSection_r_1 = nameof(CrossSection_r_1);
            public const string CrossSection_r_2 = nameof(CrossSection_r_2);
            public const string CrossSection_beta_u = nameof(CrossSection_beta_u);
        }
    }
}
