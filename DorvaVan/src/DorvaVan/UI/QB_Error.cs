/*
 * Reports failures from a QuickBooks QBFC response list. Each response with a nonzero status
 * becomes a QBErrorDto, distinct messages are gathered into one text, and a message box shows the
 * count and that text. After all responses are walked, the collected records are sent once through
 * QBExportManager.InsertQBErrorLog with the current access token. Nothing is sent when every
 * status is zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Interop.QBFC13;
using DorvaVan.Common;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz;
using DorvaVan.Biz.QBExportService;

namespace DorvaVan.UI
{
    public class QB_Error
    {
        #region "Custom Functions"
        public static void qbfc_error(IResponseList responseList, string strProcess, string strProcedure, DateTime dtmerr) 
        {
            int i;
            string strErrStatusMsg = string.Empty;
            long ErrorCount = 0;
            List<QBErrorDto> QbErrorDtos = new List<QBErrorDto>();
            // Responses carrying exactly this message do not trigger the message box, though they
            // are still logged.
            const string sRQBFC1040 = "A query request did not find a matching object in QuickBooks";
            IResponse response = default(IResponse);
            for (i = 0; i <= responseList.Count - 1; i++)
            {
                response = responseList.GetAt(int.Parse(i.ToString()));
                if (response.StatusCode != 0)
                {
                    // ErrorDate takes the current time when the record is built.
                    QbErrorDtos.Add(new QBErrorDto
                    { 
                        ErrorDate = System.DateTime.Now,
                        ProcedureCall = strProcedure,
                        Process = strProcess,
                        Statuscode = response.StatusCode.ToString(),
                        StatusMsg = response.StatusMessage.ToString(),
                        StatusSeverity = response.StatusSeverity.ToString()                    
                    });
                    // Only a message that the text gathered so far does not already hold is
                    // appended and counted, so the first error always counts.
                    if (strErrStatusMsg.IndexOf(response.StatusMessage) < 0)
                    {
                        strErrStatusMsg = strErrStatusMsg + response.StatusMessage + Environment.NewLine;
                        ErrorCount = ErrorCount + 1;
                    }
                }
                // This check runs inside the loop, so once one error is counted, every later
                // response whose message is not the not-found text shows the box again with the
                // text gathered so far.
                if (ErrorCount > 0)
                {
                    if (response.StatusMessage != sRQBFC1040)
                    {
                        // With messages A and B, this reads "2 errors occured.", a newline, then
                        // "Error Message: A" and "B", each on its own line.
                        string str = string.Concat(new object[] { ErrorCount, " errors occured. ", Environment.NewLine, "Error Message: ", strErrStatusMsg });
                        HCMessageBox.Show_HC_OKMsgBox(str, "QuickBooks Message", MessageBoxIcon.Asterisk);
                    }
                }
            }
            //Save Error Logs
            if (QbErrorDtos.Count > 0)
            {
                QBExportManager.InsertQBErrorLog(Tokens.AccessToken, QbErrorDtos);
            }
        }

		#endregion
    }
}
