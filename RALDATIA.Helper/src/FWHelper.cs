using System;
using System.IO;

namespace RALDATIA.Helper
{
    public static class FWHelper
    {
        /// <summary>
        /// The program's folder under the user's application data, for log files.
        /// </summary>
        public static string AppDataPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RALDATIA");
    }
}
