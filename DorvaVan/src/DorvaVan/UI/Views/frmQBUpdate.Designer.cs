namespace DorvaVan.UI.Views
{
    partial class frmQBUpdate
    {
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
            this.components = new System.ComponentModel.Container();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.pnlExportForm = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.grpDataElement = new System.Windows.Forms.GroupBox();
            this.rdoClients = new System.Windows.Forms.RadioButton();
            this.rdoEmployee = new System.Windows.Forms.RadioButton();
            this.rdoVendors = new System.Windows.Forms.RadioButton();
            this.rdoService = new System.Windows.Forms.RadioButton();
            this.rdoPayroll = new System.Windows.Forms.RadioButton();
            this.rdoOtherExpense = new System.Windows.Forms.RadioButton();
            this.rdoClientType = new System.Windows.Forms.RadioButton();
            this.rdoClass = new System.Windows.Forms.RadioButton();
            this.rdoClientPayor = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ucboNameFilter = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblLocationClass = new System.Windows.Forms.Label();
            this.ucboLocationClass = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uChkShowInactive = new System.Windows.Forms.CheckBox();
            this.grpSortOption = new System.Windows.Forms.GroupBox();
            this.rdoClientPayors = new System.Windows.Forms.RadioButton();
            this.rdoPayorClient = new System.Windows.Forms.RadioButton();
            this.btnList = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.uQBList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExport = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.uBtnRemoveLink = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.roundedButton3 = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.pnlExportForm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDataElement.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpSortOption.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(896, 29);
            this.windowControl1.TabIndex = 0;
            // 
            // pnlExportForm
            // 
            this.pnlExportForm.BackColor = System.Drawing.Color.White;
            this.pnlExportForm.Controls.Add(this.uQBList);
            this.pnlExportForm.Controls.Add(this.panel3);
            this.pnlExportForm.Controls.Add(this.panel2);
            this.pnlExportForm.Controls.Add(this.panel1);
            this.pnlExportForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExportForm.Name = "pnlExportForm";
            this.pnlExportForm.Padding = new System.Windows.Forms.Padding(8);
            this.pnlExportForm.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpDataElement);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 100);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(880, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose the records to link, create or update in QuickBooks:";
            // 
            // grpDataElement
            // 
            this.grpDataElement.Controls.Add(this.rdoClients);
            this.grpDataElement.Controls.Add(this.rdoEmployee);
            this.grpDataElement.Controls.Add(this.rdoVendors);
            this.grpDataElement.Controls.Add(this.rdoService);
            this.grpDataElement.Controls.Add(this.rdoPayroll);
            this.grpDataElement.Controls.Add(this.rdoOtherExpense);
            this.grpDataElement.Controls.Add(this.rdoClientType);
            this.grpDataElement.Controls.Add(this.rdoClass);
            this.grpDataElement.Controls.Add(this.rdoClientPayor);
            this.grpDataElement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grpDataElement.Location = new System.Drawing.Point(0, 22);
            this.grpDataElement.Name = "grpDataElement";
            this.grpDataElement.Size = new System.Drawing.Size(760, 74);
            this.grpDataElement.TabIndex = 1;
            this.grpDataElement.TabStop = false;
            this.grpDataElement.Text = "Data Element";
            // 
            // rdoClients
            // 
            this.rdoClients.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoClients.Location = new System.Drawing.Point(12, 20);
            this.rdoClients.Name = "rdoClients";
            this.rdoClients.Size = new System.Drawing.Size(140, 22);
            this.rdoClients.TabIndex = 0;
            this.rdoClients.Text = "Clients";
            this.rdoClients.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoEmployee
            // 
            this.rdoEmployee.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoEmployee.Location = new System.Drawing.Point(160, 20);
            this.rdoEmployee.Name = "rdoEmployee";
            this.rdoEmployee.Size = new System.Drawing.Size(140, 22);
            this.rdoEmployee.TabIndex = 1;
            this.rdoEmployee.Text = "Employees";
            this.rdoEmployee.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoVendors
            // 
            this.rdoVendors.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoVendors.Location = new System.Drawing.Point(308, 20);
            this.rdoVendors.Name = "rdoVendors";
            this.rdoVendors.Size = new System.Drawing.Size(140, 22);
            this.rdoVendors.TabIndex = 2;
            this.rdoVendors.Text = "Vendors";
            this.rdoVendors.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoService
            // 
            this.rdoService.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoService.Location = new System.Drawing.Point(456, 20);
            this.rdoService.Name = "rdoService";
            this.rdoService.Size = new System.Drawing.Size(140, 22);
            this.rdoService.TabIndex = 3;
            this.rdoService.Text = "Services";
            this.rdoService.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoPayroll
            // 
            this.rdoPayroll.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoPayroll.Location = new System.Drawing.Point(604, 20);
            this.rdoPayroll.Name = "rdoPayroll";
            this.rdoPayroll.Size = new System.Drawing.Size(140, 22);
            this.rdoPayroll.TabIndex = 4;
            this.rdoPayroll.Text = "Payroll  Items";
            this.rdoPayroll.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoOtherExpense
            // 
            this.rdoOtherExpense.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoOtherExpense.Location = new System.Drawing.Point(12, 46);
            this.rdoOtherExpense.Name = "rdoOtherExpense";
            this.rdoOtherExpense.Size = new System.Drawing.Size(140, 22);
            this.rdoOtherExpense.TabIndex = 5;
            this.rdoOtherExpense.Text = "Other Expenses";
            this.rdoOtherExpense.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoClientType
            // 
            this.rdoClientType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoClientType.Location = new System.Drawing.Point(160, 46);
            this.rdoClientType.Name = "rdoClientType";
            this.rdoClientType.Size = new System.Drawing.Size(140, 22);
            this.rdoClientType.TabIndex = 6;
            this.rdoClientType.Text = "Client Type";
            this.rdoClientType.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoClass
            // 
            this.rdoClass.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoClass.Location = new System.Drawing.Point(308, 46);
            this.rdoClass.Name = "rdoClass";
            this.rdoClass.Size = new System.Drawing.Size(140, 22);
            this.rdoClass.TabIndex = 7;
            this.rdoClass.Text = "Class";
            this.rdoClass.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // rdoClientPayor
            // 
            this.rdoClientPayor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoClientPayor.Location = new System.Drawing.Point(456, 46);
            this.rdoClientPayor.Name = "rdoClientPayor";
            this.rdoClientPayor.Size = new System.Drawing.Size(140, 22);
            this.rdoClientPayor.TabIndex = 8;
            this.rdoClientPayor.Text = "Client Payors";
            this.rdoClientPayor.CheckedChanged += new System.EventHandler(this.rdoDataElement_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.ucboNameFilter);
            this.panel2.Controls.Add(this.lblLocationClass);
            this.panel2.Controls.Add(this.ucboLocationClass);
            this.panel2.Controls.Add(this.uChkShowInactive);
            this.panel2.Controls.Add(this.grpSortOption);
            this.panel2.Controls.Add(this.btnList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(880, 60);
            this.panel2.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(85, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Name Filter :";
            // 
            // ucboNameFilter
            // 
            this.ucboNameFilter.Location = new System.Drawing.Point(88, 17);
            this.ucboNameFilter.Name = "ucboNameFilter";
            this.ucboNameFilter.Size = new System.Drawing.Size(120, 24);
            this.ucboNameFilter.TabIndex = 1;
            // 
            // lblLocationClass
            // 
            this.lblLocationClass.Location = new System.Drawing.Point(218, 20);
            this.lblLocationClass.Name = "lblLocationClass";
            this.lblLocationClass.Size = new System.Drawing.Size(105, 20);
            this.lblLocationClass.TabIndex = 2;
            this.lblLocationClass.Text = "Location Filter :";
            // 
            // ucboLocationClass
            // 
            this.ucboLocationClass.Location = new System.Drawing.Point(326, 17);
            this.ucboLocationClass.Name = "ucboLocationClass";
            this.ucboLocationClass.Size = new System.Drawing.Size(140, 24);
            this.ucboLocationClass.TabIndex = 3;
            // 
            // uChkShowInactive
            // 
            this.uChkShowInactive.Location = new System.Drawing.Point(478, 18);
            this.uChkShowInactive.Name = "uChkShowInactive";
            this.uChkShowInactive.Size = new System.Drawing.Size(110, 22);
            this.uChkShowInactive.TabIndex = 4;
            this.uChkShowInactive.Text = "Show Inactive";
            this.uChkShowInactive.CheckedChanged += new System.EventHandler(this.uChkShowInactive_CheckedChanged);
            // 
            // grpSortOption
            // 
            this.grpSortOption.Controls.Add(this.rdoClientPayors);
            this.grpSortOption.Controls.Add(this.rdoPayorClient);
            this.grpSortOption.Location = new System.Drawing.Point(592, 4);
            this.grpSortOption.Name = "grpSortOption";
            this.grpSortOption.Size = new System.Drawing.Size(220, 48);
            this.grpSortOption.TabIndex = 5;
            this.grpSortOption.TabStop = false;
            this.grpSortOption.Text = "Sort By";
            this.grpSortOption.Visible = false;
            // 
            // rdoClientPayors
            // 
            this.rdoClientPayors.Location = new System.Drawing.Point(10, 18);
            this.rdoClientPayors.Name = "rdoClientPayors";
            this.rdoClientPayors.Size = new System.Drawing.Size(100, 22);
            this.rdoClientPayors.TabIndex = 0;
            this.rdoClientPayors.Text = "Client:Payor";
            // 
            // rdoPayorClient
            // 
            this.rdoPayorClient.Checked = true;
            this.rdoPayorClient.Location = new System.Drawing.Point(112, 18);
            this.rdoPayorClient.Name = "rdoPayorClient";
            this.rdoPayorClient.Size = new System.Drawing.Size(100, 22);
            this.rdoPayorClient.TabIndex = 1;
            this.rdoPayorClient.TabStop = true;
            this.rdoPayorClient.Text = "Payor:Client";
            // 
            // btnList
            // 
            this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btnList.ForeColor = System.Drawing.Color.White;
            this.btnList.Location = new System.Drawing.Point(820, 14);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(60, 30);
            this.btnList.TabIndex = 6;
            this.btnList.Text = "List";
            this.btnList.UseVisualStyleBackColor = false;
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // uQBList
            // 
            this.uQBList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uQBList.Name = "uQBList";
            this.uQBList.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExport);
            this.panel3.Controls.Add(this.uBtnRemoveLink);
            this.panel3.Controls.Add(this.roundedButton3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(880, 46);
            this.panel3.TabIndex = 3;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(470, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(140, 30);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Link / Update";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // uBtnRemoveLink
            // 
            this.uBtnRemoveLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uBtnRemoveLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.uBtnRemoveLink.ForeColor = System.Drawing.Color.White;
            this.uBtnRemoveLink.Location = new System.Drawing.Point(620, 10);
            this.uBtnRemoveLink.Name = "uBtnRemoveLink";
            this.uBtnRemoveLink.Size = new System.Drawing.Size(140, 30);
            this.uBtnRemoveLink.TabIndex = 1;
            this.uBtnRemoveLink.Text = "Remove Link";
            this.uBtnRemoveLink.UseVisualStyleBackColor = false;
            this.uBtnRemoveLink.Click += new System.EventHandler(this.uBtnRemoveLink_Click);
            // 
            // roundedButton3
            // 
            this.roundedButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.roundedButton3.ForeColor = System.Drawing.Color.White;
            this.roundedButton3.Location = new System.Drawing.Point(770, 10);
            this.roundedButton3.Name = "roundedButton3";
            this.roundedButton3.Size = new System.Drawing.Size(110, 30);
            this.roundedButton3.TabIndex = 2;
            this.roundedButton3.Text = "Close";
            this.roundedButton3.UseVisualStyleBackColor = false;
            this.roundedButton3.Click += new System.EventHandler(this.roundedButton3_Click);
            // 
            // frmQBUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.pnlExportForm);
            this.Controls.Add(this.windowControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = "frmQBUpdate";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Export Data To QuickBooks";
            this.Load += new System.EventHandler(this.frmQBUpdate_Load);
            this.pnlExportForm.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpDataElement.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpSortOption.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
