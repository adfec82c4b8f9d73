namespace RALDATIA.Helper
{
    /// <summary>
    /// Separators for composing message texts.
    /// </summary>
    public static class TextHelper
    {
        public const string AddDot = ".";
        public const string AddColon = ":";
        public const string AddSpace = " ";
    }
}
