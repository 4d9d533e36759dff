// The back office's QuickBooks timesheet service: GetQBTimeSheetDetails by LoadOptions[0], SetQBTimeSheetDetails by Action.
using System.ServiceModel;
using System.Threading.Tasks;
using DorvaVan.Biz.QBTimeSheetService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TimeSheetService : IQuickBooksTimeSheetService
    {
        readonly Store store;

        public TimeSheetService(Store store) { this.store = store; }

        public QBTimesheetResponse GetQBTimeSheetDetails(QBTimesheetRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBTimesheetResponse();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        });

        public QBTimesheetResponse SetQBTimeSheetDetails(QBTimesheetRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBTimesheetResponse();
            switch (request.Action)
            {
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            return response;
        });

        public Task<QBTimesheetResponse> GetQBTimeSheetDetailsAsync(QBTimesheetRequest request) => Task.FromResult(GetQBTimeSheetDetails(request));
        public Task<QBTimesheetResponse> SetQBTimeSheetDetailsAsync(QBTimesheetRequest request) => Task.FromResult(SetQBTimeSheetDetails(request));
    }
}
