namespace Generations.AppUpdater
{
    partial class frmProgress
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ulblOverall = new System.Windows.Forms.Label();
            this.ulblResult = new System.Windows.Forms.Label();
            this.ulblStage = new System.Windows.Forms.Label();
            this.ulblName = new System.Windows.Forms.Label();
            this.ulblType = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uProgress = new System.Windows.Forms.ProgressBar();
            this.ulblHeader = new System.Windows.Forms.Label();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.ubtnCancel = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ulblOverall);
            this.groupBox1.Controls.Add(this.ulblResult);
            this.groupBox1.Controls.Add(this.ulblStage);
            this.groupBox1.Controls.Add(this.ulblName);
            this.groupBox1.Controls.Add(this.ulblType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Update Status";
            // 
            // ulblOverall
            // 
            this.ulblOverall.AutoSize = true;
            this.ulblOverall.Location = new System.Drawing.Point(157, 129);
            this.ulblOverall.Name = "ulblOverall";
            this.ulblOverall.Size = new System.Drawing.Size(23, 14);
            this.ulblOverall.TabIndex = 9;
            this.ulblOverall.Text = "----";
            // 
            // ulblResult
            // 
            this.ulblResult.AutoSize = true;
            this.ulblResult.Location = new System.Drawing.Point(157, 101);
            this.ulblResult.Name = "ulblResult";
            this.ulblResult.Size = new System.Drawing.Size(23, 14);
            this.ulblResult.TabIndex = 8;
            this.ulblResult.Text = "----";
            // 
            // ulblStage
            // 
            this.ulblStage.AutoSize = true;
            this.ulblStage.Location = new System.Drawing.Point(157, 74);
            this.ulblStage.Name = "ulblStage";
            this.ulblStage.Size = new System.Drawing.Size(23, 14);
            this.ulblStage.TabIndex = 7;
            this.ulblStage.Text = "----";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(157, 51);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(23, 14);
            this.ulblName.TabIndex = 6;
            this.ulblName.Text = "----";
            // 
            // ulblType
            // 
            this.ulblType.AutoSize = true;
            this.ulblType.Location = new System.Drawing.Point(157, 25);
            this.ulblType.Name = "ulblType";
            this.ulblType.Size = new System.Drawing.Size(23, 14);
            this.ulblType.TabIndex = 5;
            this.ulblType.Text = "----";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "Overall Status : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "Operation Result : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Stage :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Entity Name :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Entity Type :";
            // 
            // uProgress
            // 
            this.uProgress.Location = new System.Drawing.Point(13, 221);
            this.uProgress.Name = "uProgress";
            this.uProgress.Size = new System.Drawing.Size(391, 26);
            this.uProgress.TabIndex = 1;
            // 
            // ulblHeader
            // 
            this.ulblHeader.AutoSize = true;
            this.ulblHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblHeader.Location = new System.Drawing.Point(168, 15);
            this.ulblHeader.Name = "ulblHeader";
            this.ulblHeader.Size = new System.Drawing.Size(72, 14);
            this.ulblHeader.TabIndex = 3;
            this.ulblHeader.Text = "Updating....";
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(14, 104, 164);
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Location = new System.Drawing.Point(2, 2);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(411, 26);
            this.windowControl1.TabIndex = 4;
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.BackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.No;
            this.ubtnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(39, 139, 220);
            this.ubtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ubtnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCancel.ForeColor = System.Drawing.Color.White;
            this.ubtnCancel.Location = new System.Drawing.Point(129, 261);
            this.ubtnCancel.MinimumSize = new System.Drawing.Size(75, 28);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(133, 30);
            this.ubtnCancel.TabIndex = 9;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.UseVisualStyleBackColor = false;
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.ulblHeader);
            this.pnlContent.Controls.Add(this.ubtnCancel);
            this.pnlContent.Controls.Add(this.groupBox1);
            this.pnlContent.Controls.Add(this.uProgress);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(2, 28);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(411, 308);
            this.pnlContent.TabIndex = 0;
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(14, 104, 164);
            this.ClientSize = new System.Drawing.Size(415, 338);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.windowControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmProgress";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Please wait....";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ProgressBar uProgress;
        public System.Windows.Forms.Label ulblOverall;
        public System.Windows.Forms.Label ulblResult;
        public System.Windows.Forms.Label ulblStage;
        public System.Windows.Forms.Label ulblName;
        public System.Windows.Forms.Label ulblType;
        public System.Windows.Forms.Label ulblHeader;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
        public DorvaVan.Common.ButtonStyle.RoundedButton ubtnCancel;
        private System.Windows.Forms.Panel pnlContent;
    }
}
