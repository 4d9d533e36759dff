namespace DorvaVan.Biz.QBInvoiceService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QBInvoiceService.IQuickBooksInvoiceService")]
    public interface IQuickBooksInvoiceService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/GetQBInvoiceDetails", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/GetQBInvoiceDetailsResponse")]
        QBInvoiceResponse GetQBInvoiceDetails(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/GetQBInvoiceDetails", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/GetQBInvoiceDetailsResponse")]
        System.Threading.Tasks.Task<QBInvoiceResponse> GetQBInvoiceDetailsAsync(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/SetQBInvoiceDetails", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/SetQBInvoiceDetailsResponse")]
        QBInvoiceResponse SetQBInvoiceDetails(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/SetQBInvoiceDetails", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/SetQBInvoiceDetailsResponse")]
        System.Threading.Tasks.Task<QBInvoiceResponse> SetQBInvoiceDetailsAsync(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetsAsBilled", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetsAsBilledResponse")]
        QBInvoiceResponse UpdateTimsheetsAsBilled(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetsAsBilled", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetsAsBilledResponse")]
        System.Threading.Tasks.Task<QBInvoiceResponse> UpdateTimsheetsAsBilledAsync(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetWithId", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetWithIdResponse")]
        QBInvoiceResponse UpdateTimsheetWithId(QBInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetWithId", ReplyAction="http://tempuri.org/IQuickBooksInvoiceService/UpdateTimsheetWithIdResponse")]
        System.Threading.Tasks.Task<QBInvoiceResponse> UpdateTimsheetWithIdAsync(QBInvoiceRequest request);
    }
}
