/*
 * Settings source for ISiteConfiguration that reads appSettings on every property access, with no
 * caching. Text settings come back as stored, and null when the key is missing; the numeric
 * settings fall back to 0.
 */
using System.Configuration;

namespace DorvaVan.Configuration
{
    /// <summary>
    /// Site settings read from the appSettings key of the same name; a missing number reads as 0.
    /// </summary>
    public class DefaultSiteConfigurationProvider : ISiteConfiguration
    {
        /// <summary>
        /// One shared instance serves every caller.
        /// </summary>
        public static readonly DefaultSiteConfigurationProvider Instance = new DefaultSiteConfigurationProvider();

        /// <summary>
        /// AppSettings returns null for a key that is not present.
        /// </summary>
        static string Get(string key) => ConfigurationManager.AppSettings[key];
        /// <summary>
        /// TryParse fails on null, empty, non-numeric or out-of-range text, so all of these give 0;
        /// "25" gives 25.
        /// </summary>
        static int GetInt(string key) => int.TryParse(Get(key), out int value) ? value : 0;

        public string ClientTag => Get("ClientTag");
        public string SiteRoot => Get("SiteRoot");
        public int SessionTimeOut => GetInt("SessionTimeOut");
        public string ReportPath => Get("ReportPath");
        public string AdminEmailID => Get("AdminEmailID");
        public string SmtpHost => Get("SmtpHost");
        public int SmtpPort => GetInt("SmtpPort");
        public string SmtpUserName => Get("SmtpUserName");
        public string SmtpUserPassword => Get("SmtpUserPassword");
        public string UpdateURL => Get("UpdateURL");
        public string BetaUpdateURL => Get("BetaUpdateURL");
    }
}
