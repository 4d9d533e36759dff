namespace WelsaRoLib
{
    partial class frmQBSelectItem
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.ulblTile = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uGQBList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnQueryAll = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.btnNewItem = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.uBtnNewJob = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.btnOk = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.btncancel = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.pnlContent.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(644, 29);
            this.windowControl1.TabIndex = 0;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.uGQBList);
            this.pnlContent.Controls.Add(this.label2);
            this.pnlContent.Controls.Add(this.ulblTile);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Padding = new System.Windows.Forms.Padding(10);
            this.pnlContent.TabIndex = 1;
            // 
            // ulblTile
            // 
            this.ulblTile.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTile.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ulblTile.Name = "ulblTile";
            this.ulblTile.Size = new System.Drawing.Size(624, 40);
            this.ulblTile.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(624, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Select the QuickBooks record to link to, then click OK, or click New Item to add it to QuickBooks.";
            // 
            // uGQBList
            // 
            this.uGQBList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGQBList.Name = "uGQBList";
            this.uGQBList.TabIndex = 2;
            this.uGQBList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uGQBList_InitializeLayout);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.White;
            this.pnlButtons.Controls.Add(this.btnQueryAll);
            this.pnlButtons.Controls.Add(this.btnNewItem);
            this.pnlButtons.Controls.Add(this.uBtnNewJob);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btncancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(644, 50);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnQueryAll
            // 
            this.btnQueryAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btnQueryAll.ForeColor = System.Drawing.Color.White;
            this.btnQueryAll.Location = new System.Drawing.Point(10, 10);
            this.btnQueryAll.Name = "btnQueryAll";
            this.btnQueryAll.Size = new System.Drawing.Size(150, 30);
            this.btnQueryAll.TabIndex = 0;
            this.btnQueryAll.Text = "Query All QB Items";
            this.btnQueryAll.UseVisualStyleBackColor = false;
            this.btnQueryAll.Click += new System.EventHandler(this.ubtnQueryQBItems_Click);
            // 
            // btnNewItem
            // 
            this.btnNewItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btnNewItem.ForeColor = System.Drawing.Color.White;
            this.btnNewItem.Location = new System.Drawing.Point(170, 10);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Size = new System.Drawing.Size(110, 30);
            this.btnNewItem.TabIndex = 1;
            this.btnNewItem.Text = "New Item";
            this.btnNewItem.UseVisualStyleBackColor = false;
            this.btnNewItem.Click += new System.EventHandler(this.uBtnNewItem_Click);
            // 
            // uBtnNewJob
            // 
            this.uBtnNewJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.uBtnNewJob.ForeColor = System.Drawing.Color.White;
            this.uBtnNewJob.Location = new System.Drawing.Point(290, 10);
            this.uBtnNewJob.Name = "uBtnNewJob";
            this.uBtnNewJob.Size = new System.Drawing.Size(110, 30);
            this.uBtnNewJob.TabIndex = 2;
            this.uBtnNewJob.Text = "Add as Job";
            this.uBtnNewJob.UseVisualStyleBackColor = false;
            this.uBtnNewJob.Click += new System.EventHandler(this.uBtnNewJob_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(434, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 30);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.uBtnOk_Click);
            // 
            // btncancel
            // 
            this.btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(123)))), ((int)(((byte)(188)))));
            this.btncancel.ForeColor = System.Drawing.Color.White;
            this.btncancel.Location = new System.Drawing.Point(539, 10);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(95, 30);
            this.btncancel.TabIndex = 4;
            this.btncancel.Text = "Cancel";
            this.btncancel.UseVisualStyleBackColor = false;
            this.btncancel.Click += new System.EventHandler(this.uBtnCancel_Click);
            // 
            // frmQBSelectItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.ClientSize = new System.Drawing.Size(648, 574);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.windowControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmQBSelectItem";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select QuickBooks Record to Link";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQBSelectItem_FormClosing);
            this.Load += new System.EventHandler(this.frmQBSelectItem_Load);
            this.Move += new System.EventHandler(this.frmQBSelectItem_Move);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmQBSelectItem_Paint);
            this.Resize += new System.EventHandler(this.frmQBSelectItem_Resize);
            this.pnlContent.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
