namespace DorvaVan.Biz.QBExportService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QBExportService.IQuickBooksExportService")]
    public interface IQuickBooksExportService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksExportService/GetQBExportInfo", ReplyAction="http://tempuri.org/IQuickBooksExportService/GetQBExportInfoResponse")]
        QBExportResponse GetQBExportInfo(QBExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksExportService/GetQBExportInfo", ReplyAction="http://tempuri.org/IQuickBooksExportService/GetQBExportInfoResponse")]
        System.Threading.Tasks.Task<QBExportResponse> GetQBExportInfoAsync(QBExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksExportService/SetQBExportInfo", ReplyAction="http://tempuri.org/IQuickBooksExportService/SetQBExportInfoResponse")]
        QBExportResponse SetQBExportInfo(QBExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksExportService/SetQBExportInfo", ReplyAction="http://tempuri.org/IQuickBooksExportService/SetQBExportInfoResponse")]
        System.Threading.Tasks.Task<QBExportResponse> SetQBExportInfoAsync(QBExportRequest request);
    }
}
