/*
 * Sends invoices to QuickBooks through QBFC and reshapes invoice lists before they are sent.
 * TransferInvoices adds, sends and checks one invoice at a time on a shared request set, and
 * reports each failure to ErrorClient. Clients with no QuickBooks link, and those
 * GetConflictClients reports, are gathered into the returned conflict list. The roll-up and split
 * methods each replace the caller's list through a ref parameter with new Invoice objects. Roll-up
 * regroups every timesheet by payor name. The split methods divide each invoice by service, or by
 * service and caregiver.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.Biz;
using DorvaVan.Biz.Data;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Interop.QBFC13;
using MVCSharp.Core.ViewRelated;
using Utilities = DorvaVan.Common.Utilities;
using Invoice = DorvaVan.Invoice;
using System.Configuration.Provider;
using System.ServiceModel;
using WelsaRoLib.Biz.DataTransferObjects.Mappers;
using DorvaVan.WindowsControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using DorvaVan.Biz.DataTransferObjects.Mappers;
using Task = System.Threading.Tasks.Task;

namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : Form
    {
        /// <summary>
        /// Builds and sends one InvoiceAdd per invoice, counts the ones QuickBooks accepts in
        /// totalInvoiceTransfered, and returns the client IDs that conflicted or were unlinked. The
        /// invoice date, message, printing and emailing flags, roll-up mode and class tracking are
        /// all read from the form's controls.
        /// </summary>
        private ArrayList TransferInvoices
            (IList<Invoice> Invoices,
             ref frmProgress objFrmProgress,
             ICustomerRetList QbCustomerList,
             IMsgSetRequest requestMessageSet,
             QBSessionManager sessionManager, string strARName, ref int totalInvoiceTransfered)
        {

            // Client IDs collected over the whole run; GetConflictClients may replace this list,
            // and each unlinked client is added to it only once.
            ArrayList Conflicts = new ArrayList();
            IInvoiceAdd invoiceAdd;
            IInvoiceLineAdd invoiceLineAdd;
            IResponseList list;
            Hashtable htClient = new Hashtable();
            // Stays false unless the company file has an email address; in preferred-delivery mode
            // no invoice is marked for emailing without it.
            bool canSendMail = false;
            // Reset because the counter is passed by ref and only counts invoices sent in this
            // call.
            totalInvoiceTransfered = 0;
            if (uChkPreferredDelivery.Checked)
            {
                try
                {
                    // Replaces the caller's request set with a new one; the InvoiceAdd requests
                    // below are built on this same set.
                    requestMessageSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
                    if (requestMessageSet != null)
                    {
                        requestMessageSet.AppendCompanyQueryRq();
                        requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                        list = sessionManager.DoRequests(requestMessageSet).ResponseList;
                        // Cleared so the company query is not sent again along with the first
                        // invoice.
                        requestMessageSet.ClearRequests();
                        // Only one request was sent, so the first response holds the company
                        // record.
                        ICompanyRet companyRet = (ICompanyRet)list.GetAt(0).Detail;
                        if (!(companyRet.Email == null || string.IsNullOrEmpty(companyRet.Email.GetValue().ToString())))
                        {
                            canSendMail = true;
                        }
                    }
                }
                catch (Exception err)
                {
                    Utilities.writeLog(err.ToString());
                    Utilities.writeException(err, Tokens.AgencyID, Tokens.UserName);
                }

            }
            foreach (Invoice currInvoice in Invoices)
            {
                // Set to 1 once the invoice-level ClassRef has been filled, so only the first line
                // with a usable class name sets the header class.
                int k = 0;
                objFrmProgress.Text = "Transferring Invoices for " + currInvoice.payorName;
                // The request set is shared across invoices; each pass appends one InvoiceAdd and
                // sends it, then the set is cleared after a send. A skipped invoice's pending
                // InvoiceAdd is cleared in the unlinked branch below, so it is never sent with the
                // next one.
                invoiceAdd = requestMessageSet.AppendInvoiceAddRq();
                if (currInvoice.timesheets != null && currInvoice.timesheets.Count != 0)
                {
                    // htClient holds only the current invoice's first client under key 0, for
                    // GetConflictClients to read. It is cleared at the end of each pass, and
                    // without that clear the next Add with key 0 would throw.
                    htClient.Add(0, currInvoice.timesheets[0].ClientID);
                }
                // In roll-up mode the customer is found from the payor name, because rolled-up
                // invoices carry only a payor name; otherwise it is found by the client's
                // QuickBooks ID.
                if (uchkRollUp.Checked)
                {
                    invoiceAdd.CustomerRef.FullName.SetValue(this.GetCustomerFromFullName(currInvoice.payorName));
                }
                else
                {
                    invoiceAdd.CustomerRef.FullName.SetValue(this.GetQbfcCustomerName(QbCustomerList, currInvoice.clientQBID));
                }
                // An invoice with no QuickBooks ID is only sent in roll-up mode; otherwise it goes
                // to the unlinked branch at the end.
                if (!String.IsNullOrEmpty(currInvoice.clientQBID) || uchkRollUp.Checked)
                {
                    invoiceAdd.TxnDate.SetValue(udtDateInvoice.DateTime);
                    // The AR account is set only when one was passed in; otherwise QuickBooks
                    // chooses the account.
                    if (!string.IsNullOrEmpty(strARName))
                    {
                        invoiceAdd.ARAccountRef.FullName.SetValue(strARName);
                    }
                    if (ucboMessage.Text.Trim().Length != 0 && !string.IsNullOrEmpty(ucboMessage.Text.Trim()))
                    {
                        invoiceAdd.CustomerMsgRef.FullName.SetValue(ucboMessage.Text);
                    }
                    foreach (WelsaRoLib.Biz.DataTransferObjects.Mappers.InvoiceLineItem line in
                        currInvoice.InvoiceLineItem)
                    {
                        // The progress bar moves one step per line item, not per invoice.
                        objFrmProgress.pgbStatus.PerformStep();
                        invoiceLineAdd = invoiceAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
                        invoiceLineAdd.ItemRef.FullName.SetValue(line.serviceName.ToString());
                        invoiceLineAdd.Desc.SetValue(line.LineDescription);
                        try
                        {
                            // Rounded to two places, midpoints away from zero, so 1.125 becomes
                            // 1.13. A failure here is logged, and the line is still sent without a
                            // quantity.
                            invoiceLineAdd.Quantity.SetValue(Math.Round(line.qty, 2, MidpointRounding.AwayFromZero));
                        }
                        catch (Exception ex)
                        {
                            Utilities.writeLog(ex.ToString() + "   Issue in setting quantity " + line.qty);
                            Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                        }
                        // Any option other than Simple sends a service date, but only when the
                        // invoice's first timesheet has a date. Simple sends the amount instead,
                        // and only when it is positive.
                        if (GetInvXferOption() != InvDescrXfer.Simple)
                        {
                            if (currInvoice.timesheets[0].TsDate.HasValue)
                                invoiceLineAdd.ServiceDate.SetValue(line.ServiceDate);
                        }
                        else if (line.amount > 0)
                        {
                            line.amount = System.Math.Round(line.amount, 2, MidpointRounding.AwayFromZero);
                            invoiceLineAdd.Amount.SetValue(line.amount);
                        }
                        // The rate stays 0 under ZeroPrice, so only the amount sets the price of
                        // the line.
                        double svcRate = 0;
                        if (GetInvXferOption() == InvDescrXfer.ZeroPrice)
                        {
                            line.amount = System.Math.Round(line.amount, 2, MidpointRounding.AwayFromZero);
                            invoiceLineAdd.Amount.SetValue(line.amount);
                        }
                        else
                        {
                            svcRate = line.rate;
                        }
                        if (svcRate > 0)
                        {
                            // Billing-rate transfer and four-unit billing keep five decimals;
                            // other modes keep three, so 12.34567 is sent as 12.346.
                            if (GetInvXferOption() == InvDescrXfer.BillingRate || uchkFourUnit.Checked)
                            {
                                invoiceLineAdd.ORRatePriceLevel.Rate.SetValue(System.Math.Round(svcRate, 5, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                invoiceLineAdd.ORRatePriceLevel.Rate.SetValue(System.Math.Round(svcRate, 3, MidpointRounding.AwayFromZero));
                            }
                        }
                        else
                        {

                            // A zero rate is sent only for invoices flagged isPeaseOfMind; other
                            // invoices leave the rate unset.
                            if (currInvoice.isPeaseOfMind)
                            {
                                invoiceLineAdd.ORRatePriceLevel.Rate.SetValue(System.Math.Round(svcRate, 3, MidpointRounding.AwayFromZero));
                            }
                        }
                        string className = string.Empty;
                        // The selected class-tracking row picks the class source: listID "0" takes
                        // the line's class, "1" takes its location, and any other row uses the
                        // row's own full name for every line.
                        if (ucboClassTracking.SelectedRow != null)
                        {
                            if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                            {
                                className = line.className;
                            }
                            else if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                            {
                                className = line.location;
                            }
                            else
                            {
                                className = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString();
                            }
                            if (k == 0)
                            {
                                // The header class is set only when the invoice uses classes and
                                // the name is not empty.
                                if ((currInvoice.useClasses == true) && !string.IsNullOrEmpty(className))
                                {
                                    invoiceAdd.ClassRef.FullName.SetValue(className);
                                    k = 1;
                                }
                            }
                        }
                        // The line class is set for every line of an invoice that uses classes,
                        // even when the invoice header has no class.
                        if (currInvoice.useClasses == true && className != null)
                        {
                            invoiceLineAdd.ClassRef.FullName.SetValue(className.ToString());
                        }

                        if (currInvoice.canada == true)
                        {
                            // A Canadian line is tax-exempt ("E") if it is marked GST-exempt, or
                            // if it is an expense and Exclude HST is checked.
                            if ((line.gSTExempt || (!string.IsNullOrEmpty(line.serviceType) && line.serviceType.ToLower() == "expense"
                                && uchkExcludeHst.Checked == true)))
                            {
                                invoiceLineAdd.SalesTaxCodeRef.FullName.SetValue("E");
                            }
                            else
                            {
                                try
                                {
                                    // The company's Canada tax code is used in upper case; if it
                                    // is blank, or reading it throws, the code falls back to "H".
                                    if (!(CompanyConfig.CanadaTaxCode == null || CompanyConfig.CanadaTaxCode.Trim() == ""))
                                    {
                                        invoiceLineAdd.SalesTaxCodeRef.FullName.SetValue(CompanyConfig.CanadaTaxCode.ToUpper());
                                    }
                                    else
                                    {
                                        invoiceLineAdd.SalesTaxCodeRef.FullName.SetValue("H");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    invoiceLineAdd.SalesTaxCodeRef.FullName.SetValue("H");
                                    Utilities.writeLog(ex.ToString() + "   Live service is not updated");
                                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                                }
                            }
                        }
                    }
                    // Preferred-delivery mode follows each customer's own setting. If the customer
                    // is not found or has no preferred method, both flags are left unset.
                    if (uChkPreferredDelivery.Checked)
                    {
                        ICustomerRet currentCustomer = GetCurrentCustomer(QbCustomerList, currInvoice.clientQBID);
                        if (currentCustomer != null && currentCustomer.PreferredDeliveryMethod != null)
                        {
                            string Prefferdmethod = currentCustomer.PreferredDeliveryMethod.GetAsString();
                            // Email is chosen only if the customer's method is email, the customer
                            // has an address, and the company has an email address too.
                            if (!string.IsNullOrEmpty(Prefferdmethod) && Prefferdmethod.ToLower() == "email" && currentCustomer.Email != null && !string.IsNullOrEmpty(currentCustomer.Email.GetValue()) && canSendMail)
                            {
                                invoiceAdd.IsToBeEmailed.SetValue(true);
                                invoiceAdd.IsToBePrinted.SetValue(false);
                            }
                            else if (!string.IsNullOrEmpty(Prefferdmethod) && Prefferdmethod.ToLower() == "mail")
                            {
                                invoiceAdd.IsToBePrinted.SetValue(true);
                                invoiceAdd.IsToBeEmailed.SetValue(false);
                            }
                            else
                            {
                                invoiceAdd.IsToBePrinted.SetValue(false);
                                invoiceAdd.IsToBeEmailed.SetValue(false);
                            }
                        }
                    }
                    else
                    {
                        // Without preferred delivery, the Print checkbox is applied as it is.
                        // Email is set only when its checkbox is ticked and GetQbfcCustomerEmail
                        // returns true for this customer.
                        invoiceAdd.IsToBePrinted.SetValue(uChkToBePrinted.Checked);
                        if (uChkToBeEmailed.Checked == true && GetQbfcCustomerEmail(QbCustomerList, currInvoice.clientQBID))
                        {
                            invoiceAdd.IsToBeEmailed.SetValue(true);
                        }
                        else
                        {
                            invoiceAdd.IsToBeEmailed.SetValue(false);
                        }
                    }
                    invoiceAdd.Memo.SetValue(currInvoice.memo);

                    try
                    {
                        // The set holds only this invoice's InvoiceAdd, so its result is the first
                        // response in the list.
                        list = sessionManager.DoRequests(requestMessageSet).ResponseList;
                        IResponse response = null;
                        response = list.GetAt(0);
                        // A non-zero status puts the first timesheet's client into ErrorClient
                        // with the code, severity and message. For status 3140 the double quotes
                        // are removed from the message.
                        if (response.StatusCode != 0)
                        {
                            ErrorClient.Add(
                                new TmpQbTsAuditClientDto
                                {
                                    ClientID = currInvoice.timesheets[0].ClientID,
                                    Description = "Status: Code = " + response.StatusCode.ToString() + System.Environment.NewLine
                            + ",Severity = " + response.StatusSeverity.ToString() + System.Environment.NewLine
                            + ", Message = " + (response.StatusCode == 3140 ? response.StatusMessage.Replace("\"","").ToString() :response.StatusMessage.ToString()) + System.Environment.NewLine
                                });
                        }
                        else
                        {
                            totalInvoiceTransfered = totalInvoiceTransfered + 1;
                        }
                        // Cleared after each send so the next invoice starts from an empty set and
                        // this one is not sent twice.
                        requestMessageSet.ClearRequests();
                        requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                        // GetConflictClients reads the response and the single client in htClient,
                        // and returns the conflict list to use from now on.
                        Conflicts = GetConflictClients(requestMessageSet, list, htClient, Conflicts);
                    }
                    catch (Exception ex)
                    {
                        // A send failure is shown to the user and logged; clearing the set keeps
                        // the failed request out of the next send.
                        Utilities.ShowInfo(ex.Message);
                        Utilities.writeLog(ex.ToString());
                        Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                        requestMessageSet.ClearRequests();
                        requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                    }
                }
                else
                {
                    requestMessageSet.ClearRequests();
                    requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                    // An unlinked client is recorded once, in both the conflict list and
                    // ErrorClient, no matter how many of its invoices are skipped.
                    if (currInvoice.timesheets != null && currInvoice.timesheets.Count != 0 && Conflicts != null)
                    {
                        if (!Conflicts.Contains(currInvoice.timesheets[0].ClientID))
                        {
                            Conflicts.Add(currInvoice.timesheets[0].ClientID);
                            ErrorClient.Add(new TmpQbTsAuditClientDto { ClientID = currInvoice.timesheets[0].ClientID, Description = "Client is not linked with Quick Books" });
                        }
                    }
                }
                htClient.Clear();
            }
            // Conflicts can hold clients found by GetConflictClients as well as clients with no
            // QuickBooks link.
            return Conflicts;
        }
        #region Rollups


        /// <summary>
        /// Used when "Roll-Up Invoices" is checked.
        /// Roll up all services for each payor
        /// </summary>
        private void RollUpCheck(ref IList<Invoice> Invoices, ICustomerRetList QbCustomerList)
        {
            // The new payor-level invoices; when the method ends, Invoices is replaced by this
            // list.
            IList<Invoice> rollUpGroup = new List<Invoice>();
            IList<tmpQBInvJobDto> items = new List<tmpQBInvJobDto>();


            // The flags come from the last invoice in the list and are copied to every roll-up
            // invoice.
            bool useClasses = false;
            bool isPeaceOfMind = false;
            bool IsCanada = false;

            List<string> payors = new List<string>();
            foreach (var _invoice in Invoices)
            {

                useClasses = _invoice.useClasses;
                isPeaceOfMind = _invoice.isPeaseOfMind;
                IsCanada = _invoice.canada;
                foreach (var timesheet in _invoice.timesheets)
                {
                    // Changes the timesheets in place: an empty payor QuickBooks ID is filled from
                    // the client's own ID.
                    if (timesheet.ClientPayorQBID == null || timesheet.ClientPayorQBID == string.Empty)
                        timesheet.ClientPayorQBID = timesheet.ClientQuickBookID;
                    // When a timesheet has no QuickBooks full name, the payor key becomes the
                    // client's last name, a space, then the first name.
                    if (string.IsNullOrEmpty(timesheet.qbFullname))
                        timesheet.qbFullname = timesheet.ClientLastName + ' ' + timesheet.ClientFirstName;
                    payors.Add(timesheet.qbFullname);

                    items.Add(timesheet);
                }
            }
            // One invoice per distinct payor name. If three timesheets name payors A, B and A, the
            // result is two invoices, A with two timesheets and B with one.
            foreach (var payor in payors.Distinct())
            {
                Invoice temp_inv = new Invoice();
                temp_inv.useClasses = useClasses;
                temp_inv.isPeaseOfMind = isPeaceOfMind;
                temp_inv.canada = IsCanada;
                // Only the payor name, flags and timesheets are set; TransferInvoices finds the
                // customer from the payor name when roll-up is checked.
                temp_inv.payorName = payor;
                temp_inv.timesheets = items.Where(a => a.qbFullname == payor).ToList();
                rollUpGroup.Add(temp_inv);
            }
            Invoices = rollUpGroup;
        }

        /// <summary>
        /// Replaces each invoice with one invoice per distinct timesheet Description, copying its
        /// client, case manager, authorization, class and payor fields.
        /// </summary>
        private void SplitByService(ref IList<Invoice> Invoices, ICustomerRetList QbCustomerList)
        {
            List<string> Service = new List<string>();
            IList<Invoice> SplitInvoices = new List<Invoice>();
            bool splitByClassTracking = false;
            bool isPeaceOfMind = false;
            bool IsCanada = false;
            foreach (Invoice inv in Invoices)
            {
                splitByClassTracking = inv.useClasses;
                isPeaceOfMind = inv.isPeaseOfMind;
                IsCanada = inv.canada;
                // Taking the distinct descriptions in order keeps the split invoices in the order
                // each service first appears.
                Service = inv.timesheets.Select(obj => obj.Description).Distinct().ToList();
                Invoice inv2 = inv;
                for (int i = 0; i < Service.Count; i++)
                {
                    Invoice temp_inv = new Invoice();
                    temp_inv.clientQBID = inv2.clientQBID;
                    temp_inv.caseManager = inv2.caseManager;
                    temp_inv.canada = IsCanada;
                    temp_inv.authNumber = inv2.authNumber;
                    // An invoice with timesheet descriptions A, A, B becomes two invoices, one
                    // with two A timesheets and one with the B timesheet.
                    temp_inv.timesheets = inv2.timesheets.Where(a => a.Description == Service[i]).ToList();
                    temp_inv.className = inv2.className;
                    temp_inv.useClasses = splitByClassTracking;
                    temp_inv.isPeaseOfMind = isPeaceOfMind;
                    temp_inv.canada = IsCanada;
                    temp_inv.payorName = inv2.payorName;
                    SplitInvoices.Add(temp_inv);
                }
            }
            Invoices = SplitInvoices;
        }

        /// <summary>
        /// Like SplitByService, but each new invoice holds timesheets with the same Description and
        /// the same Employee.
        /// </summary>
        private void SplitByServiceAndCaregiver(ref IList<Invoice> Invoices, ICustomerRetList QbCustomerList)
        {
            IList<tmpQBInvJobDto> ServiceandCaregiver = new List<tmpQBInvJobDto>();
            IList<Invoice> SplitInvoices = new List<Invoice>();
            bool splitByClassTracking = false;
            bool isPeaceOfMind = false;
            bool IsCanada = false;
            foreach (Invoice inv in Invoices)
            {
                splitByClassTracking = inv.useClasses;
                isPeaceOfMind = inv.isPeaseOfMind;
                IsCanada = inv.canada;
                // Grouping on the pair and keeping each group's first timesheet gives one sample
                // timesheet per service and caregiver pair; it is used only as the key to filter
                // by.
                ServiceandCaregiver = inv.timesheets.GroupBy(obj => new { obj.Description, obj.Employee }).Select(x => x.FirstOrDefault()).ToList();
                Invoice inv2 = inv;
                for (int i = 0; i < ServiceandCaregiver.Count; i++)
                {
                    Invoice temp_inv = new Invoice();
                    temp_inv.clientQBID = inv2.clientQBID;
                    temp_inv.caseManager = inv2.caseManager;
                    temp_inv.canada = IsCanada;
                    temp_inv.authNumber = inv2.authNumber;
                    // Timesheets (A, E1), (A, E2) and (A, E1) make two invoices: one with the two
                    // A/E1 timesheets and one with the A/E2 timesheet.
                    temp_inv.timesheets = inv2.timesheets.Where(a => a.Description == ServiceandCaregiver[i].Description && a.Employee == ServiceandCaregiver[i].Employee).ToList();
                    temp_inv.className = inv2.className;
                    temp_inv.useClasses = splitByClassTracking;
                    temp_inv.isPeaseOfMind = isPeaceOfMind;
                    temp_inv.canada = IsCanada;
                    temp_inv.payorName = inv2.payorName;
                    SplitInvoices.Add(temp_inv);
                }
            }
            // The caller's list is replaced; an invoice with no timesheets adds no invoices to it.
            Invoices = SplitInvoices;
        }
        #endregion
    }
}
