/*
 * Shows a question with OK and Cancel and a "Do not ask again" box; callers set the text through
 * SetMessage. Closing with OK and the box ticked calls the virtual DoNotAskAgain, which subclasses
 * such as frmPayorMessage override, reading Message to choose which flag to set.
 */
using System.Drawing;
using System.Windows.Forms;
using DorvaVan.Common.ButtonStyle;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// A question with OK and Cancel. Ticking "Do not ask again" and pressing OK sets the
    /// QuickBooksBase flag that answers this question with OK from then on.
    /// </summary>
    public class frmMessage : Form
    {
        private readonly Label lblMessage = new Label { Dock = DockStyle.Fill, Padding = new Padding(12), Font = new Font("Tahoma", 9F) };
        private readonly CheckBox chkDoNotAsk = new CheckBox { Text = "Do not ask again", Location = new Point(12, 12), AutoSize = true };

        public frmMessage()
        {
            Text = "Generations Interface for QuickBooks";
            ClientSize = new Size(460, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 52 };
            // Each button carries a DialogResult, so either one ends a modal dialog with that
            // result without a click handler; at 95 pixels wide, lefts of 250 and 355 leave a
            // 10-pixel gap (250 + 95 = 345).
            RoundedButton ok = Button("OK", DialogResult.OK, 250), cancel = Button("Cancel", DialogResult.Cancel, 355);
            buttons.Controls.AddRange(new Control[] { chkDoNotAsk, ok, cancel });
            Controls.Add(lblMessage);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private static RoundedButton Button(string text, DialogResult result, int left)
        {
            return new RoundedButton
            {
                Text = text, DialogResult = result, Location = new Point(left, 11), Size = new Size(95, 30),
                BackColor = Color.FromArgb(35, 123, 188), ForeColor = Color.White
            };
        }

        public string Message => lblMessage.Text;

        public void SetMessage(string message)
        {
            lblMessage.Text = message;
        }

        /// <summary>
        /// Runs only from OnFormClosed, after the OK-and-ticked test has passed.
        /// </summary>
        protected virtual void DoNotAskAgain()
        {
            QuickBooksBase.chkAddPayorConfirm = true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Tested at close, so the box counts only after OK; Cancel, Escape or the title bar's
            // close leave the flag as it was.
            if (DialogResult == DialogResult.OK && chkDoNotAsk.Checked)
                DoNotAskAgain();
            base.OnFormClosed(e);
        }
    }
}
