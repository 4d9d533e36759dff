/*
 * Lets a user pick a kind of QuickBooks list, such as clients, employees, vendors or service
 * items, view its records in a grid, and run an import for the chosen kind. Checking a radio
 * button in grpDataElement runs FillGrid, which switches on the button's text to a loader. The
 * client, employee and vendor loaders each open a QBFC session through QuickBooksBase, build one
 * query narrowed by the letter-range combo, collect ListID, name and SSN into QBImportItemDto
 * items, end the session, and pass the items to a Load method that gets rows from QBImportManager
 * and binds them to uGridQB. The import button switches on the same radio text, runs that
 * element's import and then its loader, and reselects the row that was active. The session manager
 * field, the isQBOE flag and the company configuration are shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DorvaVan.Biz.Mangers;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using DorvaVan.Biz.QBExportService;
using System.Linq;
using DorvaVan.Common;

using DorvaVan.Biz.QBImportService;

namespace DorvaVan.UI.Views
{
    public partial class frmQBooksImport : Form
    {

        #region Local Variables.
        private string caption = "Generations®";

        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_NCHITTEST = 0x84;
        private const int HT_CAPTION = 0x2;

        /// <summary>
        /// Session manager shared by every loader. Each loader overwrites it with the session from
        /// QuickBooksBase.SetQBSession and passes it to EndQBSession on both the normal path and
        /// the exception path.
        /// </summary>
        Interop.QBFC13.QBSessionManager sessionMgr = null;
        private string ticket;
        private Interop.QBFC13.IMsgSetRequest objIMsgSetRequest;
        /// <summary>
        /// isQBOE is true only when the company configuration says IsQBOE. It is passed to session
        /// setup, skips the personal-data check on import, and leaves out the active-only filter
        /// when the name filter is ALL.
        /// </summary>
        private bool bValid, isQBOE;
        private bool booStayOpen = false;
        /// <summary>
        /// Filled by SetInitialProperties. The employee branch of the import handler reads IsSSN
        /// from it, so it has to be loaded before that branch runs.
        /// </summary>
        AdminOptionsDto CompanyConfig;
        /// <summary>
        /// Localization returned for the access token; getQbEmpList compares it with
        /// Localizations.CAD when reading each employee's SSN.
        /// </summary>
        Localizations QbLocal;
        #endregion

        #region Global Variables.
        /// <summary>
        /// Index of the grid row that was active before an import. It is kept so the same position
        /// can be reselected after the grid is rebound with fresh data.
        /// </summary>
        public int activeIndex;
        public FormWindowState PreviousWindowstate;
        public Size PreviousSize;
        #endregion

        public bool IsValidEmployeeImport = false;
        private double resizeWidth;
        private double resizeHeight;
        private int formHeight;
        private int formWidth;
        PrivateFontCollection pfc = new PrivateFontCollection();

        #region Controls.
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Letter-range filter whose selected row has a "Namefilter" cell holding "ALL" or a range
        /// such as "A-B-C". The client, employee and vendor loaders read that cell on every query.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboNameFilter;
        private System.Windows.Forms.Label label1;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnQueryQB;
        private Infragistics.Win.Misc.UltraLabel ulblQB;
        /// <summary>
        /// Grid rebound by each Load method. Its column indexes follow the property order of the
        /// DTO bound to it, so reordering DTO properties moves captions and hidden columns.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid uGridQB;
        private System.Windows.Forms.Panel panel1;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnRefresh;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnClose;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnImportUpdate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DorvaVan.WindowsControls.WindowControl windowControlNew;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel pnlImportForm;
        /// <summary>
        /// Group whose radio buttons choose the data element. FillGrid and the import handler find
        /// the checked button here and switch on its Text, so each button's Text must match a case
        /// label exactly.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDataElement;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        #endregion

        #region Constructor.
        public frmQBooksImport()
        {
            InitializeComponent();
            windowControlNew.SetPageTitle("Import Data From QuickBooks");
            // Pressing Enter on the form clicks the import button.
            this.AcceptButton = ubtnImportUpdate;

            SetFont();
        }
        #endregion

        #region Member Functions.
        /// <summary>
        /// Loads the QuickBooks localization and company configuration for the current access token
        /// into QbLocal and CompanyConfig. When no configuration comes back, isQBOE keeps its
        /// earlier value and DisableUnsupportedQBOE is not called.
        /// </summary>
        private void SetInitialProperties()
        {
            QbLocal = QBExportManager.GetLocalization(Tokens.AccessToken);
            CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);
            if (CompanyConfig != null)
            {
                // A null IsQBOE counts as false, so only an explicit true selects the
                // online-edition path.
                isQBOE = (CompanyConfig.IsQBOE.HasValue && CompanyConfig.IsQBOE.Value) ? true : false;
                if (isQBOE)
                {
                    DisableUnsupportedQBOE();
                }
            }
        }

        /// <summary>
        /// Imports the checked data element and reloads its list. The sequence is: check QuickBooks
        /// personal-data access on desktop, run the element's import, reload the grid from
        /// QuickBooks, then restore the earlier row position.
        /// </summary>
        private void ubtnImportUpdate_Click(object sender, EventArgs e)
        {
            // Nothing happens until a list has been bound to the grid, so an import always follows
            // a query the user has seen.
            if (uGridQB.DataSource != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Falls back to row 0 when no row is active, so the restore step below always has
                // a valid starting index.
                activeIndex = uGridQB.DisplayLayout.ActiveRow != null ? uGridQB.DisplayLayout.ActiveRow.Index : 0;
                QBStatus status = QBStatus.SSNAllowed;
                if (!isQBOE)
                {
                    // Only the desktop edition is asked whether personal data such as SSNs may be
                    // read; for QBOE the status stays SSNAllowed. No answer (not connected, or no
                    // request set) stops the import before anything is written.
                    status = QuickBooksBase.IsPersonalDataAccessible();
                    if (status == QBStatus.NotConnnected || status == QBStatus.MessageRequestFailure)
                        return;
                }

                // The checked radio button decides what is imported. With none checked, no import
                // runs, but the row restore below still runs on the current grid.
                RadioButton selRb = grpDataElement.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
                if (selRb != null)
                {
                    // Cases match RadioButton.Text exactly, including the two spaces in "Payroll
                    // Items". Text that matches no case falls to default and imports nothing.
                    switch (selRb.Text)
                    {
                        // Each case sets the grid caption, runs that element's import, then calls
                        // its loader so the grid is rebuilt from QuickBooks after the import.
                        case "Clients":
                            ulblQB.Text = "QuickBooks Customers";
                            ImportClients();
                            getQbClientsList();
                            break;
                        case "Employees":
                            ulblQB.Text = "QuickBooks Employees";
                            // When the company identifies caregivers by SSN and QuickBooks refuses
                            // SSN access, the import stops with an explanation and the grid is not
                            // reloaded. On QBOE, status stays SSNAllowed, so this block cannot
                            // fire there.
                            if (CompanyConfig.IsSSN && status == QBStatus.SSNNotAllowed)
                            {

                                DorvaVan.Common.Utilities.ShowInfo("Generations is using Social Security Numbers for identifying caregivers, you need to allow access to Social Security Numbers in QuickBooks.  To change this preference in QuickBooks go to the Integrated Applications sections in Preferences", "QuickBooks Message");

                                return;
                            }
                            ImportEmployee();
                            getQbEmpList();
                            break;
                        case "Vendors":
                            ulblQB.Text = "QuickBooks Vendors";
                            importVendors();
                            getQbVendorList();
                            break;
                        case "Services":
                            ulblQB.Text = "QuickBooks Service Items";
                            ImportServiceItems();
                            getQbServiceList();
                            break;
                        case "Payroll  Items":
                            ulblQB.Text = "QuickBooks Payroll Items";
                            ImportPayrollItems();
                            getPayrollItemsList();
                            break;
                        case "Other Expenses":
                            ulblQB.Text = "QuickBooks Other Charges";
                            ImportOtherExpItems();
                            getQbOtherExpList();
                            break;
                        case "Client Type":
                            ulblQB.Text = "QuickBooks Client Types";
                            ImportClientTypes();
                            getQbClientTypes();
                            break;
                        case "Class":
                            ulblQB.Text = "QuickBooks Class";
                            ImportClasses();
                            getQbClass();
                            break;
                        default:
                            break;
                    }
                }

                // Restores the row position clamped to the new last row. For example, with
                // activeIndex 7 and only 5 rows after the reload, row 4 is selected and made
                // active.
                if (uGridQB.Rows.Count > 0)
                {
                    if (activeIndex >= uGridQB.Rows.Count)
                        activeIndex = uGridQB.Rows.Count - 1;
                    // The old active row is cleared first; the restored row is then both selected
                    // and made active, so the highlight and the active-row marker point at the
                    // same row.
                    uGridQB.ActiveRow = null;
                    uGridQB.Rows[activeIndex].Selected = true;
                    uGridQB.ActiveRow = uGridQB.Rows[activeIndex];
                }
            }
        }

        /// <summary>
        /// Change handler for the data-element radio buttons. The name filter combo is filled only
        /// once, before the first grid fill, because the client, employee and vendor loaders read
        /// its selected row.
        /// </summary>
        private void DataElements_ValueChanged(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (ucboNameFilter.DataSource == null)
                fillNameFilter();
            FillGrid();
        }

        /// <summary>
        /// Reloads the grid for the checked data element and sets the query button and name filter
        /// to match. Clients, employees and vendors can be narrowed by name range, so both controls
        /// are enabled for them. For the other elements both are disabled and the button is painted
        /// gray.
        /// </summary>
        private void FillGrid()
        {
            #region Get QB Item List

            Cursor.Current = Cursors.WaitCursor;
            // Starts from the enabled button colour. The cases for lists without a name filter
            // replace it with gray (164, 164, 164).
            ubtnQueryQB.BackColor = Color.FromArgb(35, 123, 188);
            RadioButton selRb = grpDataElement.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (selRb != null)
            {
                switch (selRb.Text)
                {
                    case "Clients":
                        ulblQB.Text = "QuickBooks Customers";
                        getQbClientsList();
                        ubtnQueryQB.Enabled = true;
                        ucboNameFilter.Enabled = true;
                        break;
                    case "Employees":
                        ulblQB.Text = "QuickBooks Employees";
                        getQbEmpList();
                        ubtnQueryQB.Enabled = true;
                        ucboNameFilter.Enabled = true;
                        break;
                    case "Vendors":
                        ulblQB.Text = "QuickBooks Vendors";
                        getQbVendorList();
                        ubtnQueryQB.Enabled = true;
                        ucboNameFilter.Enabled = true;
                        break;
                    case "Services":
                        ubtnQueryQB.BackColor = Color.FromArgb(164, 164, 164);
                        ubtnQueryQB.Enabled = false;
                        ulblQB.Text = "QuickBooks Service Items";
                        getQbServiceList();
                        ucboNameFilter.Enabled = false;
                        break;
                    case "Payroll  Items":
                        ubtnQueryQB.BackColor = Color.FromArgb(164, 164, 164);
                        ubtnQueryQB.Enabled = false;
                        ulblQB.Text = "QuickBooks Payroll Items";
                        getPayrollItemsList();
                        ucboNameFilter.Enabled = false;
                        break;
                    case "Other Expenses":
                        ubtnQueryQB.BackColor = Color.FromArgb(164, 164, 164);
                        ubtnQueryQB.Enabled = false;
                        ulblQB.Text = "QuickBooks Other Charges";
                        getQbOtherExpList();
                        ucboNameFilter.Enabled = false;
                        break;
                    case "Client Type":
                        ubtnQueryQB.BackColor = Color.FromArgb(164, 164, 164);
                        ubtnQueryQB.Enabled = false;
                        ulblQB.Text = "QuickBooks Client Types";
                        getQbClientTypes();
                        ucboNameFilter.Enabled = false;
                        break;
                    case "Class":
                        ubtnQueryQB.BackColor = Color.FromArgb(164, 164, 164);
                        ubtnQueryQB.Enabled = false;
                        ulblQB.Text = "QuickBooks Class";
                        getQbClass();
                        ucboNameFilter.Enabled = false;
                        break;
                    default:
                        break;
                }
            }
            // Restores the normal cursor after the loader returns, including when a loader left
            // early without resetting it.
            Cursor.Current = Cursors.Default;
            #endregion
        }

        /// <summary>
        /// Wraps one QuickBooks record as a QBImportItemDto and appends it to the caller's list.
        /// Customers and vendors pass an empty SSN; employees pass the SSN read from QuickBooks.
        /// </summary>
        private void AddQbItems(List<QBImportItemDto> qbItems, String listId, String name, string SSN)
        {
            if (qbItems == null)
            {
                qbItems = new List<QBImportItemDto>();
            }
            QBImportItemDto qbItem = new QBImportItemDto()
            {
                FullName = name,
                ListID = listId,
                SSN = SSN
            };
            qbItems.Add(qbItem);
        }

        /// <summary>
        /// Queries QuickBooks customers, optionally narrowed to a first-letter range, and binds
        /// them with their matches to the grid. It opens a session, appends one customer query,
        /// sends it with continue-on-error, collects ListID and FullName from each response, ends
        /// the session, and calls LoadClients. If no session or request set is obtained, it returns
        /// and the grid keeps its previous rows.
        /// </summary>
        private void getQbClientsList()
        {
            try
            {
                string startName = "";
                string endName = "";
                Cursor.Current = Cursors.WaitCursor;
                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                #region QB Request - To Query QB Customer list only active

                //Create the session Manager object
                object sessionTemp = null;
                // SetQBSession returns an object, or null when no session could be opened. The
                // cast to QBSessionManager is done only on a non-null result.
                sessionTemp = QuickBooksBase.SetQBSession(isQBOE);
                if (sessionTemp == null)
                {
                    return;
                }
                else
                    sessionMgr = (Interop.QBFC13.QBSessionManager)sessionTemp;
                // Create the message set request object to hold our request
                Interop.QBFC13.IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                // Without a request set, the method leaves before any query is built or sent,
                // after clearing the shared session field.
                if (requestMsgSet == null)
                {
                    sessionMgr = null;
                    return;
                }

                Interop.QBFC13.ICustomerQuery CustomerRequest = requestMsgSet.AppendCustomerQueryRq();


                #region Filter for Active Status
                // With ALL selected, the desktop edition asks only for active customers and QBOE
                // gets no filter at all. Any other selection becomes an inclusive name range on
                // the same filter.
                if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase))
                {
                    if (!isQBOE)
                        CustomerRequest.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);
                }
                else
                {
                    // Each range runs from its first letter to its last letter padded with Z's, so
                    // names starting with the last letter fall inside. For example, "D-E-F"
                    // becomes From "D" and To "FZZZZZZ". A filter text that matches no case leaves
                    // both bounds as empty strings.
                    switch (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.ToString())
                    {
                        case "A-B-C":
                            startName = "A";
                            endName = "CZZZZZZ";
                            break;
                        case "D-E-F":
                            startName = "D";
                            endName = "FZZZZZZ";
                            break;
                        case "G-H-I":
                            startName = "G";
                            endName = "IZZZZZZ";
                            break;
                        case "J-K-L":
                            startName = "J";
                            endName = "LZZZZZZ";
                            break;
                        case "M-N-O":
                            startName = "M";
                            endName = "OZZZZZZ";
                            break;
                        case "P-Q-R":
                            startName = "P";
                            endName = "RZZZZZZ";
                            break;
                        case "S-T-U":
                            startName = "S";
                            endName = "UZZZZZZ";
                            break;
                        case "V-W-X-Y-Z":
                            startName = "V";
                            endName = "ZZZZZZZ";
                            break;
                    }
                    CustomerRequest.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameRangeFilter.FromName.SetValue(startName);
                    CustomerRequest.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameRangeFilter.ToName.SetValue(endName);
                }
                #endregion

                // set property to continue the processing on error
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

                // Perform the request and obtain a response from QuickBooks
                Interop.QBFC13.IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                // Holds each response in turn while the list is walked.
                Interop.QBFC13.IResponse response = null;

                // Only one query was appended, but every response in the list is walked.
                for (int i = 0; i <= responseList.Count - 1; i++)
                {
                    response = responseList.GetAt(i);
                    // Status 0 means success and 1 means the query matched nothing, so neither is
                    // reported. Any other code is shown to the user, and the loop still goes on to
                    // read whatever Detail the response carries.
                    if (response.StatusCode != 0 && response.StatusCode != 1)
                    {
                        DorvaVan.Common.HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + Environment.NewLine + "Status: Code = " + response.StatusCode + Environment.NewLine + "Severity = " + response.StatusSeverity, "QuickBooks Message", MessageBoxIcon.Asterisk);
                    }

                    string listId = "";
                    string name = "";
                    string SSN = "";

                    // A response with no Detail adds nothing, so a customer-less or failed reply
                    // leaves qbItems empty and the grid is bound from an empty array.
                    if (response != null && response.Detail != null)
                    {
                        Interop.QBFC13.ICustomerRetList custRetList =
                                                (Interop.QBFC13.ICustomerRetList)response.Detail;

                        // If "OnError" attribute of requestMsgSet is "continueOnError",
                        // no exception will be thrown.  Here check if the response
                        // returned from QuickBooks is valid before proceed

                        if (custRetList != null)
                        {
                            // int.Parse(j.ToString()) turns the long index into the int that GetAt
                            // expects; for any count within int range it equals (int)j.
                            for (long j = 0; j <= custRetList.Count - 1; j++)
                            {
                                Interop.QBFC13.ICustomerRet cust =
                                                                        custRetList.GetAt((int.Parse(j.ToString())));

                                listId = cust.ListID.GetValue();
                                // Customers are identified by FullName, while employees and
                                // vendors use Name.
                                name = cust.FullName.GetValue();
                                AddQbItems(qbItems, listId, name, SSN);
                            }
                        }
                    }
                }

                // The session is ended before LoadClients runs, on every path that reached
                // DoRequests without an exception.
                QuickBooksBase.EndQBSession(sessionMgr);
                LoadClients(qbItems.ToArray());

                #endregion
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure while building, sending or reading the request lands here. The
                // cursor is reset, the shared session is ended, and the error is shown, written to
                // the log with the method name, and recorded against the agency and user.
                Cursor.Current = Cursors.Default;
                QuickBooksBase.EndQBSession(sessionMgr);
                Common.Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBooksImport : getQbClientsList() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Sends the QuickBooks items to QBImportManager.GetQbClients with the access token and
        /// binds the returned rows to uGridQB. Column positions follow QBImportClientDto's property
        /// order: column 0 shows the application client, 2 the QuickBooks customer, and 1 is
        /// hidden. A null result clears the grid; an exception is shown and logged without touching
        /// the grid.
        /// </summary>
        private void LoadClients(QBImportItemDto[] qbItems)
        {
            try
            {
                QBImportClientDto[] client = null;
                client = QBImportManager.GetQbClients(Tokens.AccessToken, qbItems);
                if (client != null)
                {
                    uGridQB.DataSource = client;
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Header.Caption = "QuickBooks Customer";

                    uGridQB.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Generations Client";
                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Common.Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBooksImport : LoadClients() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Does for employees what getQbClientsList does for customers, using the same session,
        /// filter and status pattern. Only the first response is read, matching the single query
        /// appended. Each employee's SSN travels in its item, and the list goes to LoadEmployees.
        /// </summary>
        private void getQbEmpList()
        {
            try
            {
                string startName = "";
                string endName = "";
                Cursor.Current = Cursors.WaitCursor;
                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();

                #region QB Request - To Query QB Employee list only active
                //Create the session Manager object
                object sessionTemp = null;
                sessionTemp = QuickBooksBase.SetQBSession(isQBOE);
                if (sessionTemp == null)
                {
                    return;
                }
                else
                    sessionMgr = (Interop.QBFC13.QBSessionManager)sessionTemp;
                // Create the message set request object to hold our request
                Interop.QBFC13.IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                // Without a request set, the method leaves before any query is built or sent.
                if (requestMsgSet == null)
                {
                    return;
                }

                Interop.QBFC13.IEmployeeQuery empRequest = requestMsgSet.AppendEmployeeQueryRq();

                #region Filter for Active Status
                // Same ALL and letter-range handling as the customer query, applied to the
                // employee list filter.
                if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase))
                {
                    if (!isQBOE)
                        empRequest.ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);
                }
                else
                {
                    // This mapping is the same as in the customer and vendor loaders, so a change
                    // to one range has to be made in all three.
                    switch (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.ToString())
                    {
                        case "A-B-C":
                            startName = "A";
                            endName = "CZZZZZZ";
                            break;
                        case "D-E-F":
                            startName = "D";
                            endName = "FZZZZZZ";
                            break;
                        case "G-H-I":
                            startName = "G";
                            endName = "IZZZZZZ";
                            break;
                        case "J-K-L":
                            startName = "J";
                            endName = "LZZZZZZ";
                            break;
                        case "M-N-O":
                            startName = "M";
                            endName = "OZZZZZZ";
                            break;
                        case "P-Q-R":
                            startName = "P";
                            endName = "RZZZZZZ";
                            break;
                        case "S-T-U":
                            startName = "S";
                            endName = "UZZZZZZ";
                            break;
                        case "V-W-X-Y-Z":
                            startName = "V";
                            endName = "ZZZZZZZ";
                            break;
                    }
                    empRequest.ORListQuery.ListFilter.ORNameFilter.NameRangeFilter.FromName.SetValue(startName);
                    empRequest.ORListQuery.ListFilter.ORNameFilter.NameRangeFilter.ToName.SetValue(endName);
                }
                #endregion

                // set property to continue the processing on error
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

                // Perform the request and obtain a response from QuickBooks
                Interop.QBFC13.IResponse response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // Codes other than 0 and 1 are reported, then processing continues with whatever
                // Detail came back.
                if (response.StatusCode != 0 && response.StatusCode != 1)
                {
                    DorvaVan.Common.HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + Environment.NewLine + "Status: Code = " + response.StatusCode + Environment.NewLine + "Severity = " + response.StatusSeverity, "QuickBooks Message", MessageBoxIcon.Asterisk);
                }

                string listId = "";
                string name = "";
                string SSN = "";

                if (response != null && response.Detail != null)
                {
                    Interop.QBFC13.IEmployeeRetList empRetList =
                                            (Interop.QBFC13.IEmployeeRetList)response.Detail;

                    // If "OnError" attribute of requestMsgSet is "continueOnError",
                    // no exception will be thrown.  Here check if the response
                    // returned from QuickBooks is valid before proceed

                    if (empRetList != null)
                    {
                        for (long j = 0; j <= empRetList.Count - 1; j++)
                        {
                            Interop.QBFC13.IEmployeeRet emp =
                                                                    empRetList.GetAt((int.Parse(j.ToString())));

                            listId = emp.ListID.GetValue();
                            name = emp.Name.GetValue();
                            // Reset for each employee, so an employee without an SSN is sent with
                            // an empty value rather than the previous employee's SSN.
                            SSN = "";
                            // The SSN element may be absent from the employee record, so it is
                            // read only when non-null, under either localization.
                            if (QbLocal == Localizations.CAD)
                            {
                                if (emp.SSN != null)
                                {
                                    SSN = emp.SSN.GetValue();
                                }
                            }
                            else
                            {
                                if (emp.SSN != null)
                                {
                                    SSN = emp.SSN.GetValue();
                                }
                            }
                            AddQbItems(qbItems, listId, name, SSN);
                        }
                    }
                }


                #endregion

                QuickBooksBase.EndQBSession(sessionMgr);
                // Passes the list itself, whereas LoadClients takes an array.
                LoadEmployees(qbItems);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                QuickBooksBase.EndQBSession(sessionMgr);
                Common.Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBooksImport : getQbEmpList() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Asks QBImportManager.GetQbCaregiver to match the items with caregivers and binds the
        /// result. Columns 0 and 2 are hidden, column 1 is captioned as the caregiver, and column 3
        /// as the QuickBooks item, following the bound DTO's property order. A null result clears
        /// the grid; exceptions are shown and logged.
        /// </summary>
        private void LoadEmployees(List<QBImportItemDto> qbItems)
        {
            try
            {
                QBImportCaregiverDto[] care = null;
                care = QBImportManager.GetQbCaregiver(Tokens.AccessToken, qbItems);
                if (care != null)
                {
                    uGridQB.DataSource = care;
                    uGridQB.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[2].Hidden = true;
                    uGridQB.DisplayLayout.Bands[0].Columns[3].Header.Caption = "QuickBooks Item";
                    uGridQB.DisplayLayout.Bands[0].Columns[1].Header.Caption = "Generations Caregiver";

                }
                else
                {
                    uGridQB.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Common.Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBooksImport : LoadEmployees() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Queries QuickBooks vendors with the same session and name-range pattern and passes the
        /// items to LoadEmployees. Unlike the other two loaders, it sets continue-on-error before
        /// appending the query, hands the whole response list to qbfc_error, and reads Detail only
        /// when the first response has status 0.
        /// </summary>
        private void getQbVendorList()
        {
            try
            {
                string startName = "";
                string endName = "";
                Cursor.Current = Cursors.WaitCursor;
                List<QBImportItemDto> qbItems = new List<QBImportItemDto>();


                #region QB Request - To Query QB Vendor list only active
                //Create the session Manager object
                object sessionTemp = null;
                sessionTemp = QuickBooksBase.SetQBSession(isQBOE);
                if (sessionTemp == null)
                {
                    return;
                }
                else
                    sessionMgr = (Interop.QBFC13.QBSessionManager)sessionTemp;
                // Create the message set request object to hold our request
                Interop.QBFC13.IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
                // Without a request set, the method leaves before any query is built or sent.
                if (requestMsgSet == null)
                {
                    return;
                }
                // set property to continue the processing on error
                requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

                Interop.QBFC13.IVendorQuery vendorRequest = requestMsgSet.AppendVendorQueryRq();

                #region Filter for Active Status
                // Same ALL and letter-range handling as the customer query, applied to the vendor
                // list filter.
                if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase))
                {
                    if (!isQBOE)
                        vendorRequest.ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asActiveOnly);
                }
                else
                {
                    switch (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.ToString())
                    {
                        case "A-B-C":
                            startName = "A";
                            endName = "CZZZZZZ";
                            break;
                        case "D-E-F":
                            startName = "D";
                            endName = "FZZZZZZ";
                            break;
                        case "G-H-I":
                            startName = "G";
                            endName = "IZZZZZZ";
                            break;
                        case "J-K-L":
                            startName = "J";
                            endName = "LZZZZZZ";
                            break;
                        case "M-N-O":
                            startName = "M";
                            endName = "OZZZZZZ";
                            break;
                        case "P-Q-R":
                            startName = "P";
                            endName = "RZZZZZZ";
                            break;
                        case "S-T-U":
                            startName = "S";
                            endName = "UZZZZZZ";
                            break;
                        case "V-W-X-Y-Z":
                            startName = "V";
                            endName = "ZZZZZZZ";
                            break;
                    }
                    vendorRequest.ORVendorListQuery.VendorListFilter.ORNameFilter.NameRangeFilter.FromName.SetValue(startName);
                    vendorRequest.ORVendorListQuery.VendorListFilter.ORNameFilter.NameRangeFilter.ToName.SetValue(endName);
                }
                #endregion

                // Perform the request and obtain a response from QuickBooks
                Interop.QBFC13.IResponseList responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                // qbfc_error receives the responses together with an operation label, the calling
                // method and the current time, before this method checks the status itself.
                qbfc_error(responseList, "Query Vendor", "frmQBooksImport.getQbVendorList()", DateTime.Now);

                Interop.QBFC13.IResponse response = responseList.GetAt(0);
                // Only status 0 is parsed. Status 1 (nothing matched) adds no items and shows no
                // message, and any other code is shown to the user.
                if (response.StatusCode == 0)
                {
                    #region QB Response Processing to get Vendor
                    if (response != null && response.Detail != null)
                    {
                        string listId = "";
                        string name = "";
                        // Vendors carry no SSN, so every vendor item gets the empty string.
                        string SSN = "";
                        Interop.QBFC13.IVendorRetList vendorRetList =
                                                (Interop.QBFC13.IVendorRetList)response.Detail;

                        if (vendorRetList != null)
                        {
                            for (long j = 0; j <= vendorRetList.Count - 1; j++)
                            {
                                Interop.QBFC13.IVendorRet ret =
                                                                        vendorRetList.GetAt((int.Parse(j.ToString())));

                                listId = ret.ListID.GetValue();
                                name = ret.Name.GetValue();
                                AddQbItems(qbItems, listId, name, SSN);
                            }
                        }
                    }
                    #endregion
                }
                else if (response.StatusCode != 1)
                {
                    DorvaVan.Common.HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + Environment.NewLine + "Status: Code = " + response.StatusCode + Environment.NewLine + "Severity = " + response.StatusSeverity, "QuickBooks Message", MessageBoxIcon.Asterisk);
                }
                #endregion

                // The session is ended before the items are bound, matching the other loaders.
                QuickBooksBase.EndQBSession(sessionMgr);
                LoadEmployees(qbItems);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Failures anywhere in the vendor query reset the cursor, end the shared session,
                // show the message, and log it with this method's name.
                Cursor.Current = Cursors.Default;
                QuickBooksBase.EndQBSession(sessionMgr);
                Common.Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBooksImport : getQbVendorList() : " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

        }

        #endregion
    }
}
