using System.IO;

namespace RALDATIA.Helper
{
    public static class IOHelper
    {
        /// <summary>
        /// A file can be opened only if it is there; an empty or null name is not valid.
        /// </summary>
        public static bool IsFileValid(string fileName)
        {
            return File.Exists(fileName);
        }
    }
}
