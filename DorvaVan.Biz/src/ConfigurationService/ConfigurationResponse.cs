namespace DorvaVan.Biz.ConfigurationService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationResponse", Namespace="http://www.homecare.com/")]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ConfigurationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ClientCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ColumnChooserCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ConfigurationCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PayPeriodsCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ResponseBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AcknowledgeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.PaginationCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.QBErrorLogService.RequestBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.RequestContext))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Common.ContextUser))]
    public partial class ConfigurationResponse : ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdminOptionsDto AdminConfigurationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ADMIN_OPTIONS1Dto AdminConfigurations1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AgencyActiveMessageDto[] AgencyActiveUserAlertListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AgencyDetailsDto[] AgencyListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable ColumnFilterValueListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CurrentAgencyDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable DashboardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SysReportsDto[] FavouriteReportListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GeocodeStatusResultDto GeocodeStatusDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HCFA1500Dto HCFA1500Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCalledFromSPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LastBackUpDto LastBackUpDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastRefreshTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastRefreshUTCTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MonthlyCalendarEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MonthlyCalendarStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NotificationAndAlertMasterDto NotificationAndAlertMasterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DayOfWeek PayPeriodStartDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ReportWriterSourceDto[] ReportWiterSourceListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable ReportWriterDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportWriterQueryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] SPParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SecurityUserDto[] SecurityUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SecurityUserClassViewDto[] SecurityUserClassesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SecuirtyUserGroupViewDto[] SecurityUserGroupsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SecurityUserLocationViewDto[] SecurityUserLocationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServicesDto[] ServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalRowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserAlertCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserSessionDto[] UserSessionDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime WeeklyPayPeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime WeeklyPayPeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnableSecurityUsersResultDto[] enableSecurityUsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] reportSourceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int responseResultField;

        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADMIN_OPTIONS1Dto AdminConfigurations1 {
            get {
                return this.AdminConfigurations1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdminConfigurations1Field, value) != true)) {
                    this.AdminConfigurations1Field = value;
                    this.RaisePropertyChanged("AdminConfigurations1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AgencyActiveMessageDto[] AgencyActiveUserAlertList {
            get {
                return this.AgencyActiveUserAlertListField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyActiveUserAlertListField, value) != true)) {
                    this.AgencyActiveUserAlertListField = value;
                    this.RaisePropertyChanged("AgencyActiveUserAlertList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AgencyDetailsDto[] AgencyList {
            get {
                return this.AgencyListField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyListField, value) != true)) {
                    this.AgencyListField = value;
                    this.RaisePropertyChanged("AgencyList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.DataTable ColumnFilterValueList {
            get {
                return this.ColumnFilterValueListField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnFilterValueListField, value) != true)) {
                    this.ColumnFilterValueListField = value;
                    this.RaisePropertyChanged("ColumnFilterValueList");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.DataTable Dashboard {
            get {
                return this.DashboardField;
            }
            set {
                if ((object.ReferenceEquals(this.DashboardField, value) != true)) {
                    this.DashboardField = value;
                    this.RaisePropertyChanged("Dashboard");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailIds {
            get {
                return this.EmailIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailIdsField, value) != true)) {
                    this.EmailIdsField = value;
                    this.RaisePropertyChanged("EmailIds");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SysReportsDto[] FavouriteReportList {
            get {
                return this.FavouriteReportListField;
            }
            set {
                if ((object.ReferenceEquals(this.FavouriteReportListField, value) != true)) {
                    this.FavouriteReportListField = value;
                    this.RaisePropertyChanged("FavouriteReportList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GeocodeStatusResultDto GeocodeStatusDto {
            get {
                return this.GeocodeStatusDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.GeocodeStatusDtoField, value) != true)) {
                    this.GeocodeStatusDtoField = value;
                    this.RaisePropertyChanged("GeocodeStatusDto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HCFA1500Dto HCFA1500 {
            get {
                return this.HCFA1500Field;
            }
            set {
                if ((object.ReferenceEquals(this.HCFA1500Field, value) != true)) {
                    this.HCFA1500Field = value;
                    this.RaisePropertyChanged("HCFA1500");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCalledFromSP {
            get {
                return this.IsCalledFromSPField;
            }
            set {
                if ((this.IsCalledFromSPField.Equals(value) != true)) {
                    this.IsCalledFromSPField = value;
                    this.RaisePropertyChanged("IsCalledFromSP");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LastBackUpDto LastBackUpDto {
            get {
                return this.LastBackUpDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.LastBackUpDtoField, value) != true)) {
                    this.LastBackUpDtoField = value;
                    this.RaisePropertyChanged("LastBackUpDto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastRefreshTime {
            get {
                return this.LastRefreshTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.LastRefreshTimeField, value) != true)) {
                    this.LastRefreshTimeField = value;
                    this.RaisePropertyChanged("LastRefreshTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastRefreshUTCTime {
            get {
                return this.LastRefreshUTCTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.LastRefreshUTCTimeField, value) != true)) {
                    this.LastRefreshUTCTimeField = value;
                    this.RaisePropertyChanged("LastRefreshUTCTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MonthlyCalendarEndDate {
            get {
                return this.MonthlyCalendarEndDateField;
            }
            set {
                if ((this.MonthlyCalendarEndDateField.Equals(value) != true)) {
                    this.MonthlyCalendarEndDateField = value;
                    this.RaisePropertyChanged("MonthlyCalendarEndDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MonthlyCalendarStartDate {
            get {
                return this.MonthlyCalendarStartDateField;
            }
            set {
                if ((this.MonthlyCalendarStartDateField.Equals(value) != true)) {
                    this.MonthlyCalendarStartDateField = value;
                    this.RaisePropertyChanged("MonthlyCalendarStartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationAndAlertMasterDto NotificationAndAlertMaster {
            get {
                return this.NotificationAndAlertMasterField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationAndAlertMasterField, value) != true)) {
                    this.NotificationAndAlertMasterField = value;
                    this.RaisePropertyChanged("NotificationAndAlertMaster");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DayOfWeek PayPeriodStartDay {
            get {
                return this.PayPeriodStartDayField;
            }
            set {
                if ((this.PayPeriodStartDayField.Equals(value) != true)) {
                    this.PayPeriodStartDayField = value;
                    this.RaisePropertyChanged("PayPeriodStartDay");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReportWriterSourceDto[] ReportWiterSourceList {
            get {
                return this.ReportWiterSourceListField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportWiterSourceListField, value) != true)) {
                    this.ReportWiterSourceListField = value;
                    this.RaisePropertyChanged("ReportWiterSourceList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.DataTable ReportWriterData {
            get {
                return this.ReportWriterDataField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportWriterDataField, value) != true)) {
                    this.ReportWriterDataField = value;
                    this.RaisePropertyChanged("ReportWriterData");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportWriterQuery {
            get {
                return this.ReportWriterQueryField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportWriterQueryField, value) != true)) {
                    this.ReportWriterQueryField = value;
                    this.RaisePropertyChanged("ReportWriterQuery");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object[] SPParams {
            get {
                return this.SPParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.SPParamsField, value) != true)) {
                    this.SPParamsField = value;
                    this.RaisePropertyChanged("SPParams");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecurityUserDto[] SecurityUser {
            get {
                return this.SecurityUserField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityUserField, value) != true)) {
                    this.SecurityUserField = value;
                    this.RaisePropertyChanged("SecurityUser");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecurityUserClassViewDto[] SecurityUserClasses {
            get {
                return this.SecurityUserClassesField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityUserClassesField, value) != true)) {
                    this.SecurityUserClassesField = value;
                    this.RaisePropertyChanged("SecurityUserClasses");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecuirtyUserGroupViewDto[] SecurityUserGroups {
            get {
                return this.SecurityUserGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityUserGroupsField, value) != true)) {
                    this.SecurityUserGroupsField = value;
                    this.RaisePropertyChanged("SecurityUserGroups");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecurityUserLocationViewDto[] SecurityUserLocations {
            get {
                return this.SecurityUserLocationsField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityUserLocationsField, value) != true)) {
                    this.SecurityUserLocationsField = value;
                    this.RaisePropertyChanged("SecurityUserLocations");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicesDto[] Services {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalRows {
            get {
                return this.TotalRowsField;
            }
            set {
                if ((this.TotalRowsField.Equals(value) != true)) {
                    this.TotalRowsField = value;
                    this.RaisePropertyChanged("TotalRows");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserAlertCount {
            get {
                return this.UserAlertCountField;
            }
            set {
                if ((this.UserAlertCountField.Equals(value) != true)) {
                    this.UserAlertCountField = value;
                    this.RaisePropertyChanged("UserAlertCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserSessionDto[] UserSessionDto {
            get {
                return this.UserSessionDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.UserSessionDtoField, value) != true)) {
                    this.UserSessionDtoField = value;
                    this.RaisePropertyChanged("UserSessionDto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WeeklyPayPeriodEndDate {
            get {
                return this.WeeklyPayPeriodEndDateField;
            }
            set {
                if ((this.WeeklyPayPeriodEndDateField.Equals(value) != true)) {
                    this.WeeklyPayPeriodEndDateField = value;
                    this.RaisePropertyChanged("WeeklyPayPeriodEndDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WeeklyPayPeriodStartDate {
            get {
                return this.WeeklyPayPeriodStartDateField;
            }
            set {
                if ((this.WeeklyPayPeriodStartDateField.Equals(value) != true)) {
                    this.WeeklyPayPeriodStartDateField = value;
                    this.RaisePropertyChanged("WeeklyPayPeriodStartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EnableSecurityUsersResultDto[] enableSecurityUsers {
            get {
                return this.enableSecurityUsersField;
            }
            set {
                if ((object.ReferenceEquals(this.enableSecurityUsersField, value) != true)) {
                    this.enableSecurityUsersField = value;
                    this.RaisePropertyChanged("enableSecurityUsers");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object[] reportSource {
            get {
                return this.reportSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.reportSourceField, value) != true)) {
                    this.reportSourceField = value;
                    this.RaisePropertyChanged("reportSource");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int responseResult {
            get {
                return this.responseResultField;
            }
            set {
                if ((this.responseResultField.Equals(value) != true)) {
                    this.responseResultField = value;
                    this.RaisePropertyChanged("responseResult");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://www.homecare.com/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.AuditTrailResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DorvaVan.Biz.ConfigurationService.ConfigurationResponse))]
    public partial class ResponseBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AcknowledgeType AcknowledgeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ActiveUsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorrelationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InactiveTimeOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMajorVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsinactvirytimeElapsedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReportWriterIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ReservationExpiresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserLogin userLoginField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AcknowledgeType Acknowledge {
            get {
                return this.AcknowledgeField;
            }
            set {
                if ((this.AcknowledgeField.Equals(value) != true)) {
                    this.AcknowledgeField = value;
                    this.RaisePropertyChanged("Acknowledge");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveUsers {
            get {
                return this.ActiveUsersField;
            }
            set {
                if ((this.ActiveUsersField.Equals(value) != true)) {
                    this.ActiveUsersField = value;
                    this.RaisePropertyChanged("ActiveUsers");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrelationId {
            get {
                return this.CorrelationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrelationIdField, value) != true)) {
                    this.CorrelationIdField = value;
                    this.RaisePropertyChanged("CorrelationId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultCode {
            get {
                return this.FaultCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultCodeField, value) != true)) {
                    this.FaultCodeField = value;
                    this.RaisePropertyChanged("FaultCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultMessage {
            get {
                return this.FaultMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultMessageField, value) != true)) {
                    this.FaultMessageField = value;
                    this.RaisePropertyChanged("FaultMessage");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InactiveTimeOut {
            get {
                return this.InactiveTimeOutField;
            }
            set {
                if ((this.InactiveTimeOutField.Equals(value) != true)) {
                    this.InactiveTimeOutField = value;
                    this.RaisePropertyChanged("InactiveTimeOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMajorVersion {
            get {
                return this.IsMajorVersionField;
            }
            set {
                if ((this.IsMajorVersionField.Equals(value) != true)) {
                    this.IsMajorVersionField = value;
                    this.RaisePropertyChanged("IsMajorVersion");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsinactvirytimeElapsed {
            get {
                return this.IsinactvirytimeElapsedField;
            }
            set {
                if ((this.IsinactvirytimeElapsedField.Equals(value) != true)) {
                    this.IsinactvirytimeElapsedField = value;
                    this.RaisePropertyChanged("IsinactvirytimeElapsed");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReportWriterID {
            get {
                return this.ReportWriterIDField;
            }
            set {
                if ((this.ReportWriterIDField.Equals(value) != true)) {
                    this.ReportWriterIDField = value;
                    this.RaisePropertyChanged("ReportWriterID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReservationExpires {
            get {
                return this.ReservationExpiresField;
            }
            set {
                if ((this.ReservationExpiresField.Equals(value) != true)) {
                    this.ReservationExpiresField = value;
                    this.RaisePropertyChanged("ReservationExpires");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationId {
            get {
                return this.ReservationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationIdField, value) != true)) {
                    this.ReservationIdField = value;
                    this.RaisePropertyChanged("ReservationId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserLogin userLogin {
            get {
                return this.userLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.userLoginField, value) != true)) {
                    this.userLoginField = value;
                    this.RaisePropertyChanged("userLogin");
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
