/*
 * Shows a borderless message dialog with the given text and one OK button, which closes it with
 * DialogResult.OK on a click, Enter or Escape. SetFont runs last, once InitializeComponent has
 * created the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Generations.AppUpdater
{
    public partial class frmFail : Form
    {
        private System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();

        /// <summary>
        /// Frm Failure load
        /// </summary>
        public frmFail(string strInfo)
        {
            InitializeComponent();
            ulblFail.Text = strInfo;
            if (!string.IsNullOrEmpty(strInfo))
            {
                // Text longer than 30 characters lets the label grow past its designed 399x44 box;
                // 31 characters already switches AutoSize on.
                if (strInfo.Length > 30)
                {
                    ulblFail.AutoSize = true;
                }
            }
            windowControl1.SetControlButtons(false, false, true);
            this.AcceptButton = ubtnOK;
            SetFont();
        }

        private void ubtnOK_MouseHover(object sender, EventArgs e)
        {
        }

        private void SetFont()
        {
            try
            {
                // Uses the first family of the shared collection; an exception, such as from an
                // empty Families array, is only logged.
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
