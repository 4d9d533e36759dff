// The back office's QuickBooks import service: GetQBImportInfo by LoadOptions[0], SetQBImportInfo by Action.
using System.ServiceModel;
using System.Threading.Tasks;
using DorvaVan.Biz.QBImportService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ImportService : IQuickBooksImportService
    {
        readonly Store store;

        public ImportService(Store store) { this.store = store; }

        public QBImportResponse GetQBImportInfo(QBImportRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBImportResponse();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        });

        public QBImportResponse SetQBImportInfo(QBImportRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBImportResponse();
            switch (request.Action)
            {
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            return response;
        });

        public Task<QBImportResponse> GetQBImportInfoAsync(QBImportRequest request) => Task.FromResult(GetQBImportInfo(request));
        public Task<QBImportResponse> SetQBImportInfoAsync(QBImportRequest request) => Task.FromResult(SetQBImportInfo(request));
    }
}
