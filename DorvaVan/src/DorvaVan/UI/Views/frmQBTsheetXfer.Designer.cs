namespace DorvaVan.UI.Views
{
    partial class frmQBTsheetXfer
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ugpxLB = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugTimesheets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.uchSelectAll = new System.Windows.Forms.CheckBox();
            this.ugEmployees = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpCaregiverType = new System.Windows.Forms.GroupBox();
            this.rdoEmployee = new System.Windows.Forms.RadioButton();
            this.rdoVendors = new System.Windows.Forms.RadioButton();
            this.ugrpbxchkoptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.uchkRecdTimesheets = new System.Windows.Forms.CheckBox();
            this.uchkUnpaidTS = new System.Windows.Forms.CheckBox();
            this.uchkIndividualTimesheets = new System.Windows.Forms.CheckBox();
            this.uchkAuditing = new System.Windows.Forms.CheckBox();
            this.ulblClass = new Infragistics.Win.Misc.UltraLabel();
            this.ucboClassTracking = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblClassFilter = new Infragistics.Win.Misc.UltraLabel();
            this.ucboClassFilter = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDueDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTransfer = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.ugpxLB.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpCaregiverType.SuspendLayout();
            this.ugrpbxchkoptions.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Location = new System.Drawing.Point(2, 2);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(996, 29);
            this.windowControl1.TabIndex = 0;
            this.windowControl1.Load += new System.EventHandler(this.windowControl1_Load);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tableLayoutPanel5);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(996, 627);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.Controls.Add(this.ugpxLB, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 150);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(996, 427);
            this.tableLayoutPanel5.TabIndex = 1;
            this.tableLayoutPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel5_Paint);
            // 
            // ugpxLB
            // 
            this.ugpxLB.Controls.Add(this.ugTimesheets);
            this.ugpxLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugpxLB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugpxLB.Name = "ugpxLB";
            this.ugpxLB.TabIndex = 0;
            this.ugpxLB.Text = "Pay Periods";
            this.ugpxLB.Click += new System.EventHandler(this.ugpxLB_Click);
            // 
            // ugTimesheets
            // 
            this.ugTimesheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTimesheets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTimesheets.Name = "ugTimesheets";
            this.ugTimesheets.TabIndex = 0;
            this.toolTip.SetToolTip(this.ugTimesheets, "Pick the pay periods to transfer");
            this.ugTimesheets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugTimesheets_InitializeLayout);
            this.ugTimesheets.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugTimesheets_InitializeRow);
            this.ugTimesheets.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugTimesheets_AfterSelectChange);
            this.ugTimesheets.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugTimesheets_BeforeSortChange);
            this.ugTimesheets.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugTimesheets_AfterSortChange);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.uchSelectAll);
            this.panel3.Controls.Add(this.ugEmployees);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 1;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Text = "Caregivers";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // uchSelectAll
            // 
            this.uchSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uchSelectAll.Location = new System.Drawing.Point(470, 4);
            this.uchSelectAll.Name = "uchSelectAll";
            this.uchSelectAll.Size = new System.Drawing.Size(110, 24);
            this.uchSelectAll.TabIndex = 0;
            this.uchSelectAll.Text = "Select All";
            this.uchSelectAll.CheckedChanged += new System.EventHandler(this.uchSelectAll_CheckedChanged);
            // 
            // ugEmployees
            // 
            this.ugEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugEmployees.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugEmployees.Location = new System.Drawing.Point(3, 32);
            this.ugEmployees.Name = "ugEmployees";
            this.ugEmployees.Size = new System.Drawing.Size(582, 386);
            this.ugEmployees.TabIndex = 1;
            this.toolTip.SetToolTip(this.ugEmployees, "With 'Selected caregivers only', pick the caregivers to transfer");
            this.ugEmployees.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugEmployees_InitializeLayout);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grpCaregiverType);
            this.panel2.Controls.Add(this.ugrpbxchkoptions);
            this.panel2.Controls.Add(this.ulblClass);
            this.panel2.Controls.Add(this.ucboClassTracking);
            this.panel2.Controls.Add(this.ulblClassFilter);
            this.panel2.Controls.Add(this.ucboClassFilter);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.udtDueDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(996, 150);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // grpCaregiverType
            // 
            this.grpCaregiverType.Controls.Add(this.rdoEmployee);
            this.grpCaregiverType.Controls.Add(this.rdoVendors);
            this.grpCaregiverType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCaregiverType.Location = new System.Drawing.Point(10, 6);
            this.grpCaregiverType.Name = "grpCaregiverType";
            this.grpCaregiverType.Size = new System.Drawing.Size(230, 84);
            this.grpCaregiverType.TabIndex = 0;
            this.grpCaregiverType.TabStop = false;
            this.grpCaregiverType.Text = "Pay Caregivers As";
            this.grpCaregiverType.Enter += new System.EventHandler(this.grpCaregiverType_Enter);
            // 
            // rdoEmployee
            // 
            this.rdoEmployee.Checked = true;
            this.rdoEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEmployee.Location = new System.Drawing.Point(15, 22);
            this.rdoEmployee.Name = "rdoEmployee";
            this.rdoEmployee.Size = new System.Drawing.Size(200, 24);
            this.rdoEmployee.TabIndex = 0;
            this.rdoEmployee.TabStop = true;
            this.rdoEmployee.Text = "Employees (time tracking)";
            // 
            // rdoVendors
            // 
            this.rdoVendors.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoVendors.Location = new System.Drawing.Point(15, 50);
            this.rdoVendors.Name = "rdoVendors";
            this.rdoVendors.Size = new System.Drawing.Size(200, 24);
            this.rdoVendors.TabIndex = 1;
            this.rdoVendors.Text = "Vendors";
            this.rdoVendors.CheckedChanged += new System.EventHandler(this.uchkRecdTimeshhets_CheckedChanged);
            // 
            // ugrpbxchkoptions
            // 
            this.ugrpbxchkoptions.Controls.Add(this.uchkRecdTimesheets);
            this.ugrpbxchkoptions.Controls.Add(this.uchkUnpaidTS);
            this.ugrpbxchkoptions.Controls.Add(this.uchkIndividualTimesheets);
            this.ugrpbxchkoptions.Controls.Add(this.uchkAuditing);
            this.ugrpbxchkoptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugrpbxchkoptions.Location = new System.Drawing.Point(255, 6);
            this.ugrpbxchkoptions.Name = "ugrpbxchkoptions";
            this.ugrpbxchkoptions.Size = new System.Drawing.Size(290, 136);
            this.ugrpbxchkoptions.TabIndex = 1;
            this.ugrpbxchkoptions.Text = "Options";
            this.ugrpbxchkoptions.Click += new System.EventHandler(this.ugrpbxchkoptions_Click);
            // 
            // uchkRecdTimesheets
            // 
            this.uchkRecdTimesheets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uchkRecdTimesheets.Location = new System.Drawing.Point(15, 22);
            this.uchkRecdTimesheets.Name = "uchkRecdTimesheets";
            this.uchkRecdTimesheets.Size = new System.Drawing.Size(260, 24);
            this.uchkRecdTimesheets.TabIndex = 0;
            this.uchkRecdTimesheets.Text = "Received timesheets only";
            this.uchkRecdTimesheets.CheckedChanged += new System.EventHandler(this.uchkRecdTimeshhets_CheckedChanged);
            // 
            // uchkUnpaidTS
            // 
            this.uchkUnpaidTS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uchkUnpaidTS.Location = new System.Drawing.Point(15, 49);
            this.uchkUnpaidTS.Name = "uchkUnpaidTS";
            this.uchkUnpaidTS.Size = new System.Drawing.Size(260, 24);
            this.uchkUnpaidTS.TabIndex = 1;
            this.uchkUnpaidTS.Text = "Unpaid timesheets only";
            this.uchkUnpaidTS.CheckedChanged += new System.EventHandler(this.uchkRecdTimeshhets_CheckedChanged);
            // 
            // uchkIndividualTimesheets
            // 
            this.uchkIndividualTimesheets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uchkIndividualTimesheets.Location = new System.Drawing.Point(15, 76);
            this.uchkIndividualTimesheets.Name = "uchkIndividualTimesheets";
            this.uchkIndividualTimesheets.Size = new System.Drawing.Size(260, 24);
            this.uchkIndividualTimesheets.TabIndex = 2;
            this.uchkIndividualTimesheets.Text = "Selected caregivers only";
            // 
            // uchkAuditing
            // 
            this.uchkAuditing.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uchkAuditing.Location = new System.Drawing.Point(15, 103);
            this.uchkAuditing.Name = "uchkAuditing";
            this.uchkAuditing.Size = new System.Drawing.Size(260, 24);
            this.uchkAuditing.TabIndex = 3;
            this.uchkAuditing.Text = "Skip auditing";
            this.toolTip.SetToolTip(this.uchkAuditing, "Transfer without checking the records against QuickBooks first");
            this.uchkAuditing.CheckedChanged += new System.EventHandler(this.uchkAuditing_CheckedChanged);
            // 
            // ulblClass
            // 
            this.ulblClass.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblClass.Location = new System.Drawing.Point(565, 14);
            this.ulblClass.Name = "ulblClass";
            this.ulblClass.Size = new System.Drawing.Size(130, 20);
            this.ulblClass.Text = "QuickBooks Class";
            this.ulblClass.Click += new System.EventHandler(this.ulblClass_Click);
            // 
            // ucboClassTracking
            // 
            this.ucboClassTracking.Location = new System.Drawing.Point(700, 10);
            this.ucboClassTracking.Name = "ucboClassTracking";
            this.ucboClassTracking.Size = new System.Drawing.Size(280, 24);
            this.ucboClassTracking.TabIndex = 2;
            this.ucboClassTracking.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucboClassTracking_InitializeLayout);
            // 
            // ulblClassFilter
            // 
            this.ulblClassFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblClassFilter.Location = new System.Drawing.Point(565, 50);
            this.ulblClassFilter.Name = "ulblClassFilter";
            this.ulblClassFilter.Size = new System.Drawing.Size(130, 20);
            this.ulblClassFilter.Text = "Caregiver Class";
            this.ulblClassFilter.Click += new System.EventHandler(this.ulblClassFilter_Click);
            // 
            // ucboClassFilter
            // 
            this.ucboClassFilter.Location = new System.Drawing.Point(700, 46);
            this.ucboClassFilter.Name = "ucboClassFilter";
            this.ucboClassFilter.Size = new System.Drawing.Size(280, 24);
            this.ucboClassFilter.TabIndex = 3;
            this.ucboClassFilter.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucboClassFilter_InitializeLayout);
            this.ucboClassFilter.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucboClassFilter_RowSelected);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(565, 86);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel1.Text = "Bill Due Date";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // udtDueDate
            // 
            this.udtDueDate.Location = new System.Drawing.Point(700, 82);
            this.udtDueDate.Name = "udtDueDate";
            this.udtDueDate.Size = new System.Drawing.Size(150, 24);
            this.udtDueDate.TabIndex = 4;
            this.udtDueDate.ValueChanged += new System.EventHandler(this.udtDueDate_ValueChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnTransfer);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 577);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(996, 50);
            this.panel4.TabIndex = 2;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransfer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btnTransfer.FlatAppearance.BorderSize = 0;
            this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransfer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.ForeColor = System.Drawing.Color.White;
            this.btnTransfer.Location = new System.Drawing.Point(846, 10);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(140, 30);
            this.btnTransfer.TabIndex = 0;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // toolTip
            // 
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_Popup);
            // 
            // frmQBTsheetXfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.windowControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(1000, 660);
            this.Name = "frmQBTsheetXfer";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Transfer Timesheets To QuickBooks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQBTsheetXfer_FormClosing);
            this.Load += new System.EventHandler(this.frmQBTsheetXfer_Load);
            this.Click += new System.EventHandler(this.frmQBTsheetXfer_Click);
            this.Resize += new System.EventHandler(this.frmQBTsheetXfer_Resize);
            this.SizeChanged += new System.EventHandler(this.FormSizeChanged);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ugpxLB.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpCaregiverType.ResumeLayout(false);
            this.ugrpbxchkoptions.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DorvaVan.WindowsControls.WindowControl windowControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox ugpxLB;
        private Infragistics.Win.Misc.UltraGroupBox ugrpbxchkoptions;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTimesheets;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugEmployees;
        private System.Windows.Forms.CheckBox uchSelectAll;
        private System.Windows.Forms.GroupBox grpCaregiverType;
        private System.Windows.Forms.RadioButton rdoEmployee;
        private System.Windows.Forms.RadioButton rdoVendors;
        private System.Windows.Forms.CheckBox uchkRecdTimesheets;
        private System.Windows.Forms.CheckBox uchkUnpaidTS;
        private System.Windows.Forms.CheckBox uchkIndividualTimesheets;
        private System.Windows.Forms.CheckBox uchkAuditing;
        private Infragistics.Win.Misc.UltraLabel ulblClass;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboClassTracking;
        private Infragistics.Win.Misc.UltraLabel ulblClassFilter;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboClassFilter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDueDate;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnTransfer;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
