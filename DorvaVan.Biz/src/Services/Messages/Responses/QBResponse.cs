/*
 * Envelope reply extending ResponseBase with one slot for each service reply (export, import,
 * timesheet and invoice), so its own Acknowledge and FaultMessage sit beside each inner reply's
 * status.
 */
using DorvaVan.Biz.Services.MessageBase;
using System.Runtime.Serialization;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.QBImportService;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Biz.QBInvoiceService;

namespace DorvaVan.Biz.Services.Messages.Responses
{
    [DataContract]
    public class QBResponse : DorvaVan.Biz.Services.MessageBase.ResponseBase
    {
        [DataMember]
        public QBExportResponse QbExportResponse;
        [DataMember]
        public QBImportResponse QBImportResponse;
        [DataMember]
        public QBTimesheetResponse QBTimeSheetResponse;
        [DataMember]
        public QBInvoiceResponse QBInvoiceResponse;


    }
}
