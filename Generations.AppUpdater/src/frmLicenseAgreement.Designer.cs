namespace Generations.AppUpdater
{
    partial class frmLicenseAgreement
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
            this.uftxtAgreement = new System.Windows.Forms.TextBox();
            this.ubtnAgree = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ubtnNotAgree = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // uftxtAgreement
            // 
            this.uftxtAgreement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uftxtAgreement.BackColor = System.Drawing.Color.White;
            this.uftxtAgreement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uftxtAgreement.Location = new System.Drawing.Point(11, 9);
            this.uftxtAgreement.MinimumSize = new System.Drawing.Size(675, 385);
            this.uftxtAgreement.Multiline = true;
            this.uftxtAgreement.Name = "uftxtAgreement";
            this.uftxtAgreement.ReadOnly = true;
            this.uftxtAgreement.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.uftxtAgreement.Size = new System.Drawing.Size(675, 385);
            this.uftxtAgreement.TabIndex = 0;
            // 
            // ubtnAgree
            // 
            this.ubtnAgree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnAgree.BackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnAgree.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.ubtnAgree.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnAgree.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnAgree.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnAgree.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(39, 139, 220);
            this.ubtnAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ubtnAgree.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnAgree.ForeColor = System.Drawing.Color.White;
            this.ubtnAgree.Location = new System.Drawing.Point(452, 404);
            this.ubtnAgree.MinimumSize = new System.Drawing.Size(75, 28);
            this.ubtnAgree.Name = "ubtnAgree";
            this.ubtnAgree.Size = new System.Drawing.Size(110, 30);
            this.ubtnAgree.TabIndex = 1;
            this.ubtnAgree.Text = "Agree";
            this.ubtnAgree.UseVisualStyleBackColor = false;
            // 
            // ubtnNotAgree
            // 
            this.ubtnNotAgree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnNotAgree.BackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnNotAgree.DialogResult = System.Windows.Forms.DialogResult.No;
            this.ubtnNotAgree.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnNotAgree.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnNotAgree.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnNotAgree.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(39, 139, 220);
            this.ubtnNotAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ubtnNotAgree.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnNotAgree.ForeColor = System.Drawing.Color.White;
            this.ubtnNotAgree.Location = new System.Drawing.Point(575, 404);
            this.ubtnNotAgree.MinimumSize = new System.Drawing.Size(75, 28);
            this.ubtnNotAgree.Name = "ubtnNotAgree";
            this.ubtnNotAgree.Size = new System.Drawing.Size(110, 30);
            this.ubtnNotAgree.TabIndex = 2;
            this.ubtnNotAgree.Text = "Not Agree";
            this.ubtnNotAgree.UseVisualStyleBackColor = false;
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(14, 104, 164);
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Location = new System.Drawing.Point(2, 2);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(695, 26);
            this.windowControl1.TabIndex = 3;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.uftxtAgreement);
            this.pnlContent.Controls.Add(this.ubtnAgree);
            this.pnlContent.Controls.Add(this.ubtnNotAgree);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(2, 28);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(695, 447);
            this.pnlContent.TabIndex = 0;
            // 
            // frmLicenseAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(14, 104, 164);
            this.ClientSize = new System.Drawing.Size(699, 477);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.windowControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(699, 477);
            this.Name = "frmLicenseAgreement";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "License Agreement";
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TextBox uftxtAgreement;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnAgree;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnNotAgree;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
        private System.Windows.Forms.Panel pnlContent;
    }
}
