using System;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Raises an error with the given text (CConversions when a steel name matches no grade).
    /// </summary>
    internal static class Error
    {
        internal static void Throw(string aText)
        {
            throw new Exception(aText);
        }
    }
}
