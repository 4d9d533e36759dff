namespace DorvaVan.Biz.QBImportService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QBImportService.IQuickBooksImportService")]
    public interface IQuickBooksImportService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksImportService/GetQBImportInfo", ReplyAction="http://tempuri.org/IQuickBooksImportService/GetQBImportInfoResponse")]
        QBImportResponse GetQBImportInfo(QBImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksImportService/GetQBImportInfo", ReplyAction="http://tempuri.org/IQuickBooksImportService/GetQBImportInfoResponse")]
        System.Threading.Tasks.Task<QBImportResponse> GetQBImportInfoAsync(QBImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksImportService/SetQBImportInfo", ReplyAction="http://tempuri.org/IQuickBooksImportService/SetQBImportInfoResponse")]
        QBImportResponse SetQBImportInfo(QBImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksImportService/SetQBImportInfo", ReplyAction="http://tempuri.org/IQuickBooksImportService/SetQBImportInfoResponse")]
        System.Threading.Tasks.Task<QBImportResponse> SetQBImportInfoAsync(QBImportRequest request);
    }
}
