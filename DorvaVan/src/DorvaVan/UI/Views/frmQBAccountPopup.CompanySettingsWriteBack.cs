using System.Windows.Forms;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// frmQBAccountPopup's write-back to Company Settings, built together with CompanySettings:
    /// the chosen account's name goes into the text box of the button that opened the popup
    /// (0 expense, 1 other expense, 2 accounts payable, 3 accounts receivable).
    /// </summary>
    public partial class frmQBAccountPopup
    {
        public CompanySettings objCompanyInfo;
        public int intBtnIndex;

        partial void WriteBackCompanySettings(string accountName)
        {
            if (objCompanyInfo == null)
                return;
            TextBox[] boxes = { objCompanyInfo.txtVendorGLAcct, objCompanyInfo.txtVendorGLExpAcct, objCompanyInfo.txtQbAPAcct, objCompanyInfo.txtGLAccnt };
            boxes[intBtnIndex].Text = accountName;
        }
    }
}
