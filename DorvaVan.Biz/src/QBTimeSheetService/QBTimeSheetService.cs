namespace DorvaVan.Biz.QBTimeSheetService {
    using System.Runtime.Serialization;
    using System;


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserLogin", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    public partial class UserLogin : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppVersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsConcurrentLoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsForcedLogoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsQbSyncField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastAccessedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LoggedOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoggedOutSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> ParentTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemoteHostAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SessionEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SessionStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UserLoginIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminName {
            get {
                return this.AdminNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminNameField, value) != true)) {
                    this.AdminNameField = value;
                    this.RaisePropertyChanged("AdminName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyID {
            get {
                return this.AgencyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyIDField, value) != true)) {
                    this.AgencyIDField = value;
                    this.RaisePropertyChanged("AgencyID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppVersion {
            get {
                return this.AppVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.AppVersionField, value) != true)) {
                    this.AppVersionField = value;
                    this.RaisePropertyChanged("AppVersion");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsConcurrentLogin {
            get {
                return this.IsConcurrentLoginField;
            }
            set {
                if ((this.IsConcurrentLoginField.Equals(value) != true)) {
                    this.IsConcurrentLoginField = value;
                    this.RaisePropertyChanged("IsConcurrentLogin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsForcedLogout {
            get {
                return this.IsForcedLogoutField;
            }
            set {
                if ((this.IsForcedLogoutField.Equals(value) != true)) {
                    this.IsForcedLogoutField = value;
                    this.RaisePropertyChanged("IsForcedLogout");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsMobile {
            get {
                return this.IsMobileField;
            }
            set {
                if ((this.IsMobileField.Equals(value) != true)) {
                    this.IsMobileField = value;
                    this.RaisePropertyChanged("IsMobile");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsQbSync {
            get {
                return this.IsQbSyncField;
            }
            set {
                if ((this.IsQbSyncField.Equals(value) != true)) {
                    this.IsQbSyncField = value;
                    this.RaisePropertyChanged("IsQbSync");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastAccessed {
            get {
                return this.LastAccessedField;
            }
            set {
                if ((this.LastAccessedField.Equals(value) != true)) {
                    this.LastAccessedField = value;
                    this.RaisePropertyChanged("LastAccessed");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LoggedOut {
            get {
                return this.LoggedOutField;
            }
            set {
                if ((this.LoggedOutField.Equals(value) != true)) {
                    this.LoggedOutField = value;
                    this.RaisePropertyChanged("LoggedOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoggedOutSource {
            get {
                return this.LoggedOutSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.LoggedOutSourceField, value) != true)) {
                    this.LoggedOutSourceField = value;
                    this.RaisePropertyChanged("LoggedOutSource");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ParentToken {
            get {
                return this.ParentTokenField;
            }
            set {
                if ((this.ParentTokenField.Equals(value) != true)) {
                    this.ParentTokenField = value;
                    this.RaisePropertyChanged("ParentToken");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemoteHostAddress {
            get {
                return this.RemoteHostAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RemoteHostAddressField, value) != true)) {
                    this.RemoteHostAddressField = value;
                    this.RaisePropertyChanged("RemoteHostAddress");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleID {
            get {
                return this.RoleIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleIDField, value) != true)) {
                    this.RoleIDField = value;
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SessionEnd {
            get {
                return this.SessionEndField;
            }
            set {
                if ((this.SessionEndField.Equals(value) != true)) {
                    this.SessionEndField = value;
                    this.RaisePropertyChanged("SessionEnd");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SessionStart {
            get {
                return this.SessionStartField;
            }
            set {
                if ((this.SessionStartField.Equals(value) != true)) {
                    this.SessionStartField = value;
                    this.RaisePropertyChanged("SessionStart");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIDField, value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserLoginID {
            get {
                return this.UserLoginIDField;
            }
            set {
                if ((this.UserLoginIDField.Equals(value) != true)) {
                    this.UserLoginIDField = value;
                    this.RaisePropertyChanged("UserLoginID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBTimesheetResponse", Namespace="homecare.com")]
    [System.SerializableAttribute()]
    public class QBTimesheetResponse : ResponseBase
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] AuditClassesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTsAuditClients[] AuditClientIDSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] AuditLocationsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBVIWQbTsAuditDto[] AuditPayCodesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBVIWQbTsAuditDto[] AuditPayCodesWithZeroRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AuditReportSource AuditReportsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTsAuditEmployees[] AuditSSNsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTsAuditServices[] AuditServiceHolidaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTsAuditServicesQBOnline[] AuditServiceHolidaysOnlineField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTsAuditServices[] AuditServicesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTsAuditServicesQBOnline[] AuditServicesOnlineField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGPayrollMissingMsgField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] CGsWithoutMasterPayrollListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] CGsWithoutPayrollListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ChangedServiceCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QbCreateBillsProcResultDto[] CreateBillResultsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HolidayDto[] HolidaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvalidClassListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvalidPayrollListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvalidServiceListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MasterPayrollMissingMsgField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MissingSchedulesCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaidTimesheetDetailsCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTimesheetsResultDto[] PayperiodListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServerErrorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServicesDto[] ServicesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimesheetXferErrorReport TSheetXferErrReportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBTimesheetsDetailsDto[] TimesheetListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VIWQBTsheetAuditDto[] VIWQBTsgeetAuditField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AuditClasses
        {
            get
            {
                return this.AuditClassesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditClassesField, value) != true))
                {
                    this.AuditClassesField = value;
                    this.RaisePropertyChanged("AuditClasses");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTsAuditClients[] AuditClientIDS
        {
            get
            {
                return this.AuditClientIDSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditClientIDSField, value) != true))
                {
                    this.AuditClientIDSField = value;
                    this.RaisePropertyChanged("AuditClientIDS");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AuditLocations
        {
            get
            {
                return this.AuditLocationsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditLocationsField, value) != true))
                {
                    this.AuditLocationsField = value;
                    this.RaisePropertyChanged("AuditLocations");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBVIWQbTsAuditDto[] AuditPayCodes
        {
            get
            {
                return this.AuditPayCodesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditPayCodesField, value) != true))
                {
                    this.AuditPayCodesField = value;
                    this.RaisePropertyChanged("AuditPayCodes");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBVIWQbTsAuditDto[] AuditPayCodesWithZeroRate
        {
            get
            {
                return this.AuditPayCodesWithZeroRateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditPayCodesWithZeroRateField, value) != true))
                {
                    this.AuditPayCodesWithZeroRateField = value;
                    this.RaisePropertyChanged("AuditPayCodesWithZeroRate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditReportSource AuditReports
        {
            get
            {
                return this.AuditReportsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditReportsField, value) != true))
                {
                    this.AuditReportsField = value;
                    this.RaisePropertyChanged("AuditReports");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTsAuditEmployees[] AuditSSNs
        {
            get
            {
                return this.AuditSSNsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditSSNsField, value) != true))
                {
                    this.AuditSSNsField = value;
                    this.RaisePropertyChanged("AuditSSNs");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTsAuditServices[] AuditServiceHolidays
        {
            get
            {
                return this.AuditServiceHolidaysField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditServiceHolidaysField, value) != true))
                {
                    this.AuditServiceHolidaysField = value;
                    this.RaisePropertyChanged("AuditServiceHolidays");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTsAuditServicesQBOnline[] AuditServiceHolidaysOnline
        {
            get
            {
                return this.AuditServiceHolidaysOnlineField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditServiceHolidaysOnlineField, value) != true))
                {
                    this.AuditServiceHolidaysOnlineField = value;
                    this.RaisePropertyChanged("AuditServiceHolidaysOnline");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTsAuditServices[] AuditServices
        {
            get
            {
                return this.AuditServicesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditServicesField, value) != true))
                {
                    this.AuditServicesField = value;
                    this.RaisePropertyChanged("AuditServices");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTsAuditServicesQBOnline[] AuditServicesOnline
        {
            get
            {
                return this.AuditServicesOnlineField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AuditServicesOnlineField, value) != true))
                {
                    this.AuditServicesOnlineField = value;
                    this.RaisePropertyChanged("AuditServicesOnline");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CGPayrollMissingMsg
        {
            get
            {
                return this.CGPayrollMissingMsgField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CGPayrollMissingMsgField, value) != true))
                {
                    this.CGPayrollMissingMsgField = value;
                    this.RaisePropertyChanged("CGPayrollMissingMsg");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CGsWithoutMasterPayrollList
        {
            get
            {
                return this.CGsWithoutMasterPayrollListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CGsWithoutMasterPayrollListField, value) != true))
                {
                    this.CGsWithoutMasterPayrollListField = value;
                    this.RaisePropertyChanged("CGsWithoutMasterPayrollList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CGsWithoutPayrollList
        {
            get
            {
                return this.CGsWithoutPayrollListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CGsWithoutPayrollListField, value) != true))
                {
                    this.CGsWithoutPayrollListField = value;
                    this.RaisePropertyChanged("CGsWithoutPayrollList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChangedServiceCount
        {
            get
            {
                return this.ChangedServiceCountField;
            }
            set
            {
                if ((this.ChangedServiceCountField.Equals(value) != true))
                {
                    this.ChangedServiceCountField = value;
                    this.RaisePropertyChanged("ChangedServiceCount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QbCreateBillsProcResultDto[] CreateBillResults
        {
            get
            {
                return this.CreateBillResultsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CreateBillResultsField, value) != true))
                {
                    this.CreateBillResultsField = value;
                    this.RaisePropertyChanged("CreateBillResults");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HolidayDto[] Holidays
        {
            get
            {
                return this.HolidaysField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HolidaysField, value) != true))
                {
                    this.HolidaysField = value;
                    this.RaisePropertyChanged("Holidays");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvalidClassList
        {
            get
            {
                return this.InvalidClassListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InvalidClassListField, value) != true))
                {
                    this.InvalidClassListField = value;
                    this.RaisePropertyChanged("InvalidClassList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvalidPayrollList
        {
            get
            {
                return this.InvalidPayrollListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InvalidPayrollListField, value) != true))
                {
                    this.InvalidPayrollListField = value;
                    this.RaisePropertyChanged("InvalidPayrollList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvalidServiceList
        {
            get
            {
                return this.InvalidServiceListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InvalidServiceListField, value) != true))
                {
                    this.InvalidServiceListField = value;
                    this.RaisePropertyChanged("InvalidServiceList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterPayrollMissingMsg
        {
            get
            {
                return this.MasterPayrollMissingMsgField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MasterPayrollMissingMsgField, value) != true))
                {
                    this.MasterPayrollMissingMsgField = value;
                    this.RaisePropertyChanged("MasterPayrollMissingMsg");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MissingSchedulesCount
        {
            get
            {
                return this.MissingSchedulesCountField;
            }
            set
            {
                if ((this.MissingSchedulesCountField.Equals(value) != true))
                {
                    this.MissingSchedulesCountField = value;
                    this.RaisePropertyChanged("MissingSchedulesCount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaidTimesheetDetailsCount
        {
            get
            {
                return this.PaidTimesheetDetailsCountField;
            }
            set
            {
                if ((this.PaidTimesheetDetailsCountField.Equals(value) != true))
                {
                    this.PaidTimesheetDetailsCountField = value;
                    this.RaisePropertyChanged("PaidTimesheetDetailsCount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTimesheetsResultDto[] PayperiodList
        {
            get
            {
                return this.PayperiodListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PayperiodListField, value) != true))
                {
                    this.PayperiodListField = value;
                    this.RaisePropertyChanged("PayperiodList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerError
        {
            get
            {
                return this.ServerErrorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ServerErrorField, value) != true))
                {
                    this.ServerErrorField = value;
                    this.RaisePropertyChanged("ServerError");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicesDto[] Services
        {
            get
            {
                return this.ServicesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ServicesField, value) != true))
                {
                    this.ServicesField = value;
                    this.RaisePropertyChanged("Services");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TimesheetXferErrorReport TSheetXferErrReport
        {
            get
            {
                return this.TSheetXferErrReportField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TSheetXferErrReportField, value) != true))
                {
                    this.TSheetXferErrReportField = value;
                    this.RaisePropertyChanged("TSheetXferErrReport");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBTimesheetsDetailsDto[] TimesheetList
        {
            get
            {
                return this.TimesheetListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TimesheetListField, value) != true))
                {
                    this.TimesheetListField = value;
                    this.RaisePropertyChanged("TimesheetList");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VIWQBTsheetAuditDto[] VIWQBTsgeetAudit
        {
            get
            {
                return this.VIWQBTsgeetAuditField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VIWQBTsgeetAuditField, value) != true))
                {
                    this.VIWQBTsgeetAuditField = value;
                    this.RaisePropertyChanged("VIWQBTsgeetAudit");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditReportSource", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTO" +
        "s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AuditReportSource : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdminOptionsReportsDto[] AdminOptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBClassTsheetAuditDto[] AuditClassesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBClientPayorTsheetAuditDto[] AuditClientPayorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBClientTsheetAuditDto[] AuditClientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQBClientsWithoutEmailDto[] AuditClientsWithoutEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBEmployeeTsheetAuditDto[] AuditEmployeesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBClassTsheetAuditDto[] AuditLocationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBMissedSchedulesDto[] AuditMissingSchedulesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] AuditMissingSchedulesArrayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBClientTsheetAuditDto[] AuditPayorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] AuditReportArrayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBServicesTsheetAuditDto[] AuditServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuditTaxCodeMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isErrorReportField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdminOptionsReportsDto[] AdminOptions {
            get {
                return this.AdminOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminOptionsField, value) != true)) {
                    this.AdminOptionsField = value;
                    this.RaisePropertyChanged("AdminOptions");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBClassTsheetAuditDto[] AuditClasses {
            get {
                return this.AuditClassesField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditClassesField, value) != true)) {
                    this.AuditClassesField = value;
                    this.RaisePropertyChanged("AuditClasses");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBClientPayorTsheetAuditDto[] AuditClientPayors {
            get {
                return this.AuditClientPayorsField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditClientPayorsField, value) != true)) {
                    this.AuditClientPayorsField = value;
                    this.RaisePropertyChanged("AuditClientPayors");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBClientTsheetAuditDto[] AuditClients {
            get {
                return this.AuditClientsField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditClientsField, value) != true)) {
                    this.AuditClientsField = value;
                    this.RaisePropertyChanged("AuditClients");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQBClientsWithoutEmailDto[] AuditClientsWithoutEmail {
            get {
                return this.AuditClientsWithoutEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditClientsWithoutEmailField, value) != true)) {
                    this.AuditClientsWithoutEmailField = value;
                    this.RaisePropertyChanged("AuditClientsWithoutEmail");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBEmployeeTsheetAuditDto[] AuditEmployees {
            get {
                return this.AuditEmployeesField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditEmployeesField, value) != true)) {
                    this.AuditEmployeesField = value;
                    this.RaisePropertyChanged("AuditEmployees");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBClassTsheetAuditDto[] AuditLocations {
            get {
                return this.AuditLocationsField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditLocationsField, value) != true)) {
                    this.AuditLocationsField = value;
                    this.RaisePropertyChanged("AuditLocations");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBMissedSchedulesDto[] AuditMissingSchedules {
            get {
                return this.AuditMissingSchedulesField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditMissingSchedulesField, value) != true)) {
                    this.AuditMissingSchedulesField = value;
                    this.RaisePropertyChanged("AuditMissingSchedules");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AuditMissingSchedulesArray {
            get {
                return this.AuditMissingSchedulesArrayField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditMissingSchedulesArrayField, value) != true)) {
                    this.AuditMissingSchedulesArrayField = value;
                    this.RaisePropertyChanged("AuditMissingSchedulesArray");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBClientTsheetAuditDto[] AuditPayors {
            get {
                return this.AuditPayorsField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditPayorsField, value) != true)) {
                    this.AuditPayorsField = value;
                    this.RaisePropertyChanged("AuditPayors");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AuditReportArray {
            get {
                return this.AuditReportArrayField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditReportArrayField, value) != true)) {
                    this.AuditReportArrayField = value;
                    this.RaisePropertyChanged("AuditReportArray");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBServicesTsheetAuditDto[] AuditServices {
            get {
                return this.AuditServicesField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditServicesField, value) != true)) {
                    this.AuditServicesField = value;
                    this.RaisePropertyChanged("AuditServices");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuditTaxCodeMsg {
            get {
                return this.AuditTaxCodeMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditTaxCodeMsgField, value) != true)) {
                    this.AuditTaxCodeMsgField = value;
                    this.RaisePropertyChanged("AuditTaxCodeMsg");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isErrorReport {
            get {
                return this.isErrorReportField;
            }
            set {
                if ((this.isErrorReportField.Equals(value) != true)) {
                    this.isErrorReportField = value;
                    this.RaisePropertyChanged("isErrorReport");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
