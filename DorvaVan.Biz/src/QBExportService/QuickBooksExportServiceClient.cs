namespace DorvaVan.Biz.QBExportService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QuickBooksExportServiceClient : System.ServiceModel.ClientBase<IQuickBooksExportService>, IQuickBooksExportService {
        
        public QuickBooksExportServiceClient() {
        }
        
        public QuickBooksExportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QuickBooksExportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksExportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksExportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QBExportResponse GetQBExportInfo(QBExportRequest request) {
            return base.Channel.GetQBExportInfo(request);
        }
        
        public System.Threading.Tasks.Task<QBExportResponse> GetQBExportInfoAsync(QBExportRequest request) {
            return base.Channel.GetQBExportInfoAsync(request);
        }
        
        public QBExportResponse SetQBExportInfo(QBExportRequest request) {
            return base.Channel.SetQBExportInfo(request);
        }
        
        public System.Threading.Tasks.Task<QBExportResponse> SetQBExportInfoAsync(QBExportRequest request) {
            return base.Channel.SetQBExportInfoAsync(request);
        }
    }
}
