/*
 * Partial class of a Windows Forms window that looks up QuickBooks customer and item data and
 * audits the form's clients against QuickBooks customer accounts. Customer lookups scan an
 * ICustomerRetList linearly, matching by ListID. Two of the form's string lists are filled here.
 * colItemDesc holds "FullName!~!Description" entries for service and other-charge items.
 * colQBCustJobs holds "ListID!*!FullName" entries that GetCustFullName reads back.
 * InvoiceAuditClients queries all customers once through the caller's session and reports
 * unlinked, inactive or invalid clients, driving the progress window. The event handlers rebind
 * the client list when a filter changes, and end QuickBooks sessions when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;
using MVCSharp;
using DorvaVan.Biz;
using DorvaVan.Biz.Data;
using DorvaVan.Common;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.WindowsControls;


namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : Form
    {
        #region Constructor
        #endregion

        #region Methods

        /// <summary>
        /// Get the customer full name.  eg. Account123:SubComp1
        /// </summary>
        /// <param name="custRetList"></param>
        /// <param name="strListId"></param>
        /// <returns></returns>
        private string GetQbfcCustomerName(ICustomerRetList custRetList, string strListId)
        {
            // A null list skips the scan and falls through to the empty-string result.
            if (custRetList != null)
            {
                // Linear scan that stops at the first customer whose ListID text equals strListId
                // exactly, so the comparison is case-sensitive.
                for (int i = 0; i < custRetList.Count; i++)
                {
                    if (custRetList.GetAt(i).ListID.GetValue().ToString() == strListId)
                    {
                        // Logs the resolved full name before returning it, e.g.
                        // "Account123:SubComp1".
                        Common.Utilities.writeLog("GetQbfcCustomerName  : " + custRetList.GetAt(i).FullName.GetValue().ToString());
                        return (custRetList.GetAt(i).FullName.GetValue().ToString());
                    }
                }
            }
            // Returned both for a null list and for an ID with no match, so callers cannot tell
            // these cases apart.
            return "";
        }

        /// <summary>
        /// Reports only whether the customer with this ListID has a non-empty email. The address
        /// itself is discarded.
        /// </summary>
        private bool GetQbfcCustomerEmail(ICustomerRetList custRetList, string strListId)
        {
            string strEmail = string.Empty;
            try
            {
                // A null or empty list, or an empty ID, skips the scan, leaving strEmail empty so
                // the result is false.
                if (custRetList != null && custRetList.Count > 0 && !string.IsNullOrEmpty(strListId))
                {
                    //Get the current customer from the qb
                    for (int i = 0; i < custRetList.Count; i++)
                    {
                        // The loop has no break, so if several entries share the ListID, the last
                        // one's email decides the result.
                        if (custRetList.GetAt(i).ListID.GetValue().ToString() == strListId)
                        {
                            strEmail = custRetList.GetAt(i).Email.GetValue().ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the list is logged and written with the agency and
                // user tokens, and then counts as having no email.
                Utilities.writeLog("Exception at GetQbfcCustomerEmail " + ex);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                strEmail = string.Empty;
            }
            //If the email is empty/null return false

            if (string.IsNullOrEmpty(strEmail))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the Current customer object from the current QB
        /// </summary>
        /// <param name="custRetList"></param>
        /// <param name="strListId"></param>
        /// <returns></returns>
        private ICustomerRet GetCurrentCustomer(ICustomerRetList custRetList, string strListId)
        {
            // Returns the matching ICustomerRet, or null when the inputs are empty, nothing
            // matches, or reading the list throws.
            ICustomerRet currentCustomer = null;
            try
            {
                if (custRetList != null && custRetList.Count > 0 && !string.IsNullOrEmpty(strListId))
                {
                    //Get the current customer from the qb
                    for (int i = 0; i < custRetList.Count; i++)
                    {
                        // No break here either, so with duplicate ListIDs the last match is
                        // returned.
                        if (custRetList.GetAt(i).ListID.GetValue().ToString() == strListId)
                        {
                            currentCustomer = custRetList.GetAt(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.writeLog("Exception at GetQbfcCustomerEmail " + ex);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                currentCustomer = null;
            }
            return currentCustomer;
        }

        /// <summary>
        /// This method gets customer full name from the passed full name
        /// String contains : colon then select whatever that is before the colon
        /// </summary>
        /// <param name="strFullName"></param>
        /// <returns></returns>
        private string GetCustomerFromFullName(string strFullName)
        {
            // Cuts the full name at the first colon to get the top-level customer. For example,
            // "Account123:SubComp1" has its colon at index 10, so Remove(10) yields "Account123".
            int colonIndex = strFullName.IndexOf(":", 0);
            // The test is colonIndex > 0, so a name with no colon (-1) or one starting with a
            // colon (0) comes back unchanged. A null argument throws at IndexOf.
            if (colonIndex > 0)
            {
                return strFullName.Remove(colonIndex);
            }
            else
            {
                return strFullName;
            }
        }

        /// <summary>
        /// This function generates the item descriptions array for future use
        /// </summary>
        /// <param name="sm"></param>
        private void PopulateServiceItemDescArray(QBSessionManager sm)
        {
            // Rebuilds colItemDesc from QuickBooks service and other-charge items. The request set
            // comes from a session started here, but the requests are sent through the sm
            // parameter.
            string strItemDesc;

            QBSessionManager sessionManager = new QBSessionManager();
            // Starts a local QuickBooks Desktop session. If none is returned, the method exits
            // before colItemDesc is cleared, so the previous entries remain.
            object session = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
            if (session == null)
            {
                return;
            }
            sessionManager = (QBSessionManager)session;

            IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
            // From here on, colItemDesc is emptied. A null request set then returns with the list
            // left empty.
            colItemDesc.Clear();
            if (requestMsgSet == null)
            {
                return;
            }
            // roeContinue lets the second query run even if the first fails. The responses are
            // later read by position: index 0 for service items and index 1 for other-charge
            // items.
            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

            //Populate colItemDesc from server data
            requestMsgSet.AppendItemServiceQueryRq();
            // Appended second, so its response is the one read at index 1 below.
            requestMsgSet.AppendItemOtherChargeQueryRq();

            //Final call
            IResponseList responseList = sm.DoRequests(requestMsgSet).ResponseList;

            // The numbered log lines mark progress through the response handling, so a log shows
            // how far the method got.
            Common.Utilities.writeLog("PopulateServiceItemDescArray:1");

            // The as-cast gives null when the service query failed or returned no list, and that
            // block is then skipped.
            IItemServiceRetList qbItems = responseList.GetAt(0).Detail as IItemServiceRetList;
            Common.Utilities.writeLog("PopulateServiceItemDescArray:2");
            if (qbItems != null)
            {
                IItemServiceRet objItem;
                for (int i = 0; i < qbItems.Count; i++)
                {
                    objItem = qbItems.GetAt(i);
                    // Each entry is "FullName!~!Description". The description is Desc for a
                    // sales-or-purchase item and SalesDesc for a sales-and-purchase item. For
                    // example, an item "Consulting" with no description gives "Consulting!~!".
                    strItemDesc = objItem.FullName.GetValue().ToString() + "!~!";
                    strItemDesc = strItemDesc + (objItem.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase ?
                                    (objItem.ORSalesPurchase.SalesOrPurchase.Desc == null ? "" : objItem.ORSalesPurchase.SalesOrPurchase.Desc.GetValue().ToString()) :
                                    (objItem.ORSalesPurchase.SalesAndPurchase.SalesDesc == null ? "" : objItem.ORSalesPurchase.SalesAndPurchase.SalesDesc.GetValue().ToString()));
                    colItemDesc.Add(strItemDesc);
                }
            }
            Common.Utilities.writeLog("PopulateServiceItemDescArray:3");
            // Same handling for other-charge items, appended after the service items in
            // colItemDesc.
            IItemOtherChargeRetList qbOtherItems = responseList.GetAt(1).Detail as IItemOtherChargeRetList;
            Common.Utilities.writeLog("PopulateServiceItemDescArray:4");
            if (qbOtherItems != null)
            {
                for (int i = 0; i < qbOtherItems.Count; i++)
                {
                    IItemOtherChargeRet objItem = qbOtherItems.GetAt(i);
                    strItemDesc = objItem.FullName.GetValue().ToString() + "!~!";
                    strItemDesc = strItemDesc + (objItem.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase ?
                                    (objItem.ORSalesPurchase.SalesOrPurchase.Desc == null ? "" : objItem.ORSalesPurchase.SalesOrPurchase.Desc.GetValue().ToString()) :
                                    (objItem.ORSalesPurchase.SalesAndPurchase.SalesDesc == null ? "" : objItem.ORSalesPurchase.SalesAndPurchase.SalesDesc.GetValue().ToString()));
                    colItemDesc.Add(strItemDesc);
                }
            }
            Common.Utilities.writeLog("PopulateServiceItemDescArray:5");
            // Ends the session started at the top. This is reached only when neither early return
            // was taken.
            QuickBooksBase.EndQBSession(sessionManager);
        }

        /// <summary>
        /// This function gets the full name of some customer with QBID
        /// </summary>
        /// <param name="strQBID"></param>
        /// <returns></returns>
        private string GetCustFullName(string strQBID)
        {
            // Each colQBCustJobs entry is split on "!*!". Part 0 is compared with the ListID and
            // part 1 is returned. For example, "ID1!*!Account123:SubComp1" yields
            // "Account123:SubComp1" for "ID1".
            string[] strTokens = { "!*!" };

            // In this file, the list is filled only by InvoiceAuditClients when roll-up is
            // checked. If it is empty, the loop finds nothing.
            for (int i = 0; i < colQBCustJobs.Count; i++)
            {
                if (colQBCustJobs[i].ToString().Split((strTokens), StringSplitOptions.None).GetValue(0).ToString() ==
                    strQBID)
                {
                    return (colQBCustJobs[i].ToString().Split((strTokens), StringSplitOptions.None).GetValue(1).ToString());
                }
            }

            // With no match, the ID itself is returned, so callers get the QuickBooks ID in place
            // of a name.
            return strQBID;
        }

        /// <summary>
        /// Function : Gets the invoice transfer option according to the admin options configuration.
        /// </summary>
        /// <returns></returns>
        private InvDescrXfer GetInvXferOption()
        {
            // A null config, an unset QbInvoiceDescr or a value of 0 all fall through to the
            // default at the end.
            if (CompanyConfig != null)
            {
                if (CompanyConfig.QbInvoiceDescr.HasValue)
                {
                    if (CompanyConfig.QbInvoiceDescr.Value != 0)
                    {
                        // Switches on the text of the nullable value, so a stored 4 becomes "4"
                        // and maps to Service_Description. Values outside 1 to 9 match no case and
                        // take the default.
                        switch (CompanyConfig.QbInvoiceDescr.ToString())
                        {
                            case "1":
                                return InvDescrXfer.Service_Code_Service_Description_Placement;
                            case "2":
                                return InvDescrXfer.Service_Code_Service_Description_Placement_Caregiver;
                            case "3":
                                return InvDescrXfer.Service_Code_Service_Description_Service_Location;
                            case "4":
                                return InvDescrXfer.Service_Description;
                            case "5":
                                return InvDescrXfer.Service_Code_Service_Description;
                            case "6":
                                return InvDescrXfer.Service_Description_Placement;
                            case "7":
                                return InvDescrXfer.Service_Description_Placement_Caregiver;
                            case "8":
                                return InvDescrXfer.Service_Description_Service_Location;
                            case "9":
                                return InvDescrXfer.Service_Code_Service_Description_Service_Location;
                        }
                    }
                }
            }

            // The default is the same option as case "1".
            return InvDescrXfer.Service_Code_Service_Description_Placement;

        }

        /// <summary>
        /// Produces one audit row per problem client: not linked, inactive in QuickBooks, or with a
        /// ListID that is not found. analyzedClients makes each ClientId contribute at most one row
        /// even if it appears several times. ClientId.Value throws for a client with no ClientId.
        /// </summary>
        public List<TmpQbTsAuditClientDto> InvoiceAuditClients(VIWqbTSAuditClientDto[] ClientsToAudit, QBSessionManager sm)
        {
            var auditClients = new List<TmpQbTsAuditClientDto>();
            bool blClientFound;
            // Hold all of the clients that have already been analyzed
            var analyzedClients = new List<int>();

            if ((ClientsToAudit == null) || (ClientsToAudit.Length == 0))
            {
                return auditClients;
            }

            // Uses the caller's session. Without a request set, the audit returns an empty list.
            var requestMsgSet = QuickBooksBase.GetRequestMessageSet(sm);

            //Continue request process in case of an error
            if (requestMsgSet == null)
            {
                return auditClients;
            }
            // Lets the customer query continue past individual request errors.
            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

            IResponseList responseList = null;
            IResponse response;
            ICustomerRetList qbCustomer = null;
            string[] activeCustomers = null;
            StringBuilder custString = new StringBuilder();

            objFrmProgress.pgbStatus.Visible = true;
            objFrmProgress.pgbStatus.Maximum = ClientsToAudit != null ? ClientsToAudit.Count() : 0;
            objFrmProgress.pgbStatus.Step = 1;
            foreach (var client in ClientsToAudit)
            {
                objFrmProgress.SetTitle(client.ClientName);
                // A null or empty QuickbooksId marks the client as not linked, without any
                // QuickBooks query.
                if ((client.QuickbooksId == null) || (client.QuickbooksId == ""))
                {

                    if (!analyzedClients.Contains(client.ClientId.Value) )
                    {
                        analyzedClients.Add(client.ClientId.Value);
                        auditClients.Add(new TmpQbTsAuditClientDto
                        {
                            ClientID = client.ClientId,
                            Description = "Client is not linked with QuickBooks."
                        });

                    }

                }
                else
                {
                    //Analyze the client with the analyzedClients list.
                    if (!analyzedClients.Contains(client.ClientId.Value))
                    {
                        analyzedClients.Add(client.ClientId.Value);
                        blClientFound = false;

                        // The customer query is sent only while no non-empty customer list is
                        // held. The first linked client triggers it, and later clients reuse the
                        // list. A failed or empty result is queried again for the next client.
                        if ((qbCustomer == null) || (qbCustomer.Count == 0))
                        {
                            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                            requestMsgSet.ClearRequests();
                            requestMsgSet.AppendCustomerQueryRq();

                            //Get all the customer account from the QuickBooks
                            responseList = sm.DoRequests(requestMsgSet).ResponseList;
                        }

                        //Check if the response list has a status 0.
                        //Status 0 indicates a success.
                        response = responseList.GetAt(0);
                        // Status 0 means the query succeeded. Any other status leaves qbCustomer
                        // unset and reports this client's link as invalid.
                        if (response.StatusCode == 0)
                        {
                            //Get the list of customer accounts from the QB
                            qbCustomer = (ICustomerRetList)response.Detail;

                            //Get the string contains all the customer accounts from the QB
                            //Only runs ones
                            if (activeCustomers == null)
                            {
                                // Built once, as space-separated pairs of ListID and IsActive. For
                                // example, two customers give ["ID1","True","ID2","False",""],
                                // ending with an empty token. A customer without IsActive
                                // contributes only its ListID.
                                for (int i = 0; i <= qbCustomer.Count - 1; i++)
                                {
                                    ICustomerRet objCustomer = qbCustomer.GetAt(i);
                                    custString.Append(objCustomer.ListID.GetValue().ToString());
                                    custString.Append(' ');
                                    if (objCustomer.IsActive != null)
                                    {
                                        custString.Append(objCustomer.IsActive.GetValue().ToString());
                                        custString.Append(' ');
                                    }
                                }
                                activeCustomers = custString.ToString().Split(' ');
                            }

                            //Check if the current client QB ID is existed in the customer account string from the QuickBooks.
                            if (activeCustomers.Contains(client.QuickbooksId))
                            {
                                // A matching token counts as found. The token after it is read as
                                // the active flag, compared without case because bool text is
                                // "True" or "False".
                                blClientFound = true;
                                int clientIndex = Array.IndexOf(activeCustomers, client.QuickbooksId);
                                // If there is no flag, the next token is another ListID, not
                                // "false", so the client is treated as active.
                                if (clientIndex + 1 < activeCustomers.Length &&
                                    string.Equals(activeCustomers[clientIndex + 1], "false", StringComparison.OrdinalIgnoreCase)) //inactive flag
                                {
                                    // An inactive customer is still found, so it gets this row and
                                    // not the invalid-link row.
                                    auditClients.Add(new TmpQbTsAuditClientDto
                                    {
                                        ClientID = client.ClientId,
                                        Description = "Activate client in QuickBooks."
                                    });
                                }
                            }

                            // Check if roll up is checked. If it is not checked we don't want to perform
                            // additional qb checks.
                            if (uchkRollUp.Checked)
                            {
                                //Get the client account from the QB to a string.
                                if (colQBCustJobs.Count <= 0)
                                {
                                    // Filled once, with "ListID!*!FullName" entries, and only when
                                    // roll-up is checked. GetCustFullName relies on this format.
                                    for (int i = 0; i <= qbCustomer.Count - 1; i++)
                                    {
                                        ICustomerRet objCustomer = qbCustomer.GetAt(i);
                                        colQBCustJobs.Add(objCustomer.ListID.GetValue().ToString() + "!*!" +
                                                          objCustomer.FullName.GetValue().ToString());
                                    }
                                }
                            }
                        }
                        
                        else
                        {
                            // The status check failed, so the client is reported as an invalid
                            // link.
                            blClientFound = false;
                        }

                        if (!blClientFound)
                        {
                            auditClients.Add(new TmpQbTsAuditClientDto
                            {
                                ClientID = client.ClientId,
                                Description = "Client link is Invalid."
                            });
                        }
                    }
                }
                // Advances the progress bar once per input client, including skipped duplicates,
                // so the bar reaches the Maximum set from ClientsToAudit.Count().
                objFrmProgress.pgbStatus.PerformStep();
                objFrmProgress.Update();
                // Pauses 125 ms per client. For example, 40 clients add 5 seconds to the audit.
                System.Threading.Thread.Sleep((125));
            }//foreach    
            // Rows are already unique per ClientId through analyzedClients. Distinct relies on the
            // DTO type's own equality.
            return auditClients.Distinct().ToList();
        }//end invoiceaudit
        #endregion

        #region Events

        private void ucboClientType_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Parses the selected row's first cell as an int, which throws if the cell is not
            // numeric. The client list is then rebound with no status filter when inactive clients
            // are shown, and with 'A' otherwise.
            intClientID = int.Parse(ucboClientType.SelectedRow.Cells[0].Value.ToString());
            if (uchkInactiveClients.Checked)
                BindClients(null);
            else
                BindClients('A');
        }

        private void ucboLocation_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // The first row (index 0) maps to a null location. Every other row supplies its first
            // cell's value as the location ID.
            strLocationID = ucboLocation.SelectedRow.Index == 0 ? null : ucboLocation.SelectedRow.Cells[0].Value.ToString();
            if (uchkInactiveClients.Checked)
                BindClients(null);
            else
                BindClients('A');
        }

        private void frmQBCreateInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends QuickBooks sessions and clears InvoiceProgHandle whenever the form closes.
            QuickBooksBase.BruteKillSessions();
            QuickBooksBase.InvoiceProgHandle = null;
        }      

        private void ultraLabel8_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
