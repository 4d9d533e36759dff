/*
 * Queries the local QuickBooks Desktop company for its saved customer messages and loads their
 * names into the message drop-down. A button click runs FillMessage, which opens a session, sends
 * a single CustomerMsgQuery request, copies each returned name into a one-column DataTable bound
 * to ucboMessage, and then ends the session.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DorvaVan.Biz;

using DorvaVan.Biz.Data;
using DorvaVan.Common;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Interop.QBFC13;

namespace DorvaVan.UI.Views
{
    public partial class frmQBCreateInvoices : Form
    {
        private void FillMessage()
        {
            Utilities.writeLog("In FillMessage()");

            var dt = new DataTable();

            dt.Columns.Add("Messages");

            DataRow dtrow;

            // A null result means no session could be opened, so the method returns without
            // touching the drop-down.
            object tempsessionoj = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);

            if (tempsessionoj == null)
                return;

            var sessionManager = (QBSessionManager) tempsessionoj;

            IMsgSetRequest requestMessageSet = QuickBooksBase.GetRequestMessageSet(sessionManager);

            if (requestMessageSet == null)
            {
                Utilities.writeLog("requestMessageSet is null, Exit FillMessage()");
                return;
            }

            // Tells QuickBooks to keep processing the message set if a request fails instead of
            // stopping.
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            requestMessageSet.AppendCustomerMsgQueryRq();

            IMsgSetResponse responseMessageSet;

            try
            {
                responseMessageSet = sessionManager.DoRequests(requestMessageSet);
            }
            catch (Exception ex)
            {
                // On a failed request the session is ended before the method returns.
                Utilities.ShowInfo(ex.Message, "Generations Homecare System");

                QuickBooksBase.EndQBSession(sessionManager);

                return;
            }

            // Only one request was appended, so index 0 holds its response; a null detail is
            // treated as no saved messages.
            ICustomerMsgRetList retList = (ICustomerMsgRetList) responseMessageSet.ResponseList.GetAt(0).Detail;

            if (retList == null)
            {
                Utilities.ShowInfo("There are not any messages saved.  To add a new message type it in the 'Invoice Message' DropDown Text area  and then click the 'Add New Message' button.", "Generations Home Care System");
            }
            else
            {
                for (int i = 0; i < retList.Count; i++)
                {
                    dtrow = dt.NewRow();

                    // Entries without a name are skipped, so the table can have fewer rows than
                    // retList.Count.
                    if (retList.GetAt(i).Name != null)
                    {
                        dtrow["Messages"] = retList.GetAt(i).Name.GetValue();

                        dt.Rows.Add(dtrow);
                    }
                }

                // When no list comes back, the data source is left as it was.
                ucboMessage.DataSource = dt;
            }

            QuickBooksBase.EndQBSession(sessionManager);

            Utilities.writeLog("Exit FillMessage()");
        }

        private void ubtnQBMessage_Click(object sender, EventArgs e)
        {
            FillMessage();
        }
    }
}
