using DorvaVan.Common;

namespace DorvaVan
{
    /// <summary>
    /// QuickBooks Online Edition. It is reached through its own connector, which this build does
    /// not have, so no online session can be opened: callers get null and are told so.
    /// </summary>
    public static class QBOE
    {
        public static object GetQBOESessionManager()
        {
            Utilities.ShowInfo("QuickBooks Online can't be reached from this program. Use QuickBooks Desktop, or change the QuickBooks preference for interfacing in Company Settings.",
                "QuickBooks Online");
            return null;
        }

        /// <summary>
        /// Asks QuickBooks whether the program may read personal data such as SSNs (QuickBooksBase
        /// tells the user when it may not). False when QuickBooks could not be asked.
        /// </summary>
        public static bool CheckSSNPersonalDataAccessibleInQB()
        {
            if (QuickBooksBase.CompanyConfig != null && QuickBooksBase.CompanyConfig.IsQBOE == true)
                return GetQBOESessionManager() != null;
            QBStatus status = QuickBooksBase.IsSSNPersonalDataAccessibleInQB();
            return status == QBStatus.SSNAllowed || status == QBStatus.SSNNotAllowed;
        }
    }
}
