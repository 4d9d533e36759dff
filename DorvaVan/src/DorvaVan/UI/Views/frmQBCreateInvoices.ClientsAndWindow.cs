/*
 * Handles the client-list side of invoice creation against QuickBooks through a QBFC13 session,
 * along with the form's own window behaviour. The lookup methods each build a request set, send
 * one customer query at a time with errors set to continue, and read the results. They either add
 * "ListID!*!FullName" strings to the shared colQBCustJobs collection, write a payor name into each
 * job row, or collect client IDs that lack an email. Three converters turn billing and summary
 * records into tmpQBInvJobDto rows. GetSelectedClientsList and SetSelectedRows save the grid
 * selection to selectedClients and restore it later. A WndProc override gives the form resize
 * borders, and a set of checkbox handlers keep the delivery options consistent with each other.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

#endregion

namespace DorvaVan.UI.Views
{
    #region

    #endregion

    public partial class frmQBCreateInvoices : Form
    {
        #region private methods

        /// <summary>
        /// Matches each QuickBooks response to the client stored under the same integer index in
        /// clientWithQBRequest, so response i must come from request i. Any response with a
        /// non-zero status adds that client to conflictClients. If an index has no entry, the
        /// Hashtable returns null and null is added. The hashtable is cleared on every exit that
        /// returns, so the next batch starts empty.
        /// </summary>
        private ArrayList GetConflictClients(Interop.QBFC13.IMsgSetRequest requestMessageSet, Interop.QBFC13.IResponseList responseList, Hashtable clientWithQBRequest, ArrayList conflictClients)
        {
            var count = responseList.Count;
            try
            {
                for (var i = 0; i < count; i++)
                {
                    if (responseList.GetAt(i).StatusCode != 0)
                    {
                        conflictClients.Add(clientWithQBRequest[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // A "Database could not be located" error, compared without regard to case, is
                // re-thrown to the caller. Any other error is logged and shown to the user, and
                // the clients found before the failure are still returned.
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                {
                    throw new Exception(ex.Message);
                }

                Utilities.writeLog("Error in frmQbCreateInvoices.GetConflictClients");
                Utilities.writeLog(ex.ToString());
                Utilities.ShowError(ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

            }
            clientWithQBRequest.Clear();
            return conflictClients;
        }

        /// <summary>
        /// Turns "Last, First" into the first name plus a last initial. "Smith, John" splits into
        /// "Smith" and " John" and becomes " John S.", keeping the leading space. The "(Available,
        /// Shift)" placeholder is returned as it is. A value with no comma has no names[1], so the
        /// method throws.
        /// </summary>
        private static string AbbreviateName(string employee)
        {
            string abbreviFirmName = null;
            var full = employee;

            if (full == "(Available, Shift)")
            {
                abbreviFirmName = employee;
            }
            else
            {
                string[] names;
                names = full.Split(',');
                abbreviFirmName = names[1] + " " + names[0].Substring(0, 1) + ".";
            }
            return abbreviFirmName;
        }

       

        /// <summary>
        /// Queries QuickBooks once for each client with a QuickBooks ID and fills colQBCustJobs
        /// with "ListID!*!FullName" entries, but only while the roll-up box is checked. strClientID
        /// skips only back-to-back repeats, so the IDs A, A, B, A produce three queries: A, B, A.
        /// The progress bar steps once per client, whether or not a query is sent, so its maximum
        /// should include one step per client.
        /// </summary>
        public void CreateCustomerFullname(VIWqbTSAuditClientDto[] ClientsList, Interop.QBFC13.QBSessionManager sm)
        {
            string strClientID = "";
            colQBCustJobs.Clear();
            if (ClientsList == null || ClientsList.Length == 0)
            {
                return;
            }

            Interop.QBFC13.IMsgSetRequest messageSet = QuickBooksBase.GetRequestMessageSet(sm);
            if (messageSet == null)
            {
                return;
            }
            // roeContinue lets QuickBooks carry on past an error in a request. Because only one
            // request is sent at a time, the outcome is read from the status of that single
            // response.
            messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
            foreach (var result in ClientsList)
            {

                if (result.QuickbooksId != null && !(result.QuickbooksId == "") && !(result.QuickbooksId == strClientID))
                {
                    strClientID = result.QuickbooksId;

                    messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                    // The same request set is reused, so ClearRequests must run before each
                    // append. Otherwise the earlier queries would be sent again and GetAt(0) would
                    // read a stale response.
                    messageSet.ClearRequests();
                    messageSet.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add(result.QuickbooksId);

                    Interop.QBFC13.IResponse response = sm.DoRequests(messageSet).ResponseList.GetAt(0);
                    if (response.StatusCode == 0)
                    {
                        var customerRetList = (Interop.QBFC13.ICustomerRetList)response.Detail;
                        if (uchkRollUp.Checked)
                        {
                            for (var j = 0; j <= customerRetList.Count - 1; j++)
                            {
                                Interop.QBFC13.ICustomerRet customerRet = customerRetList.GetAt(j);
                                colQBCustJobs.Add(customerRet.ListID.GetValue() + "!*!" + customerRet.FullName.GetValue());

                            }
                        }
                    }
                }
                objFrmProgress.pgbStatus.PerformStep();
            }
        }

        /// <summary>
        /// Adds up the progress-bar steps for an audit run. Clients always count once. When
        /// auditing is not disabled, clients count a second time, together with services, holiday
        /// services, expenses, client payors, and classes (classes only if class tracking is used
        /// and a class row is selected). For example, 5 clients and 3 services with auditing on
        /// give 5 + 3 + 5 = 13. With auditing disabled, the total is 5.
        /// </summary>
        private int getAuditInvoiceProgMax(VIWqbTSAuditClientDto[] ClientsToAudit, string[] ClassesToAudit,
            QBTsAuditServices[] ServicesToAudit, QBTsAuditServices[] HolServicesToAudit,
            QBInvoiceAuditExpenseDto[] ExpensesToAudit, QBTsAuditClientPayors[] ClientPayorstoAudit)
        {
            int progMax = 0;

            if (ClientsToAudit != null)
                progMax = ClientsToAudit.Length;

            if (!uchkDisableAudit.Checked)
            {
                if (ServicesToAudit != null)
                    progMax += ServicesToAudit.Length;

                if (HolServicesToAudit != null)
                    progMax += HolServicesToAudit.Length;

                if (ExpensesToAudit != null)
                    progMax += ExpensesToAudit.Length;

                if (ClientsToAudit != null)
                    progMax += ClientsToAudit.Length;

                if (bUseClasses && ucboClassTracking.SelectedRow != null && ClassesToAudit != null)
                    progMax += ClassesToAudit.Length;

                if (ClientPayorstoAudit != null)
                    progMax += ClientPayorstoAudit.Length;
            }

            return progMax;

        }

        /// <summary>
        /// Keeps the select-all box in step with the grid: it is checked only when every row is
        /// selected. The row-selection work lives in uchSelectAll_Click and
        /// uchSelectAll_CheckedChanged is empty, so setting Checked here does not reselect the
        /// rows.
        /// </summary>
        private void ugClients_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugClients != null && ugClients.DataSource != null && ugClients.Selected.Rows.Count == ugClients.Rows.Count)
            {
                uchSelectAll.Checked = true;
            }
            else
            {

                uchSelectAll.Checked = false;

            }
        }

        /// <summary>
        /// Each of the three ToDataTransferObjects overloads returns null for a null list and
        /// otherwise maps the records one by one. A null element therefore becomes a null entry in
        /// the result.
        /// </summary>
        private static IList<tmpQBInvJobDto> ToDataTransferObjects(IList<QBInvoiceWithOutSummaryDto> list)
        {
            if (list == null) return null;
            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Copies a detailed invoice line into a job row. Cost is rounded to 3 decimals with
        /// midpoints rounded away from zero, and a null cost becomes 0.
        /// </summary>
        private static tmpQBInvJobDto ToDataTransferObject(QBInvoiceWithOutSummaryDto summary)
        {
            if (summary == null) return null;
            var ret = new tmpQBInvJobDto
            {
                Employee = summary.Employee,
                sumTotalHours = summary.SumTotalHours,
                Client = summary.client,
                ClientID = summary.clientid,
                TsDate = summary.tsdate,
                Description = summary.Description,
                Modifier = summary.Modifier,
                ClientQuickBookID = summary.client_QuickBooksId,
                ServiceQuickBookID = summary.Services_QuickBooksId,
                Type = summary.type,
                ReceivedTimecard = summary.receivedtimecard,
                StartTime = summary.starttime,
                EndTime = summary.endtime,
                ClassName = summary.classname,
                FlatRate = summary.flatRate,
                AuthNumber = summary.authNumber,
                CaseManager = summary.casemanager

            };
            ret.Cost = Math.Round(summary.cost ?? 0, 3, MidpointRounding.AwayFromZero);
            ret.LocationID = summary.locationID;
            ret.GSTExempt = summary.gstexempt;
            ret.ClientPayorQBID = summary.ClientPayorQBID;
            ret.Notes = summary.Notes;
            return ret;
        }

        private static IList<tmpQBInvJobDto> ToDataTransferObjects(IList<vw_rptBillingDetailDto> list)
        {
            if (list == null) return null;
            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Copies a billing-detail record, including its Billable flag and QuickBooks full name,
        /// and rounds Cost the same way as the other converters.
        /// </summary>
        private static tmpQBInvJobDto ToDataTransferObject(vw_rptBillingDetailDto detail)
        {
            if (detail == null) return null;

            var ret = new tmpQBInvJobDto
            {
                ClientQuickBookID = detail.ClientQuickBookID,
                Client = detail.Client,
                ClientID = detail.ClientID,
                Description = detail.Description,
                TsDate = detail.TSDate,
                sumTotalHours = detail.SumOfTotalHours,
                Billable = detail.Billable,
                Type = detail.Type,
                Modifier = detail.Modifier,
                qbFullname = detail.QBFullName,
                ClassName = detail.ClassName,
                LocationID = detail.LocationID,
                FlatRate = detail.FlatRate,
                ClientPayorQBID = detail.ClientPayorQBID,
                GSTExempt = detail.GSTExempt

            };
            ret.Cost = Math.Round(detail.Cost ?? 0, 3, MidpointRounding.AwayFromZero);
            ret.Notes = detail.Notes;
            return ret;
        }

        private static IList<tmpQBInvJobDto> ToDataTransferObjects(IList<QBInvoiceSummaryDto> list)
        {
            if (list == null) return null;
            return list.Select(c => ToDataTransferObject(c)).ToList();
        }

        /// <summary>
        /// Maps a summary record. A null client QuickBooks ID becomes an empty string. HolPayFactor
        /// is written to both HolPayfactor and Modifier.
        /// </summary>
        private static tmpQBInvJobDto ToDataTransferObject(QBInvoiceSummaryDto summary)
        {
            if (summary == null) return null;
            var ret = new tmpQBInvJobDto
            {
                ClientID = summary.ClientID
            };
            ret.Cost = Math.Round(summary.Cost ?? 0, 3, MidpointRounding.AwayFromZero);
            ret.Description = summary.Description;
            ret.ServiceQuickBookID = summary.ServicesQuickBooksId;
            ret.ClientQuickBookID = summary.ClientQuickbooksId ?? string.Empty;
            ret.SumOfCost = summary.SumOfCost;
            ret.HolPayfactor = summary.HolPayFactor;
            ret.sumTotalHours = summary.SumOfTotalHours;
            ret.Type = summary.Type;
            ret.ClientLastName = summary.ClientLastName;
            ret.ClientFirstName = summary.ClientFirstName;
            ret.FlatRate = summary.FlatRate;
            ret.ClientPayorQBID = summary.ClientPayorQBID;
            ret.LocationID = summary.LocationID;
            ret.ClassName = summary.ClassName;
            ret.GSTExempt = summary.gstExcempt;
            ret.Modifier = summary.HolPayFactor;
            ret.Employee = summary.Employee;
            return ret;
        }

        private void uchkEstimate_CheckedChanged(object sender, EventArgs e)
        {
            if (uchkEstimate.Checked == true)
            {
                // An estimate always uses the first payor row, if there is one, and locks the payor
                // choice.
                if (ucboPayor.Rows.Count > 0)
                    ucboPayor.Rows[0].Selected = true;
                ucboPayor.Enabled = false;
            }
            else
            {
                // Leaving estimate mode only unlocks the payor combo; the row picked while locked
                // stays selected.
                ucboPayor.Enabled = true;
            }
        }

        /// <summary>
        /// Looks up the payor customer for each job row that has a payor QuickBooks ID and adds
        /// "ListID!*!FullName" entries to colQBCustJobs. Unlike CreateCustomerFullname, it does not
        /// depend on the roll-up box and does not step the progress bar.
        /// </summary>
        public void CreateCustomerFullnameByQBClientPayorID(IList<tmpQBInvJobDto> ClientsList, Interop.QBFC13.QBSessionManager sm)
        {
            string strClientID = "";
            colQBCustJobs.Clear();
            Interop.QBFC13.IMsgSetRequest messageSet = QuickBooksBase.GetRequestMessageSet(sm);
            if (messageSet == null)
            {
                return;
            }
            messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
            foreach (var result in ClientsList)
            {

                if (result.ClientPayorQBID != null && !(result.ClientPayorQBID == "") && !(result.ClientQuickBookID == strClientID))
                {
                    messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                    messageSet.ClearRequests();
                    messageSet.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add(result.ClientPayorQBID);

                    Interop.QBFC13.IResponse response = sm.DoRequests(messageSet).ResponseList.GetAt(0);
                    if (response.StatusCode == 0)
                    {
                        var customerRetList = (Interop.QBFC13.ICustomerRetList)response.Detail;

                        for (var j = 0; j <= customerRetList.Count - 1; j++)
                        {
                            Interop.QBFC13.ICustomerRet customerRet = customerRetList.GetAt(j);
                            colQBCustJobs.Add(customerRet.ListID.GetValue() + "!*!" + customerRet.FullName.GetValue());

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the IDs of audited clients who cannot be emailed: those with no QuickBooks ID,
        /// and those whose matching QuickBooks customer has no email or an empty one. Each ID
        /// appears once. A client whose QuickBooks ID matches no returned customer is left out.
        /// </summary>
        private List<int> InvoiceAuditClientIDsWithoutEmail(VIWqbTSAuditClientDto[] tmpAuditClientsWithoutEmail, Interop.QBFC13.QBSessionManager sm)
        {

            List<int> list = new List<int>();
            string strClientID = string.Empty;

            if (tmpAuditClientsWithoutEmail == null || tmpAuditClientsWithoutEmail.Length == 0)
            {
                return list;
            }

            Interop.QBFC13.IMsgSetRequest messageSet = QuickBooksBase.GetRequestMessageSet(sm);
            if (messageSet == null)
            {
                return list;
            }

            messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
            Interop.QBFC13.ICustomerRetList customerRetList = null;
            messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
            messageSet.ClearRequests();
            // A customer query with no ListID filter is sent once, and its whole result is scanned
            // for every client, instead of sending one query per client as the other lookups do.
            messageSet.AppendCustomerQueryRq();


            Interop.QBFC13.IResponse response = sm.DoRequests(messageSet).ResponseList.GetAt(0);
            customerRetList = (Interop.QBFC13.ICustomerRetList)response.Detail;


            foreach (var auditclients in tmpAuditClientsWithoutEmail)
            {
                if (string.IsNullOrEmpty(auditclients.QuickbooksId))
                {
                    if (!list.Contains((int)auditclients.ClientId))
                    {
                        list.Add((int)auditclients.ClientId);
                    }
                }
                else
                {
                    for (int j = 0; j <= customerRetList.Count - 1; j++)
                    {
                        Interop.QBFC13.ICustomerRet customerRet = customerRetList.GetAt(j);
                        if (auditclients.QuickbooksId == customerRet.ListID.GetValue().ToString())
                        {
                            if (customerRet.Email == null || customerRet.Email.GetValue().ToString() == "")
                            {
                                if (!list.Contains((int)auditclients.ClientId))
                                {
                                    list.Add((int)auditclients.ClientId);
                                }
                            }
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Unlike the overload above, this version writes a display name into each row's qbFullname
        /// and only clears colQBCustJobs. When the query fails, the row falls back to "First Last"
        /// built from the client names. When the query succeeds but returns no customers,
        /// qbFullname is left unchanged.
        /// </summary>
        public void CreateCustomerFullnameByQBClientPayorID(ref IList<tmpQBInvJobDto> ClientsList,
            Interop.QBFC13.QBSessionManager sm)
        {
            string strClientID = "";
            colQBCustJobs.Clear();
            Interop.QBFC13.IMsgSetRequest messageSet = QuickBooksBase.GetRequestMessageSet(sm);
            if (messageSet == null)
            {
                return;
            }
            messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

            foreach (var result in ClientsList)
            {

                if (result.ClientPayorQBID != null && !(result.ClientPayorQBID == "")
                    && !(result.ClientQuickBookID == strClientID))
                {
                    messageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                    messageSet.ClearRequests();
                    messageSet.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add(result.ClientPayorQBID);

                    Interop.QBFC13.IResponse response = sm.DoRequests(messageSet).ResponseList.GetAt(0);
                    if (response.StatusCode == 0)
                    {
                        var customerRetList = (Interop.QBFC13.ICustomerRetList)response.Detail;
                        //Find the correct payor. The parent is contained in the subordinatefullname field, which needs to be stripped off.

                        for (var j = 0; j <= customerRetList.Count - 1; j++)
                        {
                            Interop.QBFC13.ICustomerRet customerRet = customerRetList.GetAt(j);
                            // If several customers come back, the last one overwrites qbFullname.
                            result.qbFullname = GetPayorFromFullName(customerRet.FullName.GetValue().ToString());
                        }
                    }
                    else
                    {
                        // if payors is not found in quickbook
                        result.qbFullname = result.ClientFirstName + " " + result.ClientLastName;

                    }
                }
            }

        }
        /// <summary>
        /// Returns the top-level name from a colon-separated QuickBooks full name. "Parent:Job:Sub"
        /// gives "Parent". A name without a colon, or one that starts with a colon such as ":Job",
        /// is returned whole. A null argument throws.
        /// </summary>
        private string GetPayorFromFullName(string strFullName)
        {
            if (strFullName.IndexOf(":", 0) <= 0)
                return strFullName;

            string[] sarrPayor = strFullName.Split(':');
            return sarrPayor[0].ToString();
        }
        private void frmQBCreateInvoices_Resize(object sender, EventArgs e)
        {
            rResize(this, true);
        }

        private void ultraGroupBox4_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

		/// <summary>
		/// Styles the client grid: rounded border, Gainsboro alternating rows, 25-pixel rows with
		/// text centred vertically, and bold black headers on a grey vertical gradient for every
		/// column in the first band.
		/// </summary>
		private void ugClients_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            e.Layout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ugClients.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.Gainsboro;
            ugClients.DisplayLayout.Override.DefaultRowHeight = 25;
            ugClients.DisplayLayout.Override.RowAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            foreach (UltraGridColumn columns in ugClients.DisplayLayout.Bands[0].Columns)
            {
                columns.Header.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
                columns.Header.Appearance.BackColorDisabled = Color.FromArgb(35, 123, 188);
                columns.Header.Appearance.ForeColor = System.Drawing.Color.Black;
                columns.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                columns.Header.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                columns.Header.Appearance.BackColor = Color.FromArgb(219, 219, 219);
                columns.Header.Appearance.BackColor2 = Color.FromArgb(173, 173, 178);
            }
                
		}

        private void uchSelectAll_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles WM_NCHITTEST (0x84) and mouse-move messages by reporting resize zones along a
        /// 10-pixel edge, so the form can be resized from its borders. The low and high 16 bits of
        /// LParam supply x and y. On an 800x600 form, the client point (795, 300) falls in the
        /// HTRIGHT box (790, 10, 10, 580), so the right-edge code is returned.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            bool handledMessage = false;
            if (m.Msg == 0x84 || m.Msg == HomecareMessageFilter.WM_MOUSEMOVE)
            {
                Size formSize = this.Size;

                Point screenPoint = new Point(m.LParam.ToInt32());
                Point clientPoint = this.PointToClient(screenPoint);

                Dictionary<uint, Rectangle> boxes = new Dictionary<uint, Rectangle>() { 
                { (uint)HitTest.HTBOTTOMLEFT, new Rectangle(0, formSize.Height-10, 10, 10)}, 
                { (uint)HitTest.HTBOTTOM, new Rectangle(10, formSize.Height-10, formSize.Width-20, 10)}, 
                { (uint)HitTest.HTBOTTOMRIGHT, new Rectangle(formSize.Width-10, formSize.Height-10, 10, 10)}, 
                { (uint)HitTest.HTRIGHT, new Rectangle(formSize.Width-10, 10, 10, formSize.Height-20)}, 
                { (uint)HitTest.HTTOPRIGHT, new Rectangle(formSize.Width-10, 0, 10, 10)},
                { (uint)HitTest.HTTOP, new Rectangle(10, 0, formSize.Width-20, 10)}, 
                { (uint)HitTest.HTTOPLEFT, new Rectangle(0, 0, 10, 10)}, 
                { (uint)HitTest.HTLEFT, new Rectangle(0, 10, 10, formSize.Height-20)} 
            };

                // The eight boxes do not overlap (the corners are 10x10 and the edges lie between
                // them), so the order of enumeration does not change the result. A point outside
                // every box goes on to the default handler.
                foreach (KeyValuePair<uint, Rectangle> hitBox in boxes)
                {
                    if (hitBox.Value.Contains(clientPoint))
                    {
                        m.Result = (IntPtr)hitBox.Key;
                        handledMessage = true;
                        break;
                    }
                }

            }

            if (!handledMessage)
                base.WndProc(ref m);
        }
        /// <summary>
        /// Fills the display area with a 50% hatch in the TransparencyKey colour, so every other
        /// pixel takes the key colour and the surface looks semi-transparent.
        /// </summary>
        private void SemiTransparent_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Drawing2D.HatchBrush brush = new HatchBrush(HatchStyle.Percent50, this.TransparencyKey);
            e.Graphics.FillRectangle(brush, DisplayRectangle);
        }
      

   

        /// <summary>
        /// Widens the Services column to the list's client width minus 30 pixels. The window
        /// control is hidden while the form is maximized. In any other state it is shown again, and
        /// a SizableToolWindow border is switched back to none.
        /// </summary>
        private void frmQBCreateInvoices_Resize_1(object sender, EventArgs e)
        {
            ulvSpecificServices.SubItemColumns["Services"].Width = ulvSpecificServices.ClientSize.Width - 30;

            if (WindowState == FormWindowState.Maximized)
            {
                windowControl1.Hide();

            }
            else
            {
                if (FormBorderStyle == FormBorderStyle.SizableToolWindow)
                    FormBorderStyle = FormBorderStyle.None;
                windowControl1.Show();
            }
            this.Refresh();
        }
        /// <summary>
        /// Emailing and printing exclude preferred delivery. When either is checked, preferred
        /// delivery is cleared and locked; when both are clear, it is unlocked. This handler and
        /// uChkToBePrinted_CheckedChanged use the same test, so the outcome does not depend on
        /// which box changed.
        /// </summary>
        private void uChkToBeEmailed_CheckedChanged(object sender, EventArgs e)
        {
            if (uChkToBeEmailed.Checked || uChkToBePrinted.Checked)
            {
                uChkPreferredDelivery.Checked = false;
                uChkPreferredDelivery.Enabled = false;

            }
            else
            {
                uChkPreferredDelivery.Enabled = true;
            }
        }

        private void uChkToBePrinted_CheckedChanged(object sender, EventArgs e)
        {
            if (uChkToBeEmailed.Checked || uChkToBePrinted.Checked)
            {
                uChkPreferredDelivery.Checked = false;
                uChkPreferredDelivery.Enabled = false;

            }
            else
            {
                uChkPreferredDelivery.Enabled = true;
            }
        }

        /// <summary>
        /// Preferred delivery can only be ticked while neither email nor print is checked, because
        /// otherwise it is disabled. Clearing them here therefore changes nothing and does not
        /// re-trigger their handlers. Its main effect is to lock both boxes.
        /// </summary>
        private void uChkPreferredDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (uChkPreferredDelivery.Checked)
            {
                uChkToBeEmailed.Checked = false;
                uChkToBeEmailed.Enabled = false;
                uChkToBePrinted.Checked = false;
                uChkToBePrinted.Enabled = false;
            }
            else
            {
                uChkToBeEmailed.Enabled = true;
                uChkToBePrinted.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the first family of the custom font collection to every control. If the
        /// collection is null, or loading or applying it fails, the failure is logged and the form
        /// keeps its existing fonts.
        /// </summary>
        private void SetFont()
        {
            try
            {
                pfc = CustomFont.CustomFontCollection;
                if (pfc != null)
                {
                    FontFamily ff = pfc.Families[0];
                    CustomFont.SetFontToAllControls(this, ff);
                }
            }
            catch (Exception ex)
            {
                Utilities.writeLog("Error on setting font "+ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Select-all selects every row. Unchecking it clears all rows but re-selects the active
        /// row, so the grid keeps one row selected. If nothing was selected, unchecking does
        /// nothing. A wait cursor is shown during the loop.
        /// </summary>
        private void uchSelectAll_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (uchSelectAll.Checked == true)
            {

                foreach (UltraGridRow row in ugClients.Rows)
                {
                    row.Selected = true;
                }
            }
            else if (ugClients.Selected.Rows.Count != 0)
            {
                foreach (UltraGridRow row in ugClients.Rows)
                {
                    row.Selected = false;
                }

                if (ugClients.ActiveRow != null)
                    ugClients.ActiveRow.Selected = true;
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebinds the client list whenever a payor is picked. It passes null when the
        /// inactive-clients box is checked and 'A' otherwise.
        /// </summary>
        private void ucboPayor_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (uchkInactiveClients.Checked == true)
            {
                BindClients(null);
            }
            else
            {
                BindClients('A');
            }


        }

        #region Helper methods
        /// <summary>
        /// Saves the current grid selection as ClientIds in selectedClients. A selection of just
        /// the first row, or no selection at all, leaves an empty list. On an empty grid, Rows[0]
        /// throws; the catch only logs the error, so selectedClients keeps its previous value.
        /// </summary>
        private void GetSelectedClientsList()
        {
            try
            {
                if (ugClients != null)
                {
                    if (ugClients.Rows[0] != null && ugClients.Rows[0].Selected && ugClients.Selected.Rows.Count == 1)
                    {
                        //all rows are selected. all values must be reset if only first record is found
                        selectedClients = new List<int>();
                    }
                    else if (ugClients.Selected.Rows.Count == 0)
                    {
                        selectedClients = new List<int>();
                    }
                    else
                    {
                        selectedClients = new List<int>();
                        selectedClients = SelectionHelper<int>.GetSelectedValues(ref ugClients, "ClientId", selectedClients);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Restores the selection saved by GetSelectedClientsList, usually after the grid has been
        /// rebound. Rows are matched by ClientId, which must be a boxed int for the cast to
        /// succeed. Rows with a null ClientId are left alone. If no list was saved, the grid is not
        /// touched.
        /// </summary>
        private void SetSelectedRows()
        {
            try
            {
                if (selectedClients != null && selectedClients.Count() > 0)
                {
                    bool rowFound = false;
                    foreach (UltraGridRow row in ugClients.Rows)
                    {
                        if (row.Cells["ClientId"].Value != null)
                        {
                            int clientId = (int)row.Cells["ClientId"].Value;
                            if (selectedClients.Contains(clientId))
                            {
                                row.Selected = true;
                                rowFound = true;
                            }
                            else
                            {
                                row.Selected = false;
                            }
                        }
                    }
                    if (rowFound)
                    {
                        // The active-row highlight is reset only when at least one saved client
                        // was found again, so the restored selection is what stands out.
                        ugClients.DisplayLayout.Override.ActiveRowAppearance.Reset();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Counts the responses with status 0, for example 3 of 4 estimates. An exception partway
        /// through is swallowed, and the count reached so far is returned. A null or empty list
        /// gives 0.
        /// </summary>
        private int GetSuccessEstimateCount(Interop.QBFC13.IResponseList responseList)
        {

            int successCount = 0;
            if (responseList != null && responseList.Count > 0)
            //to see all the responses.
            {
                try
                {
                    for (int i = 0; i < responseList.Count; i++)
                    {
                        if (responseList.GetAt(i).StatusCode == 0)
                        {
                            successCount++;
                        }
                    }
                }
                catch
                {
                }
            }

            return successCount;
        }
        #endregion

        private void uchkRecd_CheckedChanged(object sender, EventArgs e)
        {
        }
      
      
        #endregion
    }
}
