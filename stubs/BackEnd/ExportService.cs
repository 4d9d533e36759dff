// The back office's QuickBooks export service: GetQBExportInfo by LoadOptions[0], SetQBExportInfo by Action.
using System.ServiceModel;
using System.Threading.Tasks;
using DorvaVan.Biz.QBExportService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ExportService : IQuickBooksExportService
    {
        readonly Store store;

        public ExportService(Store store) { this.store = store; }

        /// <summary>Every answer carries the company's localization: Localizations has no 0 to send.</summary>
        QBExportResponse Reply(QBExportResponse response)
        {
            lock (store) response.QBLocal = (Localizations?)(int?)store.AdminOptions.Attribute("Localization") ?? Localizations.USA;
            return response;
        }

        public QBExportResponse GetQBExportInfo(QBExportRequest request) => Reply(store.Run(request?.AccessToken, () =>
        {
            var response = new QBExportResponse();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                case "CompanyConfigurations":
                    response.AdminConfigurations = Store.Map<AdminOptionsDto>(store.AdminOptions);
                    break;
                case "QBLocalization": // QBLocal is set by Reply
                    break;
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        }));

        public QBExportResponse SetQBExportInfo(QBExportRequest request) => Reply(store.Run(request?.AccessToken, () =>
        {
            var response = new QBExportResponse();
            switch (request.Action)
            {
                case "QBErrorLog":
                    QBErrorLog.Insert(store, request.QbErrors);
                    break;
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            return response;
        }));

        public Task<QBExportResponse> GetQBExportInfoAsync(QBExportRequest request) => Task.FromResult(GetQBExportInfo(request));
        public Task<QBExportResponse> SetQBExportInfoAsync(QBExportRequest request) => Task.FromResult(SetQBExportInfo(request));
    }
}
