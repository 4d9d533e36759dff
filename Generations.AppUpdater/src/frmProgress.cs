/*
 * Displays update progress in a borderless window whose labels for entity type, name, stage,
 * result and overall status, progress bar and Updater field are public so outside code can set
 * them. The Cancel button carries DialogResult.No, so clicking it or pressing Enter closes a modal
 * instance with No. The custom font is applied after the layout is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Generations.AppUpdater
{
    public partial class frmProgress : Form
    {
        public AppUpdater Updater = null;
        private System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();
        public frmProgress()
        {
            InitializeComponent();
            windowControl1.SetControlButtons(false, false, true);
            this.AcceptButton = ubtnCancel;
            SetFont();
        }

        private void frmProgress_Load(object sender, EventArgs e)
        {
        }

        private void frmProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Start_Prog(object sender, EventArgs e)
        {
        }
        private void Stop_Prog(object sender, EventArgs e)
        {
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
        }

        private void ubtnCancel_MouseHover(object sender, EventArgs e)
        {
        }

        private void SetFont()
        {
            try
            {
                // Replaces the field's own collection with the shared one; any exception while
                // applying it is only logged.
                pfc = DorvaVan.Common.CustomFont.CustomFontCollection;
                if (pfc != null)
                {
                    FontFamily ff = pfc.Families[0];
                    DorvaVan.Common.CustomFont.SetFontToAllControls(this, ff);
                }
            }
            catch (Exception ex)
            {
                DorvaVan.Common.Utilities.writeLog("Error on setting font " + ex.ToString());
            }
        }
    }
}
