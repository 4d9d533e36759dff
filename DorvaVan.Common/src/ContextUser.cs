/*
 * Holds a user's identity and per-session settings as plain get/set properties, with constructors
 * that fill larger and larger subsets of them. No property checks or converts its value, so
 * whatever a caller stores is returned unchanged. Anything a constructor does not set keeps its
 * default: null for strings and zero for the numeric fields.
 */
namespace DorvaVan.Common
{
    public class ContextUser
    {
        private string _userId;
        private string _roleID;
        private string _Type;
        private string _ReferenceID;
        private string _DateFormat;
        private int _TimeZoneID;
        private int _SessionTimeOut;
        private string _MasterAgencyID;
        private decimal _MasterTimeZoneDiff;
        private int _MasterTimeZoneID;
        private string _ContextUserEmail;


        /// <summary>
        /// Leaves every field at its default, so callers set what they need through the properties
        /// afterwards.
        /// </summary>
        public ContextUser()
        {
        }
        public ContextUser(string userID, string roleID)
        {
            this.UserID = userID;
            this.RoleID = roleID;
        }

        /// <summary>
        /// Adds Type and ReferenceID to the two-argument form; session timeout, email, date format
        /// and time zone stay null or zero.
        /// </summary>
        public ContextUser(string userID, string roleID, string type, string referenceID)
        {
            this.UserID = userID;
            this.RoleID = roleID;
            this.Type = type;
            this.ReferenceID = referenceID;
        }
        /// <summary>
        /// Fills every property except the three Master ones, which no constructor sets and which
        /// must be assigned through their properties.
        /// </summary>
        public ContextUser(string userID, string roleID, string type, string referenceID, int sessionTimeOut, string contextUserEmail, string dateFormat, int timeZoneID)
        {
            this.UserID = userID;
            this.RoleID = roleID;
            this.Type = type;
            this.ReferenceID = referenceID;
            this.SessionTimeOut = sessionTimeOut;
            this.ContextUserEmail = contextUserEmail;
            this.DateFormat = dateFormat;
            this.TimeZoneID = timeZoneID;
        }

        public string UserID
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        public string ReferenceID
        {
            get { return _ReferenceID; }
            set { _ReferenceID = value; }
        }
        public string DateFormat
        {
            get { return _DateFormat; }
            set { _DateFormat = value; }
        }
        /// <summary>
        /// Stored as a plain integer; this class neither maps it to a time zone nor checks that it
        /// is valid.
        /// </summary>
        public int TimeZoneID
        {
            get { return _TimeZoneID; }
            set { _TimeZoneID = value; }
        }
        public int SessionTimeOut
        {
            get { return _SessionTimeOut; }
            set { _SessionTimeOut = value; }
        }
        public string MasterAgencyID
        {
            get { return _MasterAgencyID; }
            set { _MasterAgencyID = value; }
        }
        /// <summary>
        /// Decimal rather than integer, so a fractional offset can be kept; nothing here ties it to
        /// MasterTimeZoneID.
        /// </summary>
        public decimal MasterTimeZoneDiff
        {
            get { return _MasterTimeZoneDiff; }
            set { _MasterTimeZoneDiff = value; }
        }
        public int MasterTimeZoneID
        {
            get { return _MasterTimeZoneID; }
            set { _MasterTimeZoneID = value; }
        }
        public string ContextUserEmail
        {
            get { return this._ContextUserEmail; }
            set { this._ContextUserEmail = value; }
        }
    }
}
