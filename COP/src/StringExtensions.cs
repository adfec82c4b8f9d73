using System.Linq;

namespace COP.View
{
    public static class StringExtensions
    {
        /// <summary>
        /// True when both texts are the same once white space is removed and case is ignored
        /// ("Cut X" equals "cutx"); two nulls are equal, a null and a text are not.
        /// </summary>
        public static bool EqualsIgnoreSpaceAndCase(this string text, string other)
        {
            if (text == null || other == null)
            {
                return text == other;
            }
            return string.Equals(
                new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray()),
                new string(other.Where(c => !char.IsWhiteSpace(c)).ToArray()),
                System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
