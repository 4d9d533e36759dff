using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using DorvaVan.Biz;
using DorvaVan.Common;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.Mangers;
using Interop.QBFC13;
using System.Linq;

namespace WelsaRoLib
{
    /// <summary>
    /// Displays the list of Customer/Employee/Service types that are found in QuickBooks.
    /// The user can select any indivdual item by double-clicking it or by clicking it and then
    /// clicking OK. They can also cancel out of the form and therefore unlink their AppTrak entity from QuickBooks.
    /// The user can also add an entity directly in QuickBooks from here, query QuickBooks again
    /// for the latest list, or Unlink from QuickBooks using the Control Buttons.
    /// </summary>
    public partial class frmQBSelectItem : System.Windows.Forms.Form
    {
        public string strItemId = "";
        public string strItemId2 = "";
        public string strItemName = "Test";
        public string strOpenArgs = "class";

        private System.Data.DataTable dtRecods = new System.Data.DataTable();
        public bool isPayorClient = false;//Check filter grid
        int _intUpdated = 0;
        public string strGlAcct = "";
        /// <summary>
        /// Full name for query in QB, with parent hierarchy
        /// </summary>
        public string strFullName = "";
        /// <summary>
        /// Name of parent from an item selected, so if there was an Employee that is a subcontractor, the parent/owner
        /// should be used for unlinking from QuickBooks.
        /// </summary>
        public string strAncestorName = string.Empty;
        public bool bUsePeachTree = false;
        public DorvaVan.UI.Views.frmQBUpdate qbUpdate;
        public string strQBId = string.Empty;

        private string ticket;
        private Interop.QBFC13.QBSessionManager sessionMgr;
        public bool bLinkQb = false;
        Localizations QbLocal;
        private System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();



        private AdminOptionsDto CompanyConfig;
        private bool isQBOE = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label ulblTile;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGQBList;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnQueryAll;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnNewItem;
        private DorvaVan.Common.ButtonStyle.RoundedButton uBtnNewJob;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnOk;
        private DorvaVan.Common.ButtonStyle.RoundedButton btncancel;
        private System.Windows.Forms.Panel pnlButtons;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
        private System.Windows.Forms.Panel pnlContent;

        /// <summary>
        /// Opens a Window for user to select linking, viewing, or adding records found in an AppTrak entity and QuickBooks 
        /// </summary>
        public frmQBSelectItem()
        {
            InitializeComponent();
            CompanyConfig = QBExportManager.GetConfigurations(DorvaVan.Tokens.AccessToken);

            windowControl1.SetControlButtons(false, true, true);
            windowControl1.SetPageTitle("Select QuickBooks Record to Link");

            if (CompanyConfig != null)
            {
                // IsQBOE is nullable, so null is treated like false. When no configuration is
                // returned, isQBOE keeps its default of false.
                if (CompanyConfig.IsQBOE != null && CompanyConfig.IsQBOE == true)
                {
                    isQBOE = true;
                }
                else
                {
                    isQBOE = false;
                }
            }

            // Pressing Enter acts like clicking OK.
            this.AcceptButton = this.btnOk;
            SetFont();
            

        }

        private double resizeWidth;
        private double resizeHeight;
        private int formHeight;
        private int formWidth;

        /// <summary>
        /// Scales every direct child of t from the layout recorded in its Tag, as
        /// "Name/Left/Top/Width/Height/FontSize", against the baseline size in resizeWidth and
        /// resizeHeight.
        /// </summary>
        private void rResize(Control t, bool hasTabs)
        {
            string[] arr = null;

            // Never lets the form shrink below its recorded size; it snaps back and skips scaling,
            // so the stored layout is only ever scaled up.
            if (this.Width < formWidth || this.Height < formHeight)
            {
                this.Width = formWidth;
                this.Height = formHeight;
                return;
            }

            // Zero means no baseline has been recorded yet, so there is nothing to scale against
            // and the controls stay where they are.
            if (resizeWidth != 0)
            {
                foreach (Control c in t.Controls)
                {
                    // The factor is always at least 1, whichever of the two sizes is larger. For
                    // example, a 900 wide container against a 600 baseline and a 400 wide one
                    // against 600 both give 1.5.
                    double extraA = (t.Width > resizeWidth) ? t.Width / resizeWidth : resizeWidth / t.Width;
                    double extraB = (t.Height > resizeHeight) ? t.Height / resizeHeight : resizeHeight / t.Height;
                    // Every child needs a Tag in the slash format with at least six parts. A
                    // missing Tag or a part that is not a number throws here.
                    arr = c.Tag.ToString().Split('/');

                    // Only a child whose Tag begins with its own name is resized, so a Tag copied
                    // from another control leaves that control untouched.
                    if (c.Name == arr[0].ToString())
                    {
                        c.Width = (int)(Int32.Parse(arr[3]) * extraA);
                        c.Height = (int)(Int32.Parse(arr[4]) * extraB);
                        c.Left = (int)(Int32.Parse(arr[1]) * extraA);
                        c.Top = (int)(Int32.Parse(arr[2]) * extraB);
                        // Font size follows the height factor only. With a stored size of 8 and a
                        // factor of 1.5, the new size is 12.
                        c.Font = new System.Drawing.Font(this.Font.FontFamily, (float)(Int32.Parse(arr[5]) * extraB));


                    }
                }
            }
        }

        #region Button Click Events
 

        private void uBtnNewItem_Click(object sender, System.EventArgs e)
        {
            // The wait cursor stays set until Windows Forms resets it after the handler returns.
            Cursor.Current = Cursors.WaitCursor;
            Utilities.writeLog("Starting method 'frmQBSelectItem.uBtnNewItem_Click'");

            // strOpenArgs picks which kind of record is created in QuickBooks. The match ignores
            // case. A value that matches no case, such as the default "class" typed differently,
            // does nothing except write the log lines.
            switch (strOpenArgs.ToLower())
            {
                case "clients":
                    AddClientToQb();
                    break;

                case "caregivers":
                    Utilities.writeLog("Calling method frmQBSelectItem.AddEmpToQb()'");
                    AddEmpToQb();
                    break;

                case "vendors":
                    AddVendorToQb();
                    break;

                case "service item":
                    AddServiceItemToQb();
                    break;

                case "payroll item":
                    AddPayrollItemToQb();
                    break;

                case "otherexpense item":
                    AddOtherExpenseItemToQb();
                    break;

                case "client type":
                    AddClientTypeToQB();
                    break;

                case "class":
                    AddClassToQb();
                    break;

                case "clientpayor":
                    AddClientPayorToQb();
                    break;
            }
            Utilities.writeLog("Exiting method 'frmQBSelectItem.uBtnNewItem_Click'");
        }
       

    #endregion
        }
}
