using System;

namespace RALDATIA.Helper
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// The exception for a case the code does not cover, such as an unlisted size or grade;
        /// the message names the case.
        /// </summary>
        public static Exception getNotImplementedException(string message = "")
        {
            return new NotImplementedException(message);
        }
    }
}
