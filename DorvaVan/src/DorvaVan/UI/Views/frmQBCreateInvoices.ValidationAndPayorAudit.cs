/*
 * Checks the client payors picked for invoicing against QuickBooks customer records, validates the
 * form before invoices are built, and adds new invoice messages to QuickBooks. AuditClientPayors
 * handles each distinct client and payor pair once, sends one customer query per linked pair
 * through the caller's session, and returns text describing each problem found. It also steps the
 * shared progress bar and, when roll-up is checked, fills colQBCustJobs with the customers it gets
 * back. ValidateForm checks the grid selection and the date range and, outside QBOE, that the
 * chosen message exists in QuickBooks. QBFC_AddMessage opens and ends its own session, then
 * refreshes the message list after a successful add.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Biz.Data;
using DorvaVan.Common;
using DorvaVan.Biz;
using Interop.QBFC13;

namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : System.Windows.Forms.Form
    {
        #region Custom Methods

        /// <summary>
        /// Returns one audit row per problem pair and needs an open session from the caller; a null
        /// or empty array, or a request set that cannot be built, gives an empty list.
        /// </summary>
        private List<TmpQbTsAuditClientPayorDto> AuditClientPayors(QBTsAuditClientPayors[] ClientPayorstoAudit, QBSessionManager sessionManager)
        {
            DorvaVan.Common.Utilities.writeLog("In AuditClientPayors() : ClientPayorstoAudit.length=" +
                (ClientPayorstoAudit != null ? ClientPayorstoAudit.Length : 0) + "sessionManager="
                + (sessionManager == null ? "null" : "not null"));

            List<TmpQbTsAuditClientPayorDto> auditResults = new List<TmpQbTsAuditClientPayorDto>();
            bool bFound;
            // Holds the pairs already handled, so a repeated pair in the input gets no second
            // query or result; for example, two entries for the same client and payor give at most
            // one row.
            List<ClientPayorList> auditedClientPayors = new List<ClientPayorList>();

            if (ClientPayorstoAudit == null || ClientPayorstoAudit.Length == 0)
                return auditResults;

            IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (requestMsgSet == null) return auditResults;

            // With roeContinue, QuickBooks carries on past a failed request instead of stopping
            // the whole message set.
            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
            foreach (QBTsAuditClientPayors clientPayorToAudit in ClientPayorstoAudit)
            {
                // A pair with no QuickBooks ID is reported as unlinked without any query.
                if ((clientPayorToAudit.QuickBooksID == null || clientPayorToAudit.QuickBooksID == ""))
                {
                    if (auditedClientPayors.Where(c => c.ClientID.Value == clientPayorToAudit.ClientId
                        && c.PayorID.Value == clientPayorToAudit.PayorID).Count()
                        == 0)
                    {
                        auditedClientPayors.Add(new ClientPayorList { ClientID = clientPayorToAudit.ClientId, PayorID = clientPayorToAudit.PayorID });
                        auditResults.Add(new TmpQbTsAuditClientPayorDto
                        {
                            ClientID = clientPayorToAudit.ClientId,
                            PayorID = clientPayorToAudit.PayorID,
                            Description = "Client Payor is not linked with QuickBooks."
                        });
                    }
                }
                else
                {
                    if (auditedClientPayors.Where(c => c.ClientID.Value == clientPayorToAudit.ClientId
                        && c.PayorID.Value == clientPayorToAudit.PayorID).Count()
                        == 0)
                    {
                        auditedClientPayors.Add(new ClientPayorList { ClientID = clientPayorToAudit.ClientId, PayorID = clientPayorToAudit.PayorID });

                        bFound = false;

                        // The set is cleared before each append, so it holds a single customer
                        // query and that query's response is always at index 0.
                        requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                        requestMsgSet.ClearRequests();
                        requestMsgSet.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add(clientPayorToAudit.QuickBooksID);

                        IResponse response1 = sessionManager.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                        // A status code of 0 means the query succeeded; any other code, such as
                        // the ID no longer matching a customer, leaves bFound false and gives the
                        // not-linked row.
                        if (response1.StatusCode == 0)
                        {
                            ICustomerRetList custRetList = (ICustomerRetList)response1.Detail;
                            for (int i = 0; i <= custRetList.Count - 1; i++)
                            {
                                ICustomerRet custRet = custRetList.GetAt(i);
                                // A returned customer counts as found even when it is inactive, so
                                // an inactive customer gets the activate row and never the
                                // not-linked one.
                                if (clientPayorToAudit.QuickBooksID == custRet.ListID.GetValue().ToString())
                                {
                                    bFound = true;
                                    // A customer whose IsActive is not returned is treated as
                                    // active and adds no row.
                                    if (custRet.IsActive != null)
                                        if (!custRet.IsActive.GetValue())
                                        {
                                            auditResults.Add(new TmpQbTsAuditClientPayorDto
                                            {
                                                ClientID = clientPayorToAudit.ClientId,
                                                PayorID = clientPayorToAudit.PayorID,
                                                Description = "Activate client payor in QuickBooks."
                                            });
                                        }
                                }
                            }

                            // Every customer in the response is added as its list ID, then "!*!",
                            // then its full name, so later code can split the two parts on that
                            // marker.
                            if (uchkRollUp.Checked)
                            {
                                for (int i = 0; i <= custRetList.Count - 1; i++)
                                {
                                    ICustomerRet custRet = custRetList.GetAt(i);
                                    colQBCustJobs.Add(custRet.ListID.GetValue() + "!*!" + custRet.FullName.GetValue());
                                }
                            }
                        }
                        else
                        {
                            bFound = false;
                        }

                        if (!bFound)
                        {
                            auditResults.Add(new TmpQbTsAuditClientPayorDto
                            {
                                ClientID = clientPayorToAudit.ClientId,
                                PayorID = clientPayorToAudit.PayorID,
                                Description = "Client payor is not linked with QuickBooks."
                            });
                        }
                    }
                }
                // The bar steps once for each array entry, including skipped duplicates and
                // unlinked pairs, so it advances by the full array length.
                objFrmProgress.pgbStatus.PerformStep();
            }
            DorvaVan.Common.Utilities.writeLog("Exit AuditClientPayors()");
            // Distinct depends on how the DTO defines equality; the pair check above already keeps
            // each pair to a single query.
            return auditResults.Distinct().ToList();
        }
        #endregion

        #region Events and Delegates

        /// <summary>
        /// Unchecking clears any selected services before the list is disabled, so a hidden
        /// selection cannot remain in effect.
        /// </summary>
        private void uchkSpecificServices_CheckedChanged(object sender, EventArgs e)
        {
            if (!uchkSpecificServices.Checked && ulvSpecificServices.Items.Count > 0)
            {
                ulvSpecificServices.SelectedItems.Clear();
            }
            ulvSpecificServices.Enabled = uchkSpecificServices.Checked;
        }
        private void ubtnAddNewMessage_Click(object sender, EventArgs e)
        {
            QBFC_AddMessage();
        }
        /// <summary>
        /// Runs its checks in order and stops at the first failure, showing one message box and
        /// returning false; the QuickBooks lookup only runs once selection and dates have passed.
        /// </summary>
        private bool ValidateForm(QBSessionManager sm)
        {
            // At least one client row must be selected, not just present.
            if (ugClients.Rows.Count == 0 || ugClients.Selected.Rows.Count == 0)
            {
                Utilities.ShowInfo("Please select one or more clients from the list.", "Invalid selection");
                return false;
            }

            DateTime dtFrom = DateTime.MinValue;
            DateTime dtThru = DateTime.MinValue;

            if (udtDateFrom.Value != null)
            {
                dtFrom = udtDateFrom.DateTime;
            }
            else
            {
                Utilities.ShowInfo("Please enter valid from date.", "Invalid Date Range");
                DorvaVan.Common.Utilities.writeLog("Invalid DateTimr");
                return false;
            }

            if (udtDateThru.Value != null)
            {
                dtThru = udtDateThru.DateTime;
            }
            else
            {
                Utilities.ShowInfo("Please enter valid thru date.", "Invalid Date Range");
                DorvaVan.Common.Utilities.writeLog("Invalid DateTimr");
                return false;
            }

            // Only a thru date earlier than the from date is rejected; for example, thru one day
            // before from gives a negative Compare result, while equal dates pass.
            if (DateTime.Compare(dtThru, dtFrom) < 0)
            {
                Utilities.ShowInfo("Date thru must occur after date from.", "Invalid Date Range");
                return false;
            }

            // Outside QBOE the message query is always sent, even when the message box is empty.
            if (!isQBOE)
            {
                bool bFound = false;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sm);
                if (requestMsgSet == null) return false;
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                requestMsgSet.AppendCustomerMsgQueryRq();
                IResponse response1 = sm.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                ICustomerMsgRetList oQBCustomerMsgRetList = null;

                // Emptiness is judged on the trimmed text, but the match below compares the
                // untrimmed text exactly, so extra spaces or a different letter case count as not
                // found.
                if (!string.IsNullOrEmpty(ucboMessage.Text.Trim()))
                {
                    // The response status is not checked; a failed query gives no matching name,
                    // and the form is then rejected as if the message were missing.
                    if (response1 != null)
                    {
                        oQBCustomerMsgRetList = (ICustomerMsgRetList)response1.Detail;
                        if (oQBCustomerMsgRetList != null)
                        {
                            for (int i = 0; i < oQBCustomerMsgRetList.Count; i++)
                            {
                                if (oQBCustomerMsgRetList.GetAt(i).Name.GetValue() == ucboMessage.Text)
                                {
                                    bFound = true;
                                    break;
                                }

                            }
                        }
                    }
                }
                else
                {
                    // A blank message needs no check in QuickBooks and passes.
                    bFound = true;
                }

                if (!bFound)
                {
                    Utilities.ShowInfo("This message is not in QuickBooks. To add, type it in the 'Invoice Message' DropDown Text area and then click the 'Add New Message' button.", "Generations Home Care System");
                    return false;
                }
            }
            return true;
        }

        public void QBFC_AddMessage()
        {
            // Text made only of spaces is treated as empty.
            if (ucboMessage.Text.Trim().Length == 0 || string.IsNullOrEmpty(ucboMessage.Text.Trim()))
            {
                Utilities.ShowInfo("First, enter a message.", "Nothing to add");
                return;
            }
            // The limit applies to the untrimmed text, so leading and trailing spaces count toward
            // the 100 characters.
            if (ucboMessage.Text.Length > 100)
            {
                Utilities.ShowInfo("The message is too long.  It needs to be 100 characters or less", "Message Length Exceeded");
                return;
            }
            // The add uses a new local desktop session, not the caller's, and every path after a
            // response has been received ends that session.
            object sm = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
            if (sm == null)
                return;
            QBSessionManager sessionManager = (QBSessionManager)sm;
            IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (requestMsgSet == null) return;
            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
            ICustomerMsgAdd customerMsgAddRq = requestMsgSet.AppendCustomerMsgAddRq();
            // The message is created active so it can be chosen for invoices straight away.
            customerMsgAddRq.IsActive.SetValue(true);
            customerMsgAddRq.Name.SetValue(ucboMessage.Text);

            IResponseList responseList;
            try
            {
                responseList = sessionManager.DoRequests(requestMsgSet).ResponseList;
            }
            catch (Exception ex)
            {
                // On a failed request the session is ended before the method returns.
                Utilities.ShowInfo(ex.Message, "Generations Homecare System");
                QuickBooksBase.EndQBSession(sessionManager);
                return;
            }
            // Errors in the response are logged before its status is read, so a failed add still
            // leaves a log entry.
            QuickBooksBase.LoggingQBFCError(responseList, "QBFC_addMessage", "frmQBCreateInvoices.QBFC_AddMessage", DateTime.Now);
            IResponse response1 = responseList.GetAt(0);
            if (response1.StatusCode == 0)
            {
                Utilities.ShowInfo("Message Successfully Added to QuickBooks", "Message Added");
            }
            // The session is ended on both success and failure before the message list is
            // reloaded.
            QuickBooksBase.EndQBSession(sessionManager);
            // FillMessage runs only after a successful add, so the drop-down shows the new message
            // and ValidateForm can then find it.
            if (response1.StatusCode == 0)
            {
                FillMessage();
            }
        }
        #endregion
        public void xferInvoicesToPeachtree(string strFilter)
        {

        }
        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool UsePeachTree()
        {
            return false;
        }
    }
}
