/*
 * Plain data holders: Invoice gathers client, payor, memo and class settings plus timesheet and
 * line-item lists, both null until assigned; Payor pairs a payor name with ClientPayorQbID.
 */
using System.Collections.Generic;
using WelsaRoLib;
using DorvaVan.Biz.QBInvoiceService;
using WelsaRoLib.Biz;
namespace DorvaVan
{
    public class Invoice
    {
        public bool isPeaseOfMind, canada, useClasses, isTelbeBex;
        public string clientQBID, payorName, memo, caseManager, authNumber, className;
        public IList<tmpQBInvJobDto> timesheets = null;
        public IList<WelsaRoLib.Biz.DataTransferObjects.Mappers.InvoiceLineItem> InvoiceLineItem = null;
    }
    public class Payor
    {
        public string ClientPayorQbID;
        public string PayorName;
    }
}
