namespace DorvaVan.Biz.ConfigurationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationRequest", Namespace="http://www.homecare.com/")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.CaregiverCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientReportCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.UserLogCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ADMIN_OPTIONS1Dto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AdminOptionsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SelectCaregiverNotesResultDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.EeSkillDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.EmployeeDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.InserviceDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.CaregiverReferralSourceDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ScheduledAbsencesDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SelectPlanOfCareReportDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuthorizationDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.CMS1500BillingDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientCustomFieldDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientImageDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientNeedsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientNoteTypeDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PlanofCareDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PlanOfCareListDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PlanOfCareListDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientRemindersDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientUB04DiagnosisDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.CompletedTaskDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.CompletedTaskDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ContactDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ManualOverrideDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecurityUserDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ServiceDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientUB04Dto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PhysiciansDetailsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ServiceInterruptionDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.HCFA1500Dto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecurityUserClassViewDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecurityUserClassViewDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecuirtyUserGroupViewDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecuirtyUserGroupViewDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecurityUserLocationViewDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecurityUserLocationViewDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ReportWriterWebDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AgencyActiveMessageDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AgencyActiveMessageDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AgencyDetailsDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AgencyDetailsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SysReportsDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SysReportsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.GeocodeStatusResultDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.LastBackUpDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.NotificationAndAlertMasterDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.NotificationCenterDetailsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ReportWriterSourceDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ReportWriterSourceDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.SecurityUserDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ServicesDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ServicesDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.UserSessionDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.UserSessionDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.USER_SESSION_STATE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.EnableSecurityUsersResultDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.EnableSecurityUsersResultDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.DeletedScheduleAuditDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.DeletedScheduleAuditDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ScheduleAuditDetailsDto[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ScheduleAuditDetailsDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.Binary))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.CaregiverAttachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuthorizationPeriod[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuthorizationPeriod))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.Authorization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ServiceOrderDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.UserLogin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ColumnFilter[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ColumnFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DayOfWeek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.FILTER_EQUATIONS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.Criteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ColumnChooserCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ConfigurationCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PayPeriodsCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ConfigurationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ResponseBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AcknowledgeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PaginationCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.QBErrorLogService.RequestBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.RequestContext))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.ContextUser))]
    public class ConfigurationRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.ADMIN_OPTIONS1Dto ADMIN_OPTIONS1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.AdminOptionsDto AdminOptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllApplnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllCGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlphaFilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.CaregiverCriteria CaregiverCriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.ClientCriteria ClientCriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.ColumnChooserCriteria ColumnChooserCriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.ConfigurationCriteria CriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomtypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DBNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataColumnNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayAllRecordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EmployeeLastExportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.HCFA1500Dto HCFA1500Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCalledFromSPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsExportToFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastImportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MessageIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.PayPeriodsCriteria PayPeriodCriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PayorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProcessingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReportIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportWriterQueryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] SPParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ScheduleLastExportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.SecurityUserDto SecurityUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.SecurityUserClassViewDto[] SecurityUserClassesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.SecuirtyUserGroupViewDto[] SecurityUserGroupsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.SecurityUserLocationViewDto[] SecurityUserLocationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityUserTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectedPayrollOptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpadateNoteTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserLanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.UserLogCriteria UserLogCriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViewNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitEnableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_MissedVisitNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isOverWriteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool loadLayoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.ReportWriterWebDto repWriterWebField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.ADMIN_OPTIONS1Dto ADMIN_OPTIONS1 {
            get {
                return this.ADMIN_OPTIONS1Field;
            }
            set {
                this.ADMIN_OPTIONS1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.AdminOptionsDto AdminOptions {
            get {
                return this.AdminOptionsField;
            }
            set {
                this.AdminOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyFormat {
            get {
                return this.AgencyFormatField;
            }
            set {
                this.AgencyFormatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllAppln {
            get {
                return this.AllApplnField;
            }
            set {
                this.AllApplnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllCG {
            get {
                return this.AllCGField;
            }
            set {
                this.AllCGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlphaFilter {
            get {
                return this.AlphaFilterField;
            }
            set {
                this.AlphaFilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.CaregiverCriteria CaregiverCriteria {
            get {
                return this.CaregiverCriteriaField;
            }
            set {
                this.CaregiverCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.ClientCriteria ClientCriteria {
            get {
                return this.ClientCriteriaField;
            }
            set {
                this.ClientCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.ColumnChooserCriteria ColumnChooserCriteria {
            get {
                return this.ColumnChooserCriteriaField;
            }
            set {
                this.ColumnChooserCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.ConfigurationCriteria Criteria {
            get {
                return this.CriteriaField;
            }
            set {
                this.CriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Customtype {
            get {
                return this.CustomtypeField;
            }
            set {
                this.CustomtypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DBName {
            get {
                return this.DBNameField;
            }
            set {
                this.DBNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataColumnName {
            get {
                return this.DataColumnNameField;
            }
            set {
                this.DataColumnNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayAllRecord {
            get {
                return this.DisplayAllRecordField;
            }
            set {
                this.DisplayAllRecordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EmployeeLastExport {
            get {
                return this.EmployeeLastExportField;
            }
            set {
                this.EmployeeLastExportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.HCFA1500Dto HCFA1500 {
            get {
                return this.HCFA1500Field;
            }
            set {
                this.HCFA1500Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCalledFromSP {
            get {
                return this.IsCalledFromSPField;
            }
            set {
                this.IsCalledFromSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExportToFile {
            get {
                return this.IsExportToFileField;
            }
            set {
                this.IsExportToFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastImport {
            get {
                return this.LastImportField;
            }
            set {
                this.LastImportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.PayPeriodsCriteria PayPeriodCriteria {
            get {
                return this.PayPeriodCriteriaField;
            }
            set {
                this.PayPeriodCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Payor {
            get {
                return this.PayorField;
            }
            set {
                this.PayorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ProcessingDate {
            get {
                return this.ProcessingDateField;
            }
            set {
                this.ProcessingDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportCategory {
            get {
                return this.ReportCategoryField;
            }
            set {
                this.ReportCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReportID {
            get {
                return this.ReportIDField;
            }
            set {
                this.ReportIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportWriterQuery {
            get {
                return this.ReportWriterQueryField;
            }
            set {
                this.ReportWriterQueryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object[] SPParams {
            get {
                return this.SPParamsField;
            }
            set {
                this.SPParamsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ScheduleLastExport {
            get {
                return this.ScheduleLastExportField;
            }
            set {
                this.ScheduleLastExportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.SecurityUserDto SecurityUser {
            get {
                return this.SecurityUserField;
            }
            set {
                this.SecurityUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.SecurityUserClassViewDto[] SecurityUserClasses {
            get {
                return this.SecurityUserClassesField;
            }
            set {
                this.SecurityUserClassesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.SecuirtyUserGroupViewDto[] SecurityUserGroups {
            get {
                return this.SecurityUserGroupsField;
            }
            set {
                this.SecurityUserGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.SecurityUserLocationViewDto[] SecurityUserLocations {
            get {
                return this.SecurityUserLocationsField;
            }
            set {
                this.SecurityUserLocationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityUserName {
            get {
                return this.SecurityUserNameField;
            }
            set {
                this.SecurityUserNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityUserType {
            get {
                return this.SecurityUserTypeField;
            }
            set {
                this.SecurityUserTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectedPayrollOption {
            get {
                return this.SelectedPayrollOptionField;
            }
            set {
                this.SelectedPayrollOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpadateNoteType {
            get {
                return this.UpadateNoteTypeField;
            }
            set {
                this.UpadateNoteTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserLanguage {
            get {
                return this.UserLanguageField;
            }
            set {
                this.UserLanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.UserLogCriteria UserLogCriteria {
            get {
                return this.UserLogCriteriaField;
            }
            set {
                this.UserLogCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewName {
            get {
                return this.ViewNameField;
            }
            set {
                this.ViewNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitEnable {
            get {
                return this.bitEnableField;
            }
            set {
                this.bitEnableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_MissedVisitNotification {
            get {
                return this.bit_MissedVisitNotificationField;
            }
            set {
                this.bit_MissedVisitNotificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isOverWrite {
            get {
                return this.isOverWriteField;
            }
            set {
                this.isOverWriteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool loadLayout {
            get {
                return this.loadLayoutField;
            }
            set {
                this.loadLayoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.ReportWriterWebDto repWriterWeb {
            get {
                return this.repWriterWebField;
            }
            set {
                this.repWriterWebField = value;
            }
        }
    }
}
