namespace DorvaVan.Biz.ConfigurationService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ConfigurationService.IConfigurationService")]
    public interface IConfigurationService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetConfigurations", ReplyAction="http://tempuri.org/IConfigurationService/GetConfigurationsResponse")]
        ConfigurationResponse GetConfigurations(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetConfigurations", ReplyAction="http://tempuri.org/IConfigurationService/GetConfigurationsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetConfigurationsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/SetCompanySettingsResponse")]
        ConfigurationResponse SetCompanySettings(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/SetCompanySettingsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> SetCompanySettingsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/GetCompanySettingsResponse")]
        ConfigurationResponse GetCompanySettings(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/GetCompanySettingsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetCompanySettingsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetCMS1500BillingDefaults", ReplyAction="http://tempuri.org/IConfigurationService/GetCMS1500BillingDefaultsResponse")]
        ConfigurationResponse GetCMS1500BillingDefaults(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetCMS1500BillingDefaults", ReplyAction="http://tempuri.org/IConfigurationService/GetCMS1500BillingDefaultsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetCMS1500BillingDefaultsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetCMS1500BillingDefaults", ReplyAction="http://tempuri.org/IConfigurationService/SetCMS1500BillingDefaultsResponse")]
        ConfigurationResponse SetCMS1500BillingDefaults(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetCMS1500BillingDefaults", ReplyAction="http://tempuri.org/IConfigurationService/SetCMS1500BillingDefaultsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> SetCMS1500BillingDefaultsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetReports", ReplyAction="http://tempuri.org/IConfigurationService/GetReportsResponse")]
        ConfigurationResponse GetReports(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetReports", ReplyAction="http://tempuri.org/IConfigurationService/GetReportsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetReportsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/InsertClientCareagiverLogin", ReplyAction="http://tempuri.org/IConfigurationService/InsertClientCareagiverLoginResponse")]
        ConfigurationResponse InsertClientCareagiverLogin(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/InsertClientCareagiverLogin", ReplyAction="http://tempuri.org/IConfigurationService/InsertClientCareagiverLoginResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> InsertClientCareagiverLoginAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetUserLog", ReplyAction="http://tempuri.org/IConfigurationService/GetUserLogResponse")]
        ConfigurationResponse GetUserLog(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetUserLog", ReplyAction="http://tempuri.org/IConfigurationService/GetUserLogResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetUserLogAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetQbSyncCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/GetQbSyncCompanySettingsResponse")]
        ConfigurationResponse GetQbSyncCompanySettings(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetQbSyncCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/GetQbSyncCompanySettingsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetQbSyncCompanySettingsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetQBSyncCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/SetQBSyncCompanySettingsResponse")]
        ConfigurationResponse SetQBSyncCompanySettings(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetQBSyncCompanySettings", ReplyAction="http://tempuri.org/IConfigurationService/SetQBSyncCompanySettingsResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> SetQBSyncCompanySettingsAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetCompanySettingsCallInandCallOut", ReplyAction="http://tempuri.org/IConfigurationService/SetCompanySettingsCallInandCallOutResponse")]
        ConfigurationResponse SetCompanySettingsCallInandCallOut(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetCompanySettingsCallInandCallOut", ReplyAction="http://tempuri.org/IConfigurationService/SetCompanySettingsCallInandCallOutResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> SetCompanySettingsCallInandCallOutAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetCompanySettingsForPasswordRecovery", ReplyAction="http://tempuri.org/IConfigurationService/GetCompanySettingsForPasswordRecoveryResponse")]
        ConfigurationResponse GetCompanySettingsForPasswordRecovery(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetCompanySettingsForPasswordRecovery", ReplyAction="http://tempuri.org/IConfigurationService/GetCompanySettingsForPasswordRecoveryResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetCompanySettingsForPasswordRecoveryAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetAuditTrailDetail", ReplyAction="http://tempuri.org/IConfigurationService/GetAuditTrailDetailResponse")]
        AuditTrailResponse GetAuditTrailDetail(AuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetAuditTrailDetail", ReplyAction="http://tempuri.org/IConfigurationService/GetAuditTrailDetailResponse")]
        System.Threading.Tasks.Task<AuditTrailResponse> GetAuditTrailDetailAsync(AuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetAuditPopupDetails", ReplyAction="http://tempuri.org/IConfigurationService/GetAuditPopupDetailsResponse")]
        AuditTrailResponse GetAuditPopupDetails(AuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetAuditPopupDetails", ReplyAction="http://tempuri.org/IConfigurationService/GetAuditPopupDetailsResponse")]
        System.Threading.Tasks.Task<AuditTrailResponse> GetAuditPopupDetailsAsync(AuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetTimeZoneOffset", ReplyAction="http://tempuri.org/IConfigurationService/GetTimeZoneOffsetResponse")]
        AuditTrailResponse GetTimeZoneOffset(AuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetTimeZoneOffset", ReplyAction="http://tempuri.org/IConfigurationService/GetTimeZoneOffsetResponse")]
        System.Threading.Tasks.Task<AuditTrailResponse> GetTimeZoneOffsetAsync(AuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetGeocodeStatus", ReplyAction="http://tempuri.org/IConfigurationService/GetGeocodeStatusResponse")]
        ConfigurationResponse GetGeocodeStatus(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetGeocodeStatus", ReplyAction="http://tempuri.org/IConfigurationService/GetGeocodeStatusResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetGeocodeStatusAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetListCount", ReplyAction="http://tempuri.org/IConfigurationService/GetListCountResponse")]
        ConfigurationResponse GetListCount(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetListCount", ReplyAction="http://tempuri.org/IConfigurationService/GetListCountResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetListCountAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetUserAlert", ReplyAction="http://tempuri.org/IConfigurationService/GetUserAlertResponse")]
        ConfigurationResponse GetUserAlert(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/GetUserAlert", ReplyAction="http://tempuri.org/IConfigurationService/GetUserAlertResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> GetUserAlertAsync(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetAdminOptionsSantrax", ReplyAction="http://tempuri.org/IConfigurationService/SetAdminOptionsSantraxResponse")]
        ConfigurationResponse SetAdminOptionsSantrax(ConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SetAdminOptionsSantrax", ReplyAction="http://tempuri.org/IConfigurationService/SetAdminOptionsSantraxResponse")]
        System.Threading.Tasks.Task<ConfigurationResponse> SetAdminOptionsSantraxAsync(ConfigurationRequest request);
    }
}
