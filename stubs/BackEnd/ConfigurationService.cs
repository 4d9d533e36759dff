// The back office's configuration service (company settings), answered from the data file.
using System.ServiceModel;
using System.Threading.Tasks;
using DorvaVan.Biz.ConfigurationService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ConfigurationService : IConfigurationService
    {
        /// <summary>The company settings that Action "QuickBooks" saves (those the Company Settings screen sends).</summary>
        static readonly string[] QuickBooksSettings = { "CreateBills", "IsARChecked", "TsNoteDetail", "QbInvoiceDescr", "Bit_QBLog", "QbFlatRateHideTime",
            "VendorGLAcct", "VendorGLExpAcct", "QbAPAcct", "AccountReceivable", "IsQBOE", "QBVendorName", "CanadaTaxCode", "bit_BillableStatus" };
        readonly Store store;

        public ConfigurationService(Store store) { this.store = store; }

        public ConfigurationResponse GetQbSyncCompanySettings(ConfigurationRequest request) => store.Run(request?.AccessToken, () =>
        {
            string key = Store.Key(request.LoadOptions);
            if (key != "AdminOptions_") throw Store.Unknown("LoadOptions", key);
            return new ConfigurationResponse { AdminConfigurations = Store.Map<AdminOptionsDto>(store.AdminOptions) };
        });

        public ConfigurationResponse SetQBSyncCompanySettings(ConfigurationRequest request) => store.Run(request?.AccessToken, () =>
        {
            if (request.Action != "QuickBooks") throw Store.Unknown("Action", request.Action);
            Store.Put(store.AdminOptions, request.AdminOptions, QuickBooksSettings);
            store.Save();
            return new ConfigurationResponse();
        });

        ConfigurationResponse NotServed(ConfigurationRequest request, string operation) => store.Run<ConfigurationResponse>(request?.AccessToken, () => throw Store.Unknown("operation", operation));
        AuditTrailResponse NotServed(AuditTrailRequest request, string operation) => store.Run<AuditTrailResponse>(request?.AccessToken, () => throw Store.Unknown("operation", operation));

        public ConfigurationResponse GetConfigurations(ConfigurationRequest request) => NotServed(request, "GetConfigurations");
        public ConfigurationResponse SetCompanySettings(ConfigurationRequest request) => NotServed(request, "SetCompanySettings");
        public ConfigurationResponse GetCompanySettings(ConfigurationRequest request) => NotServed(request, "GetCompanySettings");
        public ConfigurationResponse GetCMS1500BillingDefaults(ConfigurationRequest request) => NotServed(request, "GetCMS1500BillingDefaults");
        public ConfigurationResponse SetCMS1500BillingDefaults(ConfigurationRequest request) => NotServed(request, "SetCMS1500BillingDefaults");
        public ConfigurationResponse GetReports(ConfigurationRequest request) => NotServed(request, "GetReports");
        public ConfigurationResponse InsertClientCareagiverLogin(ConfigurationRequest request) => NotServed(request, "InsertClientCareagiverLogin");
        public ConfigurationResponse GetUserLog(ConfigurationRequest request) => NotServed(request, "GetUserLog");
        public ConfigurationResponse SetCompanySettingsCallInandCallOut(ConfigurationRequest request) => NotServed(request, "SetCompanySettingsCallInandCallOut");
        public ConfigurationResponse GetCompanySettingsForPasswordRecovery(ConfigurationRequest request) => NotServed(request, "GetCompanySettingsForPasswordRecovery");
        public AuditTrailResponse GetAuditTrailDetail(AuditTrailRequest request) => NotServed(request, "GetAuditTrailDetail");
        public AuditTrailResponse GetAuditPopupDetails(AuditTrailRequest request) => NotServed(request, "GetAuditPopupDetails");
        public AuditTrailResponse GetTimeZoneOffset(AuditTrailRequest request) => NotServed(request, "GetTimeZoneOffset");
        public ConfigurationResponse GetGeocodeStatus(ConfigurationRequest request) => NotServed(request, "GetGeocodeStatus");
        public ConfigurationResponse GetListCount(ConfigurationRequest request) => NotServed(request, "GetListCount");
        public ConfigurationResponse GetUserAlert(ConfigurationRequest request) => NotServed(request, "GetUserAlert");
        public ConfigurationResponse SetAdminOptionsSantrax(ConfigurationRequest request) => NotServed(request, "SetAdminOptionsSantrax");

        public Task<ConfigurationResponse> GetConfigurationsAsync(ConfigurationRequest request) => Task.FromResult(GetConfigurations(request));
        public Task<ConfigurationResponse> SetCompanySettingsAsync(ConfigurationRequest request) => Task.FromResult(SetCompanySettings(request));
        public Task<ConfigurationResponse> GetCompanySettingsAsync(ConfigurationRequest request) => Task.FromResult(GetCompanySettings(request));
        public Task<ConfigurationResponse> GetCMS1500BillingDefaultsAsync(ConfigurationRequest request) => Task.FromResult(GetCMS1500BillingDefaults(request));
        public Task<ConfigurationResponse> SetCMS1500BillingDefaultsAsync(ConfigurationRequest request) => Task.FromResult(SetCMS1500BillingDefaults(request));
        public Task<ConfigurationResponse> GetReportsAsync(ConfigurationRequest request) => Task.FromResult(GetReports(request));
        public Task<ConfigurationResponse> InsertClientCareagiverLoginAsync(ConfigurationRequest request) => Task.FromResult(InsertClientCareagiverLogin(request));
        public Task<ConfigurationResponse> GetUserLogAsync(ConfigurationRequest request) => Task.FromResult(GetUserLog(request));
        public Task<ConfigurationResponse> GetQbSyncCompanySettingsAsync(ConfigurationRequest request) => Task.FromResult(GetQbSyncCompanySettings(request));
        public Task<ConfigurationResponse> SetQBSyncCompanySettingsAsync(ConfigurationRequest request) => Task.FromResult(SetQBSyncCompanySettings(request));
        public Task<ConfigurationResponse> SetCompanySettingsCallInandCallOutAsync(ConfigurationRequest request) => Task.FromResult(SetCompanySettingsCallInandCallOut(request));
        public Task<ConfigurationResponse> GetCompanySettingsForPasswordRecoveryAsync(ConfigurationRequest request) => Task.FromResult(GetCompanySettingsForPasswordRecovery(request));
        public Task<AuditTrailResponse> GetAuditTrailDetailAsync(AuditTrailRequest request) => Task.FromResult(GetAuditTrailDetail(request));
        public Task<AuditTrailResponse> GetAuditPopupDetailsAsync(AuditTrailRequest request) => Task.FromResult(GetAuditPopupDetails(request));
        public Task<AuditTrailResponse> GetTimeZoneOffsetAsync(AuditTrailRequest request) => Task.FromResult(GetTimeZoneOffset(request));
        public Task<ConfigurationResponse> GetGeocodeStatusAsync(ConfigurationRequest request) => Task.FromResult(GetGeocodeStatus(request));
        public Task<ConfigurationResponse> GetListCountAsync(ConfigurationRequest request) => Task.FromResult(GetListCount(request));
        public Task<ConfigurationResponse> GetUserAlertAsync(ConfigurationRequest request) => Task.FromResult(GetUserAlert(request));
        public Task<ConfigurationResponse> SetAdminOptionsSantraxAsync(ConfigurationRequest request) => Task.FromResult(SetAdminOptionsSantrax(request));
    }
}
