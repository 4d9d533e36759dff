namespace DorvaVan.Biz.QBInvoiceService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AcknowledgeType", Namespace="http://www.homecare.com/")]
    public enum AcknowledgeType {
        [EnumMember()]
        Failure,
        [EnumMember()]
        Success,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ResponseBase", Namespace="http://www.homecare.com/")]
    public partial class ResponseBase : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public AcknowledgeType Acknowledge { get; set; }
        [DataMember()] public int ActiveUsers { get; set; }
        [DataMember()] public string CorrelationId { get; set; }
        [DataMember()] public string FaultCode { get; set; }
        [DataMember()] public string FaultMessage { get; set; }
        [DataMember()] public int InactiveTimeOut { get; set; }
        [DataMember()] public bool IsMajorVersion { get; set; }
        [DataMember()] public bool IsinactvirytimeElapsed { get; set; }
        [DataMember()] public int ReportWriterID { get; set; }
        [DataMember()] public System.DateTime ReservationExpires { get; set; }
        [DataMember()] public string ReservationId { get; set; }
        [DataMember()] public UserLogin userLogin { get; set; }
        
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
    [DataContract(Name="AuditReportSource", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class AuditReportSource : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public AdminOptionsReportsDto[] AdminOptions { get; set; }
        [DataMember()] public QBClassTsheetAuditDto[] AuditClasses { get; set; }
        [DataMember()] public QBClientPayorTsheetAuditDto[] AuditClientPayors { get; set; }
        [DataMember()] public QBClientTsheetAuditDto[] AuditClients { get; set; }
        [DataMember()] public TmpQBClientsWithoutEmailDto[] AuditClientsWithoutEmail { get; set; }
        [DataMember()] public QBEmployeeTsheetAuditDto[] AuditEmployees { get; set; }
        [DataMember()] public QBClassTsheetAuditDto[] AuditLocations { get; set; }
        [DataMember()] public QBMissedSchedulesDto[] AuditMissingSchedules { get; set; }
        [DataMember()] public byte[] AuditMissingSchedulesArray { get; set; }
        [DataMember()] public QBClientTsheetAuditDto[] AuditPayors { get; set; }
        [DataMember()] public byte[] AuditReportArray { get; set; }
        [DataMember()] public QBServicesTsheetAuditDto[] AuditServices { get; set; }
        [DataMember()] public string AuditTaxCodeMsg { get; set; }
        [DataMember()] public bool isErrorReport { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AdminOptionsReportsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class AdminOptionsReportsDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClassTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClassTsheetAuditDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClientPayorTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClientPayorTsheetAuditDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClientTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClientTsheetAuditDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBEmployeeTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBEmployeeTsheetAuditDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBMissedSchedulesDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBMissedSchedulesDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBServicesTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBServicesTsheetAuditDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsAuditServicesQBOnline", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditServicesQBOnline : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQBClientsWithoutEmailDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQBClientsWithoutEmailDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientBillingExportWADto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientBillingExportWADto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientBillingExportWisconsinDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientBillingExportWisconsinDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="InvDescrXfer", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Common.Enums")]
    public enum InvDescrXfer {
        [EnumMember()]
        BillingRate,
        [EnumMember()]
        INV_SUMMARIZEWITHNONAMES,
        [EnumMember()]
        Peace_of_mind,
        [EnumMember()]
        ProfessionalStandardWithCM,
        [EnumMember()]
        Service_Code_Service_Description,
        [EnumMember()]
        Service_Code_Service_Description_Placement,
        [EnumMember()]
        Service_Code_Service_Description_Placement_Caregiver,
        [EnumMember()]
        Service_Code_Service_Description_Service_Location,
        [EnumMember()]
        Service_Description,
        [EnumMember()]
        Service_Description_Placement,
        [EnumMember()]
        Service_Description_Placement_Caregiver,
        [EnumMember()]
        Service_Description_Service_Location,
        [EnumMember()]
        Simple,
        [EnumMember()]
        Summary,
        [EnumMember()]
        SummaryWithOutName,
        [EnumMember()]
        ZeroPrice,
        [EnumMember()]
        detailByEE,
        [EnumMember()]
        flatrates,
        [EnumMember()]
        nrmlservices,
        [EnumMember()]
        summaryWithoutNames,
        // The line descriptions of Company Settings (QbInvoiceDescr 1-9) under the names the invoice builders use.
        SvcDateEmp = Service_Code_Service_Description_Placement,
        SvcDateEmpName = Service_Code_Service_Description_Placement_Caregiver,
        SvcDate = Service_Code_Service_Description_Service_Location,
        SvcName_EE = Service_Description,
        CustomTran = Service_Code_Service_Description,
        DefaultItem = Service_Description_Placement,
        DefaultItem2 = Service_Description_Placement_Caregiver,
        Peace_of_mind2 = Service_Description_Service_Location,
        servicedate = DefaultItem,
        servicedateeployee = DefaultItem2,
        DetailByServiceByStaffWithNotes = SvcDateEmp,
        InvoiceByDateandService = SvcDate,
        DetailByFundedServiceByStaffWitNote = Peace_of_mind2,
        // and under the names the estimate builder uses.
        Standard = SvcDateEmp,
        ProfessionalStandard = SvcDate,
        RateWithName = SvcName_EE,
        ProfessionalStandardWithDescr = DefaultItem,
        SummaryProfessionalStandardWithDescr = DefaultItem2,
        ProfessionalPlusAuthNumber = Peace_of_mind2,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientPayorDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientPayorDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string BAddress1 { get; set; }
        [DataMember()] public bool CurrentPayor { get; set; }
        [DataMember()] public System.Nullable<int> DefaultPayorID { get; set; }
        [DataMember()] public bool EnableDMAS90 { get; set; }
        [DataMember()] public int PayorId { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientTypeDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientTypeDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int ClientTypeID { get; set; }
        [DataMember()] public string Name { get; set; }
        [DataMember()] public string QuickBooksId { get; set; }
        [DataMember()] public string ShortDescr { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> Created { get; set; }
        [DataMember()] public string CreatedBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> LastUpdated { get; set; }
        [DataMember()] public string UpdatedBY { get; set; }
        [DataMember()] public string NewName { get; set; }
        [DataMember()] public System.Nullable<int> MasterID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientsBasicFilterInfoDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientsBasicFilterInfoDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int ClientId { get; set; }
        [DataMember()] public string ClientName { get; set; }
        [DataMember()] public System.Nullable<char> Status { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PayorListDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class PayorListDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int PayorId { get; set; }
        [DataMember()] public string BAddress1 { get; set; }
        [DataMember()] public string BAddress2 { get; set; }
        [DataMember()] public string BAddress3 { get; set; }
        [DataMember()] public string BCity { get; set; }
        [DataMember()] public string BState { get; set; }
        [DataMember()] public string BZip { get; set; }
        [DataMember()] public string Email { get; set; }
        [DataMember()] public string Phone1 { get; set; }
        [DataMember()] public string Phone2 { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBInvoiceAuditExpenseDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBInvoiceAuditExpenseDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClientFirstName { get; set; }
        [DataMember()] public string ClientLastName { get; set; }
        [DataMember()] public string ClientQbID { get; set; }
        [DataMember()] public System.Nullable<decimal> CostPerUnit { get; set; }
        [DataMember()] public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBInvoiceSummaryDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBInvoiceSummaryDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClassName { get; set; }
        [DataMember()] public string ClientFirstName { get; set; }
        [DataMember()] public System.Nullable<int> ClientID { get; set; }
        [DataMember()] public string ClientLastName { get; set; }
        [DataMember()] public string ClientPayorQBID { get; set; }
        [DataMember()] public string ClientQuickbooksId { get; set; }
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string Employee { get; set; }
        [DataMember()] public System.Nullable<bool> FlatRate { get; set; }
        [DataMember()] public System.Nullable<decimal> HolPayFactor { get; set; }
        [DataMember()] public string LocationID { get; set; }
        [DataMember()] public string ServicesQuickBooksId { get; set; }
        [DataMember()] public System.Nullable<decimal> SumOfCost { get; set; }
        [DataMember()] public System.Nullable<decimal> SumOfTotalHours { get; set; }
        [DataMember()] public string Type { get; set; }
        [DataMember()] public System.Nullable<bool> gstExcempt { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBInvoiceWithOutSummaryDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBInvoiceWithOutSummaryDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClientPayorQBID { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string Employee { get; set; }
        [DataMember()] public System.Nullable<decimal> Modifier { get; set; }
        [DataMember()] public string Notes { get; set; }
        [DataMember()] public string Services_QuickBooksId { get; set; }
        [DataMember()] public System.Nullable<decimal> SumTotalHours { get; set; }
        [DataMember()] public string authNumber { get; set; }
        [DataMember()] public string casemanager { get; set; }
        [DataMember()] public string classname { get; set; }
        [DataMember()] public string client { get; set; }
        [DataMember()] public string client_QuickBooksId { get; set; }
        [DataMember()] public System.Nullable<int> clientid { get; set; }
        [DataMember()] public System.Nullable<decimal> cost { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> endtime { get; set; }
        [DataMember()] public System.Nullable<bool> flatRate { get; set; }
        [DataMember()] public System.Nullable<bool> gstexempt { get; set; }
        [DataMember()] public string locationID { get; set; }
        [DataMember()] public System.Nullable<bool> receivedtimecard { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> starttime { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> tsdate { get; set; }
        [DataMember()] public string type { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBInvoiceReportCriteria", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Criteria")]
    public partial class QBInvoiceReportCriteria : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int PayorID { get; set; }
        [DataMember()] public bool BitAll { get; set; }
        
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
    [DataContract(Name="QBTsAuditClientPayors", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditClientPayors : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientId { get; set; }
        [DataMember()] public System.Nullable<int> PayorID { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsAuditServices", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditServices : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQBTsAuditClassDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQBTsAuditClassDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClassName { get; set; }
        [DataMember()] public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQbTsAuditClientDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQbTsAuditClientDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientID { get; set; }
        [DataMember()] public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQbTsAuditServiceItemDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQbTsAuditServiceItemDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public System.Nullable<decimal> QbCost { get; set; }
        [DataMember()] public string ServiceDescr { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQbTsAuditClientPayorDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQbTsAuditClientPayorDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientID { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public System.Nullable<int> PayorID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="VIWqbTSAuditClientDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class VIWqbTSAuditClientDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientId { get; set; }
        [DataMember()] public string ClientName { get; set; }
        [DataMember()] public string QuickbooksId { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientPayorList", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientPayorList : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientID { get; set; }
        [DataMember()] public System.Nullable<int> PayorID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="vw_rptBillingDetailDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class vw_rptBillingDetailDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<decimal> Billable { get; set; }
        [DataMember()] public string ClassName { get; set; }
        [DataMember()] public string Client { get; set; }
        [DataMember()] public System.Nullable<int> ClientID { get; set; }
        [DataMember()] public string ClientPayorQBID { get; set; }
        [DataMember()] public string ClientQuickBookID { get; set; }
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public System.Nullable<bool> FlatRate { get; set; }
        [DataMember()] public System.Nullable<bool> GSTExempt { get; set; }
        [DataMember()] public string LocationID { get; set; }
        [DataMember()] public System.Nullable<decimal> Modifier { get; set; }
        [DataMember()] public string Notes { get; set; }
        [DataMember()] public string QBFullName { get; set; }
        [DataMember()] public System.Nullable<decimal> SumOfTotalHours { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> TSDate { get; set; }
        [DataMember()] public string Type { get; set; }
    }
}
