namespace DorvaVan.Biz.QBInvoiceService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBInvoiceRequest", Namespace="homecare.com")]
    [System.SerializableAttribute()]
    public class QBInvoiceRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AbbreviateNamesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuditTaxCodeMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ClassTrackingEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ClientIDsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBInvoiceCriteria CriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisableAuditingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcludeExpensesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FromDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GetPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvDescrXfer InvoiceXferOptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PayorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReceivedTimecardsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RollUpByClientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SelectInactiveClientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectedClassField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ServiceIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ServicecodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowHHAXValidationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ThruDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] TimesheetExpenseIDsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] TimesheetIDsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQBTsAuditClassDto[] TmpAuditClassesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQbTsAuditClientPayorDto[] TmpAuditClientPayorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQbTsAuditClientDto[] TmpAuditClientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQBTsAuditClassDto[] TmpAuditLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQbTsAuditServiceItemDto[] TmpAuditOtherExpensesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQbTsAuditClientDto[] TmpAuditPayorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQbTsAuditServiceItemDto[] TmpAuditServiceItemHolidaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TmpQbTsAuditServiceItemDto[] TmpAuditServiceItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UnBilledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool qbunBilledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFromQBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpdateEstimateNumbersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpdateTimesheetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServicesDto UpdatedExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] clientsWithoutEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isErrorReportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isQBOEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isToBeEmailedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBInvoiceReportCriteria reportCriteriaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AbbreviateNames {
            get {
                return this.AbbreviateNamesField;
            }
            set {
                this.AbbreviateNamesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuditTaxCodeMsg {
            get {
                return this.AuditTaxCodeMsgField;
            }
            set {
                this.AuditTaxCodeMsgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ClassTrackingEnabled {
            get {
                return this.ClassTrackingEnabledField;
            }
            set {
                this.ClassTrackingEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ClientIDs {
            get {
                return this.ClientIDsField;
            }
            set {
                this.ClientIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientTypeID {
            get {
                return this.ClientTypeIDField;
            }
            set {
                this.ClientTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBInvoiceCriteria Criteria {
            get {
                return this.CriteriaField;
            }
            set {
                this.CriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisableAuditing {
            get {
                return this.DisableAuditingField;
            }
            set {
                this.DisableAuditingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcludeExpenses {
            get {
                return this.ExcludeExpensesField;
            }
            set {
                this.ExcludeExpensesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterParams {
            get {
                return this.FilterParamsField;
            }
            set {
                this.FilterParamsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                this.FromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GetPrice {
            get {
                return this.GetPriceField;
            }
            set {
                this.GetPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvDescrXfer InvoiceXferOption {
            get {
                return this.InvoiceXferOptionField;
            }
            set {
                this.InvoiceXferOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayorID {
            get {
                return this.PayorIDField;
            }
            set {
                this.PayorIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReceivedTimecards {
            get {
                return this.ReceivedTimecardsField;
            }
            set {
                this.ReceivedTimecardsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RollUpByClients {
            get {
                return this.RollUpByClientsField;
            }
            set {
                this.RollUpByClientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SelectInactiveClients {
            get {
                return this.SelectInactiveClientsField;
            }
            set {
                this.SelectInactiveClientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectedClass {
            get {
                return this.SelectedClassField;
            }
            set {
                this.SelectedClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ServiceIds {
            get {
                return this.ServiceIdsField;
            }
            set {
                this.ServiceIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Servicecodes {
            get {
                return this.ServicecodesField;
            }
            set {
                this.ServicecodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Services {
            get {
                return this.ServicesField;
            }
            set {
                this.ServicesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowHHAXValidation {
            get {
                return this.ShowHHAXValidationField;
            }
            set {
                this.ShowHHAXValidationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ThruDate {
            get {
                return this.ThruDateField;
            }
            set {
                this.ThruDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] TimesheetExpenseIDs {
            get {
                return this.TimesheetExpenseIDsField;
            }
            set {
                this.TimesheetExpenseIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] TimesheetIDs {
            get {
                return this.TimesheetIDsField;
            }
            set {
                this.TimesheetIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQBTsAuditClassDto[] TmpAuditClasses {
            get {
                return this.TmpAuditClassesField;
            }
            set {
                this.TmpAuditClassesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQbTsAuditClientPayorDto[] TmpAuditClientPayors {
            get {
                return this.TmpAuditClientPayorsField;
            }
            set {
                this.TmpAuditClientPayorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQbTsAuditClientDto[] TmpAuditClients {
            get {
                return this.TmpAuditClientsField;
            }
            set {
                this.TmpAuditClientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQBTsAuditClassDto[] TmpAuditLocation {
            get {
                return this.TmpAuditLocationField;
            }
            set {
                this.TmpAuditLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQbTsAuditServiceItemDto[] TmpAuditOtherExpenses {
            get {
                return this.TmpAuditOtherExpensesField;
            }
            set {
                this.TmpAuditOtherExpensesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQbTsAuditClientDto[] TmpAuditPayors {
            get {
                return this.TmpAuditPayorsField;
            }
            set {
                this.TmpAuditPayorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQbTsAuditServiceItemDto[] TmpAuditServiceItemHolidays {
            get {
                return this.TmpAuditServiceItemHolidaysField;
            }
            set {
                this.TmpAuditServiceItemHolidaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TmpQbTsAuditServiceItemDto[] TmpAuditServiceItems {
            get {
                return this.TmpAuditServiceItemsField;
            }
            set {
                this.TmpAuditServiceItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UnBilled {
            get {
                return this.UnBilledField;
            }
            set {
                this.UnBilledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool qbunBilled {
            get {
                return this.qbunBilledField;
            }
            set {
                this.qbunBilledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFromQB {
            get {
                return this.IsFromQBField;
            }
            set {
                this.IsFromQBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpdateEstimateNumbers {
            get {
                return this.UpdateEstimateNumbersField;
            }
            set {
                this.UpdateEstimateNumbersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpdateTimesheet {
            get {
                return this.UpdateTimesheetField;
            }
            set {
                this.UpdateTimesheetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicesDto UpdatedExpense {
            get {
                return this.UpdatedExpenseField;
            }
            set {
                this.UpdatedExpenseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] clientsWithoutEmail {
            get {
                return this.clientsWithoutEmailField;
            }
            set {
                this.clientsWithoutEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isErrorReport {
            get {
                return this.isErrorReportField;
            }
            set {
                this.isErrorReportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isQBOE {
            get {
                return this.isQBOEField;
            }
            set {
                this.isQBOEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isToBeEmailed {
            get {
                return this.isToBeEmailedField;
            }
            set {
                this.isToBeEmailedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBInvoiceReportCriteria reportCriteria {
            get {
                return this.reportCriteriaField;
            }
            set {
                this.reportCriteriaField = value;
            }
        }
    }
}

namespace DorvaVan.Biz.QBInvoiceService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBInvoiceCriteria", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Criteria")]
    [System.SerializableAttribute()]
    public class QBInvoiceCriteria : QBInvoiceReportCriteria {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ClientTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClientTypeID {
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
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
    }
}

namespace DorvaVan.Biz.QBInvoiceService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicesDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class ServicesDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlternateServiceID1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FlatRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAddNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ItemTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModifierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Modifier2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QbStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Region8IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ServiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StateEVVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TosField;
        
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
        public string AlternateServiceID1 {
            get {
                return this.AlternateServiceID1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateServiceID1Field, value) != true)) {
                    this.AlternateServiceID1Field = value;
                    this.RaisePropertyChanged("AlternateServiceID1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost {
            get {
                return this.CostField;
            }
            set {
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FlatRate {
            get {
                return this.FlatRateField;
            }
            set {
                if ((this.FlatRateField.Equals(value) != true)) {
                    this.FlatRateField = value;
                    this.RaisePropertyChanged("FlatRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddNew {
            get {
                return this.IsAddNewField;
            }
            set {
                if ((this.IsAddNewField.Equals(value) != true)) {
                    this.IsAddNewField = value;
                    this.RaisePropertyChanged("IsAddNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ItemTypeID {
            get {
                return this.ItemTypeIDField;
            }
            set {
                if ((this.ItemTypeIDField.Equals(value) != true)) {
                    this.ItemTypeIDField = value;
                    this.RaisePropertyChanged("ItemTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Modifier {
            get {
                return this.ModifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ModifierField, value) != true)) {
                    this.ModifierField = value;
                    this.RaisePropertyChanged("Modifier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Modifier2 {
            get {
                return this.Modifier2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Modifier2Field, value) != true)) {
                    this.Modifier2Field = value;
                    this.RaisePropertyChanged("Modifier2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QbStatus {
            get {
                return this.QbStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.QbStatusField, value) != true)) {
                    this.QbStatusField = value;
                    this.RaisePropertyChanged("QbStatus");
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
        public System.Nullable<int> Region8ID {
            get {
                return this.Region8IDField;
            }
            set {
                if ((this.Region8IDField.Equals(value) != true)) {
                    this.Region8IDField = value;
                    this.RaisePropertyChanged("Region8ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ServiceCode {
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
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortDescriptionField, value) != true)) {
                    this.ShortDescriptionField = value;
                    this.RaisePropertyChanged("ShortDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StateEVV {
            get {
                return this.StateEVVField;
            }
            set {
                if ((this.StateEVVField.Equals(value) != true)) {
                    this.StateEVVField = value;
                    this.RaisePropertyChanged("StateEVV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tos {
            get {
                return this.TosField;
            }
            set {
                if ((object.ReferenceEquals(this.TosField, value) != true)) {
                    this.TosField = value;
                    this.RaisePropertyChanged("Tos");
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
