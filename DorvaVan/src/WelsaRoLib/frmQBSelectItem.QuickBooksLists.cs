/*
 * Fills this form's grid with QuickBooks list records read through QBFC, so the user can pick the
 * record that matches a client, caregiver, vendor, item, client type, class or client-payor pair.
 * fillGrid creates the shared dtRecods table, picks one loader from strOpenArgs and sets the title
 * label, then binds the table to uGQBList and selects its first row. Each loader opens a session
 * and sends one list query with errors set to continue. It shows any status other than 0 or 1,
 * writes one row per returned record into the ID, QuickBooks ID and QuickBooks Type columns, and
 * ends the session. The customer and employee loaders replace dtRecods with a fresh table when a
 * response detail comes back, while the others append to the table fillGrid made, so fillGrid must
 * run first. Exceptions are shown, logged and recorded, never rethrown.
 */
using System;
using System.Windows.Forms;
using Interop.QBFC13;
using DorvaVan;
using Infragistics.Win.UltraWinGrid;
using DorvaVan.Common;
using DorvaVan.Biz;
using System.Data;

namespace WelsaRoLib
{
    public partial class frmQBSelectItem : Form
    {
        /// <summary>
        /// Rebuilds the pick list from scratch on every call. A new dtRecods is made before any
        /// loader runs, so rows from an earlier call never carry over into the new list.
        /// </summary>
        private void fillGrid()
        {
            dtRecods = new DataTable();
            // The three columns are added only when bUsePeachTree is false. The appending loaders
            // write to these columns by name, and the ID column hidden after binding is also
            // looked up by name.
            if (!bUsePeachTree)
            {
                dtRecods.Columns.Add("ID", Type.GetType("System.String"));
                dtRecods.Columns.Add("QuickBooks ID", Type.GetType("System.String"));
                dtRecods.Columns.Add("QuickBooks Type", Type.GetType("System.String"));
            }
            // Each call first resets uBtnNewJob to its enabled color and state, so only the
            // caregiver and vendor cases leave it disabled. Without this reset, a disabled state
            // from an earlier call would stick.
            this.uBtnNewJob.BackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.uBtnNewJob.Enabled = true;
            // Matching ignores case because the argument is lowered. A value that matches no case
            // leaves the table with its columns but no rows, and leaves the title label unchanged.
            switch (strOpenArgs.ToLower())
            {
                case "clients":
                    // Only the first character of strItemName is passed, so the query returns
                    // every customer whose name starts with that letter; for example, "Smith"
                    // gives "S". An empty strItemName makes Substring throw here, before any query
                    // runs.
                    getQbClients(strItemName.Substring(0, 1));
                    ulblTile.Text = "Generations Client: " + strItemName;
                    break;
                case "caregivers":
                    // Uses the same first-letter narrowing as the clients case, but reads
                    // QuickBooks employees and disables uBtnNewJob afterwards.
                    getQbEes(strItemName.Substring(0, 1));
                    ulblTile.Text = "Generations Caregiver: " + strItemName;
                    this.uBtnNewJob.BackColor = System.Drawing.Color.FromArgb(164, 164, 164);
                    this.uBtnNewJob.Enabled = false;
                    break;
                case "vendors":
                    // Vendors, service items, payroll items, other expenses, client types and
                    // classes are loaded without a name filter, so the grid holds the whole list
                    // the query returns, not one letter's worth.
                    getQbVen();
                    ulblTile.Text = "Generations Caregiver: " + strItemName;
                    this.uBtnNewJob.BackColor = System.Drawing.Color.FromArgb(164, 164, 164);
                    this.uBtnNewJob.Enabled = false;
                    break;
                case "service item":
                    getQbserv();
                    ulblTile.Text = "Generations Service Item: " + strItemName;
                    break;
                case "payroll item":
                    getWageItems();
                    ulblTile.Text = "Generations Payroll Item: " + strItemName;
                    break;
                case "otherexpense item":
                    getOtherExp();
                    ulblTile.Text = "Generations Other Expense: " + strItemName;
                    break;
                case "client type":
                    getQbClientType();
                    ulblTile.Text = "Generations Client Type: " + strItemName;
                    break;
                case "class":
                    getQbClasses();
                    ulblTile.Text = "Generations Classes: " + strItemName;
                    break;
                // strItemName holds two names joined by ':', and it needs at least one colon or
                // items[1] throws. The isPayorClient flag decides which half the lookup is keyed on.
                case "clientpayor":
                    if (isPayorClient != true)
                    {
                        // With isPayorClient false, the halves are swapped so the first half becomes the
                        // search key. For example, "Smith:Medicaid" becomes "Medicaid:Smith", the
                        // filter becomes "M", and the title shows Medicaid as payor and Smith as
                        // client.
                        string[] items = strItemName.Split(new char[] { ':' });
                        // strItemName is reassigned here, so the field keeps the swapped order
                        // after fillGrid returns, and a second call would swap it back. Any text
                        // after a second colon is dropped; for example, "A:B:C" becomes "B:A".
                        strItemName = items[1] + ":" + items[0];

                        getQbClientPayor(strItemName.Substring(0, 1));
                        ulblTile.Text = "Generations Payor: " + items[1] + "\nGenerations Client: " + items[0];
                    }
                    else
                    {

                        // With isPayorClient true, the name is used as given: the first half is the payor,
                        // the second the client, and the filter is the payor's first letter.
                        string[] items = strItemName.Split(new char[] { ':' });
                        getQbClientPayor(strItemName.Substring(0, 1));
                        ulblTile.Text = "Generations Payor: " + items[0] + "\nGenerations Client: " + items[1];
                    }
                    break;

            }

            // Binding happens after the switch, so the grid shows whichever table the loader left
            // in dtRecods. That may be a new instance from the customer or employee loaders rather
            // than the one created at the top.
            this.uGQBList.DataSource = dtRecods;
            // ID holds the QuickBooks ListID of each record. It is hidden from view but stays in
            // the bound table behind each row.
            this.uGQBList.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;

            // The first row is preselected only when at least one row exists, which avoids
            // indexing into an empty row collection.
            if (this.uGQBList.Rows.Count > 0)
            {
                this.uGQBList.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Queries QuickBooks customers, narrowed to names starting with strNameFilter when it is
        /// not blank. It replaces dtRecods with one "Customer" row per record returned.
        /// </summary>
        private void getQbClients(string strNameFilter)
        {
            try
            {
                // SetQBSession chooses the connection from isQBOE. A null result ends the method
                // quietly, leaving dtRecods as fillGrid made it, so the grid shows no rows.
                object objQBSessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (objQBSessionManager == null) return;

                // The session is stored in the shared sessionMgr field rather than a local, so the
                // catch block can reach it to end the session.
                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                // A null message set returns before any query is appended or sent.
                if (requestMsgSet == null) return;

                // roeContinue tells QuickBooks to keep processing later requests in the set after
                // one fails. This set holds a single customer query.
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                ICustomerQuery customerQuery = requestMsgSet.AppendCustomerQueryRq();

                // A blank or whitespace-only filter lists customers with the active-only flag, and
                // that flag is set only when isQBOE is false. A nonblank filter sets just the
                // starts-with name match and no active-status filter.
                if (strNameFilter.Trim().Length == 0)
                {
                    if (isQBOE == false)
                        customerQuery.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                }
                else
                {
                    // mcStartsWith with a one-letter name such as "S" asks for every customer
                    // whose name begins with S.
                    customerQuery.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
                    customerQuery.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(strNameFilter);
                }
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                // Only the first entry of the response list is read, because exactly one query was
                // appended to the set.
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                // Status codes 0 and 1 pass without a message. Any other code is shown in a
                // message box, but the method still goes on to read Detail and fill rows.
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                ICustomerRetList oCustomerRetL = null;
                // When Detail is null, no table is built, and dtRecods keeps the instance fillGrid
                // created.
                if (oResponse.Detail != null)
                {
                    oCustomerRetL = (ICustomerRetList)oResponse.Detail;
                    // A fresh table with the same three columns replaces the one from fillGrid, so
                    // this loader works whether or not fillGrid added the columns.
                    dtRecods = new DataTable();
                    dtRecods.Columns.Add("ID", Type.GetType("System.String"));
                    dtRecods.Columns.Add("QuickBooks ID", Type.GetType("System.String"));
                    dtRecods.Columns.Add("QuickBooks Type", Type.GetType("System.String"));
                    for (int i = 0; i < oCustomerRetL.Count; i++)
                    {
                        ICustomerRet oCustomer = oCustomerRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oCustomer.ListID.GetValue();
                        // FullName is stored as the visible value. The employee, vendor, payroll
                        // and class loaders store Name instead.
                        drNew["QuickBooks ID"] = oCustomer.FullName.GetValue();
                        drNew["QuickBooks Type"] = "Customer";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                // The session ends on the success path and the references are then cleared. This
                // loader and getQbClientPayor also reset the shared sessionMgr field to null.
                QuickBooksBase.EndQBSession(sessionMgr);
                sessionMgr = null;
                requestMsgSet = null;
                oResponse = null;
                oCustomerRetL = null;
            }
            catch (Exception ex)
            {
                // The catch ends the session through EndQBErrorSession and shows the message under
                // a caption. It writes the full exception text to the log and passes the exception
                // with Tokens.AgencyID and Tokens.UserName to writeException. Nothing is rethrown,
                // so fillGrid goes on to bind whatever table exists.
                QuickBooksBase.EndQBErrorSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQBClients() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Runs the same customer query and builds the same row layout as getQbClients, for the
        /// clientpayor case. fillGrid passes the first letter of the half it shows as payor, so the
        /// list holds customers starting with that letter.
        /// </summary>
        private void getQbClientPayor(string strNameFilter)
        {
            try
            {
                object objQBSessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                // Payors are looked up among QuickBooks customers, and each row is tagged
                // "Customer", so the payor the user picks is a customer record.
                ICustomerQuery customerQuery = requestMsgSet.AppendCustomerQueryRq();

                // As in getQbClients, the filter is trimmed before the blank test. This means a
                // leading space in the payor name sends the query down the active-only branch.
                if (strNameFilter.Trim().Length == 0)
                {
                    if (isQBOE == false)
                        customerQuery.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                }
                else
                {
                    customerQuery.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
                    customerQuery.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(strNameFilter);
                }
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                // The single response is taken directly from the list. A status other than 0 or 1
                // is reported, but it does not stop the rows from being read.
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                ICustomerRetList oCustomerRetL = null;
                if (oResponse.Detail != null)
                {
                    oCustomerRetL = (ICustomerRetList)oResponse.Detail;
                    // The table is rebuilt only when Detail is present. Otherwise the empty table
                    // from fillGrid stays bound.
                    dtRecods = new DataTable();
                    dtRecods.Columns.Add("ID", Type.GetType("System.String"));
                    dtRecods.Columns.Add("QuickBooks ID", Type.GetType("System.String"));
                    dtRecods.Columns.Add("QuickBooks Type", Type.GetType("System.String"));
                    for (int i = 0; i < oCustomerRetL.Count; i++)
                    {
                        ICustomerRet oCustomer = oCustomerRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oCustomer.ListID.GetValue();
                        drNew["QuickBooks ID"] = oCustomer.FullName.GetValue();
                        drNew["QuickBooks Type"] = "Customer";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                // The success path ends the session and clears sessionMgr, the same as the
                // customer loader.
                QuickBooksBase.EndQBSession(sessionMgr);
                sessionMgr = null;
                requestMsgSet = null;
                oResponse = null;
                oCustomerRetL = null;
            }
            catch (Exception ex)
            {
                // Failures are handled as in getQbClients. Only the method label written to the
                // log differs.
                QuickBooksBase.EndQBErrorSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQBClientPayor() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Loads QuickBooks employees for the caregivers case, narrowed by starting letter, and
        /// replaces dtRecods with "Employee" rows when a detail comes back.
        /// </summary>
        private void getQbEes(string strNameFilter)
        {
            try
            {
                object objQBSessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IEmployeeQuery EmployeeQuery = requestMsgSet.AppendEmployeeQueryRq();

                // Unlike the customer loaders, this filter is not trimmed. A single space
                // therefore goes to the starts-with branch and asks for names beginning with a
                // space, instead of the active-only branch.
                if (strNameFilter.Length == 0)
                {
                    if (isQBOE == false)
                        EmployeeQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                }
                else
                {
                    EmployeeQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
                    EmployeeQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(strNameFilter);
                }
                IResponseList oResponseList;
                IResponse oResponse = null;
                // Every response is walked and each bad status is shown. oResponse ends as the
                // last response, which is the only one, since a single query was appended.
                oResponseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                for (int i = 0; i < oResponseList.Count; i++)
                {
                    oResponse = oResponseList.GetAt(i);
                    if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                    {
                        Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                        ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                        ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                    }
                }
                // Detail is read from the response left by the loop above.
                if (oResponse.Detail != null)
                {
                    IEmployeeRetList oEmployeeRetL = (IEmployeeRetList)oResponse.Detail;
                    dtRecods = new DataTable();
                    dtRecods.Columns.Add("ID", Type.GetType("System.String"));
                    dtRecods.Columns.Add("QuickBooks ID", Type.GetType("System.String"));
                    dtRecods.Columns.Add("QuickBooks Type", Type.GetType("System.String"));
                    for (int i = 0; i < oEmployeeRetL.Count; i++)
                    {
                        IEmployeeRet oEmployee = oEmployeeRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oEmployee.ListID.GetValue();
                        // Name, not FullName, is stored for employees.
                        drNew["QuickBooks ID"] = oEmployee.Name.GetValue();
                        drNew["QuickBooks Type"] = "Employee";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                // The session is ended, but sessionMgr is left holding it in the field.
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                // The catch ends the session with EndQBSession, not the EndQBErrorSession call the
                // customer loaders use.
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQBEss() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Loads the vendor list with no name filter and appends "Vendor" rows to the dtRecods that
        /// fillGrid created.
        /// </summary>
        private void getQbVen()
        {
            try
            {
                object objQBSessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                // The query is appended before OnError is set. Both only have to be in place
                // before DoRequests sends the set.
                IVendorQuery oVendorQuery = requestMsgSet.AppendVendorQueryRq();
                // The active-only filter is sent only for a desktop connection. With isQBOE true,
                // no active-status filter is set.
                if (isQBOE == false)
                    oVendorQuery.ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                // A null Detail adds no rows, so the grid shows the empty table fillGrid bound.
                if (oResponse.Detail != null)
                {
                    IVendorRetList oVendorRetL = (IVendorRetList)oResponse.Detail;
                    for (int i = 0; i < oVendorRetL.Count; i++)
                    {
                        IVendorRet oVendor = oVendorRetL.GetAt(i);
                        // Rows go into the existing table, so its columns must already exist.
                        // fillGrid adds them only when bUsePeachTree is false, and assigning a
                        // value to a missing column throws, which lands in the catch.
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oVendor.ListID.GetValue();
                        // Name is stored as the visible value for vendors.
                        drNew["QuickBooks ID"] = oVendor.Name.GetValue();
                        drNew["QuickBooks Type"] = "Vendor";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                // The success path ends the session but leaves sessionMgr set.
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQbVen() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

        }

        /// <summary>
        /// Loads QuickBooks service items and appends "Service Item" rows to the table from
        /// fillGrid, with no name filter.
        /// </summary>
        private void getQbserv()
        {
            try
            {
                object objQBSessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                // Service item queries take their active-status filter through
                // ListWithClassFilter, not the plain ListFilter that the employee and class
                // queries use.
                IItemServiceQuery ItemServiceQuery = requestMsgSet.AppendItemServiceQueryRq();
                // As with vendors, the active-only filter is sent only when isQBOE is false.
                if (isQBOE == false)
                    ItemServiceQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                // With a null Detail, no rows are appended.
                if (oResponse.Detail != null)
                {
                    IItemServiceRetList oItemServiceRetL = (IItemServiceRetList)oResponse.Detail;
                    for (int i = 0; i < oItemServiceRetL.Count; i++)
                    {
                        IItemServiceRet oItemServiceRet = oItemServiceRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oItemServiceRet.ListID.GetValue();
                        // FullName is stored for service items.
                        drNew["QuickBooks ID"] = oItemServiceRet.FullName.GetValue();
                        drNew["QuickBooks Type"] = "Service Item";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                // Failures end the session, show the message, log it and record it, and nothing is
                // rethrown.
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQbserv() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Loads active payroll wage items and appends "Payroll Item" rows to the table from
        /// fillGrid.
        /// </summary>
        private void getWageItems()
        {
            try
            {
                // StartQBSession with ctLocalQBD opens a local desktop connection whatever isQBOE
                // says. So this list is always read from desktop QuickBooks.
                object objQBSessionManager = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                IPayrollItemWageQuery PayrollItemWageQuery = requestMsgSet.AppendPayrollItemWageQueryRq();
                // The active-only filter is set without checking isQBOE, matching the
                // always-desktop connection above.
                PayrollItemWageQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                // Only a non-null Detail adds rows. Otherwise the bound table stays empty.
                if (oResponse.Detail != null)
                {
                    IPayrollItemWageRetList oItemServiceRetL = (IPayrollItemWageRetList)oResponse.Detail;
                    for (int i = 0; i < oItemServiceRetL.Count; i++)
                    {
                        IPayrollItemWageRet oItemServiceRet = oItemServiceRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oItemServiceRet.ListID.GetValue();
                        // Name is stored for payroll items.
                        drNew["QuickBooks ID"] = oItemServiceRet.Name.GetValue();
                        drNew["QuickBooks Type"] = "Payroll Item";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                QuickBooksBase.EndQBSession(sessionMgr);
                // ShowError is called here with only the message, without the caption the other
                // loaders pass.
                Utilities.ShowError(ex.Message.ToString());
                Utilities.writeLog("frmQBSelectItem : getWageItem() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Loads active other-charge items from a local desktop connection and appends them as
        /// "Other Expenses" rows.
        /// </summary>
        private void getOtherExp()
        {
            try
            {
                // Like getWageItems, this opens a ctLocalQBD session regardless of isQBOE.
                object objQBSessionManager = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                IItemOtherChargeQuery ItemOtherChargeQuery = requestMsgSet.AppendItemOtherChargeQueryRq();
                // The active-only filter goes through ListWithClassFilter, as for service items,
                // and is set unconditionally.
                ItemOtherChargeQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                if (oResponse.Detail != null)
                {
                    // The response detail is cast to the other-charge list type that matches the
                    // query appended above.
                    IItemOtherChargeRetList oItemServiceRetL = (IItemOtherChargeRetList)oResponse.Detail;
                    for (int i = 0; i < oItemServiceRetL.Count; i++)
                    {
                        IItemOtherChargeRet oItemServiceRet = oItemServiceRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oItemServiceRet.ListID.GetValue();
                        drNew["QuickBooks ID"] = oItemServiceRet.FullName.GetValue();
                        // Rows are tagged "Other Expenses", while the fillGrid case that reaches
                        // this loader is keyed "otherexpense item".
                        drNew["QuickBooks Type"] = "Other Expenses";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                // Failures end the session and are reported without being rethrown.
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getOtherExp() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }


        /// <summary>
        /// Loads active customer types from a local desktop connection and appends "Client Type"
        /// rows.
        /// </summary>
        private void getQbClientType()
        {
            try
            {
                // The connection type is fixed to ctLocalQBD, the same as the payroll and
                // other-expense loaders.
                object objQBSessionManager = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                ICustomerTypeQuery CustomerTypeQuery = requestMsgSet.AppendCustomerTypeQueryRq();
                // The active-only filter is set unconditionally for customer types.
                CustomerTypeQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                if (oResponse.Detail != null)
                {
                    // Each customer type returned becomes one row, with FullName as the visible
                    // value.
                    ICustomerTypeRetList oItemServiceRetL = (ICustomerTypeRetList)oResponse.Detail;
                    for (int i = 0; i < oItemServiceRetL.Count; i++)
                    {
                        ICustomerTypeRet oItemServiceRet = oItemServiceRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oItemServiceRet.ListID.GetValue();
                        drNew["QuickBooks ID"] = oItemServiceRet.FullName.GetValue();
                        drNew["QuickBooks Type"] = "Client Type";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                // Failures end the session, then show, log and record the exception.
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQbClientType() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }


        /// <summary>
        /// Loads QuickBooks classes and appends "Class" rows to the table from fillGrid, with no
        /// name filter.
        /// </summary>
        private void getQbClasses()
        {
            try
            {
                // Unlike the three desktop-only loaders, classes use SetQBSession, so the
                // connection follows isQBOE.
                object objQBSessionManager = QuickBooksBase.SetQBSession(isQBOE);
                if (objQBSessionManager == null) return;

                sessionMgr = (QBSessionManager)objQBSessionManager;

                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (requestMsgSet == null) return;

                IClassQuery oClassQuery = requestMsgSet.AppendClassQueryRq();
                // The active-only filter is sent only for a desktop connection.
                if (isQBOE == false)
                    oClassQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse oResponse = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                if (oResponse.StatusCode != 0 && oResponse.StatusCode != 1)
                {
                    Utilities.ShowError("Status: Code = " + oResponse.StatusCode.ToString() + Environment.NewLine +
                                    ", Severity = " + oResponse.StatusSeverity + Environment.NewLine +
                                    ", Message = " + oResponse.StatusMessage, "QuickBooks Message");
                }
                // With a null Detail, no rows are appended.
                if (oResponse.Detail != null)
                {
                    IClassRetList oClassRetL = (IClassRetList)oResponse.Detail;
                    for (int i = 0; i < oClassRetL.Count; i++)
                    {
                        IClassRet oClassRet = oClassRetL.GetAt(i);
                        DataRow drNew = dtRecods.NewRow();
                        drNew["ID"] = oClassRet.ListID.GetValue();
                        // Name is stored for classes, not FullName.
                        drNew["QuickBooks ID"] = oClassRet.Name.GetValue();
                        drNew["QuickBooks Type"] = "Class";
                        dtRecods.Rows.Add(drNew);
                    }
                }
                QuickBooksBase.EndQBSession(sessionMgr);
            }
            catch (Exception ex)
            {
                // Failures end the session and are reported. fillGrid then binds whatever rows
                // were added before the exception.
                QuickBooksBase.EndQBSession(sessionMgr);
                Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("frmQBSelectItem : getQbClass() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
    }
}
