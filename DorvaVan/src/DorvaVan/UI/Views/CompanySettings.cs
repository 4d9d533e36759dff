/*
 * Backs the company settings window: it turns a loaded AdminOptionsDto into control states, turns
 * the controls back into a new DTO, and hands saving to the CompanySettingsController reached
 * through Controller. The Configurations setter runs SetControls, and UpdateConfig ends by
 * assigning Configurations, so every save also re-applies the saved values to the screen. Saving
 * happens when a QuickBooks type radio changes after the form has loaded, and is attempted again
 * on every close, where SaveCompanySettings first validates the A/R account and the Canada tax
 * code. The form draws no system border, so WndProc supplies resize hit-testing and the resize
 * handler swaps the custom title bar for a tool-window border when maximized.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorvaVan.ApplicationLogic.Controllers;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.Biz;
using DorvaVan.Biz.ConfigurationService;
using DorvaVan.Common;
using DorvaVan.UI.Properties;
using Interop.QBFC13;
using MVCSharp.Winforms;
using MVCSharp.Winforms.Configuration;
using System.Drawing.Drawing2D;
using DorvaVan.Biz.Mangers;


#endregion


namespace DorvaVan.UI.Views
{
    [WinformsView(typeof(MainTask), "CompanySettings View", IsMdiParent = false, MdiParent = "Main View")]
    public partial class CompanySettings : WinFormView, ICompanySettingsView
    {
        #region Fields

        #region Private Fields

        /// <summary>
        /// Set only in FormClosing, from the session QuickBooksBase.SetQBSession returns, and used
        /// there to look up the Canada tax code.
        /// </summary>
        QBSessionManager sessionMgr = null;

        /// <summary>
        /// Invoice line item description code, kept in step with the line item radios by
        /// rdoLineItem_CheckedChanged; it stays 0 until one of them is checked, and UpdateConfig
        /// copies it into the saved DTO.
        /// </summary>
        byte QbInvoiceDescr;

        /// <summary>
        /// Backing store for Configurations; methods here that read the field directly do not
        /// re-run SetControls.
        /// </summary>
        AdminOptionsDto configurations;
        /// <summary>
        /// Set by CloseOpenForms when the user declines closing the other open forms;
        /// optQuickBooks_CheckedChanged reads it to undo the radio change and then clears it.
        /// </summary>
        private bool isQBTypeChanged = false;
        /// <summary>
        /// Chooses the sample date style SetControls writes into the line item captions: dd/MM/yyyy
        /// gives the day-first sample, and any other value gives the month-first one.
        /// </summary>
        public string DateFormat = Tokens.AgencyDateFormat;

        /// <summary>
        /// Both save flags are reset at the start of SaveCompanySettings and read by FormClosing
        /// right after that call, so they describe only the latest attempt.
        /// </summary>
        private bool exceptionOnSave = false;
        private bool exceptionOnSaveARAcc = false;

        /// <summary>
        /// Guard for optQuickBooks_CheckedChanged: while true, the next checked QuickBooks radio
        /// only clears it instead of saving, so a radio checked in code is not saved as a user
        /// choice.
        /// </summary>
        private bool isFormLoaded = false;

        /// <summary>
        /// Replaced by CustomFont.CustomFontCollection in SetFont.
        /// </summary>
        private PrivateFontCollection pfc = new PrivateFontCollection();

        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent must run first because SetFont walks the created controls and the
        /// title is set on windowControl1. Making the Close button the AcceptButton means Enter
        /// closes the form, which goes through FormClosing and its save.
        /// </summary>
        public CompanySettings()
        {
            InitializeComponent();
            AcceptButton = ubtnClose;

            //Font setting
            SetFont();

            //set title name
            windowControl1.SetPageTitle("Company Settings");

        }

        /// <summary>
        /// Assigning the property, unlike writing the field, re-runs SetControls so the controls
        /// show the assigned DTO; a null value leaves the controls as they are.
        /// </summary>
        public AdminOptionsDto Configurations
        {
            get { return configurations; }
            set { configurations = value; SetControls(); }
        }

        public bool ExceptionOnSave
        {
            get { return exceptionOnSave; }
            set { exceptionOnSave = value; }
        }
        public bool ExceptionOnSaveARAcc
        {
            get { return exceptionOnSaveARAcc; }
            set { exceptionOnSaveARAcc = value; }
        }

        
        /// <summary>
        /// Shows an error dialog with the fixed application caption; the QuickBooks type handler
        /// uses it when a save fails.
        /// </summary>
        public void ShowMessage(string message)
        {
            Utilities.ShowError(message, "Generations Interface for QuickBooks");

        }

        public bool IsFormLoaded
        {
            get { return isFormLoaded; }
            set { isFormLoaded = value; }
        }

        /// <summary>
        /// Asks before closing every other MDI child of the window named MainWindow, telling this
        /// form apart by its Text. With no other children it returns without touching
        /// isQBTypeChanged. A No answer sets isQBTypeChanged, and the question is skipped
        /// altogether while that flag is already set.
        /// </summary>
        private void CloseOpenForms()
        {
            bool ShowMessage = false;
            // Attaches this form to the open MainWindow as its MDI parent before reading that
            // parent's children.
            MdiParent = Application.OpenForms["MainWindow"];
            Form[] mdiChildren = MdiParent.MdiChildren;

            if (mdiChildren.Count() > 0)
            {
                foreach (Form ActiveForm in mdiChildren)
                {
                    // A child whose Text differs from this form's designer Text counts as another
                    // open form.
                    if (ActiveForm.Text != "CompanySettings")
                        ShowMessage = true;
                }

                if (ShowMessage && !isQBTypeChanged)
                {
                    if (Utilities.ShowQuestionYN("All opened forms will be closed, Continue?", "Generations Interface for QuickBooks", false) == DialogResult.Yes)
                    {
                        foreach (Form ActiveForm in mdiChildren)
                        {
                            if (ActiveForm.Text != "CompanySettings")
                                ActiveForm.Close();
                        }
                    }
                    else
                    {
                        isQBTypeChanged = true;
                    }
                }
            }
        }


        /// <summary>
        /// Sets IsFormLoaded before asking the controller to load, so a QuickBooks radio checked
        /// while the controls are filled is treated as part of loading and not saved. The tax code
        /// box and its label are shown only for the Canada localization; a null configuration hides
        /// them.
        /// </summary>
        private void CompanySettings_Load(object sender, EventArgs e)
        {
            var isCanada = false;
            IsFormLoaded = true;
            ((CompanySettingsController)Controller).LoadConfiguration();
            if (configurations != null)
            {
                if (configurations.Localization == (int)enumLocalizations.canada)
                {
                    isCanada = true;
                }

            }
            if (isCanada)
            {
                TaxCanada.Visible = true;
                lblQBCanadaTax.Visible = true;

            }
            else
            {
                TaxCanada.Visible = false;
                lblQBCanadaTax.Visible = false;
            }
            // Resizing is handled only once the form has loaded; a form that is already maximized
            // gets the same title bar hiding that the resize handler applies.
            this.SizeChanged += new System.EventHandler(CompanySettings_Resize);
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.windowControl1.Hide();
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            }
            // Reloads the form icon from the same resource the designer already applied.
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanySettings));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));

        }

        /// <summary>
        /// The index passed to the popup is 0 for the expense account, 1 for other expense, 2 for
        /// accounts payable and 3 for A/R; an empty item name gives the popup a generic title.
        /// </summary>
        private void btnExpenseAcct_Click(object sender, EventArgs e)
        {
            showAccountsPopUp("VendorExpense", 0, "Vendor");
        }

        private void btnOtherExpenseAcct_Click(object sender, EventArgs e)
        {
            showAccountsPopUp("VendorExpense", 1, "Vendor");
        }

        //Click Event for Scatched Account for VendorLiability

        private void btnAcctsPayable_Click(object sender, EventArgs e)
        {
            showAccountsPopUp("AccountsPayable", 2, "Vendor");
        }

        //Click Event for Scatched Account for AccountReceivable

        private void bttnSelectGLAccnt_Click(object sender, EventArgs e)
        {
            showAccountsPopUp("AccountReceivable", 3, "");
        }


        /// <summary>
        /// Each change raises this for both radios; only the newly checked one acts. The first
        /// checked event after IsFormLoaded was set only clears the flag. Otherwise an empty A/R
        /// account without the default option forces that option on, because this path saves
        /// through UpdateConfig and skips SaveCompanySettings' validation.
        /// </summary>
        private void optQuickBooks_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rdobtn = sender as RadioButton;

                if (rdobtn != null)
                {
                    if (rdobtn.Checked)
                    {
                        if(!IsFormLoaded)
                        {
                            if (string.IsNullOrEmpty(txtGLAccnt.Text) && !uChkUseARaccount.Checked)
                            {
                                txtGLAccnt.Text = "";
                                uChkUseARaccount.Checked = true;
                            }

                            // Switching to Online first loads the Online registration details; if
                            // that throws, the error is logged and explained, and the handler
                            // returns before any form is closed or anything is saved.
                            if (rdoQBOnline.Checked)
                            {
                                try
                                {
                                    QuickBooksBase.SetQBOERegDetails();
                                }
                                catch (Exception ex)
                                {
                                    Utilities.writeLog(ex.ToString());
                                    StringBuilder strMsg = new StringBuilder();
                                    strMsg.Append("To interface with QuickBooks Online please use the website");
                                    strMsg.Append(Environment.NewLine);
                                    strMsg.Append(Environment.NewLine);
                                    strMsg.Append("https://qbsync.example/v3/views/login.aspx");
                                    strMsg.Append(Environment.NewLine);
                                    strMsg.Append(Environment.NewLine);
                                    strMsg.Append("If you need to interface with the desktop version of QuickBooks you can change the QuickBooks preference for interfacing in Company Settings");

                                    Utilities.ShowError(strMsg.ToString(), "QuickBooks Online Components Missing");
                                    return;
                                }
                            }

                            CloseOpenForms();
                            if (isQBTypeChanged)
                            {
                                // The user kept the open forms, so the previous choice is restored
                                // and nothing is saved.
                                isQBTypeChanged = false;
                                // Trace: the user picks Online and declines; IsFormLoaded becomes
                                // true, and checking Desktop raises this handler again, which only
                                // clears IsFormLoaded.
                                IsFormLoaded = true;
                                if (rdobtn == rdoQBOnline)
                                    rdoQBDeskTop.Checked = true;
                                else
                                    rdoQBOnline.Checked = true;
                                return;
                            }
                            // UpdateConfig rebuilds the DTO from the screen, then the controller
                            // saves it.
                            UpdateConfig();
                            ((CompanySettingsController)Controller).SaveConfigurations();
                        }
                        else
                            IsFormLoaded = false;

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure along this path is logged and reported, and nothing further is
                // saved.
                Utilities.writeLog("Company Settings QuickBooks type change " + ex.ToString());
                ShowMessage("The QuickBooks setting could not be saved. Please try again.");
            }

        }

        /// <summary>
        /// The button-to-code mapping is not in button order: 1→1, 2→4, 3→3, 4→5, 5→2, 6 to 9 keep
        /// their number. It must stay the inverse of the switch in SetControls, or a saved choice
        /// reloads onto the wrong button.
        /// </summary>
        private void rdoLineItem_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for the button losing its check and again for the one gaining it; the chain
            // reads whichever button is checked now, so both calls leave the same code. If none is
            // checked, the previous code stays.
            if (rdoLineItem1.Checked == true)
            {
                QbInvoiceDescr = 1;
            }
            else if (rdoLineItem2.Checked == true)
            {
                QbInvoiceDescr = 4;

            }
            else if (rdoLineItem3.Checked == true)
            {
                QbInvoiceDescr = 3;

            }
            else if (rdoLineItem4.Checked == true)
            {
                QbInvoiceDescr = 5;

            }
            else if (rdoLineItem5.Checked == true)
            {
                QbInvoiceDescr = 2;

            }
            else if (rdoLineItem6.Checked == true)
            {
                QbInvoiceDescr = 6;

            }
            else if (rdoLineItem7.Checked == true)
            {
                QbInvoiceDescr = 7;

            }
            else if (rdoLineItem8.Checked == true)
            {
                QbInvoiceDescr = 8;

            }
            else if (rdoLineItem9.Checked == true)
            {
                QbInvoiceDescr = 9;

            }

        }

        /// <summary>
        /// With the Canada localization and a QuickBooks session, an empty tax code cancels the
        /// close and an unknown code only warns. The save then runs either way, and its flags
        /// decide the prompts: a general save failure cancels when the user answers No, and the A/R
        /// length failure cancels when the user answers Yes. The shared company configuration is
        /// refreshed afterwards, whether or not the close was cancelled.
        /// </summary>
        private void CompanySettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (configurations != null)
                {

                    if (configurations.Localization == (int)enumLocalizations.canada)
                    {
                        object qbSession = QuickBooksBase.SetQBSession(false);
                        // Without a session the tax code is not checked here at all.
                        if (qbSession != null)
                        {
                            sessionMgr = (QBSessionManager)qbSession;

                            if (TaxCanada.Text == null || TaxCanada.Text.Trim() == "")
                            {
                                DorvaVan.Common.Utilities.ShowInfo("Canada Tax Code cannot be empty, please enter a value", "Generations");
                                e.Cancel = true;
                            }
                            else
                            {
                                if (QuickBooksBase.isTaxCodeInQB(sessionMgr, TaxCanada.Text) == false)
                                {
                                    //If the Tax Code did not exist show the message
                                    DorvaVan.Common.Utilities.ShowInfo("Entered Tax Code '" + TaxCanada.Text + "' does not exist in Quick Books. Kindly add this Tax Code before transferring invoices. ", "Generations");
                                }
                            }
                        }
                    }
                }



                // For Canada with an empty tax code, SaveCompanySettings returns without saving
                // and without setting a flag, so no further prompt appears.
                SaveCompanySettings();

                if (this.ExceptionOnSave)
                {

                    if (Utilities.ShowQuestionYN("You can't save this record at this time." +
                                         Environment.NewLine + Environment.NewLine +
                                         " If you close this window now, the data" +
                                         " changes you made will be lost. Do you want to" +
                                         " close it anyway?") == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }

                if (this.ExceptionOnSaveARAcc)
                {
                    if (Utilities.ShowQuestionYN("The A/R account needs to be 50 characters or less. Please shorten the account name or select another account to use") == DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }

                // Reloads QuickBooksBase.CompanyConfig through QBExportManager with the current
                // access token, so other code reads the values just saved.
                QuickBooksBase.CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);
            }
            catch (Exception ex)
            {
                // A missing database is handed to MainWindow's ExceptionHandler when that window
                // is open; any other failure is only logged, and the close goes ahead.
                if (ex.Message == "Database could not be located")
                {
                    Form MainWindow = Application.OpenForms["MainWindow"];
                    if (MainWindow != null)
                    {
                        ((MainWindow)MainWindow).ExceptionHandler(ex);
                    }
                }
                else
                {
                    Utilities.writeLog("Company Settings Form Closing" + ex.ToString());
                }
            }
        }



        /// <summary>
        /// The A/R text box stays disabled both ways, so its text changes only in code; checking
        /// the default option also clears the stored account name.
        /// </summary>
        private void uChkUseARaccount_CheckedChanged(object sender, EventArgs e)
        {
            if (!uChkUseARaccount.Checked)
            {
                txtGLAccnt.Enabled = false;
                bttnSelectGLAccnt.Enabled = true;
            }
            else
            {
                txtGLAccnt.Enabled = false;
                txtGLAccnt.Text = "";
                bttnSelectGLAccnt.Enabled = false;
            }
        }

        private void ubtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the account picker without blocking: Show returns at once, so the wait cursor is
        /// reset right away and this method never sees the selection. The popup receives a
        /// reference to this form, the account type and the index of the button that asked. IsQBOE
        /// is true whenever the Desktop radio is not checked.
        /// </summary>
        private void showAccountsPopUp(string strAccType, int intIndex, string strItem)
        {
            Cursor.Current = Cursors.WaitCursor;
            frmQBAccountPopup frmAccPop = new frmQBAccountPopup();
            frmAccPop.objCompanyInfo = this;
            frmAccPop.strArg = strAccType;
            frmAccPop.intBtnIndex = intIndex;
            frmAccPop.IsQBOE = (rdoQBDeskTop.Checked ? false : true);

            if (strItem == "")
                frmAccPop.Text = "Select GL Account";
            else
                frmAccPop.Text = "Select GL Account for Item: " + strItem;

            frmAccPop.Show();
            frmAccPop.Focus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a new AdminOptionsDto from the controls instead of editing the loaded one, so any
        /// field not set here keeps the DTO's default. Assigning Configurations at the end replaces
        /// the loaded object and re-runs SetControls.
        /// </summary>
        private void UpdateConfig()
        {
            AdminOptionsDto configObj = new AdminOptionsDto();
            // Localization has no control, so it is copied from the loaded configuration; with
            // none loaded it keeps the DTO default.
            if (configurations != null)
                configObj.Localization = configurations.Localization;

            configObj.CreateBills = rdoCreateBills.Checked;

            configObj.IsARChecked = (uChkUseARaccount.Checked == true ? 1 : 0);

            // If no note radio is checked, TsNoteDetail keeps the DTO default.
            if (rdoLeaveBlank.Checked)
            {
                configObj.TsNoteDetail = 0;
            }
            else if (rdoCaregiverShift.Checked)
            {
                configObj.TsNoteDetail = 1;
            }
            else if (rdoNotesToQB.Checked)
            {
                configObj.TsNoteDetail = 2;

            }

            configObj.QbInvoiceDescr = QbInvoiceDescr;
            configObj.Bit_QBLog = uchkQBLog.Checked;

            configObj.QbFlatRateHideTime = uchkqbFlatratehide.Checked;
            configObj.VendorGLAcct = txtVendorGLAcct.Text;
            configObj.VendorGLExpAcct = txtVendorGLExpAcct.Text;
            configObj.QbAPAcct = txtQbAPAcct.Text;
            configObj.AccountReceivable = txtGLAccnt.Text;

            // True whenever Desktop is not checked, including when neither radio is.
            configObj.IsQBOE = (rdoQBDeskTop.Checked ? false : true);
            // 0 = "FirstName LastName", 1 = "LastName FirstName"; SetControls reads it back the
            // same way.
            configObj.QBVendorName = Convert.ToInt32(rdoFirstLast.Checked ? 0 : 1);
            try
            {
                // An empty tax code is stored as null and any other value is upper-cased, so a
                // code typed in lowercase is saved in capitals.
                configObj.CanadaTaxCode = ((TaxCanada.Text != "") ? TaxCanada.Text.ToUpper() : null);
            }
            catch (Exception ex)
            {
                Utilities.writeLog(ex.ToString() + "  Live service is not updated");
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }


            // Neither billable radio being checked is saved as false.
            configObj.bit_BillableStatus = (rdoBillable.Checked ? true : false);
            // Goes through the setter, so SetControls runs on the new object.
            Configurations = configObj;

        }

        /// <summary>
        /// Validates before saving and reports problems only through the two flags and label5. For
        /// example, with the default A/R option unchecked, an empty account sets ExceptionOnSave
        /// and a 51-character name sets ExceptionOnSaveARAcc; both return before UpdateConfig, so
        /// nothing is saved. A Canada configuration with a blank tax code returns without any flag.
        /// </summary>
        private void SaveCompanySettings()
        {
            ExceptionOnSave = false;
            ExceptionOnSaveARAcc = false;

            if (string.IsNullOrEmpty(txtGLAccnt.Text) && !uChkUseARaccount.Checked)
            {
                label5.Text = "You must change the account name or choose the default A/R account option.";
                ExceptionOnSave = true;
                return;
            }

            //Max Field Lenght is 50
            if (!uChkUseARaccount.Checked && !string.IsNullOrEmpty(txtGLAccnt.Text))
            {
                // Exactly 50 characters passes; 51 or more stops the save.
                if(txtGLAccnt.Text.Length > 50)
                {
                    ExceptionOnSaveARAcc = true;
                    return;
                }
            }


            if (configurations != null)
            {

                if (configurations.Localization == (int)enumLocalizations.canada)
                {
                    if (TaxCanada.Text.Trim() == "" || TaxCanada.Text == null)
                        return;
                }

            }
            UpdateConfig();
            ((CompanySettingsController)Controller).SaveConfigurations();
        }

        /// <summary>
        /// Pushes the DTO into the controls. Checking a radio here raises the same handlers a click
        /// would: the line item radios refresh QbInvoiceDescr, and the QuickBooks type radios go
        /// through optQuickBooks_CheckedChanged's IsFormLoaded guard.
        /// </summary>
        private void SetControls()
        {
            if (Configurations != null)
            {
                if (Configurations.CreateBills)
                    rdoCreateBills.Checked = true;
                else
                    rdoCreateTS.Checked = true;

                txtVendorGLAcct.Text = Configurations.VendorGLAcct;
                txtVendorGLExpAcct.Text = Configurations.VendorGLExpAcct;
                txtQbAPAcct.Text = Configurations.QbAPAcct;

                // The stored code maps back through the inverse of rdoLineItem_CheckedChanged, so
                // 2 checks rdoLineItem5 and 4 checks rdoLineItem2; any unknown code, 0 included,
                // falls to the first button. Captions with a sample date are rewritten only for
                // the chosen button, using DateFormat.
                switch (Configurations.QbInvoiceDescr)
                {
                    case 1:
                        rdoLineItem1.Checked = true;
                        rdoLineItem1.Text = "Date,Service, Caregiver,Shift: " + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + "  Pers Care (John Doe) 08:00 am-08:00 pm";
                        break;
                    case 2:
                        rdoLineItem5.Checked = true;
                        rdoLineItem5.Text = "Service Summary:     Personal Care (" + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + "-" + (DateFormat == "dd/MM/yyyy" ? "31/3/2013" : "3/31/2013") + ")";
                        break;
                    case 3:
                        rdoLineItem3.Checked = true;
                        rdoLineItem3.Text = "Date, Service:     " + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + " Pers Care with detail line items for each shift per day";
                        break;
                    case 4:
                        rdoLineItem2.Checked = true;
                        rdoLineItem2.Text = "Date, Service, Caregiver:    " + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + " Pers Care (John Doe)";
                        break;
                    case 5:
                        rdoLineItem4.Checked = true;
                        rdoLineItem4.Text = "Date, Service:     " + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + " Pers Care with summary  line per service for each day";
                        break;
                    case 6:
                        rdoLineItem6.Checked = true;
                        break;
                    case 7:
                        rdoLineItem7.Checked = true;
                        break;
                    case 8:
                        rdoLineItem8.Checked = true;
                        rdoLineItem8.Text = "Date, Service, Caregiver, Shift, Authorization #: " + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + " Pers Care (John Doe) 08:00 am – 08:00 PM.   Auth #: 778855";
                        break;
                    case 9:
                        rdoLineItem9.Checked = true;
                        break;

                    default:
                        rdoLineItem1.Checked = true;
                        rdoLineItem1.Text = "Date,Service, Caregiver,Shift: " + (DateFormat == "dd/MM/yyyy" ? "1/3/2013" : "3/1/2013") + "  Pers Care (John Doe) 08:00 am-08:00 pm";
                        break;
                }

                // Unknown note codes fall back to leaving notes blank.
                switch (Configurations.TsNoteDetail)
                {
                    case 0:
                        rdoLeaveBlank.Checked = true;

                        break;
                    case 1:
                        rdoCaregiverShift.Checked = true;

                        break;
                    case 2:
                        rdoNotesToQB.Checked = true;

                        break;

                    default:
                        rdoLeaveBlank.Checked = true;

                        break;
                }

                uchkqbFlatratehide.Checked = Configurations.QbFlatRateHideTime ?? false;
                uchkQBLog.Checked = Configurations.Bit_QBLog ?? false;

                // Checking the default option raises the handler that clears txtGLAccnt, so the
                // account name must be assigned after this block or the loaded name would be
                // wiped. The button is disabled here as well because no event fires if the box was
                // already checked.
                if (configurations.IsARChecked == 1)
                {
                    uChkUseARaccount.Checked = true;
                    bttnSelectGLAccnt.Enabled = false;

                }
                else
                    uChkUseARaccount.Checked = false;

                txtGLAccnt.Text = configurations.AccountReceivable;
                // Expects IsQBOE and QBVendorName to hold values, since both are read through
                // Value.
                if (configurations.IsQBOE.Value)
                {
                    rdoQBDeskTop.Checked = false;
                    rdoQBOnline.Checked = true;
                }
                else
                {
                    rdoQBDeskTop.Checked = true;
                    rdoQBOnline.Checked = false;
                }

                if (configurations.QBVendorName.Value == 0)
                {
                    rdoFirstLast.Checked = true;
                }
                else
                {
                    rdoLastFirst.Checked = true;
                }

                // A null status leaves rdoBillable unchecked; because UpdateConfig saves an
                // unchecked pair as false, the next save stores not billable.
                if (configurations.bit_BillableStatus == null)
                {
                    rdoBillable.Checked = false;
                }
                else
                {
                    if (configurations.bit_BillableStatus == false)
                    {
                        rdoNotBillable.Checked = true;
                    }
                    else
                    {
                        rdoBillable.Checked = true;
                    }
                }

                try
                {
                    // A null tax code shows as an empty box.
                    TaxCanada.Text = ((configurations.CanadaTaxCode != null) ? configurations.CanadaTaxCode : "");
                }
                catch (Exception ex)
                {
                    Utilities.writeLog(ex.ToString() + "  Live service is not updated");

                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                }
            }

        }


        /// <summary>
        /// Because the form has no border, this answers hit-test and mouse-move messages with edge
        /// and corner codes for points in a 10-pixel band around the form, which lets the system
        /// resize it. LParam packs the screen point, which is converted to client coordinates
        /// before testing. Points outside every box fall through to the default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int wmNcHitTest = 0x84;
            const int wmMouseMove = 0x0200;
            const int HTLeft = 10;
            const int HTRight = 11;
            const int HTTop = 12;
            const int HTTopLeft = 13;
            const int HTTopRight = 14;
            const int HTBottom = 15;
            const int HTBottomLeft = 0x10;
            const int HTBottomRight = 17;
            const int resizeAreaSize = 10;

            bool handled = false;

            if (m.Msg == wmNcHitTest || m.Msg == wmMouseMove)
            {
                Size formSize = this.Size;

                Point screenPoint = new Point(m.LParam.ToInt32());
                Point clientPoint = this.PointToClient(screenPoint);

                // Corner squares and edge strips do not overlap: for a 902 by 690 form the right
                // strip spans x 892 to 901 and y 10 to 679, and the bottom-right square covers x
                // 892 to 901 and y 680 to 689.
                Dictionary<uint, Rectangle> boxes = new Dictionary<uint, Rectangle>() {
                        {HTBottomLeft, new Rectangle(0, formSize.Height - resizeAreaSize, resizeAreaSize, resizeAreaSize)},
                        {HTBottom, new Rectangle(resizeAreaSize, formSize.Height - resizeAreaSize,
                          formSize.Width - 2*resizeAreaSize, resizeAreaSize)},
                        {HTBottomRight, new Rectangle(formSize.Width - resizeAreaSize,
                          formSize.Height - resizeAreaSize, resizeAreaSize, resizeAreaSize)},
                        {HTRight, new Rectangle(formSize.Width - resizeAreaSize, resizeAreaSize,
                          resizeAreaSize, formSize.Height - 2*resizeAreaSize)},
                        {HTTopRight, new Rectangle(formSize.Width - resizeAreaSize, 0,
                          resizeAreaSize, resizeAreaSize)},
                        {HTTop, new Rectangle(resizeAreaSize, 0, formSize.Width - 2*resizeAreaSize,
                          resizeAreaSize)},
                        {HTTopLeft, new Rectangle(0, 0, resizeAreaSize, resizeAreaSize)},
                        {HTLeft, new Rectangle(0, resizeAreaSize, resizeAreaSize,
                          formSize.Height - 2*resizeAreaSize)}
                    };


                foreach (KeyValuePair<uint, Rectangle> hitBox in boxes)
                {
                    if (hitBox.Value.Contains(clientPoint))
                    {
                        m.Result = (IntPtr)hitBox.Key;
                        handled = true;
                        break;
                    }
                }
            }

            if (!handled)
                base.WndProc(ref m);
        }


        private void SemiTransparent_Paint(object sender, PaintEventArgs e)
        {
            HatchBrush hatch = new HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, this.TransparencyKey);
            e.Graphics.FillRectangle(hatch, this.DisplayRectangle);
        }

        /// <summary>
        /// When maximized the custom title bar is hidden; otherwise the tool-window border set for
        /// maximizing is removed again and the title bar returns.
        /// </summary>
        private void CompanySettings_Resize(object sender, EventArgs e)
        {

            if (this.WindowState == FormWindowState.Maximized)
            {
                this.windowControl1.Hide();

            }
            else
            {
                if (this.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                }
                this.windowControl1.Show();

            }

        }

        /// <summary>
        /// Applies the first family of the shared custom font collection to every control. A null
        /// collection leaves the designer fonts in place, and any failure, such as an empty
        /// collection, is logged and ignored.
        /// </summary>
        private void SetFont()
        {
            try
            {

                pfc = CustomFont.CustomFontCollection;

                if (pfc != null)
                {
                    System.Drawing.FontFamily fontCustom = pfc.Families[0];

                    CustomFont.SetFontToAllControls(this, fontCustom);
                }
            }
            catch (Exception ex)
            {
                Utilities.writeLog("Error on setting font " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

        }
    }
}
