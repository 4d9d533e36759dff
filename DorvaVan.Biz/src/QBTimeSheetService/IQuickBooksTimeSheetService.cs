namespace DorvaVan.Biz.QBTimeSheetService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QBTimeSheetService.IQuickBooksTimeSheetService")]
    public interface IQuickBooksTimeSheetService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksTimeSheetService/GetQBTimeSheetDetails", ReplyAction="http://tempuri.org/IQuickBooksTimeSheetService/GetQBTimeSheetDetailsResponse")]
        QBTimesheetResponse GetQBTimeSheetDetails(QBTimesheetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksTimeSheetService/GetQBTimeSheetDetails", ReplyAction="http://tempuri.org/IQuickBooksTimeSheetService/GetQBTimeSheetDetailsResponse")]
        System.Threading.Tasks.Task<QBTimesheetResponse> GetQBTimeSheetDetailsAsync(QBTimesheetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksTimeSheetService/SetQBTimeSheetDetails", ReplyAction="http://tempuri.org/IQuickBooksTimeSheetService/SetQBTimeSheetDetailsResponse")]
        QBTimesheetResponse SetQBTimeSheetDetails(QBTimesheetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickBooksTimeSheetService/SetQBTimeSheetDetails", ReplyAction="http://tempuri.org/IQuickBooksTimeSheetService/SetQBTimeSheetDetailsResponse")]
        System.Threading.Tasks.Task<QBTimesheetResponse> SetQBTimeSheetDetailsAsync(QBTimesheetRequest request);
    }
}
