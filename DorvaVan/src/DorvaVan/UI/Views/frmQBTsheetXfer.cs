/*
 * Drives the timesheet transfer screen from load to transfer. Load reads the company settings,
 * calls DisableUnsupportedQBOEItems for QBOE companies, and fills both class combos and the pay
 * period grid. Picking pay periods refills the caregiver grid through setDetailTimesheetRS, and
 * firstLoaded keeps that from running while the pay periods bind. btnTransfer_Click checks the
 * selection, opens a QuickBooks session and runs IsTsheetValidForQBooks; only if that passes does
 * it transfer by bills or time tracking and mark the pay periods transferred. Fields such as
 * useClasses, classFilter and isQBOE are set here and read by the audit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.Biz;
using DorvaVan.Biz.DataTransferObjects;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Common;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The timesheet transfer screen's constructor, fields, Load and transfer handler, and the
    /// members its other parts call.
    /// </summary>
    public partial class frmQBTsheetXfer : Form
    {
        private const int NumberOfTSIDsInBlock = 100;
        private frmProgress objFrmProgress = new frmProgress();
        private DorvaVan.Biz.QBExportService.AdminOptionsDto CompanyConfig;
        private DorvaVan.Biz.QBExportService.Localizations QbLocal;
        private PrivateFontCollection pfc;
        private bool isQBOE;
        private bool useClasses;
        private bool bAuditPayCodeFirstTime;
        // True once the pay periods are bound; until then the list events load nothing.
        private bool firstLoaded;
        private string classFilter = string.Empty;
        private enumPayWhichCaregivers ePayWho = enumPayWhichCaregivers.payAllCaregivers;
        private string strStartDate;
        private string strEndDate;
        private DataTable tblQbError;
        private List<QBTsheetXferErrorDto> TsheetXferError;
        private UltraGridRow uGrow;

        /// <summary>
        /// Win32 non-client hit-test codes for the window's edges and corners, as used with
        /// WM_NCHITTEST.
        /// </summary>
        private enum HitTest : uint
        {
            HTLEFT = 10, HTRIGHT = 11, HTTOP = 12, HTTOPLEFT = 13, HTTOPRIGHT = 14,
            HTBOTTOM = 15, HTBOTTOMLEFT = 16, HTBOTTOMRIGHT = 17
        }

        public frmQBTsheetXfer()
        {
            InitializeComponent();
            windowControl1.SetPageTitle("Transfer Timesheets To QuickBooks");
            AcceptButton = btnTransfer;
            SetFont();
        }

        private void frmQBTsheetXfer_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objFrmProgress.pgbStatus.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
                objFrmProgress.pgbStatus.Step = 1;
                SetInitialProperties();
                // A missing config or a null IsQBOE means desktop QuickBooks.
                isQBOE = CompanyConfig != null && (CompanyConfig.IsQBOE ?? false);
                if (isQBOE)
                    DisableUnsupportedQBOEItems();
                uchkUnpaidTS.Checked = true;
                if (!string.IsNullOrEmpty(Tokens.AgencyDateFormat))
                    udtDueDate.MaskInput = Tokens.AgencyDateFormat.ToLower();
                udtDueDate.DateTime = DateTime.Today;

                // Classes are read only for QBOE or when desktop QuickBooks is running. Otherwise
                // both combos hold only their fixed rows.
                List<TmpQBDto> classes = isQBOE || QuickBooksBase.IsQBRunning() ? QuickBooksBase.GetClassListInQuickBooks() : null;
                // ListID "1" is the value IsTsheetValidForQBooks checks to audit locations instead
                // of classes.
                BindClassCombo(ucboClassTracking, classes, new TmpQBDto { ListID = "0", FullName = "(Assigned to Caregivers)" },
                    new TmpQBDto { ListID = "1", FullName = "(Location ID Assigned to Clients)" });
                // An empty ListID makes classFilter empty in setDetailTimesheetRS.
                BindClassCombo(ucboClassFilter, classes, new TmpQBDto { ListID = string.Empty, FullName = "(All Classes)" });
                refreshTimesheetListBox();
            }
            catch (Exception ex)
            {
                // A missing database is rethrown to the caller. Every other load error is only
                // logged, and the screen stays open.
                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                    throw new Exception(ex.Message);
                Utilities.writeLog(ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
            Cursor.Current = Cursors.Default;
            // The resize handler is hooked last, so sizing during load does not run it.
            this.SizeChanged += new EventHandler(frmQBTsheetXfer_Resize_1);
        }

        /// <summary>The fixed rows come first; the QuickBooks classes follow by name.</summary>
        private void BindClassCombo(UltraCombo combo, List<TmpQBDto> classes, params TmpQBDto[] fixedRows)
        {
            // Fixed rows "0" and "1" with classes Zeta and Alpha bind as 0, 1, Alpha, Zeta. A null
            // class list binds the fixed rows alone.
            combo.DataSource = fixedRows.Concat((classes ?? new List<TmpQBDto>()).OrderBy(t => t.FullName)).ToList();
            combo.DisplayMember = "FullName";
            combo.ValueMember = "ListID";
            ShowColumns(combo, "FullName");
            // In both calls Rows[0] is the first fixed row, so the default is "(Assigned to
            // Caregivers)" or "(All Classes)".
            combo.Rows[0].Selected = true;
        }

        private static void ShowColumns(UltraGridBase grid, params string[] keys)
        {
            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                col.Hidden = !keys.Contains(col.Key);
        }

        /// <summary>
        /// Reloads the pay periods. The back end marks the one to offer in each row's Selected_ID,
        /// and ugTimesheets_InitializeRow selects it.
        /// </summary>
        private void refreshTimesheetListBox()
        {
            // Binding raises the grid's selection events, and with firstLoaded false they return
            // at once. The detail grid is then filled a single time at the end.
            firstLoaded = false;
            uGrow = null;
            ugTimesheets.DataSource = QBTimeSheetManager.GetPayPeriods(Tokens.AccessToken);
            ShowColumns(ugTimesheets, "StartDate", "EndDate", "Transferred");
            if (ugTimesheets.DataSource != null)
            {
                ugTimesheets.DisplayLayout.Bands[0].Columns["StartDate"].Header.Caption = "Start Date";
                ugTimesheets.DisplayLayout.Bands[0].Columns["EndDate"].Header.Caption = "End Date";
            }
            // uGrow was cleared above, so it is non-null only if a handler set it while the rows
            // bound.
            if (uGrow != null)
                ugTimesheets.ActiveRow = uGrow;
            firstLoaded = true;
            setDetailTimesheetRS();
        }

        /// <summary>Lists the caregivers' timesheets of the selected pay periods, by the screen's filters.</summary>
        private void setDetailTimesheetRS()
        {
            if (!firstLoaded)
                return;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Kept in the field because the audit passes the same filter to
                // ValidateTimeSheets.
                classFilter = (ucboClassFilter.Value ?? string.Empty).ToString();
                List<int> payPeriods = SelectionHelper<int>.GetSelectedValues(ref ugTimesheets, "PayPeriodId", new List<int>());
                ugEmployees.DataSource = QBTimeSheetManager.GetTimeSheetDetails(Tokens.AccessToken, payPeriods.ToArray(), rdoVendors.Checked,
                    !uchkRecdTimesheets.Checked, uchkUnpaidTS.Checked, classFilter);
                ShowColumns(ugEmployees, "Caregiver", "Client", "Hours");
                // New caregiver rows start unselected, so select-all is cleared to match.
                uchSelectAll.Checked = false;
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                    throw new Exception(ex.Message);
                Utilities.ShowError(ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
            Cursor.Current = Cursors.Default;
        }

        private void ugTimesheets_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            setDetailTimesheetRS();
        }

        /// <summary>Vendors are paid by bills when Company Settings says so; otherwise their hours go to time tracking.</summary>
        private bool createBills()
        {
            return CompanyConfig != null && CompanyConfig.CreateBills;
        }

        /// <summary>The docked and anchored controls follow the form; a resize only lays them out again.</summary>
        private void rResize(Control t, bool hasPanels)
        {
            t.PerformLayout();
            if (hasPanels)
                tableLayoutPanel5.PerformLayout();
        }

        /// <summary>
        /// Audits the selection against QuickBooks (unless auditing is skipped) and shows the audit
        /// report when it fails; otherwise transfers employees to time tracking, or vendors by bills
        /// or time tracking, and marks the pay periods transferred.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            List<int> payPeriods = SelectionHelper<int>.GetSelectedValues(ref ugTimesheets, "PayPeriodId", new List<int>());
            if (payPeriods.Count == 0)
            {
                Utilities.ShowInfo("Please select a pay period.", "Generations Interface for QuickBooks");
                return;
            }
            if (uchkIndividualTimesheets.Checked && ugEmployees.Selected.Rows.Count == 0)
            {
                Utilities.ShowInfo("Please select the caregivers to transfer.", "Generations Interface for QuickBooks");
                return;
            }
            // Bills apply only to vendors with CreateBills set, and then ValidateAccounts must
            // pass before any QuickBooks session opens.
            bool bills = rdoVendors.Checked && createBills();
            if (bills && !ValidateAccounts())
                return;
            ePayWho = uchkIndividualTimesheets.Checked ? enumPayWhichCaregivers.payMarkedCaregivers : enumPayWhichCaregivers.payAllCaregivers;
            var periods = ugTimesheets.Selected.Rows.Cast<UltraGridRow>().ToList();
            // The range spans every selected period, from the earliest start to the latest end, as
            // short dates in the current culture.
            strStartDate = periods.Min(r => Convert.ToDateTime(r.Cells["StartDate"].Value)).ToShortDateString();
            strEndDate = periods.Max(r => Convert.ToDateTime(r.Cells["EndDate"].Value)).ToShortDateString();

            // With no session nothing has been audited or transferred, so the click just returns.
            QBSessionManager sm = QuickBooksBase.SetQBSession(isQBOE) as QBSessionManager;
            if (sm == null)
                return;
            try
            {
                // Read from the open company before the audit, which uses it to decide whether
                // classes or locations are checked at all.
                useClasses = QuickBooksBase.IsClassTrackingEnabled(sm);
                var clients = new List<TmpQbTsAuditClientDto>();
                var caregivers = new List<TmpQbTsAuditEEDto>();
                var services = new List<TmpQbTsAuditServiceItemDto>();
                var holidays = new List<TmpQbTsAuditServiceItemDto>();
                var classes = new List<TmpQBTsAuditClassDto>();
                var locations = new List<TmpQBTsAuditClassDto>();
                if (!IsTsheetValidForQBooks(sm, ref clients, ref caregivers, ref services, ref holidays, ref classes, ref locations))
                {
                    objFrmProgress.Hide();
                    // Locations are not passed to the report. An empty report means the audit
                    // failed without listing problems, for example after an exception it logged.
                    AuditReportSource report = QBTimeSheetManager.GetAuditReports(Tokens.AccessToken, clients, caregivers, services, holidays, classes);
                    if (report != null && report.AuditReportArray != null && report.AuditReportArray.Length > 0)
                        QuickBooksBase.ShowReport(report.AuditReportArray);
                    else
                        Utilities.ShowError("The audit did not complete; nothing was transferred.");
                    return;
                }
                if (bills)
                {
                    // Bills get the SSNs and client IDs selected in ugEmployees plus the pay
                    // periods, while time tracking gets only the all-or-marked flag.
                    payVendors(sm, !uchkIndividualTimesheets.Checked,
                        SelectionHelper<string>.GetSelectedValues(ref ugEmployees, "SocialSecNum", new List<string>()),
                        SelectionHelper<int>.GetSelectedValues(ref ugEmployees, "ClientID", new List<int>()), payPeriods);
                }
                else
                {
                    XferToQbooks(sm, !uchkIndividualTimesheets.Checked, null, null);
                }
                // Runs only after a transfer call that returned without throwing.
                UpdateQbooksXferFlags();
            }
            catch (Exception ex)
            {
                // Hides the progress window that the audit or transfer may have left open.
                objFrmProgress.Hide();
                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                    throw new Exception(ex.Message);
                Utilities.ShowError(ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
            finally
            {
                // The session ends on every path after it opened, including the return after a
                // failed audit.
                QuickBooksBase.EndQBSession(sm);
            }
        }
    }
}
