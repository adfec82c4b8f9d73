using System.Windows.Media;

namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// Build and user settings that ViewModelBase exposes to the views.
    /// </summary>
    internal static class SettingsLogic
    {
#if DEBUG
        internal static bool IsDEBUG => true;
#else
        internal static bool IsDEBUG => false;
#endif

        /// <summary>
        /// Background of elements shown only in a DEBUG build; transparent otherwise.
        /// </summary>
        internal static Brush DebugBackground => IsDEBUG ? Brushes.LightYellow : Brushes.Transparent;

        internal static ViewModelBase.EUserType UserType { get; set; } = ViewModelBase.EUserType.Standard;
    }
}
