namespace RALDATIA.Library.Database
{
    /// <summary>Thickness rules for hollow sections.</summary>
    public static class EN1090
    {
        /// <summary>The largest plate thickness of a hollow section: its wall thickness.</summary>
        public static double GetTMaxEC(CHollowProfile aProfile)
        {
            return aProfile.Thickness;
        }
    }
}
