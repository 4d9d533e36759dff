#pragma warning disable 1591

namespace DorvaVan.Biz.QBInvoiceService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="tmpQBInvJobDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjec" +
        "ts.QBDTOs")]
    public class tmpQBInvJobDto : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string authNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> billableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string caseManagerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string classNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clientFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> clientIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clientLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clientPayorQBIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clientQuickBookIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> costField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string employeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> endTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> flatRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> gSTExemptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> holPayfactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string locationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> modifierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> receivedTimecardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceQuickBookIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> startTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> sumOfCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int timesheetIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> tsDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string qbFullnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> sumTotalHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string notesField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthNumber {
            get {
                return this.authNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.authNumberField, value) != true)) {
                    this.authNumberField = value;
                    this.RaisePropertyChanged("AuthNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                if ((object.ReferenceEquals(this.notesField, value) != true)) {
                    this.notesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Billable {
            get {
                return this.billableField;
            }
            set {
                if ((this.billableField.Equals(value) != true)) {
                    this.billableField = value;
                    this.RaisePropertyChanged("Billable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseManager {
            get {
                return this.caseManagerField;
            }
            set {
                if ((object.ReferenceEquals(this.caseManagerField, value) != true)) {
                    this.caseManagerField = value;
                    this.RaisePropertyChanged("CaseManager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                if ((object.ReferenceEquals(this.classNameField, value) != true)) {
                    this.classNameField = value;
                    this.RaisePropertyChanged("ClassName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Client {
            get {
                return this.clientField;
            }
            set {
                if ((object.ReferenceEquals(this.clientField, value) != true)) {
                    this.clientField = value;
                    this.RaisePropertyChanged("Client");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientFirstName {
            get {
                return this.clientFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.clientFirstNameField, value) != true)) {
                    this.clientFirstNameField = value;
                    this.RaisePropertyChanged("ClientFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClientID {
            get {
                return this.clientIDField;
            }
            set {
                if ((this.clientIDField.Equals(value) != true)) {
                    this.clientIDField = value;
                    this.RaisePropertyChanged("ClientID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientLastName {
            get {
                return this.clientLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.clientLastNameField, value) != true)) {
                    this.clientLastNameField = value;
                    this.RaisePropertyChanged("ClientLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientPayorQBID {
            get {
                return this.clientPayorQBIDField;
            }
            set {
                if ((object.ReferenceEquals(this.clientPayorQBIDField, value) != true)) {
                    this.clientPayorQBIDField = value;
                    this.RaisePropertyChanged("ClientPayorQBID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientQuickBookID {
            get {
                return this.clientQuickBookIDField;
            }
            set {
                if ((object.ReferenceEquals(this.clientQuickBookIDField, value) != true)) {
                    this.clientQuickBookIDField = value;
                    this.RaisePropertyChanged("ClientQuickBookID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost {
            get {
                return this.costField;
            }
            set {
                if ((this.costField.Equals(value) != true)) {
                    this.costField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Employee {
            get {
                return this.employeeField;
            }
            set {
                if ((object.ReferenceEquals(this.employeeField, value) != true)) {
                    this.employeeField = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                if ((this.endTimeField.Equals(value) != true)) {
                    this.endTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FlatRate {
            get {
                return this.flatRateField;
            }
            set {
                if ((this.flatRateField.Equals(value) != true)) {
                    this.flatRateField = value;
                    this.RaisePropertyChanged("FlatRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> GSTExempt {
            get {
                return this.gSTExemptField;
            }
            set {
                if ((this.gSTExemptField.Equals(value) != true)) {
                    this.gSTExemptField = value;
                    this.RaisePropertyChanged("GSTExempt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HolPayfactor {
            get {
                return this.holPayfactorField;
            }
            set {
                if ((this.holPayfactorField.Equals(value) != true)) {
                    this.holPayfactorField = value;
                    this.RaisePropertyChanged("HolPayfactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationID {
            get {
                return this.locationIDField;
            }
            set {
                if ((object.ReferenceEquals(this.locationIDField, value) != true)) {
                    this.locationIDField = value;
                    this.RaisePropertyChanged("LocationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Modifier {
            get {
                return this.modifierField;
            }
            set {
                if ((this.modifierField.Equals(value) != true)) {
                    this.modifierField = value;
                    this.RaisePropertyChanged("Modifier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceRate {
            get {
                return this.priceRateField;
            }
            set {
                if ((this.priceRateField.Equals(value) != true)) {
                    this.priceRateField = value;
                    this.RaisePropertyChanged("PriceRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ReceivedTimecard {
            get {
                return this.receivedTimecardField;
            }
            set {
                if ((this.receivedTimecardField.Equals(value) != true)) {
                    this.receivedTimecardField = value;
                    this.RaisePropertyChanged("ReceivedTimecard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceQuickBookID {
            get {
                return this.serviceQuickBookIDField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceQuickBookIDField, value) != true)) {
                    this.serviceQuickBookIDField = value;
                    this.RaisePropertyChanged("ServiceQuickBookID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                if ((this.startTimeField.Equals(value) != true)) {
                    this.startTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumOfCost {
            get {
                return this.sumOfCostField;
            }
            set {
                if ((this.sumOfCostField.Equals(value) != true)) {
                    this.sumOfCostField = value;
                    this.RaisePropertyChanged("SumOfCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimesheetID {
            get {
                return this.timesheetIDField;
            }
            set {
                if ((this.timesheetIDField.Equals(value) != true)) {
                    this.timesheetIDField = value;
                    this.RaisePropertyChanged("TimesheetID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TsDate {
            get {
                return this.tsDateField;
            }
            set {
                if ((this.tsDateField.Equals(value) != true)) {
                    this.tsDateField = value;
                    this.RaisePropertyChanged("TsDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                if ((object.ReferenceEquals(this.typeField, value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string qbFullname {
            get {
                return this.qbFullnameField;
            }
            set {
                if ((object.ReferenceEquals(this.qbFullnameField, value) != true)) {
                    this.qbFullnameField = value;
                    this.RaisePropertyChanged("qbFullname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> sumTotalHours {
            get {
                return this.sumTotalHoursField;
            }
            set {
                if ((this.sumTotalHoursField.Equals(value) != true)) {
                    this.sumTotalHoursField = value;
                    this.RaisePropertyChanged("sumTotalHours");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QuickBooksInvoiceServiceClient : System.ServiceModel.ClientBase<IQuickBooksInvoiceService>, IQuickBooksInvoiceService {
        
        public QuickBooksInvoiceServiceClient() {
        }
        
        public QuickBooksInvoiceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QuickBooksInvoiceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksInvoiceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksInvoiceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QBInvoiceResponse GetQBInvoiceDetails(QBInvoiceRequest request) {
            return base.Channel.GetQBInvoiceDetails(request);
        }
        
        public System.Threading.Tasks.Task<QBInvoiceResponse> GetQBInvoiceDetailsAsync(QBInvoiceRequest request) {
            return base.Channel.GetQBInvoiceDetailsAsync(request);
        }
        
        public QBInvoiceResponse SetQBInvoiceDetails(QBInvoiceRequest request) {
            return base.Channel.SetQBInvoiceDetails(request);
        }
        
        public System.Threading.Tasks.Task<QBInvoiceResponse> SetQBInvoiceDetailsAsync(QBInvoiceRequest request) {
            return base.Channel.SetQBInvoiceDetailsAsync(request);
        }
        
        public QBInvoiceResponse UpdateTimsheetsAsBilled(QBInvoiceRequest request) {
            return base.Channel.UpdateTimsheetsAsBilled(request);
        }
        
        public System.Threading.Tasks.Task<QBInvoiceResponse> UpdateTimsheetsAsBilledAsync(QBInvoiceRequest request) {
            return base.Channel.UpdateTimsheetsAsBilledAsync(request);
        }
        
        public QBInvoiceResponse UpdateTimsheetWithId(QBInvoiceRequest request) {
            return base.Channel.UpdateTimsheetWithId(request);
        }
        
        public System.Threading.Tasks.Task<QBInvoiceResponse> UpdateTimsheetWithIdAsync(QBInvoiceRequest request) {
            return base.Channel.UpdateTimsheetWithIdAsync(request);
        }
    }
}

#pragma warning restore 1591
