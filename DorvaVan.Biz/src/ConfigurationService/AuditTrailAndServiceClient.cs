namespace DorvaVan.Biz.ConfigurationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditTrailRequest", Namespace="http://www.homecare.com/")]
    public class AuditTrailRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AuditIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuditTableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AuditTrailCriteria CriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AuditTrailDto DtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaginationCriteria PaginationCriteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSNField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuditID {
            get {
                return this.AuditIDField;
            }
            set {
                this.AuditIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuditTableName {
            get {
                return this.AuditTableNameField;
            }
            set {
                this.AuditTableNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditTrailCriteria Criteria {
            get {
                return this.CriteriaField;
            }
            set {
                this.CriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditTrailDto Dto {
            get {
                return this.DtoField;
            }
            set {
                this.DtoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaginationCriteria PaginationCriteria {
            get {
                return this.PaginationCriteriaField;
            }
            set {
                this.PaginationCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSN {
            get {
                return this.SSNField;
            }
            set {
                this.SSNField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditTrailCriteria", Namespace="http://www.homecare.com/")]
    public class AuditTrailCriteria : Criteria {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreaTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AuditIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuditTableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChangedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectedUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SocialSecurityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaType {
            get {
                return this.AreaTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.AreaTypeField, value) != true)) {
                    this.AreaTypeField = value;
                    this.RaisePropertyChanged("AreaType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuditID {
            get {
                return this.AuditIDField;
            }
            set {
                if ((this.AuditIDField.Equals(value) != true)) {
                    this.AuditIDField = value;
                    this.RaisePropertyChanged("AuditID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuditTableName {
            get {
                return this.AuditTableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditTableNameField, value) != true)) {
                    this.AuditTableNameField = value;
                    this.RaisePropertyChanged("AuditTableName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Changed {
            get {
                return this.ChangedField;
            }
            set {
                if ((this.ChangedField.Equals(value) != true)) {
                    this.ChangedField = value;
                    this.RaisePropertyChanged("Changed");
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
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectedUserName {
            get {
                return this.SelectedUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedUserNameField, value) != true)) {
                    this.SelectedUserNameField = value;
                    this.RaisePropertyChanged("SelectedUserName");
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
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaginationCriteria", Namespace="http://www.homecare.com/")]
    public class PaginationCriteria : Criteria {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuditTrailResponse", Namespace="http://www.homecare.com/")]
    public class AuditTrailResponse : ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AuditTrailDto[] AuditTrailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeletedScheduleAuditDto[] DeletedScheduleAuditListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ScheduleAuditDetailsDto[] ScheduleAuditDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Schedule_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalRowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuditTrailDto[] AuditTrail {
            get {
                return this.AuditTrailField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditTrailField, value) != true)) {
                    this.AuditTrailField = value;
                    this.RaisePropertyChanged("AuditTrail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByField, value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeletedScheduleAuditDto[] DeletedScheduleAuditList {
            get {
                return this.DeletedScheduleAuditListField;
            }
            set {
                if ((object.ReferenceEquals(this.DeletedScheduleAuditListField, value) != true)) {
                    this.DeletedScheduleAuditListField = value;
                    this.RaisePropertyChanged("DeletedScheduleAuditList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdated {
            get {
                return this.LastUpdatedField;
            }
            set {
                if ((this.LastUpdatedField.Equals(value) != true)) {
                    this.LastUpdatedField = value;
                    this.RaisePropertyChanged("LastUpdated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ScheduleAuditDetailsDto[] ScheduleAuditDetails {
            get {
                return this.ScheduleAuditDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.ScheduleAuditDetailsField, value) != true)) {
                    this.ScheduleAuditDetailsField = value;
                    this.RaisePropertyChanged("ScheduleAuditDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Schedule_ID {
            get {
                return this.Schedule_IDField;
            }
            set {
                if ((this.Schedule_IDField.Equals(value) != true)) {
                    this.Schedule_IDField = value;
                    this.RaisePropertyChanged("Schedule_ID");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConfigurationServiceClient : System.ServiceModel.ClientBase<IConfigurationService>, IConfigurationService {
        
        public ConfigurationServiceClient() {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public ConfigurationResponse GetConfigurations(ConfigurationRequest request)
        {
            return base.Channel.GetConfigurations(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetConfigurationsAsync(ConfigurationRequest request)
        {
            return base.Channel.GetConfigurationsAsync(request);
        }

        public ConfigurationResponse SetCompanySettings(ConfigurationRequest request)
        {
            return base.Channel.SetCompanySettings(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> SetCompanySettingsAsync(ConfigurationRequest request)
        {
            return base.Channel.SetCompanySettingsAsync(request);
        }

        public ConfigurationResponse GetCompanySettings(ConfigurationRequest request)
        {
            return base.Channel.GetCompanySettings(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetCompanySettingsAsync(ConfigurationRequest request)
        {
            return base.Channel.GetCompanySettingsAsync(request);
        }

        public ConfigurationResponse GetCMS1500BillingDefaults(ConfigurationRequest request)
        {
            return base.Channel.GetCMS1500BillingDefaults(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetCMS1500BillingDefaultsAsync(ConfigurationRequest request)
        {
            return base.Channel.GetCMS1500BillingDefaultsAsync(request);
        }

        public ConfigurationResponse SetCMS1500BillingDefaults(ConfigurationRequest request)
        {
            return base.Channel.SetCMS1500BillingDefaults(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> SetCMS1500BillingDefaultsAsync(ConfigurationRequest request)
        {
            return base.Channel.SetCMS1500BillingDefaultsAsync(request);
        }

        public ConfigurationResponse GetReports(ConfigurationRequest request)
        {
            return base.Channel.GetReports(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetReportsAsync(ConfigurationRequest request)
        {
            return base.Channel.GetReportsAsync(request);
        }

        public ConfigurationResponse InsertClientCareagiverLogin(ConfigurationRequest request)
        {
            return base.Channel.InsertClientCareagiverLogin(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> InsertClientCareagiverLoginAsync(ConfigurationRequest request)
        {
            return base.Channel.InsertClientCareagiverLoginAsync(request);
        }

        public ConfigurationResponse GetUserLog(ConfigurationRequest request)
        {
            return base.Channel.GetUserLog(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetUserLogAsync(ConfigurationRequest request)
        {
            return base.Channel.GetUserLogAsync(request);
        }

        public ConfigurationResponse GetQbSyncCompanySettings(ConfigurationRequest request)
        {
            return base.Channel.GetQbSyncCompanySettings(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetQbSyncCompanySettingsAsync(ConfigurationRequest request)
        {
            return base.Channel.GetQbSyncCompanySettingsAsync(request);
        }

        public ConfigurationResponse SetQBSyncCompanySettings(ConfigurationRequest request)
        {
            return base.Channel.SetQBSyncCompanySettings(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> SetQBSyncCompanySettingsAsync(ConfigurationRequest request)
        {
            return base.Channel.SetQBSyncCompanySettingsAsync(request);
        }

        public ConfigurationResponse SetCompanySettingsCallInandCallOut(ConfigurationRequest request)
        {
            return base.Channel.SetCompanySettingsCallInandCallOut(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> SetCompanySettingsCallInandCallOutAsync(ConfigurationRequest request)
        {
            return base.Channel.SetCompanySettingsCallInandCallOutAsync(request);
        }

        public ConfigurationResponse GetCompanySettingsForPasswordRecovery(ConfigurationRequest request)
        {
            return base.Channel.GetCompanySettingsForPasswordRecovery(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetCompanySettingsForPasswordRecoveryAsync(ConfigurationRequest request)
        {
            return base.Channel.GetCompanySettingsForPasswordRecoveryAsync(request);
        }

        public AuditTrailResponse GetAuditTrailDetail(AuditTrailRequest request)
        {
            return base.Channel.GetAuditTrailDetail(request);
        }

        public System.Threading.Tasks.Task<AuditTrailResponse> GetAuditTrailDetailAsync(AuditTrailRequest request)
        {
            return base.Channel.GetAuditTrailDetailAsync(request);
        }

        public AuditTrailResponse GetAuditPopupDetails(AuditTrailRequest request)
        {
            return base.Channel.GetAuditPopupDetails(request);
        }

        public System.Threading.Tasks.Task<AuditTrailResponse> GetAuditPopupDetailsAsync(AuditTrailRequest request)
        {
            return base.Channel.GetAuditPopupDetailsAsync(request);
        }

        public AuditTrailResponse GetTimeZoneOffset(AuditTrailRequest request)
        {
            return base.Channel.GetTimeZoneOffset(request);
        }

        public System.Threading.Tasks.Task<AuditTrailResponse> GetTimeZoneOffsetAsync(AuditTrailRequest request)
        {
            return base.Channel.GetTimeZoneOffsetAsync(request);
        }

        public ConfigurationResponse GetGeocodeStatus(ConfigurationRequest request)
        {
            return base.Channel.GetGeocodeStatus(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetGeocodeStatusAsync(ConfigurationRequest request)
        {
            return base.Channel.GetGeocodeStatusAsync(request);
        }

        public ConfigurationResponse GetListCount(ConfigurationRequest request)
        {
            return base.Channel.GetListCount(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetListCountAsync(ConfigurationRequest request)
        {
            return base.Channel.GetListCountAsync(request);
        }

        public ConfigurationResponse GetUserAlert(ConfigurationRequest request)
        {
            return base.Channel.GetUserAlert(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> GetUserAlertAsync(ConfigurationRequest request)
        {
            return base.Channel.GetUserAlertAsync(request);
        }

        public ConfigurationResponse SetAdminOptionsSantrax(ConfigurationRequest request)
        {
            return base.Channel.SetAdminOptionsSantrax(request);
        }

        public System.Threading.Tasks.Task<ConfigurationResponse> SetAdminOptionsSantraxAsync(ConfigurationRequest request)
        {
            return base.Channel.SetAdminOptionsSantraxAsync(request);
        }
    }
}
