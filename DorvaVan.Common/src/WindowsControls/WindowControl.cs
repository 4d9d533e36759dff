/*
 * Builds a title bar: a label that fills the bar and three buttons docked to the right, each
 * acting on whichever form contains the control. Mouse presses, moves and releases on the label
 * are forwarded to the control's own handlers. Those handlers share the dragging flag and the last
 * cursor point, so a left press starts a drag, each move shifts the form, and a release ends it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvaVan.WindowsControls
{
    /// <summary>
    /// The title bar of the borderless forms: shows the title and the minimize, maximize and close
    /// buttons, which act on the parent form; dragging the bar moves the parent form.
    /// </summary>
    public class WindowControl : UserControl
    {
        private readonly Label lblTitle = new Label();
        private readonly Button btnMinimize = new Button();
        private readonly Button btnMaximize = new Button();
        private readonly Button btnClose = new Button();
        private Point dragStart;
        private bool dragging;

        public WindowControl()
        {
            ForeColor = Color.White;
            foreach (Button button in new[] { btnMinimize, btnMaximize, btnClose })
            {
                button.Dock = DockStyle.Right;
                button.Width = 30;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.TabStop = false;
            }
            btnMinimize.Text = "_";
            btnMaximize.Text = "□";
            btnClose.Text = "X";
            btnMinimize.Name = "btnMinimize";
            btnMaximize.Name = "btnMaximize";
            btnClose.Name = "btnClose";
            // FindForm returns null until the control is placed on a form, so the buttons do
            // nothing before then.
            btnMinimize.Click += (s, e) => { Form f = FindForm(); if (f != null) f.WindowState = FormWindowState.Minimized; };
            btnMaximize.Click += (s, e) =>
            {
                Form f = FindForm();
                if (f != null)
                    f.WindowState = f.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            };
            btnClose.Click += (s, e) => { Form f = FindForm(); if (f != null) f.Close(); };
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Name = "lblTitle";
            // The label covers all the space the buttons leave, so its events are passed on for
            // dragging to work there; the handlers use Cursor.Position, so the label's own
            // coordinates do not matter.
            lblTitle.MouseDown += (s, e) => OnMouseDown(e);
            lblTitle.MouseMove += (s, e) => OnMouseMove(e);
            lblTitle.MouseUp += (s, e) => OnMouseUp(e);
            // Docking lays out controls from the last added to the first, so the close button ends
            // at the far right and the filling label takes only the width the buttons leave.
            Controls.Add(lblTitle);
            Controls.Add(btnMinimize);
            Controls.Add(btnMaximize);
            Controls.Add(btnClose);
        }

        public void SetPageTitle(string title)
        {
            lblTitle.Text = title;
        }

        /// <summary>
        /// A hidden button is left out of the docking layout, so the title label widens into its
        /// space.
        /// </summary>
        public void SetControlButtons(bool minimize, bool maximize, bool close)
        {
            btnMinimize.Visible = minimize;
            btnMaximize.Visible = maximize;
            btnClose.Visible = close;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                // Screen coordinates are kept, because the form moves under the mouse and
                // control-relative points would shift with it.
                dragStart = Cursor.Position;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form form = FindForm();
            if (!dragging || form == null)
                return;
            Point now = Cursor.Position;
            // Only the change since the last move is applied: from (100,100) to (110,95) the form
            // moves 10 right and 5 up.
            form.Location = new Point(form.Left + now.X - dragStart.X, form.Top + now.Y - dragStart.Y);
            // Resetting the start point keeps the next move from adding the same offset again.
            dragStart = now;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }
    }
}
