/*
 * Mutable set of public fields describing one invoice line: text, quantity, rate, amount, class,
 * service, location, two flags and two dates.
 */
using System;

namespace WelsaRoLib.Biz.DataTransferObjects.Mappers
{
    public class InvoiceLineItem
    {

        public string LineDescription;
        public Double qty;
        public double rate;
        public double amount;
        public string className;
        public string serviceName;
        public string location;
        public bool gSTExempt;
        public bool flatrate;
        public DateTime invoiceDate;
        public DateTime ServiceDate;
        public string serviceType;
    }
}
