namespace DorvaVan.Biz.QBExportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBExportRequest", Namespace="homecare.com")]
    public class QBExportRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationExceptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBExportService.QBExportCriteria CriteriaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrentUserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsUnlinkedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBExportService.QBUpdateItem QbUpdateItemField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowInactiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBExportService.QBErrorDto QbErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.QBExportService.QBErrorDto[] QbErrorsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyID {
            get {
                return this.AgencyIDField;
            }
            set {
                this.AgencyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationException {
            get {
                return this.ApplicationExceptionField;
            }
            set {
                this.ApplicationExceptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientID {
            get {
                return this.ClientIDField;
            }
            set {
                this.ClientIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBExportService.QBExportCriteria Criteria {
            get {
                return this.CriteriaField;
            }
            set {
                this.CriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentUserID {
            get {
                return this.CurrentUserIDField;
            }
            set {
                this.CurrentUserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromName {
            get {
                return this.FromNameField;
            }
            set {
                this.FromNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUnlinked {
            get {
                return this.IsUnlinkedField;
            }
            set {
                this.IsUnlinkedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBExportService.QBErrorDto QbError {
            get {
                return this.QbErrorField;
            }
            set {
                this.QbErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBExportService.QBErrorDto[] QbErrors {
            get {
                return this.QbErrorsField;
            }
            set {
                this.QbErrorsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.QBExportService.QBUpdateItem QbUpdateItem {
            get {
                return this.QbUpdateItemField;
            }
            set {
                this.QbUpdateItemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowInactive {
            get {
                return this.ShowInactiveField;
            }
            set {
                this.ShowInactiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToName {
            get {
                return this.ToNameField;
            }
            set {
                this.ToNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBExportCriteria", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Criteria")]
    public class QBExportCriteria : Criteria {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientTypeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientTypeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PayorIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksListIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SericeItemDescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServiceCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SocialSecurityNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool sortByPayorField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientID {
            get {
                return this.ClientIDField;
            }
            set {
                if ((this.ClientIDField.Equals(value) != true)) {
                    this.ClientIDField = value;
                    this.RaisePropertyChanged("ClientID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientTypeID {
            get {
                return this.ClientTypeIDField;
            }
            set {
                if ((this.ClientTypeIDField.Equals(value) != true)) {
                    this.ClientTypeIDField = value;
                    this.RaisePropertyChanged("ClientTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientTypeName {
            get {
                return this.ClientTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientTypeNameField, value) != true)) {
                    this.ClientTypeNameField = value;
                    this.RaisePropertyChanged("ClientTypeName");
                }
            }
        }
     
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PayorID {
            get {
                return this.PayorIDField;
            }
            set {
                if ((this.PayorIDField.Equals(value) != true)) {
                    this.PayorIDField = value;
                    this.RaisePropertyChanged("PayorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksListID {
            get {
                return this.QuickBooksListIDField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksListIDField, value) != true)) {
                    this.QuickBooksListIDField = value;
                    this.RaisePropertyChanged("QuickBooksListID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SericeItemDescription {
            get {
                return this.SericeItemDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.SericeItemDescriptionField, value) != true)) {
                    this.SericeItemDescriptionField = value;
                    this.RaisePropertyChanged("SericeItemDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceCode {
            get {
                return this.ServiceCodeField;
            }
            set {
                if ((this.ServiceCodeField.Equals(value) != true)) {
                    this.ServiceCodeField = value;
                    this.RaisePropertyChanged("ServiceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SocialSecurityNumber {
            get {
                return this.SocialSecurityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SocialSecurityNumberField, value) != true)) {
                    this.SocialSecurityNumberField = value;
                    this.RaisePropertyChanged("SocialSecurityNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool sortByPayor {
            get {
                return this.sortByPayorField;
            }
            set {
                if ((this.sortByPayorField.Equals(value) != true)) {
                    this.sortByPayorField = value;
                    this.RaisePropertyChanged("sortByPayor");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBErrorDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public class QBErrorDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ErrorDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcedureCallField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcessField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMsgField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusSeverityField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatuscodeField;
        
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
        public System.DateTime ErrorDate {
            get {
                return this.ErrorDateField;
            }
            set {
                if ((this.ErrorDateField.Equals(value) != true)) {
                    this.ErrorDateField = value;
                    this.RaisePropertyChanged("ErrorDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureCall {
            get {
                return this.ProcedureCallField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureCallField, value) != true)) {
                    this.ProcedureCallField = value;
                    this.RaisePropertyChanged("ProcedureCall");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Process {
            get {
                return this.ProcessField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessField, value) != true)) {
                    this.ProcessField = value;
                    this.RaisePropertyChanged("Process");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusMsg {
            get {
                return this.StatusMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusMsgField, value) != true)) {
                    this.StatusMsgField = value;
                    this.RaisePropertyChanged("StatusMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusSeverity {
            get {
                return this.StatusSeverityField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusSeverityField, value) != true)) {
                    this.StatusSeverityField = value;
                    this.RaisePropertyChanged("StatusSeverity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Statuscode {
            get {
                return this.StatuscodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatuscodeField, value) != true)) {
                    this.StatuscodeField = value;
                    this.RaisePropertyChanged("Statuscode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="QBUpdateItem", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBD" +
        "TOs")]
    public class QBUpdateItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemID2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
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
        public string ItemID {
            get {
                return this.ItemIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemIDField, value) != true)) {
                    this.ItemIDField = value;
                    this.RaisePropertyChanged("ItemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemID2 {
            get {
                return this.ItemID2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ItemID2Field, value) != true)) {
                    this.ItemID2Field = value;
                    this.RaisePropertyChanged("ItemID2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksID {
            get {
                return this.QuickBooksIDField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksIDField, value) != true)) {
                    this.QuickBooksIDField = value;
                    this.RaisePropertyChanged("QuickBooksID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName {
            get {
                return this.TableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TableNameField, value) != true)) {
                    this.TableNameField = value;
                    this.RaisePropertyChanged("TableName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Criteria", Namespace="http://www.digitalmesh.com/types/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.QBExportService.QBExportCriteria))]
    public class Criteria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlphaFilterField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageIndexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SearchTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SortExpressionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SortTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string isActiveField;
        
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
        public string AlphaFilter {
            get {
                return this.AlphaFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.AlphaFilterField, value) != true)) {
                    this.AlphaFilterField = value;
                    this.RaisePropertyChanged("AlphaFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageIndex {
            get {
                return this.PageIndexField;
            }
            set {
                if ((this.PageIndexField.Equals(value) != true)) {
                    this.PageIndexField = value;
                    this.RaisePropertyChanged("PageIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchText {
            get {
                return this.SearchTextField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchTextField, value) != true)) {
                    this.SearchTextField = value;
                    this.RaisePropertyChanged("SearchText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SortExpression {
            get {
                return this.SortExpressionField;
            }
            set {
                if ((object.ReferenceEquals(this.SortExpressionField, value) != true)) {
                    this.SortExpressionField = value;
                    this.RaisePropertyChanged("SortExpression");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SortType {
            get {
                return this.SortTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SortTypeField, value) != true)) {
                    this.SortTypeField = value;
                    this.RaisePropertyChanged("SortType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string isActive {
            get {
                return this.isActiveField;
            }
            set {
                if ((object.ReferenceEquals(this.isActiveField, value) != true)) {
                    this.isActiveField = value;
                    this.RaisePropertyChanged("isActive");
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
