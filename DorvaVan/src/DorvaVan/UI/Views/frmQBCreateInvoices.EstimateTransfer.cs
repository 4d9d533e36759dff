/*
 * Builds QuickBooks estimates through QBFC from the billing rows of a chosen date range, then can
 * mark the matching timesheets as billed. XFerEstimateToQbooks first queries customers and items,
 * fetches billing rows through QBInvoiceManager, and sorts them so each customer's rows sit
 * together. It then walks the rows with one shared index: an outer loop opens an estimate for each
 * customer group, and an inner loop appends one line per row until the customer key changes.
 * Estimate requests collect in one request set, which is sent every 50 estimates and once more at
 * the end; successes are counted and failing clients are collected. Clients whose requests failed
 * can then be left out of the timesheet update, and a summary message reports the totals.
 */
namespace DorvaVan.UI.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Interop.QBFC13;
    using Infragistics.Win.UltraWinEditors;
    using DorvaVan.Common.Configurations;
    using DorvaVan.Biz;
    using DorvaVan.Biz.QBInvoiceService;
    using DorvaVan.Biz.Mangers;
    using DorvaVan.Common;

    public partial class frmQBCreateInvoices : Form
    {
        /// <summary>
		/// Uses QBFC to create new estimates in QuickBooks for the billing items of the selected period
		/// </summary>
		/// <param name="sessionManager">Required by QBFC to access QuickBooks</param>
		public void XFerEstimateToQbooks(QBSessionManager sessionManager)
		{
            // Becomes true only when the customization setting is on and LicenseKey equals the
            // fixed key tested below. It is passed to GetInvoicesToXfer, which selects the billing
            // rows.
            bool isCustomRateVersion = false;

            // iEstimatesCreated counts estimate requests that GetSuccessEstimateCount reports as
            // successful. iTsToUpdate and iTsUpdated are filled by reference from
            // UpdateTimesheetAsBilled and added together for the final message.
            Int32 iEstimatesCreated = 0, iTsToUpdate = 0, iTsUpdated = 0;
            //***Variable Declarations***//
            string strMessage = string.Empty;
            // Index into InvJob, shared by the outer loop and the inner per-customer loop. The
            // inner loop advances it, so the outer loop resumes at the first row of the next
            // customer group.
            Int32 iItemCount = 0;
            // Customer key of the estimate being built. The inner loop keeps adding lines while
            // the current row produces this same key.
            string strClientPayorQBID = string.Empty;
            string strTmpCustFullName = string.Empty;
            // Starts as null and is reassigned only when a class-tracking row is selected. If
            // nothing is selected, the previous value carries over to the next estimate.
            string strClassName = null;
            string strAuthNumber = string.Empty;
            string strClientId = string.Empty;
            // Last client written to clientsWithoutMemo. It stops the same client from being
            // appended again on consecutive rows whose memo overflows.
            string strMemoClientName = string.Empty;
            // Passed unchanged to both QBInvoiceManager calls. Nothing in this method changes it.
            int localization = 0;
            bool isPreferredEmail = false;

            // On UK files, lines for GSTExempt rows get the sales tax code "E" further down.
            bool blnisUK = (QbLocal == DorvaVan.Biz.QBExportService.Localizations.UK);
            // Stays false when CompanyConfig is null. When true, the Standard,
            // SummaryProfessionalStandardWithDescr and ProfessionalPlusAuthNumber descriptions
            // leave out start and end times for flat-rate rows.
            bool? QbFlatRateHideTime = false;
            if (CompanyConfig != null)
            {
                QbFlatRateHideTime = CompanyConfig.QbFlatRateHideTime;
            }
            bool invoiceToBeEmailed = false;
            bool blnIncludeNotes = chkIncludeNotesInLineItem.Checked;
            IEstimateAdd estimateAdd;
            IEstimateLineAdd EstLineAdd;
            string strMemo = "";

            // The progress form stays visible for the whole transfer. It is hidden briefly around
            // each batch send and for good at the end or on an early return.
            objFrmProgress.Visible = true; objFrmProgress.pgbStatus.Visible = true;
            objFrmProgress.pgbStatus.Value = 0;

            string strNarrative = null;
            string strLineDesc;
            var strCaseManager = string.Empty;
            // Quantity of the current line. In four-unit mode it is hours times four, and the
            // SummaryWithOutName rate calculation later divides by it.
            double dblQty = 0.0;
            // Counts estimates appended since the last send. Reaching 50 triggers a DoRequests
            // call, after which it is reset to 0.
            int itemCounter = 0;
            // Running total of estimates sent to QuickBooks. It is the denominator in the final
            // "x/y estimates" message.
            int SumCount = 0;

            // The dates are read from the editors once, so every query, description and timesheet
            // update uses the same range. The invoice date is set on each estimate directly from
            // udtDateInvoice.
            DateTime dateFrom = udtDateFrom.DateTime;
            DateTime dateThru = udtDateThru.DateTime;
            DateTime dateInvoice = udtDateInvoice.DateTime;

            IList<vw_rptBillingDetailDto> listinv = null;
            IList<QBInvoiceSummaryDto> inv1 = null;
            IList<QBInvoiceWithOutSummaryDto> inv2 = null;
            IList<tmpQBInvJobDto> InvJob = null;
            tmpQBInvJobDto result = null;
            List<int> lstClientIds = new List<int>();
            List<string> lstInvServices = new List<string>();
            // Chosen by GetInvXferOption. It decides which billing list is used, how rows are
            // sorted and how each line description is worded.
            InvDescrXfer profInvDesc;//xfer by professional or caregiver

            // Fills lstClientIds with the ClientId values selected in ugClients. The same list
            // later scopes the timesheet update and is trimmed of clients whose requests failed.
            lstClientIds = SelectionHelper<int>.GetSelectedValues(ref ugClients, "ClientId", lstClientIds);

            //Creates an IN clause for flitering billing of specific services
            lstInvServices = SelectionHelper<string>.GetSelectedValues(ref ulvSpecificServices, "Services", lstInvServices);

            // Period text such as "(from-thru)" built from short dates in the current culture. The
            // Summary branch appends it to every line description.
            strMessage = "(" + dateFrom.ToShortDateString() + "-" + dateThru.ToShortDateString() + ")";

            // Maps the position of each estimate request in requestSet.RequestList to that row's
            // ClientID. GetConflictClients uses it to relate failed responses back to clients.
            Hashtable customerHash = new Hashtable();
            ArrayList errorCustList = new ArrayList();

            // A null request set ends the method before any QuickBooks query is made.
            IMsgSetRequest requestSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (requestSet == null)
            {
                return;
            }

            // With roeContinue, one failing request does not stop later requests in the same set
            // from being processed.
            requestSet.Attributes.OnError = ENRqOnError.roeContinue;

            // Each query is sent as the only request in the set, so GetAt(0) is its response. The
            // set is cleared afterwards so it can be reused for the next query.
            requestSet.AppendCustomerQueryRq();

            IResponseList responseList = sessionManager.DoRequests(requestSet).ResponseList;
            QuickBooksBase.LoggingQBFCError(responseList, "Query All Customers", "frmQbCreateInvoices.XFerInvoicesToQuickBooks", System.DateTime.Now);
            // customerRetList is the in-memory customer list from which each estimate's customer
            // name, email flag and delivery method are read.
            ICustomerRetList customerRetList = (ICustomerRetList)responseList.GetAt(0).Detail;
            requestSet.ClearRequests();

            requestSet.AppendItemOtherChargeQueryRq();

            responseList = sessionManager.DoRequests(requestSet).ResponseList;
            QuickBooksBase.LoggingQBFCError(responseList, "Query All Other Charges", "frmQbCreateInvoices.InvoiceAuditClients", System.DateTime.Now);
            IItemOtherChargeRetList itemOtherChargeRetList = (IItemOtherChargeRetList)responseList.GetAt(0).Detail;
            requestSet.ClearRequests();

            requestSet.AppendItemServiceQueryRq();
            responseList = sessionManager.DoRequests(requestSet).ResponseList;
            QuickBooksBase.LoggingQBFCError(responseList, "Query All Services", "frmQbCreateInvoices.InvoiceAuditClients", System.DateTime.Now);
            IItemServiceRetList itemServiceRetList = (IItemServiceRetList)responseList.GetAt(0).Detail;
            requestSet.ClearRequests();
            // OnError is set again because the same request set is reused for all estimate
            // requests below.
            requestSet.Attributes.OnError = ENRqOnError.roeContinue;

            // Compares LicenseKey with a fixed key string. Both conditions must hold to enable the
            // custom-rate version.
            if (AppConfiguration.GetPeaseOfMindCustomization() && LicenseKey == "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX-X")
                isCustomRateVersion = true;

            //Company email is required before estimates are marked to be emailed by preferred delivery
            if (uChkPreferredDelivery.Checked)
            {
                // This query only sets isPreferredEmail; any failure is logged and the transfer
                // continues. When a new request set is returned, it replaces the earlier one and
                // receives the estimate requests below.
                try
                {
                    requestSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
                    if (requestSet != null)
                    {
                        requestSet.AppendCompanyQueryRq();
                        requestSet.Attributes.OnError = ENRqOnError.roeContinue;
                        responseList = sessionManager.DoRequests(requestSet).ResponseList;
                        requestSet.ClearRequests();
                        ICompanyRet companyRet = (ICompanyRet)responseList.GetAt(0).Detail;
                        // The company must have a non-empty email before any estimate can be
                        // flagged IsToBeEmailed through the preferred-delivery path.
                        if (companyRet.Email != null && !string.IsNullOrEmpty(companyRet.Email.GetValue().ToString()))
                        {
                            isPreferredEmail = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are written both to the log and to the exception store, with the
                    // agency and user tokens.
                    Utilities.writeLog(ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                }
            }

            // Fetched once and passed to the manager. The checks below call GetInvXferOption again
            // at each decision point.
            profInvDesc = GetInvXferOption();
            // The three lists are filled by reference. listinv holds detail rows used by
            // SummaryWithOutName, inv2 holds detail rows for the other per-line options, and inv1
            // holds the totals used by the Summary option.
            QBInvoiceManager.GetInvoicesToXfer(Tokens.AccessToken, chkQBUnBilled.Checked, uchkRecd.Checked, dateFrom, dateThru,
                    lstClientIds, lstInvServices, profInvDesc, 
                    isCustomRateVersion, isQBOE, localization, ref listinv, ref inv1,
                    ref inv2);

            // Every option except Summary produces one estimate line per detail row. Summary is
            // handled in the else-if branch further down.
            if (GetInvXferOption() != InvDescrXfer.Summary)
            {
                if (GetInvXferOption() == InvDescrXfer.SummaryWithOutName)
                {
                    Utilities.writeLog("frmQbCreateInvoices.XFerInvoicesToQbooks.summaryWithoutNames");
                    InvJob = ToDataTransferObjects(listinv);
                }
                else
                {
                    InvJob = ToDataTransferObjects(inv2);
                }

                //Modify for roll up option to create one estimate and multiple line items when checked,
                //but will keep the old implementation incase they do not what this option and change there mine.
                if (uchkRollUp.Checked)
                {
                    Utilities.writeLog("In frmQbCreateInvoices.XFerInvoicesToQbooks. RollUp Cheked");
                    // Roll-up mode looks up the QuickBooks full name for each distinct customer ID
                    // and stamps it on all of that customer's rows. Single quotes are doubled in
                    // the stored name.
                    var strClientIds = InvJob.Select(c => c.ClientQuickBookID).Distinct().ToList();
                    foreach (var strTmpCustQBId in strClientIds)
                    {
                        strTmpCustFullName = GetCustFullName(strTmpCustQBId);
                        //Update clientsInvoices with qbFullName
                        UpdateCollection.Update(InvJob.Where(i => i.ClientQuickBookID == strTmpCustQBId),
                                                c => { c.qbFullname = strTmpCustFullName.ToString().Replace("'","''"); });
                    }

                    // The grouping loop starts a new estimate whenever the customer key changes
                    // between consecutive rows. Sorting keeps rows with the same full name
                    // adjacent so one customer is not split across estimates.
                    InvJob = InvJob.OrderBy(c => c.qbFullname).ToList();
                }
                else { InvJob = InvJob.OrderBy(c => c.Client).ThenBy(c => c.ClientID).ToList(); }

                // Employee names are shortened by AbbreviateName for every option except
                // ProfessionalStandard and SummaryWithOutName. Rows whose Employee is "Available
                // Shift" keep the text unchanged.
                if (GetInvXferOption() != InvDescrXfer.ProfessionalStandard && GetInvXferOption() != InvDescrXfer.SummaryWithOutName)
                {
                    if (uChkAbbreviateCaregiverLastName.Checked)
                    {
                        UpdateCollection.Update(InvJob.Where(c => c.Employee != "Available Shift"),
                                                c => c.Employee = AbbreviateName(c.Employee));
                    }
                }

                // An empty or null list shows "Nothing to process!" and returns before any
                // estimate request is built.
                if (InvJob != null && InvJob.Count > 0)
                {
                    #region 1. Up-date with item service description

                    // Item descriptions are loaded only for the two options whose line text comes
                    // from GetItemDescr.
                    if (GetInvXferOption() == InvDescrXfer.SummaryProfessionalStandardWithDescr || GetInvXferOption() == InvDescrXfer.ProfessionalStandardWithDescr)
                        PopulateServiceItemDescArray(sessionManager);
                    #endregion

                    // The maximum is set to the row count, but PerformStep is called more than
                    // once per row below, so the bar can reach its end before the last row.
                    objFrmProgress.pgbStatus.Maximum = InvJob.Count;
                    iItemCount = 0;
                    itemCounter = 0;

                    // Each pass builds one estimate: the header is set from the current row, then
                    // the inner loop adds that row and every following row with the same customer
                    // key.
                    while (iItemCount < InvJob.Count)
                    {
                        itemCounter++;
                        objFrmProgress.pgbStatus.PerformStep();

                        result = InvJob.ElementAt(iItemCount);

                        // In roll-up mode the key comes from the stored full name through
                        // GetCustomerFromFullName; otherwise it is the row's QuickBooks ID, with
                        // null treated as empty.
                        if (uchkRollUp.Checked)
                        {
                            strClientPayorQBID = GetCustomerFromFullName(result.qbFullname);
                            Utilities.writeLog("XFerEstimatesToQbooks 1  : " + GetCustomerFromFullName(result.qbFullname));
                        }
                        else
                        {
                            strClientPayorQBID = result.ClientQuickBookID == null ? string.Empty : result.ClientQuickBookID;
                            Utilities.writeLog("XFerEstimateToQbooks 1else  : " + result.ClientQuickBookID);
                        }

                        //to check the location or custom fields.
                        if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "0" && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "1")
                        {
                            strClassName = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString();
                        }
                        else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                        {
                            strClassName = result.ClassName == null ? string.Empty : result.ClassName;
                        }
                        else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                        {
                            strClassName = result.LocationID == null ? string.Empty : result.LocationID;
                        }

                        // Name and email flag are both read from the customer list queried at the
                        // start, keyed by the row's QuickBooks ID.
                        string clientFullName = GetQbfcCustomerName(customerRetList, result.ClientQuickBookID);
                        invoiceToBeEmailed = GetQbfcCustomerEmail(customerRetList, result.ClientQuickBookID);
                        objFrmProgress.pgbStatus.PerformStep();

                        objFrmProgress.Text = "Creating Estimates for " + clientFullName;

                        // The narrative is used both as the line item name and inside
                        // descriptions. Service rows with Modifier above 1 get " Holiday"
                        // appended, for example "Care" becomes "Care Holiday", which must then
                        // match an item's full name in QuickBooks.
                        if (string.Compare(result.Type, "Service", true) == 0)
                        {
                            strNarrative = result.Description;
                            if (result.Modifier > 1)
                            {
                                strNarrative += " Holiday";
                            }
                        }
                        else if (string.Compare(result.Type, "Expense", true) == 0)
                        {
                            strNarrative = result.Description;
                        }

                        // Appending adds the estimate to the pending batch. Nothing reaches
                        // QuickBooks until DoRequests is called below.
                        estimateAdd = requestSet.AppendEstimateAddRq();
                        //Add hash for each customer and index of their invoices located within requestSet.RequestList
                        customerHash.Add(requestSet.RequestList.Count - 1, result.ClientID);

                        #region Replacing DesDataType with clientFullName in CustomerRef.FullName.SetValue()
                        // In roll-up mode the customer reference uses the customer part returned
                        // by GetCustomerFromFullName, and the job name moves into each line
                        // description.
                        if (uchkRollUp.Checked)
                        {
                            estimateAdd.CustomerRef.FullName.SetValue(GetCustomerFromFullName(clientFullName));
                            Utilities.writeLog("XFerEstimatesToQbooks 2  : " + GetCustomerFromFullName(clientFullName));
                        }
                        else
                        {
                            estimateAdd.CustomerRef.FullName.SetValue(clientFullName);
                            Utilities.writeLog("XFerEstimatesToQbooks 3  : " + clientFullName);
                        }
                        #endregion
                        // The customer message is set only when the combo has non-blank text. The
                        // untrimmed text is what gets sent.
                        if (!string.IsNullOrEmpty(ucboMessage.Text.Trim()))
                        {
                            estimateAdd.CustomerMsgRef.FullName.SetValue(ucboMessage.Text);
                        }

                        estimateAdd.TxnDate.SetValue(udtDateInvoice.DateTime);

                        // Preferred-delivery mode flags an estimate for email only when the
                        // customer's delivery method reads "email" in any case, the customer has a
                        // non-empty email, and the company email check succeeded. Otherwise the
                        // per-customer ToBeEmailed flag is used, and only when uChkToBeEmailed is
                        // checked.
                        if (uChkPreferredDelivery.Checked)
                        {
                            var tmpCustomer = GetCurrentCustomer(customerRetList,result.ClientQuickBookID);

                            //Docs:If Email is the customer's preferred send method, then set IsToBeEmailed to true.
                            //However, a customer with a null PreferredSendMethod value is the same as Email and is 
                            // treated as such by the QB application. Therefore you may also set IsToBeEmailed to true for
                            // a customer with a null PreferredSendMethod value. 
                            if (tmpCustomer != null && tmpCustomer.PreferredDeliveryMethod != null)
                            {
                                var customerpreferreddeliverymode = tmpCustomer.PreferredDeliveryMethod.GetAsString();
                                if (!string.IsNullOrEmpty(customerpreferreddeliverymode) && customerpreferreddeliverymode.ToLower() == "email" &&
                                    tmpCustomer.Email != null && !string.IsNullOrEmpty(tmpCustomer.Email.GetValue()) && isPreferredEmail)
                                {
                                    estimateAdd.IsToBeEmailed.SetValue(true);
                                }
                            }
                        }
                        else
                        {
                            if (uChkToBeEmailed.Checked && invoiceToBeEmailed) //client set as ToBeEmailed
                                estimateAdd.IsToBeEmailed.SetValue(true);
                        }

                        // only support two levels deep which should be ok
                        // if the strClassName is blank, then don't set the class
                        if (bUseClasses && strClassName != "" && !string.IsNullOrEmpty(strClassName))
                        {
                            estimateAdd.ClassRef.FullName.SetValue(strClassName);
                        }
                        // Becomes false once the inner loop has added a line. The check after the
                        // loop uses it to decide whether iItemCount still needs advancing.
                        bool isFirstTime = true;
                        //invoke Qbfc commands
                        strMemo = "";
                        #region  Construct a string of services grouped by client, if more than one service don't create a batch
                        // On entry the key is recomputed from the same row that set
                        // strClientPayorQBID, so the first row of a group always gets a line. The
                        // loop ends when a later row yields a different key, or at the break when
                        // rows run out.
                        while (strClientPayorQBID == (uchkRollUp.Checked
                                                                ? GetCustomerFromFullName(result.qbFullname)
                                                                : result.ClientQuickBookID == null ? string.Empty : result.ClientQuickBookID))
                        {
                            objFrmProgress.pgbStatus.PerformStep();
                            EstLineAdd = estimateAdd.OREstimateLineAddList.Append().EstimateLineAdd;
                            EstLineAdd.ItemRef.FullName.SetValue(strNarrative);

                            // Four-unit pricing applies to ProfessionalStandardWithCM or when
                            // uchkFourUnit is checked. Flat-rate rows keep hours as the quantity.
                            if (GetInvXferOption() == InvDescrXfer.ProfessionalStandardWithCM || uchkFourUnit.Checked)
                            {
                                if (result.FlatRate.HasValue && result.FlatRate.Value)
                                {
                                    dblQty = (double)(result.sumTotalHours ?? 0);
                                }
                                else
                                {
                                    // Quantity becomes four units per hour; for example, 2.5 hours
                                    // gives 10 units.
                                    dblQty = (double)(result.sumTotalHours ?? 0) * 4;

                                    // The rate is cost divided by four, multiplied by Modifier
                                    // when Modifier is above 1, and rounded to 2 places away from
                                    // zero. A cost of 20 gives 5.00, or 7.50 with Modifier 1.5. A
                                    // zero cost leaves the rate unset, and SummaryWithOutName
                                    // skips this because its amount is set from Billable below.
                                    if (GetInvXferOption() != InvDescrXfer.SummaryWithOutName)
                                    {
                                        if ((double)(result.Modifier ?? 0) > 1 && (double)(result.Cost ?? 0) != 0)
                                            EstLineAdd.ORRate.Rate.SetValue(Math.Round((((double)(result.Cost ?? 0) / 4) * (double)(result.Modifier ?? 0)), 2, MidpointRounding.AwayFromZero));
                                        else if ((double)(result.Cost ?? 0) != 0)
                                            EstLineAdd.ORRate.Rate.SetValue(Math.Round((double)(result.Cost ?? 0) / 4, 2, MidpointRounding.AwayFromZero));
                                    }
                                }
                            }
                            else
                            {
                                dblQty = (double)(result.sumTotalHours ?? 0);
                            }

                            // Quantity is rounded to two decimals, with midpoint values rounded
                            // away from zero.
                            EstLineAdd.Quantity.SetValue(Math.Round(dblQty, 2, MidpointRounding.AwayFromZero));

                            if (blnisUK && result.GSTExempt == true)
                            {
                                EstLineAdd.SalesTaxCodeRef.FullName.SetValue("E");
                            }

                            // The class is set on each line as well as on the header; the same
                            // blank check applies.
                            if (bUseClasses && strClassName != "" && !string.IsNullOrEmpty(strClassName))
                            {
                                EstLineAdd.ClassRef.FullName.SetValue(strClassName);
                            }

                            #region Check for the desc type and modify accordingly Professional vs Caregiver
                            // Reset for each row so a description from the previous row cannot
                            // carry over.
                            strLineDesc = "";

                            // Expense rows are matched case-insensitively. Any other Type takes
                            // the services branch.
                            if (result.Type.Equals("expense", StringComparison.OrdinalIgnoreCase))
                            {
                                if (GetInvXferOption() == InvDescrXfer.ProfessionalStandard ||
                                    GetInvXferOption() == InvDescrXfer.SummaryWithOutName)
                                {
                                    // Line text is the short date (empty when TsDate is null), a
                                    // space, then the narrative.
                                    strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative;
                                }
                                else if (GetInvXferOption() == InvDescrXfer.ProfessionalStandardWithDescr)
                                {
                                    // The description comes from the item descriptions loaded by
                                    // PopulateServiceItemDescArray, looked up by narrative.
                                    strLineDesc = GetItemDescr(strNarrative);
                                }
                                else if (GetInvXferOption() == InvDescrXfer.ProfessionalPlusAuthNumber)
                                {
                                    // Produces "date narrative (employee) start-end Auth#:number".
                                    // Missing times become empty strings, so only the hyphen
                                    // remains between them.
                                    strAuthNumber = string.Empty;
                                    strAuthNumber = result.AuthNumber;
                                    strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " +
                                                   strNarrative + " (" + result.Employee + ") "
                                                   + (result.StartTime.HasValue ? result.StartTime.Value.ToShortTimeString() : string.Empty) + "-"
                                                   + (result.EndTime.HasValue ? result.EndTime.Value.ToShortTimeString() : string.Empty)
                                                   + " Auth#:" + strAuthNumber;
                                }
                                else if (GetInvXferOption() == InvDescrXfer.ProfessionalStandardWithCM)
                                {
                                    // Both branches put the client name in parentheses after the
                                    // date. When there is no case manager the text ends in "Case
                                    // Mgr:"; otherwise the case manager's name is shown in
                                    // parentheses.
                                    strCaseManager = string.Empty;
                                    strAuthNumber = string.Empty;
                                    strClientId = result.Client;
                                    strAuthNumber = result.AuthNumber ?? string.Empty;
                                    strCaseManager = result.CaseManager ?? string.Empty;

                                    if (strCaseManager == string.Empty)
                                    {
                                        strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " (" +
                                                       strClientId + ") " + strNarrative + " Auth#:" + strAuthNumber + " Case Mgr:";
                                    }
                                    else
                                    {
                                        strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " (" +
                                                       strClientId + ") " + strNarrative + " Auth#:" + strAuthNumber + " (" +
                                                       strCaseManager + ")";
                                    }
                                }
                                else
                                {
                                    // Options not matched above get "date narrative (employee)".
                                    strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ")";
                                }
                            }
                            else //services
                            {
                                if (GetInvXferOption() == InvDescrXfer.ProfessionalStandard ||
                                    GetInvXferOption() == InvDescrXfer.SummaryWithOutName)
                                {
                                    strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative;
                                }
                                else if (GetInvXferOption() == InvDescrXfer.Standard)
                                {
                                    // When hiding time is on, flat-rate rows drop the start-end
                                    // part. All other rows, and every row when the setting is off,
                                    // include start and end times.
                                    if (QbFlatRateHideTime ?? false)
                                    {
                                        if (result.FlatRate.HasValue && result.FlatRate.Value)
                                        {
                                            strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ") ";
                                        }
                                        else
                                        {
                                            strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ") "
                                                    + (result.StartTime.HasValue ? result.StartTime.Value.ToShortTimeString() : string.Empty) + "-"
                                                    + (result.EndTime.HasValue ? result.EndTime.Value.ToShortTimeString() : string.Empty);
                                        }
                                    }
                                    else
                                    {
                                        strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ") "
                                                    + (result.StartTime.HasValue ? result.StartTime.Value.ToShortTimeString() : string.Empty) + "-"
                                                    + (result.EndTime.HasValue ? result.EndTime.Value.ToShortTimeString() : string.Empty);
                                    }
                                }

                                else if (GetInvXferOption() == InvDescrXfer.ProfessionalStandardWithDescr)
                                {
                                    strLineDesc = GetItemDescr(strNarrative);
                                }
                                    else if (GetInvXferOption() == InvDescrXfer.RateWithName)
                                    {
                                        // RateWithName leaves out the times entirely.
                                        strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ") ";
                                    }
                                    else if (GetInvXferOption() == InvDescrXfer.SummaryProfessionalStandardWithDescr)
                                    {
                                        // Each description here ends with Environment.NewLine. The
                                        // text uses GetItemDescr in place of the narrative.
                                        if ((QbFlatRateHideTime ?? false) && result.FlatRate.HasValue && result.FlatRate.Value)
                                        {
                                            strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + GetItemDescr(strNarrative) + " (" + result.Employee + ") "
                                                    + Environment.NewLine;
                                        }
                                        else
                                        {
                                            strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + GetItemDescr(strNarrative) + " (" + result.Employee + ") "
                                                    + (result.StartTime.HasValue ? result.StartTime.Value.ToShortTimeString() : string.Empty) + "-"
                                                    + (result.EndTime.HasValue ? result.EndTime.Value.ToShortTimeString() : string.Empty)
                                                    + Environment.NewLine;
                                        }
                                    }
                                    else if (GetInvXferOption() == InvDescrXfer.ProfessionalPlusAuthNumber)
                                    {
                                        // Same time-hiding rule as Standard, with " Auth#:" and
                                        // the row's AuthNumber appended; a null AuthNumber adds
                                        // nothing after the label.
                                        strAuthNumber = string.Empty;
                                        strAuthNumber = result.AuthNumber;

                                        if (QbFlatRateHideTime ?? false)
                                        {
                                            if (result.FlatRate.HasValue && result.FlatRate.Value)
                                            {
                                                strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ")"
                                                        + " Auth#:" + strAuthNumber;
                                            }
                                            else
                                            {
                                                strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ") "
                                                        + (result.StartTime.HasValue ? result.StartTime.Value.ToShortTimeString() : string.Empty) + "-"
                                                        + (result.EndTime.HasValue ? result.EndTime.Value.ToShortTimeString() : string.Empty)
                                                        + " Auth#:" + strAuthNumber;
                                            }
                                        }
                                        else
                                        {
                                            strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " " + strNarrative + " (" + result.Employee + ") "
                                                            + (result.StartTime.HasValue ? result.StartTime.Value.ToShortTimeString() : string.Empty) + "-"
                                                            + (result.EndTime.HasValue ? result.EndTime.Value.ToShortTimeString() : string.Empty)
                                                            + " Auth#:" + strAuthNumber;
                                        }
                                    }
                                    else if (GetInvXferOption() == InvDescrXfer.ProfessionalStandardWithCM)
                                    {
                                    // Same wording as the expense case for
                                    // ProfessionalStandardWithCM: client name, narrative,
                                    // authorization number and case manager.
                                    strCaseManager = string.Empty;
                                    strAuthNumber = string.Empty;
                                    strClientId = result.Client;
                                    strAuthNumber = result.AuthNumber ?? string.Empty;
                                    strCaseManager = result.CaseManager ?? string.Empty;

                                    if (strCaseManager == string.Empty)
                                    {
                                        strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " (" +
                                                       strClientId + ") " + strNarrative + " Auth#:" + strAuthNumber + " Case Mgr:";
                                    }
                                    else
                                    {
                                        strLineDesc = (result.TsDate.HasValue ? result.TsDate.Value.ToShortDateString() : string.Empty) + " (" +
                                                       strClientId + ") " + strNarrative + " Auth#:" + strAuthNumber + " (" + strCaseManager + ")";
                                    }
                                    }
                            }

                            #endregion

                            // In roll-up mode the job name from GetJobFromFullName comes before
                            // the description, separated by three spaces. The memo only collects
                            // the description, without the job prefix.
                            if (uchkRollUp.Checked)
                            {
                                var strJob = GetJobFromFullName(result.qbFullname);
                                EstLineAdd.Desc.SetValue(strJob + "   " + strLineDesc);
                                Utilities.writeLog("XFerEstimatesToQbooks 4 : Job:" + strJob + "   " + strLineDesc);
                                // Each description is appended to the memo followed by CRLF, but
                                // only while uchkMemo is checked.
                                if (uchkMemo.Checked)
                                strMemo += strLineDesc + "\r\n";
                            }
                            else
                            {
                                Utilities.writeLog("XFerEstimatesToQbooks 5 : " + strLineDesc);
                                EstLineAdd.Desc.SetValue(strLineDesc);
                                if (uchkMemo.Checked)
                                strMemo += strLineDesc + "\r\n";
                            }

                            // SummaryWithOutName sets the amount from Billable, rounded to two
                            // decimals; a null Billable gives an amount of 0. In four-unit mode
                            // the rate is Billable divided by the quantity, so Billable 100 with
                            // 10 units gives 10.00.
                            if (GetInvXferOption() == InvDescrXfer.SummaryWithOutName)
                            {
                                if (result.Billable != null)
                                {
                                    EstLineAdd.Amount.SetValue(Math.Round((double)(result.Billable), 2, MidpointRounding.AwayFromZero));

                                    if(uchkFourUnit.Checked)
                                    EstLineAdd.ORRate.Rate.SetValue(Math.Round((Math.Round((double)(result.Billable), 2)/ dblQty), 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    EstLineAdd.Amount.SetValue(0);
                                }
                            }

                            // The memo is set again after every line, so the last call holds the
                            // text for the whole group. Past 4000 characters the first 3999 are
                            // kept, isMemoOverflow is set, and the client is added to
                            // clientsWithoutMemo unless it matches the last client added.
                            if (strMemo.Length > 4000)
                            {
                                isMemoOverflow = true;
                                string strMemoValue = string.Empty;
                                strMemoValue = strMemo.Substring(0, 3999);
                                estimateAdd.Memo.SetValue(strMemoValue);
                                if (strMemoClientName != result.Client)
                                {
                                    strMemoClientName = result.Client;
                                    clientsWithoutMemo.AppendLine(result.Client);
                                }
                            }
                            else
                            {
                                estimateAdd.Memo.SetValue(strMemo);
                            }
                            isFirstTime = false;

                            // Advances the shared index. At the last row the loop breaks and
                            // result stays on that last row.
                            if (++iItemCount >= InvJob.Count)
                            {
                                break;
                            }

                            // Loads the next row so the loop condition can test whether it still
                            // belongs to this estimate.
                            result = InvJob.ElementAt(iItemCount);
                            #region Replacing DesDataType with clientFullName in CustomerRef.FullName.SetValue()
                            clientFullName = GetQbfcCustomerName(customerRetList, result.ClientQuickBookID == null ? string.Empty : result.ClientQuickBookID);
                            #endregion
                            #region Description Type check and narrative element

                            // A row with a null Type keeps the previous row's narrative. Otherwise
                            // the narrative is rebuilt with the same Holiday rule as the header.
                            if (result.Type != null)
                            {
                                if (string.Compare(result.Type, "service", true) == 0)
                                {
                                    strNarrative = result.Description ==null ? string.Empty : result.Description;
                                    if (result.Modifier > 1)
                                    {
                                        strNarrative += " Holiday";
                                    }
                                }
                                else if (result.Type.Equals("expense", StringComparison.OrdinalIgnoreCase))
                                {
                                    strNarrative = result.Description == null ? string.Empty : result.Description;
                                }
                            }

                            #endregion Description Type check
                            # region class per line item

                            // The class is recalculated for the next row only when classes are in
                            // use, using the same listID rules as the header.
                            if (bUseClasses)
                            {
                                if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "0" &&
                                    ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "1")
                                {
                                    strClassName = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString();
                                }
                                else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                                {
                                    strClassName = result.ClassName == null ? string.Empty : result.ClassName;
                                }
                                else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                                {
                                    strClassName = result.LocationID == null ? string.Empty : result.LocationID;
                                }
                            }

                            # endregion
                        }
                        #endregion
                        //if no service line items to process increment, otherwise and fall thru loop
                        if (isFirstTime)
                        {
                            iItemCount++;
                        }

                        // Sends the batch every 50 estimates and once more after the last row. For
                        // example, 120 estimates go out as batches of 50, 50 and 20, leaving
                        // SumCount at 120.
                        if (itemCounter >= 50 || (itemCounter < 50 && iItemCount == InvJob.Count))
                        {
                            SumCount = SumCount + itemCounter;
                            itemCounter = 0;

                            //Do the request and return the response
                            responseList = sessionManager.DoRequests(requestSet).ResponseList;
                            // Successful responses are counted before the request set is cleared.
                            iEstimatesCreated = iEstimatesCreated + GetSuccessEstimateCount(responseList);

                            // The progress form is hidden while the responses are logged and shown
                            // again afterwards.
                            if (objFrmProgress != null && objFrmProgress.Visible == true)
                                objFrmProgress.Hide();

                            QuickBooksBase.LoggingQBFCError(responseList, "Create Estimates", "frmQbCreateInvoices.XFerEstimatesToQbooks", DateTime.Now);

                            if (objFrmProgress != null && objFrmProgress.Visible == false)
                                objFrmProgress.Show();

                            // Clearing empties the set for the next batch; OnError is applied
                            // again for the new requests.
                            requestSet.ClearRequests();
                            requestSet.Attributes.OnError = ENRqOnError.roeContinue;

                            // Failing clients from this batch are added to errorCustList, which
                            // may later remove them from the timesheet update.
                            errorCustList = GetConflictClients(requestSet, responseList, customerHash, errorCustList);
                        }
                        // Records the ClientID of the row result currently points to, with null
                        // stored as 0.
                        clientsToUpdate.Add(result.ClientID ?? 0);

                    }// while(iItemCount < InvJob.Count)
                }
                else
                {
                    // The progress form is hidden before the message so it does not stay open
                    // after the early return.
                    objFrmProgress.Hide();
                    Utilities.ShowInfo("Nothing to process!", "No data");
                    return;
                }
            }
            //processing part for xfertotalsummary...
            #region CreateTotalSummaryInvoice
            else if (GetInvXferOption() == InvDescrXfer.Summary)
            {
                // The Summary option uses the totals list. A null or empty inv1 shows a message
                // and returns without sending anything.
                InvJob = ToDataTransferObjects(inv1);
                if (inv1 == null || inv1.Count == 0)
                {
                    objFrmProgress.Hide();
                    Utilities.ShowInfo("There is not any data to process.  Make sure you created timesheets for this period.!", "Nothing to Process");
                    return;
                }
                if (uchkRollUp.Checked)
                {
                    // Same roll-up preparation as the detail branch. If no distinct IDs are found,
                    // the method returns with the same message.
                    IList<string> NameLists = InvJob.Select(c => c.ClientQuickBookID).Distinct().ToList();
                    if (NameLists != null && NameLists.Count > 0)
                    {
                        foreach (var strQBId in NameLists)
                        {
                            strTmpCustFullName = GetCustFullName(strQBId);
                            //Update clientsInvoices with qbFullName
                            UpdateCollection.Update(InvJob.Where(i => i.ClientQuickBookID == strQBId),
                                                    c => { c.qbFullname = strTmpCustFullName.ToString().Replace("'", "''"); });
                        }

                        InvJob = InvJob.OrderBy(c => c.qbFullname).ToList();
                    }
                    else
                    {
                        objFrmProgress.Hide();
                        Utilities.ShowInfo("There is not any data to process.  Make sure you created timesheets for this period.!", "Nothing to Process");
                        return;
                    }
                }
                else
                {
                   // Without roll-up, rows are ordered by client last name, ClientID and payor ID.
                   // Type descending places "Service" rows before "Expense" rows within each
                   // client.
                   InvJob = InvJob.OrderBy(c => c.ClientLastName)
                                           .ThenBy(t => t.ClientID)
                                           .ThenBy(j => j.ClientPayorQBID)
                                           .ThenByDescending(t => t.Type)
                                           .ToList<tmpQBInvJobDto>();
                }

                objFrmProgress.pgbStatus.Maximum = InvJob.Count;
                iItemCount = 0;
                itemCounter = 0;

                // Same outer and inner loop structure as the detail branch, but each line carries
                // the period total for one service or expense.
                while (iItemCount < InvJob.Count)
                {
                    itemCounter++;

                    result = InvJob.ElementAt(iItemCount);

                    if (uchkRollUp.Checked)
                    {
                        int pos = result.qbFullname.IndexOf(@":", 0);
                        strClientPayorQBID = GetCustomerFromFullName(result.qbFullname);
                    }
                    else
                    {
                        strClientPayorQBID = result.ClientQuickBookID == null ? string.Empty : result.ClientQuickBookID;
                    }
                    string clientFullName = GetQbfcCustomerName(customerRetList, result.ClientQuickBookID);
                    invoiceToBeEmailed = GetQbfcCustomerEmail(customerRetList, result.ClientQuickBookID);

                    if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "0" && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "1")
                    {
                        strClassName = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString();
                    }
                    else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                    {
                        strClassName = result.ClassName == null ? string.Empty : result.ClassName;
                    }
                    else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                    {
                        strClassName = result.LocationID == null ? string.Empty : result.LocationID;
                    }

                    objFrmProgress.pgbStatus.PerformStep();

                    objFrmProgress.Text = "Creating Estimates for " + clientFullName;

                    // In the Summary branch the Holiday suffix depends on HolPayfactor rather than
                    // Modifier.
                    if (string.Compare(result.Type, "Service", true) == 0)
                    {
                        strNarrative = result.Description;
                        if (result.HolPayfactor > 1)
                        {
                            strNarrative += " Holiday";
                        }
                    }
                    else if (string.Compare(result.Type, "expense", true) == 0)
                        strNarrative = result.Description;

                    // The request index is recorded in customerHash in the same way as in the
                    // detail branch.
                    estimateAdd = requestSet.AppendEstimateAddRq();
                    //Add hash for each customer and index of their invoices located within requestSet.RequestList
                    customerHash.Add(requestSet.RequestList.Count - 1, result.ClientID);

                    #region Replacing DesDataType with clientFullName in CustomerRef.FullName.SetValue()
                    if (uchkRollUp.Checked)
                        estimateAdd.CustomerRef.FullName.SetValue(GetCustomerFromFullName(clientFullName));
                    else
                        estimateAdd.CustomerRef.FullName.SetValue(clientFullName);
                    #endregion

                    if (!string.IsNullOrEmpty(ucboMessage.Text.Trim()))
                    {
                        estimateAdd.CustomerMsgRef.FullName.SetValue(ucboMessage.Text);
                    }

                    estimateAdd.TxnDate.SetValue(udtDateInvoice.DateTime);

                    // Same email rules as the detail branch: preferred delivery checks the
                    // customer and company emails, otherwise the customer's ToBeEmailed flag is
                    // used.
                    if (uChkPreferredDelivery.Checked)
                    {
                        var tmpCustomer = GetCurrentCustomer(customerRetList, result.ClientQuickBookID);

                        //If Email is the customer's preferred send method, then set IsToBeEmailed to true.
                        //However, a customer with a null PreferredSendMethod value is the same as Email and is 
                        // treated as such by the QB application. Therefore you may also set IsToBeEmailed to true 
                        //for a customer with a null PreferredSendMethod value. 
                        if (tmpCustomer != null && tmpCustomer.PreferredDeliveryMethod != null)
                        {
                            var customerpreferreddeliverymode = tmpCustomer.PreferredDeliveryMethod.GetAsString();

                            if (!string.IsNullOrEmpty(customerpreferreddeliverymode) && customerpreferreddeliverymode.ToLower() == "email" && 
                                tmpCustomer.Email != null && !string.IsNullOrEmpty(tmpCustomer.Email.GetValue()) && isPreferredEmail)
                            {
                                estimateAdd.IsToBeEmailed.SetValue(true);
                            }
                        }
                    }
                    else
                    {
                        if (uChkToBeEmailed.Checked && invoiceToBeEmailed) //client set as ToBeEmailed
                            estimateAdd.IsToBeEmailed.SetValue(true);
                    }

                    // only support two levels deep which should be ok
                    // if the strClassName is blank, then don't set the class
                    if (bUseClasses && strClassName != "" && !string.IsNullOrEmpty(strClassName))
                    {
                        estimateAdd.ClassRef.FullName.SetValue(strClassName);
                    }

                    var isFirstTime = true;
                    //invoke Qbfc commands
                    while (strClientPayorQBID == (uchkRollUp.Checked
                        ? GetCustomerFromFullName(result.qbFullname)
                        : result.ClientQuickBookID == null ? string.Empty : result.ClientQuickBookID))
                    {
                        objFrmProgress.pgbStatus.PerformStep();

                        EstLineAdd = estimateAdd.OREstimateLineAddList.Append().EstimateLineAdd;
                        EstLineAdd.ItemRef.FullName.SetValue(strNarrative);

                        // Four-unit pricing here depends only on uchkFourUnit. The rate is cost
                        // divided by four, multiplied by HolPayfactor when it is above 1, so a
                        // cost of 20 with HolPayfactor 2 gives a rate of 10.00.
                        if (uchkFourUnit.Checked)
                        {
                            if (result.FlatRate.HasValue && result.FlatRate.Value)
                            {
                                dblQty = (double)(result.sumTotalHours ?? 0);
                            }
                            else
                            {
                                dblQty = (double)(result.sumTotalHours ?? 0) * 4;

                                if ((double)(result.HolPayfactor ?? 0) > 1 && (double)(result.Cost ?? 0) != 0)
                                    EstLineAdd.ORRate.Rate.SetValue(Math.Round((((double)(result.Cost?? 0)/4) * (double)(result.HolPayfactor?? 0)), 2, MidpointRounding.AwayFromZero));
                                else if ((double)(result.Cost ?? 0) != 0)
                                    EstLineAdd.ORRate.Rate.SetValue(Math.Round(((double)(result.Cost ?? 0)/4), 2, MidpointRounding.AwayFromZero));
                
                            }
                        }
                        else
                        {
                            dblQty = (double)(result.sumTotalHours ?? 0);
                        }

                        if (bUseClasses && strClassName != "" && !string.IsNullOrEmpty(strClassName))
                        {
                            EstLineAdd.ClassRef.FullName.SetValue(strClassName);
                        }

                        EstLineAdd.Quantity.SetValue(Math.Round(dblQty, 2, MidpointRounding.AwayFromZero));

                        if (blnisUK && result.GSTExempt == true)
                        {
                            EstLineAdd.SalesTaxCodeRef.FullName.SetValue("E");
                        }

                        // The description is the narrative followed by the period text; in roll-up
                        // mode the job name is appended after two spaces.
                        if (uchkRollUp.Checked)
                        {
                            EstLineAdd.Desc.SetValue(strNarrative + " " + strMessage + "  " + GetJobFromFullName(result.qbFullname));
                        }
                        else
                        {
                            EstLineAdd.Desc.SetValue(strNarrative + " " + strMessage);
                        }
                        isFirstTime = false;
                        // The shared index advances, and the loop breaks after the final row, as
                        // in the detail branch.
                        if (++iItemCount >= InvJob.Count)
                        {
                            break;
                        }

                        result = InvJob.ElementAt(iItemCount);
                        #region Replacing DesDataType with clientFullName in CustomerRef.FullName.SetValue()
                        clientFullName = GetQbfcCustomerName(customerRetList, result.ClientQuickBookID);
                        #endregion
                        // A null Type keeps the previous narrative. The Holiday suffix again uses
                        // HolPayfactor.
                        if (result.Type != null)
                        {
                            if (result.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                            {
                                strNarrative = result.Description == null ? string.Empty : result.Description;
                                if (result.HolPayfactor > 1)
                                {
                                    strNarrative += " Holiday";
                                }
                            }
                            else if (result.Type.Equals("expense", StringComparison.OrdinalIgnoreCase))
                            {
                                strNarrative = result.Description == null ? string.Empty : result.Description;
                            }
                        }

                        if (bUseClasses)
                        {
                            if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "0" && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "1")
                            {
                                strClassName = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString();
                            }
                            else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "0")
                            {
                                strClassName = result.ClassName == null ? string.Empty : result.ClassName;
                            }
                            else if (ucboClassTracking.SelectedRow != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                            {
                                strClassName = result.LocationID == null ? string.Empty : result.LocationID;
                            }
                        }
                    }
                    //if no service line items to process increment, otherwise and fall thru loop
                    if (isFirstTime)
                    {
                        iItemCount++;
                    }

                    // Same 50-estimate batching as the detail branch, with a final send when the
                    // last row has been processed.
                    if (itemCounter >= 50 || (itemCounter < 50 && iItemCount == InvJob.Count))
                    {
                        SumCount = SumCount + itemCounter;
                        itemCounter = 0;

                        // Do the request and return the response
                        responseList = sessionManager.DoRequests(requestSet).ResponseList;
                        iEstimatesCreated = iEstimatesCreated + GetSuccessEstimateCount(responseList);

                        if (objFrmProgress != null && objFrmProgress.Visible == true)
                            objFrmProgress.Hide();

                        QuickBooksBase.LoggingQBFCError(responseList, "Create Estimates", "frmQbCreateInvoices.XFerEstimatesToQbooks", DateTime.Now);

                        if (objFrmProgress != null && objFrmProgress.Visible == false)
                            objFrmProgress.Show();

                        requestSet.ClearRequests();
                        requestSet.Attributes.OnError = ENRqOnError.roeContinue;
                        errorCustList = GetConflictClients(requestSet, responseList, customerHash, errorCustList);
                    }
                    // Records the ClientID of result, with null stored as 0.
                    clientsToUpdate.Add(result.ClientID ?? 0);

                }// End of while(iItemCount < InvJob.Count)
            }   //End of summary reports
            #endregion
            // Set after all batches have been sent, before the timesheet update.
            objFrmProgress.Text = "Transferring batch, please wait...";

            // When uchkDisableAudit is checked and clients were selected, clients whose estimate
            // requests failed are removed from lstClientIds, so their timesheets are not marked as
            // billed.
            if (uchkDisableAudit.Checked && lstClientIds != null && lstClientIds.Count > 0 && errorCustList != null && errorCustList.Count > 0)
            {
                try
                {
                    // Each entry in errorCustList is cast to int as it is read.
                    foreach (int cID in errorCustList)
                    {
                        if (lstClientIds.Contains(cID)) lstClientIds.Remove(cID);
                    }                    
                }
                catch (Exception ex)
                {
                     Utilities.writeLog("Error in frmQbCreateInvoices.cs ( Check clientIDs to update)");
                     Utilities.writeLog(ex.ToString());
                     Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                }
            }
  
            //****Update Timesheet as Billed based on filters****//
            try
            {
                // Timesheets are marked billed only when chkTransferTSBilled is checked and at
                // least one client is selected. The same filters used to fetch the billing rows
                // are passed again.
                if (chkTransferTSBilled.Checked && lstClientIds != null && lstClientIds.Count > 0)
                {
                    QBInvoiceManager.UpdateTimesheetAsBilled(Tokens.AccessToken, chkQBUnBilled.Checked, uchkRecd.Checked, dateFrom, dateThru,
                    lstClientIds, lstInvServices, isQBOE, profInvDesc, localization, ref iTsToUpdate, ref iTsUpdated,
                    chkTransferTSBilled.Checked);
                }                
            }
            catch (Exception ex)
            {
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                // A "Database could not be located" message, compared without case, is rethrown as
                // a new exception. Any other error is logged and shown, and the method carries on
                // to the summary.
                if (ex.Message.ToLower() == ("Database could not be located").ToLower())
                {
                    throw new Exception(ex.Message);
                }
                Utilities.writeLog("Error in XFerEstimatesToQBooks: Timesheet updating");
                Utilities.ShowError(ex.Message);
            }
            // Negative counts from the manager are treated as zero so the total shown is never
            // negative.
            if (iTsToUpdate < 0)
                iTsToUpdate = 0;

            if (iTsUpdated < 0)
                iTsUpdated = 0;
            if (objFrmProgress != null && objFrmProgress.Visible == true)
                objFrmProgress.Hide();

            // The message reports successful estimates out of SumCount, plus the sum of both
            // timesheet counts.
            var timesheetsToUpdateBilled = iTsToUpdate + iTsUpdated;
            Utilities.ShowInfo(string.Format("Successfully transferred {0}/{1} estimates and {2} timesheets marked as billed", iEstimatesCreated, SumCount, timesheetsToUpdateBilled), "Transfer Complete");
            
            //****END Update Timesheet as Billed based on filters****//

            QuickBooksBase.EndQBSession(sessionManager);
        }
    }
}
