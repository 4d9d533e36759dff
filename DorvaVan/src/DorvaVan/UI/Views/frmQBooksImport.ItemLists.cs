/*
 * Pulls list data from QuickBooks through the QBFC13 interop, matches it against the application's
 * own records, and shows the result in the shared uGridQB grid; selected rows can then be imported
 * back. Each list reader opens a session into the form's sessionMgr field, sends one query, turns
 * every returned entry into a QBImportItemDto through AddQbItems, ends the session and hands the
 * list to a matching loader. Each loader sends that list with Tokens.AccessToken to
 * QBImportManager, binds the returned array to the grid, hides column 1 and retitles column 0 for
 * the local side and column 2 for the QuickBooks side. The import methods read column 2 of the
 * selected rows, so a loader must have bound the grid first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using MVCSharp.Core.ViewHandling;

using DorvaVan.Common;

using DorvaVan.Biz;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBImportService;

namespace DorvaVan.UI.Views
{
    public partial class frmQBooksImport : Form
    {
        /// <summary>
        /// Fills the grid with QuickBooks service items. The session comes from
        /// SetQBSession(isQBOE), so its connection depends on that flag. If no session or request
        /// set can be made, the method returns before any query is sent and the grid keeps its
        /// previous contents.
        /// </summary>
        private void getQbServiceList()
        {
            try
            {
                //get a list of service items from quickbooks
                Cursor.Current = Cursors.WaitCursor;

                Interop.QBFC13.IMsgSetRequest requestMsgSet = null;
                Interop.QBFC13.IItemServiceQuery itemQuery = null;
                Interop.QBFC13.IResponse response = null;
                response = null;
                Interop.QBFC13.IItemServiceRetList retQBitemList = null;

                long index;

                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                // A null session manager ends the method with no message shown.
                object sessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (sessionManager == null) return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                //**** START Build the Adapters *****
                itemQuery = requestMsgSet.AppendItemServiceQueryRq();
                // The active-only filter is set only when isQBOE is false; when it is true the
                // query is sent with no status filter.
                if (!isQBOE)
                    itemQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);

                // roeContinue tells QuickBooks to keep processing later requests in the set after
                // one fails; only one request is appended here.
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                // Only the first response is read, which matches the single query appended above.
                response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // Status 0 is success. Status 1 shows no message, and any other code shows one.
                // With any nonzero code the list stays empty and LoadServices still runs below
                // with that empty list.
                if (response.StatusCode != 0)
                {
                    if (response.StatusCode != 1)
                        HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + System.Environment.NewLine +
                              "Status: Code = " + response.StatusCode + System.Environment.NewLine + "Severity = " + response.StatusSeverity,
                              "QuickBooks Message", MessageBoxIcon.Asterisk);
                }
                else if (response != null)
                {

                    string listId = "";
                    string Name = "";
                    // EditSequence is never filled in this method, so every item is added with an
                    // empty edit sequence.
                    string EditSequence = "";

                    retQBitemList = (Interop.QBFC13.IItemServiceRetList)response.Detail;

                    if (retQBitemList != null)
                    {
                        // index runs from 0 to Count-1: with Count 3 it takes 0, 1 and 2. With
                        // Count 0 the body never runs and qbItems stays empty.
                        for (index = 0; index <= retQBitemList.Count - 1; index++)
                        {
                            // GetAt takes an int, so the long index is converted through its
                            // string form.
                            var item = retQBitemList.GetAt(int.Parse(index.ToString()));

                            listId = item.ListID.GetValue();                               //QuickBooks List ID
                            // Services store FullName, whereas payroll items and client types
                            // store the short Name.
                            Name = item.FullName.GetValue();                               //Item Service name (QuickBooks)
                            //Prepare our bundled collection of quickbooks item codes.
                            AddQbItems(qbItems, listId, Name, EditSequence);
                        }
                    }
                }

                // Here the grid is loaded while the session is still open, and the session is
                // ended afterwards.
                LoadServices(qbItems);

                QuickBooksBase.EndQBSession(sessionMgr);
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // The catch ends the session and resets the cursor as well, so a failure in the
                // query or in LoadServices still closes the session before the error is shown and
                // logged.
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : getQbServiceList() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Asks QBImportManager for the service mapping built from the QuickBooks items and binds
        /// it to the grid. The column indexes 0, 1 and 2 refer to the column order of
        /// QBImportServiceDto. A null result clears the grid instead of keeping the earlier list.
        /// </summary>
        private void LoadServices(List<QBImportItemDto> qbItems)
        {
            try
            {
                QBImportServiceDto[] services = null;

                services = QBImportManager.GetQbServices(Tokens.AccessToken, qbItems);

                if (services != null)
                {
                    uGridQB.DataSource = services;
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Header.Caption = "QuickBooks Services";
                    uGridQB.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Generations Services";

                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : LoadServices() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Unlike the service reader, this always opens a local desktop session through
        /// StartQBSession, whatever isQBOE holds, and always sets the active-only filter. It does
        /// not change the cursor.
        /// </summary>
        private void getPayrollItemsList()
        {
            try
            {
                //get a list of wage payroll items from quickbooks
                Interop.QBFC13.IMsgSetRequest requestMsgSet = null;
                Interop.QBFC13.IResponse response = null;
                response = null;
                Interop.QBFC13.IPayrollItemWageRetList retQBpayrollList = null;

                long index;

                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                object sessionManager = QuickBooksBase.StartQBSession(Interop.QBFC13.ENConnectionType.ctLocalQBD, Interop.QBFC13.ENOpenMode.omDontCare);
                if (sessionManager == null) return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                Interop.QBFC13.IPayrollItemWageQuery payrollItemWageQuery = requestMsgSet.AppendPayrollItemWageQueryRq();
                payrollItemWageQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // A message is shown for any status other than 0 or 1, but the response detail is
                // still read below. When there is no detail, the cast gives null and no items are
                // added.
                if (response.StatusCode != 0 && response.StatusCode != 1)
                    HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + System.Environment.NewLine +
                          "Status: Code = " + response.StatusCode + System.Environment.NewLine + "Severity = " + response.StatusSeverity,
                          "QuickBooks Message", MessageBoxIcon.Asterisk);

                string ListId = "";
                string Name = "";
                string EditSequence = "";

                if (response != null)
                {
                    retQBpayrollList = (Interop.QBFC13.IPayrollItemWageRetList)response.Detail;
                    if (retQBpayrollList != null)
                    {
                        for (index = 0; index <= retQBpayrollList.Count - 1; index++)
                        {
                            var item = retQBpayrollList.GetAt(int.Parse(index.ToString()));

                            ListId = item.ListID.GetValue();                         //QuickBooks List ID
                            // Payroll items use Name rather than FullName.
                            Name = item.Name.GetValue();                             //Payroll item name (QuickBooks)
                            AddQbItems(qbItems, ListId, Name, EditSequence);
                        }
                    }
                }

                // Here the session ends before the grid is loaded, the reverse of the order used
                // by the service and other-charge readers.
                QuickBooksBase.EndQBSession(sessionMgr);

                LoadPayrollItems(qbItems);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : getQbEmpList() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Follows the same binding pattern as LoadServices, but gets its data through
        /// GetQbPayRollItems and uses payroll captions.
        /// </summary>
        private void LoadPayrollItems(List<QBImportItemDto> qbItems)
        {
            try
            {
                QBImportPayRollItemDto[] payrollitems = null;

                payrollitems = QBImportManager.GetQbPayRollItems(Tokens.AccessToken, qbItems);

                if (payrollitems != null)
                {
                    uGridQB.DataSource = payrollitems;
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Header.Caption = "QuickBooks Payroll Items";
                    uGridQB.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Generations Payroll Items";

                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : LoadPayrollItems() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Reads other-charge items over a local desktop session with the active-only filter always
        /// set. Otherwise it follows the service reader's path, including loading the grid before
        /// the session is ended.
        /// </summary>
        private void getQbOtherExpList()
        {
            try
            {
                //get a list of other charge items from quickbooks
                Cursor.Current = Cursors.WaitCursor;

                Interop.QBFC13.IMsgSetRequest requestMsgSet = null;
                Interop.QBFC13.IResponse response = null;
                response = null;
                Interop.QBFC13.IItemOtherChargeRetList retQBitemList = null;

                long index;

                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                object sessionManager = QuickBooksBase.StartQBSession(Interop.QBFC13.ENConnectionType.ctLocalQBD, Interop.QBFC13.ENOpenMode.omDontCare);
                if (sessionManager == null) return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                Interop.QBFC13.IItemOtherChargeQuery itemQuery = requestMsgSet.AppendItemOtherChargeQueryRq();
                itemQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // As with services, status 1 is silent, other nonzero codes show a message, and
                // both leave qbItems empty for LoadOtherExpenses.
                if (response.StatusCode != 0)
                {
                    if (response.StatusCode != 1)
                        HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + System.Environment.NewLine +
                              "Status: Code = " + response.StatusCode + System.Environment.NewLine + "Severity = " + response.StatusSeverity,
                              "QuickBooks Message", MessageBoxIcon.Asterisk);
                }
                else
                {

                    string ListId = "";
                    string Name = "";
                    string EditSequence = "";

                    if (response != null)
                    {
                        retQBitemList = (Interop.QBFC13.IItemOtherChargeRetList)response.Detail;

                        if (retQBitemList != null)
                        {
                            for (index = 0; index <= retQBitemList.Count - 1; index++)
                            {
                                var item = retQBitemList.GetAt(int.Parse(index.ToString()));

                                ListId = item.ListID.GetValue();                               //QuickBooks List ID
                                // FullName is stored here, the same as for services.
                                Name = item.FullName.GetValue();                               //Other charge name (QuickBooks)
                                //Prepare our bundled collection of quickbooks item codes.
                                AddQbItems(qbItems, ListId, Name, EditSequence);
                            }
                        }
                    }
                }

                LoadOtherExpenses(qbItems);

                QuickBooksBase.EndQBSession(sessionMgr);
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : getQbOtherExpList() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// The result is a QBImportServiceDto array, the same type LoadServices binds, so the two
        /// views differ only in their column captions.
        /// </summary>
        private void LoadOtherExpenses(List<QBImportItemDto> qbItems)
        {
            //We're using this list of items because we needed it to populate the other expenses from the same service list
            try
            {
                QBImportServiceDto[] otherexplist = null;

                otherexplist = QBImportManager.GetQbServices(Tokens.AccessToken, qbItems);

                if (otherexplist != null)
                {
                    uGridQB.DataSource = otherexplist;
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Header.Caption = "QuickBooks Other Expenses";
                    uGridQB.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Generations Other Expenses";

                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : LoadServices() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Unlike the other readers, this walks every response in the list, not only the first.
        /// Only one query is appended, so the outer loop normally runs once. Items from all
        /// responses are collected into the same qbItems list.
        /// </summary>
        private void getQbClientTypes()
        {
            try
            {
                //get a list of client types from quickbooks
                Cursor.Current = Cursors.WaitCursor;

                Interop.QBFC13.IMsgSetRequest requestMsgSet = null;
                Interop.QBFC13.IResponse response = null;
                Interop.QBFC13.IResponseList responseList = null;
                response = null;
                Interop.QBFC13.ICustomerTypeRetList retQBClientTypeList = null;

                long index;
                int z;


                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                object sessionManager = QuickBooksBase.StartQBSession(Interop.QBFC13.ENConnectionType.ctLocalQBD, Interop.QBFC13.ENOpenMode.omDontCare);
                if (sessionManager == null) return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                Interop.QBFC13.ICustomerTypeQuery clientTypeQuery = requestMsgSet.AppendCustomerTypeQueryRq();
                clientTypeQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;

                //loop through the response list.
                response = null;
                for (z = 0; z <= responseList.Count - 1; z++)
                {
                    response = responseList.GetAt(z);

                    // A message is shown for statuses other than 0 and 1, and the detail is still
                    // read afterwards.
                    if (response.StatusCode != 0 && response.StatusCode != 1)
                        HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + System.Environment.NewLine +
                                "Status: Code = " + response.StatusCode + System.Environment.NewLine + "Severity = " + response.StatusSeverity,
                                "QuickBooks Message", MessageBoxIcon.Asterisk);

                    string listId = "";
                    string clientTypeName = "";
                    // These locals are reset on each pass of the outer loop, and EditSequence
                    // stays empty.
                    string EditSequence = "";

                    if (response != null)
                    {
                        retQBClientTypeList = (Interop.QBFC13.ICustomerTypeRetList)response.Detail;
                        if (retQBClientTypeList != null)
                        {
                            for (index = 0; index <= retQBClientTypeList.Count - 1; index++)
                            {
                                var item = retQBClientTypeList.GetAt(int.Parse(index.ToString()));

                                listId = item.ListID.GetValue();                         //QuickBooks List ID
                                clientTypeName = item.Name.GetValue();                  //Client type name (QuickBooks)
                                AddQbItems(qbItems, listId, clientTypeName, EditSequence);
                            }
                        }
                    }
                }

                // The session ends before LoadClientTypes binds the grid.
                QuickBooksBase.EndQBSession(sessionMgr);

                LoadClientTypes(qbItems);

                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : getQbClientTypes() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Binds the result of GetQbClientTypes, using the same column layout as the other loaders.
        /// </summary>
        private void LoadClientTypes(List<QBImportItemDto> qbItems)
        {
            try
            {
                QBImportClientTypeDto[] clienttypes = null;

                clienttypes = QBImportManager.GetQbClientTypes(Tokens.AccessToken, qbItems);

                if (clienttypes != null)
                {
                    uGridQB.DataSource = clienttypes;
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Header.Caption = "QuickBooks Client Type";
                    uGridQB.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Generations Client Type";
                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : LoadClientTypes() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Reads classes through SetQBSession(isQBOE) and filters to active classes only when
        /// isQBOE is false. Both strings passed for each class come from FullName: one is the
        /// shortened name and the other is the full colon path.
        /// </summary>
        private void getQbClass()
        {

            try
            {

                //get a list of classes from quickbooks
                Interop.QBFC13.IMsgSetRequest requestMsgSet = null;
                Interop.QBFC13.IClassQuery classQuery = null;
                Interop.QBFC13.IResponse response = null;
                response = null;
                Interop.QBFC13.IClassRetList retQBClassList = null;


                long index;

                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                object sessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (sessionManager == null) return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                classQuery = requestMsgSet.AppendClassQueryRq();
                if (!isQBOE)
                    classQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);

                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // Status 1 is silent and other nonzero codes show a message; in either case
                // qbItems stays empty and LoadClass still runs.
                if (response.StatusCode != 0)
                {
                    if (response.StatusCode != 1)
                        HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + System.Environment.NewLine +
                              "Status: Code = " + response.StatusCode + System.Environment.NewLine + "Severity = " + response.StatusSeverity,
                              "QuickBooks Message", MessageBoxIcon.Asterisk);
                }
                else if (response != null)
                {
                    string ListId = "";
                    string name = "";
                    string EditSequence = "";

                    retQBClassList = (Interop.QBFC13.IClassRetList)response.Detail;

                    if (retQBClassList != null)
                    {
                        for (index = 0; index <= retQBClassList.Count - 1; index++)
                        {
                            var item = retQBClassList.GetAt(int.Parse(index.ToString()));

                            name = item.FullName.GetValue();                               //Class name (QuickBooks)
                            // Keeps only the text after the last colon. For "Region:East:Office",
                            // LastIndexOf gives 11, so Substring(12) returns "Office". A name with
                            // no colon is kept whole.
                            if (name.Contains(":"))
                                name = name.Substring((name.LastIndexOf(":") + 1));

                            // ListId receives the full colon path rather than the ListID, and
                            // AddQbItems gets the short name second and the full path third, the
                            // opposite of the other readers, which pass the ListID second and the
                            // name third.
                            ListId = item.FullName.GetValue();                           //QuickBooks class full name

                            //Prepare our bundled collection of quickbooks item codes.
                            AddQbItems(qbItems, name, ListId, EditSequence);
                        }
                    }
                }

                // The session ends before LoadClass binds the grid.
                QuickBooksBase.EndQBSession(sessionMgr);
                LoadClass(qbItems);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : getQbClass() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Binds the result of GetQbClasses, using the same column layout as the other loaders.
        /// </summary>
        private void LoadClass(List<QBImportItemDto> qbItems)
        {
            try
            {
                QBImportClassDto[] classes = null;

                classes = QBImportManager.GetQbClasses(Tokens.AccessToken, qbItems);

                if (classes != null)
                {
                    uGridQB.DataSource = classes;
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Header.Caption = "QuickBooks Class";
                    uGridQB.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Generations Class";

                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : LoadClass() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        #region Toolbar and buttons
        /// <summary>
        /// Reloads the grid through FillGrid and then restores a selected, active row when the
        /// reload leaves any rows.
        /// </summary>
        private void ubtnRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FillGrid();

            if (uGridQB.DataSource != null && uGridQB.Rows.Count > 0)
            {
                // When no row is active, the index remembered from an earlier refresh is used. It
                // is kept below Rows.Count after the reload.
                if (uGridQB.DisplayLayout.ActiveRow != null)
                    activeIndex = uGridQB.DisplayLayout.ActiveRow.Index;
                // Clamps the remembered index to the last row: with activeIndex 7 and only 5 rows
                // after the reload, it becomes 4.
                if (activeIndex >= uGridQB.Rows.Count)
                    activeIndex = uGridQB.Rows.Count - 1;

                // The active row is cleared first, then the target row is selected and made
                // active, so a single row ends up both selected and active.
                uGridQB.ActiveRow = null;
                uGridQB.Rows[activeIndex].Selected = true;
                uGridQB.ActiveRow = uGridQB.Rows[activeIndex];
            }

        }

        private void ubtnClose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
        }
        #endregion

        #region Import Functions

        /// <summary>
        /// Passes the response list, a process label, the calling method's name and a time to
        /// QB_Error.qbfc_error. ImportClasses calls it after each class query.
        /// </summary>
        public void qbfc_error(Interop.QBFC13.IResponseList responseList, string strProcess, string strProcedure, DateTime dtmerr)
        {
            QB_Error.qbfc_error(responseList, strProcess, strProcedure, dtmerr);
        }

        /// <summary>
        /// For each selected row, queries QuickBooks for the class whose full name is in column 2
        /// and saves that class locally. Rows with a filled column 0 are saved as updates; the
        /// others go through addClass as new classes. When nothing is selected, a prompt is shown
        /// and the method returns; when the grid has no data source, nothing happens.
        /// </summary>
        private void ImportClasses()
        {
            Interop.QBFC13.IResponse response;
            Interop.QBFC13.IResponseList responseList;
            Interop.QBFC13.IMsgSetRequest requestMsgSet;

            Interop.QBFC13.IClassRet retClass;

            string classListId = "";
            string className = "";
            Cursor.Current = Cursors.WaitCursor;

            if (uGridQB.DataSource != null)
            {
                if (uGridQB.Selected.Rows.Count == 0)
                {
                    Utilities.ShowInfo("Please select one or more types from the list before importing.", caption);
                    return;
                }

                // The session is opened the same way as in getQbClass, so its connection follows
                // isQBOE.
                object sessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (sessionManager == null) return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                UserClassDto classDto;
                foreach (UltraGridRow row in uGridQB.Selected.Rows)
                {
                    classDto = new UserClassDto();
                    // The request set is reused, so earlier queries are cleared before each row,
                    // leaving one query per DoRequests call.
                    requestMsgSet.ClearRequests();
                    requestMsgSet.AppendClassQueryRq().ORListQuery.FullNameList.Add(row.Cells[2].Value.ToString());

                    responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                    qbfc_error(responseList, "Query Class", "frmQBooksImport.ImportClasses()", DateTime.Now);

                    // Only the first response and the first class in it are used. A null Detail
                    // gives a null retClass.
                    response = responseList.GetAt(0);
                    retClass = response.Detail != null ? ((Interop.QBFC13.IClassRetList)response.Detail).GetAt(0) : null;
                    // A nonzero status shows an error, and that row is not saved; the loop moves
                    // on to the next row.
                    if (response.StatusCode != 0)
                    {
                        Utilities.ShowError("Status: Code = " + response.StatusCode + ", Severity = " + response.StatusSeverity + ", Message = " + response.StatusMessage, "QuickBooks Import Error");
                    }
                    else
                    {
                        classListId = retClass.ListID.GetValue();
                        // The saved name is the text after the last colon of the column 2 value,
                        // the same shortening used in getQbClass.
                        className = (row.Cells[2].Value).ToString();
                        if (className.Contains(":"))
                            className = className.Substring((className.LastIndexOf(":") + 1));

                        // A non-empty Generations column means the class already exists. It is
                        // saved with IsAddNew false, with the QuickBooks ListID as the id and the
                        // short name as the name.
                        if (row.Cells[0].Value.ToString() != "")
                        {
                            classDto = new UserClassDto();
                            classDto.classListId = classListId;
                            classDto.className = className;
                            classDto.IsAddNew = false;

                            QBImportManager.SaveClass(Tokens.AccessToken, classDto);
                        }
                        else
                        {
                            addClass(className, classListId);
                        }

                    }
                }

                // The session is ended and the success message shown once, after every selected
                // row has been processed.
                QuickBooksBase.EndQBSession(sessionMgr);
                Cursor.Current = Cursors.Default;
                Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");
            }
        }

        /// <summary>
        /// Builds a new class record and saves it. The ListID is attached only when it contains
        /// non-blank characters: "  " trims to length 0, so only the name is sent. IsAddNew is true
        /// on both paths.
        /// </summary>
        public void addClass(string strClass, string strQbListId)
        {
            UserClassDto classDto = new UserClassDto();
            if (strQbListId.Trim().Length > 0)
            {
                classDto.IsAddNew = true;
                classDto.className = strClass;
                classDto.classListId = strQbListId;
            }
            else
            {
                classDto.IsAddNew = true;
                classDto.className = strClass;
            }

            QBImportManager.SaveClass(Tokens.AccessToken, classDto);
        }


        /// <summary>
        /// Passes the column 2 value of each selected row to modSLPayrollItems in selection order,
        /// then shows a single success message. No session is opened in this method itself. An
        /// exception resets the cursor and is shown and logged.
        /// </summary>
        private void ImportPayrollItems()
        {
            try
            {
                if (uGridQB.DataSource != null)
                {
                    if (uGridQB.Selected.Rows.Count == 0)
                    {
                        Utilities.ShowInfo("Please select one or more items from the list to import.", caption);
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    foreach (UltraGridRow row in uGridQB.Selected.Rows)
                    {
                        modSLPayrollItems(row.Cells[2].Value.ToString());
                    }

                    Cursor.Current = Cursors.Default;
                    Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");

                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBooksImport : ImportPayrollItems() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

        }
        #endregion Import Functions


    }
}
