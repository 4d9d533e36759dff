/*
 * Holds session strings that any code can read or set statically; the first access to any member
 * also assigns Program.QBForms a new QBFormsCollection.
 */
using DorvaVan.Biz.Data;

namespace DorvaVan
{
    public static class Tokens
    {
        static Tokens()
        {
            Program.QBForms = new QBFormsCollection();
        }


        public static string AccessToken { get; set; }
        public static string AgencyDateFormat { get; set; }
        public static string AgencyID { get; set; }
        public static string UserName { get; set; }
    }
}
