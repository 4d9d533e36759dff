/*
 * Shows read-only agreement text in a borderless, resizable dialog that returns DialogResult.Yes
 * from Agree (also on Enter) and DialogResult.No from Not Agree. The form has no system border, so
 * WndProc provides resizing itself by answering hit-test queries inside a 10-pixel band around the
 * edges. uftxtAgreement is public so its text can be set from outside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Generations.AppUpdater
{
    /// <summary>
    /// License agreement dialog
    /// </summary>
    public partial class frmLicenseAgreement : Form
    {
        private System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();

        public frmLicenseAgreement()
        {
            InitializeComponent();
            AcceptButton = ubtnAgree;
            SetFont();
        }

        private void SetFont()
        {
            try
            {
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

        /// <summary>
        /// The form resizes
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            bool handled = false;

            // 0x84 is WM_NCHITTEST and 0x0200 is WM_MOUSEMOVE; for these the point packed in
            // LParam is tested against the edge regions.
            if (m.Msg == 0x84 || m.Msg == 0x0200)
            {
                Size size = Size;
                Point pos = new Point(m.LParam.ToInt32());
                Point clientPos = this.PointToClient(pos);
                Dictionary<uint, Rectangle> rects = new Dictionary<uint, Rectangle>();

                // Eight non-overlapping regions keyed by Win32 hit-test codes: 10-pixel corner
                // squares (0x0D top-left, 0x0E top-right, 0x10 bottom-left, 0x11 bottom-right) and
                // the edge strips between them (0x0A left, 0x0B right, 0x0C top, 0x0F bottom). For
                // a 699x477 form the bottom-right square starts at (689, 467).
                rects.Add(0x10, new Rectangle(new Point(0, size.Height - 10), new Size(10, 10)));
                rects.Add(0x0F, new Rectangle(new Point(10, size.Height - 10), new Size(size.Width - 20, 10)));
                rects.Add(0x11, new Rectangle(new Point(size.Width - 10, size.Height - 10), new Size(10, 10)));
                rects.Add(0x0B, new Rectangle(new Point(size.Width - 10, 10), new Size(10, size.Height - 20)));
                rects.Add(0x0E, new Rectangle(new Point(size.Width - 10, 0), new Size(10, 10)));
                rects.Add(0x0C, new Rectangle(new Point(10, 0), new Size(size.Width - 20, 10)));
                rects.Add(0x0D, new Rectangle(new Point(0, 0), new Size(10, 10)));
                rects.Add(0x0A, new Rectangle(new Point(0, 10), new Size(10, size.Height - 20)));

                foreach (KeyValuePair<uint, Rectangle> pair in rects)
                {
                    if (pair.Value.Contains(clientPos))
                    {
                        // Returning the code makes Windows treat the point as that border, so
                        // dragging there resizes; since the regions do not overlap, at most one
                        // matches.
                        m.Result = (System.IntPtr)(long)pair.Key;
                        handled = true;
                        break;
                    }
                }
            }

            // Points outside the band fall through to default handling, so the rest of the form
            // behaves normally.
            if (!handled)
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Draw diable state for the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SemiTransparent_Paint(object sender, PaintEventArgs e)
        {
            // Covers the display area with a 50 percent hatch in the TransparencyKey colour.
            System.Drawing.Drawing2D.HatchBrush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, this.TransparencyKey);
            e.Graphics.FillRectangle(brush, this.DisplayRectangle);
        }
    }
}
