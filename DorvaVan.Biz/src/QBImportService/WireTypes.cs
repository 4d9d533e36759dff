namespace DorvaVan.Biz.QBImportService {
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
    [DataContract(Name="UserLogin", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    public partial class UserLogin : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string AdminName { get; set; }
        [DataMember()] public string AgencyID { get; set; }
        [DataMember()] public string AppVersion { get; set; }
        [DataMember()] public System.Nullable<bool> IsConcurrentLogin { get; set; }
        [DataMember()] public System.Nullable<bool> IsForcedLogout { get; set; }
        [DataMember()] public System.Nullable<bool> IsMobile { get; set; }
        [DataMember()] public System.Nullable<bool> IsQbSync { get; set; }
        [DataMember()] public System.DateTime LastAccessed { get; set; }
        [DataMember()] public bool LoggedOut { get; set; }
        [DataMember()] public string LoggedOutSource { get; set; }
        [DataMember()] public System.Nullable<System.Guid> ParentToken { get; set; }
        [DataMember()] public string RemoteHostAddress { get; set; }
        [DataMember()] public string RoleID { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> SessionEnd { get; set; }
        [DataMember()] public System.DateTime SessionStart { get; set; }
        [DataMember()] public string UserID { get; set; }
        [DataMember()] public System.Guid UserLoginID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBImportResponse", Namespace="homecare.com")]
    public partial class QBImportResponse : ResponseBase {
        
        [DataMember()] public QBImportClientDto[] QBImportClients { get; set; }
        [DataMember()] public QBImportCaregiverDto[] QBImportCaregivers { get; set; }
        [DataMember()] public QBImportServiceDto[] QBImportServcies { get; set; }
        [DataMember()] public QBImportPayRollItemDto[] QBImportPayRollItems { get; set; }
        [DataMember()] public QBImportClientTypeDto[] QBImportClientTypes { get; set; }
        [DataMember()] public QBImportClassDto[] QBImportClasses { get; set; }
        [DataMember()] public int PayRollItemCount { get; set; }
        [DataMember()] public ClientTypeDto ClientType { get; set; }
        [DataMember()] public int itemCount { get; set; }
        [DataMember()] public EmployeeDto Employee { get; set; }
        [DataMember()] public ClientDto Client { get; set; }
        [DataMember()] public ServicesDto Service { get; set; }
        [DataMember()] public QBClassDto[] Classes { get; set; }
        [DataMember()] public EEPayrollItemDto[] EEPayrollItems { get; set; }
        [DataMember()] public string ValidationMessage { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBImportCriteria", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Criteria")]
    public partial class QBImportCriteria : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClientTypeName { get; set; }
        [DataMember()] public string FirstName { get; set; }
        [DataMember()] public string LastName { get; set; }
        [DataMember()] public string QuickBooksListID { get; set; }
        [DataMember()] public string SericeItemDescription { get; set; }
        [DataMember()] public string SocialSecurityNumber { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBImportItemDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBImportItemDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string FullName { get; set; }
        [DataMember()] public string ListID { get; set; }
        [DataMember()] public string SSN { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBImportCaregiverDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBImportCaregiverDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.Browsable(false)] public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string CaregiverSSN { get; set; }
        [DataMember()] public string GenerationsCaregiver { get; set; }
        [DataMember()] public string ListID { get; set; }
        [DataMember()] public string QuickBooksCaregiver { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBImportClassDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBImportClassDto : object, IExtensibleDataObject {
        
        [System.ComponentModel.Browsable(false)] public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string GenerationsClass { get; set; }
        [DataMember()] public string ListID { get; set; }
        [DataMember()] public string QuickBooksClass { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QBClassDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBDTOs")]
    public partial class QBClassDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ClassListID { get; set; }
        [DataMember()] public string ClassName { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public int ClientID { get; set; }
        [DataMember()] public string LastName { get; set; }
        [DataMember()] public string FirstName { get; set; }
        [DataMember()] public string MiddleInit { get; set; }
        [DataMember()] public string Address1 { get; set; }
        [DataMember()] public string Address2 { get; set; }
        [DataMember()] public string City { get; set; }
        [DataMember()] public string State { get; set; }
        [DataMember()] public string Zip { get; set; }
        [DataMember()] public string County { get; set; }
        [DataMember()] public string Phone { get; set; }
        [DataMember()] public string Email { get; set; }
        [DataMember()] public string SSN { get; set; }
        [DataMember()] public string Gender { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> DateOfBirth { get; set; }
        [DataMember()] public System.Nullable<int> ClientTypeID { get; set; }
        [DataMember()] public string LocationID { get; set; }
        [DataMember()] public System.Nullable<int> PayorID { get; set; }
        [DataMember()] public System.Nullable<int> CaseManagerID { get; set; }
        [DataMember()] public System.Nullable<int> InitialContactID { get; set; }
        [DataMember()] public System.Nullable<int> Int_StatusID { get; set; }
        [DataMember()] public string Status { get; set; }
        [DataMember()] public string Str_Reason { get; set; }
        [DataMember()] public System.Nullable<bool> Ambulatory { get; set; }
        [DataMember()] public System.Nullable<bool> Bit_Alert { get; set; }
        [DataMember()] public System.Nullable<bool> DNR { get; set; }
        [DataMember()] public System.Nullable<bool> DonotConfirm { get; set; }
        [DataMember()] public System.Nullable<bool> Enable1500 { get; set; }
        [DataMember()] public System.Nullable<bool> GstExempt { get; set; }
        [DataMember()] public string DiagnosisCode { get; set; }
        [DataMember()] public string PrimaryDiagnosis { get; set; }
        [DataMember()] public string Physician { get; set; }
        [DataMember()] public string PhysicianPhone { get; set; }
        [DataMember()] public string MedicalRecord { get; set; }
        [DataMember()] public string Notes { get; set; }
        [DataMember()] public string Priority { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
        [DataMember()] public string RefNumber { get; set; }
        [DataMember()] public string ReferralNumber { get; set; }
        [DataMember()] public string ReferredBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> ServiceEndDate { get; set; }
        [DataMember()] public string TelephonyID { get; set; }
        [DataMember()] public System.Nullable<int> Weight { get; set; }
        [DataMember()] public string AccountingID { get; set; }
        [DataMember()] public string CreatedBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> Created { get; set; }
        [DataMember()] public string UpdatedBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> LastUpdated { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientTypeDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientTypeDto : object, IExtensibleDataObject {
        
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
    [DataContract(Name="EmployeeDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class EmployeeDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public System.Nullable<System.DateTime> ACAStartDate { get; set; }
        [DataMember()] public string ACAStatus { get; set; }
        [DataMember()] public System.Nullable<int> ACAStatusId { get; set; }
        [DataMember()] public string Address1 { get; set; }
        [DataMember()] public string Address2 { get; set; }
        [DataMember()] public string AlertNote { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> ApplicationDate { get; set; }
        [DataMember()] public System.Nullable<bool> BackgroundCheck { get; set; }
        [DataMember()] public System.Nullable<bool> CaregiverAccesAlert { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> CertExpirationDate { get; set; }
        [DataMember()] public string Certification { get; set; }
        [DataMember()] public string City { get; set; }
        [DataMember()] public string ClassName { get; set; }
        [DataMember()] public System.Nullable<int> ClassificationID { get; set; }
        [DataMember()] public string County { get; set; }
        [DataMember()] public System.Nullable<System.Guid> Countyid { get; set; }
        [DataMember()] public bool CreateQBTSheets { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> Created { get; set; }
        [DataMember()] public string CreatedBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> DateofBirth { get; set; }
        [DataMember()] public System.Nullable<bool> DoNotRehire { get; set; }
        [DataMember()] public string Email { get; set; }
        [DataMember()] public string EmployeeName { get; set; }
        [DataMember()] public System.Nullable<bool> Enabled { get; set; }
        [DataMember()] public bool ExcemptFTE { get; set; }
        [DataMember()] public string FirstName { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> GeocodeLastUpdated { get; set; }
        [DataMember()] public System.Nullable<byte> GeocodeUpdateStatus { get; set; }
        [DataMember()] public string GeocodeUpdatedBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> InactiveDate { get; set; }
        [DataMember()] public System.Nullable<bool> IndependentContractor { get; set; }
        [DataMember()] public System.Nullable<byte> Int_StatusID { get; set; }
        [DataMember()] public bool InvalidEmail { get; set; }
        [DataMember()] public bool InvalidZip { get; set; }
        [DataMember()] public bool IsAddNew { get; set; }
        [DataMember()] public System.Nullable<bool> IsInsured { get; set; }
        [DataMember()] public string LastName { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> LastUpdated { get; set; }
        [DataMember()] public System.Nullable<decimal> Latitude { get; set; }
        [DataMember()] public System.Nullable<decimal> Longitude { get; set; }
        [DataMember()] public System.Nullable<int> MessageID { get; set; }
        [DataMember()] public System.Nullable<char> MiddleInit { get; set; }
        [DataMember()] public string NPI { get; set; }
        [DataMember()] public string Notes { get; set; }
        [DataMember()] public string OldPayCheckID { get; set; }
        [DataMember()] public string OldSSN { get; set; }
        [DataMember()] public string OnlineApplicationNo { get; set; }
        [DataMember()] public string OtherReferredBy { get; set; }
        [DataMember()] public string PayChexID { get; set; }
        [DataMember()] public bool PayOvertime { get; set; }
        [DataMember()] public string Phone1 { get; set; }
        [DataMember()] public string Phone2 { get; set; }
        [DataMember()] public string QuickBooksID { get; set; }
        [DataMember()] public System.Nullable<int> ReferredByID { get; set; }
        [DataMember()] public System.Nullable<bool> ScheduleAccessAlert { get; set; }
        [DataMember()] public bool Smoker { get; set; }
        [DataMember()] public string SocialSecurityNum { get; set; }
        [DataMember()] public string State { get; set; }
        [DataMember()] public string StateLicenseNo { get; set; }
        [DataMember()] public char Status { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> StatusDate { get; set; }
        [DataMember()] public System.Nullable<char> Str_Gender { get; set; }
        [DataMember()] public string Str_Reason { get; set; }
        [DataMember()] public string Str_email { get; set; }
        [DataMember()] public string TelephonyID { get; set; }
        [DataMember()] public string TextMessage { get; set; }
        [DataMember()] public string UpdatedBy { get; set; }
        [DataMember()] public string UserName { get; set; }
        [DataMember()] public string UserPassword { get; set; }
        [DataMember()] public string UserReferenceID { get; set; }
        [DataMember()] public string UserType { get; set; }
        [DataMember()] public bool ValidDriversLicense { get; set; }
        [DataMember()] public System.Nullable<short> WeightLimit { get; set; }
        [DataMember()] public bool WeightRestriction { get; set; }
        [DataMember()] public string Zip { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PayorListDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class PayorListDto : object, IExtensibleDataObject {
        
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
    [DataContract(Name="PayrollItemDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class PayrollItemDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string ItemName { get; set; }
        [DataMember()] public System.Nullable<bool> IsActive { get; set; }
        [DataMember()] public System.Nullable<bool> FlatRate { get; set; }
        [DataMember()] public string PayCodePublic { get; set; }
        [DataMember()] public string QuickBooksId { get; set; }
        [DataMember()] public string Stauts { get; set; }
        [DataMember()] public string WageType { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> LastUpdated { get; set; }
        [DataMember()] public string UpdatedBy { get; set; }
        [DataMember()] public System.Nullable<System.DateTime> Created { get; set; }
        [DataMember()] public string CreatedBy { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SelectPayrollItemsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SelectPayrollItemsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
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
    [DataContract(Name="UpdatePayrollItemsResultDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class UpdatePayrollItemsResultDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
}
