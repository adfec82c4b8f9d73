namespace RALDATIA.Library.Helper
{
    /// <summary>
    /// Settings and markup codes of the formatted-text drawing in CGraphicsHelper.cs.
    /// </summary>
    public partial class CGraphicsHelper
    {
        /// <summary>
        /// Vertical shift of a superscript or subscript run, and the pen's step back before it, as
        /// a share of the run's font size.
        /// </summary>
        private const float OverhangPerLine = 0.25f;

        /// <summary>
        /// Share of the base font size by which a superscript or subscript run is smaller.
        /// </summary>
        private const float ScriptFontReduction = 0.3f;

        /// <summary>
        /// Font face that the Italic code switches to (for symbol letters in formulas).
        /// </summary>
        private const string AlternateFontName = "Symbol";

        /// <summary>
        /// Control characters that mark up a formatted text. NewLine and NewStringAttribute
        /// delimit a markup segment whose first character is one of the other codes.
        /// </summary>
        public enum FormattedTextOption : uint
        {
            NewLine = 0x1E,
            NewStringAttribute = 0x1F,
            Reset = 0x0F,
            Bold = 0x02,
            ColorReversed = 0x16,
            BigOverhangTop = 0x12,
            BigOverhangTopReset = 0x13,
            BigOverhangLow = 0x10,
            BigOverhangLowReset = 0x11,
            Italic = 0x1A,
            ItalicReset = 0x1C,
            ColorRed = 0x03,
            ColorRedReset = 0x18,
            ColorGreen = 0x04,
            ColorGreenReset = 0x05,
            ColorBlue = 0x06,
            ColorBlueReset = 0x07,
        }
    }

    internal static class Messages
    {
        /// <summary>
        /// The letter whose measured height gives the line height of a formatted text.
        /// </summary>
        internal const string ch_M = "M";
    }
}
