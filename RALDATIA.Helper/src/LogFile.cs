/*
 * Appends timestamped lines to one log file whose path is kept in a static field. Init sets that
 * path and deletes any file already there, so the log starts empty, and Write throws until Init
 * has run. Instance lazily creates one shared object, while logging itself goes through the static
 * methods.
 */
using System;
using System.IO;

namespace RALDATIA.Helper
{
    public class LogFile
    {
        private static LogFile instance;

        protected LogFile()
        {

        }

        private static readonly object padlock = new object();

        public static LogFile Instance
        {
            get
            {
                // The outer check skips the lock once the object exists, and the inner check stops
                // two threads that both passed the outer check from each creating one.
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new LogFile();
                        }
                    }
                }

                return instance;
            }
        }

        public static string LogFileName = string.Empty;

        public static void Init(string logFileName)
        {
            LogFileName = logFileName;
            try
            {
                // Deleting here leaves only lines written after this call in the file; a failed
                // delete is ignored and keeps the old content.
                if (File.Exists(LogFileName))
                {
                    File.Delete(LogFileName);
                }
            }
            catch (Exception ex)
            {

            }
        }

        public static void Write(string msg = "")
        {
            // A null or empty path means Init has not been called.
            if (String.IsNullOrEmpty(LogFileName))
            {
                throw new Exception("SetLogFileName Init");
            }
            try
            {
                // Append mode opens or creates the file on each call and closes it at the end of
                // the using block, so every line is on disk when Write returns.
                using (StreamWriter sw = new StreamWriter(LogFileName, true))
                {
                    sw.WriteLine(String.Format("{0} -----> {1}", DateTime.Now, msg));
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Write closes the file after each line, so nothing is left open to release, and lines
        /// written after this still reach the file.
        /// </summary>
        public static void CloseLog()
        {
        }
    }
}
