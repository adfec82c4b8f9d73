using System;
using System.IO;
using System.Runtime.Serialization;

namespace RALDATIA.Helper
{
    public static class SettingsHelper
    {
        /// <summary>
        /// Reads settings that were written with a DataContractSerializer. A missing or unreadable
        /// file gives the defaults of a new instance.
        /// </summary>
        public static T LoadSettings<T>(string fileName) where T : new()
        {
            if (!File.Exists(fileName))
            {
                return new T();
            }
            try
            {
                using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
                }
            }
            catch (Exception)
            {
                return new T();
            }
        }
    }
}
