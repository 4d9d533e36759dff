// The back office's QuickBooks error log (QB_Error.qbfc_error → QBExportManager.InsertQBErrorLog,
// SetQBExportInfo Action "QBErrorLog"): each QBErrorDto becomes a <QBError> row under <QBErrorLog>.
using System.Xml.Linq;
using DorvaVan.Biz.QBExportService;

namespace BackEnd
{
    static class QBErrorLog
    {
        public static void Insert(Store store, QBErrorDto[] errors)
        {
            XElement log = store.Root.Element("QBErrorLog");
            if (log == null)
                store.Root.Add(log = new XElement("QBErrorLog"));
            foreach (QBErrorDto error in errors ?? new QBErrorDto[0])
            {
                var row = new XElement("QBError");
                Store.Put(row, error, "ErrorDate", "Process", "ProcedureCall", "Statuscode", "StatusMsg", "StatusSeverity");
                log.Add(row);
            }
            store.Save();
        }
    }
}
