/*
 * Builds the form that gathers filters and options for transferring invoices to QuickBooks: a
 * client grid plus combos for payor, location, client type, class tracking and message, a services
 * list, dates and option checkboxes. On load, one manager call fetches clients, services, client
 * types, locations and payors, and each list goes to its own Bind method. The company
 * configuration is then read to pick US or Canadian localization and QBOE mode. QBOE disables
 * unsupported controls, while the desktop path first checks that QuickBooks is running. bLoaded
 * and CompanyConfig are shared between these steps, and rResize scales controls from size data
 * stored in their Tag strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using DorvaVan.Biz.Mangers;
using MVCSharp;
using DorvaVan.Common;
using DorvaVan.Biz.DataTransferObjects;
using DorvaVan.UI;
using DorvaVan.Biz.Data;
using Infragistics.Win.UltraWinListView;


namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : Form
    {

        /// <summary>
        /// Adds the form to Program.QBForms, checks To Be Printed, disables Preferred Delivery and
        /// makes btnOK the Enter-key button.
        /// </summary>
        public frmQBCreateInvoices()
        {
            InitializeComponent();
            Program.QBForms.Add(this);
            windowControl1.SetPageTitle("Transfer Invoices To QuickBooks");
            uChkToBePrinted.Checked = true;
            uChkPreferredDelivery.Enabled = false;
            AcceptButton = btnOK;
            SetFont();
        }

        public FormWindowState PreviousWindowstate;
        public Size PreviousSize;
        /// <summary>
        /// Set to true by the load handler when the desktop QuickBooks running check fails.
        /// </summary>
        public bool bClose;

        /// <summary>
        /// Passed unchanged, together with strLocationID, as filters to both GetInitialData and
        /// GetClients.
        /// </summary>
        private int intClientID;
        /// <summary>
        /// Set at the end of LoadInitialData. BindClients returns early until it is true, so no
        /// client query runs before the first bind has finished.
        /// </summary>
        bool bLoaded;
        private string strLocationID;
        public const string strDeleteTmpQB = "tmpQbDel";
        public const string strCreateTmpAuditTbls = " createTmpAuditTbls";
        public bool isMemoOverflow = false;
        public StringBuilder clientsWithoutMemo = new StringBuilder();
        public List<int> clientsToUpdate = new List<int>();
        bool bUseClasses = false;
        bool isQBOE = false;
        private double resizeWidth;
        private double resizeHeight;
        private int formHeight;
        private int formWidth;
        /// <summary>
        /// Gets its four string columns from CreateTmpQB.
        /// </summary>
        DataTable dtTmpQB = new DataTable();
        System.Collections.ArrayList colQBCustJobs = new System.Collections.ArrayList();
        System.Collections.ArrayList colItemDesc = new System.Collections.ArrayList();

        const string DefaultProgressBar = "Wait...";
        /// <summary>
        /// Its progress bar is switched to continuous style with a step of 1 in the load handler.
        /// </summary>
        private frmProgress objFrmProgress = new frmProgress();
        /// <summary>
        /// Set by SetInitialProperties to Canadian or US.
        /// </summary>
        DorvaVan.Biz.QBExportService.Localizations QbLocal;
        public string strARName = string.Empty;
        public string strARListId = string.Empty;
        private string strLicenseKey = string.Empty;
        List<int> selectedClients = new List<int>();
        List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditClientDto> ErrorClient = new List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditClientDto>();      
        /// <summary>
        /// Fetched in SetInitialProperties and read by the load handler to decide QBOE mode. It
        /// stays null if the fetch throws.
        /// </summary>
        DorvaVan.Biz.QBExportService.AdminOptionsDto CompanyConfig;
        PrivateFontCollection pfc = new PrivateFontCollection(); 

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClients;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboClientType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboLocation;
        private Infragistics.Win.Misc.UltraLabel ulblLocId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDateFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDateThru;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboPayor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDateInvoice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboClassTracking;
        private Infragistics.Win.UltraWinListView.UltraListView ulvSpecificServices;
        private System.Windows.Forms.CheckBox uchkSpecificServices;
        private System.Windows.Forms.CheckBox uChkAbbreviateCaregiverLastName;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboMessage;
        private Infragistics.Win.Misc.UltraGroupBox ugbDataElement;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnQBMessage;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnAddNewMessage;
        private System.Windows.Forms.CheckBox uchkRecd;
        private System.Windows.Forms.CheckBox uchkRollUp;
        private System.Windows.Forms.CheckBox uchkFourUnit;
        private System.Windows.Forms.CheckBox uchkMemo;
        private System.Windows.Forms.CheckBox uchkEstimate;
        private System.Windows.Forms.CheckBox chkQBUnBilled;
        private System.Windows.Forms.CheckBox uchkDisableAudit;
        private System.Windows.Forms.CheckBox uchkExcludeHst;
        private System.Windows.Forms.CheckBox uChkInvoiceByService;
        private System.Windows.Forms.CheckBox uchSelectAll;
        private System.Windows.Forms.CheckBox uchkInactiveClients;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnOK;
        private DorvaVan.Common.ButtonStyle.RoundedButton roundedButton2;
        private System.Windows.Forms.Panel panel2;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.CheckBox uChkPreferredDelivery;
        private System.Windows.Forms.CheckBox uChkToBePrinted;
        private System.Windows.Forms.CheckBox uChkToBeEmailed;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlInvoiceForm;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkTransferTSBilled;
        private System.Windows.Forms.CheckBox chkIncludeNotesInLineItem;
        private System.Windows.Forms.CheckBox uChkInvoiceByServiceandcaregiver;

        public string LicenseKey
        {
            get { return strLicenseKey; }
            set { strLicenseKey = value; }
        }

        /// <summary>
        /// Adds one class style bit to the base window parameters and keeps all the other bits, so
        /// the style applies when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                p.ClassStyle |= 0x00020000;
                return p;
            }
        }

        /// <summary>
        /// The order of steps matters here. LoadInitialData fills the lists first, then
        /// SetInitialProperties fetches CompanyConfig, and only then can isQBOE be read from it.
        /// </summary>
        private void frmQbCreateInvoices_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                objFrmProgress.pgbStatus.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
                objFrmProgress.pgbStatus.Step = 1;

                LoadInitialData();
                SetInitialProperties();
                if (CompanyConfig != null)
                {
                    isQBOE = CompanyConfig.IsQBOE.HasValue && CompanyConfig.IsQBOE.Value;
                }
                if (isQBOE)
                {
                    DisableUnsupportedQBOE();
                }
                else
                {

                    // The desktop path: if QuickBooks is not running, only the class combo is
                    // bound and bClose is flagged. Otherwise the message list is filled.
                    if (!QuickBooksBase.IsQBRunning())
                    {
                        BindClassCombo(false);
                        bClose = true;
                    }
                    else
                    {
                        QBStatus SSNPersonalDataStatus = QuickBooksBase.IsSSNPersonalDataAccessibleInQB();

                        FillMessage();
                    }
                }
                // Runs on every path that reaches it, including QBOE and the not-running case, so
                // the class combo ends up bound with a QuickBooks query.
                BindClassCombo(true);
                Cursor.Current = Cursors.Default;

                // All three date editors start at the same current date and time.
                udtDateThru.DateTime = udtDateFrom.DateTime = udtDateInvoice.DateTime = DateTime.Now;
                Icon = ((System.Drawing.Icon)(new System.ComponentModel.ComponentResourceManager(typeof(frmQBCreateInvoices)).GetObject("$this.Icon")));
            }
            catch (Exception ex)
            {
                // This one message is rethrown with the same text. Any other exception is logged
                // and swallowed, so the form still opens, but any steps after the failing line
                // (dates, icon) are skipped.
                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                {
                    throw new Exception(ex.Message);
                }
                else
                {
                    Utilities.writeLog(ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                }

            }

            // Attached after the try block, so resizing is wired up even when loading failed.
            this.SizeChanged += new EventHandler(frmQBCreateInvoices_Resize_1);

            // When opened maximized, the custom window control is hidden and a sizable tool-window
            // border is used instead.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.windowControl1.Visible = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;

            }


        }

        /// <summary>
        /// Turns off the message, new-message, estimate and email options for QBOE, and paints both
        /// message buttons a flat gray so they look inactive.
        /// </summary>
        private void DisableUnsupportedQBOE()
        {
            ubtnQBMessage.Enabled = false;
            ubtnAddNewMessage.Enabled = false;
            uchkEstimate.Enabled = false;
            ucboMessage.Enabled = false;
            uChkToBeEmailed.Enabled = false;
            ubtnAddNewMessage.BackColor = Color.FromArgb(164, 164, 164);
            ubtnQBMessage.BackColor = Color.FromArgb(164, 164, 164);
        }

        /// <summary>
        /// Sets the localization from the company configuration and shows the Exclude HST checkbox
        /// only for the Canadian case.
        /// </summary>
        void SetInitialProperties()
        {
            try
            {
                CompanyConfig = DorvaVan.Biz.Mangers.QBExportManager.GetConfigurations(Tokens.AccessToken);
                if (CompanyConfig != null)
                {
                    // A null Localization is read as 0. For example, null becomes 0, which is not
                    // 2, so execution falls through to US with the HST box hidden. Only 2 returns
                    // early as Canadian.
                    if ((CompanyConfig.Localization ?? 0) == 2)
                    {
                        QbLocal = DorvaVan.Biz.QBExportService.Localizations.Canadian;
                        uchkExcludeHst.Visible = true;
                        return;
                    }
                }
                uchkExcludeHst.Visible = false;
                QbLocal = DorvaVan.Biz.QBExportService.Localizations.US;
            }
            catch (Exception e)
            {
                Utilities.writeLog("SetInitialProperties() :" + e.Message);
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
        }



        /// <summary>
        /// Adding a column name that already exists throws in DataTable, so this should run only
        /// once per instance.
        /// </summary>
        public void CreateTmpQB()
        {
            dtTmpQB.Columns.Add("listID");
            dtTmpQB.Columns.Add("fullname");
            dtTmpQB.Columns.Add("ssn");
            dtTmpQB.Columns.Add("isSyncronized");
        }


        /// <summary>
        /// Fetches every initial list in one call and then binds each one. If the call throws,
        /// nothing is bound, bLoaded stays false, and the exception reaches the load handler's
        /// catch.
        /// </summary>
        private void LoadInitialData()
        {
            Utilities.writeLog("In LoadInitialData()");
            System.Collections.Generic.IList<string> Locations = null;
            System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientTypeDto> ClientTypes = null;
            System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ServicesDto> Services = null;
            System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto> ClientList = null;
            System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientPayorDto> PayorList = null;

            // The 'A' status is the same value BindClients passes when Inactive Clients is
            // unchecked, so the first grid matches that unchecked state.
            QBInvoiceManager.GetInitialData(Tokens.AccessToken, ref ClientList, ref Services, ref ClientTypes, ref Locations, strLocationID, intClientID, 'A', ref PayorList);

            // The agency date format is lowercased before being used as the input mask on all
            // three date editors.
            udtDateThru.MaskInput = Tokens.AgencyDateFormat.ToLower();
            udtDateFrom.MaskInput = Tokens.AgencyDateFormat.ToLower();
            udtDateInvoice.MaskInput = Tokens.AgencyDateFormat.ToLower();


            BindClientGrid(ClientList);
            BindLocations(Locations);
            BindClientTypes(ClientTypes);
            BindServices(Services);
            BindPayorList(PayorList);
            // Set only after all five binds succeed, which opens BindClients for later refreshes.
            bLoaded = true;
            Utilities.writeLog("Exit LoadInitialData()");
        }

     
        /// <summary>
        /// Binds payors showing BAddress1 under the caption Client Payor, with PayorId as the
        /// value. Bookkeeping columns are hidden.
        /// </summary>
        private void BindPayorList(System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientPayorDto> PayorList)
        {
            Utilities.writeLog("In BindPayorList() " + (PayorList == null ? " :PayorList is null" : ""));
            // Assigned even when null, which clears the combo. Column setup is skipped in that
            // case because the columns would not exist.
            ucboPayor.DataSource = PayorList;
            if (PayorList != null)
            {
                ucboPayor.DisplayMember = "BAddress1";
                ucboPayor.ValueMember = "PayorId";
              
                ucboPayor.DisplayLayout.Bands[0].Columns["BAddress1"].Width = ucboPayor.Width;
                ucboPayor.DisplayLayout.Bands[0].Columns["BAddress1"].Header.Caption = "Client Payor";

                ucboPayor.DisplayLayout.Bands[0].Columns["PayorId"].Hidden = true;

                ucboPayor.DisplayLayout.Bands[0].Columns["CurrentPayor"].Hidden = true;
                ucboPayor.DisplayLayout.Bands[0].Columns["EnableDMAS90"].Hidden = true;
                ucboPayor.DisplayLayout.Bands[0].Columns["DefaultPayorID"].Hidden = true;
                // The first payor row is fixed in place in the dropdown.
                if (ucboPayor.Rows.Count > 0)
                    ucboPayor.Rows[0].Fixed = true;
            }

            // Selecting the first payor matters because BindClients reads PayorId from
            // SelectedRow. With no selected row that read fails, and the client list comes back
            // empty.
            if (PayorList != null && PayorList.Count() > 0)
            {
                ucboPayor.SelectedRow = ucboPayor.Rows[0];
            }
            Utilities.writeLog("Exit BindPayorList()");
        }

        /// <summary>
        /// Sets up a details view where the main column is squeezed to width 1, Services is shown
        /// at width 500, and ServiceCode is hidden at width 0.
        /// </summary>
        private void BindServices(System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ServicesDto> Services)
        {
            Utilities.writeLog("In BindServices()" + (Services == null ? " :Services is null" : ""));
            ulvSpecificServices.MainColumn.Width = 1;
            ulvSpecificServices.MainColumn.VisiblePositionInDetailsView = 2;
            ulvSpecificServices.SubItemColumns.Add("Services");
            ulvSpecificServices.SubItemColumns["Services"].VisibleInDetailsView = DefaultableBoolean.True;
            ulvSpecificServices.SubItemColumns["Services"].Width = 500;
            // ServiceCode is not added here; this line relies on the column already existing on
            // the list view.
            ulvSpecificServices.SubItemColumns["ServiceCode"].VisibleInDetailsView = DefaultableBoolean.False;
            ulvSpecificServices.SubItemColumns["ServiceCode"].Width = 0;

            if (Services != null && Services.Count > 0)
            {
                Infragistics.Win.UltraWinListView.UltraListViewItem newItem;
                // Each service becomes one item carrying its description for display and its code
                // as a hidden value.
                foreach (DorvaVan.Biz.QBInvoiceService.ServicesDto objService in Services)
                {
                    newItem = new UltraListViewItem();
                    ulvSpecificServices.Items.Add(newItem);
                    newItem.SubItems["Services"].Value = objService.Description;
                    newItem.SubItems["ServiceCode"].Value = objService.ServiceCode;
                }
            }
            Utilities.writeLog("Exit BindServices()");
        }

        /// <summary>
        /// Binds client types by Name with ClientTypeID as the value. Every other column is hidden.
        /// </summary>
        private void BindClientTypes(System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientTypeDto> ClientTypes)
        {
            Utilities.writeLog("In BindClientTypes()" + (ClientTypes == null ? " :ClientTypes is null" : ""));
            ucboClientType.DataSource = ClientTypes;
            if (ClientTypes != null)
            {
                ucboClientType.DisplayMember = "Name";
                ucboClientType.ValueMember = "ClientTypeID";
                ucboClientType.DisplayLayout.Bands[0].Columns["ClientTypeID"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["QuickBooksId"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["ShortDescr"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["CreatedBy"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["Created"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["UpdatedBY"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["LastUpdated"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["NewName"].Hidden = true;
                ucboClientType.DisplayLayout.Bands[0].Columns["MasterID"].Hidden = true;
                // With headers off and one visible column, the Name column is widened to the
                // combo's own width.
                ucboClientType.DisplayLayout.Bands[0].ColHeadersVisible = false;
                ucboClientType.DisplayLayout.Bands[0].Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                ucboClientType.DisplayLayout.Bands[0].Columns["Name"].Width = ucboClientType.Width;
            }
            // Selects the first type when the list is not empty.
            if (ClientTypes != null && ClientTypes.Count() > 0)
            {
                ucboClientType.SelectedRow = ucboClientType.Rows[0];
            }
            Utilities.writeLog("Exit BindClientTypes()");
        }

        /// <summary>
        /// Locations are plain strings, and the first one is selected when any exist.
        /// </summary>
        private void BindLocations(System.Collections.Generic.IList<string> Locations)
        {
            Utilities.writeLog("In BindLocations()" + (Locations == null ? " :Locations is null" : ""));
            ucboLocation.DataSource = Locations;
            if (Locations != null && Locations.Count > 0)
                ucboLocation.Rows[0].Selected = true;
            Utilities.writeLog("Exit BindLocations()");
        }

        /// <summary>
        /// Builds the class tracking list. QuickBooks classes are fetched only when isQBRunning is
        /// true, and a null result becomes an empty list.
        /// </summary>
        private void BindClassCombo(bool isQBRunning)
        {
            Utilities.writeLog("In BindClassCombo() :isQBRunning=" + isQBRunning.ToString());
            System.Collections.Generic.List<TmpQBDto> ClassList = null;
            if (isQBRunning)
            {
                ClassList = QuickBooksBase.GetClassListInQuickBooks();
            }
            if (ClassList == null)
            {
                ClassList = new List<TmpQBDto>();
            }

            // Two pseudo entries with ListID "0" and "1" are always added, so the combo never has
            // fewer than two rows.
            TmpQBDto _objCaregivers = new TmpQBDto()
            {
                ListID = "0",
                FullName = "(Assigned to Caregivers)"
            };

            TmpQBDto _objClients = new TmpQBDto()
            {
                ListID = "1",
                FullName = "(Location ID Assigned to Clients)"
            };

            // The insert positions do not decide the final order, because the list is sorted by
            // FullName before binding.
            ClassList.Insert(0, _objCaregivers);
            ClassList.Insert(1, _objClients);

            try
            {
                // After sorting, row 0 is whichever name sorts first, not necessarily ListID "0".
                ucboClassTracking.DataSource = ClassList.OrderBy(t => t.FullName).ToList();
                ucboClassTracking.DisplayMember = "FullName";
                ucboClassTracking.ValueMember = "ListID";        
                ucboClassTracking.DisplayLayout.Bands[0].Columns["ListID"].Hidden = true;
                ucboClassTracking.DisplayLayout.Bands[0].Columns["SSN"].Hidden = true;
                ucboClassTracking.DisplayLayout.Bands[0].Columns["Synchornized"].Hidden = true;

                if (ClassList.Count > 0)
                    ucboClassTracking.Rows[0].Selected = true;
            }
            catch (Exception _objException)
            {
                Utilities.writeLog(_objException.Message);
                Utilities.writeException(_objException, Tokens.AgencyID, Tokens.UserName);
            }
            // Selects row 0 again outside the try. Binding always supplies at least the two pseudo
            // rows, so this index exists whenever the bind succeeded.
            ucboClassTracking.Rows[0].Selected = true;
            Utilities.writeLog("Exit BindClassCombo()");
        }

        /// <summary>
        /// Rescales child controls of t from base sizes stored in each control's Tag, measured
        /// against resizeWidth and resizeHeight.
        /// </summary>
        private void rResize(Control t, bool hasPanels)
        {
            string[] strTag = null;

            // formWidth and formHeight act as a minimum size: a smaller form snaps back to them
            // and nothing is rescaled.
            if (this.Width < formWidth || this.Height < formHeight)
            {
                this.Width = formWidth;
                this.Height = formHeight;
                return;
            }

            // With resizeWidth at 0, no scaling is done.
            if (resizeWidth != 0)
            {
                foreach (Control c in t.Controls)
                {
                    // Each ratio is the larger of the two values divided by the smaller. For
                    // example, t.Width 1000 and resizeWidth 800 give 1.25, so a tagged width of
                    // 200 becomes 250.
                    double wR_Count = t.Width > resizeWidth ? t.Width / resizeWidth : resizeWidth / t.Width;
                    double hR_Count = t.Height > resizeHeight ? t.Height / resizeHeight : resizeHeight / t.Height;
                    // The Tag must read Name/Left/Top/Width/Height/FontSize. Controls whose name
                    // does not match the first part keep their current bounds and font.
                    strTag = c.Tag.ToString().Split('/');
                    if (c.Name == strTag[0].ToString())
                    {
                        c.Width = (int)(int.Parse(strTag[3]) * wR_Count);
                        c.Height = (int)(int.Parse(strTag[4]) * hR_Count);
                        c.Left = (int)(int.Parse(strTag[1]) * wR_Count);
                        c.Top = (int)(int.Parse(strTag[2]) * hR_Count);
                        // Font size is scaled by the height ratio only, using the form's font
                        // family.
                        c.Font = new Font(this.Font.FontFamily, (float)(int.Parse(strTag[5]) * hR_Count));
                    }

                    //for nested panel control
                    if (hasPanels && c.GetType() == typeof(TableLayoutPanel))
                    {
                        foreach (Control child in c.Controls)
                        {
                            if (child.GetType() != typeof(TableLayoutPanel))
                            {
                                strTag = child.Tag.ToString().Split('/');
                                if (child.Name == strTag[0].ToString())
                                {
                                    child.Width = (int)(int.Parse(strTag[3]) * wR_Count);
                                    child.Height = (int)(int.Parse(strTag[4]) * hR_Count);
                                    child.Left = (int)(int.Parse(strTag[1]) * wR_Count);
                                    child.Top = (int)(int.Parse(strTag[2]) * hR_Count);
                                    child.Font = new Font(this.Font.FontFamily, (float)(int.Parse(strTag[5]) * hR_Count));
                                }
                            }
                            else
                            {
                                foreach (Control subchild in child.Controls)
                                {
                                    strTag = subchild.Tag.ToString().Split('/');
                                    if (subchild.Name == strTag[0].ToString())
                                    {
                                        subchild.Width = (int)(int.Parse(strTag[3]) * wR_Count);
                                        subchild.Height = (int)(int.Parse(strTag[4]) * hR_Count);
                                        subchild.Left = (int)(int.Parse(strTag[1]) * wR_Count);
                                        subchild.Top = (int)(int.Parse(strTag[2]) * hR_Count);
                                        subchild.Font = new Font(this.Font.FontFamily, (float)(int.Parse(strTag[5]) * hR_Count));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checked passes null so no status filter is sent. Unchecked passes 'A', the same filter
        /// used for the initial load.
        /// </summary>
        private void uchkInactiveClients_CheckStateChanged(object sender, EventArgs e)
        {
            if (uchkInactiveClients.Checked)
            {
                BindClients(null);
            }
            else
            {
                BindClients('A');
            }
        }

        private void ubtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Selects every row in the client grid under a wait cursor.
        /// </summary>
        private void ubtnSelectAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (UltraGridRow Row in ugClients.Rows)
            {
                Row.Selected = true;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Every row is deselected, then the active row, if there is one, is selected again, so
        /// that row stays selected.
        /// </summary>
        private void ubtnClear_Click(object sender, EventArgs e)
        {
            // Does nothing when no rows are selected.
            if (ugClients.Selected.Rows.Count != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (UltraGridRow Row in ugClients.Rows)
                {
                    Row.Selected = false;
                }
                if (ugClients.ActiveRow != null)
                    ugClients.ActiveRow.Selected = true;
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Covers three cases: a non-empty list is bound with Status and ClientId hidden and its
        /// first row selected; null binds a one-column placeholder table; an empty list is bound
        /// without any selection.
        /// </summary>
        private void BindClientGrid(System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto> ClientList)
        {
            Utilities.writeLog("In BindClientGrid()" + (ClientList == null ? " :ClientList is null" : ""));
            if (ClientList != null && ClientList.Count > 0)
            {
                ugClients.DataSource = ClientList;
                ugClients.DisplayLayout.Bands[0].Columns["Status"].Hidden = true;
                ugClients.DisplayLayout.Bands[0].Columns["ClientId"].Hidden = true;
                ugClients.Rows[0].Selected = true;
            }
            else if (ClientList == null)
            {
                // Binding the placeholder clears the old rows from the grid after a failed or
                // missing query.
                var newds = new DataTable();
                newds.Columns.Add("clients");
                ugClients.DataSource = newds;
            }
            else
            {
                ugClients.DataSource = ClientList;
                ugClients.DisplayLayout.Bands[0].Columns["Status"].Hidden = true;
                ugClients.DisplayLayout.Bands[0].Columns["ClientId"].Hidden = true;
            }
            Utilities.writeLog("Exit BindClientGrid()");

        }

        /// <summary>
        /// GetSelectedClientsList runs before the grid is rebound and before the bLoaded check, and
        /// SetSelectedRows runs after rebinding. Keep this order around BindClientGrid.
        /// </summary>
        private void BindClients(Char? clientStatus)
        {
            GetSelectedClientsList();
            Utilities.writeLog("In BindClients()");
            // Returns before any query during initial load, but only after the selection has been
            // captured.
            if (!bLoaded)
            {
                return;
            }
            System.Collections.Generic.IList<DorvaVan.Biz.QBInvoiceService.ClientsBasicFilterInfoDto> ClientList = null;
            try
            {
                int PayorId;
                // An unparsable PayorId leaves it at 0. A missing selected payor throws here, is
                // logged, and ends with the placeholder grid.
                int.TryParse(ucboPayor.SelectedRow.Cells["PayorId"].Value.ToString(), out PayorId);
                DorvaVan.Biz.Mangers.QBInvoiceManager.GetClients(Tokens.AccessToken, ref ClientList, clientStatus, intClientID, strLocationID, PayorId);
            }
            catch (Exception _objExp)
            {
                Utilities.writeLog(_objExp.Message);
                Utilities.writeException(_objExp, Tokens.AgencyID, Tokens.UserName);
            }
            // Runs even after a failed query, so ClientList may be null at this point.
            BindClientGrid(ClientList);
            Utilities.writeLog("Exit BindClients()");
            SetSelectedRows();
        }

        private void ubtnSelectAll_MouseHover(object sender, EventArgs e)
        {

        }

        private void ubtnClear_MouseHover(object sender, EventArgs e)
        {

        }

        private void ubtnOK_MouseHover(object sender, EventArgs e)
        {

        }

        private void ubtnClose_MouseHover(object sender, EventArgs e)
        {

        }

        private void ubtnQBMessage_MouseHover(object sender, EventArgs e)
        {

        }

        private void ubtnAddNewMessage_MouseHover(object sender, EventArgs e)
        {

        }



    }
}
