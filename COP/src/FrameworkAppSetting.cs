using System;
using System.ComponentModel;
using System.Configuration;

namespace COP.View
{
    /// <summary>
    /// Reads the program's settings from the appSettings section of its configuration file.
    /// </summary>
    public static class FrameworkAppSetting
    {
        /// <summary>
        /// The setting under the key, converted to T; default(T) when the key is absent.
        /// </summary>
        public static T Value<T>(string key)
        {
            string text = ConfigurationManager.AppSettings[key];
            if (text == null)
            {
                return default(T);
            }
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
        }
    }
}
