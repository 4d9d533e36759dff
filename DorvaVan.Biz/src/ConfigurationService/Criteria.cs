namespace DorvaVan.Biz.ConfigurationService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientCriteria", Namespace="http://www.homecare.com/")]
    public class ClientCriteria : ClientReportCriteria {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] AlertClientIDsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllLocationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllPhysicianField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AuthorizationDto AuthorizationDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BitAllField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Bit_AllField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMS1500BillingDto CMS1500BillingDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseManagerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CaseManagerIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategorySortOrderField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientCustomFieldDto ClientCustomFieldDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientDto ClientDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientImageDto ClientImageDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientNeedsDto ClientNeedsDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientNoteTypeDto ClientNoteTypeDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientNoteTypeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlanofCareDto ClientPlanofCareDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlanOfCareListDto[] ClientPlanofCareListDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientRemindersDto ClientReminderDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientTypeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientUB04DiagnosisDto ClientUB04DiagnosisDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColumnFilter[] ColumnFiltersField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompletedTaskDto[] CompletedTasksField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConfirmDeleteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ContactDto ContactDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DefaultStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] DontConfirmClientIDsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableAssistedGPSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExpirationIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupByIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InactiavtedDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeDSNAInCarePlanField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeLimitationInCarePlanField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeTaskField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ManualOverrideDto ManualOverrideDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NeedsDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NoteTypeIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PayPeriodStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PocIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequiredTaskIDsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SalesRepIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaveSecondField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ScheduleDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ScheduleIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SecurityUserDto SecurityUserDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeniorHelperField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceDto ServiceDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceOrderDto ServiceOrderDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowInactiveField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowInactiveNotetypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaskIDsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TaskRequiredOnSchedulingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TemplateIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientUB04Dto clientUB04DtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PhysiciansDetailsDto physicianDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceInterruptionDto serviceInterruptionDtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private char statusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool updatephysicianField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] AlertClientIDs {
            get {
                return this.AlertClientIDsField;
            }
            set {
                if ((this.AlertClientIDsField != value)) {
                    this.AlertClientIDsField = value;
                    this.RaisePropertyChanged("AlertClientIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllClient {
            get {
                return this.AllClientField;
            }
            set {
                if ((this.AllClientField.Equals(value) != true)) {
                    this.AllClientField = value;
                    this.RaisePropertyChanged("AllClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllLocation {
            get {
                return this.AllLocationField;
            }
            set {
                if ((this.AllLocationField.Equals(value) != true)) {
                    this.AllLocationField = value;
                    this.RaisePropertyChanged("AllLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllPhysician {
            get {
                return this.AllPhysicianField;
            }
            set {
                if ((this.AllPhysicianField.Equals(value) != true)) {
                    this.AllPhysicianField = value;
                    this.RaisePropertyChanged("AllPhysician");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuthorizationDto AuthorizationDto {
            get {
                return this.AuthorizationDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorizationDtoField, value) != true)) {
                    this.AuthorizationDtoField = value;
                    this.RaisePropertyChanged("AuthorizationDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BitAll {
            get {
                return this.BitAllField;
            }
            set {
                if ((this.BitAllField.Equals(value) != true)) {
                    this.BitAllField = value;
                    this.RaisePropertyChanged("BitAll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bit_All {
            get {
                return this.Bit_AllField;
            }
            set {
                if ((this.Bit_AllField.Equals(value) != true)) {
                    this.Bit_AllField = value;
                    this.RaisePropertyChanged("Bit_All");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMS1500BillingDto CMS1500BillingDto {
            get {
                return this.CMS1500BillingDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.CMS1500BillingDtoField, value) != true)) {
                    this.CMS1500BillingDtoField = value;
                    this.RaisePropertyChanged("CMS1500BillingDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseManager {
            get {
                return this.CaseManagerField;
            }
            set {
                if ((object.ReferenceEquals(this.CaseManagerField, value) != true)) {
                    this.CaseManagerField = value;
                    this.RaisePropertyChanged("CaseManager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CaseManagerID {
            get {
                return this.CaseManagerIDField;
            }
            set {
                if ((this.CaseManagerIDField.Equals(value) != true)) {
                    this.CaseManagerIDField = value;
                    this.RaisePropertyChanged("CaseManagerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                if ((this.CategoryIdField.Equals(value) != true)) {
                    this.CategoryIdField = value;
                    this.RaisePropertyChanged("CategoryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategorySortOrder {
            get {
                return this.CategorySortOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.CategorySortOrderField, value) != true)) {
                    this.CategorySortOrderField = value;
                    this.RaisePropertyChanged("CategorySortOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientCustomFieldDto ClientCustomFieldDto {
            get {
                return this.ClientCustomFieldDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientCustomFieldDtoField, value) != true)) {
                    this.ClientCustomFieldDtoField = value;
                    this.RaisePropertyChanged("ClientCustomFieldDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientDto ClientDto {
            get {
                return this.ClientDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDtoField, value) != true)) {
                    this.ClientDtoField = value;
                    this.RaisePropertyChanged("ClientDto");
                }
            }
        }
        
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
        public ClientImageDto ClientImageDto {
            get {
                return this.ClientImageDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientImageDtoField, value) != true)) {
                    this.ClientImageDtoField = value;
                    this.RaisePropertyChanged("ClientImageDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientNeedsDto ClientNeedsDto {
            get {
                return this.ClientNeedsDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientNeedsDtoField, value) != true)) {
                    this.ClientNeedsDtoField = value;
                    this.RaisePropertyChanged("ClientNeedsDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientNoteTypeDto ClientNoteTypeDto {
            get {
                return this.ClientNoteTypeDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientNoteTypeDtoField, value) != true)) {
                    this.ClientNoteTypeDtoField = value;
                    this.RaisePropertyChanged("ClientNoteTypeDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientNoteTypeId {
            get {
                return this.ClientNoteTypeIdField;
            }
            set {
                if ((this.ClientNoteTypeIdField.Equals(value) != true)) {
                    this.ClientNoteTypeIdField = value;
                    this.RaisePropertyChanged("ClientNoteTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlanofCareDto ClientPlanofCareDto {
            get {
                return this.ClientPlanofCareDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientPlanofCareDtoField, value) != true)) {
                    this.ClientPlanofCareDtoField = value;
                    this.RaisePropertyChanged("ClientPlanofCareDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlanOfCareListDto[] ClientPlanofCareListDto {
            get {
                return this.ClientPlanofCareListDtoField;
            }
            set {
                if ((this.ClientPlanofCareListDtoField != value)) {
                    this.ClientPlanofCareListDtoField = value;
                    this.RaisePropertyChanged("ClientPlanofCareListDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientRemindersDto ClientReminderDto {
            get {
                return this.ClientReminderDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientReminderDtoField, value) != true)) {
                    this.ClientReminderDtoField = value;
                    this.RaisePropertyChanged("ClientReminderDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientTypeId {
            get {
                return this.ClientTypeIdField;
            }
            set {
                if ((this.ClientTypeIdField.Equals(value) != true)) {
                    this.ClientTypeIdField = value;
                    this.RaisePropertyChanged("ClientTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientUB04DiagnosisDto ClientUB04DiagnosisDto {
            get {
                return this.ClientUB04DiagnosisDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientUB04DiagnosisDtoField, value) != true)) {
                    this.ClientUB04DiagnosisDtoField = value;
                    this.RaisePropertyChanged("ClientUB04DiagnosisDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ColumnFilter[] ColumnFilters {
            get {
                return this.ColumnFiltersField;
            }
            set {
                if ((this.ColumnFiltersField != value)) {
                    this.ColumnFiltersField = value;
                    this.RaisePropertyChanged("ColumnFilters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CompletedTaskDto[] CompletedTasks {
            get {
                return this.CompletedTasksField;
            }
            set {
                if ((this.CompletedTasksField != value)) {
                    this.CompletedTasksField = value;
                    this.RaisePropertyChanged("CompletedTasks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConfirmDelete {
            get {
                return this.ConfirmDeleteField;
            }
            set {
                if ((this.ConfirmDeleteField.Equals(value) != true)) {
                    this.ConfirmDeleteField = value;
                    this.RaisePropertyChanged("ConfirmDelete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContactDto ContactDto {
            get {
                return this.ContactDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactDtoField, value) != true)) {
                    this.ContactDtoField = value;
                    this.RaisePropertyChanged("ContactDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomType {
            get {
                return this.CustomTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomTypeField, value) != true)) {
                    this.CustomTypeField = value;
                    this.RaisePropertyChanged("CustomType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DefaultStartDate {
            get {
                return this.DefaultStartDateField;
            }
            set {
                if ((this.DefaultStartDateField.Equals(value) != true)) {
                    this.DefaultStartDateField = value;
                    this.RaisePropertyChanged("DefaultStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] DontConfirmClientIDs {
            get {
                return this.DontConfirmClientIDsField;
            }
            set {
                if ((this.DontConfirmClientIDsField != value)) {
                    this.DontConfirmClientIDsField = value;
                    this.RaisePropertyChanged("DontConfirmClientIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableAssistedGPS {
            get {
                return this.EnableAssistedGPSField;
            }
            set {
                if ((this.EnableAssistedGPSField.Equals(value) != true)) {
                    this.EnableAssistedGPSField = value;
                    this.RaisePropertyChanged("EnableAssistedGPS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpirationId {
            get {
                return this.ExpirationIdField;
            }
            set {
                if ((this.ExpirationIdField.Equals(value) != true)) {
                    this.ExpirationIdField = value;
                    this.RaisePropertyChanged("ExpirationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupById {
            get {
                return this.GroupByIdField;
            }
            set {
                if ((this.GroupByIdField.Equals(value) != true)) {
                    this.GroupByIdField = value;
                    this.RaisePropertyChanged("GroupById");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InactiavtedDate {
            get {
                return this.InactiavtedDateField;
            }
            set {
                if ((this.InactiavtedDateField.Equals(value) != true)) {
                    this.InactiavtedDateField = value;
                    this.RaisePropertyChanged("InactiavtedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeDSNAInCarePlan {
            get {
                return this.IncludeDSNAInCarePlanField;
            }
            set {
                if ((this.IncludeDSNAInCarePlanField.Equals(value) != true)) {
                    this.IncludeDSNAInCarePlanField = value;
                    this.RaisePropertyChanged("IncludeDSNAInCarePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeLimitationInCarePlan {
            get {
                return this.IncludeLimitationInCarePlanField;
            }
            set {
                if ((this.IncludeLimitationInCarePlanField.Equals(value) != true)) {
                    this.IncludeLimitationInCarePlanField = value;
                    this.RaisePropertyChanged("IncludeLimitationInCarePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeTask {
            get {
                return this.IncludeTaskField;
            }
            set {
                if ((this.IncludeTaskField.Equals(value) != true)) {
                    this.IncludeTaskField = value;
                    this.RaisePropertyChanged("IncludeTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManualOverrideDto ManualOverrideDto {
            get {
                return this.ManualOverrideDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ManualOverrideDtoField, value) != true)) {
                    this.ManualOverrideDtoField = value;
                    this.RaisePropertyChanged("ManualOverrideDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NeedsDescription {
            get {
                return this.NeedsDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.NeedsDescriptionField, value) != true)) {
                    this.NeedsDescriptionField = value;
                    this.RaisePropertyChanged("NeedsDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NoteTypeId {
            get {
                return this.NoteTypeIdField;
            }
            set {
                if ((this.NoteTypeIdField.Equals(value) != true)) {
                    this.NoteTypeIdField = value;
                    this.RaisePropertyChanged("NoteTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PayPeriodStartDate {
            get {
                return this.PayPeriodStartDateField;
            }
            set {
                if ((this.PayPeriodStartDateField.Equals(value) != true)) {
                    this.PayPeriodStartDateField = value;
                    this.RaisePropertyChanged("PayPeriodStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PocId {
            get {
                return this.PocIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PocIdField, value) != true)) {
                    this.PocIdField = value;
                    this.RaisePropertyChanged("PocId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequiredTaskIDs {
            get {
                return this.RequiredTaskIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.RequiredTaskIDsField, value) != true)) {
                    this.RequiredTaskIDsField = value;
                    this.RaisePropertyChanged("RequiredTaskIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SalesRepID {
            get {
                return this.SalesRepIDField;
            }
            set {
                if ((this.SalesRepIDField.Equals(value) != true)) {
                    this.SalesRepIDField = value;
                    this.RaisePropertyChanged("SalesRepID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaveSecond {
            get {
                return this.SaveSecondField;
            }
            set {
                if ((object.ReferenceEquals(this.SaveSecondField, value) != true)) {
                    this.SaveSecondField = value;
                    this.RaisePropertyChanged("SaveSecond");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ScheduleDate {
            get {
                return this.ScheduleDateField;
            }
            set {
                if ((this.ScheduleDateField.Equals(value) != true)) {
                    this.ScheduleDateField = value;
                    this.RaisePropertyChanged("ScheduleDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ScheduleId {
            get {
                return this.ScheduleIdField;
            }
            set {
                if ((this.ScheduleIdField.Equals(value) != true)) {
                    this.ScheduleIdField = value;
                    this.RaisePropertyChanged("ScheduleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecurityUserDto SecurityUserDto {
            get {
                return this.SecurityUserDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityUserDtoField, value) != true)) {
                    this.SecurityUserDtoField = value;
                    this.RaisePropertyChanged("SecurityUserDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeniorHelper {
            get {
                return this.SeniorHelperField;
            }
            set {
                if ((object.ReferenceEquals(this.SeniorHelperField, value) != true)) {
                    this.SeniorHelperField = value;
                    this.RaisePropertyChanged("SeniorHelper");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceDto ServiceDto {
            get {
                return this.ServiceDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceDtoField, value) != true)) {
                    this.ServiceDtoField = value;
                    this.RaisePropertyChanged("ServiceDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceOrderDto ServiceOrderDto {
            get {
                return this.ServiceOrderDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceOrderDtoField, value) != true)) {
                    this.ServiceOrderDtoField = value;
                    this.RaisePropertyChanged("ServiceOrderDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowInactive {
            get {
                return this.ShowInactiveField;
            }
            set {
                if ((this.ShowInactiveField.Equals(value) != true)) {
                    this.ShowInactiveField = value;
                    this.RaisePropertyChanged("ShowInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowInactiveNotetype {
            get {
                return this.ShowInactiveNotetypeField;
            }
            set {
                if ((this.ShowInactiveNotetypeField.Equals(value) != true)) {
                    this.ShowInactiveNotetypeField = value;
                    this.RaisePropertyChanged("ShowInactiveNotetype");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskIDs {
            get {
                return this.TaskIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.TaskIDsField, value) != true)) {
                    this.TaskIDsField = value;
                    this.RaisePropertyChanged("TaskIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TaskRequiredOnScheduling {
            get {
                return this.TaskRequiredOnSchedulingField;
            }
            set {
                if ((this.TaskRequiredOnSchedulingField.Equals(value) != true)) {
                    this.TaskRequiredOnSchedulingField = value;
                    this.RaisePropertyChanged("TaskRequiredOnScheduling");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TemplateID {
            get {
                return this.TemplateIDField;
            }
            set {
                if ((this.TemplateIDField.Equals(value) != true)) {
                    this.TemplateIDField = value;
                    this.RaisePropertyChanged("TemplateID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientUB04Dto clientUB04Dto {
            get {
                return this.clientUB04DtoField;
            }
            set {
                if ((object.ReferenceEquals(this.clientUB04DtoField, value) != true)) {
                    this.clientUB04DtoField = value;
                    this.RaisePropertyChanged("clientUB04Dto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PhysiciansDetailsDto physicianDto {
            get {
                return this.physicianDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.physicianDtoField, value) != true)) {
                    this.physicianDtoField = value;
                    this.RaisePropertyChanged("physicianDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceInterruptionDto serviceInterruptionDto {
            get {
                return this.serviceInterruptionDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceInterruptionDtoField, value) != true)) {
                    this.serviceInterruptionDtoField = value;
                    this.RaisePropertyChanged("serviceInterruptionDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char status {
            get {
                return this.statusField;
            }
            set {
                if ((this.statusField.Equals(value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool updatephysician {
            get {
                return this.updatephysicianField;
            }
            set {
                if ((this.updatephysicianField.Equals(value) != true)) {
                    this.updatephysicianField = value;
                    this.RaisePropertyChanged("updatephysician");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnChooserCriteria", Namespace="http://www.homecare.com/")]
    public class ColumnChooserCriteria : Criteria {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FieldTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid GuidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TableCodeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FieldType {
            get {
                return this.FieldTypeField;
            }
            set {
                if ((this.FieldTypeField.Equals(value) != true)) {
                    this.FieldTypeField = value;
                    this.RaisePropertyChanged("FieldType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Guid {
            get {
                return this.GuidField;
            }
            set {
                if ((this.GuidField.Equals(value) != true)) {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TableCode {
            get {
                return this.TableCodeField;
            }
            set {
                if ((this.TableCodeField.Equals(value) != true)) {
                    this.TableCodeField = value;
                    this.RaisePropertyChanged("TableCode");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationCriteria", Namespace="http://www.homecare.com/")]
    public class ConfigurationCriteria : Criteria {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveUserCountOnlyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdminOptionsDto AdminConfigurationsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsWeeklyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ListOnlyChildAgenciesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] NotifiedIDsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] NotifiedUserIDListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniqueIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActiveUserCountOnly {
            get {
                return this.ActiveUserCountOnlyField;
            }
            set {
                if ((this.ActiveUserCountOnlyField.Equals(value) != true)) {
                    this.ActiveUserCountOnlyField = value;
                    this.RaisePropertyChanged("ActiveUserCountOnly");
                }
            }
        }
        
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
        public bool IsWeekly {
            get {
                return this.IsWeeklyField;
            }
            set {
                if ((this.IsWeeklyField.Equals(value) != true)) {
                    this.IsWeeklyField = value;
                    this.RaisePropertyChanged("IsWeekly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ListOnlyChildAgencies {
            get {
                return this.ListOnlyChildAgenciesField;
            }
            set {
                if ((this.ListOnlyChildAgenciesField.Equals(value) != true)) {
                    this.ListOnlyChildAgenciesField = value;
                    this.RaisePropertyChanged("ListOnlyChildAgencies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] NotifiedIDs {
            get {
                return this.NotifiedIDsField;
            }
            set {
                if ((this.NotifiedIDsField != value)) {
                    this.NotifiedIDsField = value;
                    this.RaisePropertyChanged("NotifiedIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] NotifiedUserIDList {
            get {
                return this.NotifiedUserIDListField;
            }
            set {
                if ((this.NotifiedUserIDListField != value)) {
                    this.NotifiedUserIDListField = value;
                    this.RaisePropertyChanged("NotifiedUserIDList");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueID {
            get {
                return this.UniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueIDField, value) != true)) {
                    this.UniqueIDField = value;
                    this.RaisePropertyChanged("UniqueID");
                }
            }
        }
    }
}
