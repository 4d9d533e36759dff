/*
 * Each of the three buttons stores its choice in UpdateSystem and sets DialogResult to OK, which
 * ends a modal dialog, so "Leave Both" also returns OK and callers must read UpdateSystem rather
 * than DialogResult. Becoming visible resets the choice to None and registers the form in
 * Program.QBForms; closing unregisters it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// Asks which side of a pay-rate difference between Generations and QuickBooks to update.
    /// The caller sets strMsg, shows the dialog and reads UpdateSystem (None when closed otherwise).
    /// While shown it is registered in Program.QBForms as "frmQBAudit".
    /// </summary>
    public class frmQBAudit : Form
    {
        private readonly Label lblMsg = new Label { Dock = DockStyle.Fill, Padding = new Padding(12), Font = new Font("Tahoma", 9F) };

        /// <summary>
        /// Reset to None each time the form is shown, so a reused instance never reports an earlier
        /// answer.
        /// </summary>
        public QBAudit.UpdateSystem UpdateSystem = QBAudit.UpdateSystem.None;

        public string strMsg
        {
            get { return lblMsg.Text; }
            set { lblMsg.Text = value; }
        }

        public frmQBAudit()
        {
            Name = "frmQBAudit";
            Text = "Rate Discrepancy";
            ClientSize = new Size(560, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            // The panel flows right to left, so the first button added, Leave Both, sits rightmost
            // and Update QuickBooks leftmost.
            buttons.Controls.Add(Choice("Leave Both", QBAudit.UpdateSystem.None));
            buttons.Controls.Add(Choice("Update Generations", QBAudit.UpdateSystem.UpdateGenerations));
            buttons.Controls.Add(Choice("Update QuickBooks", QBAudit.UpdateSystem.UpdateQB));
            Controls.Add(lblMsg);
            Controls.Add(buttons);
        }

        private Button Choice(string text, QBAudit.UpdateSystem choice)
        {
            var button = new DorvaVan.Common.ButtonStyle.RoundedButton { Text = text, Size = new Size(160, 30), BackColor = Color.FromArgb(35, 123, 188), ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            button.Click += (s, e) => { UpdateSystem = choice; DialogResult = DialogResult.OK; };
            return button;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removes only a registered form, matching the add in OnVisibleChanged.
            if (((System.Collections.IList)Program.QBForms).Contains(this))
                Program.QBForms.Remove(this);
            base.OnFormClosed(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                // Reset before registering, so any close other than a button leaves None.
                UpdateSystem = QBAudit.UpdateSystem.None;
                // The Contains check keeps a single entry when the form is hidden and shown again.
                if (!((System.Collections.IList)Program.QBForms).Contains(this))
                    Program.QBForms.Add(this);
            }
            base.OnVisibleChanged(e);
        }
    }
}
