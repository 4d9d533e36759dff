/*
 * Read-only site settings: client tag, site root and report path, session timeout, SMTP account
 * and update URLs.
 */
using System;

namespace DorvaVan.Configuration
{
    public interface ISiteConfiguration
    {
        string ClientTag { get; }

        String SiteRoot { get; }

        int SessionTimeOut { get; }

        string ReportPath { get; }

        string AdminEmailID { get; }

        string SmtpHost { get; }

        int SmtpPort { get; }

        string SmtpUserName { get; }

        string SmtpUserPassword { get; }
        string UpdateURL { get;}
        string BetaUpdateURL { get;}

    }
}
