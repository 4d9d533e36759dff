namespace DorvaVan.Biz.QBInvoiceService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserLogin", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    public class UserLogin : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBInvoiceResponse", Namespace="homecare.com")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.InvDescrXfer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.UserLogin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBTsAuditClientPayors[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBTsAuditClientPayors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBTsAuditServices[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBTsAuditServices))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBTsAuditServicesQBOnline[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBTsAuditServicesQBOnline))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ServicesDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.AdminOptionsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.AdminOptionsReportsDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.AdminOptionsReportsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientBillingExportWADto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientBillingExportWADto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientBillingExportWisconsinDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientBillingExportWisconsinDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientPayorDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientPayorDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientTypeDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientTypeDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.PayorListDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.PayorListDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ServicesDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.QBErrorLogService.RequestBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.RequestContext))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.ContextUser))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceReportCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQBTsAuditClassDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQBTsAuditClassDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditClientPayorDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditClientPayorDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditClientDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditClientDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.AuditReportSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBClassTsheetAuditDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBClassTsheetAuditDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBClientPayorTsheetAuditDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBClientPayorTsheetAuditDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBClientTsheetAuditDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBClientTsheetAuditDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQBClientsWithoutEmailDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.TmpQBClientsWithoutEmailDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBEmployeeTsheetAuditDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBEmployeeTsheetAuditDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBMissedSchedulesDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBMissedSchedulesDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBServicesTsheetAuditDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBServicesTsheetAuditDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.vw_rptBillingDetailDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.vw_rptBillingDetailDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.VIWqbTSAuditClientDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.VIWqbTSAuditClientDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceAuditExpenseDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceAuditExpenseDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceSummaryDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceSummaryDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceWithOutSummaryDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceWithOutSummaryDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.tmpQBInvJobDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.tmpQBInvJobDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.ResponseBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.AcknowledgeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBInvoiceService.QBInvoiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    public class QBInvoiceResponse : DorvaVan.Biz.QBInvoiceService.ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.AdminOptionsDto AdminOptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.AuditReportSource AuditReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.vw_rptBillingDetailDto[] BillingDetailsToXferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ClassesToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.ClientBillingExportWADto[] ClientBillingExportWAListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.ClientBillingExportWisconsinDto[] ClientBillingExportWisconsinListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto[] ClientListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.ClientPayorDto[] ClientPayorListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBTsAuditClientPayors[] ClientPayorsToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.ClientTypeDto[] ClientTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.VIWqbTSAuditClientDto[] ClientsToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CurrentAgencyDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBInvoiceAuditExpenseDto[] ExpensesToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExpensesUpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GSTClientCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBTsAuditServices[] HolServicesToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBTsAuditServicesQBOnline[] HolServicesToAuditQBOnlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvalidClassesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvalidServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBInvoiceSummaryDto[] InvoiceSummaryToXferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBInvoiceWithOutSummaryDto[] InvoiceWithOutSummaryToXferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LocalizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] LocationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] LocationsToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.PayorListDto[] PayorListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.tmpQBInvJobDto[] QBInvoiceJobsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] ReportDataSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.ServicesDto[] ServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBTsAuditServices[] ServicesToAuditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBInvoiceService.QBTsAuditServicesQBOnline[] ServicesToAuditQBOnlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TimesheetsUpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WarnInactiveField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.AdminOptionsDto AdminOption {
            get {
                return this.AdminOptionField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminOptionField, value) != true)) {
                    this.AdminOptionField = value;
                    this.RaisePropertyChanged("AdminOption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.AuditReportSource AuditReports {
            get {
                return this.AuditReportsField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditReportsField, value) != true)) {
                    this.AuditReportsField = value;
                    this.RaisePropertyChanged("AuditReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.vw_rptBillingDetailDto[] BillingDetailsToXfer {
            get {
                return this.BillingDetailsToXferField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingDetailsToXferField, value) != true)) {
                    this.BillingDetailsToXferField = value;
                    this.RaisePropertyChanged("BillingDetailsToXfer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ClassesToAudit {
            get {
                return this.ClassesToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassesToAuditField, value) != true)) {
                    this.ClassesToAuditField = value;
                    this.RaisePropertyChanged("ClassesToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.ClientBillingExportWADto[] ClientBillingExportWAList {
            get {
                return this.ClientBillingExportWAListField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientBillingExportWAListField, value) != true)) {
                    this.ClientBillingExportWAListField = value;
                    this.RaisePropertyChanged("ClientBillingExportWAList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.ClientBillingExportWisconsinDto[] ClientBillingExportWisconsinList {
            get {
                return this.ClientBillingExportWisconsinListField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientBillingExportWisconsinListField, value) != true)) {
                    this.ClientBillingExportWisconsinListField = value;
                    this.RaisePropertyChanged("ClientBillingExportWisconsinList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto[] ClientList {
            get {
                return this.ClientListField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientListField, value) != true)) {
                    this.ClientListField = value;
                    this.RaisePropertyChanged("ClientList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.ClientPayorDto[] ClientPayorList {
            get {
                return this.ClientPayorListField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientPayorListField, value) != true)) {
                    this.ClientPayorListField = value;
                    this.RaisePropertyChanged("ClientPayorList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBTsAuditClientPayors[] ClientPayorsToAudit {
            get {
                return this.ClientPayorsToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientPayorsToAuditField, value) != true)) {
                    this.ClientPayorsToAuditField = value;
                    this.RaisePropertyChanged("ClientPayorsToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.ClientTypeDto[] ClientTypes {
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
        public DorvaVan.Biz.QBInvoiceService.VIWqbTSAuditClientDto[] ClientsToAudit {
            get {
                return this.ClientsToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientsToAuditField, value) != true)) {
                    this.ClientsToAuditField = value;
                    this.RaisePropertyChanged("ClientsToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CurrentAgencyDateTime {
            get {
                return this.CurrentAgencyDateTimeField;
            }
            set {
                if ((this.CurrentAgencyDateTimeField.Equals(value) != true)) {
                    this.CurrentAgencyDateTimeField = value;
                    this.RaisePropertyChanged("CurrentAgencyDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBInvoiceAuditExpenseDto[] ExpensesToAudit {
            get {
                return this.ExpensesToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensesToAuditField, value) != true)) {
                    this.ExpensesToAuditField = value;
                    this.RaisePropertyChanged("ExpensesToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpensesUpdated {
            get {
                return this.ExpensesUpdatedField;
            }
            set {
                if ((this.ExpensesUpdatedField.Equals(value) != true)) {
                    this.ExpensesUpdatedField = value;
                    this.RaisePropertyChanged("ExpensesUpdated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GSTClientCount {
            get {
                return this.GSTClientCountField;
            }
            set {
                if ((this.GSTClientCountField.Equals(value) != true)) {
                    this.GSTClientCountField = value;
                    this.RaisePropertyChanged("GSTClientCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBTsAuditServices[] HolServicesToAudit {
            get {
                return this.HolServicesToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.HolServicesToAuditField, value) != true)) {
                    this.HolServicesToAuditField = value;
                    this.RaisePropertyChanged("HolServicesToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBTsAuditServicesQBOnline[] HolServicesToAuditQBOnline {
            get {
                return this.HolServicesToAuditQBOnlineField;
            }
            set {
                if ((object.ReferenceEquals(this.HolServicesToAuditQBOnlineField, value) != true)) {
                    this.HolServicesToAuditQBOnlineField = value;
                    this.RaisePropertyChanged("HolServicesToAuditQBOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvalidClasses {
            get {
                return this.InvalidClassesField;
            }
            set {
                if ((object.ReferenceEquals(this.InvalidClassesField, value) != true)) {
                    this.InvalidClassesField = value;
                    this.RaisePropertyChanged("InvalidClasses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvalidServices {
            get {
                return this.InvalidServicesField;
            }
            set {
                if ((object.ReferenceEquals(this.InvalidServicesField, value) != true)) {
                    this.InvalidServicesField = value;
                    this.RaisePropertyChanged("InvalidServices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBInvoiceSummaryDto[] InvoiceSummaryToXfer {
            get {
                return this.InvoiceSummaryToXferField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceSummaryToXferField, value) != true)) {
                    this.InvoiceSummaryToXferField = value;
                    this.RaisePropertyChanged("InvoiceSummaryToXfer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBInvoiceWithOutSummaryDto[] InvoiceWithOutSummaryToXfer {
            get {
                return this.InvoiceWithOutSummaryToXferField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceWithOutSummaryToXferField, value) != true)) {
                    this.InvoiceWithOutSummaryToXferField = value;
                    this.RaisePropertyChanged("InvoiceWithOutSummaryToXfer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Localization {
            get {
                return this.LocalizationField;
            }
            set {
                if ((this.LocalizationField.Equals(value) != true)) {
                    this.LocalizationField = value;
                    this.RaisePropertyChanged("Localization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Locations {
            get {
                return this.LocationsField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationsField, value) != true)) {
                    this.LocationsField = value;
                    this.RaisePropertyChanged("Locations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LocationsToAudit {
            get {
                return this.LocationsToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationsToAuditField, value) != true)) {
                    this.LocationsToAuditField = value;
                    this.RaisePropertyChanged("LocationsToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.PayorListDto[] PayorList {
            get {
                return this.PayorListField;
            }
            set {
                if ((object.ReferenceEquals(this.PayorListField, value) != true)) {
                    this.PayorListField = value;
                    this.RaisePropertyChanged("PayorList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.tmpQBInvJobDto[] QBInvoiceJobs {
            get {
                return this.QBInvoiceJobsField;
            }
            set {
                if ((object.ReferenceEquals(this.QBInvoiceJobsField, value) != true)) {
                    this.QBInvoiceJobsField = value;
                    this.RaisePropertyChanged("QBInvoiceJobs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object[] ReportDataSource {
            get {
                return this.ReportDataSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportDataSourceField, value) != true)) {
                    this.ReportDataSourceField = value;
                    this.RaisePropertyChanged("ReportDataSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.ServicesDto[] Services {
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
        public DorvaVan.Biz.QBInvoiceService.QBTsAuditServices[] ServicesToAudit {
            get {
                return this.ServicesToAuditField;
            }
            set {
                if ((object.ReferenceEquals(this.ServicesToAuditField, value) != true)) {
                    this.ServicesToAuditField = value;
                    this.RaisePropertyChanged("ServicesToAudit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBInvoiceService.QBTsAuditServicesQBOnline[] ServicesToAuditQBOnline {
            get {
                return this.ServicesToAuditQBOnlineField;
            }
            set {
                if ((object.ReferenceEquals(this.ServicesToAuditQBOnlineField, value) != true)) {
                    this.ServicesToAuditQBOnlineField = value;
                    this.RaisePropertyChanged("ServicesToAuditQBOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimesheetsUpdated {
            get {
                return this.TimesheetsUpdatedField;
            }
            set {
                if ((this.TimesheetsUpdatedField.Equals(value) != true)) {
                    this.TimesheetsUpdatedField = value;
                    this.RaisePropertyChanged("TimesheetsUpdated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WarnInactive {
            get {
                return this.WarnInactiveField;
            }
            set {
                if ((this.WarnInactiveField.Equals(value) != true)) {
                    this.WarnInactiveField = value;
                    this.RaisePropertyChanged("WarnInactive");
                }
            }
        }
    }
}
