/*
 * Pushes Generations records to QuickBooks and sets up the frmQBUpdate form for each data
 * category. FillGrid reads the checked radio button in grpDataElement, enables or greys out the
 * list controls for that category, and loads its grid or filter list. The Update methods work on
 * the rows selected in uQBList. Classes, client types, other expenses and payroll items go row by
 * row to ShowQBSelect; clients and client payors that carry a QuickBooks ListID in cell 2 are
 * queried and then modified through a QBFC session, and the other rows go to a select method. Each
 * client or payor row opens and ends its own session, and each Update method reloads its grid
 * after the loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvaVan.UI;
using DorvaVan.Common;
using DorvaVan.Biz;
using System.ServiceModel;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.Mangers;
using Interop.QBFC13;
using System.Text.RegularExpressions;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
namespace DorvaVan.UI.Views
{
    public partial class frmQBUpdate : Form
    {
        #region Private members

        /// <summary>
        /// Sets the form up for the category chosen in grpDataElement, then loads its grid or its
        /// filter list. If no radio button is checked, or its text matches no case, only the button
        /// colours are reset and the grid is left as it is.
        /// </summary>
        private void FillGrid()
        {
            // The wait cursor covers the data loads below and is put back to Default at the end.
            Cursor.Current = Cursors.WaitCursor;
            // Both buttons are first reset to the active blue, so a grey colour left by a
            // read-only category does not carry over when the user switches back to Clients,
            // Employees, Vendors or Client Payors.
            uBtnRemoveLink.BackColor = Color.FromArgb(35, 123, 188);
            btnList.BackColor = Color.FromArgb(35, 123, 188);
            // Only the first checked RadioButton among grpDataElement's direct children is used,
            // and the switch runs on its Text.
            var ctrl = grpDataElement.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (ctrl != null)
            {               


                // The case labels are compared with the radio button's Text exactly, so a change
                // to a button's caption must be copied into the matching label.
                switch (ctrl.Text)
                {
                    // The filterable categories enable the link, list and filter controls, fill
                    // the filter combo and clear the grid, so the user lists records only after
                    // picking a filter.
                    case "Clients":
                        uBtnRemoveLink.Enabled = true;
                        
                        btnList.Enabled = true;
                        ucboNameFilter.Enabled = true;                        
                        lblLocationClass.Enabled = true;
                        ucboLocationClass.Enabled = true;
                        // The same label and combo serve as a location filter for clients and
                        // payors and as a class filter for employees and vendors.
                        lblLocationClass.Text = "Location Filter :";
                        grpSortOption.Visible = false;
                        // Clients and Client Payors fill the combo with locations, while Employees
                        // and Vendors call BindClasses.
                        BindLocations();
                        // Setting the DataSource to null leaves an empty grid, and the Rows.Count
                        // check at the end of the method then selects nothing.
                        uQBList.DataSource = null;                        
                        break;
                    case "Employees":
                        uBtnRemoveLink.Enabled = true;
                        btnList.Enabled = true;
                        ucboNameFilter.Enabled = true;
                        lblLocationClass.Enabled = true;
                        ucboLocationClass.Enabled = true;
                        lblLocationClass.Text = "Class Filter :";
                        grpSortOption.Visible = false;
                        BindClasses();                        
                        uQBList.DataSource = null;
                        
                        break;
                    case "Vendors":
                        uBtnRemoveLink.Enabled = true;
                        btnList.Enabled = true;
                        ucboNameFilter.Enabled = true;
                        lblLocationClass.Enabled = true;
                        ucboLocationClass.Enabled = true;
                        lblLocationClass.Text = "Class Filter :";
                        grpSortOption.Visible = false;
                        BindClasses();
                        uQBList.DataSource = null;                        
                        break;
                    // The read-only categories paint both buttons grey and disable them, then load
                    // their grid at once with no filter.
                    case "Services":
                        uBtnRemoveLink.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.BackColor = Color.FromArgb(164, 164, 164);
                        uBtnRemoveLink.Enabled = false;
                        btnList.Enabled = false;
                        ucboNameFilter.Enabled = false;
                        lblLocationClass.Enabled = false;
                        ucboLocationClass.Enabled = false;
                        grpSortOption.Visible = false;
                        GetServices();
                        break;
                    // This label contains two spaces between its words and matches only a radio
                    // button whose Text is written the same way.
                    case "Payroll  Items":
                        uBtnRemoveLink.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.Enabled = false;
                        ucboNameFilter.Enabled = false;
                        uBtnRemoveLink.Enabled = false;
                        grpSortOption.Visible = false;
                        GetWageItems();
                        break;
                    case "Other Expenses":
                        uBtnRemoveLink.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.Enabled = false;
                        ucboNameFilter.Enabled = false;
                        uBtnRemoveLink.Enabled = false;
                        lblLocationClass.Enabled = false;
                        ucboLocationClass.Enabled = false;
                        grpSortOption.Visible = false;
                        GetOtherExpenses();
                        break;
                    // Client Type and Class also disable the Show Inactive check box. Client
                    // Payors turns it back on, and the other cases leave it unchanged.
                    case "Client Type":
                        uBtnRemoveLink.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.Enabled = false;
                        ucboNameFilter.Enabled = false;
                        uBtnRemoveLink.Enabled = false;
                        uChkShowInactive.Enabled = false;
                        lblLocationClass.Enabled = false;
                        ucboLocationClass.Enabled = false;
                        grpSortOption.Visible = false;
                        GetClientTypes();
                        break;
                    case "Class":
                        uBtnRemoveLink.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.BackColor = Color.FromArgb(164, 164, 164);
                        btnList.Enabled = false;
                        ucboNameFilter.Enabled = false;
                        uBtnRemoveLink.Enabled = false;
                        uChkShowInactive.Enabled = false;
                        lblLocationClass.Enabled = false;
                        ucboLocationClass.Enabled = false;
                        grpSortOption.Visible = false;
                        GetClasses();
                        break;
                    // Client Payors is the only category that shows grpSortOption; every other
                    // case hides it.
                    case "Client Payors":
                        uBtnRemoveLink.Enabled = true;
                        btnList.Enabled = true;
                        uChkShowInactive.Enabled = true;
                        ucboNameFilter.Enabled = true;
                        lblLocationClass.Enabled = true;
                        lblLocationClass.Text = "Location Filter :";
                        ucboLocationClass.Enabled = true;
                        grpSortOption.Visible = true;
                        // rdoPayorClient is checked each time this category is chosen, so a sort
                        // option picked earlier does not survive a switch.
                        rdoPayorClient.Checked = true;
                        BindLocations();                        
                        uQBList.DataSource = null;
                        break;

                }
            }

            // When the load filled the grid, its first row is selected and made active, so an
            // Update can run at once on that row.
            if (uQBList.Rows.Count > 0)
            {
                uQBList.Rows[0].Selected = true;
                uQBList.ActiveRow = uQBList.Rows[0];
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Forwards a QBFC response list, with a process label, a procedure name and a time, to
        /// QB_Error.qbfc_error.
        /// </summary>
        public void qbfc_error(IResponseList responseList, string strProcess, string strProcedure, DateTime dtmerr)
        {
            QB_Error.qbfc_error(responseList, strProcess, strProcedure, dtmerr);
        }

        /// <summary>
        /// Sends each selected class row to ShowQBSelect under the "Class" category, then reloads
        /// the classes so the grid shows the new state.
        /// </summary>
        private void UpdateClass()
        {
            // With no DataSource the method does nothing, and no message is shown.
            if (uQBList.DataSource != null)
            {
                // An empty selection shows an error and returns before the grid is reloaded.
                if (uQBList.Selected.Rows.Count == 0)
                {
                    Utilities.ShowError("Please select one or more classes from the list.", "Generations Interface for QuickBooks");
                    return;
                }
                foreach (UltraGridRow selectedRow in uQBList.Selected.Rows)
                {                    
                        // ShowQBSelect runs once for each selected row, in the order of the grid's
                        // selection collection.
                        ShowQBSelect("Class", selectedRow);                                        
                }
                GetClasses();
            }
        }

        /// <summary>
        /// Same flow as UpdateClass for client types. It is public, unlike the other Update methods
        /// in this part of the class.
        /// </summary>
        public void UpdateClientType()
        {
            if (uQBList.DataSource != null)
            {
                if (uQBList.Selected.Rows.Count == 0)
                {
                    Utilities.ShowError("Please select one or more ClientTypes from the list.", "Generations Interface for QuickBooks");
                    return;
                }
                foreach (UltraGridRow selectedRow in uQBList.Selected.Rows)
                {
                    ShowQBSelect("Client Type", selectedRow);
                }
                GetClientTypes();
            }
        }

        /// <summary>
        /// Same flow as UpdateClass. The category string "OtherExpense Item" differs from the radio
        /// button text "Other Expenses".
        /// </summary>
        private void UpdateOtherExpenses()
        {            
            if (uQBList.DataSource != null)
            {
                if (uQBList.Selected.Rows.Count == 0)
                {
                    Utilities.ShowError("Please select one or more Other Expenses from the list.", "Generations Interface for QuickBooks");
                    return;
                }
                foreach (UltraGridRow selectedRow in uQBList.Selected.Rows)
                {
                    ShowQBSelect("OtherExpense Item", selectedRow);
                }
                GetOtherExpenses();
            }
        }
        
        /// <summary>
        /// Same flow as UpdateClass. It passes "Payroll Item" to ShowQBSelect, while the radio
        /// button text is "Payroll  Items".
        /// </summary>
        private void UpdatePayrollItems()
        {
            if (uQBList.DataSource != null)
            {
                if (uQBList.Selected.Rows.Count == 0)
                {
                    Utilities.ShowError("Please select one or more Payroll items from the list.", "Generations Interface for QuickBooks");
                    return;
                }
                foreach (UltraGridRow selectedRow in uQBList.Selected.Rows)
                {
                    ShowQBSelect("Payroll Item", selectedRow);
                }
                GetWageItems();
            }
        }
        
        /// <summary>
        /// For each selected client row: if cell 2 holds a QuickBooks ListID, the customer is
        /// queried and then modified from the Generations client data; otherwise the row goes to
        /// ShowQBSelect. The client grid is reloaded at the end.
        /// </summary>
        private void UpdateClients()
        {
            // Kept outside the try block so the catch can check the length of the name it was
            // building.
            string SisClientName = "";
            try
            {
                // This method has no DataSource check, unlike the simpler Update methods, so only
                // the selection count guards it.
                if (uQBList.Selected.Rows.Count == 0)
                {
                    Utilities.ShowError("Please select one or more clients from the list.", "Generations Interface for QuickBooks");
                    return;
                }

                QBSharedClientDto theClient = null;
                foreach (UltraGridRow selectedRow in uQBList.Selected.Rows)
                {
                    // A new session is opened for every row. A null result from SetQBSession
                    // returns from the method, stops the remaining rows and skips the GetClient
                    // reload.
                    var obj = QuickBooksBase.SetQBSession(isQBOE);
                    if (obj == null) { return; }
                    sessionManager = (QBSessionManager)obj;
                   
                    // A non-empty cell 2 is used as the QuickBooks ListID of a linked customer. A
                    // null or empty cell sends the row to the select path in the else branch.
                    if (selectedRow.Cells[2].Value != null && !(selectedRow.Cells[2].Value.ToString() == ""))
                    {

                        // Cell 0 must hold an integer client ID. Text that int.Parse cannot read
                        // throws, and the catch block handles it.
                        theClient = QBExportManager.GetSharedClient(Tokens.AccessToken, int.Parse(selectedRow.Cells[0].Value.ToString()));
                        // A null client or request set returns from the whole method, not only
                        // from this row.
                        if (theClient == null) { return; }
                        IMsgSetRequest requestMsgs = QuickBooksBase.GetRequestMessageSet(sessionManager);
                        if (requestMsgs == null) { return; }
                        // The query names the single customer by its ListID, so the response is
                        // read with GetAt(0).
                        ICustomerQuery qryCust = requestMsgs.AppendCustomerQueryRq();
                        qryCust.ORCustomerListQuery.ListIDList.Add(selectedRow.Cells[2].Value.ToString());
                        // roeContinue is set so that QuickBooks goes on processing the set after
                        // an error and reports the error in the response status.
                        requestMsgs.Attributes.OnError = ENRqOnError.roeContinue;
                        IResponseList responseList = sessionManager.DoRequests(requestMsgs).ResponseList;
                        IResponse response = responseList.GetAt(0);

                        // A non-zero status means the query failed. The modify step is skipped,
                        // but the session is still ended below.
                        if (response.StatusCode != 0)
                        {
                            Utilities.ShowError("Status: Code = " + response.StatusCode.ToString() + ", Severity = " + response.StatusSeverity + ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                            qbfc_error(responseList, "Query Customer", "sfrmQbooksRelations.addUPdClients", DateTime.Now);

                        }
                        else
                        {
                            // The query is cleared from the same message set, so the next
                            // DoRequests sends only the modify request.
                            requestMsgs.ClearRequests();
                            ICustomerRet customerRet = ((ICustomerRetList)response.Detail).GetAt(0);
                            ICustomerMod customerMod = requestMsgs.AppendCustomerModRq();
                            // A QuickBooks modify request must carry the record's current
                            // EditSequence, which is why the query runs first and its value is
                            // copied here.
                            customerMod.EditSequence.SetValue(customerRet.EditSequence.GetValue());
                            customerMod.ListID.SetValue(customerRet.ListID.GetValue());
                            customerMod.FirstName.SetValue(theClient.FirstName);
                            customerMod.LastName.SetValue(theClient.LastName);
                            customerMod.Phone.SetValue(theClient.Phone);

                            // Email is set only when the client has one. An empty value leaves the
                            // field out of the request.
                            if (!string.IsNullOrEmpty(theClient.ClientEmail))
                            {
                                customerMod.Email.SetValue(theClient.ClientEmail);
                            }

                            // MiddleInit is turned into text with ToString, and a null one becomes
                            // an empty string.
                            customerMod.MiddleName.SetValue(theClient.MiddleInit==null?"": theClient.MiddleInit.ToString());
                            // The name is stored before it is sent, so if QuickBooks or QBFC
                            // throws, the catch can tell whether its length was the likely cause.
                            SisClientName = theClient.LastName + " " + theClient.FirstName; 
                            customerMod.Name.SetValue(theClient.LastName + " " + theClient.FirstName);

                            // Each address line is cut to its first 41 characters before it is
                            // sent. For example, a 50-character line keeps characters 0 to 40.
                            // Addr1 is cut without an empty check, while Addr2 and Addr3 are
                            // checked first.
                            if (theClient.Addr1.Length > 41)
                            {
                                theClient.Addr1 = theClient.Addr1.Substring(0, 41);
                    }
                            if (!string.IsNullOrEmpty(theClient.Addr2) && theClient.Addr2.Length > 41)
                            {
                                theClient.Addr2 = theClient.Addr2.Substring(0, 41);
                    }
                            if (!string.IsNullOrEmpty(theClient.Addr3) && theClient.Addr3.Length > 41)
                            {
                                theClient.Addr3 = theClient.Addr3.Substring(0, 41);
                    }

                            customerMod.BillAddress.Addr1.SetValue(theClient.Addr1);
                            customerMod.BillAddress.Addr2.SetValue(theClient.Addr2);                            
                            customerMod.BillAddress.Addr3.SetValue(theClient.Addr3);
                            customerMod.BillAddress.City.SetValue(theClient.Ccity);

                            // No postal code is set when the client's code is empty.
                            if (!string.IsNullOrEmpty(theClient.Postalcode))
                            {
                                // Only a code of exactly nine digits is reformatted. The largest,
                                // 999999999, fits in an int, so the parse cannot overflow.
                                // "123456789" becomes "12345-6789", and "012345678" parses to
                                // 12345678, which the format pads back to "01234-5678".
                                if (Regex.IsMatch(theClient.Postalcode, @"^\d{9}$"))
                                {
                                    int.Parse(theClient.Postalcode);
                                    customerMod.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", int.Parse(theClient.Postalcode)));
                    }
                                else
                {
                                    // Any other code, such as a five-digit ZIP or a code with
                                    // letters, is sent unchanged.
                                    customerMod.BillAddress.PostalCode.SetValue(theClient.Postalcode);
                                }
                            }
                            // Both branches write the upper-cased billing and shipping states in
                            // the same way.
                            if (QbLocal == Localizations.Canada)
                            {
                                customerMod.BillAddress.State.SetValue(theClient.CState.ToUpper());
                                customerMod.ShipAddress.State.SetValue(theClient.ShipState.ToUpper());
                            }
                            else
                            {
                                customerMod.BillAddress.State.SetValue(theClient.CState.ToUpper());
                                customerMod.ShipAddress.State.SetValue(theClient.ShipState.ToUpper());
                            }
                            // Shipping address lines are cut to 41 characters by the same rule as
                            // the billing lines.
                            if (theClient.ShipAddr1.Length > 41)
                            {
                                theClient.ShipAddr1 = theClient.ShipAddr1.Substring(0, 41);
                            }
                            if (!string.IsNullOrEmpty(theClient.ShipAddr2) && theClient.ShipAddr2.Length > 41)
                            {
                                theClient.ShipAddr2 = theClient.ShipAddr2.Substring(0, 41);
                            }
                            if (!string.IsNullOrEmpty(theClient.ShipAddr3) && theClient.ShipAddr3.Length > 41)
                            {
                                theClient.ShipAddr3 = theClient.ShipAddr3.Substring(0, 41);
                            }

                            customerMod.ShipAddress.Addr1.SetValue(theClient.ShipAddr1);
                            customerMod.ShipAddress.Addr2.SetValue(theClient.ShipAddr2);
                            customerMod.ShipAddress.Addr3.SetValue(theClient.ShipAddr3);
                            customerMod.ShipAddress.City.SetValue(theClient.ShipCity);

                            // The shipping ZIP uses the same nine-digit rule as the billing postal
                            // code, and an empty ShipZip is left unset.
                            if (!string.IsNullOrEmpty(theClient.ShipZip))
                            {
                                if (Regex.IsMatch(theClient.ShipZip, @"^\d{9}$"))
                                {
                                    int.Parse(theClient.ShipZip);
                                    customerMod.ShipAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", int.Parse(theClient.ShipZip)));
                                }
                                else
                                {
                                    customerMod.ShipAddress.PostalCode.SetValue(theClient.ShipZip);
                                }
                            }

                            // The customer type is handled only when isQBOE is false.
                            if (!isQBOE)
                            {
                                // A positive client type ID looks up the type and sets
                                // CustomerTypeRef. A null or zero ID clears the customer's type in
                                // QuickBooks.
                                if (theClient.clientTypeID != null && theClient.clientTypeID > 0)
                                {
                                    string ClienttypeName = "";
                                    ClientTypeDto[] ClientTypeList = null;
                                    ClientTypeDto ClientType = null;
                                    // The null check repeats the guard above, so the value passed
                                    // is always clientTypeID.Value.
                                    ClientTypeList = QBExportManager.GetClientTypes(Tokens.AccessToken, theClient.clientTypeID == null ? 0 : theClient.clientTypeID.Value, "");
                                    // Only the first returned type is used. If the list is null or
                                    // empty, CustomerTypeRef is left out of the request.
                                    if (ClientTypeList != null && ClientTypeList.Count() > 0)
                                    {
                                        ClientType = ClientTypeList[0];
                                    }
                                    if (ClientType != null)
                                    {
                                        ClienttypeName = ClientType.Name;
                                        // clientTypeInQB is called with the type name and the open
                                        // session before the name is set as the customer's type
                                        // reference.
                                        clientTypeInQB(ClienttypeName, sessionManager);
                                        //Set Client Type
                                        customerMod.CustomerTypeRef.FullName.SetValue(ClienttypeName);
                                    }
                                }
                                else
                                {
                                    customerMod.CustomerTypeRef.FullName.SetEmpty();
                                }
                            }

                            // This second round trip sends the modify request, and its response
                            // replaces the query's responseList.
                            responseList = sessionManager.DoRequests(requestMsgs).ResponseList;
                            // The modify response goes to qbfc_error whatever its status. On
                            // failure it is passed again below under the "Query Customer" label.
                            qbfc_error(responseList, "Update Client", "sfrmQbooksRelations.addUpdClients", DateTime.Now);
                            IResponse response_out = responseList.GetAt(0);
                            if (response_out.StatusCode != 0)
                            {
                                Utilities.ShowError("Status: Code = " + response_out.StatusCode.ToString() + ", Severity = " + response_out.StatusSeverity + ", Message = " + response_out.StatusMessage, "QuickBooks Export Error");
                                qbfc_error(responseList, "Query Customer", "sfrmQbooksRelations.addUPdClients", DateTime.Now);

                            }
                            else
                            {
                                Utilities.ShowInfo("QuickBooks customer updated successfully.", "Generations Interface for QuickBooks");
                            }
                        }

                        // The session is ended after each linked row, whether the query or the
                        // modify succeeded or failed.
                        QuickBooksBase.EndQBSession(sessionManager );
                    }
                    else
                    {
                        // The session is ended before ShowQBSelect runs, so the select step does
                        // not hold this row's session open.
                        QuickBooksBase.EndQBSession(sessionManager);
                        ShowQBSelect("Clients", selectedRow);
                    }                    
                }
                // Reached only when the loop finishes without an early return. It reloads the
                // client grid with the updated links.
                GetClient();
            }

            catch (Exception ex)
            {
                // The current session is ended on any exception before anything is reported.
                QuickBooksBase.EndQBSession(sessionManager);
                // Any exception raised after a name longer than 41 characters was built is shown
                // as a name-length message. For example, a 42-character "Last First" gives the
                // validation text instead of the exception's message.
                if (SisClientName.Length > 41)
                {
                    Utilities.ShowError("Total length of the client name  must not exceed 41 characters", "QuickBooks Export Validation");
                    
                }
                else
                {
                    Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                }
                // The full exception is written to the log and also recorded with the agency ID
                // and user name, whichever message was shown.
                Utilities.writeLog("frmQBUpdate : UpdateClients() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Same query-then-modify flow as UpdateClients, but the QuickBooks customer is filled from
        /// a payor record plus the linked client's name, and unlinked rows go to
        /// ShowQBClientPayorSelect.
        /// </summary>
        private void UpdateClientPayor()
        {
            string SisClientName = "";
            try
            {
                PayorListDto thePayor = null;
                // isPayorClient is the opposite of rdoClientPayors.Checked. It is passed on only
                // for unlinked rows.
                bool isPayorClient = false;
                QBSharedClientDto theClient = null;

                if (rdoClientPayors.Checked)
                {
                    isPayorClient = false;
                }
                else
                {
                    isPayorClient = true;
                }
                // An empty selection shows an error and returns before activeIndex is saved and
                // before any session is opened.
                if (uQBList.Selected.Rows.Count == 0)
                {
                    Utilities.ShowError("Please select one or more ClientPayor from the list.", "Generations Interface for QuickBooks");
                    return;
                }

                // The active row's index, or 0 without one, is saved before the loop.
                activeIndex = uQBList.DisplayLayout.ActiveRow != null ? uQBList.DisplayLayout.ActiveRow.Index : 0;
                // Each row opens its own session. A null result returns from the method and skips
                // GetClientPayor.
                foreach (UltraGridRow selectedRow in uQBList.Selected.Rows)
                {
                    var obj = QuickBooksBase.SetQBSession(isQBOE);
                    if (obj == null) { return; }
                    sessionManager = (QBSessionManager)obj;
                    
                    // A non-empty cell 2 is taken as the customer's QuickBooks ListID. Otherwise
                    // the row goes to ShowQBClientPayorSelect.
                    if (selectedRow.Cells[2].Value != null && !(selectedRow.Cells[2].Value.ToString() == ""))
                    {

                        // Cell 0 holds the payor ID, while the client ID is read from the cell
                        // keyed "clientID". Either one failing int.Parse throws to the catch.
                        thePayor = QBExportManager.GetSharedPayor(Tokens.AccessToken, int.Parse(selectedRow.Cells[0].Value.ToString()));
                        if (thePayor == null) { return; }

                        theClient = QBExportManager.GetSharedClient(Tokens.AccessToken, int.Parse(selectedRow.Cells["clientID"].Value.ToString()));
                        if (theClient == null) { return; }

                        // A null payor, client or request set returns from the whole method, and
                        // the remaining rows are left untouched.
                        IMsgSetRequest requestMsgs = QuickBooksBase.GetRequestMessageSet(sessionManager);
                        if (requestMsgs == null) { return; }
                        ICustomerQuery qryCust = requestMsgs.AppendCustomerQueryRq();
                        qryCust.ORCustomerListQuery.ListIDList.Add(selectedRow.Cells[2].Value.ToString());
                        requestMsgs.Attributes.OnError = ENRqOnError.roeContinue;
                        IResponseList responseList = sessionManager.DoRequests(requestMsgs).ResponseList;
                        IResponse response = responseList.GetAt(0);

                        if (response.StatusCode != 0)
                        {
                            Utilities.ShowError("Status: Code = " + response.StatusCode.ToString() + ", Severity = " + response.StatusSeverity + ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                            qbfc_error(responseList, "Query Customer", "sfrmQbooksRelations.addUPdPayor", DateTime.Now);

                        }
                        else
                        {
                            requestMsgs.ClearRequests();
                            // The query named one ListID, so the first customer in the returned
                            // list is the one being modified.
                            ICustomerRet customerRet = ((ICustomerRetList)response.Detail).GetAt(0);
                            ICustomerMod customerMod = requestMsgs.AppendCustomerModRq();
                            // The EditSequence and ListID from the query identify the record and
                            // its current revision for the modify request.
                            customerMod.EditSequence.SetValue(customerRet.EditSequence.GetValue());
                            customerMod.ListID.SetValue(customerRet.ListID.GetValue());
                            // CompanyName is set from BAddress1 before the 41-character cut below,
                            // so it gets the full value.
                            customerMod.CompanyName.SetValue(thePayor.BAddress1);
                            // The customer name comes from the client, not the payor, and is kept
                            // for the length check in the catch.
                            SisClientName = theClient.LastName + " " + theClient.FirstName; 
                            customerMod.Name.SetValue(SisClientName);


                            // Payor address lines are cut to 41 characters. None of the three is
                            // checked for empty before Length is read.
                            if (thePayor.BAddress1.Length > 41)
                            {
                                thePayor.BAddress1 = thePayor.BAddress1.Substring(0, 41);
                            }
                            if (thePayor.BAddress2.Length > 41)
                            {
                                thePayor.BAddress2 = thePayor.BAddress2.Substring(0, 41);
                            }
                            if (thePayor.BAddress3.Length > 41)
                            {
                                thePayor.BAddress3 = thePayor.BAddress3.Substring(0, 41);
                            }

                            customerMod.BillAddress.Addr1.SetValue(thePayor.BAddress1);
                            customerMod.BillAddress.Addr2.SetValue(thePayor.BAddress2);                            
                            customerMod.BillAddress.Addr3.SetValue(thePayor.BAddress3);
                            customerMod.BillAddress.City.SetValue(thePayor.BCity);
                            // Both branches write BState as it is, with no upper-casing, unlike
                            // the client flow.
                            if (QbLocal == Localizations.Canada)
                            {
                                customerMod.BillAddress.State.SetValue(thePayor.BState);
                            }
                            else
                            {
                                customerMod.BillAddress.State.SetValue(thePayor.BState);
                            }

                            // The payor ZIP uses the same nine-digit reformatting as the client
                            // codes, so "987654321" is sent as "98765-4321".
                            if (!string.IsNullOrEmpty(thePayor.BZip))
                            {
                                if (Regex.IsMatch(thePayor.BZip, @"^\d{9}$"))
                                {
                                    int.Parse(thePayor.BZip);
                                    customerMod.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", int.Parse(thePayor.BZip)));
                                }
                                else
                                {
                                    customerMod.BillAddress.PostalCode.SetValue(thePayor.BZip);
                                }
                            }
                            else
                            {
                                // An empty payor ZIP is sent as an empty string. The client flow
                                // leaves an empty code out instead.
                                customerMod.BillAddress.PostalCode.SetValue("");
                            }

                            // The modify response replaces the query's response list and is logged
                            // through qbfc_error before its status is checked.
                            responseList = sessionManager.DoRequests(requestMsgs).ResponseList;
                            qbfc_error(responseList, "Update Payor", "sfrmQbooksRelations.addUpdPayor", DateTime.Now);
                            IResponse response_out = responseList.GetAt(0);
                            if (response_out.StatusCode != 0)
                            {
                                Utilities.ShowError("Status: Code = " + response_out.StatusCode.ToString() + ", Severity = " + response_out.StatusSeverity + ", Message = " + response_out.StatusMessage, "QuickBooks Export Error");
                                qbfc_error(responseList, "Query Customer", "sfrmQbooksRelations.addUPdPayor", DateTime.Now);

                            }
                            else
                            {
                                Utilities.ShowInfo("QuickBooks client payor updated successfully.", "Generations Interface for QuickBooks");
                            }

                            
                        }
                        // The session is ended after each linked row, so the next row opens a
                        // fresh one.
                        QuickBooksBase.EndQBSession(sessionManager);
                    }
                    else
                    {
                        QuickBooksBase.EndQBSession(sessionManager);
                        // The session is ended first, then the row, with the payor-or-client flag,
                        // goes to ShowQBClientPayorSelect under "ClientPayor".
                        ShowQBClientPayorSelect("ClientPayor", selectedRow, isPayorClient);
                    }                    
                }
                // Reloads the client payor grid after every selected row has been handled.
                GetClientPayor();
            }

            catch (Exception ex)
            {
                // The catch mirrors UpdateClients: it ends the session, shows a name-length or
                // general message, and logs the exception.
                QuickBooksBase.EndQBSession(sessionManager);
                // The 41-character test uses the client-based name built above, although the
                // message calls it the payor name.
                if (SisClientName.Length > 41)
                {
                    Utilities.ShowError("Total length of the payor name  must not exceed 41 characters", "QuickBooks Export Validation");
                }
                else
                {
                    Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                }
                Utilities.writeLog("frmQBUpdate : UpdatePayor() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        #endregion
    }
}
