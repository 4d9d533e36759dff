/*
 * Flat-style button that, on each paint, lets the base class draw and then traces a rounded
 * rectangle over it. It sets the control's Region to that shape, so the corners outside the arcs
 * are neither drawn nor clickable.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorvaVan.Common.ButtonStyle
{
    public class RoundedButton : System.Windows.Forms.Button
    {
        public Color BorderColor = Color.LightGray;
        public int BorderSize = 0;
        public RoundedButton()
        {
            this.FlatStyle = FlatStyle.Flat;

            // Width is read at construction time, so the minimum width is whatever width the
            // control has then; only the 28-pixel height floor is fixed.
            this.MinimumSize = new Size(this.Width, 28);
        }

        private void ButtonLastest_MouseUp(object sender, MouseEventArgs e)
        {
            this.ForeColor = Color.FromArgb(84, 33, 107);
            this.BackColor = Color.White;
        }

        private void ButtonLastest_MouseDown(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(84, 33, 107);
            this.ForeColor = Color.White;
        }
        private int top = 0;
        private int left = 0;
        private int right = 0;
        private int bottom = 0;
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // Radius is passed as the arc's bounding-box size, so each corner is a quarter of a
            // 10-pixel-wide ellipse; for a 100x30 button the arcs sit at (0,0), (90,0), (90,20)
            // and (0,20).
            int Radius = 10;
            Pen p = new Pen(BorderColor);
            GraphicsPath path = new GraphicsPath();
            top = 0;
            left = 0;
            right = this.Width;
            bottom = this.Height;
            path.AddArc(left, top, Radius, Radius, 180, 90);
            path.AddArc(right - Radius, top, Radius, Radius, 270, 90);
            path.AddArc(right - Radius, bottom - Radius, Radius, Radius, 0, 90);
            path.AddArc(left, bottom - Radius, Radius, Radius, 90, 90);
            path.CloseAllFigures();
            pevent.Graphics.DrawPath(p, path);
            Pen p1 = new Pen(this.BorderColor, this.BorderSize);
            GraphicsPath gp1 = new GraphicsPath();
            pevent.Graphics.DrawPath(p1, gp1);
            // Rebuilt on every paint, so after a resize the clip follows the new size on the next
            // repaint.
            this.Region = new Region(path);
        }
    }
}
