namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices
    {
        // The WM_NCHITTEST answers WndProc gives for the borderless window's edges and corners.
        private enum HitTest : uint
        {
            HTLEFT = 10, HTRIGHT = 11, HTTOP = 12, HTTOPLEFT = 13, HTTOPRIGHT = 14,
            HTBOTTOM = 15, HTBOTTOMLEFT = 16, HTBOTTOMRIGHT = 17
        }
    }
}
