namespace DorvaVan.Biz.QBExportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://www.homecare.com/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QBExportResponse))]
    public partial class ResponseBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AcknowledgeType AcknowledgeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ActiveUsersField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorrelationIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultMessageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InactiveTimeOutField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMajorVersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsinactvirytimeElapsedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReportWriterIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ReservationExpiresField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservationIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserLogin userLoginField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AcknowledgeType Acknowledge {
            get {
                return this.AcknowledgeField;
            }
            set {
                if ((this.AcknowledgeField.Equals(value) != true)) {
                    this.AcknowledgeField = value;
                    this.RaisePropertyChanged("Acknowledge");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveUsers {
            get {
                return this.ActiveUsersField;
            }
            set {
                if ((this.ActiveUsersField.Equals(value) != true)) {
                    this.ActiveUsersField = value;
                    this.RaisePropertyChanged("ActiveUsers");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrelationId {
            get {
                return this.CorrelationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrelationIdField, value) != true)) {
                    this.CorrelationIdField = value;
                    this.RaisePropertyChanged("CorrelationId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultCode {
            get {
                return this.FaultCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultCodeField, value) != true)) {
                    this.FaultCodeField = value;
                    this.RaisePropertyChanged("FaultCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultMessage {
            get {
                return this.FaultMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultMessageField, value) != true)) {
                    this.FaultMessageField = value;
                    this.RaisePropertyChanged("FaultMessage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InactiveTimeOut {
            get {
                return this.InactiveTimeOutField;
            }
            set {
                if ((this.InactiveTimeOutField.Equals(value) != true)) {
                    this.InactiveTimeOutField = value;
                    this.RaisePropertyChanged("InactiveTimeOut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMajorVersion {
            get {
                return this.IsMajorVersionField;
            }
            set {
                if ((this.IsMajorVersionField.Equals(value) != true)) {
                    this.IsMajorVersionField = value;
                    this.RaisePropertyChanged("IsMajorVersion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsinactvirytimeElapsed {
            get {
                return this.IsinactvirytimeElapsedField;
            }
            set {
                if ((this.IsinactvirytimeElapsedField.Equals(value) != true)) {
                    this.IsinactvirytimeElapsedField = value;
                    this.RaisePropertyChanged("IsinactvirytimeElapsed");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReportWriterID {
            get {
                return this.ReportWriterIDField;
            }
            set {
                if ((this.ReportWriterIDField.Equals(value) != true)) {
                    this.ReportWriterIDField = value;
                    this.RaisePropertyChanged("ReportWriterID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReservationExpires {
            get {
                return this.ReservationExpiresField;
            }
            set {
                if ((this.ReservationExpiresField.Equals(value) != true)) {
                    this.ReservationExpiresField = value;
                    this.RaisePropertyChanged("ReservationExpires");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationId {
            get {
                return this.ReservationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationIdField, value) != true)) {
                    this.ReservationIdField = value;
                    this.RaisePropertyChanged("ReservationId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserLogin userLogin {
            get {
                return this.userLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.userLoginField, value) != true)) {
                    this.userLoginField = value;
                    this.RaisePropertyChanged("userLogin");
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

    [System.Runtime.Serialization.DataContractAttribute(Name="UserLogin", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBExportResponse", Namespace="homecare.com")]
    public partial class QBExportResponse : ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdminOptionsDto AdminConfigurationsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmployeeDto[] CaregiversField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ClassListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBClassDto[] ClassesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientDto ClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientPayorQBDto[] ClientPayorQBField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientTypeDto[] ClientTypesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientDto[] ClientsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EEPayrollItemDto[] EEPayrollItemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] LocationListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayorListDto PayorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayorListDto[] PayorsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBSharedClientDto QBClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientPayorQBDto QBClientPayorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBSharedCaregiverDto QBEmployeeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Localizations QBLocalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayorListDto QBPayorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBSharedServiceDto QBServiceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksUserNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServicesDto ServiceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServicesDto[] ServicesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayrollItemDto[] WageItemsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdminOptionsDto AdminConfigurations {
            get {
                return this.AdminConfigurationsField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminConfigurationsField, value) != true)) {
                    this.AdminConfigurationsField = value;
                    this.RaisePropertyChanged("AdminConfigurations");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmployeeDto[] Caregivers {
            get {
                return this.CaregiversField;
            }
            set {
                if ((object.ReferenceEquals(this.CaregiversField, value) != true)) {
                    this.CaregiversField = value;
                    this.RaisePropertyChanged("Caregivers");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ClassList {
            get {
                return this.ClassListField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassListField, value) != true)) {
                    this.ClassListField = value;
                    this.RaisePropertyChanged("ClassList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBClassDto[] Classes {
            get {
                return this.ClassesField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassesField, value) != true)) {
                    this.ClassesField = value;
                    this.RaisePropertyChanged("Classes");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientDto Client {
            get {
                return this.ClientField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientField, value) != true)) {
                    this.ClientField = value;
                    this.RaisePropertyChanged("Client");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientPayorQBDto[] ClientPayorQB {
            get {
                return this.ClientPayorQBField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientPayorQBField, value) != true)) {
                    this.ClientPayorQBField = value;
                    this.RaisePropertyChanged("ClientPayorQB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientTypeDto[] ClientTypes {
            get {
                return this.ClientTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientTypesField, value) != true)) {
                    this.ClientTypesField = value;
                    this.RaisePropertyChanged("ClientTypes");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientDto[] Clients {
            get {
                return this.ClientsField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientsField, value) != true)) {
                    this.ClientsField = value;
                    this.RaisePropertyChanged("Clients");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EEPayrollItemDto[] EEPayrollItems {
            get {
                return this.EEPayrollItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.EEPayrollItemsField, value) != true)) {
                    this.EEPayrollItemsField = value;
                    this.RaisePropertyChanged("EEPayrollItems");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LocationList {
            get {
                return this.LocationListField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationListField, value) != true)) {
                    this.LocationListField = value;
                    this.RaisePropertyChanged("LocationList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PayorListDto Payor {
            get {
                return this.PayorField;
            }
            set {
                if ((object.ReferenceEquals(this.PayorField, value) != true)) {
                    this.PayorField = value;
                    this.RaisePropertyChanged("Payor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PayorListDto[] Payors {
            get {
                return this.PayorsField;
            }
            set {
                if ((object.ReferenceEquals(this.PayorsField, value) != true)) {
                    this.PayorsField = value;
                    this.RaisePropertyChanged("Payors");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBSharedClientDto QBClient {
            get {
                return this.QBClientField;
            }
            set {
                if ((object.ReferenceEquals(this.QBClientField, value) != true)) {
                    this.QBClientField = value;
                    this.RaisePropertyChanged("QBClient");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientPayorQBDto QBClientPayor {
            get {
                return this.QBClientPayorField;
            }
            set {
                if ((object.ReferenceEquals(this.QBClientPayorField, value) != true)) {
                    this.QBClientPayorField = value;
                    this.RaisePropertyChanged("QBClientPayor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBSharedCaregiverDto QBEmployee {
            get {
                return this.QBEmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.QBEmployeeField, value) != true)) {
                    this.QBEmployeeField = value;
                    this.RaisePropertyChanged("QBEmployee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Localizations QBLocal {
            get {
                return this.QBLocalField;
            }
            set {
                if ((this.QBLocalField.Equals(value) != true)) {
                    this.QBLocalField = value;
                    this.RaisePropertyChanged("QBLocal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PayorListDto QBPayor {
            get {
                return this.QBPayorField;
            }
            set {
                if ((object.ReferenceEquals(this.QBPayorField, value) != true)) {
                    this.QBPayorField = value;
                    this.RaisePropertyChanged("QBPayor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBSharedServiceDto QBService {
            get {
                return this.QBServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.QBServiceField, value) != true)) {
                    this.QBServiceField = value;
                    this.RaisePropertyChanged("QBService");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksUserName {
            get {
                return this.QuickBooksUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksUserNameField, value) != true)) {
                    this.QuickBooksUserNameField = value;
                    this.RaisePropertyChanged("QuickBooksUserName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicesDto Service {
            get {
                return this.ServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceField, value) != true)) {
                    this.ServiceField = value;
                    this.RaisePropertyChanged("Service");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicesDto[] Services {
            get {
                return this.ServicesField;
            }
            set {
                if ((object.ReferenceEquals(this.ServicesField, value) != true)) {
                    this.ServicesField = value;
                    this.RaisePropertyChanged("Services");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PayrollItemDto[] WageItems {
            get {
                return this.WageItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.WageItemsField, value) != true)) {
                    this.WageItemsField = value;
                    this.RaisePropertyChanged("WageItems");
                }
            }
        }
    }
}
