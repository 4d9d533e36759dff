/*
 * Adjusts the form's window chrome on resize and applies a shared custom font to every control,
 * and also holds empty event handlers and the disposal override. The resize handler toggles
 * windowControl1 and the border style, depending on whether the form is maximized. SetFont stores
 * the shared font collection in the pfc field before using it. Font errors are logged instead of
 * rethrown.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ServiceModel;
using System.Linq;

using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinListView.Layouts;
using DorvaVan.Common;
using DorvaVan.Biz;
using DorvaVan.Biz.Data;

namespace DorvaVan.UI.Views
{
    public partial class frmQBTsheetXfer : Form
    {

        #region Form Manipulations
 
        /// <summary>
        /// A maximized form hides windowControl1. Any other state swaps a SizableToolWindow border
        /// for no border and then shows the control again. Refresh repaints in both cases so the
        /// new chrome appears at once.
        /// </summary>
        private void frmQBTsheetXfer_Resize_1(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.windowControl1.Hide();
            }
            else
            {
                if (this.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                {
                    FormBorderStyle = FormBorderStyle.None;
                }

                this.windowControl1.Show();
            }

            this.Refresh();

        }

        private void SetFont()
        {
            try
            {

                // A null collection skips the font change and leaves the controls' default fonts
                // as they are.
                pfc = DorvaVan.Common.CustomFont.CustomFontCollection;
                if (pfc != null)
                {

                    // Only the first family is applied. An empty collection makes this index
                    // throw, and the catch below handles that.
                    FontFamily fontFamily = pfc.Families[0];//Get the name of the custom font from collection.
                    DorvaVan.Common.CustomFont.SetFontToAllControls(this, fontFamily);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are written both to the text log and to the exception log with the agency
                // and user tokens.
                Utilities.writeLog("Error on setting font " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
        /// <summary>
        /// This and the following handlers have empty bodies, so their events do nothing here.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ucboClassFilter_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            
        }

        private void ulblClassFilter_Click(object sender, EventArgs e)
        {

        }

        private void udtDueDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {

        }

        private void ulblClass_Click(object sender, EventArgs e)
        {

        }

        private void ucboClassTracking_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void grpCaregiverType_Enter(object sender, EventArgs e)
        {

        }

        private void toolTip_Popup(object sender, PopupEventArgs e)
        {

        }

        private void uchkAuditing_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void windowControl1_Load(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        protected override void Dispose(bool disposing) {
            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
