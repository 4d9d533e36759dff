/*
 * Plain record of one error: its time, the process and call involved, and its status code, message
 * and severity.
 */
using System;

namespace DorvaVan.Biz.DataTransferObjects
{
    public class QBErrorDto
    {
        public DateTime ErrorDate;
        public string Process ;
        public string ProcedureCall;
        public string Statuscode ;
        public string StatusMsg ;
        public string StatusSeverity;
    }
}
