namespace Generations.AppUpdater
{
    partial class frmFail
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
            this.ubtnOK = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ulblFail = new System.Windows.Forms.Label();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.SuspendLayout();
            // 
            // ubtnOK
            // 
            this.ubtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnOK.BackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(35, 123, 188);
            this.ubtnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(39, 139, 220);
            this.ubtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ubtnOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOK.ForeColor = System.Drawing.Color.White;
            this.ubtnOK.Location = new System.Drawing.Point(159, 102);
            this.ubtnOK.MinimumSize = new System.Drawing.Size(75, 28);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(100, 30);
            this.ubtnOK.TabIndex = 0;
            this.ubtnOK.Text = "OK";
            this.ubtnOK.UseVisualStyleBackColor = false;
            this.ubtnOK.MouseHover += new System.EventHandler(this.ubtnOK_MouseHover);
            // 
            // ulblFail
            // 
            this.ulblFail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblFail.Location = new System.Drawing.Point(12, 46);
            this.ulblFail.Name = "ulblFail";
            this.ulblFail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.ulblFail.Size = new System.Drawing.Size(399, 44);
            this.ulblFail.TabIndex = 1;
            this.ulblFail.Text = "u";
            this.ulblFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // windowControl1
            // 
            this.windowControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(14, 104, 164);
            this.windowControl1.Location = new System.Drawing.Point(0, 1);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(422, 26);
            this.windowControl1.TabIndex = 2;
            // 
            // frmFail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.ubtnOK;
            this.ClientSize = new System.Drawing.Size(423, 151);
            this.Controls.Add(this.windowControl1);
            this.Controls.Add(this.ulblFail);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generations";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label ulblFail;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnOK;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
    }
}
