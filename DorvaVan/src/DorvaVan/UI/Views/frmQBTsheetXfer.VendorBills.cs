/*
 * Builds QuickBooks vendor bills from timesheet rows and sends them through a QBFC session, one
 * bill for each run of consecutive rows that share a caregiver's SSN. payVendors first checks the
 * company's vendor expense, other-expense and accounts payable settings. It then fetches the bill
 * rows and the holiday list from the timesheet service and confirms that both expense accounts
 * exist in the QuickBooks company file. Each row adds holiday, regular, overtime, combined-hours
 * or additional-expense lines to the pending BillAdd request, which is sent only when a row for
 * another caregiver arrives or the rows run out. Timesheet IDs of accepted bills go into two lists
 * that are passed to UpdateTimeSheetDetails once at the end, and each rejected bill becomes a row
 * in tblQbError for an error report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorvaVan.Biz.Mangers;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;

namespace DorvaVan.UI.Views
{
    public partial class frmQBTsheetXfer : Form
    {
        #region T-Sheet XFer

        #region Methods

        /// <summary>
        /// Sends one bill per caregiver group through the open session sm. SSNs, clientID and
        /// payPeriodIDs are passed to GetCreateBills as filters, together with the form's checkbox
        /// states, the class filter and the pay-all choice. Nothing happens when CompanyConfig is
        /// null. Every failure after the account checks ends in the outer catch, which shows the
        /// message and still marks the timesheets of bills already accepted.
        /// </summary>
        private void payVendors(QBSessionManager sm, bool bAllTS, List<string> SSNs, List<int> clientID, List<int> payPeriodIDs)
        {
            // objBillAdd is the bill being built. It sits inside msgs until the next DoRequests
            // call sends it, so it must not be replaced before that send.
            IBillAdd objBillAdd;
            IMsgSetRequest msgs;
            // msgRes holds the first response of the latest DoRequests call. Account queries, bill
            // sends and error rows all read it.
            IResponse msgRes = null;
            IExpenseLineAdd objExpenseLine;
            // expenseAccount receives hours lines, vendorsOtherExpenseAcct receives "E" rows, and
            // vendorAPAccount is the bill's payable account. vendorListid is the QuickBooks ListID
            // of the vendor on the pending bill.
            string expenseAccount = "", vendorsOtherExpenseAcct = "", vendorAPAccount = "", vendorListid;
            // Decides whether expense lines get a ClassRef. It stays true for QBOE, and for
            // desktop files it takes the result of IsClassTrackingEnabled.
            bool boolValue = true;
            int count = 0;
            int jobNumberColIndex = 0;
            // Scratch value for the amount of the line being built. It is overwritten for each
            // line and is never summed across lines.
            double totalAmount = 0;

            // SSN of the caregiver whose bill is pending. A dated row with a different SSN sends
            // that bill and starts a new one.
            string caregiverSsn = "";
            // Pending ID lists for the bill being built. Rows with SType "S" go into
            // qbTimeSheetIds and all other types go into qbIndependentContractorTimesheets. Both
            // lists are cleared when that bill fails and moved into the builders when it succeeds.
            string qbTimeSheetIds = "";
            string qbIndependentContractorTimesheets = "";
            // Set when the caregiver expense account is of type CostOfGoodsSold. While it is false
            // on a desktop file, some lines are marked not billable.
            bool isCaregiverExpenseAccountCOGS = false;
            // Accumulate the IDs from every accepted bill for one UpdateTimeSheetDetails call. The
            // first builder takes "S" rows and the second takes all other rows. Both are created
            // here and never set to null, so the catch block can read their Length safely.
            StringBuilder tsIDToBeMarkedAsLocked = new StringBuilder();
            StringBuilder tsIDToBeMarkedUnLocked = new StringBuilder();
            bool payAllTimesheets = false;
            // Becomes true once UpdateTimeSheetDetails has run in the normal path. This keeps the
            // catch block from sending the same IDs a second time.
            bool timesheetsMarked = false;

            try
            {
                // With no company configuration loaded, the method does nothing: no message, no
                // QuickBooks call.
                if (CompanyConfig != null)
                {
                    // The three account settings are checked in order, and the first missing one
                    // shows its error and returns before any service or QuickBooks call. The first
                    // two checks treat a whitespace-only name as missing because they trim it.
                    expenseAccount = CompanyConfig.VendorGLAcct;
                    if (expenseAccount == null || expenseAccount.Trim().Length == 0)
                    {
                        Common.Utilities.ShowError("Please go to the QuickBooks tab on the company settings form and specify a valid expense account. ", "Vendor GL Account Not Specified");

                        return;
                    }
                    vendorsOtherExpenseAcct = CompanyConfig.VendorGLExpAcct;
                    if (vendorsOtherExpenseAcct == null || vendorsOtherExpenseAcct.Trim().Length == 0)
                    {
                        Common.Utilities.ShowError("Please go to the QuickBooks tab on the company settings form and specify a valid other expense account. ", "Vendor GL Other Exp Account Not Specified");

                        return;
                    }
                    vendorAPAccount = CompanyConfig.QbAPAcct;
                    // This setting is tested with IsNullOrEmpty and is not trimmed, unlike the two
                    // expense accounts above.
                    if (string.IsNullOrEmpty(vendorAPAccount))
                    {
                        Common.Utilities.ShowError("Please go to the QuickBooks tab on the company settings form and specify a valid accounts payable account. ", "Vendor GL Account Not Specified");

                        return;
                    }

                    // Class tracking is asked of the session only for desktop files. For QBOE,
                    // boolValue keeps its true default, so class references are always written
                    // there.
                    if (isQBOE == false)
                    {
                        boolValue = QuickBooksBase.IsClassTrackingEnabled(sm);

                    }

                    // Only the pay-all-caregivers choice sets payAllTimesheets. Every other choice
                    // passes false to the service.
                    if (ePayWho == enumPayWhichCaregivers.payAllCaregivers)
                    {

                        payAllTimesheets = true;
                    }
                    DorvaVan.Biz.QBTimeSheetService.QbCreateBillsProcResultDto[] objQbCreateBillsProcResultDtoList = null;
                    DorvaVan.Biz.QBTimeSheetService.QbCreateBillsProcResultDto objQbCreateBillProcItemFirst = null;
                    DorvaVan.Biz.QBTimeSheetService.HolidayDto[] holidays = null;

                    // The due date is read from the picker once here for the first bill. Later
                    // bills read udtDueDate again when they are created.
                    DateTime txnDateForService = udtDueDate.DateTime;
                    // Fetches the bill rows in the order the service returns them. Rows are
                    // grouped into bills only while the same SocialSecNum repeats in a row, so a
                    // caregiver whose rows are split by another caregiver's rows gets two bills.
                    // The service also fills holidays through the ref parameter, and IsHoliday
                    // checks each row's date against it.
                    objQbCreateBillsProcResultDtoList = DorvaVan.Biz.Mangers.QBTimeSheetManager.GetCreateBills(Tokens.AccessToken, uchkIndividualTimesheets.Checked, uchkUnpaidTS.Checked, payPeriodIDs,
                        SSNs, clientID, payAllTimesheets, uchkRecdTimesheets.Checked, ref holidays, classFilter);

                    // A null or empty result ends the method silently: no progress form, no
                    // message and no timesheet update.
                    if (objQbCreateBillsProcResultDtoList == null || objQbCreateBillsProcResultDtoList.Length == 0)
                    {
                        return;
                    }

                    // The first row opens the first bill. The loop below starts at index 1 and
                    // compares each later row with this row's SSN.
                    objQbCreateBillProcItemFirst = objQbCreateBillsProcResultDtoList[0];
                    objFrmProgress.pgbStatus.Value = 0;
                    objFrmProgress.pgbStatus.ResetPercentSettings();
                    objFrmProgress.pgbStatus.Maximum = count;
                    objFrmProgress.pgbStatus.Visible = true;
                    objFrmProgress.pgbStatus.IncrementValue(1);
                    objFrmProgress.pgbStatus.Step = 1;

                    // The progress form's title shows the caregiver whose bill is being built. It
                    // is updated again for each dated row in the loop.
                    objFrmProgress.Text = "Creating Bill for " + objQbCreateBillProcItemFirst.Eename;
                    objFrmProgress.Show();



                    vendorListid = objQbCreateBillProcItemFirst.EmployeeQuickbooksid;
                    caregiverSsn = objQbCreateBillProcItemFirst.SocialSecNum;

                    // A null message set ends the method before any account query or bill is sent.
                    msgs = QuickBooksBase.GetRequestMessageSet(sm);

                    if (msgs == null)
                        return;
                    // Asks QuickBooks for the caregiver expense account by full name. Only the
                    // first response is read, because exactly one request is in the set.
                    msgs.AppendAccountQueryRq().ORAccountListQuery.FullNameList.Add(expenseAccount);
                    msgRes = sm.DoRequests(msgs).ResponseList.GetAt(0);
                    // Status 0 means the account was found. Its type is read from the first
                    // returned account, and only "CostOfGoodsSold" sets the COGS flag. Any
                    // non-zero status hides the progress form, tells the user the account is
                    // missing and stops before any bill is created.
                    if (msgRes.StatusCode == 0)
                    {
                        if (((IAccountRetList)msgRes.Detail).GetAt(0).AccountType.GetAsString() == "CostOfGoodsSold")
                        {
                            isCaregiverExpenseAccountCOGS = true;
                        }
                    }
                    else
                    {
                        objFrmProgress.Hide();
                        Common.Utilities.ShowInfo("The account '" + expenseAccount.Trim() + "' in Company Settings for vendors does not exists in your QuickBooks company file. Please select a valid account before transferring bills.", "Invalid GL Expense Acct");
                        return;
                    }

                    // Check for the vendorOtherAccount exists with account type COGS
                    msgs.ClearRequests();
                    // The clear just above removes the first query, so this send carries only the
                    // other-expense account lookup.
                    msgs.AppendAccountQueryRq().ORAccountListQuery.FullNameList.Add(vendorsOtherExpenseAcct);
                    msgRes = sm.DoRequests(msgs).ResponseList.GetAt(0);

                    // Any non-zero status stops the run here, with no bill sent. Status 0 lets the
                    // transfer continue.
                    if (msgRes.StatusCode == 0)
                    {
                        if (((IAccountRetList)msgRes.Detail).GetAt(0).AccountType.GetAsString() == "CostOfGoodsSold")
                        {
                        }
                    }
                    else
                    {
                        objFrmProgress.Hide();
                        Common.Utilities.ShowInfo("The account '" + vendorsOtherExpenseAcct.Trim() + "' in Company Settings for vendors does not exists in your QuickBooks company file. Please select a valid account before transferring bills.", "Invalid GL Other Exp Acct");
                        return;
                    }
                    // Removes the account query so that the next DoRequests sends only the bill.
                    msgs.ClearRequests();
                    // With roeContinue, QuickBooks keeps processing the set after a failed
                    // request. Because each send here holds a single bill, the status read at
                    // index 0 is that bill's own status.
                    msgs.Attributes.OnError = ENRqOnError.roeContinue;
                    objBillAdd = msgs.AppendBillAddRq();


                    // Bill header: AP account by full name, vendor by ListID, transaction date of
                    // now, and the due date from the picker. New bills in the loop set the same
                    // four fields.
                    objBillAdd.APAccountRef.FullName.SetValue(vendorAPAccount);
                    objBillAdd.VendorRef.ListID.SetValue(vendorListid);
                    objBillAdd.TxnDate.SetValue(System.DateTime.Now);
                    objBillAdd.DueDate.SetValue(txnDateForService);
                    // A first row without a date adds no lines and records no ID. The empty bill
                    // is still pending and is sent when the loop moves to another caregiver or at
                    // the end.
                    if (objQbCreateBillsProcResultDtoList[0].Date != null)
                    {
                        // Once a holiday line is added, it replaces the regular, overtime and
                        // additional-expense lines for this row.
                        bool holidayLineAdded = false;
                        if (IsHoliday(holidays, objQbCreateBillsProcResultDtoList[0].Date))
                        {

                            // The test passes only when Holi has a value above zero. A holiday
                            // date whose Holi is null or 0 is billed as ordinary hours below.
                            if (objQbCreateBillsProcResultDtoList[0].Holi != null && (objQbCreateBillsProcResultDtoList[0].Holi.HasValue ? objQbCreateBillsProcResultDtoList[0].Holi.GetValueOrDefault() : objQbCreateBillsProcResultDtoList[0].Holi.Value) > 0)
                            {
                                objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                // The holiday line is priced at HolRate times Totalhours, each
                                // rounded to two places. The product is rounded with the default
                                // midpoint rule, while the regular lines use AwayFromZero.
                                // Example: HolRate 22.50 and Totalhours 8 give 180.00.
                                double servicePrice = Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].HolRate.ToString()), 2);
                                totalAmount = servicePrice * Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Totalhours.ToString()), 2);
                                objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                // On desktop files, the line is marked not billable unless the
                                // expense account is cost of goods sold. QBOE lines never get a
                                // BillableStatus.
                                if (isQBOE == false && isCaregiverExpenseAccountCOGS == false)
                                    objExpenseLine.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);

                                // The memo reads date, hours and rate with two decimals, for
                                // example "<short date> 8.00 hours @ 22.50/hr". The date uses the
                                // current culture's short date format.
                                DateTime dt = objQbCreateBillsProcResultDtoList[0].Date != null
                                    ? objQbCreateBillsProcResultDtoList[0].Date.GetValueOrDefault()
                                    : DateTime.MinValue;
                                string strHr =
                                    double.Parse(objQbCreateBillsProcResultDtoList[0].Totalhours.ToString())
                                        .ToString("0.00")
                                        .ToString();
                                string strPerHrCost =
                                    double.Parse(objQbCreateBillsProcResultDtoList[0].HolRate.ToString())
                                        .ToString("0.00")
                                        .ToString();

                                objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHr +
                                                             " hours @ " +
                                                             strPerHrCost + "/hr");
                                // Each line is tied to the client through the client's QuickBooks
                                // ListID, so the row must carry a non-null ClientQuickbooksid.
                                objExpenseLine.CustomerRef.ListID.SetValue(
                                    objQbCreateBillsProcResultDtoList[0].ClientQuickbooksid.ToString());
                                // Class rule, repeated on every line below. Any combo text other
                                // than the two special entries is used as the class full name.
                                // "(Assigned to Caregivers)" uses the row's Classname, and
                                // "(Location ID Assigned to Clients)" uses its Locationid. Either
                                // special entry leaves the class unset when the value is null or
                                // empty. Comparisons ignore case.
                                if (boolValue == true)
                                {
                                    if (
                                        ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                            StringComparison.OrdinalIgnoreCase) == false &&
                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                            StringComparison.OrdinalIgnoreCase) == false)
                                    {
                                        objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                    }
                                    else
                                    {
                                        if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (objQbCreateBillsProcResultDtoList[0].Classname != null &&
                                                objQbCreateBillsProcResultDtoList[0].Classname.ToString().Length > 0)
                                            {
                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                    objQbCreateBillsProcResultDtoList[0].Classname.ToString());
                                            }
                                        }
                                        else
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) &&
                                                objQbCreateBillsProcResultDtoList[0].Locationid != null &&
                                                objQbCreateBillsProcResultDtoList[0].Locationid.ToString().Length > 0)
                                            {
                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                    objQbCreateBillsProcResultDtoList[0].Locationid.ToString());
                                            }
                                        }
                                    }
                                }

                                // Flags that the holiday line was added, so the hours lines below
                                // are skipped for this row.
                                holidayLineAdded = true;
                            }
                        }
                        // Hours lines are written only when Reg plus OT is above zero. The
                        // additional-expense block below is nested inside this test, so an "E" row
                        // whose Reg and OT sum to 0 adds no line either.
                        if (!holidayLineAdded && double.Parse(objQbCreateBillsProcResultDtoList[0].Reg.ToString()) + double.Parse(objQbCreateBillsProcResultDtoList[0].OT.ToString()) > 0)
                        {
                            double totalReg = 0;
                            // Rows other than "E" are billed as hours on the caregiver expense
                            // account.
                            if (objQbCreateBillsProcResultDtoList[0].SType.ToString().ToUpper() != "E")
                            {
                                // With CalculateOTForIC on, regular and overtime hours become
                                // separate lines at their own rates. With it off, a single line
                                // bills Totalhours at the regular Rate.
                                if (CompanyConfig.CalculateOTForIC == true)
                                {
                                    if (double.Parse(objQbCreateBillsProcResultDtoList[0].Reg.ToString()) > 0)
                                    {
                                        objExpenseLine = objBillAdd.ExpenseLineAddList.Append();

                                        // Regular line: Reg and Rate are each rounded to two
                                        // places, then their product is rounded away from zero.
                                        // Example: Reg 7.5 and Rate 18 give 135.00, with the memo
                                        // "<date> 7.50 hours @ 18.00/hr".
                                        totalReg = Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Reg.ToString()), 2) *
                                                   Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Rate.ToString()), 2);

                                        totalAmount = Math.Round(totalReg, 2, MidpointRounding.AwayFromZero);


                                        DateTime dt = objQbCreateBillsProcResultDtoList[0].Date != null ? objQbCreateBillsProcResultDtoList[0].Date.GetValueOrDefault() : DateTime.MinValue;
                                        string strPrice =
                                            double.Parse(objQbCreateBillsProcResultDtoList[0].Rate.ToString())
                                                .ToString("0.00")
                                                .ToString();
                                        string strHrs =
                                            double.Parse(objQbCreateBillsProcResultDtoList[0].Reg.ToString())
                                                .ToString("0.00")
                                                .ToString();
                                        objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                        objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                        objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " hours @ " +
                                                                     strPrice + "/hr");
                                        objExpenseLine.CustomerRef.ListID.SetValue(
                                            objQbCreateBillsProcResultDtoList[0].ClientQuickbooksid.ToString());

                                        if (boolValue == true)
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase) == false &&
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) == false)
                                                objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                            else
                                            {
                                                if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase))
                                                {
                                                    if (objQbCreateBillsProcResultDtoList[0].Classname != null &&
                                                        objQbCreateBillsProcResultDtoList[0].Classname.ToString().Length >
                                                        0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillsProcResultDtoList[0].Classname.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) &&
                                                        objQbCreateBillsProcResultDtoList[0].Locationid != null &&
                                                        objQbCreateBillsProcResultDtoList[0].Locationid.ToString()
                                                            .Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillsProcResultDtoList[0].Locationid.ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Overtime line, added only when OT is above zero: OT times
                                    // OTRate, rounded the same way. Example: OT 2 and OTRate 27
                                    // give 54.00, with the memo "<date> 2.00 OT hours @ 27.00/hr".
                                    if (double.Parse(objQbCreateBillsProcResultDtoList[0].OT.ToString()) > 0)
                                    {
                                        objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                        objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                        totalReg = Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].OT.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].OTRate.ToString()), 2);

                                        totalAmount = Math.Round(totalReg, 2, MidpointRounding.AwayFromZero);
                                        DateTime dt = objQbCreateBillsProcResultDtoList[0].Date != null ? objQbCreateBillsProcResultDtoList[0].Date.GetValueOrDefault() : DateTime.MinValue;
                                        objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                        string strPrice = double.Parse(objQbCreateBillsProcResultDtoList[0].OTRate.ToString()).ToString("0.00").ToString();
                                        string strHrs = double.Parse(objQbCreateBillsProcResultDtoList[0].OT.ToString()).ToString("0.00").ToString();
                                        objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " OT hours @ " + strPrice + "/hr");
                                        objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillsProcResultDtoList[0].ClientQuickbooksid.ToString());


                                        if (boolValue == true)
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase) == false &&
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) == false)
                                                objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                            else
                                            {
                                                if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase))
                                                {
                                                    if (objQbCreateBillsProcResultDtoList[0].Classname != null &&
                                                        objQbCreateBillsProcResultDtoList[0].Classname.ToString().Length >
                                                        0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillsProcResultDtoList[0].Classname.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) &&
                                                        objQbCreateBillsProcResultDtoList[0].Locationid != null &&
                                                        objQbCreateBillsProcResultDtoList[0].Locationid.ToString()
                                                            .Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillsProcResultDtoList[0].Locationid.ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Single line for Totalhours at the regular Rate. Example:
                                    // Totalhours 9.5 and Rate 18 give 171.00, with the memo
                                    // "<date> 9.50 hours @ 18.00/hr".
                                    objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                    objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                    totalReg = Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Totalhours.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Rate.ToString()), 2);

                                    totalAmount = Math.Round(totalReg, 2, MidpointRounding.AwayFromZero);
                                    objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));

                                    DateTime dt = objQbCreateBillsProcResultDtoList[0].Date != null ? objQbCreateBillsProcResultDtoList[0].Date.GetValueOrDefault() : DateTime.MinValue;
                                    string strHrs = double.Parse(objQbCreateBillsProcResultDtoList[0].Totalhours.ToString()).ToString("0.00").ToString();
                                    string strPrice = double.Parse(objQbCreateBillsProcResultDtoList[0].Rate.ToString()).ToString("0.00").ToString();

                                    objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " hours @ " + strPrice + "/hr");
                                    objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillsProcResultDtoList[0].ClientQuickbooksid.ToString());


                                    if (boolValue == true)
                                    {
                                        if (
                                            ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                StringComparison.OrdinalIgnoreCase) == false &&
                                            ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                StringComparison.OrdinalIgnoreCase) == false)
                                            objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                        else
                                        {
                                            if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                StringComparison.OrdinalIgnoreCase))
                                            {
                                                if (objQbCreateBillsProcResultDtoList[0].Classname != null &&
                                                    objQbCreateBillsProcResultDtoList[0].Classname.ToString().Length > 0)
                                                {
                                                    objExpenseLine.ClassRef.FullName.SetValue(
                                                        objQbCreateBillsProcResultDtoList[0].Classname.ToString());
                                                }
                                            }
                                            else
                                            {
                                                if (
                                                    ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                        StringComparison.OrdinalIgnoreCase) &&
                                                    objQbCreateBillsProcResultDtoList[0].Locationid != null &&
                                                    objQbCreateBillsProcResultDtoList[0].Locationid.ToString().Length > 0)
                                                {
                                                    objExpenseLine.ClassRef.FullName.SetValue(
                                                        objQbCreateBillsProcResultDtoList[0].Locationid.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Additional expense: an "E" row goes to the other-expense account,
                            // not the caregiver expense account. The row's Date must be non-null
                            // here, because it is parsed back from its string form.
                            if (objQbCreateBillsProcResultDtoList[0].SType.ToString().ToUpper() == "E")
                            {
                                objExpenseLine = objBillAdd.ExpenseLineAddList.Append();

                                objExpenseLine.AccountRef.FullName.SetValue(vendorsOtherExpenseAcct);
                                DateTime dateTime = DateTime.Parse(objQbCreateBillsProcResultDtoList[0].Date.ToString());
                                string strHrs = double.Parse(objQbCreateBillsProcResultDtoList[0].Totalhours.ToString()).ToString("0.00").ToString();
                                string strPrice = double.Parse(objQbCreateBillsProcResultDtoList[0].Rate.ToString()).ToString("0.00").ToString();
                                // Amount is Totalhours times Rate, each rounded to two places,
                                // with the product rounded away from zero. The memo shows the
                                // description and both factors. Example: 1 and 25.50 give 25.50,
                                // with the memo "<date> Mileage (1.00*25.50)" when Description is
                                // "Mileage".
                                totalAmount = Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Totalhours.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillsProcResultDtoList[0].Rate.ToString()), 2);
                                totalAmount = Math.Round(totalAmount, 2, MidpointRounding.AwayFromZero);
                                objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillsProcResultDtoList[0].ClientQuickbooksid.ToString());

                                objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                objExpenseLine.Memo.SetValue(dateTime.ToShortDateString() + " " + objQbCreateBillsProcResultDtoList[0].Description.ToString() + " (" + strHrs + "*" + strPrice + ")");

                                if (boolValue == true)
                                {
                                    if (
                                        ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                            StringComparison.OrdinalIgnoreCase) == false &&
                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                            StringComparison.OrdinalIgnoreCase) == false)
                                        objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                    else
                                    {
                                        if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                            StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (objQbCreateBillsProcResultDtoList[0].Classname != null &&
                                                objQbCreateBillsProcResultDtoList[0].Classname.ToString().Length > 0)
                                            {
                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                    objQbCreateBillsProcResultDtoList[0].Classname.ToString());
                                            }
                                        }
                                        else
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) &&
                                                objQbCreateBillsProcResultDtoList[0].Locationid != null &&
                                                objQbCreateBillsProcResultDtoList[0].Locationid.ToString().Length > 0)
                                            {
                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                    objQbCreateBillsProcResultDtoList[0].Locationid.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }



                        // The first row's ID is stored with a leading ";" and later rows add ",".
                        // The ";" is stripped after a successful send, so ";17,18" becomes
                        // "17,18".
                        if (objQbCreateBillsProcResultDtoList[0].SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                        {
                            qbTimeSheetIds += ";" + objQbCreateBillsProcResultDtoList[0].TimeSheetID.ToString();
                        }
                        else
                        {
                            qbIndependentContractorTimesheets += ";" + objQbCreateBillsProcResultDtoList[0].TimeSheetID.ToString();
                        }

                    }

                    // Runs before any bill is sent. The failure paths below add their rows to
                    // tblQbError.
                    CreateQBErrorTable();

                    objFrmProgress.pgbStatus.PerformStep();
                    // Walks the remaining rows. A row with the pending SSN adds lines to the
                    // pending bill, and a row with a new SSN sends that bill first and then opens
                    // a bill for the new vendor.
                    for (int j = 1; j < objQbCreateBillsProcResultDtoList.Count(); j++)
                    {
                        DorvaVan.Biz.QBTimeSheetService.QbCreateBillsProcResultDto objQbCreateBillPocoItem = objQbCreateBillsProcResultDtoList[j];
                        // Rows with a null Date are skipped completely: no line, no ID recorded,
                        // no progress step, and no change of vendor.
                        if (objQbCreateBillPocoItem.Date != null)
                        {

                            objFrmProgress.Text = "Creating Bill for " + objQbCreateBillPocoItem.Eename.ToString();

                            // Same caregiver: lines are added to the bill still held in msgs, and
                            // nothing is sent yet.
                            if (objQbCreateBillPocoItem.SocialSecNum == caregiverSsn)
                            {
                                int.TryParse(objQbCreateBillPocoItem.EmployeeQuickbooksid.ToString(), out jobNumberColIndex);
                                // Holiday handling for a same-vendor row. When Holi is above zero,
                                // one holiday line is added, the ID is recorded and the loop moves
                                // on.
                                if (IsHoliday(holidays, objQbCreateBillPocoItem.Date))
                                {
                                    if (objQbCreateBillPocoItem.Holi != null && objQbCreateBillPocoItem.Holi.GetValueOrDefault() > 0)
                                    {
                                        objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                        objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                        double servicePrice = Math.Round(double.Parse(objQbCreateBillPocoItem.HolRate.ToString()), 2);
                                        // The amount is HolRate times Totalhours, each rounded to
                                        // two places, with the product rounded away from zero.
                                        // Example: 22.50 and 8 give 180.00.
                                        objExpenseLine.Amount.SetValue(Math.Round(servicePrice * Math.Round(double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()), 2), 2, MidpointRounding.AwayFromZero));

                                        DateTime dt = DateTime.Parse(objQbCreateBillPocoItem.Date.ToString());
                                        // Hours in this memo use the "0" format, so 8 hours shows
                                        // as "8" where the other memos show "8.00".
                                        string strHr = double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()).ToString("0").ToString();
                                        string strPerHrCost = double.Parse(objQbCreateBillPocoItem.HolRate.ToString()).ToString("0.00").ToString();
                                        objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHr + " hours @ " + strPerHrCost + "/hr");
                                        objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                        if (boolValue == true)
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase) == false &&
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) == false)
                                                objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                            else
                                            {
                                                if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase))
                                                {
                                                    if (objQbCreateBillPocoItem.Classname != null &&
                                                        objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Classname.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) &&
                                                        objQbCreateBillPocoItem.Locationid != null &&
                                                        objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Locationid.ToString());
                                                    }
                                                }
                                            }
                                        }
                                        // Records the ID with a "," prefix for the pending bill,
                                        // in the list picked by SType.
                                        if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                        {
                                            qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                        }
                                        else
                                        {
                                            qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                        }
                                        // Skips the regular, overtime and additional-expense lines
                                        // for this row, and also skips the progress step.
                                        continue;
                                    }

                                }

                                // Same Reg plus OT gate as for the first row. The
                                // additional-expense block further down is nested inside it.
                                if (double.Parse(objQbCreateBillPocoItem.Reg.ToString()) + double.Parse(objQbCreateBillPocoItem.OT.ToString()) > 0)
                                {
                                    double totalReg1 = 0;
                                    if (objQbCreateBillPocoItem.SType.ToString().ToUpper() != "E")
                                    {
                                        if (CompanyConfig.CalculateOTForIC == true)
                                        {
                                            // Regular-hours line for the pending bill. It is
                                            // priced like the first row's: Reg and Rate rounded to
                                            // two places, with the product rounded away from zero.
                                            if (double.Parse(objQbCreateBillPocoItem.Reg.ToString()) > 0)
                                            {
                                                objExpenseLine = objBillAdd.ExpenseLineAddList.Append();


                                                totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.Reg.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.Rate.ToString()), 2);

                                                totalAmount = Math.Round(totalReg1, 2, MidpointRounding.AwayFromZero);


                                                DateTime dt = objQbCreateBillPocoItem.Date != null ? objQbCreateBillPocoItem.Date.GetValueOrDefault() : DateTime.MinValue;
                                                string strPrice = double.Parse(objQbCreateBillPocoItem.Rate.ToString()).ToString("0.00").ToString();
                                                string strHrs = double.Parse(objQbCreateBillPocoItem.Reg.ToString()).ToString("0.00").ToString();
                                                objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                                objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                                objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " hours @ " + strPrice + "/hr");
                                                objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                                if (boolValue == true)
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase) == false &&
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) == false)
                                                        objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                                    else
                                                    {
                                                        if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            if (objQbCreateBillPocoItem.Classname != null &&
                                                                objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Classname.ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (
                                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                                    StringComparison.OrdinalIgnoreCase) &&
                                                                objQbCreateBillPocoItem.Locationid != null &&
                                                                objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Locationid.ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Overtime line for the pending bill, added only when
                                            // OT is above zero. It uses OTRate and the " OT hours
                                            // @ " memo.
                                            if (double.Parse(objQbCreateBillPocoItem.OT.ToString()) > 0)
                                            {
                                                objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                                objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);


                                                totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.OT.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.OTRate.ToString()), 2);

                                                totalAmount = Math.Round(totalReg1, 2, MidpointRounding.AwayFromZero);
                                                DateTime dt = objQbCreateBillPocoItem.Date != null ? objQbCreateBillPocoItem.Date.GetValueOrDefault() : DateTime.MinValue;
                                                objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                                string strPrice = double.Parse(objQbCreateBillPocoItem.OTRate.ToString()).ToString("0.00").ToString();
                                                string strHrs = double.Parse(objQbCreateBillPocoItem.OT.ToString()).ToString("0.00").ToString();
                                                objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " OT hours @ " + strPrice + "/hr");
                                                objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                                if (boolValue == true)
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase) == false &&
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) == false)
                                                        objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                                    else
                                                    {
                                                        if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            if (objQbCreateBillPocoItem.Classname != null &&
                                                                objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Classname.ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (
                                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                                    StringComparison.OrdinalIgnoreCase) &&
                                                                objQbCreateBillPocoItem.Locationid != null &&
                                                                objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Locationid.ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // One ID is recorded per row after its regular and
                                            // overtime lines, even when the row added both lines.
                                            if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                            {
                                                qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                            else
                                            {
                                                qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // CalculateOTForIC off: one line bills Totalhours at
                                            // Rate, for example 9.5 and 18 give 171.00, and the ID
                                            // is recorded after the class is set.
                                            objExpenseLine = objBillAdd.ExpenseLineAddList.Append();


                                            totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.Rate.ToString()), 2);

                                            totalAmount = Math.Round(totalReg1, 2, MidpointRounding.AwayFromZero);
                                            objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);

                                            DateTime dt = objQbCreateBillPocoItem.Date != null ? objQbCreateBillPocoItem.Date.GetValueOrDefault() : DateTime.MinValue;
                                            string strHrs = double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()).ToString("0.00").ToString();
                                            string strPrice = double.Parse(objQbCreateBillPocoItem.Rate.ToString()).ToString("0.00").ToString();


                                            objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                            objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());

                                            objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " hours @ " + strPrice + "/hr");
                                            if (boolValue == true)
                                            {
                                                if (
                                                    ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                        StringComparison.OrdinalIgnoreCase) == false &&
                                                    ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                        StringComparison.OrdinalIgnoreCase) == false)
                                                    objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                                else
                                                {
                                                    if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                        StringComparison.OrdinalIgnoreCase))
                                                    {
                                                        if (objQbCreateBillPocoItem.Classname != null &&
                                                            objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                        {
                                                            objExpenseLine.ClassRef.FullName.SetValue(
                                                                objQbCreateBillPocoItem.Classname.ToString());
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (
                                                            ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                                StringComparison.OrdinalIgnoreCase) &&
                                                            objQbCreateBillPocoItem.Locationid != null &&
                                                            objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                        {
                                                            objExpenseLine.ClassRef.FullName.SetValue(
                                                                objQbCreateBillPocoItem.Locationid.ToString());
                                                        }
                                                    }
                                                }
                                            }
                                            if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                            {
                                                qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                            else
                                            {
                                                qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                        }


                                    }

                                    // additional expenses
                                    if (objQbCreateBillPocoItem.SType.ToString().ToUpper() == "E")
                                    {
                                        // Additional-expense line on the other-expense account for
                                        // an "E" row that joins the pending bill.
                                        objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                        // Here Totalhours times Rate is multiplied first and only
                                        // the product is rounded away from zero; the factors are
                                        // not rounded first as in the other "E" lines. Example: 1
                                        // and 25.50 give 25.50.
                                        totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()) * double.Parse(objQbCreateBillPocoItem.Rate.ToString()), 2, MidpointRounding.AwayFromZero);
                                        if (boolValue == true)
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase) == false &&
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) == false)
                                                objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                            else
                                            {
                                                if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase))
                                                {
                                                    if (objQbCreateBillPocoItem.Classname != null &&
                                                        objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Classname.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) &&
                                                        objQbCreateBillPocoItem.Locationid != null &&
                                                        objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Locationid.ToString());
                                                    }
                                                }
                                            }
                                        }
                                        objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());

                                        string strPrice = double.Parse(objQbCreateBillPocoItem.Rate.ToString()).ToString("0.00").ToString();
                                        string strHrs = double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()).ToString("0.00").ToString();


                                        // The account, amount and memo are set after the class and
                                        // customer. The order of these property assignments does
                                        // not change the request that is sent.
                                        objExpenseLine.AccountRef.FullName.SetValue(vendorsOtherExpenseAcct);
                                        DateTime dateTime = DateTime.Parse(objQbCreateBillPocoItem.Date.ToString());
                                        objExpenseLine.Amount.SetValue(Math.Round(totalReg1, 2));
                                        objExpenseLine.Memo.SetValue(dateTime.ToShortDateString() + " " + objQbCreateBillPocoItem.Description.ToString() + " (" + strHrs + "*" + strPrice + ")");

                                        // An "E" row is not "S", so its ID goes into the second
                                        // list.
                                        if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                        {
                                            qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                        }
                                        else
                                        {
                                            qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // New caregiver: the pending bill is sent on its own before the
                                // next bill is built, so a failure affects only that bill.
                                msgRes = sm.DoRequests(msgs).ResponseList.GetAt(0);

                                // For a rejected bill, the error row takes its client, caregiver,
                                // item and description from the row just before this one, that is,
                                // the last row read for the rejected bill's group. The QuickBooks
                                // status code, severity and message are joined into QbException.
                                if (msgRes.StatusCode != 0)
                                {
                                    try
                                    {
                                        DorvaVan.Biz.QBTimeSheetService.QbCreateBillsProcResultDto ErrproItem = objQbCreateBillsProcResultDtoList[j - 1];
                                        DataRow trNew = tblQbError.NewRow();
                                        trNew["ClientName"] = ErrproItem.ClientName.ToString();
                                        trNew["CaregiverName"] = ErrproItem.Eename.ToString();
                                        trNew["PayrollItem"] = ErrproItem.ItemName.ToString();
                                        trNew["serviceitem"] = ErrproItem.Description.ToString();
                                        trNew["QbException"] = "Status: Code = " + msgRes.StatusCode.ToString() +
                                            Environment.NewLine + ",Severity = " + msgRes.StatusSeverity.ToString() + Environment.NewLine + ", Message = " + msgRes.StatusMessage.ToString();

                                        tblQbError.Rows.Add(trNew);
                                        // Clearing both pending lists means none of the rejected
                                        // bill's timesheets are passed to UpdateTimeSheetDetails.
                                        qbTimeSheetIds = "";
                                        qbIndependentContractorTimesheets = "";
                                    }
                                    catch (Exception ex)
                                    {
                                        qbTimeSheetIds = "";
                                        qbIndependentContractorTimesheets = "";
                                        Common.Utilities.writeLog(ex.Message);
                                        Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                                    }

                                }
                                else
                                {
                                    //mark ts as locked
                                    if (qbTimeSheetIds.Trim().Length > 0)
                                    {

                                        // Removes the leading ";" that only the first bill's list
                                        // carries. Later bills start with "," and keep it, so
                                        // appending them gives a single comma list. Example:
                                        // "17,18" followed by ",25,26" becomes "17,18,25,26".
                                        if (qbTimeSheetIds.EndsWith(","))
                                        {
                                            qbTimeSheetIds = qbTimeSheetIds.Remove(qbTimeSheetIds.Length - 1, 1);
                                        }
                                        if (qbTimeSheetIds.StartsWith(";"))
                                        {
                                            qbTimeSheetIds = qbTimeSheetIds.Remove(0, 1);
                                        }

                                        // The builder is created at declaration, so this branch
                                        // appends the cleaned list to the existing builder.
                                        if (tsIDToBeMarkedAsLocked == null)
                                        {
                                            tsIDToBeMarkedAsLocked = new StringBuilder();
                                            tsIDToBeMarkedAsLocked.Append(qbTimeSheetIds);
                                        }
                                        else
                                        {
                                            tsIDToBeMarkedAsLocked.Append(qbTimeSheetIds);
                                        }

                                        qbTimeSheetIds = "";
                                    }

                                    // The same cleanup and append is done for the IDs of non-"S"
                                    // rows, which go to the second argument of
                                    // UpdateTimeSheetDetails.
                                    if (qbIndependentContractorTimesheets.Trim().Length > 0)
                                    {
                                        if (qbIndependentContractorTimesheets.EndsWith(","))
                                        {
                                            qbIndependentContractorTimesheets = qbIndependentContractorTimesheets.Remove(qbIndependentContractorTimesheets.Length - 1, 1);
                                        }
                                        if (qbIndependentContractorTimesheets.StartsWith(";"))
                                        {
                                            qbIndependentContractorTimesheets = qbIndependentContractorTimesheets.Remove(0, 1);
                                        }

                                        if (tsIDToBeMarkedUnLocked == null)
                                        {
                                            tsIDToBeMarkedUnLocked = new StringBuilder();
                                            tsIDToBeMarkedUnLocked.Append(qbIndependentContractorTimesheets);
                                        }
                                        else
                                        {
                                            tsIDToBeMarkedUnLocked.Append(qbIndependentContractorTimesheets);
                                        }

                                        qbIndependentContractorTimesheets = "";
                                    }
                                }
                                // Switches to the new caregiver. The SSN comparison, the cleared
                                // message set and the vendor ListID must all be reset before the
                                // new bill is appended.
                                caregiverSsn = objQbCreateBillPocoItem.SocialSecNum;
                                msgs.ClearRequests();

                                vendorListid = objQbCreateBillPocoItem.EmployeeQuickbooksid.ToString();

                                // The new bill is the only request in msgs until the next vendor
                                // change or the final send.
                                objBillAdd = msgs.AppendBillAddRq();


                                objBillAdd.APAccountRef.FullName.SetValue(vendorAPAccount);
                                objBillAdd.VendorRef.ListID.SetValue(objQbCreateBillPocoItem.EmployeeQuickbooksid.ToString());
                                objBillAdd.TxnDate.SetValue(System.DateTime.Now);

                                // Reads the due date picker again, so every bill gets the same due
                                // date unless the picker changes during the run.
                                objBillAdd.DueDate.SetValue(udtDueDate.DateTime);
                                // Sets the error mode again on the cleared set, matching the
                                // setting used for the first bill.
                                msgs.Attributes.OnError = ENRqOnError.roeContinue;

                                // Holiday handling for the first row of a new bill. Unlike the
                                // same-vendor branch, it uses a flag instead of continue, so the
                                // ID and progress step at the end still run.
                                bool holidayLineAdded = false;
                                if (IsHoliday(holidays, objQbCreateBillPocoItem.Date))
                                {
                                    if (objQbCreateBillPocoItem.Holi != null && objQbCreateBillPocoItem.Holi.GetValueOrDefault() > 0)
                                    {
                                        objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                        objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);

                                        if (isQBOE == false && isCaregiverExpenseAccountCOGS == false)
                                            objExpenseLine.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);

                                        // Amount is HolRate times Totalhours, each rounded to two
                                        // places, with the product rounded away from zero.
                                        // Example: 22.50 and 8 give 180.00, with the memo "<date>
                                        // 8.00 hours @ 22.50/hr".
                                        objExpenseLine.Amount.SetValue(Math.Round(Math.Round(double.Parse(objQbCreateBillPocoItem.HolRate.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()), 2), 2, MidpointRounding.AwayFromZero));

                                        objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);

                                        DateTime dateTime = DateTime.Parse(objQbCreateBillPocoItem.Date.ToString());
                                        string strHrs = double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()).ToString("0.00").ToString();
                                        string strPrice = double.Parse(objQbCreateBillPocoItem.HolRate.ToString()).ToString("0.00").ToString();
                                        objExpenseLine.Memo.SetValue(dateTime.ToShortDateString() + " " + strHrs + " hours @ " + strPrice + "/hr");

                                        objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                        if (boolValue == true)
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase) == false &&
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) == false)
                                                objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                            else
                                            {
                                                if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase))
                                                {
                                                    if (objQbCreateBillPocoItem.Classname != null &&
                                                        objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Classname.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) &&
                                                        objQbCreateBillPocoItem.Locationid != null &&
                                                        objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Locationid.ToString());
                                                    }
                                                }
                                            }
                                        }
                                        holidayLineAdded = true;
                                    }

                                }
                                // For the first row of a new bill, the hours and
                                // additional-expense lines are skipped when a holiday line was
                                // added or when Reg plus OT is not above zero.
                                if (!holidayLineAdded && double.Parse(objQbCreateBillPocoItem.Reg.ToString()) + double.Parse(objQbCreateBillPocoItem.OT.ToString()) > 0)
                                {

                                    double totalReg1 = 0;
                                    if (objQbCreateBillPocoItem.SType.ToString().ToUpper() != "E")
                                    {
                                        if (CompanyConfig.CalculateOTForIC == true)
                                        {
                                            if (double.Parse(objQbCreateBillPocoItem.Reg.ToString()) > 0)
                                            {
                                                objExpenseLine = objBillAdd.ExpenseLineAddList.Append();


                                                // On a desktop file whose expense account is not
                                                // cost of goods sold, the regular line of a new bill
                                                // is marked not billable.
                                                if (isQBOE == false && isCaregiverExpenseAccountCOGS == false)
                                                    objExpenseLine.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);

                                                totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.Reg.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.Rate.ToString()), 2);

                                                totalAmount = Math.Round(totalReg1, 2, MidpointRounding.AwayFromZero);
                                                DateTime dt = objQbCreateBillPocoItem.Date != null ? objQbCreateBillPocoItem.Date.GetValueOrDefault() : DateTime.MinValue;
                                                string strPrice = double.Parse(objQbCreateBillPocoItem.Rate.ToString()).ToString("0.00").ToString();
                                                string strHrs = double.Parse(objQbCreateBillPocoItem.Reg.ToString()).ToString("0.00").ToString();
                                                objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                                objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);
                                                objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " hours @ " + strPrice + "/hr");
                                                objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                                if (boolValue == true)
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase) == false &&
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) == false)
                                                        objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                                    else
                                                    {
                                                        if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            if (objQbCreateBillPocoItem.Classname != null &&
                                                                objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Classname.ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (
                                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                                    StringComparison.OrdinalIgnoreCase) &&
                                                                objQbCreateBillPocoItem.Locationid != null &&
                                                                objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Locationid.ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // The overtime line of a new bill uses the same
                                            // formula and memo as the other overtime lines, for
                                            // example 2 hours at 27 give 54.00.
                                            if (double.Parse(objQbCreateBillPocoItem.OT.ToString()) > 0)
                                            {
                                                objExpenseLine = objBillAdd.ExpenseLineAddList.Append();
                                                objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);


                                                totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.OT.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.OTRate.ToString()), 2);

                                                totalAmount = Math.Round(totalReg1, 2, MidpointRounding.AwayFromZero);
                                                DateTime dt = objQbCreateBillPocoItem.Date != null ? objQbCreateBillPocoItem.Date.GetValueOrDefault() : DateTime.MinValue;
                                                objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                                string strPrice = double.Parse(objQbCreateBillPocoItem.OTRate.ToString()).ToString("0.00").ToString();
                                                string strHrs = double.Parse(objQbCreateBillPocoItem.OT.ToString()).ToString("0.00").ToString();
                                                objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " OT hours @ " + strPrice + "/hr");
                                                objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                                if (boolValue == true)
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase) == false &&
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) == false)
                                                        objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                                    else
                                                    {
                                                        if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                            StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            if (objQbCreateBillPocoItem.Classname != null &&
                                                                objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Classname.ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (
                                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                                    StringComparison.OrdinalIgnoreCase) &&
                                                                objQbCreateBillPocoItem.Locationid != null &&
                                                                objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                            {
                                                                objExpenseLine.ClassRef.FullName.SetValue(
                                                                    objQbCreateBillPocoItem.Locationid.ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                            {
                                                qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                            else
                                            {
                                                qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // Combined line for a new bill: Totalhours times Rate,
                                            // each rounded to two places, with the product rounded
                                            // away from zero. The amount is worked out before the
                                            // line is appended.
                                            totalReg1 = Math.Round(double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.Rate.ToString()), 2);

                                            totalAmount = Math.Round(totalReg1, 2, MidpointRounding.AwayFromZero);
                                            objExpenseLine = objBillAdd.ExpenseLineAddList.Append();


                                            if (isQBOE == false && isCaregiverExpenseAccountCOGS == false)
                                                objExpenseLine.BillableStatus.SetValue(ENBillableStatus.bsNotBillable);


                                            DateTime dt = objQbCreateBillPocoItem.Date != null ? objQbCreateBillPocoItem.Date.GetValueOrDefault() : DateTime.MinValue;
                                            string strHrs = double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()).ToString("0.00").ToString();
                                            string strPrice = double.Parse(objQbCreateBillPocoItem.Rate.ToString()).ToString("0.00").ToString();


                                            objExpenseLine.Amount.SetValue(Math.Round(totalAmount, 2));
                                            objExpenseLine.AccountRef.FullName.SetValue(expenseAccount);

                                            objExpenseLine.Memo.SetValue(dt.ToShortDateString() + " " + strHrs + " hours @ " + strPrice + "/hr");
                                            objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());
                                            if (boolValue == true)
                                            {
                                                if (
                                                    ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                        StringComparison.OrdinalIgnoreCase) == false &&
                                                    ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                        StringComparison.OrdinalIgnoreCase) == false)
                                                    objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                                else
                                                {
                                                    if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                        StringComparison.OrdinalIgnoreCase))
                                                    {
                                                        if (objQbCreateBillPocoItem.Classname != null &&
                                                            objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                        {
                                                            objExpenseLine.ClassRef.FullName.SetValue(
                                                                objQbCreateBillPocoItem.Classname.ToString());
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (
                                                            ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                                StringComparison.OrdinalIgnoreCase) &&
                                                            objQbCreateBillPocoItem.Locationid != null &&
                                                            objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                        {
                                                            objExpenseLine.ClassRef.FullName.SetValue(
                                                                objQbCreateBillPocoItem.Locationid.ToString());
                                                        }
                                                    }
                                                }
                                            }
                                            if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                            {
                                                qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }
                                            else
                                            {
                                                qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                            }

                                        }

                                    }


                                    // additional expenses
                                    if (objQbCreateBillPocoItem.SType.ToString().ToUpper() == "E")
                                    {
                                        // Additional-expense line for an "E" row that opens a new
                                        // bill, posted to the other-expense account.
                                        objExpenseLine = objBillAdd.ExpenseLineAddList.Append();

                                        // Both factors are rounded to two places and then the
                                        // product is rounded away from zero. Example: 1.5 and 20
                                        // give 30.00, with the memo "<date> <description>
                                        // (1.50*20.00)".
                                        totalReg1 = Math.Round(Math.Round(double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()), 2) * Math.Round(double.Parse(objQbCreateBillPocoItem.Rate.ToString()), 2), 2, MidpointRounding.AwayFromZero);

                                        if (boolValue == true)
                                        {
                                            if (
                                                ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase) == false &&
                                                ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                    StringComparison.OrdinalIgnoreCase) == false)
                                                objExpenseLine.ClassRef.FullName.SetValue(ucboClassTracking.Text);
                                            else
                                            {
                                                if (ucboClassTracking.Text.Equals("(Assigned to Caregivers)",
                                                    StringComparison.OrdinalIgnoreCase))
                                                {
                                                    if (objQbCreateBillPocoItem.Classname != null &&
                                                        objQbCreateBillPocoItem.Classname.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Classname.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    if (
                                                        ucboClassTracking.Text.Equals("(Location ID Assigned to Clients)",
                                                            StringComparison.OrdinalIgnoreCase) &&
                                                        objQbCreateBillPocoItem.Locationid != null &&
                                                        objQbCreateBillPocoItem.Locationid.ToString().Length > 0)
                                                    {
                                                        objExpenseLine.ClassRef.FullName.SetValue(
                                                            objQbCreateBillPocoItem.Locationid.ToString());
                                                    }
                                                }
                                            }
                                        }



                                        objExpenseLine.CustomerRef.ListID.SetValue(objQbCreateBillPocoItem.ClientQuickbooksid.ToString());

                                        string strPrice = double.Parse(objQbCreateBillPocoItem.Rate.ToString()).ToString("0.00").ToString();
                                        string strHrs = double.Parse(objQbCreateBillPocoItem.Totalhours.ToString()).ToString("0.00").ToString();
                                        objExpenseLine.AccountRef.FullName.SetValue(vendorsOtherExpenseAcct);
                                        DateTime dateTime = DateTime.Parse(objQbCreateBillPocoItem.Date.ToString());
                                        objExpenseLine.Amount.SetValue(Math.Round(totalReg1, 2));
                                        objExpenseLine.Memo.SetValue(dateTime.ToShortDateString() + " " + objQbCreateBillPocoItem.Description.ToString() + " (" + strHrs + "*" + strPrice + ")");
                                        if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                        {
                                            qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                        }
                                        else
                                        {
                                            qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                        }
                                    }
                                }
                                // Records this row's ID for the new bill, whichever lines it
                                // produced, including a holiday-only row or one with no lines.
                                if (objQbCreateBillPocoItem.SType.ToString().Equals("S", StringComparison.OrdinalIgnoreCase))
                                {
                                    qbTimeSheetIds += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                }
                                else
                                {
                                    qbIndependentContractorTimesheets += "," + objQbCreateBillPocoItem.TimeSheetID.ToString();
                                }

                                // Advances the progress bar once per new bill started. Rows that
                                // join an existing bill do not advance it.
                                objFrmProgress.pgbStatus.IncrementValue(1);
                                objFrmProgress.pgbStatus.PerformStep();
                            }

                        }



                    }

                    // Sends the last pending bill. When every row belongs to one caregiver, this
                    // is the only bill sent.
                    msgRes = sm.DoRequests(msgs).ResponseList.GetAt(0);

                    // A rejected final bill adds an error row built from the last element of the
                    // row array. Its pending IDs are not moved into the builders, so its
                    // timesheets are not marked.
                    if (msgRes.StatusCode != 0)
                    {
                        try
                        {
                            // For a one-element array, both branches of the index choice give 0.
                            DorvaVan.Biz.QBTimeSheetService.QbCreateBillsProcResultDto ErrproItem = objQbCreateBillsProcResultDtoList[(objQbCreateBillsProcResultDtoList.Length == 1 ? 0 : objQbCreateBillsProcResultDtoList.Length - 1)];

                            DataRow trNew = tblQbError.NewRow();
                            trNew["ClientName"] = ErrproItem.ClientName;
                            trNew["CaregiverName"] = ErrproItem.Eename;
                            trNew["PayrollItem"] = ErrproItem.ItemName;
                            trNew["serviceitem"] = ErrproItem.Description;
                            trNew["QbException"] = "Status: Code = " + msgRes.StatusCode.ToString() +
                                Environment.NewLine + ",Severity = " + msgRes.StatusSeverity.ToString() + Environment.NewLine + ", Message = " + msgRes.StatusMessage.ToString();

                            tblQbError.Rows.Add(trNew);
                        }
                        catch (Exception ex)
                        {
                            // A failure while building the final error row is only logged, and the
                            // method goes on to mark the timesheets of earlier accepted bills.
                            Common.Utilities.writeLog(ex.Message);
                            Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                        }

                    }
                    else // msgRes.StatusCode == 0
                    {
                        //mark ts as locked
                        if (qbTimeSheetIds.Trim().Length > 0)
                        {
                            // mark time sheets
                            if (qbTimeSheetIds.EndsWith(","))
                            {
                                // Same cleanup as in the loop. When no bill was sent earlier, the
                                // final list still holds the first row's ";" prefix, which is
                                // removed here.
                                qbTimeSheetIds = qbTimeSheetIds.Remove(qbTimeSheetIds.Length - 1, 1);
                            }


                            if (qbTimeSheetIds.StartsWith(";"))
                            {
                                qbTimeSheetIds = qbTimeSheetIds.Remove(0, 1);
                            }


                            // Appends the final bill's IDs after those of the earlier accepted
                            // bills.
                            if (tsIDToBeMarkedAsLocked == null)
                            {
                                tsIDToBeMarkedAsLocked = new StringBuilder();
                                tsIDToBeMarkedAsLocked.Append(qbTimeSheetIds);
                            }
                            else
                            {
                                tsIDToBeMarkedAsLocked.Append(qbTimeSheetIds);
                            }
                        }

                        // The final bill's non-"S" IDs are cleaned and appended to the second
                        // builder in the same way.
                        if (qbIndependentContractorTimesheets.Trim().Length > 0)
                        {
                            if (qbIndependentContractorTimesheets.EndsWith(","))
                            {
                                qbIndependentContractorTimesheets = qbIndependentContractorTimesheets.Remove(qbIndependentContractorTimesheets.Length - 1, 1);
                            }


                            if (qbIndependentContractorTimesheets.StartsWith(";"))
                            {
                                qbIndependentContractorTimesheets = qbIndependentContractorTimesheets.Remove(0, 1);
                            }

                            if (tsIDToBeMarkedUnLocked == null)
                            {
                                tsIDToBeMarkedUnLocked = new StringBuilder();
                                tsIDToBeMarkedUnLocked.Append(qbIndependentContractorTimesheets);
                            }
                            else
                            {
                                tsIDToBeMarkedUnLocked.Append(qbIndependentContractorTimesheets);
                            }
                        }

                    }


                    Common.Utilities.writeLog("In frmQbBTsheetXfer.payVendors: Updating Timesheet. Line 3984");
                    // Both builders exist from the start, so this block always runs and
                    // UpdateTimeSheetDetails is called even when both strings are empty, for
                    // example when every bill was rejected.
                    if (tsIDToBeMarkedAsLocked != null || tsIDToBeMarkedUnLocked != null)
                    {

                        // The builders' contents are converted to plain strings here: the first
                        // holds "S" IDs and the second holds all other IDs, each as a comma list
                        // such as "17,18,25".
                        string strTSToBeLocked = string.Empty;
                        string strTSToBeUnLocked = string.Empty;
                        if (tsIDToBeMarkedAsLocked != null)
                        {
                            strTSToBeLocked = tsIDToBeMarkedAsLocked.ToString();
                        }
                        if (tsIDToBeMarkedUnLocked != null)
                        {
                            strTSToBeUnLocked = tsIDToBeMarkedUnLocked.ToString();
                        }
                        // The timesheets of all successful bills are marked in one call after
                        // every bill has been sent. If an error stops the run earlier, the catch
                        // below marks those of the bills already sent.
                        DorvaVan.Biz.Mangers.QBTimeSheetManager.UpdateTimeSheetDetails(Tokens.AccessToken, strTSToBeLocked, strTSToBeUnLocked);
                        // Set only after the update returns. If UpdateTimeSheetDetails throws, the
                        // catch block tries the same update once more.
                        timesheetsMarked = true;
                    }
                    Common.Utilities.writeLog("Exit frmQbBTsheetXfer.payVendors: Updating Timesheet. Line 4017");

                    // The progress form is hidden before any report or message is shown.
                    objFrmProgress.Hide();

                    // Any error row turns the result into an error report instead of the
                    // completion message. Accepted bills have already been marked by this point.
                    if (tblQbError != null && tblQbError.Rows.Count > 0)
                    {
                        byte[] data = null;
                        Cursor.Current = Cursors.WaitCursor;

                        // The table is converted to the list type that the report call takes. The
                        // list is also kept in TsheetXferError.
                        TsheetXferError = ConvertQbErrorTableToList(tblQbError);

                        // The report bytes come back through the ref parameter. Nothing is shown
                        // when data stays null.
                        DorvaVan.Biz.Mangers.QBTimeSheetManager.GetQBErrorReport(Tokens.AccessToken, TsheetXferError, ref data, strStartDate, strEndDate);
                        if (data != null)
                        {
                            QuickBooksBase.ShowReport(data);
                        }
                    }
                    else
                    {
                        // This message appears only when tblQbError is null or has no rows.
                        Common.Utilities.ShowInfo("Process completed!", "Generations Interface for QuickBooks");
                    }
                }
            }
            catch (Exception ex)
            {
                // Runs only while timesheetsMarked is false and at least one ID has been
                // collected. A failure of this update is written to the exception log only, so the
                // user still sees the original error below.
                if (!timesheetsMarked && (tsIDToBeMarkedAsLocked.Length > 0 || tsIDToBeMarkedUnLocked.Length > 0))
                {
                    try
                    {
                        DorvaVan.Biz.Mangers.QBTimeSheetManager.UpdateTimeSheetDetails(Tokens.AccessToken, tsIDToBeMarkedAsLocked.ToString(), tsIDToBeMarkedUnLocked.ToString());
                    }
                    catch (Exception markEx)
                    {
                        Common.Utilities.writeException(markEx, Tokens.AgencyID, Tokens.UserName);
                    }
                }
                // The message is compared case-insensitively. A match is rethrown to the caller as
                // a new exception with the same message, and the progress form is not hidden or
                // the error logged here.
                if ("Database could not be located".ToLower() == ex.Message.ToLower())
                {
                    throw new Exception(ex.Message);
                }

                // For every other exception, the progress form is hidden, the message is shown,
                // and the full exception is written to both logs.
                objFrmProgress.Hide();
                Common.Utilities.ShowError(ex.Message.ToString());
                Common.Utilities.writeLog("frmQBTsheetXfer : payVendors() : " + ex.ToString());
                Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
        #endregion
    }
    #endregion
}
