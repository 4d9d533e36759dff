/*
 * Transfers the billing data chosen on this form into QuickBooks as invoices over an open QBFC
 * session. XFerInvoicesToQbooks first queries QuickBooks customers and items. It then loads the
 * timesheet data for the selected date range, clients, services and payor, and groups the rows
 * into one Invoice per payor or client QuickBooks ID. BuildInvoice then regroups that batch
 * according to the form's checkboxes, adds descriptions and transfers it, returning client IDs
 * that must not be marked billed. Afterwards the remaining selected clients' timesheets can be
 * marked billed, unlinked clients are shown in an audit report, and the session is ended.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Interop.QBFC13;
using DorvaVan.Biz;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Biz.Mangers;
using DorvaVan.Common;
using DorvaVan.Common.Configurations;
using DorvaVan.WindowsControls;

namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : Form
    {
        #region Create Invoices - Can Canada Form

        #region bifrost

        /// <summary>
        /// Expects a session manager with an open QuickBooks session, which this method ends at its
        /// close; strARName is passed through to BuildInvoice unchanged.
        /// </summary>
        public void XFerInvoicesToQbooks(QBSessionManager sessionManager, string strARName)
        {
            Utilities.writeLog("In XFerInvoicesToQbooks() sessionManager=" + (sessionManager == null ? "null" : "not null"));
            ArrayList clientQuickBookIdArrayList = new ArrayList();

            // Wraps both dates in parentheses, giving a string shaped like "(from-thru)" in the
            // agency date format, which BuildInvoice uses when describing invoices.
            string strDateRange = @"(" + udtDateFrom.DateTime.ToString(Tokens.AgencyDateFormat) + @"-" +
                                  udtDateThru.DateTime.ToString(Tokens.AgencyDateFormat) + @")";

            // nTransferedShifts and nUpdatedAsBilled are filled by reference from
            // UpdateTimesheetAsBilled and combined only in the final message.
            int nTransferedShifts = 0; // for QBOE
            int nUpdatedAsBilled = 0; // for QB
            string strResult = "";

            int totalSelectedInvoices = 0;
            int totalInvoiceTransfered = 0;
            
            IList<vw_rptBillingDetailDto> flatrates = null;
            IList<QBInvoiceSummaryDto> summaryWithNames = null;
            IList<QBInvoiceWithOutSummaryDto> summaryWithoutNames = null;

            IList<tmpQBInvJobDto> allDataTransferObject = null;

            int dtPayorId = 0;

            List<Int32> ClientIDs = new List<Int32>();
            List<string> Services = new List<string>();
            // ClientIDs holds the selected client IDs; the code later removes clients from it that
            // must not be marked billed, so it doubles as the list for the billing update.
            ClientIDs = SelectionHelper<Int32>.GetSelectedValues(ref ugClients, "ClientId", ClientIDs);
            Services = SelectionHelper<string>.GetSelectedValues(ref ulvSpecificServices, "Services", Services);


            var invoicedBy = GetInvXferOption();
            dtPayorId = int.Parse(ucboPayor.SelectedRow.Cells["PayorId"].Value.ToString());
            bool bIsCanada = (QbLocal == Localizations.CAN);
            // Defaults to false when there is no company configuration; the value is passed to
            // BuildInvoice as its remove-time flag.
            bool? IsHidetime = false;
            if (CompanyConfig != null) IsHidetime = CompanyConfig.QbFlatRateHideTime;

            // The progress window stays visible until one of the Hide calls on the early returns
            // or at the end.
            objFrmProgress.Visible = true;
            objFrmProgress.pgbStatus.Visible = true;
            objFrmProgress.pgbStatus.Value = 0;
            objFrmProgress.pgbStatus.IncrementValue(1);

            // Without a request set nothing can be sent to QuickBooks, so the method returns
            // before doing any work.
            IMsgSetRequest requestMessageSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (requestMessageSet == null)
            {
                return;
            }

            // roeContinue makes QuickBooks process the remaining requests in a set even if one
            // fails, instead of stopping at the first error.
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            requestMessageSet.AppendCustomerQueryRq();

            IResponseList response = sessionManager.DoRequests(requestMessageSet).ResponseList;
            QuickBooksBase.LoggingQBFCError(response, "Query All Customers", "frmQbCreateInvoices.XFerInvoicesToQuickBooks", DateTime.Now);

            // Each query is sent alone in the set, so index 0 of the response list is always that
            // query's result.
            ICustomerRetList oCustomerList = (ICustomerRetList) response.GetAt(0).Detail;
            // The other-charge item query is only sent when the configuration does not mark the
            // company as QBOE; a null setting counts as not QBOE.
            if (!(CompanyConfig.IsQBOE ?? false))
            {
                requestMessageSet.ClearRequests();
                requestMessageSet.AppendItemOtherChargeQueryRq();

                response = sessionManager.DoRequests(requestMessageSet).ResponseList;
                QuickBooksBase.LoggingQBFCError(response, "Query All Other Charges", "frmQbCreateInvoices.InvoiceAuditClients", DateTime.Now);

                IItemOtherChargeRetList oOtherCharges = (IItemOtherChargeRetList) response.GetAt(0).Detail;
            }

            requestMessageSet.ClearRequests();
            requestMessageSet.AppendItemServiceQueryRq();

            response = sessionManager.DoRequests(requestMessageSet).ResponseList;
            QuickBooksBase.LoggingQBFCError(response, "Query All Services", "frmQbCreateInvoices.InvoiceAuditClients", DateTime.Now);

            IItemServiceRetList oServices = (IItemServiceRetList) response.GetAt(0).Detail;
            requestMessageSet.ClearRequests();

            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
            var isTelbeBex = false;

            // The TelbeBex flag is set only when the customization is enabled and the license key
            // equals a fixed key. It is passed both to the data query and to every Invoice.
            if (AppConfiguration.GetTelbeBexCustomization())
            {
                if (LicenseKey == "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX-X")
                {
                    isTelbeBex = true;
                }
            }

            // A failure while reading shifts is logged and reported to the user, and the method
            // stops there.
            try
            {
                // Fills the three lists by reference in one call; which of them hold rows depends
                // on invoicedBy and the other filters.
                QBInvoiceManager.GetInvoicesToXfer(Tokens.AccessToken, chkQBUnBilled.Checked, uchkRecd.Checked,
                        udtDateFrom.DateTime, udtDateThru.DateTime, ClientIDs, Services, invoicedBy, isTelbeBex, isQBOE,
                        dtPayorId, ref flatrates, ref summaryWithNames, ref summaryWithoutNames);
            }
            catch (Exception ex)
            {
                Utilities.writeLog("Error while Getting Timesheets from Generations");
                Utilities.writeLog(ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                objFrmProgress.Hide();
                Utilities.ShowError(ex.Message);
                return;
            }

            // With the summaryWithoutNames option the flatrates list is converted; every other
            // option starts from the summaryWithoutNames list, and nrmlservices replaces it
            // further down.
            if (GetInvXferOption() == InvDescrXfer.summaryWithoutNames)
            {
                Utilities.writeLog("frmQbCreateInvoices.XFerInvoicesToQbooks.summaryWithoutNames");
                allDataTransferObject = ToDataTransferObjects(flatrates);
            }
            else
            {
                allDataTransferObject = ToDataTransferObjects(summaryWithoutNames);
            }

            // Caregiver last names are abbreviated only for options other than flatrates,
            // summaryWithoutNames and nrmlservices, and only when the checkbox is ticked.
            // Placeholder rows named "Available Shift" keep their text.
            if (GetInvXferOption() != InvDescrXfer.flatrates &&
                GetInvXferOption() != InvDescrXfer.summaryWithoutNames && GetInvXferOption() != InvDescrXfer.nrmlservices
                && uChkAbbreviateCaregiverLastName.Checked)
            {
                UpdateCollection.Update(
                    allDataTransferObject.Where(c => (c.Employee != "Available Shift")),
                    c =>
                    {
                        c.Employee = AbbreviateName(c.Employee);
                    });

            }

            // The nrmlservices option uses the list with names, and it stops with a message when
            // that list is null or empty.
            if (GetInvXferOption() == InvDescrXfer.nrmlservices)
            {
                allDataTransferObject = ToDataTransferObjects(summaryWithNames);
                if (summaryWithNames==null || summaryWithNames.Count == 0 )
                {
                    objFrmProgress.Hide();
                    Utilities.ShowInfo("Nothing to process, Make sure you created timesheets for this period.!", "Nothing to Process");
                    return;
                }   
                objFrmProgress.pgbStatus.Maximum =allDataTransferObject.Count;

            }
            // An empty row set ends the method here with a "Nothing to process" message, so later
            // steps can assume at least one row.
            if (allDataTransferObject !=null && allDataTransferObject.Count >0)
            {
                // Service item descriptions are loaded from QuickBooks only for the two
                // service-date options.
                if (GetInvXferOption() == InvDescrXfer.servicedate || GetInvXferOption() == InvDescrXfer.servicedateeployee)
                {
                    Utilities.writeLog("frmQbCreateInvoices.XFerInvoicesToQbooks.PopulateServiceItems");
                    PopulateServiceItemDescArray(sessionManager);
                }


                objFrmProgress.pgbStatus.Maximum = allDataTransferObject.Count;
            }
            else
            {
                objFrmProgress.Hide();
                Utilities.ShowInfo("Nothing to process!", "No data");
                return;
            }

            // A row without a payor QuickBooks ID falls back to the client's own QuickBooks ID, so
            // a client billed directly is grouped under its own ID.
            UpdateCollection.Update(
                allDataTransferObject.Where(a => (a.ClientPayorQBID==null)),
                a =>
                {
                    a.ClientPayorQBID = a.ClientQuickBookID;
                }
                );

            // Receives the row list by reference and uses the session, so it runs after the payor
            // fallback and before the grouping below.
            CreateCustomerFullnameByQBClientPayorID(ref allDataTransferObject, sessionManager);


            IList<Invoice> batch = new List<Invoice>();
            List<string> clientsPayorQuickBookIdList = new List<string>();
            List<Int32?> clientsIDList = new List<Int32?>();

            // Each distinct non-empty payor ID becomes one invoice; for example, rows with payor
            // IDs A, A and B give two invoices.
            List<string> clients = 
                  (from a in allDataTransferObject
                  where a.ClientPayorQBID!=null && a.ClientPayorQBID != string.Empty
                   select a.ClientPayorQBID).Distinct().ToList();

            // Rows with no payor ID but a client QuickBooks ID are grouped by that client ID in
            // the second loop.
            clientsPayorQuickBookIdList =
                  (from a in allDataTransferObject
                   where (a.ClientPayorQBID == null || a.ClientPayorQBID == string.Empty) && a.ClientQuickBookID != null
                   select a.ClientQuickBookID).Distinct().ToList();

            // Rows with neither ID cannot be invoiced; their client IDs are collected to be
            // reported as not linked after the transfer.
            clientsIDList =
                  (from a in allDataTransferObject
                   where (a.ClientPayorQBID == null || a.ClientPayorQBID == string.Empty) 
                   && (a.ClientQuickBookID == null || a.ClientQuickBookID == string.Empty)
                   select a.ClientID).Distinct().ToList();

            foreach (var client in clients)
            {
                var invoice = new Invoice();
                invoice.clientQBID = client;
                invoice.isTelbeBex = isTelbeBex;
                // An invoice takes every row whose payor ID equals this client key.
                invoice.timesheets =
                    allDataTransferObject.Where(
                        a => (a.ClientPayorQBID != null || a.ClientPayorQBID != string.Empty) && a.ClientPayorQBID == client)
                        .ToList();
                invoice.canada = bIsCanada;
                invoice.useClasses = bUseClasses;
                // The class name comes from the class-tracking combo only when a row is selected
                // there; otherwise it is left unset.
                if (ucboClassTracking.SelectedRow != null)
                {
                    invoice.className = (ucboClassTracking.SelectedRow.Cells["fullname"].Value).ToString();
                }
                batch.Add(invoice);
            }

            // Builds invoices for rows with no payor ID in the same way as the loop above,
            // matching on ClientQuickBookID instead.
            foreach (var client in clientsPayorQuickBookIdList)
            {
                var invoice = new Invoice();
                invoice.clientQBID = client;
                invoice.isTelbeBex = isTelbeBex;
                invoice.timesheets =
                    allDataTransferObject.Where(
                        a => (a.ClientPayorQBID == null || a.ClientPayorQBID == string.Empty) && a.ClientQuickBookID == client)
                        .ToList();
                invoice.canada = bIsCanada;
                invoice.useClasses = bUseClasses;
                if (ucboClassTracking.SelectedRow != null)
                {
                    invoice.className = (ucboClassTracking.SelectedRow.Cells["fullname"].Value).ToString();
                }

                batch.Add(invoice);
            }
            objFrmProgress.Text = "Transferring batch, please wait...";
            // Counted before BuildInvoice, so the "selected" figure is the per-client batch size
            // before any roll-up or split done there.
            totalSelectedInvoices = batch != null ? batch.Count() : 0;



            // The returned list holds client IDs that are taken out of the mark-as-billed update
            // below; totalInvoiceTransfered is set by reference for the final message.
            clientQuickBookIdArrayList = BuildInvoice(ref batch, ref objFrmProgress, oCustomerList, requestMessageSet, IsHidetime, strDateRange, sessionManager, strARName, ref totalInvoiceTransfered);
            if (clientsIDList != null && clientsIDList.Count()>0)
            {
                foreach (var item in clientsIDList)
                {
                    int itemValue = item.Value;

                    // Each unlinked client is added to the returned list, which keeps it out of
                    // the billing update, and is queued once for the audit report.
                    if (clientQuickBookIdArrayList != null && !clientQuickBookIdArrayList.Contains(itemValue))
                    {
                        clientQuickBookIdArrayList.Add(itemValue);
                        ErrorClient.Add(new TmpQbTsAuditClientDto { ClientID = itemValue, Description = "Client is not linked with Quick Books" });
                    }


                }
            }
            // Removes every returned client ID from the selection, so only the remaining clients
            // can have their timesheets marked billed. A failure here is logged and the transfer
            // carries on.
            if (ClientIDs != null && ClientIDs.Count > 0 && clientQuickBookIdArrayList != null && clientQuickBookIdArrayList.Count > 0)
            {
                try
                {
                    foreach (int k in clientQuickBookIdArrayList)
                    {
                        if (ClientIDs.Contains(k))
                        {
                            ClientIDs.Remove(k);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Utilities.writeLog("Error in frmQbCreateInvoices.cs ( Check clientIDs to update)");
                    Utilities.writeLog(ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                }
            }
            try
            {
                if (chkTransferTSBilled.Checked)
                {
                    // The billing update runs only when the checkbox is ticked and at least one
                    // selected client is left. It therefore never runs when no clients were
                    // selected or when all of them were excluded.
                    if (ClientIDs != null && ClientIDs.Count > 0)
                    {
                        QBInvoiceManager.UpdateTimesheetAsBilled(Tokens.AccessToken,
                        chkQBUnBilled.Checked, uchkRecd.Checked, udtDateFrom.DateTime, udtDateThru.DateTime, ClientIDs, Services, isQBOE,
                        invoicedBy, dtPayorId, ref nTransferedShifts, ref nUpdatedAsBilled, chkTransferTSBilled.Checked);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error while updating time sheet");
                Utilities.writeLog(ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
            // ErrorClient is shared form state; it is cleared after the report so a later transfer
            // does not show these clients again.
            if (ErrorClient != null && ErrorClient.Count > 0)
            {
                AuditReportSource rStatus = null;


                rStatus = QBInvoiceManager.GetAuditReports(Tokens.AccessToken, null, ErrorClient, null, null, null, null, null, null, false, "", true);



                if (rStatus != null)
                {
                    QuickBooksBase.ShowReport(rStatus.AuditReportArray);
                }
                ErrorClient.Clear();


            }
            // Negative counts from the billing update are shown as zero.
            if (nTransferedShifts < 0) nTransferedShifts = 0;
            if (nUpdatedAsBilled < 0) nUpdatedAsBilled = 0;

            //based on what Run client package mode then display 
            if (isQBOE)
                strResult = @"Process completed. " + nTransferedShifts + @" shifts marked as billed.";
            else
            {
                // For example, 3 of 4 invoices transferred with counts of 5 and 7 gives
                // "Successfully transferred 3/4 invoices and 12 timesheets marked as billed".
                int nUnknownTimesheetsTransfered = nTransferedShifts + nUpdatedAsBilled;
                strResult = string.Format("Successfully transferred {0}/{1} invoices and {2} timesheets marked as billed",
                    totalInvoiceTransfered, totalSelectedInvoices, nUnknownTimesheetsTransfered);
            }

            objFrmProgress.Hide();
            Utilities.ShowInfo(strResult, "Transfer Complete");

            // The session is ended only on this path; the early returns above leave it to the
            // caller.
            QuickBooksBase.EndQBSession(sessionManager);
        }





        #endregion
        
        #region BuildInvoice
       
        
        /// <summary>
        /// Works on the batch through a reference parameter, so the regrouping steps can replace
        /// the list before it is described and transferred.
        /// </summary>
        private ArrayList BuildInvoice(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress,
            ICustomerRetList QbCustomerList,
            IMsgSetRequest requestMessageSet, bool? bRemoveTime, string strDateRange, QBSessionManager sessionManager,
            string strARName, ref int totalInvoiceTransfered)
        {
            Utilities.writeLog("In BuildInvoice()");

            ArrayList clientQuickBookIdArrayList = new ArrayList();

            // The roll-up and the two split options are checked independently, so more than one
            // can apply, always in the order roll-up, by service, then by service and caregiver.
            if (uchkRollUp.Checked)
            {
                RollUpCheck(ref Invoices, QbCustomerList);
            }
            if (uChkInvoiceByService.Checked)
            {
                SplitByService(ref Invoices, QbCustomerList);
            }
            if (uChkInvoiceByServiceandcaregiver.Checked)
            {
                SplitByServiceAndCaregiver(ref Invoices, QbCustomerList);
            }

            // Runs after the regrouping steps, so descriptions are built for the invoices they
            // produce, using the date range and the remove-time flag.
            AddInvoiceDescription(ref Invoices, ref objFrmProgress, bRemoveTime, strDateRange);

            // Sends the final batch to QuickBooks, counts transferred invoices through
            // totalInvoiceTransfered and returns the client IDs that the caller excludes from
            // billing.
            clientQuickBookIdArrayList = TransferInvoices(Invoices, ref objFrmProgress,
                QbCustomerList,
                 requestMessageSet, sessionManager, strARName, ref totalInvoiceTransfered);
            Utilities.writeLog("Exit BuildInvoice()");
            return clientQuickBookIdArrayList;
        }
        #endregion

        #endregion
    }
}
