// The back office's QuickBooks invoice service: GetQBInvoiceDetails by LoadOptions[0], SetQBInvoiceDetails by Action.
using System.ServiceModel;
using System.Threading.Tasks;
using DorvaVan.Biz.QBInvoiceService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class InvoiceService : IQuickBooksInvoiceService
    {
        readonly Store store;

        public InvoiceService(Store store) { this.store = store; }

        public QBInvoiceResponse GetQBInvoiceDetails(QBInvoiceRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBInvoiceResponse();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        });

        public QBInvoiceResponse SetQBInvoiceDetails(QBInvoiceRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBInvoiceResponse();
            switch (request.Action)
            {
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            return response;
        });

        public QBInvoiceResponse UpdateTimsheetsAsBilled(QBInvoiceRequest request) => store.Run<QBInvoiceResponse>(request?.AccessToken, () => throw Store.Unknown("operation", "UpdateTimsheetsAsBilled"));
        public QBInvoiceResponse UpdateTimsheetWithId(QBInvoiceRequest request) => store.Run<QBInvoiceResponse>(request?.AccessToken, () => throw Store.Unknown("operation", "UpdateTimsheetWithId"));

        public Task<QBInvoiceResponse> GetQBInvoiceDetailsAsync(QBInvoiceRequest request) => Task.FromResult(GetQBInvoiceDetails(request));
        public Task<QBInvoiceResponse> SetQBInvoiceDetailsAsync(QBInvoiceRequest request) => Task.FromResult(SetQBInvoiceDetails(request));
        public Task<QBInvoiceResponse> UpdateTimsheetsAsBilledAsync(QBInvoiceRequest request) => Task.FromResult(UpdateTimsheetsAsBilled(request));
        public Task<QBInvoiceResponse> UpdateTimsheetWithIdAsync(QBInvoiceRequest request) => Task.FromResult(UpdateTimsheetWithId(request));
    }
}
