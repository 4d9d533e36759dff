namespace DorvaVan.UI.Views
{
    partial class CompanySettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanySettings));
            this.grpBoxDescription = new System.Windows.Forms.GroupBox();
            this.rdoLineItem9 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem8 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem7 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem6 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem5 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem4 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem3 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem2 = new System.Windows.Forms.RadioButton();
            this.rdoLineItem1 = new System.Windows.Forms.RadioButton();
            this.grpBoxOtherOption = new System.Windows.Forms.GroupBox();
            this.lblQBCanadaTax = new System.Windows.Forms.Label();
            this.TaxCanada = new System.Windows.Forms.TextBox();
            this.uchkQBLog = new System.Windows.Forms.CheckBox();
            this.uchkqbFlatratehide = new System.Windows.Forms.CheckBox();
            this.grpBoxBillableStatus = new System.Windows.Forms.GroupBox();
            this.rdoNotBillable = new System.Windows.Forms.RadioButton();
            this.rdoBillable = new System.Windows.Forms.RadioButton();
            this.grpBoxTimeSheetNote = new System.Windows.Forms.GroupBox();
            this.rdoNotesToQB = new System.Windows.Forms.RadioButton();
            this.rdoCaregiverShift = new System.Windows.Forms.RadioButton();
            this.rdoLeaveBlank = new System.Windows.Forms.RadioButton();
            this.grpBoxPayVendor = new System.Windows.Forms.GroupBox();
            this.btnAcctsPayable = new System.Windows.Forms.Button();
            this.btnOtherExpenseAcct = new System.Windows.Forms.Button();
            this.btnExpenseAcct = new System.Windows.Forms.Button();
            this.txtQbAPAcct = new System.Windows.Forms.TextBox();
            this.txtVendorGLExpAcct = new System.Windows.Forms.TextBox();
            this.txtVendorGLAcct = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoCreateTS = new System.Windows.Forms.RadioButton();
            this.rdoCreateBills = new System.Windows.Forms.RadioButton();
            this.grpBoxNewVendor = new System.Windows.Forms.GroupBox();
            this.rdoLastFirst = new System.Windows.Forms.RadioButton();
            this.rdoFirstLast = new System.Windows.Forms.RadioButton();
            this.grpBoxQBVersion = new System.Windows.Forms.GroupBox();
            this.rdoQBOnline = new System.Windows.Forms.RadioButton();
            this.rdoQBDeskTop = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bttnSelectGLAccnt = new System.Windows.Forms.Button();
            this.txtGLAccnt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uChkUseARaccount = new System.Windows.Forms.CheckBox();
            this.pnlCompanySettings = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.ubtnClose = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.grpBoxDescription.SuspendLayout();
            this.grpBoxOtherOption.SuspendLayout();
            this.grpBoxBillableStatus.SuspendLayout();
            this.grpBoxTimeSheetNote.SuspendLayout();
            this.grpBoxPayVendor.SuspendLayout();
            this.grpBoxNewVendor.SuspendLayout();
            this.grpBoxQBVersion.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pnlCompanySettings.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxDescription
            // 
            this.grpBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxDescription.Controls.Add(this.rdoLineItem9);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem8);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem7);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem6);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem5);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem4);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem3);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem2);
            this.grpBoxDescription.Controls.Add(this.rdoLineItem1);
            this.grpBoxDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxDescription.Location = new System.Drawing.Point(3, 345);
            this.grpBoxDescription.Name = "grpBoxDescription";
            this.grpBoxDescription.Size = new System.Drawing.Size(874, 264);
            this.grpBoxDescription.TabIndex = 36;
            this.grpBoxDescription.TabStop = false;
            this.grpBoxDescription.Text = "Invoice Line Item Descriptions";
            // 
            // rdoLineItem9
            // 
            this.rdoLineItem9.AutoSize = true;
            this.rdoLineItem9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem9.Location = new System.Drawing.Point(21, 234);
            this.rdoLineItem9.Name = "rdoLineItem9";
            this.rdoLineItem9.Size = new System.Drawing.Size(451, 18);
            this.rdoLineItem9.TabIndex = 45;
            this.rdoLineItem9.TabStop = true;
            this.rdoLineItem9.Text = "Service Summary 4 units/hour  (Client, Service, Authorization, Case Manager )";
            this.rdoLineItem9.UseVisualStyleBackColor = true;
            this.rdoLineItem9.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem8
            // 
            this.rdoLineItem8.AutoSize = true;
            this.rdoLineItem8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem8.Location = new System.Drawing.Point(21, 208);
            this.rdoLineItem8.Name = "rdoLineItem8";
            this.rdoLineItem8.Size = new System.Drawing.Size(685, 18);
            this.rdoLineItem8.TabIndex = 44;
            this.rdoLineItem8.TabStop = true;
            this.rdoLineItem8.Text = "Date, Service, Caregiver, Shift, Authorization #: 1/3/2013 Pers Care (John Doe) 08:00 AM – 08:00 PM. Auth #: 778855";
            this.rdoLineItem8.UseVisualStyleBackColor = true;
            this.rdoLineItem8.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem7
            // 
            this.rdoLineItem7.AutoSize = true;
            this.rdoLineItem7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem7.Location = new System.Drawing.Point(21, 181);
            this.rdoLineItem7.Name = "rdoLineItem7";
            this.rdoLineItem7.Size = new System.Drawing.Size(318, 18);
            this.rdoLineItem7.TabIndex = 43;
            this.rdoLineItem7.TabStop = true;
            this.rdoLineItem7.Text = "Date,QuickBooks Item Description,Caregiver and Shift";
            this.rdoLineItem7.UseVisualStyleBackColor = true;
            this.rdoLineItem7.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem6
            // 
            this.rdoLineItem6.AutoSize = true;
            this.rdoLineItem6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem6.Location = new System.Drawing.Point(21, 153);
            this.rdoLineItem6.Name = "rdoLineItem6";
            this.rdoLineItem6.Size = new System.Drawing.Size(240, 18);
            this.rdoLineItem6.TabIndex = 42;
            this.rdoLineItem6.TabStop = true;
            this.rdoLineItem6.Text = "Use the Item description in QuickBooks";
            this.rdoLineItem6.UseVisualStyleBackColor = true;
            this.rdoLineItem6.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem5
            // 
            this.rdoLineItem5.AutoSize = true;
            this.rdoLineItem5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem5.Location = new System.Drawing.Point(21, 126);
            this.rdoLineItem5.Name = "rdoLineItem5";
            this.rdoLineItem5.Size = new System.Drawing.Size(332, 18);
            this.rdoLineItem5.TabIndex = 41;
            this.rdoLineItem5.TabStop = true;
            this.rdoLineItem5.Text = "Service Summary: Personal Care (1/3/2013 -31/3/2013)";
            this.rdoLineItem5.UseVisualStyleBackColor = true;
            this.rdoLineItem5.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem4
            // 
            this.rdoLineItem4.AutoSize = true;
            this.rdoLineItem4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem4.Location = new System.Drawing.Point(21, 99);
            this.rdoLineItem4.Name = "rdoLineItem4";
            this.rdoLineItem4.Size = new System.Drawing.Size(454, 18);
            this.rdoLineItem4.TabIndex = 40;
            this.rdoLineItem4.TabStop = true;
            this.rdoLineItem4.Text = "Date, Service: 1/3/2013 Pers Care with summary  line per service for each day";
            this.rdoLineItem4.UseVisualStyleBackColor = true;
            this.rdoLineItem4.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem3
            // 
            this.rdoLineItem3.AutoSize = true;
            this.rdoLineItem3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem3.Location = new System.Drawing.Point(21, 71);
            this.rdoLineItem3.Name = "rdoLineItem3";
            this.rdoLineItem3.Size = new System.Drawing.Size(450, 18);
            this.rdoLineItem3.TabIndex = 39;
            this.rdoLineItem3.TabStop = true;
            this.rdoLineItem3.Text = "Date, Service: 1/3/2013 Pers Care with detail line items for each shift per day";
            this.rdoLineItem3.UseVisualStyleBackColor = true;
            this.rdoLineItem3.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem2
            // 
            this.rdoLineItem2.AutoSize = true;
            this.rdoLineItem2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem2.Location = new System.Drawing.Point(21, 45);
            this.rdoLineItem2.Name = "rdoLineItem2";
            this.rdoLineItem2.Size = new System.Drawing.Size(337, 18);
            this.rdoLineItem2.TabIndex = 38;
            this.rdoLineItem2.TabStop = true;
            this.rdoLineItem2.Text = "Date, Service, Caregiver: 1/3/2013 Pers Care (John Doe)";
            this.rdoLineItem2.UseVisualStyleBackColor = true;
            this.rdoLineItem2.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // rdoLineItem1
            // 
            this.rdoLineItem1.AutoSize = true;
            this.rdoLineItem1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLineItem1.Location = new System.Drawing.Point(21, 20);
            this.rdoLineItem1.Name = "rdoLineItem1";
            this.rdoLineItem1.Size = new System.Drawing.Size(475, 18);
            this.rdoLineItem1.TabIndex = 37;
            this.rdoLineItem1.TabStop = true;
            this.rdoLineItem1.Text = "Date,Service, Caregiver,Shift: 1/3/2013 Pers Care (John Doe) 08:00 am-08:00 pm";
            this.rdoLineItem1.UseVisualStyleBackColor = true;
            this.rdoLineItem1.CheckedChanged += new System.EventHandler(this.rdoLineItem_CheckedChanged);
            // 
            // grpBoxOtherOption
            // 
            this.grpBoxOtherOption.Controls.Add(this.lblQBCanadaTax);
            this.grpBoxOtherOption.Controls.Add(this.TaxCanada);
            this.grpBoxOtherOption.Controls.Add(this.uchkQBLog);
            this.grpBoxOtherOption.Controls.Add(this.uchkqbFlatratehide);
            this.grpBoxOtherOption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxOtherOption.Location = new System.Drawing.Point(3, 235);
            this.grpBoxOtherOption.Name = "grpBoxOtherOption";
            this.grpBoxOtherOption.Size = new System.Drawing.Size(409, 109);
            this.grpBoxOtherOption.TabIndex = 26;
            this.grpBoxOtherOption.TabStop = false;
            this.grpBoxOtherOption.Text = "Other Options";
            // 
            // lblQBCanadaTax
            // 
            this.lblQBCanadaTax.AutoSize = true;
            this.lblQBCanadaTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQBCanadaTax.Location = new System.Drawing.Point(17, 75);
            this.lblQBCanadaTax.Name = "lblQBCanadaTax";
            this.lblQBCanadaTax.Size = new System.Drawing.Size(102, 14);
            this.lblQBCanadaTax.TabIndex = 29;
            this.lblQBCanadaTax.Text = "Canada Tax Code";
            this.lblQBCanadaTax.Visible = false;
            // 
            // TaxCanada
            // 
            this.TaxCanada.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaxCanada.Location = new System.Drawing.Point(153, 72);
            this.TaxCanada.Name = "TaxCanada";
            this.TaxCanada.Size = new System.Drawing.Size(40, 22);
            this.TaxCanada.TabIndex = 30;
            this.TaxCanada.Visible = false;
            // 
            // uchkQBLog
            // 
            this.uchkQBLog.AutoSize = true;
            this.uchkQBLog.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uchkQBLog.Location = new System.Drawing.Point(21, 46);
            this.uchkQBLog.Name = "uchkQBLog";
            this.uchkQBLog.Size = new System.Drawing.Size(133, 18);
            this.uchkQBLog.TabIndex = 28;
            this.uchkQBLog.Text = "QB Detailed logging";
            this.uchkQBLog.UseVisualStyleBackColor = true;
            // 
            // uchkqbFlatratehide
            // 
            this.uchkqbFlatratehide.AutoSize = true;
            this.uchkqbFlatratehide.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uchkqbFlatratehide.Location = new System.Drawing.Point(21, 21);
            this.uchkqbFlatratehide.Name = "uchkqbFlatratehide";
            this.uchkqbFlatratehide.Size = new System.Drawing.Size(248, 18);
            this.uchkqbFlatratehide.TabIndex = 27;
            this.uchkqbFlatratehide.Text = "Remove time from flat rate service items";
            this.uchkqbFlatratehide.UseVisualStyleBackColor = true;
            // 
            // grpBoxBillableStatus
            // 
            this.grpBoxBillableStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxBillableStatus.Controls.Add(this.rdoNotBillable);
            this.grpBoxBillableStatus.Controls.Add(this.rdoBillable);
            this.grpBoxBillableStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxBillableStatus.Location = new System.Drawing.Point(418, 175);
            this.grpBoxBillableStatus.Name = "grpBoxBillableStatus";
            this.grpBoxBillableStatus.Size = new System.Drawing.Size(459, 72);
            this.grpBoxBillableStatus.TabIndex = 23;
            this.grpBoxBillableStatus.TabStop = false;
            this.grpBoxBillableStatus.Text = "Billable Status of Timesheets in QuickBooks";
            // 
            // rdoNotBillable
            // 
            this.rdoNotBillable.AutoSize = true;
            this.rdoNotBillable.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNotBillable.Location = new System.Drawing.Point(28, 44);
            this.rdoNotBillable.Name = "rdoNotBillable";
            this.rdoNotBillable.Size = new System.Drawing.Size(84, 18);
            this.rdoNotBillable.TabIndex = 25;
            this.rdoNotBillable.TabStop = true;
            this.rdoNotBillable.Text = "Not Billable";
            this.rdoNotBillable.UseVisualStyleBackColor = true;
            // 
            // rdoBillable
            // 
            this.rdoBillable.AutoSize = true;
            this.rdoBillable.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBillable.Location = new System.Drawing.Point(28, 19);
            this.rdoBillable.Name = "rdoBillable";
            this.rdoBillable.Size = new System.Drawing.Size(152, 18);
            this.rdoBillable.TabIndex = 24;
            this.rdoBillable.TabStop = true;
            this.rdoBillable.Text = "Billable(Recommended)";
            this.rdoBillable.UseVisualStyleBackColor = true;
            // 
            // grpBoxTimeSheetNote
            // 
            this.grpBoxTimeSheetNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxTimeSheetNote.Controls.Add(this.rdoNotesToQB);
            this.grpBoxTimeSheetNote.Controls.Add(this.rdoCaregiverShift);
            this.grpBoxTimeSheetNote.Controls.Add(this.rdoLeaveBlank);
            this.grpBoxTimeSheetNote.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxTimeSheetNote.Location = new System.Drawing.Point(418, 77);
            this.grpBoxTimeSheetNote.Name = "grpBoxTimeSheetNote";
            this.grpBoxTimeSheetNote.Size = new System.Drawing.Size(459, 96);
            this.grpBoxTimeSheetNote.TabIndex = 19;
            this.grpBoxTimeSheetNote.TabStop = false;
            this.grpBoxTimeSheetNote.Text = "Timesheet Notes in QuickBooks";
            // 
            // rdoNotesToQB
            // 
            this.rdoNotesToQB.AutoSize = true;
            this.rdoNotesToQB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNotesToQB.Location = new System.Drawing.Point(28, 68);
            this.rdoNotesToQB.Name = "rdoNotesToQB";
            this.rdoNotesToQB.Size = new System.Drawing.Size(315, 18);
            this.rdoNotesToQB.TabIndex = 22;
            this.rdoNotesToQB.TabStop = true;
            this.rdoNotesToQB.Text = "Transfer Generations timesheet notes to QuickBooks";
            this.rdoNotesToQB.UseVisualStyleBackColor = true;
            // 
            // rdoCaregiverShift
            // 
            this.rdoCaregiverShift.AutoSize = true;
            this.rdoCaregiverShift.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCaregiverShift.Location = new System.Drawing.Point(28, 42);
            this.rdoCaregiverShift.Name = "rdoCaregiverShift";
            this.rdoCaregiverShift.Size = new System.Drawing.Size(284, 18);
            this.rdoCaregiverShift.TabIndex = 21;
            this.rdoCaregiverShift.TabStop = true;
            this.rdoCaregiverShift.Text = "Caregiver shift (ex. 8 am - 10 am Jane Roe)";
            this.rdoCaregiverShift.UseVisualStyleBackColor = true;
            // 
            // rdoLeaveBlank
            // 
            this.rdoLeaveBlank.AutoSize = true;
            this.rdoLeaveBlank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLeaveBlank.Location = new System.Drawing.Point(28, 18);
            this.rdoLeaveBlank.Name = "rdoLeaveBlank";
            this.rdoLeaveBlank.Size = new System.Drawing.Size(89, 18);
            this.rdoLeaveBlank.TabIndex = 20;
            this.rdoLeaveBlank.TabStop = true;
            this.rdoLeaveBlank.Text = "Leave blank";
            this.rdoLeaveBlank.UseVisualStyleBackColor = true;
            // 
            // grpBoxPayVendor
            // 
            this.grpBoxPayVendor.Controls.Add(this.btnAcctsPayable);
            this.grpBoxPayVendor.Controls.Add(this.btnOtherExpenseAcct);
            this.grpBoxPayVendor.Controls.Add(this.btnExpenseAcct);
            this.grpBoxPayVendor.Controls.Add(this.txtQbAPAcct);
            this.grpBoxPayVendor.Controls.Add(this.txtVendorGLExpAcct);
            this.grpBoxPayVendor.Controls.Add(this.txtVendorGLAcct);
            this.grpBoxPayVendor.Controls.Add(this.label3);
            this.grpBoxPayVendor.Controls.Add(this.label2);
            this.grpBoxPayVendor.Controls.Add(this.label1);
            this.grpBoxPayVendor.Controls.Add(this.rdoCreateTS);
            this.grpBoxPayVendor.Controls.Add(this.rdoCreateBills);
            this.grpBoxPayVendor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxPayVendor.Location = new System.Drawing.Point(3, 77);
            this.grpBoxPayVendor.Name = "grpBoxPayVendor";
            this.grpBoxPayVendor.Size = new System.Drawing.Size(409, 156);
            this.grpBoxPayVendor.TabIndex = 7;
            this.grpBoxPayVendor.TabStop = false;
            this.grpBoxPayVendor.Text = "Pay Vendor Options";
            // 
            // btnAcctsPayable
            // 
            this.btnAcctsPayable.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcctsPayable.Image = global::DorvaVan.UI.Properties.Resources.icon_lence;
            this.btnAcctsPayable.Location = new System.Drawing.Point(372, 98);
            this.btnAcctsPayable.Name = "btnAcctsPayable";
            this.btnAcctsPayable.Size = new System.Drawing.Size(27, 25);
            this.btnAcctsPayable.TabIndex = 17;
            this.btnAcctsPayable.UseVisualStyleBackColor = true;
            this.btnAcctsPayable.Click += new System.EventHandler(this.btnAcctsPayable_Click);
            // 
            // btnOtherExpenseAcct
            // 
            this.btnOtherExpenseAcct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOtherExpenseAcct.Image = global::DorvaVan.UI.Properties.Resources.icon_lence;
            this.btnOtherExpenseAcct.Location = new System.Drawing.Point(372, 69);
            this.btnOtherExpenseAcct.Name = "btnOtherExpenseAcct";
            this.btnOtherExpenseAcct.Size = new System.Drawing.Size(27, 25);
            this.btnOtherExpenseAcct.TabIndex = 14;
            this.btnOtherExpenseAcct.UseVisualStyleBackColor = true;
            this.btnOtherExpenseAcct.Click += new System.EventHandler(this.btnOtherExpenseAcct_Click);
            // 
            // btnExpenseAcct
            // 
            this.btnExpenseAcct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExpenseAcct.Image = global::DorvaVan.UI.Properties.Resources.icon_lence;
            this.btnExpenseAcct.Location = new System.Drawing.Point(372, 39);
            this.btnExpenseAcct.Name = "btnExpenseAcct";
            this.btnExpenseAcct.Size = new System.Drawing.Size(27, 25);
            this.btnExpenseAcct.TabIndex = 11;
            this.btnExpenseAcct.UseVisualStyleBackColor = true;
            this.btnExpenseAcct.Click += new System.EventHandler(this.btnExpenseAcct_Click);
            // 
            // txtQbAPAcct
            // 
            this.txtQbAPAcct.Enabled = false;
            this.txtQbAPAcct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQbAPAcct.Location = new System.Drawing.Point(207, 98);
            this.txtQbAPAcct.Name = "txtQbAPAcct";
            this.txtQbAPAcct.Size = new System.Drawing.Size(159, 22);
            this.txtQbAPAcct.TabIndex = 16;
            // 
            // txtVendorGLExpAcct
            // 
            this.txtVendorGLExpAcct.Enabled = false;
            this.txtVendorGLExpAcct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendorGLExpAcct.Location = new System.Drawing.Point(207, 69);
            this.txtVendorGLExpAcct.Name = "txtVendorGLExpAcct";
            this.txtVendorGLExpAcct.Size = new System.Drawing.Size(159, 22);
            this.txtVendorGLExpAcct.TabIndex = 13;
            // 
            // txtVendorGLAcct
            // 
            this.txtVendorGLAcct.Enabled = false;
            this.txtVendorGLAcct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendorGLAcct.Location = new System.Drawing.Point(207, 39);
            this.txtVendorGLAcct.Name = "txtVendorGLAcct";
            this.txtVendorGLAcct.Size = new System.Drawing.Size(159, 22);
            this.txtVendorGLAcct.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(46, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "GL Accounts Payable";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(46, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "GL Other Exp Acct";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(46, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "GL Expense Acct";
            // 
            // rdoCreateTS
            // 
            this.rdoCreateTS.AutoSize = true;
            this.rdoCreateTS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCreateTS.Location = new System.Drawing.Point(21, 127);
            this.rdoCreateTS.Name = "rdoCreateTS";
            this.rdoCreateTS.Size = new System.Drawing.Size(125, 18);
            this.rdoCreateTS.TabIndex = 18;
            this.rdoCreateTS.TabStop = true;
            this.rdoCreateTS.Text = "Create timesheets";
            this.rdoCreateTS.UseVisualStyleBackColor = true;
            // 
            // rdoCreateBills
            // 
            this.rdoCreateBills.AutoSize = true;
            this.rdoCreateBills.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCreateBills.Location = new System.Drawing.Point(21, 20);
            this.rdoCreateBills.Name = "rdoCreateBills";
            this.rdoCreateBills.Size = new System.Drawing.Size(83, 18);
            this.rdoCreateBills.TabIndex = 8;
            this.rdoCreateBills.TabStop = true;
            this.rdoCreateBills.Text = "Create bills";
            this.rdoCreateBills.UseVisualStyleBackColor = true;
            // 
            // grpBoxNewVendor
            // 
            this.grpBoxNewVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxNewVendor.Controls.Add(this.rdoLastFirst);
            this.grpBoxNewVendor.Controls.Add(this.rdoFirstLast);
            this.grpBoxNewVendor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxNewVendor.Location = new System.Drawing.Point(418, 3);
            this.grpBoxNewVendor.Name = "grpBoxNewVendor";
            this.grpBoxNewVendor.Size = new System.Drawing.Size(459, 72);
            this.grpBoxNewVendor.TabIndex = 4;
            this.grpBoxNewVendor.TabStop = false;
            this.grpBoxNewVendor.Text = "Add New Vendors to QuickBooks";
            // 
            // rdoLastFirst
            // 
            this.rdoLastFirst.AutoSize = true;
            this.rdoLastFirst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLastFirst.Location = new System.Drawing.Point(28, 43);
            this.rdoLastFirst.Name = "rdoLastFirst";
            this.rdoLastFirst.Size = new System.Drawing.Size(135, 18);
            this.rdoLastFirst.TabIndex = 6;
            this.rdoLastFirst.TabStop = true;
            this.rdoLastFirst.Text = "LastName FirstName";
            this.rdoLastFirst.UseVisualStyleBackColor = true;
            // 
            // rdoFirstLast
            // 
            this.rdoFirstLast.AutoSize = true;
            this.rdoFirstLast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFirstLast.Location = new System.Drawing.Point(28, 18);
            this.rdoFirstLast.Name = "rdoFirstLast";
            this.rdoFirstLast.Size = new System.Drawing.Size(135, 18);
            this.rdoFirstLast.TabIndex = 5;
            this.rdoFirstLast.TabStop = true;
            this.rdoFirstLast.Text = "FirstName LastName";
            this.rdoFirstLast.UseVisualStyleBackColor = true;
            // 
            // grpBoxQBVersion
            // 
            this.grpBoxQBVersion.Controls.Add(this.rdoQBOnline);
            this.grpBoxQBVersion.Controls.Add(this.rdoQBDeskTop);
            this.grpBoxQBVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxQBVersion.Location = new System.Drawing.Point(3, 3);
            this.grpBoxQBVersion.Name = "grpBoxQBVersion";
            this.grpBoxQBVersion.Size = new System.Drawing.Size(410, 72);
            this.grpBoxQBVersion.TabIndex = 1;
            this.grpBoxQBVersion.TabStop = false;
            this.grpBoxQBVersion.Text = "QuickBooks Version";
            // 
            // rdoQBOnline
            // 
            this.rdoQBOnline.AutoSize = true;
            this.rdoQBOnline.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoQBOnline.Location = new System.Drawing.Point(21, 43);
            this.rdoQBOnline.Name = "rdoQBOnline";
            this.rdoQBOnline.Size = new System.Drawing.Size(125, 18);
            this.rdoQBOnline.TabIndex = 3;
            this.rdoQBOnline.TabStop = true;
            this.rdoQBOnline.Text = "QuickBooks Online";
            this.rdoQBOnline.UseVisualStyleBackColor = true;
            this.rdoQBOnline.CheckedChanged += new System.EventHandler(this.optQuickBooks_CheckedChanged);
            // 
            // rdoQBDeskTop
            // 
            this.rdoQBDeskTop.AutoSize = true;
            this.rdoQBDeskTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoQBDeskTop.Location = new System.Drawing.Point(21, 18);
            this.rdoQBDeskTop.Name = "rdoQBDeskTop";
            this.rdoQBDeskTop.Size = new System.Drawing.Size(136, 18);
            this.rdoQBDeskTop.TabIndex = 2;
            this.rdoQBDeskTop.TabStop = true;
            this.rdoQBDeskTop.Text = "QuickBooks Desktop";
            this.rdoQBDeskTop.UseVisualStyleBackColor = true;
            this.rdoQBDeskTop.CheckedChanged += new System.EventHandler(this.optQuickBooks_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.bttnSelectGLAccnt);
            this.groupBox8.Controls.Add(this.txtGLAccnt);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.uChkUseARaccount);
            this.groupBox8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(418, 249);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(459, 95);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Other Invoicing Options";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(26, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 14);
            this.label5.TabIndex = 15;
            // 
            // bttnSelectGLAccnt
            // 
            this.bttnSelectGLAccnt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttnSelectGLAccnt.Image = global::DorvaVan.UI.Properties.Resources.icon_lence;
            this.bttnSelectGLAccnt.Location = new System.Drawing.Point(271, 43);
            this.bttnSelectGLAccnt.Name = "bttnSelectGLAccnt";
            this.bttnSelectGLAccnt.Size = new System.Drawing.Size(27, 25);
            this.bttnSelectGLAccnt.TabIndex = 35;
            this.bttnSelectGLAccnt.UseVisualStyleBackColor = true;
            this.bttnSelectGLAccnt.Click += new System.EventHandler(this.bttnSelectGLAccnt_Click);
            // 
            // txtGLAccnt
            // 
            this.txtGLAccnt.Enabled = false;
            this.txtGLAccnt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGLAccnt.Location = new System.Drawing.Point(101, 43);
            this.txtGLAccnt.Name = "txtGLAccnt";
            this.txtGLAccnt.Size = new System.Drawing.Size(159, 22);
            this.txtGLAccnt.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(55, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = "A/R";
            // 
            // uChkUseARaccount
            // 
            this.uChkUseARaccount.AutoSize = true;
            this.uChkUseARaccount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uChkUseARaccount.Location = new System.Drawing.Point(27, 20);
            this.uChkUseARaccount.Name = "uChkUseARaccount";
            this.uChkUseARaccount.Size = new System.Drawing.Size(297, 18);
            this.uChkUseARaccount.TabIndex = 32;
            this.uChkUseARaccount.Text = "Use default A/R account  assigned by QuickBooks";
            this.uChkUseARaccount.UseVisualStyleBackColor = true;
            this.uChkUseARaccount.CheckedChanged += new System.EventHandler(this.uChkUseARaccount_CheckedChanged);
            // 
            // pnlCompanySettings
            // 
            this.pnlCompanySettings.AutoScroll = true;
            this.pnlCompanySettings.BackColor = System.Drawing.Color.White;
            this.pnlCompanySettings.Controls.Add(this.pnlContent);
            this.pnlCompanySettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlCompanySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCompanySettings.Location = new System.Drawing.Point(2, 31);
            this.pnlCompanySettings.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCompanySettings.Name = "pnlCompanySettings";
            this.pnlCompanySettings.Size = new System.Drawing.Size(898, 657);
            this.pnlCompanySettings.TabIndex = 0;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.Controls.Add(this.grpBoxQBVersion);
            this.pnlContent.Controls.Add(this.grpBoxOtherOption);
            this.pnlContent.Controls.Add(this.grpBoxNewVendor);
            this.pnlContent.Controls.Add(this.grpBoxBillableStatus);
            this.pnlContent.Controls.Add(this.ubtnClose);
            this.pnlContent.Controls.Add(this.grpBoxDescription);
            this.pnlContent.Controls.Add(this.grpBoxPayVendor);
            this.pnlContent.Controls.Add(this.grpBoxTimeSheetNote);
            this.pnlContent.Controls.Add(this.groupBox8);
            this.pnlContent.Location = new System.Drawing.Point(3, 2);
            this.pnlContent.MinimumSize = new System.Drawing.Size(0, 654);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(892, 654);
            this.pnlContent.TabIndex = 47;
            // 
            // ubtnClose
            // 
            this.ubtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnClose.FlatAppearance.BorderSize = 0;
            this.ubtnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(139)))), ((int)(((byte)(220)))));
            this.ubtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ubtnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnClose.ForeColor = System.Drawing.Color.White;
            this.ubtnClose.Location = new System.Drawing.Point(737, 615);
            this.ubtnClose.MinimumSize = new System.Drawing.Size(75, 30);
            this.ubtnClose.Name = "ubtnClose";
            this.ubtnClose.Size = new System.Drawing.Size(140, 30);
            this.ubtnClose.TabIndex = 46;
            this.ubtnClose.Text = "Close";
            this.ubtnClose.UseVisualStyleBackColor = false;
            this.ubtnClose.Click += new System.EventHandler(this.ubtnClose_Click);
            // 
            // windowControl1
            // 
            this.windowControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Location = new System.Drawing.Point(2, 2);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(898, 29);
            this.windowControl1.TabIndex = 35;
            // 
            // CompanySettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.ClientSize = new System.Drawing.Size(902, 690);
            this.Controls.Add(this.pnlCompanySettings);
            this.Controls.Add(this.windowControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(864, 690);
            this.Name = "CompanySettings";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "CompanySettings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompanySettings_FormClosing);
            this.Load += new System.EventHandler(this.CompanySettings_Load);
            this.grpBoxDescription.ResumeLayout(false);
            this.grpBoxDescription.PerformLayout();
            this.grpBoxOtherOption.ResumeLayout(false);
            this.grpBoxOtherOption.PerformLayout();
            this.grpBoxBillableStatus.ResumeLayout(false);
            this.grpBoxBillableStatus.PerformLayout();
            this.grpBoxTimeSheetNote.ResumeLayout(false);
            this.grpBoxTimeSheetNote.PerformLayout();
            this.grpBoxPayVendor.ResumeLayout(false);
            this.grpBoxPayVendor.PerformLayout();
            this.grpBoxNewVendor.ResumeLayout(false);
            this.grpBoxNewVendor.PerformLayout();
            this.grpBoxQBVersion.ResumeLayout(false);
            this.grpBoxQBVersion.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.pnlCompanySettings.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxQBVersion;
        private System.Windows.Forms.RadioButton rdoQBDeskTop;
        private System.Windows.Forms.RadioButton rdoQBOnline;
        private System.Windows.Forms.GroupBox grpBoxNewVendor;
        private System.Windows.Forms.RadioButton rdoLastFirst;
        private System.Windows.Forms.RadioButton rdoFirstLast;
        private System.Windows.Forms.GroupBox grpBoxPayVendor;
        private System.Windows.Forms.RadioButton rdoCreateTS;
        private System.Windows.Forms.RadioButton rdoCreateBills;
        private System.Windows.Forms.GroupBox grpBoxTimeSheetNote;
        private System.Windows.Forms.RadioButton rdoCaregiverShift;
        private System.Windows.Forms.RadioButton rdoLeaveBlank;
        private System.Windows.Forms.RadioButton rdoNotesToQB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAcctsPayable;
        private System.Windows.Forms.Button btnOtherExpenseAcct;
        private System.Windows.Forms.Button btnExpenseAcct;
        private System.Windows.Forms.GroupBox grpBoxBillableStatus;
        private System.Windows.Forms.RadioButton rdoNotBillable;
        private System.Windows.Forms.RadioButton rdoBillable;
        private System.Windows.Forms.GroupBox grpBoxOtherOption;
        private System.Windows.Forms.GroupBox grpBoxDescription;
        private System.Windows.Forms.RadioButton rdoLineItem9;
        private System.Windows.Forms.RadioButton rdoLineItem8;
        private System.Windows.Forms.RadioButton rdoLineItem7;
        private System.Windows.Forms.RadioButton rdoLineItem6;
        private System.Windows.Forms.RadioButton rdoLineItem5;
        private System.Windows.Forms.RadioButton rdoLineItem4;
        private System.Windows.Forms.RadioButton rdoLineItem3;
        private System.Windows.Forms.RadioButton rdoLineItem2;
        private System.Windows.Forms.RadioButton rdoLineItem1;
        private System.Windows.Forms.CheckBox uchkQBLog;
        private System.Windows.Forms.CheckBox uchkqbFlatratehide;
        private System.Windows.Forms.TextBox TaxCanada;
        private System.Windows.Forms.Label lblQBCanadaTax;
        public System.Windows.Forms.TextBox txtQbAPAcct;
        public System.Windows.Forms.TextBox txtVendorGLExpAcct;
        public System.Windows.Forms.TextBox txtVendorGLAcct;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button bttnSelectGLAccnt;
        public System.Windows.Forms.TextBox txtGLAccnt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox uChkUseARaccount;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnClose;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
        private System.Windows.Forms.Panel pnlCompanySettings;
        private System.Windows.Forms.Panel pnlContent;
    }
}
