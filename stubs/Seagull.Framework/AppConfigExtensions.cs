// Stands in for Seagull.Framework.Extensions.AppConfigExtensions: typed reads of appSettings with a default.
using System;
using System.ComponentModel;
using System.Configuration;

namespace Seagull.Framework.Extensions
{
    public static class AppConfigExtensions
    {
        /// <summary>
        /// Reads the appSettings key and converts it to T; a missing, empty or unconvertible value gives defaultValue.
        /// </summary>
        public static T Get<T>(string key, T defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrWhiteSpace(value))
                return defaultValue;

            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value.Trim());
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
