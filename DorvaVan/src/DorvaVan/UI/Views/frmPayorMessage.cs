namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The question frmQBSelectItem asks before it links a client payor to an existing QuickBooks job
    /// or creates the payor's customer; "Do not ask again" skips that one of the two from then on.
    /// </summary>
    public class frmPayorMessage : frmMessage
    {
        protected override void DoNotAskAgain()
        {
            if (Message.StartsWith("There is already a job"))
                QuickBooksBase.chkPayorMsgJobExist = true;
            else
                QuickBooksBase.chkPayorMsgNoClient = true;
        }
    }
}
