namespace DorvaVan.Biz.QBTimeSheetService {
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
    [DataContract(Name="AdminOptionsReportsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class AdminOptionsReportsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClassTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClassTsheetAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClientPayorTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClientPayorTsheetAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClientTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClientTsheetAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBEmployeeTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBEmployeeTsheetAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBMissedSchedulesDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBMissedSchedulesDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBServicesTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBServicesTsheetAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsAuditServicesQBOnline", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditServicesQBOnline : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQBClientsWithoutEmailDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQBClientsWithoutEmailDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="HolidayDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class HolidayDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<System.DateTime> HolDate { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBSelectedTsDetailDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBSelectedTsDetailDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int ClientID { get; set; }
        [DataMember()] public int PayPeriodID { get; set; }
        [DataMember()] public string SocialSecurityNumber { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTimesheetsDetailsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTimesheetsDetailsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int PayPeriodId { get; set; }
        [DataMember()] public string SocialSecNum { get; set; }
        [DataMember()] public int ClientID { get; set; }
        [DataMember()] public string Caregiver { get; set; }
        [DataMember()] public string Client { get; set; }
        [DataMember()] public System.Nullable<decimal> Hours { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTimesheetsResultDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTimesheetsResultDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int PayPeriodId { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> StartDate { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> EndDate { get; set; }
        [DataMember()] public bool Transferred { get; set; }
        [DataMember()] public System.Nullable<int> Selected_ID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsAuditClients", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditClients : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientId { get; set; }
        [DataMember()] public string ClientName { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsAuditEmployees", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditEmployees : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string QuickBooksID { get; set; }
        [DataMember()] public string SocialSecurityNumber { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsheetXferErrorDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsheetXferErrorDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string Caregivername { get; set; }
        [DataMember()] public string ClientName { get; set; }
        [DataMember()] public string PayrollItem { get; set; }
        [DataMember()] public string QbException { get; set; }
        [DataMember()] public string ServiceItem { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBVIWQbTsAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBVIWQbTsAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string EmployeeQuickbooksid { get; set; }
        [DataMember()] public System.Nullable<decimal> HolRate { get; set; }
        [DataMember()] public System.Nullable<decimal> Holi { get; set; }
        [DataMember()] public string ItemName { get; set; }
        [DataMember()] public System.Nullable<decimal> OT { get; set; }
        [DataMember()] public System.Nullable<decimal> OTRate { get; set; }
        [DataMember()] public System.Nullable<decimal> Rate { get; set; }
        [DataMember()] public System.Nullable<decimal> Reg { get; set; }
        [DataMember()] public string SocialSecNum { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QbCreateBillsProcResultDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QbCreateBillsProcResultDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string Classname { get; set; }
        [DataMember()] public string ClientName { get; set; }
        [DataMember()] public string ClientQuickbooksid { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> Date { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string Eename { get; set; }
        [DataMember()] public string EmployeeQuickbooksid { get; set; }
        [DataMember()] public System.Nullable<decimal> HolRate { get; set; }
        [DataMember()] public System.Nullable<decimal> Holi { get; set; }
        [DataMember()] public string ItemName { get; set; }
        [DataMember()] public string Locationid { get; set; }
        [DataMember()] public System.Nullable<decimal> OT { get; set; }
        [DataMember()] public System.Nullable<decimal> OTRate { get; set; }
        [DataMember()] public System.Nullable<decimal> Rate { get; set; }
        [DataMember()] public System.Nullable<decimal> Reg { get; set; }
        [DataMember()] public string SType { get; set; }
        [DataMember()] public string SocialSecNum { get; set; }
        [DataMember()] public int TimeSheetID { get; set; }
        [DataMember()] public System.Nullable<decimal> Totalhours { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ServicesDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ServicesDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string AlternateServiceID1 { get; set; }
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public bool FlatRate { get; set; }
        [DataMember()] public bool IsAddNew { get; set; }
        [DataMember()] public System.Nullable<int> ItemTypeID { get; set; }
        [DataMember()] public string Modifier { get; set; }
        [DataMember()] public string Modifier2 { get; set; }
        [DataMember()] public string QbStatus { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
        [DataMember()] public System.Nullable<int> Region8ID { get; set; }
        [DataMember()] public System.Nullable<int> ServiceCode { get; set; }
        [DataMember()] public string ShortDescription { get; set; }
        [DataMember()] public bool StateEVV { get; set; }
        [DataMember()] public System.Nullable<char> Status { get; set; }
        [DataMember()] public string Tos { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TimesheetXferErrorReport", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TimesheetXferErrorReport : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public byte[] ErrReportArray { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBTsAuditServices", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBTsAuditServices : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQBTsAuditClassDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQBTsAuditClassDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClassName { get; set; }
        [DataMember()] public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQbTsAuditClientDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQbTsAuditClientDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<int> ClientID { get; set; }
        [DataMember()] public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQbTsAuditServiceItemDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQbTsAuditServiceItemDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<decimal> Cost { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public System.Nullable<decimal> QbCost { get; set; }
        [DataMember()] public string ServiceDescr { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TmpQbTsAuditEEDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class TmpQbTsAuditEEDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string ItemName { get; set; }
        [DataMember()] public System.Nullable<decimal> QbRate { get; set; }
        [DataMember()] public System.Nullable<decimal> Rate { get; set; }
        [DataMember()] public string Socialsecnum { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="VIWQBTsheetAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class VIWQBTsheetAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClassName { get; set; }
        [DataMember()] public string ClientName { get; set; }
        [DataMember()] public string ClientQuickbooksid { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> Date { get; set; }
        [DataMember()] public string Description { get; set; }
        [DataMember()] public string Eename { get; set; }
        [DataMember()] public string EmployeeQuickbooksid { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> EndTime { get; set; }
        [DataMember()] public System.Nullable<decimal> Holi { get; set; }
        [DataMember()] public string ItemName { get; set; }
        [DataMember()] public string Locationid { get; set; }
        [DataMember()] public string Notes { get; set; }
        [DataMember()] public System.Nullable<decimal> Reg { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> StartTime { get; set; }
        [DataMember()] public System.Nullable<int> TimesheetID { get; set; }
        [DataMember()] public System.Nullable<decimal> ot { get; set; }
        [DataMember()] public System.Nullable<decimal> totalhours { get; set; }
    }
}
