/*
 * Reads six named entries from the application's appSettings section and returns each as a static
 * read-only string. Every access looks the key up again through ConfigurationManager, and no value
 * is kept in a field.
 */
using System.Configuration;

namespace Torrimex.Navsuite.Common
{
    public static class AppSettingsHelper
    {
        public static string NavsuiteModifiableDataDirectory
        {
            get
            {
                // A key missing from the configuration gives null, not an empty string. None of
                // the six properties checks or trims the value.
                return ConfigurationManager.AppSettings["NavsuiteModifiableDataDirectory"];
            }
        }

        public static string NavsuiteStaticDataDirectory
        {
            get
            {
                return ConfigurationManager.AppSettings["NavsuiteStaticDataDirectory"];
            }
        }

        public static string NSDataShare
        {
            get
            {
                return ConfigurationManager.AppSettings["NSDataShare"];
            }
        }

        public static string WeatherConfigPath
        {
            get
            {
                return ConfigurationManager.AppSettings["WeatherConfigPath"];
            }
        }

        public static string WeatherDataPath
        {
            get
            {
                return ConfigurationManager.AppSettings["WeatherDataPath"];
            }
        }

        public static string SimNetDataPath
        {
            get
            {
                return ConfigurationManager.AppSettings["SimNetDataPath"];
            }
        }
    }
}
