using System.Drawing;
using System.Windows.Forms;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The progress window of the QuickBooks transfers: the caption (Text) names the step, the
    /// title line the client being worked on, and pgbStatus counts the work done.
    /// </summary>
    public class frmProgress : Form
    {
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar pgbStatus;
        private Label lblTitle;

        public frmProgress()
        {
            lblTitle = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
            pgbStatus = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar { Dock = DockStyle.Top, Height = 24, Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous };
            Controls.Add(pgbStatus);
            Controls.Add(lblTitle);
            Padding = new Padding(10);
            ClientSize = new Size(420, 68);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public void SetTitle(string title)
        {
            lblTitle.Text = title;
            lblTitle.Update();
        }
    }
}
