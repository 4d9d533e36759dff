/*
 * Holds the client, caregiver, payroll item and service item names of one failed transfer, plus
 * the exception text.
 */
namespace DorvaVan.Biz.DataTransferObjects
{
    public class QbTsheetXferError
    {
        public string ClientName{get;set;}
        public string caregivername { get; set; }
        public string PayrollItem { get; set; }
        public string serviceItem { get; set; }
        public string QbException { get; set; }
    }
}
