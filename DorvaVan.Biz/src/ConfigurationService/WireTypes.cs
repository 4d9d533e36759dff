namespace DorvaVan.Biz.ConfigurationService {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="Criteria", Namespace="http://www.digitalmesh.com/types/")]
    public partial class Criteria : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember()] public string AlphaFilter { get; set; }
        [DataMember()] public int PageIndex { get; set; }
        [DataMember()] public int PageSize { get; set; }
        [DataMember()] public string SearchText { get; set; }
        [DataMember()] public string SortExpression { get; set; }
        [DataMember()] public string SortType { get; set; }
        [DataMember()] public string isActive { get; set; }
        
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
    [DataContract(Name="ClientReportCriteria", Namespace="http://www.homecare.com/")]
    public partial class ClientReportCriteria : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="USER_SESSION_STATE", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Common.Enums")]
    public enum USER_SESSION_STATE {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AgencyActiveMessageDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class AgencyActiveMessageDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AgencyDetailsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class AgencyDetailsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AuditTrailDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class AuditTrailDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="Authorization", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class Authorization : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AuthorizationDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class AuthorizationDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AuthorizationPeriod", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class AuthorizationPeriod : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class Binary : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="CaregiverAttachment", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class CaregiverAttachment : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="CaregiverReferralSourceDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class CaregiverReferralSourceDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientCustomFieldDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientCustomFieldDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientImageDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientImageDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientNeedsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientNeedsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientNoteTypeDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientNoteTypeDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientRemindersDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientRemindersDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClientUB04DiagnosisDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ClientUB04DiagnosisDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ColumnFilter", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ColumnFilter : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="CompletedTaskDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class CompletedTaskDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ContactDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ContactDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="DeletedScheduleAuditDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class DeletedScheduleAuditDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="EeSkillDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class EeSkillDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="EnableSecurityUsersResultDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class EnableSecurityUsersResultDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="InserviceDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class InserviceDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ManualOverrideDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ManualOverrideDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PlanOfCareListDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class PlanOfCareListDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PlanofCareDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class PlanofCareDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ScheduleAuditDetailsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ScheduleAuditDetailsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ScheduledAbsencesDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ScheduledAbsencesDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SecuirtyUserGroupViewDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SecuirtyUserGroupViewDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SecurityUserClassViewDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SecurityUserClassViewDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SecurityUserLocationViewDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SecurityUserLocationViewDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SelectCaregiverNotesResultDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SelectCaregiverNotesResultDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SelectPlanOfCareReportDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SelectPlanOfCareReportDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ServiceDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ServiceDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ServiceInterruptionDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ServiceInterruptionDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ServiceOrderDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ServiceOrderDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SysReportsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class SysReportsDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="UserSessionDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class UserSessionDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
}
