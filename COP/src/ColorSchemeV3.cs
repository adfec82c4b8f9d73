using System.Windows.Media;

namespace COP.View
{
    /// <summary>
    /// The brushes of the program's colour scheme.
    /// </summary>
    public static class ColorSchemeV3
    {
        /// <summary>Text of a field (or link) under the mouse.</summary>
        public static Brush HoveredFieldTextBrushDarkBlue => Brushes.DarkBlue;
    }
}
