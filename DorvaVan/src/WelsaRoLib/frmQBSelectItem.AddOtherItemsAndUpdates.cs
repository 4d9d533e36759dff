/*
 * Helpers on the item-selection form that create or update QuickBooks list entries (other-charge
 * items, customer types, classes, payroll wage items and service prices) over a QBFC session. Each
 * add method opens a session or takes one from its caller, then builds one request message set set
 * to continue on error. It appends a single add, query or modify request, sends it, and judges the
 * outcome from the first response's status code, with 3100 shown to the user as "already in
 * QuickBooks". The methods share the form's sessionMgr, strItemName, strGlAcct, isQBOE and
 * strOpenArgs fields, and the GL-account popup gets a reference to this form, so strGlAcct is read
 * only after that popup has closed. The button handlers load QuickBooks records into the grid and
 * start job creation for the row the user picked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DorvaVan;
using DorvaVan.Common;
using DorvaVan.UI.Views;
using DorvaVan.UI;
using Interop.QBFC13;
using DorvaVan.Biz;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.Mangers;

namespace WelsaRoLib
{
    public partial class frmQBSelectItem : Form
    {
        #region PUBLIC METHODS

        /// <summary>
        /// Adds the current Generations service as a QuickBooks other-charge item after the user
        /// picks a GL account. Close() at the end runs after success, any QuickBooks error or an
        /// exception, but the early returns (no session, cancelled popup, empty GL account, no
        /// service data, no request set) leave the form open.
        /// </summary>
        public void AddOtherExpenseItemToQb()
        {
            try
            {
                // Opens a local desktop session in whatever mode the company file allows; a null
                // result means no session, so nothing is there to end.
                object openSession = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (openSession == null)
                    return;

                // Stored in the field so showAccountPopUp can hand the same session to the popup
                // and the catch block can end it.
                sessionMgr = (QBSessionManager)openSession;

                // The popup must run before strGlAcct is checked, because callers read strGlAcct
                // only after the dialog closes.
                var result = showAccountPopUp("Expense", "OtherExpenses", strItemName);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    QuickBooksBase.EndQBSession(sessionMgr);
                    DorvaVan.Common.Utilities.writeLog("GL Account canclled by user ");
                    return;
                }

                // A dialog that was not cancelled can still leave strGlAcct empty, and an item
                // without an account reference is not sent.
                if (strGlAcct.Length == 0)
                {
                    DorvaVan.Common.Utilities.ShowError("GL Account is Required", "Missing GL Account");
                    QuickBooksBase.EndQBSession(sessionMgr);
                    return;
                }

                // strItemId is parsed as an int here, so a non-numeric id throws and is handled by
                // the catch block, which ends the session.
                var dataSetOtherExpenseService = QBExportManager.GetSharedService(Tokens.AccessToken, int.Parse(strItemId));
                if (dataSetOtherExpenseService == null)
                {
                    QuickBooksBase.EndQBSession(sessionMgr);
                    return;
                }

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                {
                    QuickBooksBase.EndQBSession(sessionMgr);
                    return;
                }

                // With roeContinue, QuickBooks reports a failing request in its response status
                // rather than stopping the whole set; here the set holds only one request.
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IItemOtherChargeAdd inventItemAdd = requestMsgSet.AppendItemOtherChargeAddRq();

                // Name and account reference are set only when the service has a name; the price
                // below is set either way.
                if (dataSetOtherExpenseService.Name != string.Empty)
                {
                    inventItemAdd.Name.SetValue(dataSetOtherExpenseService.Name);
                    inventItemAdd.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(strGlAcct);
                }

                // The price is turned into a double through its string form, because the QBFC
                // price field takes a double.
                inventItemAdd.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(Double.Parse(dataSetOtherExpenseService.Price.ToString()));
                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                // Only one request was appended, so the first response is the only one to inspect.
                IResponse response = responseList.GetAt(0);
                if (response.StatusCode == 0)
                {
                    DorvaVan.Common.Utilities.ShowInfo("Other Expense Item was added and linked to QuickBooks.", "Generations Interface for QuickBooks");
                }
                else
                {
                    // Status 3100 gets a prompt to pick the existing entry from the list instead
                    // of the generic error box.
                    if (response.StatusCode == 3100)
                        DorvaVan.Common.Utilities.ShowStop("Service is already in QuickBooks.  Please select the service from the list and click ok. If the service is not in the list you may have to change the service to active in QuickBooks.");
                    else
                    {
                        // Any other non-zero status is written through the shared QBFC error
                        // routine before the code, severity and message are shown.
                        qbfc_error(responseList, "Add OtherExpense Item", "frmQbSelectItem.AddOtherExpenseItemToQb", System.DateTime.Now);
                        DorvaVan.Common.Utilities.ShowError("Status: Code = " + response.StatusCode +
                            System.Environment.NewLine +
                            ", Severity = " + response.StatusSeverity +
                            System.Environment.NewLine +
                            ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                    }
                }
                // The session is ended on every path that reaches this point, success or
                // QuickBooks error alike.
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                // Also runs when the exception came after the session was opened, so the session
                // never stays open after a failure in the steps above.
                QuickBooksBase.EndQBSession(sessionMgr);
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : AddOtherExpenseItemToQb() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

            Close();
        }

        /// <summary>
        /// Adds strItemName as an active QuickBooks customer type in its own session. On status
        /// 3100 it returns before Close(), so the user stays on the form to pick the existing type;
        /// success and other errors close the form.
        /// </summary>
        public void AddClientTypeToQB()
        {
            try
            {
                object openSession = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (openSession == null)
                    return;

                sessionMgr = (QBSessionManager)openSession;
                // bLinkQb is set to true before the request is sent, so it stays true even when
                // the add then fails.
                bLinkQb = true;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                {
                    QuickBooksBase.EndQBSession(sessionMgr);
                    return;
                }

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                // Customer types are created active; the name comes from the form's strItemName
                // field.
                ICustomerTypeAdd CustomerTypeAdd = requestMsgSet.AppendCustomerTypeAddRq();
                CustomerTypeAdd.IsActive.SetValue(true);
                CustomerTypeAdd.Name.SetValue(strItemName);

                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                IResponse response = responseList.GetAt(0);
                if (response.StatusCode != 0)
                {
                    // Duplicate handling ends the session itself because it returns before the
                    // common EndQBSession below.
                    if (response.StatusCode == 3100)
                    {
                        DorvaVan.Common.Utilities.ShowStop("Client Type is already in QuickBooks. If the Client Type not in the list it may be inactive in QuickBooks.");
                        QuickBooksBase.EndQBSession(sessionMgr);
                        return;
                    }
                    else
                    {
                        qbfc_error(responseList, "Add Client Type", "frmQBSelectItem.addClientTypeToQB()", System.DateTime.Now);
                        DorvaVan.Common.Utilities.ShowError("Status: Code = " + response.StatusCode +
                                System.Environment.NewLine +
                                ", Severity = " + response.StatusSeverity +
                                System.Environment.NewLine +
                                ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                    }
                }
                else
                {
                    DorvaVan.Common.Utilities.ShowInfo("Client Type '" + strItemName + "' was added and linked to QuickBooks.", "Generations Interface for QuickBooks");
                }

                // Reached on success and on non-3100 errors; both then fall through to Close().
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : AddClientTypeToQB() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

            Close();
        }
        /// <summary>
        /// Overload that reuses the session already held in sessionMgr; it neither starts nor ends
        /// a session, so the caller owns it. The parameter hides the strItemName field, so the name
        /// passed in is the one sent. The form is closed afterwards, including after an exception,
        /// but not when no request set could be built.
        /// </summary>
        private void AddClientTypeToQB(string strItemName)
        {
            try
            {
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                    return;

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                ICustomerTypeAdd CustomerTypeAdd = requestMsgSet.AppendCustomerTypeAddRq();
                CustomerTypeAdd.IsActive.SetValue(true);
                CustomerTypeAdd.Name.SetValue(strItemName);

                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                IResponse response = responseList.GetAt(0);
                if (response.StatusCode != 0)
                {
                    if (response.StatusCode == 3100)
                    {
                        DorvaVan.Common.Utilities.ShowStop("Client Type is already in QuickBooks. If the Client Type not in the list it may be inactive in QuickBooks.");
                    }
                    else
                    {
                        qbfc_error(responseList, "Add Client Type", "frmQBSelectItem.addClientTypeToQB()", System.DateTime.Now);
                        DorvaVan.Common.Utilities.ShowError("Status: Code = " + response.StatusCode +
                                System.Environment.NewLine +
                                ", Severity = " + response.StatusSeverity +
                                System.Environment.NewLine +
                                ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                    }
                }
                else
                {
                    DorvaVan.Common.Utilities.ShowInfo("Client Type '" + strItemName + "' was added and linked to QuickBooks.", "Generations Interface for QuickBooks");
                }
            }
            catch (Exception ex)
            {
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : AddClientTypeToQB() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

            Close();
        }
        /// <summary>
        /// Adds strItemName as a QuickBooks class. The session comes from SetQBSession(isQBOE)
        /// rather than a fixed local-desktop connection, so the same path serves both QuickBooks
        /// editions this form handles.
        /// </summary>
        public void AddClassToQb()
        {
            try
            {
                object openSession = QuickBooksBase.SetQBSession(isQBOE);
                if (openSession == null)
                    return;

                sessionMgr = (QBSessionManager)openSession;
                // Set before validation, so a name rejected for length still leaves bLinkQb true.
                bLinkQb = true;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                {
                    QuickBooksBase.EndQBSession(sessionMgr);
                    return;
                }

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IClassAdd ClassAdd = requestMsgSet.AppendClassAddRq();
                // IsActive is set only when isQBOE is false.
                if (!isQBOE)
                    ClassAdd.IsActive.SetValue(true);
                // The 30-character limit is checked on the trimmed name, and the request already
                // appended is dropped when the session ends. For example, a 31-character class
                // name stops here with a message and leaves the form open.
                if (strItemName.Trim().Length > 30)
                {
                    DorvaVan.Common.Utilities.ShowInfo("QuickBooks Classes must be 30 characters or less. Shorten the class in Generations and try again.", "QuickBooks Export Validation");
                    QuickBooksBase.EndQBSession(sessionMgr);
                    return;
                }
                ClassAdd.Name.SetValue(strItemName);
                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                IResponse response = responseList.GetAt(0);
                if (response.StatusCode != 0)
                {
                    // Status 3090 is explained as a colon (parent/child) problem; after the
                    // message the code falls through to end the session and close the form.
                    if (response.StatusCode == 3090)
                        DorvaVan.Common.Utilities.ShowInfo("A colon indicates a parent/child relationship in QuickBooks.  You need to add this to QuickBooks then link or import into Generations.", "QuickBooks Export Validation");
                    else if (response.StatusCode == 3100)
                    {
                        // Duplicate class: the session is ended and the method returns without
                        // Close(), matching the other add methods.
                        DorvaVan.Common.Utilities.ShowStop("Class is already in QuickBooks. If the Class not in the list it may be inactive in QuickBooks.");
                        QuickBooksBase.EndQBSession(sessionMgr);
                        return;
                    }
                    else
                    {
                        qbfc_error(responseList, "Add Class", "frmQBSelectItem.addClassToQb()", System.DateTime.Now);
                        DorvaVan.Common.Utilities.ShowError("Status: Code = " + response.StatusCode +
                                System.Environment.NewLine +
                                ", Severity = " + response.StatusSeverity +
                                System.Environment.NewLine +
                                ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                    }
                }
                else
                {
                    DorvaVan.Common.Utilities.ShowInfo("Class was added and linked to QuickBooks.", "Generations Interface for QuickBooks");
                }

                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : AddClassToQb() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

            Close();
        }

        /// <summary>
        /// Creates an hourly-regular wage payroll item on a session supplied by the caller, which
        /// this method never ends. Returns true only when QuickBooks answers with status 0; a
        /// Cancel on the first prompt, a missing request set, a non-zero status or an exception all
        /// give false.
        /// </summary>
        public bool addPrItemToQb(QBSessionManager sessionMgr, string strItemName)
        {
            bool ret = false;
            try
            {
                //get gl
                if (DorvaVan.Common.Utilities.ShowInfoOKCancel("The payroll item '" + strItemName + "' needs to be setup in QuickBooks.  Click 'OK' to select the GL account for this item", "Generation") == System.Windows.Forms.DialogResult.OK)
                    showAccountPopUp("Expense", "Payroll Item", sessionMgr);
                else
                    return false;

                // If the account popup is still reported open after the dialog returns, the chosen
                // GL account is cleared and isFormOpen is called again with true.
                if (DorvaVan.Common.Utilities.isFormOpen("frmQbAccountPopup", false))
                {
                    strGlAcct = "";
                    DorvaVan.Common.Utilities.isFormOpen("frmQbAccountPopup", true);
                }

                if (strGlAcct.Length == 0)
                    ret = false;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                    return false;

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IPayrollItemWageAdd IpayrollItemWageAdd = requestMsgSet.AppendPayrollItemWageAddRq();

                IpayrollItemWageAdd.Name.SetValue(strItemName);
                IpayrollItemWageAdd.IsActive.SetValue(true);
                // The expense account is whatever strGlAcct holds after the popup, taken as a
                // QuickBooks ListID.
                IpayrollItemWageAdd.ExpenseAccountRef.ListID.SetValue(strGlAcct);
                // Every item created here gets the hourly regular wage type, whatever the
                // Generations item is.
                IpayrollItemWageAdd.WageType.SetValue(ENWageType.wtHourlyRegular);

                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                IResponse response = responseList.GetAt(0);
                if (response.StatusCode != 0)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : addPrItemToQb() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
            return ret;
        }

        /// <summary>
        /// Queries QuickBooks for a customer type by full name and sends the add request through
        /// sm. If the query returned a type list, it adds the type directly on sm; if not, it hands
        /// over to the private AddClientTypeToQB overload, which uses the sessionMgr field and then
        /// closes the form.
        /// </summary>
        private void clientTypeInQB(string strType, QBSessionManager sm)
        {
            try
            {
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                    return;

                // Clearing first keeps any requests left in the set from being sent again with
                // this query.
                requestMsgSet.ClearRequests();
                ICustomerTypeQuery CustomerTypeQuery = requestMsgSet.AppendCustomerTypeQueryRq();

                CustomerTypeQuery.ORListQuery.FullNameList.Add(strType);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                IResponseList responseList = sm.DoRequests(requestMsgSet).ResponseList;

                ICustomerTypeRetList customerTypeRetList = (ICustomerTypeRetList)responseList.GetAt(0).Detail;

                if (customerTypeRetList != null)
                {
                    // The set is cleared again so the second DoRequests sends only the add request
                    // and not the query as well.
                    requestMsgSet.ClearRequests();
                    ICustomerTypeAdd CustomerTypeAdd = requestMsgSet.AppendCustomerTypeAddRq();
                    CustomerTypeAdd.IsActive.SetValue(true);
                    CustomerTypeAdd.Name.SetValue(strType);
                    responseList = sm.DoRequests(requestMsgSet).ResponseList;
                }
                else
                    AddClientTypeToQB(strType);
            }
            catch (Exception ex)
            {
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : clientTypeInQB() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
        /// <summary>
        /// Forwards to the shared QB_Error routine so every caller on this form logs QBFC failures
        /// the same way.
        /// </summary>
        public void qbfc_error(IResponseList responseList, String strProcess, String strProcedure, DateTime dtmerr)
        {
            DorvaVan.UI.QB_Error.qbfc_error(responseList, strProcess, strProcedure, dtmerr);
        }

        /// <summary>
        /// Reports whether a wage payroll item named strItemName exists in QuickBooks, active or
        /// inactive. The comparison is an exact, case-sensitive string equality over every returned
        /// item. Exceptions are reported and give false.
        /// </summary>
        public bool isPayItemInQb(QBSessionManager sessionMgr, string strItemName)
        {
            bool ret = false;
            try
            {
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                    return false;

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IPayrollItemWageQuery IpayrollItemWageQuery = requestMsgSet.AppendPayrollItemWageQueryRq();

                // asAll makes inactive wage items count as existing too, so an inactive item is
                // not created a second time.
                IpayrollItemWageQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

                IResponse response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // Status 0 and 1 are not shown as errors; any other status raises a dialog, but
                // the code still goes on to read the response detail.
                if (response.StatusCode != 0 && response.StatusCode != 1)
                {
                    DorvaVan.Common.Utilities.ShowError("Status: Code = " + response.StatusCode +
                            ", Severity = " + response.StatusSeverity +
                            ", Message = " + response.StatusMessage, "Generations Interface for QuickBooks");
                }
                IPayrollItemWageRetList IpayrollItemWageRetList = (IPayrollItemWageRetList)response.Detail;
                if (IpayrollItemWageRetList != null)
                {
                    // The loop does not stop at the first match; ret only ever flips from false to
                    // true, so a name that appears more than once still yields true.
                    for (int i = 0; i <= IpayrollItemWageRetList.Count - 1; i++)
                    {
                        if (IpayrollItemWageRetList.GetAt(i).Name.GetValue() == strItemName)
                            ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBooksUpdate : isPayItemInQb() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
            return ret;
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Shows the GL-account picker modally on the current sessionMgr and returns its
        /// DialogResult. The popup gets this form and isQBOE. For example, strItem "OtherExpenses"
        /// and strSubItem "Mileage" give the title "Select GL Account for Generations
        /// OtherExpenses: Mileage".
        /// </summary>
        private DialogResult showAccountPopUp(string strAccType, string strItem, string strSubItem)
        {
            frmQBAccountPopup formGLPopUp = new frmQBAccountPopup();
            formGLPopUp.objQBSelectItem = this;
            formGLPopUp.bSetSession = true;
            formGLPopUp.sm = sessionMgr;
            formGLPopUp.strArg = strAccType;
            formGLPopUp.Text = "Select GL Account for Generations " + strItem +": " + strSubItem;
            formGLPopUp.IsQBOE = isQBOE;
            return formGLPopUp.ShowDialog();
        }

        /// <summary>
        /// Overload used with a caller-supplied session: it passes that session to the popup, does
        /// not set IsQBOE, uses a shorter title and returns nothing, so callers judge the result
        /// from strGlAcct alone.
        /// </summary>
        private void showAccountPopUp(string strAccType, string strItem, QBSessionManager sessionMgr)
        {
            frmQBAccountPopup formGLPopUp = new frmQBAccountPopup();
            formGLPopUp.objQBSelectItem = this;
            formGLPopUp.bSetSession = true;
            formGLPopUp.sm = sessionMgr;
            formGLPopUp.strArg = strAccType;
            formGLPopUp.Text = "Select GL Account for Item: " + strItem;
            formGLPopUp.ShowDialog();
        }

        private void frmQBSelectItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (qbUpdate != null)
            {
                switch (strOpenArgs.ToLower())
                {
                    case "clients":     // use case insensitive string comparison
                    case "ptclients":
                        break;
                    case "caregivers":     // use case insensitive string comparison
                        break;
                    case "vendors":
                        break;
                    case "service item":
                        break;
                    case "payroll item":
                        break;
                    case "otherexpense item":
                        break;
                    case "client type":
                        break;
                    case "class":
                        break;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Pushes the Generations cost of a service into the matching QuickBooks service item's
        /// price. The Generations record is looked up before any session is opened, so an unknown
        /// name returns without touching QuickBooks.
        /// </summary>
        private void UpdateQBService(string strItemName)
        {
            try
            {
                var se = QBExportManager.GetQBImportService(Tokens.AccessToken, strItemName);
                double rate;
                if (se != null)
                {
                    // A null cost counts as 0, so the QuickBooks price is set to 0 rather than
                    // skipped; the decimal becomes a double through its string form.
                    rate = double.Parse((se.Cost ?? 0.0m).ToString());

                }
                else
                {
                    return;
                }
                object openSession = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (openSession == null)
                    return;

                sessionMgr = (QBSessionManager)openSession;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                    return;

                requestMsgSet.ClearRequests();
                IItemServiceQuery ItemServiceQuery = requestMsgSet.AppendItemServiceQueryRq();

                // The query filters by full name, and only the first matching item is modified.
                ItemServiceQuery.ORListQueryWithOwnerIDAndClass.FullNameList.Add(strItemName);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                IItemServiceRetList itemServiceRetList = (IItemServiceRetList)responseList.GetAt(0).Detail;

                IItemServiceRet item = null;
                if (itemServiceRetList != null)
                {
                    item = itemServiceRetList.GetAt(0);
                    // The modify request is appended to the same set that still holds the query,
                    // so the second DoRequests sends both.
                    IItemServiceMod itemServiceMod = requestMsgSet.AppendItemServiceModRq();
                    // QuickBooks accepts a modify only with the item's current EditSequence and
                    // ListID, so both are copied from the query result.
                    itemServiceMod.EditSequence.SetValue(item.EditSequence.GetValue());
                    itemServiceMod.ListID.SetValue(item.ListID.GetValue());
                    // Which price field applies depends on how the item was set up: a
                    // single-account item takes Price, and a sales-and-purchase item takes
                    // SalesPrice. Any other setup gets no price, and the modify is sent without
                    // one.
                    if (item.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                    {
                        itemServiceMod.ORSalesPurchaseMod.SalesOrPurchaseMod.ORPrice.Price.SetValue(rate);
                    }
                    else if (item.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesAndPurchase)
                    {
                        itemServiceMod.ORSalesPurchaseMod.SalesAndPurchaseMod.SalesPrice.SetValue(rate);
                    }
                    responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : UpdateQBService() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
        /// <summary>
        /// Same query-then-modify flow as UpdateQBService, but for other-charge items, whose cost
        /// comes from the "cost" column of a DataSet row.
        /// </summary>
        private void UpdateOtherExpense(string strItemName)
        {
            try
            {
                DataSet _dsItem = null;
                double rate;
                if (_dsItem != null)
                {
                    rate = double.Parse(DorvaVan.Common.Utilities.isDBNull(_dsItem.Tables[0].Rows[0]["cost"], "double").ToString());
                }
                else
                {
                    return;
                }

                object openSession = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (openSession == null)
                    return;

                sessionMgr = (QBSessionManager)openSession;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null)
                    return;

                requestMsgSet.ClearRequests();

                IItemOtherChargeQuery ItemOtherQuery = requestMsgSet.AppendItemOtherChargeQueryRq();

                // The item is looked up by full name, and only the first match is modified.
                ItemOtherQuery.ORListQueryWithOwnerIDAndClass.FullNameList.Add(strItemName);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                IItemOtherChargeRetList itemOtherRetList = (IItemOtherChargeRetList)responseList.GetAt(0).Detail;

                IItemOtherChargeRet item = null;
                if (itemOtherRetList != null)
                {
                    item = itemOtherRetList.GetAt(0);
                    IItemOtherChargeMod itemOtherMod = requestMsgSet.AppendItemOtherChargeModRq();
                    // EditSequence and ListID from the query are needed for QuickBooks to accept
                    // the modify.
                    itemOtherMod.EditSequence.SetValue(item.EditSequence.GetValue());
                    itemOtherMod.ListID.SetValue(item.ListID.GetValue());
                    // The price is always written to the single-account price field; other-charge
                    // items with separate sales and purchase prices are not handled here.
                    itemOtherMod.ORSalesPurchaseMod.SalesOrPurchaseMod.ORPrice.Price.SetValue(rate);
                    responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                DorvaVan.Common.Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : UpdateQBService() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
        #endregion

        private void frmQBSelectItem_Move(object sender, EventArgs e)
        {

        }

        private void frmQBSelectItem_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Loads QuickBooks records for the mode in strOpenArgs and titles the grid with the
        /// Generations name. The comparison is lower-cased, so "Clients" and "clients" behave
        /// alike.
        /// </summary>
        private void ubtnQueryQBItems_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            switch (strOpenArgs.ToLower())     // use case insensitive string comparison
            {
                case "clients":
                    getQbClients("");
                    this.ulblTile.Text = "Generations Client: " + strItemName;
                    break;
                case "caregivers":
                    getQbEes("");
                    this.ulblTile.Text = "Generations Caregiver: " + strItemName;
                    break;
                // "payor" only sets the title; no loader runs in this mode, so the grid shows
                // whatever dtRecods already holds.
                case "payor":
                    this.ulblTile.Text = "Generations Payor: " + strItemName;
                    break;
                case "clientpayor":
                    getQbClientPayor("");
                    this.ulblTile.Text = "Generations Payor: " + strItemName;
                    break;
            }

            //bind the dtRecords
            this.uGQBList.DataSource = dtRecods;
            // Hides the ID column and pre-selects the first row, so the job button below has a
            // default selection right after a query.
            this.uGQBList.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            //select the first item
            if (this.uGQBList.Rows.Count > 0)
                this.uGQBList.Rows[0].Selected = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts creating a QuickBooks job under the selected grid row. "clientpayor" mode goes to
        /// AddClientPayorJobToQB; every other mode asks for confirmation and then calls AddJobToQB.
        /// </summary>
        private void uBtnNewJob_Click(object sender, EventArgs e)
        {
            if (strOpenArgs.ToLower() == "clientpayor")        // use case insensitive string comparison
            {
                if (this.uGQBList.Selected.Rows == null || this.uGQBList.Selected.Rows.Count == 0)
                {
                    DorvaVan.Common.Utilities.ShowError("Please select the QuickBooks customer the job is to be created for.");
                    return;
                }
                AddClientPayorJobToQB();
                return;
            }
            //get the id of the selected row
            if (this.uGQBList.Selected.Rows == null || this.uGQBList.Selected.Rows.Count == 0)
            {
                DorvaVan.Common.Utilities.ShowError("Query All QB Items and select the customer you want to create the job ‘Lastname, Firstname’ for.  If you do not want to create a job then select New Item.");
                return;
            }
            // The parent is taken from the "QuickBooks ID" cell of the first selected row, and
            // that value is also shown in the confirmation text.
            string qbParentId = this.uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString();
            Utilities.writeLog("Confirmation message pop up area started, QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());
            frmMessage objMessage = new frmMessage();
            objMessage.SetMessage("Are you sure you want to add the client as a job under " + qbParentId + "?  If you do not want to add them as a job select Cancel and use the New Item button.");
            objMessage.StartPosition = FormStartPosition.CenterParent;
            // When chkAddPayorConfirm is set, the dialog is never shown and its result is preset
            // to OK, so the job is added without asking.
            if (DorvaVan.QuickBooksBase.chkAddPayorConfirm)
            {
                Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm if condition");
                objMessage.DialogResult = DialogResult.OK;
            }
            else
            {
                Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm else condition, Show pop up");
                objMessage.ShowDialog();
            }
            Utilities.writeLog("Confirmation message pop up area Ending, objMessage.DialogResult : " + objMessage.DialogResult + "; QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm);

            // Cancel or closing the message box leaves the form as it is, so the user can choose
            // New Item instead.
            if (objMessage.DialogResult == DialogResult.OK)
            {
                AddJobToQB();
                return;
            }
        }

    }
}
