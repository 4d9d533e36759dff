/*
 * Handles the OK click on the QuickBooks invoice form: it checks the inputs and the QuickBooks
 * company file, audits the selected timesheet data against QuickBooks, and then either shows an
 * audit report or offers to export invoices or estimates. Control runs through fixed stages:
 * reading checkbox state, opening a QuickBooks session, checking the A/R account and company
 * email, checking the form and names, validating and filtering the data through QBInvoiceManager,
 * auditing each collection, counting errors, and finally transferring. Every early exit that comes
 * after the session opens ends it or kills it first. The method also reads and resets form-level
 * state that the transfer uses, such as strARName, bUseClasses, isMemoOverflow, clientsWithoutMemo
 * and clientsToUpdate.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorvaVan.Biz;
using DorvaVan.Biz.Mangers;
using DorvaVan.Common;
using DorvaVan.Common.Configurations;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Interop.QBFC13;
using StringHelper = DorvaVan.Common.StringHelper;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Biz.QBExportService;
using DorvaVan.UI.Views;

#endregion

namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : System.Windows.Forms.Form
    {
        #region Event Hanlders

        /// <summary>
        /// The checks run in a fixed order, and any failure ends the click early. A later stage
        /// only runs once every earlier check has passed, so reordering the blocks changes which
        /// message the user sees first.
        /// </summary>
        private void ubtnOK_Click(object sender, EventArgs e)
        {
            Utilities.writeLog("In ubtnOK_Click()");
            Cursor.Current = Cursors.WaitCursor;
            // strARName is a form field. It is cleared on every click so that an A/R account name
            // left over from an earlier run is never passed to XFerInvoicesToQbooks.
            strARName = string.Empty;
            strARListId = "";
            var sClassName = String.Empty;       
            int totalErrors = 0;
            int clientQtyChanged = 0;
            int totalUpdatedTimesheets = 0;
            bool chkQBUnBilledChecked = false;
            bool recdChecked = false;
            bool isSpecificServicesChecked = false;
            bool estimateChecked = false;
            bool isShowInActiveChecked = false;
            bool chk4UnitsPerHour = false;
            bool isIncludeHistorical = false;
            bool isDisableAudit = false;
            bool chkToBeEmailed = false;
            string unsupportedTaxCodes = "";
            // The checkbox states are copied into locals once. Later decisions then use the values
            // from the moment of the click, even if the user changes a box while a dialog is open.
            chkQBUnBilledChecked = chkQBUnBilled.Checked;
            recdChecked = uchkRecd.Checked;
            isSpecificServicesChecked = uchkSpecificServices.Checked;
            estimateChecked = uchkEstimate.Checked;
            isShowInActiveChecked = uchkInactiveClients.Checked;
            chk4UnitsPerHour = uchkFourUnit.Checked;
            isDisableAudit = uchkDisableAudit.Checked;
            chkToBeEmailed = uChkToBeEmailed.Checked;

            IMsgSetRequest requestMessageSet = null;
            List<int> serviceIds = new List<int>();
            List<int> clientIds = new List<int>();

            List<string> serviceLengthViolations = new List<string>();
            IList<string> qbClassValidationErrors = null;
            IList<string> invalidListItemIds = new List<string>();      

            List<TmpQBTsAuditClassDto> auditSummaryClasses = null;
            List<TmpQbTsAuditClientDto> auditSummaryStaff = null;
            List<TmpQbTsAuditServiceItemDto> auditSummaryBilledServiceItems = null;
            List<TmpQbTsAuditServiceItemDto> auditSummaryClientHolidays = null;
            List<TmpQbTsAuditServiceItemDto> auditSummaryClientCharges = null;
            List<TmpQBTsAuditClassDto> auditSummaryLocations = null;
            List<TmpQbTsAuditClientPayorDto> auditSummaryClientPayors = null;
            // This list stays empty unless both auditing and the To Be Emailed option are on. The
            // email prompt near the end therefore never appears when auditing is disabled.
            List<int> clientsWithoutEmailIDs = new List<int>();

            //collection of timesheets to edit
            Biz.QBInvoiceService.VIWqbTSAuditClientDto[] ValidatedAndFilteredInvoice = null;

            Biz.QBInvoiceService.QBTsAuditServices[] ValidatedAndFilteredServices = null;
            Biz.QBInvoiceService.QBTsAuditServices[] ValidatedAndFilteredCharges = null;
            Biz.QBInvoiceService.QBInvoiceAuditExpenseDto[] ValidatedAndFilteredExpenses = null;
            Biz.QBInvoiceService.QBTsAuditClientPayors[] ValidatedAndFilteredClientPayors = null;
            int qbTaxCodeCount=0;
            string[] classlistids = null;
            string[] customerListIds = null;
            Biz.QBInvoiceService.AuditReportSource auditReportSource = null;
            int payerId = 0;
            isIncludeHistorical = chkIncludeNotesInLineItem.Checked;
            // Reads the payor id from the selected row of the payor combo. int.Parse throws if the
            // cell text is not a whole number.
            payerId = int.Parse(ucboPayor.SelectedRow.Cells["PayorId"].Value.ToString());

            // If the connection check fails, none of the work runs. Only the cursor is reset and
            // the exit is logged.
            if (Utilities.CheckNetConnection(AppConfiguration.GetConnectionURL()))
            {


                SetInitialProperties();
                InvDescrXfer cboInvXferOption = GetInvXferOption();
                // Timesheet notes can only go into line items for the three detail options below.
                // Any other option counts as a summary option, so the click stops before a
                // QuickBooks session is opened.
                if(isIncludeHistorical)
                {
                    switch (cboInvXferOption)
                    {
                        case InvDescrXfer.DetailByFundedServiceByStaffWitNote: { break; }
                        case InvDescrXfer.DetailByServiceByStaffWithNotes: { break; }
                        case InvDescrXfer.InvoiceByDateandService: { break; }
                        default:
                            {
                                Utilities.ShowInfo("You cannot transfer line item timesheet notes when using a summary invoicing option");
                                return;
                            }

                    }
                }

                // The full name of the selected class-tracking entry is later passed to
                // ValidateInvoice, which uses it when it builds classlistids and customerListIds.
                sClassName = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString();

                Utilities.writeLog("Filter Clients for invoice");
                // Collects the ClientId values of the selected client grid rows into clientIds.
                // Both ValidateInvoice and the billed-timesheet update later depend on this list.
                clientIds = SelectionHelper<int>.GetSelectedValues(ref ugClients, "ClientId", clientIds);
                Utilities.writeLog("Filter Clients for invoice");

                if (chk4UnitsPerHour)
                {
                    // Extra confirmation for the 4-units-per-hour option. Answering No stops the
                    // click before any QuickBooks session exists, so there is nothing to close.
                    if (Utilities.ShowQuestionYN(
                            "Are you sure you want to create invoices with 4 units per hour?",
                            "Create Invoices",
                            false)
                        == DialogResult.No) return;
                }

                object startObj = null;
                try
                {
                    // A null IsQBOE is treated as desktop QuickBooks. If opening the session
                    // throws, the error is logged and startObj stays null, which makes the check
                    // below stop the click.
                    startObj = QuickBooksBase.SetQBSession(CompanyConfig.IsQBOE ?? false);
                }
                catch (Exception ex)
                {
                    Utilities.writeLog(CompanyConfig == null ? "CompanyConfig is NULL" : "CompanyConfig is NOT NULL");
                    Utilities.writeLog(ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                }

                if (startObj == null)
                {
                    return;
                }

                //This top-level Class is used to start the process and create the connection to the QuickbooksDesktop (defaulted to the Dekstop app).
                QBSessionManager sessionManager = (QBSessionManager)startObj;
                // The A/R check runs only when IsARChecked is exactly 0 and an account name is
                // set. With any other value, or no configuration, the export uses strARName as
                // cleared above.
                Utilities.writeLog("In frmQBCreateInvoices ubtnOK_Click()..Check account name is exist in Quick Books.");
                if (CompanyConfig != null)
                {
                    if (CompanyConfig.IsARChecked != null)
                    {
                        if (CompanyConfig.IsARChecked == 0
                            && CompanyConfig.AccountReceivable != null
                            && CompanyConfig.AccountReceivable.IsNullOrEmpty() == false)
                        {
                            try
                            {
                                strARName = CompanyConfig.AccountReceivable;
                                // Each QuickBooks query in this method gets or reuses a request
                                // message set from the session. A null set means no request can be
                                // built, so the click stops.
                                requestMessageSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
                                if (requestMessageSet == null)
                                {
                                    Utilities.writeLog("requestMessageSet is null, exit ubtnOK_Click()");
                                    return;
                                }

                                // roeContinue tells QBFC to keep processing the remaining requests
                                // in the set when one request fails, instead of stopping the whole
                                // set.
                                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                                requestMessageSet.AppendAccountQueryRq().ORAccountListQuery.FullNameList.Add(strARName);

                                // An account query by full name returns no detail when no account
                                // of that name exists. That empty result is treated as a missing
                                // A/R account: the session ends and the user is told how to fix
                                // the setting.
                                if ((IAccountRetList)sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0).Detail == null)
                                {
                                    Utilities.ShowInfo(
                                        "The A/R account you selected for invoicing does not exists in this QuickBooks file." + Environment.NewLine +
                                        "You must change the account name or choose the default A/R account option on" + Environment.NewLine +
                                        "the QuickBooks tab in Company Settings.");

                                    QuickBooksBase.EndQBSession(sessionManager);
                                    return;
                                }
                                Utilities.writeLog("In frmQBCreateInvoices ubtnOK_Click()..End of Check account name is exist in Quick Books.");
                            }
                            catch (Exception ex)
                            {
                                // An exception while checking the account is only logged. The
                                // click goes on as if the account exists.
                                Utilities.writeLog("frmQBCreateInvoices ubtnOK_Click() Account Receivable region");
                                Utilities.writeLog(ex.ToString());
                                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                            }
                        }
                    }
                }

                // This reads the same checkbox that was copied into chkToBeEmailed. Emailing
                // invoices needs a sender address in the QuickBooks company, so the company record
                // is queried first.
                if (uChkToBeEmailed.Checked)
                {
                    try
                    {
                        requestMessageSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
                        if (requestMessageSet == null)
                        {
                            Utilities.writeLog("requestMessageSet is null, exit ubtnOK_Click()");
                            return;
                        }

                        requestMessageSet.AppendCompanyQueryRq();
                        requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                        var responseList = sessionManager.DoRequests(requestMessageSet).ResponseList;
                        // Logs any QBFC status errors for the company query before its first
                        // response is read.
                        QuickBooksBase.LoggingQBFCError(responseList, "Query Company Info", "frmQbCreateInvoices.CompanyInfo", DateTime.Now);
                        var oCompanyRet = (ICompanyRet)responseList.GetAt(0).Detail;

                        // A missing or blank company email stops the click. The session is ended
                        // first so that QuickBooks is not left holding it.
                        if (oCompanyRet.Email == null || oCompanyRet.Email.GetValue().ToString() == "")
                        {
                            Utilities.ShowInfo("To Be Emailed option requires your email address to be setup in QuickBooks preferences. Please setup your email in QuickBooks before using To Be Emailed.", "Generatons");
                            QuickBooksBase.EndQBSession(sessionManager);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        Utilities.writeLog(ex.ToString());
                        Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                    }

                }

                // Resets the shared progress form for this run. The invoice array is still null
                // here, so Maximum starts at 0 until the audit total is computed after validation.
                objFrmProgress.Text = DefaultProgressBar;
                objFrmProgress.pgbStatus.ResetPercentSettings();
                objFrmProgress.pgbStatus.Visible = true;

                objFrmProgress.pgbStatus.Value = 0;
                objFrmProgress.pgbStatus.IncrementValue(1);
                objFrmProgress.pgbStatus.Step = 1;

                objFrmProgress.pgbStatus.Maximum = ValidatedAndFilteredInvoice == null ? 0 : ValidatedAndFilteredInvoice.Count();
                objFrmProgress.SetTitle(string.Empty);

                // Hands the progress form to QuickBooksBase so its audit and transfer routines can
                // update the same bar.
                QuickBooksBase.InvoiceProgHandle = objFrmProgress;


                StringBuilder sb = new StringBuilder();
                // The trailing space lets the word start the later messages. For example,
                // "Invoices " + "have been validated..." reads "Invoices have been validated...",
                // and the lower-case form is used inside the inactive-client warning.
                string _estimate = "Invoices ";

                if (estimateChecked)
                {
                    _estimate = "Estimates ";
                }

                // Desktop QuickBooks must be in multi-user mode. On failure the sessions are
                // force-killed rather than ended normally before returning.
                if (isQBOE == false && QuickBooksBase.IsQBMultiUserMode() == false)
                {
                    HCMessageBox.Show_HC_OKMsgBox("QuickBooks must be in multi-user mode to transfer timesheets. Switch to multi-user mode in QuickBooks and try again.",
                    "Generations Interface for QuickBooks",
                    MessageBoxIcon.Information);
                    QuickBooksBase.BruteKillSessions();
                    return;
                }

                // When ValidateForm returns false, the whole audit and export block is skipped and
                // control falls through to ending the session.
                if (ValidateForm(sessionManager))
                {
                    objFrmProgress.Show();

                    try
                    {
                        #region Allocate auditing and transfer collections

                        // With specific services on, an empty selection stops the click. Otherwise
                        // serviceIds gets the ServiceCode values and serviceLengthViolations gets
                        // the Services values of the selected items. Both lists are later passed
                        // to WarnInactive and ValidateInvoice.
                        if (isSpecificServicesChecked)
                        {
                            Utilities.writeLog("Specific Service checked");
                            if (ulvSpecificServices.SelectedItems.Count == 0)
                            {
                                objFrmProgress.Hide();
                                Utilities.ShowInfo(
                                    "Please select one or more services or uncheck the 'Select specific services' box",
                                    "Invalid Selection");
                                QuickBooksBase.EndQBSession(sessionManager);
                                return;
                            }
                            Utilities.writeLog("Specific Service unchecked");
                            serviceIds = SelectionHelper<int>.GetSelectedValues(ref ulvSpecificServices, "ServiceCode",
                                            serviceIds);
                            serviceLengthViolations = SelectionHelper<string>.GetSelectedValues(ref ulvSpecificServices,
                                            "Services", serviceLengthViolations);
                        }

                        // Only when inactive clients are hidden does WarnInactive run. It is the
                        // one call here that fills qbClassValidationErrors and invalidListItemIds
                        // by ref, so with inactive clients shown both length checks further down
                        // can never trigger.
                        if (isShowInActiveChecked == false)
                        {
                            Utilities.writeLog("Inactive clients not checked");
                            if (QBInvoiceManager.WarnInactive
                                ( Tokens.AccessToken,
                                  chkQBUnBilledChecked,
                                  int.Parse(ucboClientType.Value.ToString()),
                                  udtDateFrom.DateTime,
                                  udtDateThru.DateTime,
                                  clientIds,
                                  recdChecked,
                                  ref serviceLengthViolations,
                                  ref qbClassValidationErrors,
                                  ref invalidListItemIds))
                            {
                                // The shared StringBuilder is cleared before each message is
                                // built, so text from an earlier message never carries over.
                                sb = sb.Remove(0, sb.Length);
                                sb.AppendLine("Non-active clients have timesheet data during this time period.  You can create " + _estimate.ToLower() +
                                    " for non-active clients by checking 'Show inactive clients' and selecting all from the list.");
                                sb.AppendLine();
                                sb.AppendLine("Continue?");

                                // The progress form is hidden while the question is open and shown
                                // again only if the user chooses to continue. Answering No ends
                                // the session.
                                objFrmProgress.Hide();

                                if (Utilities.ShowQuestionYN(sb.ToString(), "Generations", false) == System.Windows.Forms.DialogResult.No)
                                {
                                    objFrmProgress.Hide();
                                    QuickBooksBase.EndQBSession(sessionManager);
                                    return;
                                }
                                objFrmProgress.Show();
                            }
                        }

                        // Any returned service codes block the run. They are joined with ';', so
                        // the ids "A" and "B" are listed as "A;B" inside the length message, and
                        // the session is ended before returning.
                        if (invalidListItemIds != null && invalidListItemIds.Count > 0)
                        {
                            Utilities.writeLog("In frmQBCreateInvoices.ubtnOk_Clik. Creating list for length violated services.");
                            string serviceError = null;
                            try
                            {

                                serviceError = String.Join(";", invalidListItemIds.ToArray());

                                sb = sb.Remove(0, sb.Length);
                                sb.AppendLine("The following service codes must be changed to be shorter than 23 characters. Please change the service code in the service code master list and in QuickBooks.");
                                sb.AppendLine();
                                sb.AppendLine();
                                sb.AppendLine(serviceError);
                                sb.AppendLine();
                                sb.AppendLine();
                                sb.AppendLine("Please fix before importing.");
                            }
                            catch (Exception ex)
                            {
                                Utilities.writeLog("Error in Creating list for length violated services");
                                Utilities.writeLog(ex.ToString());
                                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                            }
                            objFrmProgress.Hide();
                            Utilities.ShowInfo(sb.ToString(), "Service Code length Error");
                            QuickBooksBase.EndQBSession(sessionManager);
                            Utilities.writeLog("Exit frmQBCreateInvoices.ubtnOk_Clik. Creating list for length violated services.");
                            return;

                        }
                        Utilities.writeLog("Service name validation passed");
                        // A customer message is optional. When one is typed, it must already exist
                        // in the QuickBooks customer message list.
                        if (ucboMessage.Text.Trim().Length != 0 && !string.IsNullOrEmpty(ucboMessage.Text.Trim()))
                        {
                            Utilities.writeLog("In Quickbooks message validation");
                            // An existing request set is reused, but its earlier requests are
                            // cleared first so that the account or company query is not sent again
                            // with this one.
                            if (requestMessageSet == null)
                            {
                                requestMessageSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
                            }
                            else
                            {
                                requestMessageSet.ClearRequests();
                            }

                            if (requestMessageSet == null)
                            {
                                return;
                            }

                            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                            requestMessageSet.AppendCustomerMsgQueryRq().ORListQuery.FullNameList.Add(ucboMessage.Text);


                            // A null detail means no customer message has that full name. The user
                            // is asked to fix it, and the session is ended.
                            if ((ICustomerMsgRetList)sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0).Detail == null)
                            {
                                Utilities.ShowInfo("Please enter a valid message, leave blank, or click the Add New Message button if you want to add  a new message to the list.", "Message not found");
                                QuickBooksBase.EndQBSession(sessionManager);
                                return;
                            }
                            Utilities.writeLog("Exit Quickbooks message validation");
                        }

                        Utilities.writeLog("Check for ClassTrackingEnabled");
                        // bUseClasses is a form field, so the class setting read here is also seen
                        // by the class audit below and by code outside this method.
                        bUseClasses = QuickBooksBase.IsClassTrackingEnabled(sessionManager);
                        Utilities.writeLog("Exit ClassTrackingEnabled");

                        Cursor.Current = Cursors.WaitCursor;

                        // The class-name length errors matter only when class tracking is on and
                        // the selected tracking entry has listID "0", the same value that selects
                        // the class audit below.
                        if (bUseClasses && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                        {

                            // Class names found too long by WarnInactive are joined with ';' and
                            // shown in one message. The session is then ended and the click stops.
                            if (qbClassValidationErrors != null && qbClassValidationErrors.Count > 0)
                            {
                                Utilities.writeLog("In frmQBCreateInvoices.ubtnOk_Clik. Creating list for length violated Class names.");
                                string classError = null;
                                try
                                {

                                    classError = String.Join(";", qbClassValidationErrors.ToArray());
                                    sb = sb.Remove(0, sb.Length);
                                    sb.AppendLine("The following Class names must be changed to be shorter than 30 characters. Please change the Class names in the Class master list and in QuickBooks.");
                                    sb.AppendLine();
                                    sb.AppendLine();
                                    sb.AppendLine(classError);
                                    sb.AppendLine();
                                    sb.AppendLine();
                                    sb.AppendLine("Please fix before importing.");
                                }
                                catch (Exception ex)
                                {
                                    Utilities.writeLog("Error in Creating list for length violated Classes");
                                    Utilities.writeLog(ex.ToString());
                                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                                }
                                objFrmProgress.Hide();
                                Utilities.ShowInfo(sb.ToString(), "Class name length Error");
                                QuickBooksBase.EndQBSession(sessionManager);
                                Utilities.writeLog("Exit frmQBCreateInvoices.ubtnOk_Clik. Creating list for length violated Class names.");
                                return;
                            }
                            Utilities.writeLog("Class name Length validation passed");
                        }

                        Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : CreateCustomerFullname");

                        // Gets the invoice, service, charge, expense and client-payor collections
                        // through the ref arrays, together with the class and customer list ids
                        // and the tax code count. Each audit and the transfer work from these
                        // results.
                        QBInvoiceManager.ValidateInvoice( Tokens.AccessToken,
                                                          chkQBUnBilledChecked,
                                                          recdChecked,
                                                          udtDateFrom.DateTime,
                                                          udtDateThru.DateTime,
                                                          clientIds,
                                                          sClassName,
                                                          ref classlistids,
                                                          ref customerListIds,
                                                          serviceLengthViolations,
                                                          serviceIds,
                                                          ref ValidatedAndFilteredInvoice,
                                                          ref ValidatedAndFilteredServices,
                                                          ref ValidatedAndFilteredCharges,
                                                          ref ValidatedAndFilteredExpenses,
                                                          ref ValidatedAndFilteredClientPayors,
                                                          isDisableAudit,
                                                          payerId,
                                                          ref qbTaxCodeCount);

                        // Now that the collections exist, the progress maximum is recomputed from
                        // their sizes, replacing the 0 set earlier.
                        objFrmProgress.pgbStatus.Maximum = getAuditInvoiceProgMax(ValidatedAndFilteredInvoice,
                                                                                  classlistids,
                                                                                  ValidatedAndFilteredServices,
                                                                                  ValidatedAndFilteredCharges,
                                                                                  ValidatedAndFilteredExpenses,
                                                                                  ValidatedAndFilteredClientPayors);

                        objFrmProgress.Text = "Invoicing Process Initializing...";

                        // With the roll-up option checked, customer full names are created for the
                        // validated invoices before the audit runs.
                        if (uchkRollUp.Checked)
                        {
                            CreateCustomerFullname(ValidatedAndFilteredInvoice, sessionManager);
                        }

                        #endregion Allocate auditing and transfer storage tranch

                        //if we are't disabling audit then do the auditing and report the
                        //findings for the user
                        if (isDisableAudit == false)
                        {
                            

                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Enable audit");
                            objFrmProgress.Text = "Auditing Service Items";
                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Auditing service items");
                            // The holiday audit of the charges runs only when the service-item
                            // audit returns an empty, non-null list. When service items already
                            // have errors, or the result is null, holidays are not audited.
                            auditSummaryBilledServiceItems = QuickBooksBase.AuditServiceItems(ValidatedAndFilteredServices, sessionManager);
                            if (auditSummaryBilledServiceItems != null && auditSummaryBilledServiceItems.Count == 0)
                            {
                                Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Auditing service item holidays");
                                auditSummaryClientHolidays = QuickBooksBase.AuditServiceItemsHolidays(ValidatedAndFilteredCharges, sessionManager);

                            }
                            // QuickBooks Online Edition and desktop are handled in separate
                            // blocks. The Online Edition expense audit's result is not kept, while
                            // the desktop audit of other expenses below stores its findings for
                            // the error count.
                            if (CompanyConfig != null && CompanyConfig.IsQBOE != null && CompanyConfig.IsQBOE == true)
                            {
                                // Auditing Expenses of type Non inventory Items
                                QuickBooksBase.AuditOtherExpensesItemsQBOE(ValidatedAndFilteredExpenses, sessionManager);
                            }

                            objFrmProgress.Text = "Auditing Other Charges";
                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Auditing other expense");


                            if (CompanyConfig != null && (CompanyConfig.IsQBOE == null || CompanyConfig.IsQBOE == false))
                            {
                                auditSummaryClientCharges = QuickBooksBase.AuditOtherExpenses(ValidatedAndFilteredExpenses,
                                                                                    CompanyConfig.SecurityOn, sessionManager);
                            }

                            objFrmProgress.Text = "Auditing Clients ";
                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Auditing clients");
                            // add-on module
                            auditSummaryStaff = InvoiceAuditClients(ValidatedAndFilteredInvoice, sessionManager);

                            // The listID of the selected tracking entry decides the audit. "0"
                            // audits classes, "1" audits customer locations, and any other value
                            // audits classlistids through the class audit.
                            if (bUseClasses && ucboClassTracking.SelectedRow != null)
                            {
                                Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Auditing Class names");
                                if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                                {
                                    auditSummaryClasses = QuickBooksBase.AuditInvoiceClass(classlistids, sessionManager);
                                }
                                else if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                                {
                                    auditSummaryLocations = QuickBooksBase.AuditInvoiceLocation(customerListIds, sessionManager);
                                }
                                else
                                {
                                    // add-on module
                                    // this is used for other lists like Product Family,etc.
                                    auditSummaryClasses = QuickBooksBase.AuditInvoiceClass(classlistids, sessionManager);
                                }
                            }

                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Enable audit");
                            objFrmProgress.Text = "Auditing Client Payors";
                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click : Auditing Client Payors");
                            // add-on module
                            auditSummaryClientPayors = AuditClientPayors(ValidatedAndFilteredClientPayors, sessionManager);

                            // The ids of clients without an email are gathered only when To Be
                            // Emailed was checked. They feed both the report and the prompt before
                            // export.
                            if (chkToBeEmailed)
                            {
                                clientsWithoutEmailIDs = InvoiceAuditClientIDsWithoutEmail(ValidatedAndFilteredInvoice, sessionManager);
                            }

                            // Canadian setup checks that the needed tax codes exist in QuickBooks.
                            // When qbTaxCodeCount > 0 or Exclude HST is checked, both the
                            // configured code and the "E" code are checked. Otherwise only the
                            // configured code is checked. A missing code produces one message in
                            // unsupportedTaxCodes.
                            if (CompanyConfig.Localization == (int)enumLocalizations.canada)
                            {
                                bool chk = QuickBooksBase.isTaxCodeInQB(sessionManager, CompanyConfig.CanadaTaxCode);
                                if (qbTaxCodeCount > 0 || uchkExcludeHst.Checked)
                                {// Mexico or Canada>0
                                    string Args = "";
                                    // Builds a list of the missing codes. If only 'E' is missing,
                                    // Args is "'E'". If both are missing and the configured code
                                    // is GST, Args is "'E', 'GST'". If only the configured code is
                                    // missing, Args is " 'GST'".
                                    if (! QuickBooksBase.isTaxCodeInQB(sessionManager, "E"))
                                        Args = "'E'";
                                    if (!chk)
                                        Args = Args + (Args != ""?",":"")+" '" + CompanyConfig.CanadaTaxCode + "'";
                                    if (Args != "")
                                        unsupportedTaxCodes = "Tax Code " + Args + " does not exist in Quick books. Add Tax Codes to Quick Books before transferring invoices.";
                                }
                                else
                                {// Canada=0
                                    if (!chk)
                                        unsupportedTaxCodes = "Tax Code '" + CompanyConfig.CanadaTaxCode + "' does not exist in Quick books. Add Tax Code to Quick Books before transferring invoices.";
                                }
                            }
                        }
                        else
                        {
                            // With auditing disabled, every audit list stays null, so totalErrors
                            // stays 0 and the run goes straight to the export question. A fixed
                            // maximum of 100 is used for the bar.
                            Utilities.writeLog("In frmQbCreateInvoices.ubtnOk_Click :Disable audit");
                            objFrmProgress.pgbStatus.Maximum = 100;
                        }
                        // The bar is stepped once and the progress form hidden before the audit
                        // results are counted.
                        objFrmProgress.pgbStatus.PerformStep();
                        objFrmProgress.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        // An exception whose message equals "Database could not be located",
                        // ignoring case, is rethrown as a new exception with only that message.
                        // Any other exception is shown, logged, and ends the click after all
                        // QuickBooks sessions are killed.
                        if (ex.Message.ToLower() == "Database could not be located".ToLower())
                            throw new Exception(ex.Message);
                        else
                        {
                            objFrmProgress.Hide();
                            Utilities.ShowInfo(ex.Message);
                            Utilities.writeLog(ex.ToString());
                            Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                            QuickBooksBase.BruteKillSessions();
                            return;
                        }
                    }
                    #region Show audit report for the auditing process
                    // Each non-null audit list adds one error per entry. For example, 2 class
                    // errors, 1 payor error and a missing-tax-code message give a totalErrors of
                    // 4.
                    if (auditSummaryClasses != null)
                    {
                        totalErrors += auditSummaryClasses.Count;
                    }

                    if (auditSummaryStaff != null)
                    {
                        // add-on module
                        totalErrors += auditSummaryStaff.Count;
                    }

                    if (auditSummaryClientCharges != null)
                    {
                        totalErrors += auditSummaryClientCharges.Count;
                    }

                    if (auditSummaryClientHolidays != null)
                    {
                        totalErrors += auditSummaryClientHolidays.Count;
                    }

                    if (auditSummaryBilledServiceItems != null)
                    {
                        totalErrors += auditSummaryBilledServiceItems.Count;
                    }

                    if (auditSummaryLocations != null)
                    {
                        totalErrors += auditSummaryLocations.Count;
                    }

                    // end of add-on module
                    if (auditSummaryClientPayors != null)
                    {
                        totalErrors += auditSummaryClientPayors.Count;
                    }

                    // add-on module
                    if (CompanyConfig.Localization == (int)enumLocalizations.canada
                                                      && unsupportedTaxCodes != "")
                    {
                        totalErrors++;
                    }
                    // end of add-on module

                    if (totalErrors > 0)
                    {
                        try
                        {
                            // If building the report fails, the error is logged and shown, and
                            // the run stops without offering the transfer.
                            auditReportSource = QBInvoiceManager.GetAuditReports( Tokens.AccessToken,
                                                                                  auditSummaryClasses,
                                                                                  auditSummaryStaff,
                                                                                  auditSummaryClientCharges,
                                                                                  auditSummaryClientHolidays,
                                                                                  auditSummaryBilledServiceItems,
                                                                                  auditSummaryLocations,
                                                                                  auditSummaryClientPayors,
                                                                                  clientsWithoutEmailIDs,
                                                                                  false,
                                                                                  unsupportedTaxCodes,
                                                                                  false);
                        }
                        catch (Exception ex)
                        {
                            Utilities.writeLog(ex.ToString());
                            Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                            objFrmProgress.Hide();
                            Utilities.ShowInfo(ex.Message);
                            QuickBooksBase.EndQBSession(sessionManager);
                            return;
                        }

                    }

                    // A report exists only when errors were counted and GetAuditReports returned a
                    // source. The session is then ended before the report opens, and no export is
                    // offered.
                    if (auditReportSource != null)
                    {
                        Utilities.writeLog("Show audit report");

                        try
                        {
                            QuickBooksBase.EndQBSession(sessionManager);
                            objFrmProgress.Hide();

                            QuickBooksBase.ShowReport(auditReportSource.AuditReportArray);
                        }
                        catch (Exception ex)
                        {
                            Utilities.writeLog(ex.ToString());
                            Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                        }
                    }
                    #endregion
                    #region The auditing finished without any critical error and the export begins here
                    else
                    {
                        // The email prompt is reached only with auditing on and no counted errors.
                        // Answering Yes continues to export. Answering No builds a report of just
                        // the clients without email, shows it, and stops without exporting.
                        if(chkToBeEmailed && clientsWithoutEmailIDs != null && clientsWithoutEmailIDs.Count > 0)
                        {
                            if(Utilities.ShowQuestionYN("Some of the selected clients have no Email ID assigned in the QuickBooks. Please click Yes to continue and click No to View the Audit Report.", "Validation Message") == DialogResult.No)
                            {
                                // Every other audit section is passed as null and the tax text as
                                // empty, so the report holds only the email findings. The true
                                // flag marks the To Be Emailed case.
                                auditReportSource = QBInvoiceManager.GetAuditReports(Tokens.AccessToken,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  null,
                                                                                  clientsWithoutEmailIDs,
                                                                                  chkToBeEmailed,
                                                                                  string.Empty,
                                                                                  false);
                                if (auditReportSource != null)
                                {
                                    Utilities.writeLog("Show audit report");

                                    try
                                    {
                                        QuickBooksBase.EndQBSession(sessionManager);
                                        objFrmProgress.Hide();

                                        QuickBooksBase.ShowReport(auditReportSource.AuditReportArray);
                                    }
                                    catch (Exception ex)
                                    {
                                        Utilities.writeLog(ex.ToString());
                                        Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                                    }
                                }
                                // The session is ended on this path whether or not a report was
                                // produced or shown.
                                QuickBooksBase.EndQBSession(sessionManager);
                                return;
                            }
                        }
                        Utilities.writeLog("Auditing passed.");

                        // Answering No skips the transfer. The session is still ended after the
                        // audit block.
                        if (Utilities.ShowQuestionYN(_estimate + "have been validated for exporting to QuickBooks. Would you like to export now?", "Validation Passed") == DialogResult.Yes)
                        {
                            objFrmProgress.Text = DefaultProgressBar;

                            try
                            {
                                // The checkbox is read again here, so estimates and invoices go
                                // through separate transfer routines. Only the invoice routine
                                // receives the A/R account name found earlier.
                                if (uchkEstimate.Checked)
                                {
                                    XFerEstimateToQbooks(sessionManager);
                                }
                                else
                                {                                   
                                    XFerInvoicesToQbooks(sessionManager,strARName);
                                }

                                // isMemoOverflow and clientsWithoutMemo are form fields. Once the
                                // message is shown, they are reset so a later click starts with no
                                // leftover client names.
                                if (isMemoOverflow)
                                {
                                    Utilities.ShowInfo("Not all details were added to the invoice memo field due to the length." +
                                                       "Please check the following clients in QuickBooks: " + clientsWithoutMemo.ToString(), "Generations Interface for QuickBooks");
                                    isMemoOverflow = false;
                                    clientsWithoutMemo.Length = 0;
                                }
                            }
                            catch (Exception ex)
                            {
                                Utilities.writeLog("Transfer " + _estimate + " To Quick Books :" + ex.ToString());
                                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                                Utilities.ShowInfo(ex.Message);

                                // After a failed transfer, if timesheets are to be marked billed
                                // and clients were selected, the timesheets of the clients in
                                // clientsToUpdate are updated. Note that clientsToUpdate, not
                                // clientIds, is passed. The counters come back by ref, and the
                                // form-level list is then cleared for the next run.
                                if (chkTransferTSBilled.Checked && clientIds != null && clientIds.Count > 0)
                                {
                                    QBInvoiceManager.UpdateTimesheetAsBilled(Tokens.AccessToken,
                                                                                chkQBUnBilledChecked,
                                                                                recdChecked,
                                                                                udtDateFrom.DateTime,
                                                                                udtDateThru.DateTime,
                                                                                clientsToUpdate,
                                                                                serviceLengthViolations,
                                                                                isQBOE,
                                                                                cboInvXferOption,
                                                                                payerId,
                                                                                ref clientQtyChanged,
                                                                                ref totalUpdatedTimesheets,
                                                                                chkTransferTSBilled.Checked);
                                    clientsToUpdate.Clear();
                                }
                            }
                            finally
                            {
                                // The finally block ends the session whether the transfer
                                // succeeded or threw.
                                QuickBooksBase.EndQBSession(sessionManager);
                            }
                        }
                        objFrmProgress.Hide();
                    }
                    #endregion
                }
                // Reached after a report, an export, a declined export, or a ValidateForm failure.
                // The session is ended again here and the progress form hidden.
                QuickBooksBase.EndQBSession(sessionManager);
                if (objFrmProgress != null)
                {
                    objFrmProgress.Hide();
                }
            }
            // Only paths that reach the end restore the default cursor. The earlier returns leave
            // this to later cursor changes.
            Cursor.Current = Cursors.Default;
            Utilities.writeLog("Exit ubtnOK_Click()");
        }
        #endregion
    }
}
