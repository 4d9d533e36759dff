/*
 * Maps the company's stored localization setting to a Localizations value. It defaults to USA when
 * there is no config or no value set. Any error while reading the setting is shown, logged and
 * recorded, and USA is still returned.
 */
using System;
using System.Windows.Forms;
using DorvaVan.Common;
using DorvaVan.Biz.QBExportService;

namespace DorvaVan
{
    public class QBsql
    {
        #region Enums

        public enum Localizations
        {
            USA = 1,
            CANADA = 2,
            IRELAND = 3

        }
        #endregion Enums

        public static Localizations GetLocalization()
        {
            // CompanyConfig may be null, and in that case the USA default stands.
            AdminOptionsDto temp = QuickBooksBase.CompanyConfig;
            Localizations localization = Localizations.USA;
            try
            {
                if (temp != null)
                {
                    if (temp.Localization.HasValue)
                    {
                        // The integer is cast with no range check, so a stored 4 gives an unnamed
                        // Localizations value rather than an error.
                        localization = (Localizations)temp.Localization.Value;
                    }
                }
            }
            catch (Exception e)
            {
                Utilities.ShowError(e.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("QBSql: GetLocalization() : " + e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            return localization;
        }
    }
}
