/*
 * Links a local record to an existing QuickBooks entry picked in the grid, and prepares the
 * selection form when it loads. The OK handler branches on the lower-cased strOpenArgs. Clients
 * and payors are linked by ListID alone. Caregivers and vendors are first rewritten in QuickBooks
 * through a QBFC session, then linked by the ListID QuickBooks returns. Item, class and
 * client-type choices are accepted only when the names match. The Load handler stores each
 * control's layout in its Tag, reads company configuration and localization into the fields the OK
 * handler later uses (CompanyConfig, QbLocal, isQBOE), and fills the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using DorvaVan;
using DorvaVan.Common;
using Microsoft.VisualBasic;
using Interop.QBFC13;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.Mangers;
using DorvaVan.UI.Views;

namespace WelsaRoLib
{
    public partial class frmQBSelectItem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the Click event of the uBtnOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void uBtnOk_Click(object sender, EventArgs e)
        {
            // Each branch either links the selection and falls through to the Close at the end, or
            // returns early and leaves the form open. The caregiver and vendor branches also close
            // the form themselves after their QuickBooks work, even when that work reported an
            // error status or threw.
            Utilities.writeLog("Starting method 'frmQBSelectItem.uBtnOk_Click'");
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            bool blnContinuePosting;
            string strExistingUserName;
            string strArgs;
            // strOpenArgs is lower-cased once so that the all-lower-case labels in the switch
            // below match whatever casing the caller used.
            strArgs = strOpenArgs.ToLower();
            blnContinuePosting = true;
            strExistingUserName = "";
            // With no selected row the message is shown and the method returns with the form still
            // open, so the user can pick a row and try again.
            if (uGQBList.Selected.Rows == null || uGQBList.Selected.Rows.Count == 0)
            {
                Utilities.ShowError("Please select the item in the list you want to link to and then click 'OK'", "Invalid Selection");
                return;
            }
            string strQbID;
            string strGenId;
            // The "ID" cell holds the QuickBooks ListID that the queries and links use. The
            // "QuickBooks ID" cell holds the display name, which is lower-cased into strGenId for
            // the name comparisons in the item cases.
            strQbID = uGQBList.Selected.Rows[0].Cells["ID"].Value.ToString();
            strGenId = uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString().ToLower();
            switch (strArgs)
            {
                case "clients":
                    // An empty or blank name from GetQuickBooksUserName means no other client is
                    // linked to this ListID yet, so the link is written. Otherwise the existing
                    // owner is named and the form stays open.
                    strExistingUserName = QBExportManager.GetQuickBooksUserName(Tokens.AccessToken, strQbID, strItemId, "client");
                    if (strExistingUserName.Trim().Length == 0)
                        QBExportManager.UpdateQBID(Tokens.AccessToken, strQbID, strItemId, "Client");
                    else
                    {
                        Utilities.ShowError(uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString() + " is already linked to " + strExistingUserName, "Generations Interface for QuickBooks");
                        return;
                    }
                    break;
                case "caregivers":
                    // Dashes are stripped from strItemId, so "12-34" becomes "1234". Because
                    // strItemId is a field, every later call in this branch sees the stripped
                    // value.
                    if (strItemId.Contains("-"))
                    {
                        strItemId = strItemId.Replace("-", "");
                    }
                    Utilities.writeLog("Calling method 'LorvaZa.QBSelectItem.GetQBRec'");
                    strExistingUserName = QBExportManager.GetQuickBooksUserName(Tokens.AccessToken, strQbID, strItemId, "employee");
                    // The caregiver is pushed to QuickBooks only when the ListID is free. The
                    // block queries the current employee, builds a modify request from the local
                    // caregiver data and payroll items, sends it, and links on success.
                    if (strExistingUserName.Trim().Length == 0)
                    {
                        try
                        {
                            Utilities.writeLog("Starting method frmQBSelectItem.AddEmpToQb()'");
                            string _strPayrollItemName;
                            double _curPayRate;
                            QBSharedCaregiverDto objCG;
                            EEPayrollItemDto[] CaregiverPayrolls;
                            bool blnQBLog;
                            // Bit_QBLog is nullable, and a missing value counts as false, which
                            // turns off the request XML logging below.
                            blnQBLog = CompanyConfig.Bit_QBLog ?? false;
                            _strPayrollItemName = "";
                            _curPayRate = 0;
                            objCG = null;
                            CaregiverPayrolls = null;
                            Utilities.writeLog("Calling method 'QuickBooksBase.StartQBSession'");
                            object sessionMgrTemp;
                            // sessionMgr is a form field, so the catch block below can end this
                            // same session. A null from SetQBSession returns at once and leaves
                            // the form open.
                            sessionMgrTemp = QuickBooksBase.SetQBSession(isQBOE);
                            if (sessionMgrTemp == null)
                                return;
                            sessionMgr = (QBSessionManager)sessionMgrTemp;
                            Utilities.writeLog("Initializing sessionMgr as QBSessionManager");
                            Utilities.writeLog("Calling method 'QuickBooksBase.GetRequestMessageSet()'");
                            IMsgSetRequest msgSetRequest;
                            // A null message set means no request can be built, so the handler
                            // returns with the form left open.
                            msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                            if (msgSetRequest == null)
                            {
                                Utilities.writeLog("msgSetRequest=null");
                                return;
                            }
                            Utilities.writeLog("Calling method 'QBUpdate.GetQBSharedCaregiverData()'");
                            // The local caregiver data and its payroll items are fetched by the
                            // dash-free id before QuickBooks is queried.
                            objCG = QBExportManager.GetSharedCaregiver(Tokens.AccessToken, strItemId);
                            Utilities.writeLog("Calling method 'QBSelectItem.GetQBEmpeePayrollitems()'");
                            CaregiverPayrolls = QBExportManager.GetEmployeePayroll(Tokens.AccessToken, strItemId);
                            IEmployeeQuery empQObj;
                            empQObj = msgSetRequest.AppendEmployeeQueryRq();
                            Utilities.writeLog("Initialized  eeQObj as IEmployeeQuery");
                            // The employee query is limited to the single selected ListID, so the
                            // first employee returned is the one to modify.
                            empQObj.ORListQuery.ListIDList.Add(strQbID);
                            // roeContinue lets QuickBooks go on processing the remaining requests
                            // in the set after an error, instead of stopping at the first one.
                            msgSetRequest.Attributes.OnError = ENRqOnError.roeContinue;
                            if (blnQBLog == true)
                            {
                                Utilities.writeLog("Response List : " + msgSetRequest.ToXMLString());
                            }
                            IResponseList responseList;
                            // Any exception raised while sending the request or reading the
                            // responses goes to the catch below, which ends the session and shows
                            // the message.
                            responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
                            Utilities.writeLog("Getting value for response as IResponse");
                            IResponse response;
                            // Only the first response and the first employee in it are used,
                            // matching the single ListID queried above.
                            response = responseList.GetAt(0);
                            IEmployeeRet eeRet;
                            eeRet = ((IEmployeeRetList)response.Detail).GetAt(0);
                            // A fresh message set is created so that the modify request is sent on
                            // its own, not together with the query that has already run.
                            msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                            IEmployeeMod eeMod;
                            eeMod = msgSetRequest.AppendEmployeeModRq();
                            // QuickBooks rejects a modify whose EditSequence is not the record's
                            // current one, so the value just read by the query is copied across.
                            eeMod.EditSequence.SetValue(eeRet.EditSequence.GetValue());
                            if (objCG != null)
                            {
                                Utilities.writeLog("objCG != null");
                                eeMod.ListID.SetValue(strQbID);
                                // Colons in the name parts are replaced with spaces, so
                                // "Ann:Marie" is sent as "Ann Marie".
                                eeMod.FirstName.SetValue(objCG.FirstName.Replace(":", " "));
                                eeMod.LastName.SetValue(objCG.LastName.Replace(":", " "));
                                // A null MiddleName is sent as a single space. Otherwise its Value
                                // is converted to text with colons replaced, the same as the first
                                // and last names.
                                eeMod.MiddleName.SetValue(objCG.MiddleName == null ? " " : objCG.MiddleName.Value.ToString().Replace(":", " "));
                                eeMod.Phone.SetValue(objCG.Phone);
                                eeMod.EmployeeAddress.Addr1.SetValue(objCG.Addr1);
                                eeMod.EmployeeAddress.Addr2.SetValue(objCG.Addr2);
                                eeMod.EmployeeAddress.City.SetValue(objCG.City);
                                // PrintAs joins the first and last names with one space, so "Ann"
                                // and "Lee" give "Ann Lee". Colons are not replaced in this value.
                                eeMod.PrintAs.SetValue(objCG.FirstName + " " + objCG.LastName);
                                // With Canadian localization a blank state is sent as an empty
                                // string; otherwise a blank state is sent as the text "None". In
                                // both cases a non-blank state is trimmed and upper-cased, so " on
                                // " becomes "ON".
                                if (QbLocal == Localizations.Canada)
                                {
                                    Utilities.writeLog("QBsql.GetLocalization()=Canada");
                                    if (objCG.State.Trim().Length > 0)
                                    {
                                        eeMod.EmployeeAddress.State.SetValue(objCG.State.Trim().ToString().ToUpper());
                                    }
                                    else
                                    {
                                        eeMod.EmployeeAddress.State.SetValue(string.Empty);
                                    }
                                }
                                else
                                {
                                    Utilities.writeLog("QBsql.GetLocalization()!=Canada");
                                    if (objCG.State.Trim().Length > 0)
                                    {
                                        eeMod.EmployeeAddress.State.SetValue(objCG.State.Trim().ToUpper());
                                    }
                                    else
                                    {
                                        eeMod.EmployeeAddress.State.SetValue("None");
                                    }
                                }
                                if (!string.IsNullOrEmpty(objCG.Postalcode))
                                {
                                    // A postal code of exactly nine digits is reformatted as five
                                    // digits, a dash and four digits. "123456789" becomes
                                    // "12345-6789", and "012345678" parses to 12345678, which the
                                    // zero-padding format restores as "01234-5678". Nine digits
                                    // always fit in an int. Any other value, such as "12345", is
                                    // sent unchanged.
                                    if (System.Text.RegularExpressions.Regex.IsMatch(objCG.Postalcode, @"^\d{9}$"))
                                    {
                                        int sevenDigitNumber = int.Parse(objCG.Postalcode.ToString());
                                        eeMod.EmployeeAddress.PostalCode.SetValue(String.Format("{0:00000-0000}", sevenDigitNumber));
                                    }
                                    else
                                    {
                                        eeMod.EmployeeAddress.PostalCode.SetValue(objCG.Postalcode.ToString());
                                    }
                                }
                                eeMod.AltPhone.SetValue(objCG.AltPhone);
                                eeMod.Email.SetValue(objCG.Email);
                                // The birth date is sent only when its parsed year is not 1900. A
                                // date in 1900 is treated as no date and leaves BirthDate unset on
                                // the request.
                                if (DateTime.Parse(Utilities.isDBNull(objCG.DateofBirth.ToString(), "datetime").ToString()).Year != 1900)
                                {
                                    eeMod.BirthDate.SetValue(DateTime.Parse(Utilities.isDBNull(objCG.DateofBirth.ToString(), "datetime").ToString()));
                                }
                            }
                            // Class and payroll information is added only when isQBOE is false, so
                            // a QBOE session sends none of the payroll fields below.
                            if (!isQBOE)
                            {
                                // A class that QuickBooks does not have yet is added first. The
                                // class reference is set only if the class already exists or the
                                // add succeeds, so a failed add leaves the employee's class as it
                                // was.
                                if (!String.IsNullOrEmpty(objCG.ClassName))
                                {
                                    Utilities.writeLog("isClassInQb(sessionMgr, QBEmployee.ClassName) == false");
                                    if (!this.isClassInQb(sessionMgr, objCG.ClassName))
                                    {
                                        if (AddClassToQbEmployeeExport(sessionMgr, objCG.ClassName))
                                        {
                                            eeMod.EmployeePayrollInfoMod.ClassRef.FullName.SetValue(objCG.ClassName);
                                        }
                                    }
                                    else
                                    {
                                        eeMod.EmployeePayrollInfoMod.ClassRef.FullName.SetValue(objCG.ClassName);
                                    }
                                }
                                // Each payroll item becomes one earnings line on the modify
                                // request, carrying its rate and wage item name.
                                if (CaregiverPayrolls != null && CaregiverPayrolls.Length >= 1)
                                {
                                    IEarnings earnings;
                                    Utilities.writeLog("CaregiverPayrolls != null");
                                    foreach (EEPayrollItemDto empPr in CaregiverPayrolls)
                                    {
                                        _strPayrollItemName = Utilities.isDBNull(empPr.ItemName, "string").ToString();
                                        // A null rate sets _curPayRate to 0. A rate that fails to
                                        // parse is swallowed by the empty catch, which leaves
                                        // _curPayRate at the previous item's rate, or at 0 for the
                                        // first item.
                                        try
                                        {
                                            if (empPr.Rate.HasValue)
                                                _curPayRate = Double.Parse(Utilities.isDBNull(empPr.Rate, "double").ToString());
                                            else
                                                _curPayRate = 0;
                                        }
                                        catch { }


                                        // A wage item missing from QuickBooks is created first. If
                                        // creating it fails, no earnings line is added for that
                                        // item and the loop moves on.
                                        if (!isPayItemInQb(sessionMgr, _strPayrollItemName))
                                        {
                                            Utilities.writeLog("isPayItemInQb(sessionMgr, _strPayrollItemName) == false");
                                            if (this.addPrItemToQb(sessionMgr, _strPayrollItemName))
                                            {
                                                earnings = eeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                                                earnings.ORRate.Rate.SetValue(_curPayRate);
                                                earnings.PayrollItemWageRef.FullName.SetValue(_strPayrollItemName);
                                            }
                                        }
                                        else
                                        {
                                            Utilities.writeLog("isPayItemInQb(sessionMgr, _strPayrollItemName) == true");
                                            // Both localizations append the earnings line in the
                                            // same way, and its rate and wage item name are set
                                            // just after.
                                            if (QbLocal == Localizations.Canada)
                                            {
                                                earnings = eeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                                            }
                                            else
                                            {
                                                earnings = eeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                                            }
                                            earnings.ORRate.Rate.SetValue(_curPayRate);
                                            earnings.PayrollItemWageRef.FullName.SetValue(_strPayrollItemName);
                                        }
                                    }
                                }
                                // Paychecks are set to be created from time data whenever the
                                // non-QBOE branch runs, whether or not any payroll items were
                                // added.
                                eeMod.EmployeePayrollInfoMod.UseTimeDataToCreatePaychecks.SetValue(ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData);
                            }
                            if (blnQBLog == true)
                            {
                                Utilities.writeLog("Employee Modified message request : " + msgSetRequest.ToXMLString());
                            }

                            // The modify request is sent and only the first response is read,
                            // since the set holds just that one request.
                            responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
                            response = responseList.GetAt(0);

                            // Status 3100 means the name is already used by another customer,
                            // employee or vendor. In that case the method ends the session and
                            // returns without closing the form.
                            if (response.StatusCode != 0)
                            {
                                Utilities.writeLog("(response.StatusCode != 0)");
                                switch (response.StatusCode)
                                {
                                    case 3100:
                                        Utilities.ShowStop("The caregiver cannot be modified because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
                                        Utilities.writeLog("The caregiver cannot be modified because a customer, employee, or vendor in QuickBooks already has that name.");
                                        QuickBooksBase.EndQBSession(sessionMgr);
                                        return;
                                }
                                // Any nonzero status other than 3100 is passed to qbfc_error with
                                // the operation label and the current time, then shown as code,
                                // severity and message. The session still ends and the form still
                                // closes afterwards.
                                Utilities.writeLog("Calling method qbfc_error");
                                qbfc_error(responseList, "Add Employee", "frmQBSelectItem", DateTime.Now);
                                Utilities.ShowError("Status: Code = " + response.StatusCode
                                         + ", Severity = " + response.StatusSeverity
                                         + ", Message = " + response.StatusMessage, "Generations Interface for QuickBooks");

                            }
                            else
                            {
                                Utilities.writeLog("(response.StatusCode = 0)");
                                // On success the response detail is the modified employee, and its
                                // ListID is written back as the link for strItemId.
                                eeRet = (IEmployeeRet)response.Detail;
                                Utilities.writeLog("Calling method 'QBSelectItem.UpdateGenQBId'");
                                QBExportManager.UpdateQBID(Tokens.AccessToken, eeRet.ListID.GetValue().ToString(), strItemId, "employee");
                                Utilities.ShowInfo("QuickBooks employee was modified and linked.", "Generations Interface for QuickBooks");

                            }
                            QuickBooksBase.EndQBSession(sessionMgr);
                            Utilities.writeLog("Exiting method frmQBSelectItem Modified Employee'");
                        }
                        catch (Exception ex)
                        {
                            // The catch ends the same session the try started, shows the message,
                            // and records the error both in the text log and as an exception
                            // tagged with the agency and user.
                            QuickBooksBase.EndQBSession(sessionMgr);
                            Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                            Utilities.writeLog("frmQBSelectItem : Modified Employee : " + ex.ToString());
                            Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                        }
                        // The form closes after the caregiver work whether it succeeded, reported
                        // an error status or threw. Only the early returns inside the try leave it
                        // open.
                        this.Close();
                    }
                    else
                    {
                        Utilities.writeLog("ShowError");
                        Utilities.ShowError(uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString() + " is already linked to " + strExistingUserName, "Generations Interface for QuickBooks");
                        return;
                    }
                    break;
                case "vendors":
                    if (strItemId.Contains("-"))
                    {
                        strItemId = strItemId.Replace("-", "");
                    }
                    Utilities.writeLog("Calling method 'LorvaZa.QBSelectItem.GetQBRec'");
                    // Vendors follow the caregiver flow using vendor requests: the same link
                    // check, query, EditSequence copy, field mapping, status handling and closing.
                    // Vendors get no class, payroll, PrintAs or birth date, and the 1099 flag is
                    // always set.
                    strExistingUserName = QBExportManager.GetQuickBooksUserName(Tokens.AccessToken, strQbID, strItemId, "vendors");
                    if (strExistingUserName.Trim().Length == 0)
                    {
                        try
                        {
                            Utilities.writeLog("Starting method frmQBSelectItem Modifing vendor ToQb()'");

                            IMsgSetRequest msgSetRequest;
                            IResponse response;
                            IResponseList responseList;
                            IVendorMod vendorMod;
                            // If GetSharedCaregiver returns null, the modify request carries only
                            // the EditSequence and the 1099 flag.
                            QBSharedCaregiverDto objCG = null;
                            IVendorRet vendorRet;
                            bool blnQBLog;
                            blnQBLog = CompanyConfig.Bit_QBLog ?? false;


                            Utilities.writeLog("Calling method 'QuickBooksBase.StartQBSession'");
                            object sessionMgrTemp;
                            sessionMgrTemp = QuickBooksBase.SetQBSession(isQBOE);
                            if (sessionMgrTemp == null)
                                return;
                            sessionMgr = (QBSessionManager)sessionMgrTemp;
                            Utilities.writeLog("Initializing sessionMgr as QBSessionManager");
                            Utilities.writeLog("Calling method 'QuickBooksBase.GetRequestMessageSet()'");
                            msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                            if (msgSetRequest == null)
                            {
                                Utilities.writeLog("msgSetRequest=null");
                                return;
                            }
                            Utilities.writeLog("Calling method 'QBUpdate.GetQBSharedCaregiverData()'");
                            objCG = QBExportManager.GetSharedCaregiver(Tokens.AccessToken, strItemId);
                            Utilities.writeLog("Calling method 'QBSelectItem.GetQBEmpeePayrollitems()'");
                            QBExportManager.GetEmployeePayroll(Tokens.AccessToken, strItemId);
                            IVendorQuery vendorQObj;
                            vendorQObj = msgSetRequest.AppendVendorQueryRq();
                            Utilities.writeLog("Initialized  vendorQObj as IVendorQuery");
                            vendorQObj.ORVendorListQuery.ListIDList.Add(strQbID);
                            msgSetRequest.Attributes.OnError = ENRqOnError.roeContinue;
                            if (blnQBLog == true)
                            {
                                Utilities.writeLog("Response List : " + msgSetRequest.ToXMLString());
                            }
                            responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
                            Utilities.writeLog("Getting value for response as IResponse");
                            response = responseList.GetAt(0);
                            vendorRet = ((IVendorRetList)response.Detail).GetAt(0);
                            msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                            vendorMod = msgSetRequest.AppendVendorModRq();
                            vendorMod.EditSequence.SetValue(vendorRet.EditSequence.GetValue());
                            // Every vendor modified here is marked eligible for 1099, whatever the
                            // local data says.
                            vendorMod.IsVendorEligibleFor1099.SetValue(true);
                            if (objCG != null)
                            {
                                Utilities.writeLog("objCG != null");
                                vendorMod.ListID.SetValue(strQbID);
                                vendorMod.FirstName.SetValue(objCG.FirstName.Replace(":", " "));
                                vendorMod.LastName.SetValue(objCG.LastName.Replace(":", " "));
                                vendorMod.MiddleName.SetValue(objCG.MiddleName == null ? " " : objCG.MiddleName.Value.ToString().Replace(":", " "));
                                vendorMod.Phone.SetValue(objCG.Phone);
                                vendorMod.VendorAddress.Addr1.SetValue(objCG.Addr1);
                                vendorMod.VendorAddress.Addr2.SetValue(objCG.Addr2);
                                vendorMod.VendorAddress.City.SetValue(objCG.City);
                                if (QbLocal == Localizations.Canada)
                                {
                                    Utilities.writeLog("QBsql.GetLocalization()=Canada");
                                    if (objCG.State.Trim().Length > 0)
                                    {
                                        vendorMod.VendorAddress.State.SetValue(objCG.State.Trim().ToString().ToUpper());
                                    }
                                    else
                                    {
                                        vendorMod.VendorAddress.State.SetValue(string.Empty);
                                    }
                                }
                                else
                                {
                                    Utilities.writeLog("QBsql.GetLocalization()!=Canada");
                                    if (objCG.State.Trim().Length > 0)
                                    {
                                        vendorMod.VendorAddress.State.SetValue(objCG.State.Trim().ToUpper());
                                    }
                                    else
                                    {
                                        vendorMod.VendorAddress.State.SetValue("None");
                                    }
                                }
                                if (!string.IsNullOrEmpty(objCG.Postalcode))
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(objCG.Postalcode, @"^\d{9}$"))
                                    {
                                        int sevenDigitNumber = int.Parse(objCG.Postalcode.ToString());
                                        vendorMod.VendorAddress.PostalCode.SetValue(String.Format("{0:00000-0000}", sevenDigitNumber));
                                    }
                                    else
                                    {
                                        vendorMod.VendorAddress.PostalCode.SetValue(objCG.Postalcode.ToString());
                                    }
                                }
                                vendorMod.AltPhone.SetValue(objCG.AltPhone);
                                vendorMod.Email.SetValue(objCG.Email);

                            }
                            if (blnQBLog == true)
                            {
                                Utilities.writeLog("Vendor Modified message request : " + msgSetRequest.ToXMLString());
                            }

                            responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
                            response = responseList.GetAt(0);

                            // Status handling matches the employee branch. Code 3100 ends the
                            // session and returns with the form open. Any other nonzero code is
                            // logged through qbfc_error and shown, and the form still closes.
                            if (response.StatusCode != 0)
                            {
                                Utilities.writeLog("(response.StatusCode != 0)");
                                switch (response.StatusCode)
                                {
                                    case 3100:
                                        Utilities.ShowStop("The vendor cannot be modified because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
                                        Utilities.writeLog("The vendor cannot be modified because a customer, employee, or vendor in QuickBooks already has that name.");
                                        QuickBooksBase.EndQBSession(sessionMgr);
                                        return;
                                }
                                Utilities.writeLog("Calling method qbfc_error");
                                qbfc_error(responseList, "Add Vendor", "frmQBSelectItem", DateTime.Now);
                                Utilities.ShowError("Status: Code = " + response.StatusCode
                                         + ", Severity = " + response.StatusSeverity
                                         + ", Message = " + response.StatusMessage, "Generations Interface for QuickBooks");

                            }
                            else
                            {
                                Utilities.writeLog("(response.StatusCode = 0)");
                                vendorRet = (IVendorRet)response.Detail;
                                Utilities.writeLog("Calling method 'QBSelectItem.UpdateGenQBId'");
                                // The ListID from the vendor modify response is stored as the link
                                // for strItemId.
                                QBExportManager.UpdateQBID(Tokens.AccessToken, vendorRet.ListID.GetValue().ToString(), strItemId, "Vendors");
                                Utilities.ShowInfo("QuickBooks vendor was modified and linked.", "Generations Interface for QuickBooks");

                            }
                            QuickBooksBase.EndQBSession(sessionMgr);
                            Utilities.writeLog("Exiting method frmQBSelectItem Modified Vendor'");
                        }
                        catch (Exception ex)
                        {
                            QuickBooksBase.EndQBSession(sessionMgr);
                            Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                            Utilities.writeLog("frmQBSelectItem : Modified Vendor : " + ex.ToString());
                            Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                        }
                        this.Close();
                    }
                    else
                    {
                        Utilities.ShowError(uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString() + " is already linked to " + strExistingUserName, "Generations Interface for QuickBooks");
                        return;
                    }
                    break;
                case "service item":
                    // A service item is accepted only when the stored name equals the selected
                    // display name after both are trimmed and lower-cased, and UpdateQBService
                    // then receives the lower-cased name. A mismatch clears blnContinuePosting,
                    // which triggers the message after the switch.
                    if (strItemName.Trim().ToLower().Equals(strGenId.Trim().ToLower()))
                    {
                        UpdateQBService(strGenId);
                    }
                    else
                    {
                        blnContinuePosting = false;
                    }
                    break;
                case "payroll item":
                    // Payroll items are only checked for a matching name. Nothing is updated, and
                    // a match simply lets the form close.
                    if (strItemName.ToLower().Trim().ToLower() != strGenId.Trim().ToLower())
                        blnContinuePosting = false;
                    break;
                case "otherexpense item":
                    // strItemName is lower-cased but not trimmed here, and strGenId is already
                    // lower-cased, so "Fuel " and "fuel" count as different names. On a match
                    // UpdateOtherExpense receives the lower-cased name.
                    if (strItemName.ToLower() != strGenId)
                    {
                        blnContinuePosting = false;
                    }
                    else
                    {
                        UpdateOtherExpense(strGenId);
                    }
                    break;
                case "client type":
                    // Client types and classes use the same untrimmed, lower-cased name
                    // comparison, and it only decides whether the form may close.
                    if (strItemName.ToLower() != strGenId)
                        blnContinuePosting = false;
                    break;
                case "class":
                    if (strItemName.ToLower() != strGenId)
                        blnContinuePosting = false;
                    break;
                case "payor":
                    // Payors use the same free-or-already-linked check as clients, with "payor" as
                    // the lookup type.
                    strExistingUserName = QBExportManager.GetQuickBooksUserName(Tokens.AccessToken, strQbID, strItemId, "payor");
                    if (strExistingUserName.Trim().Length == 0)
                        QBExportManager.UpdateQBID(Tokens.AccessToken, strQbID, strItemId, "Payor");
                    else
                    {
                        Utilities.ShowError(uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString() + " is already linked to " + strExistingUserName, "Generations Interface for QuickBooks");
                        return;
                    }
                    break;
                case "clientpayor":
                    string qbPayorUserName;
                    string strQBClientAndPayorID;
                    PayorListDto objSharedPayor;
                    QBSharedClientDto objQBClient;
                    qbPayorUserName = uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString();
                    objSharedPayor = null;
                    objQBClient = null;
                    // Both strItemId and strItemId2 must be numeric, because Int32.Parse throws
                    // otherwise and nothing in this method catches it.
                    objSharedPayor = QBExportManager.GetSharedPayor(Tokens.AccessToken, Int32.Parse(strItemId));
                    objQBClient = QBExportManager.GetSharedClient(Tokens.AccessToken, Int32.Parse(strItemId2));
                    // The expected QuickBooks name is the payor's BAddress1, a colon, then the
                    // client's last and first names. "PayorA" with "Last" and "First" gives
                    // "PayorA:Last First".
                    strQBClientAndPayorID = objSharedPayor.BAddress1 + ":" + objQBClient.LastName + " " + objQBClient.FirstName;
                    // A matching name is linked directly after the usual already-linked check,
                    // using the payor's PayorId and both local ids.
                    if (qbPayorUserName == strQBClientAndPayorID)
                    {
                        strExistingUserName = QBExportManager.GetClientPayorQuickBooksName(Tokens.AccessToken, strQbID, objSharedPayor.PayorId);
                        if (strExistingUserName.Trim().Length == 0)
                            QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, strQbID, strItemId, strItemId2);
                        else
                        {
                            Utilities.ShowError(uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString() + " is already linked to " + strExistingUserName, "Generations Interface for QuickBooks");
                            return;
                        }


                    }
                    else
                    {
                        // A name that does not match needs confirmation. When chkAddPayorConfirm
                        // is set, the dialog is skipped and treated as OK; otherwise the user
                        // answers it. Any answer but OK returns with the form open, and the using
                        // block disposes the dialog.
                        Utilities.writeLog("Confirmation message pop up area started, QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());
                        using (frmMessage frmAddPayor = new frmMessage())
                        {
                            frmAddPayor.SetMessage("Are you sure you want to link the Clients Payor to the QuickBooks client of " + qbPayorUserName + "?");
                            frmAddPayor.StartPosition = FormStartPosition.CenterParent;
                            if (QuickBooksBase.chkAddPayorConfirm)
                            {
                                Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm if condition");
                                frmAddPayor.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm else condition,Show pop up");
                                frmAddPayor.ShowDialog();
                            }
                            Utilities.writeLog("Confirmation message pop up area Ending, objMessage.DialogResult : " + frmAddPayor.DialogResult + "; QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());
                            if (frmAddPayor.DialogResult == DialogResult.OK)
                            {
                                strExistingUserName = QBExportManager.GetClientPayorQuickBooksName(Tokens.AccessToken, strQbID, objSharedPayor.PayorId);
                                if (strExistingUserName.Trim().Length == 0)
                                    QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, strQbID, strItemId, strItemId2);
                                else
                                {
                                    Utilities.ShowError(uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString() + " is already linked to " + strExistingUserName, "Generations Interface for QuickBooks");
                                    return;
                                }
                            }
                            else
                                return;
                        }
                    }
                    break;
            }
            // Any name mismatch flagged above ends here with a message, and the form stays open so
            // the user can pick another row or add a new item.
            if (!blnContinuePosting)
            {
                Utilities.ShowError("Please select an item with an identical name or click the 'New' button to add the item.", "Item Requires Matching Name");
                return;
            }
            Utilities.writeLog("Exiting method 'frmQBSelectItem.uBtnOk_Click'");
            this.Close();
        }


        /// <summary>
        /// Handles the Click event of the uBtnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void uBtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without linking or writing anything.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.Close();
        }


        /// <summary>
        /// Handles the Load event of the frmQBSelectItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void frmQBSelectItem_Load(object sender, EventArgs e)
        {
            // Both the resize size fields and the form size fields start at 648 by 574.
            resizeWidth = 648;
            resizeHeight = 574;
            formWidth = 648;
            formHeight = 574;
            // Each top-level control's Tag is overwritten with its layout as
            // "Name/Left/Top/Width/Height/FontSize", for example "uBtnOk/10/20/75/23/8". The font
            // size is cast to int, so 8.25 is stored as 8. Controls on the pages of a TabControl
            // get the same Tag, but deeper nesting and other containers are not visited.
            foreach (Control con in this.Controls)
            {
                con.Tag = (con.Name + "/" + con.Left + "/" + con.Top + "/" + con.Width + "/" + con.Height + "/" + (int)con.Font.Size);
                if (con.GetType() == typeof(TabControl))
                {
                    foreach (TabPage tcon in con.Controls)
                    {
                        foreach (Control con2 in tcon.Controls)
                        {
                            con2.Tag = (con2.Name + "/" + con2.Left + "/" + con2.Top + "/" + con2.Width + "/" + con2.Height + "/" + (int)con2.Font.Size);
                        }
                    }
                }
            }
            // The new-item button is enabled only for clients and client payors; in other modes it
            // keeps its existing state.
            if (strOpenArgs.ToLower() == "clients" || strOpenArgs.ToLower() == "clientpayor")
            {
                uBtnNewJob.Enabled = true;
            }
            // Configuration and localization are loaded before the grid is filled, and the OK
            // handler reads them later. isQBOE changes only when configuration was found, and it
            // becomes true only when IsQBOE has a value and that value is true.
            SetCompanyConfig();
            if (CompanyConfig != null)
            {
                isQBOE = CompanyConfig.IsQBOE.HasValue && ((bool)CompanyConfig.IsQBOE);
            }
            fillGrid();
        }

        /// <summary>
        /// Loads company configuration and QuickBooks localization with the current access token
        /// into the CompanyConfig and QbLocal fields. It does no null checks itself; the Load
        /// handler checks CompanyConfig before reading IsQBOE.
        /// </summary>
        private void SetCompanyConfig()
        {
            CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);
            QbLocal = QBExportManager.GetLocalization(Tokens.AccessToken);
        }
    }
}
