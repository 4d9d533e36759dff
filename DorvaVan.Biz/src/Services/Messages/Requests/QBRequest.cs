/*
 * Envelope request extending RequestBase that can carry one request per service (export, import,
 * timesheet and invoice), each serialized as its own data member and null unless set.
 */
using System.Runtime.Serialization;
using DorvaVan.Biz.Services.MessageBase;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.QBImportService;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Biz.QBInvoiceService;

namespace DorvaVan.Biz.Services.Messages.Requests
{
    [DataContract]
    public class QBRequest : RequestBase
    {
        [DataMember]
        public QBExportRequest ExportRequest;
        [DataMember]
        public QBImportRequest ImportRequest;
        [DataMember]
        public QBTimesheetRequest TimeSheetRequest;
        [DataMember]
        public QBInvoiceRequest InvoiceRequest;
    }
}
