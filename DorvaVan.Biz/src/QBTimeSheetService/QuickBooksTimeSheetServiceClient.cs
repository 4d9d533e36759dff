namespace DorvaVan.Biz.QBTimeSheetService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QuickBooksTimeSheetServiceClient : System.ServiceModel.ClientBase<IQuickBooksTimeSheetService>, IQuickBooksTimeSheetService {
        
        public QuickBooksTimeSheetServiceClient() {
        }
        
        public QuickBooksTimeSheetServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QuickBooksTimeSheetServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksTimeSheetServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksTimeSheetServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QBTimesheetResponse GetQBTimeSheetDetails(QBTimesheetRequest request) {
            return base.Channel.GetQBTimeSheetDetails(request);
        }
        
        public System.Threading.Tasks.Task<QBTimesheetResponse> GetQBTimeSheetDetailsAsync(QBTimesheetRequest request) {
            return base.Channel.GetQBTimeSheetDetailsAsync(request);
        }
        
        public QBTimesheetResponse SetQBTimeSheetDetails(QBTimesheetRequest request) {
            return base.Channel.SetQBTimeSheetDetails(request);
        }
        
        public System.Threading.Tasks.Task<QBTimesheetResponse> SetQBTimeSheetDetailsAsync(QBTimesheetRequest request) {
            return base.Channel.SetQBTimeSheetDetailsAsync(request);
        }
    }
}
