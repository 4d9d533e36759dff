/*
 * Releases the form's designer components on disposal and keeps the two invoice-grouping
 * checkboxes mutually exclusive: checking one clears and disables the other, and unchecking it
 * re-enables the other.
 */
using DorvaVan.Common;
using System;
using System.Windows.Forms;

namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : System.Windows.Forms.Form
    {
        #region   IDispose

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and only if the
            // designer created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        private void uChkInvoiceByServiceandcaregiver_CheckedChanged(object sender, EventArgs e)
        {
            if (uChkInvoiceByServiceandcaregiver.Checked)
            {
                // Clearing the other box raises its handler, which only re-enables this box, so
                // the two handlers don't loop.
                uChkInvoiceByService.Checked = false;
                uChkInvoiceByService.Enabled = false;
            }
            else
            {
                uChkInvoiceByService.Enabled = true;
            }
        }

        private void uChkInvoiceByService_CheckedChanged(object sender, EventArgs e)
        {
            if (uChkInvoiceByService.Checked)
            {
                uChkInvoiceByServiceandcaregiver.Checked = false;
                uChkInvoiceByServiceandcaregiver.Enabled = false;
            }
            else
            {
                uChkInvoiceByServiceandcaregiver.Enabled = true;
            }
        }
    }
}
