/*
 * Loads QuickBooks accounts into a grid when the form loads, keeping only the types strArg maps
 * to, and on OK hands the chosen row's full name and ListID to the two partial write-back methods.
 * The constructor adds the form to Program.QBForms; it is removed once, on Dispose or on any close
 * that is not OK. When loading fails the form ends itself: a modal one by setting DialogResult to
 * Cancel, a modeless one by a Close queued until Load returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.Common;
using DorvaVan.QuickBookStore;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The GL account picker. It lists the QuickBooks accounts of the type strArg names (columns of
    /// QuickBookBase.GetAccountTable; column 3 the ListID), on the caller's session sm when
    /// bSetSession is set, else on one of its own. OK writes the choice back to the caller
    /// (CompanySettings and frmQBSelectItem write-backs sit in files built with those screens) and
    /// keeps the form in Program.QBForms, where callers look for it, until it is closed or disposed.
    /// </summary>
    public partial class frmQBAccountPopup : Form
    {
        /// <summary>
        /// Key into AccountTypes, matched ignoring case; null or any unmapped value lists every
        /// account.
        /// </summary>
        public string strArg;
        /// <summary>
        /// True: query on sm and leave it open. False: open a session here and end it after the
        /// query.
        /// </summary>
        public bool bSetSession;
        public QBSessionManager sm;
        public bool IsQBOE;
        public UltraGrid UGAccountList;
        /// <summary>
        /// Lets Unregister remove the form at most once, since both FormClosed and Disposed call
        /// it.
        /// </summary>
        private bool registered;

        // strArg → the account types listed; any other value lists every account.
        private static readonly Dictionary<string, ENAccountType[]> AccountTypes = new Dictionary<string, ENAccountType[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "Income", new[] { ENAccountType.atIncome, ENAccountType.atOtherIncome } },
            { "Expense", new[] { ENAccountType.atExpense, ENAccountType.atOtherExpense, ENAccountType.atCostOfGoodsSold } },
            { "VendorExpense", new[] { ENAccountType.atExpense, ENAccountType.atOtherExpense, ENAccountType.atCostOfGoodsSold } },
            { "AccountsPayable", new[] { ENAccountType.atAccountsPayable } },
            { "AccountReceivable", new[] { ENAccountType.atAccountsReceivable } },
        };

        /// <summary>
        /// A partial method that no part implements is dropped with its calls, so Choose compiles
        /// whichever write-backs are built in.
        /// </summary>
        partial void WriteBackCompanySettings(string accountName);
        partial void WriteBackQBSelectItem(string accountListId);

        public frmQBAccountPopup()
        {
            Name = "frmQBAccountPopup";
            UGAccountList = new UltraGrid { Dock = DockStyle.Fill };
            Button ok = new Button { Text = "OK", Size = new Size(80, 26) };
            Button cancel = new Button { Text = "Cancel", Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(UGAccountList);
            Controls.Add(buttons);
            ClientSize = new Size(476, 340);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AcceptButton = ok;
            CancelButton = cancel;
            // OK has no DialogResult, so Choose can refuse an empty selection and keep the form
            // open.
            ok.Click += (s, e) => Choose();
            cancel.Click += (s, e) => { if (!Modal) Close(); };
            // After OK the form stays in Program.QBForms so callers can still find it; Dispose
            // removes it later.
            FormClosed += (s, e) => { if (DialogResult != DialogResult.OK) Unregister(); };
            Disposed += (s, e) => Unregister();
            Program.QBForms.Add(this);
            registered = true;
        }

        private void Unregister()
        {
            if (registered)
                Program.QBForms.Remove(this);
            registered = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!LoadAccounts())
            {
                if (Modal)
                    DialogResult = DialogResult.Cancel;
                else
                    BeginInvoke(new Action(Close));
            }
        }

        private bool LoadAccounts()
        {
            QBSessionManager session = bSetSession ? sm : (QBSessionManager)QuickBooksBase.SetQBSession(IsQBOE);
            if (session == null)
                return false;
            try
            {
                IMsgSetRequest request = QuickBooksBase.GetRequestMessageSet(session);
                if (request == null)
                    return false;
                // With roeContinue QuickBooks returns a status in the response instead of stopping
                // the set on an error.
                request.Attributes.OnError = ENRqOnError.roeContinue;
                request.AppendAccountQueryRq();
                // One query was appended, so the answer is the first and only response.
                IResponse response = session.DoRequests(request).ResponseList.GetAt(0);
                // Codes 0 and 1 both go on to fill the table, and the null check on Detail below
                // covers a response with no account list; any other code shows QuickBooks' message
                // and fails the load.
                if (response.StatusCode != 0 && response.StatusCode != 1)
                {
                    Utilities.ShowInfo(response.StatusMessage, "QuickBooks Message");
                    return false;
                }
                ENAccountType[] types;
                // The ?? "" avoids a null dictionary key; a miss leaves types null, which means no
                // filter. Example: "expense" matches "Expense", so expense, other expense and cost
                // of goods sold accounts are kept and income accounts skipped.
                AccountTypes.TryGetValue(strArg ?? "", out types);
                DataTable table = QuickBookBase.GetAccountTable();
                IAccountRetList accounts = (IAccountRetList)response.Detail;
                for (int i = 0; accounts != null && i < accounts.Count; i++)
                {
                    IAccountRet account = accounts.GetAt(i);
                    ENAccountType type = account.AccountType.GetValue();
                    if (types == null || types.Contains(type))
                        table.Rows.Add(QuickBookBase.GetQBAcctTypeDesc((short)type), account.FullName.GetValue(),
                            account.AccountNumber == null ? "" : account.AccountNumber.GetValue(), account.ListID.GetValue());
                }
                // Row columns are type description, full name, account number ("" when QuickBooks
                // has none) and ListID, the indexes Choose reads.
                UGAccountList.DataSource = table;
                UGAccountList.DisplayLayout.Bands[0].Columns[3].Hidden = true;
                return true;
            }
            finally
            {
                // Runs on success, failure and exceptions alike; a session passed in through sm is
                // never ended here.
                if (!bSetSession)
                    QuickBooksBase.EndQBSession(session);
            }
        }

        private void Choose()
        {
            if (UGAccountList.Selected.Rows.Count == 0)
            {
                Utilities.ShowInfo("Please select a GL account.", Text);
                return;
            }
            UltraGridRow row = UGAccountList.Selected.Rows[0];
            // Column 1 (full name) goes to CompanySettings and column 3 (ListID) to
            // frmQBSelectItem.
            WriteBackCompanySettings(row.Cells[1].Value.ToString());
            WriteBackQBSelectItem(row.Cells[3].Value.ToString());
            if (Modal)
                DialogResult = DialogResult.OK;
            else
                Close();
        }
    }
}
