namespace DorvaVan.UI.Views
{
    /// <summary>
    /// frmQBAccountPopup's write-back to frmQBSelectItem, built together with it: the chosen
    /// account's ListID goes into strGlAcct.
    /// </summary>
    public partial class frmQBAccountPopup
    {
        public WelsaRoLib.frmQBSelectItem objQBSelectItem;

        partial void WriteBackQBSelectItem(string accountListId)
        {
            if (objQBSelectItem != null)
                objQBSelectItem.strGlAcct = accountListId;
        }
    }
}
