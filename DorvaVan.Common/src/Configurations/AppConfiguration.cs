/*
 * Reads the program's appSettings by key for the service, update and QuickBooks Online addresses
 * and for feature switches. Text settings come back as an empty string when missing, switches as
 * false unless they parse as a boolean true, and the QuickBooks Online details are split into
 * exactly three parts.
 */
using System;
using System.Configuration;

namespace DorvaVan.Common.Configurations
{
    /// <summary>Settings read from the program's appSettings (DorvaVan.exe.config).</summary>
    public static class AppConfiguration
    {
        private static string Get(string key)
        {
            // A missing key yields an empty string rather than null.
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        private static bool GetFlag(string key)
        {
            bool value;
            // bool.TryParse ignores case, so "True" and "true" both count; a missing, empty or
            // other value is false.
            return bool.TryParse(Get(key), out value) && value;
        }

        public static bool ConsumeWCF()
        {
            return GetFlag("ConsumeWCF");
        }

        public static string GetConnectionURL()
        {
            return Get("ConnectionURL");
        }

        public static string GetUpdateURL()
        {
            return Get("UpdateURL");
        }

        /// <summary>The QuickBooks Online connector's AppID, AppName and AppLogin, comma separated.</summary>
        public static string[] GetQBOEConnectionDetails()
        {
            // The two extra commas guarantee at least three parts: "A,B" becomes "A,B,,", which
            // splits to A, B, "", "", so A, B, "" is returned; any parts after the third are
            // dropped.
            string[] parts = (Get("QBOEConnectionDetails") + ",,").Split(',');
            return new[] { parts[0], parts[1], parts[2] };
        }

        public static bool GetTelbeBexCustomization()
        {
            return GetFlag("TelbeBexCustomization");
        }

        public static bool GetPeaseOfMindCustomization()
        {
            return GetFlag("PeaseOfMindCustomization");
        }
    }
}
