namespace DorvaVan.UI.Views
{
    partial class frmQBooksImport
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.windowControlNew = new DorvaVan.WindowsControls.WindowControl();
            this.pnlImportForm = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.grpDataElement = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ucboNameFilter = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ubtnQueryQB = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblQB = new Infragistics.Win.Misc.UltraLabel();
            this.uGridQB = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ubtnRefresh = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ubtnImportUpdate = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ubtnClose = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.pnlImportForm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDataElement.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowControlNew
            // 
            this.windowControlNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.windowControlNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControlNew.Name = "windowControlNew";
            this.windowControlNew.Size = new System.Drawing.Size(896, 29);
            this.windowControlNew.TabIndex = 0;
            // 
            // pnlImportForm
            // 
            this.pnlImportForm.BackColor = System.Drawing.Color.White;
            this.pnlImportForm.Controls.Add(this.uGridQB);
            this.pnlImportForm.Controls.Add(this.panel3);
            this.pnlImportForm.Controls.Add(this.ulblQB);
            this.pnlImportForm.Controls.Add(this.panel2);
            this.pnlImportForm.Controls.Add(this.panel1);
            this.pnlImportForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImportForm.Name = "pnlImportForm";
            this.pnlImportForm.Padding = new System.Windows.Forms.Padding(8);
            this.pnlImportForm.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpDataElement);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 100);
            this.panel1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(880, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Choose the QuickBooks records to bring into Generations:";
            // 
            // grpDataElement
            // 
            this.grpDataElement.Controls.Add(this.radioButton1);
            this.grpDataElement.Controls.Add(this.radioButton2);
            this.grpDataElement.Controls.Add(this.radioButton3);
            this.grpDataElement.Controls.Add(this.radioButton4);
            this.grpDataElement.Controls.Add(this.radioButton5);
            this.grpDataElement.Controls.Add(this.radioButton6);
            this.grpDataElement.Controls.Add(this.radioButton7);
            this.grpDataElement.Controls.Add(this.radioButton8);
            this.grpDataElement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grpDataElement.Location = new System.Drawing.Point(0, 22);
            this.grpDataElement.Name = "grpDataElement";
            this.grpDataElement.Size = new System.Drawing.Size(760, 74);
            this.grpDataElement.TabIndex = 1;
            this.grpDataElement.TabStop = false;
            this.grpDataElement.Text = "Data Element";
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton1.Location = new System.Drawing.Point(12, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(140, 22);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "Clients";
            this.radioButton1.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton2.Location = new System.Drawing.Point(160, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(140, 22);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Employees";
            this.radioButton2.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton3.Location = new System.Drawing.Point(308, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(140, 22);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Vendors";
            this.radioButton3.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton4.Location = new System.Drawing.Point(456, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(140, 22);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "Services";
            this.radioButton4.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton5.Location = new System.Drawing.Point(604, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(140, 22);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Text = "Payroll  Items";
            this.radioButton5.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton6.Location = new System.Drawing.Point(12, 46);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(140, 22);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.Text = "Other Expenses";
            this.radioButton6.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton7.Location = new System.Drawing.Point(160, 46);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(140, 22);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.Text = "Client Type";
            this.radioButton7.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radioButton8.Location = new System.Drawing.Point(308, 46);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(140, 22);
            this.radioButton8.TabIndex = 7;
            this.radioButton8.Text = "Class";
            this.radioButton8.Click += new System.EventHandler(this.DataElements_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.ucboNameFilter);
            this.panel2.Controls.Add(this.ubtnQueryQB);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(880, 50);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name Filter :";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // ucboNameFilter
            // 
            this.ucboNameFilter.Location = new System.Drawing.Point(88, 13);
            this.ucboNameFilter.Name = "ucboNameFilter";
            this.ucboNameFilter.Size = new System.Drawing.Size(140, 24);
            this.ucboNameFilter.TabIndex = 1;
            // 
            // ubtnQueryQB
            // 
            this.ubtnQueryQB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnQueryQB.ForeColor = System.Drawing.Color.White;
            this.ubtnQueryQB.Location = new System.Drawing.Point(240, 10);
            this.ubtnQueryQB.Name = "ubtnQueryQB";
            this.ubtnQueryQB.Size = new System.Drawing.Size(140, 30);
            this.ubtnQueryQB.TabIndex = 2;
            this.ubtnQueryQB.Text = "Query QuickBooks";
            this.ubtnQueryQB.UseVisualStyleBackColor = false;
            this.ubtnQueryQB.Click += new System.EventHandler(this.ubtnQueryQB_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(392, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(488, 20);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Select one or more records, then click Import/Update.";
            // 
            // ulblQB
            // 
            this.ulblQB.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblQB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ulblQB.Name = "ulblQB";
            this.ulblQB.Size = new System.Drawing.Size(880, 22);
            this.ulblQB.TabIndex = 2;
            this.ulblQB.Text = "QuickBooks";
            this.ulblQB.Click += new System.EventHandler(this.ulblQB_Click);
            // 
            // uGridQB
            // 
            this.uGridQB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGridQB.Name = "uGridQB";
            this.uGridQB.TabIndex = 3;
            this.uGridQB.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uGridQB_InitializeLayout);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ubtnRefresh);
            this.panel3.Controls.Add(this.ubtnImportUpdate);
            this.panel3.Controls.Add(this.ubtnClose);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(880, 46);
            this.panel3.TabIndex = 4;
            // 
            // ubtnRefresh
            // 
            this.ubtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnRefresh.ForeColor = System.Drawing.Color.White;
            this.ubtnRefresh.Location = new System.Drawing.Point(470, 10);
            this.ubtnRefresh.Name = "ubtnRefresh";
            this.ubtnRefresh.Size = new System.Drawing.Size(140, 30);
            this.ubtnRefresh.TabIndex = 0;
            this.ubtnRefresh.Text = "Refresh";
            this.ubtnRefresh.UseVisualStyleBackColor = false;
            this.ubtnRefresh.Click += new System.EventHandler(this.ubtnRefresh_Click);
            // 
            // ubtnImportUpdate
            // 
            this.ubtnImportUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnImportUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnImportUpdate.ForeColor = System.Drawing.Color.White;
            this.ubtnImportUpdate.Location = new System.Drawing.Point(620, 10);
            this.ubtnImportUpdate.Name = "ubtnImportUpdate";
            this.ubtnImportUpdate.Size = new System.Drawing.Size(140, 30);
            this.ubtnImportUpdate.TabIndex = 1;
            this.ubtnImportUpdate.Text = "Import/Update";
            this.ubtnImportUpdate.UseVisualStyleBackColor = false;
            this.ubtnImportUpdate.Click += new System.EventHandler(this.ubtnImportUpdate_Click);
            // 
            // ubtnClose
            // 
            this.ubtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.ubtnClose.ForeColor = System.Drawing.Color.White;
            this.ubtnClose.Location = new System.Drawing.Point(770, 10);
            this.ubtnClose.Name = "ubtnClose";
            this.ubtnClose.Size = new System.Drawing.Size(110, 30);
            this.ubtnClose.TabIndex = 2;
            this.ubtnClose.Text = "Close";
            this.ubtnClose.UseVisualStyleBackColor = false;
            this.ubtnClose.Click += new System.EventHandler(this.ubtnClose_Click);
            // 
            // frmQBooksImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.pnlImportForm);
            this.Controls.Add(this.windowControlNew);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = "frmQBooksImport";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Import Data From QuickBooks";
            this.Activated += new System.EventHandler(this.frmQBooksImport_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQBooksImport_FormClosing);
            this.Load += new System.EventHandler(this.frmQBooksImport_Load);
            this.Resize += new System.EventHandler(this.frmQBooksImport_Resize);
            this.SizeChanged += new System.EventHandler(this.FormSizeChanged);
            this.pnlImportForm.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpDataElement.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
