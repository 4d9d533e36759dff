/*
 * Sends the chosen timesheet details to QuickBooks as time-tracking entries, records which ones
 * QuickBooks accepted, marks those as paid, and reports the ones it rejected. XferToQbooks reads
 * the grid selections, fetches the matching details, builds one or more TimeTrackingAdd requests
 * per detail through AddTimeTrackingRequest, sends each detail's requests in one call, and checks
 * the responses. Rejected details become rows in the table built by CreateQBErrorTable, and
 * ConvertQbErrorTableToList turns those rows into report items. CompanyConfig, loaded by
 * SetInitialProperties, has to be set before a transfer because the request builders read it. The
 * rest of the form handles grid layout, selection and reloads, plus a WndProc override that turns
 * the form's edges into resize handles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.ServiceModel;
using DorvaVan.Common;
using Infragistics.Shared;
using Interop.QBFC13;
using DorvaVan.Biz;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Collections.Generic;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Biz.Mangers;
using System.Linq;
using System.Drawing;

namespace DorvaVan.UI.Views
{
    public partial class frmQBTsheetXfer : Form
    {
        /// <summary>
        /// Returns true when any entry's HolDate equals the date, and false for a null list. The
        /// comparison is exact, so the time of day must match too.
        /// </summary>
        private bool IsHoliday(HolidayDto[] holidayList, DateTime? date)
        {
            bool isHoliday = false;

            if (holidayList != null)
            {
                int iFoundHol;
                iFoundHol = holidayList.Where(t => t.HolDate == date).Count();

                if (iFoundHol > 0)
                {
                    isHoliday = true;
                }
            }

            return isHoliday;
        }

        /// <summary>
        /// Joins at most NumberOfTSIDsInBlock entries, starting at startIndex, into a
        /// comma-separated string. count starts at 1, so a block holds exactly that many items. For
        /// example, list {"4","7","9","12"} with startIndex 1 and a block size of 2 gives "7,9". A
        /// startIndex at or past the end gives an empty string.
        /// </summary>
        private string SplitNConvertStringArrayToString(string[] list,int startIndex)
        {
            string numbers = string.Empty;
            int count = 1;
            while (startIndex < list.Length)
            {
                if (count > NumberOfTSIDsInBlock) break;
                numbers = numbers + list[startIndex] + ",";
                startIndex++;
                count++;
            }
            // The trailing comma is removed only when something was appended, so an empty result
            // is never cut.
            if (numbers != string.Empty)
            numbers = numbers.Remove(numbers.Length - 1, 1);
            return numbers;
        }
        /// <summary>
        /// Runs the whole transfer for the current grid selections. The QuickBooks session is ended
        /// when no details are found and after the result is shown, but not on the early return for
        /// a null request set or when an exception escapes the loop.
        /// </summary>
        public void XferToQbooks(QBSessionManager sm, bool bAllCg, string strTsIn, string strCid)
        {
            double dblRegTime = 0;
            string strRegTime;

            IMsgSetRequest reqSet = QuickBooksBase.GetRequestMessageSet(sm);

            //Oomph! The following shouldn't happen, but we'd best be safe...
            bool bLocation = false;

            // A null request set returns at once, before the progress bar is shown or the session
            // is ended.
            if (reqSet == null) return;

            bool bVendor = false;
            bool epayAll = false;

            List<int> vCid = new List<int>();
            List<int> PayPeriodId = new List<int>();
            List<string> SocialSecNum = new List<string>();
            List<int> AuditIdList = new List<int>();
            
            bVendor = rdoVendors.Checked;

            // Pay periods come from the timesheet grid, while client IDs and social security
            // numbers come from the employee grid. All three lists filter the detail query and,
            // later, the mark-as-paid call.
            PayPeriodId = SelectionHelper<int>.GetSelectedValues(ref ugTimesheets, "PayPeriodId", PayPeriodId);
            vCid = SelectionHelper<int>.GetSelectedValues(ref ugEmployees, "ClientID", vCid);
            SocialSecNum = SelectionHelper<string>.GetSelectedValues(ref ugEmployees, "SocialSecNum", SocialSecNum);          

            // With roeContinue, QuickBooks still runs the later requests in a set after one fails,
            // so each detail's responses can all be checked.
            reqSet.Attributes.OnError = ENRqOnError.roeContinue;
            // useClasses is a form field that AddTimeTrackingRequest reads for every request it
            // builds.
            useClasses = QuickBooksBase.IsClassTrackingEnabled(sm);

            // A listID of "1" makes each detail's Locationid the class value instead of its
            // ClassName. AddTimeTrackingRequest also treats "0" and "1" as no single chosen class.
            if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
            {
                bLocation = true;
            }

            epayAll = ePayWho == enumPayWhichCaregivers.payAllCaregivers;            
            objFrmProgress.pgbStatus.Visible = true;
            // The note mode is read once and applied to every request; AddTimeTrackingRequest acts
            // on the values 1 and 2.
            int numOfNotes = PopulateNotes();

            VIWQBTsheetAuditDto[] tsDetails = null;

            tsDetails = QBTimeSheetManager.GetTimeSheetDetailsToXfer(Tokens.AccessToken,uchkIndividualTimesheets.Checked, uchkUnpaidTS.Checked,
                                                                PayPeriodId, SocialSecNum,
                                                              vCid, epayAll, uchkRecdTimesheets.Checked, bVendor, classFilter);


            // Only a null result ends the run here. An empty array falls through, sends nothing
            // and reports 0 details marked as paid.
            if (tsDetails == null)
            {
                objFrmProgress.Hide();
                QuickBooksBase.EndQBSession(sm);
                Utilities.ShowInfo("Nothing to process", "Generations Interface for QuickBooks");
                return;
            }


            objFrmProgress.pgbStatus.Value = 0;
            objFrmProgress.pgbStatus.Visible = true;
            // Every detail performs exactly one step, either on the empty-set path or at the end
            // of the loop, so the bar fills when the loop completes.
            objFrmProgress.pgbStatus.Maximum = (tsDetails == null) ? 0 : tsDetails.Count();
            objFrmProgress.pgbStatus.Step = 1;

            // The table is rebuilt on every run, so failures from an earlier run are not carried
            // over.
            CreateQBErrorTable();

            try
            {
            // For each detail, the requests are built, sent together in one call, checked, and
            // then cleared before the next detail.
            foreach (VIWQBTsheetAuditDto dr in tsDetails)
            {
                objFrmProgress.Text = "Transferring Timesheets data for " + dr.Eename.ToString();
                try
                {
                    // Employee mode splits hours into holiday, regular and overtime entries. The
                    // other mode sends the detail's totalhours as a single entry with no payroll
                    // item.
                    if (rdoEmployee.Checked)
                    {
                        // An empty Holi counts as zero. When holiday hours are present, they are
                        // the only entry sent for that detail, and regular and overtime hours are
                        // not sent.
                        if ((String.IsNullOrEmpty(dr.Holi.ToString()) ? 0 : decimal.Parse(dr.Holi.ToString())) > 0)
                        {                            
                            AddTimeTrackingRequest(reqSet.AppendTimeTrackingAddRq(), dr.EmployeeQuickbooksid.ToString(),dr.ClientQuickbooksid.ToString(), dr.Holi.ToString(),  dr.Date.ToString(), dr.Description.ToString() + " Holiday", dr.ItemName.ToString() + " Holiday", numOfNotes, dr.StartTime.ToString(), dr.EndTime.ToString(), dr.Eename.ToString(), dr.Notes.ToString(),(bLocation) ? dr.Locationid.ToString() : dr.ClassName.ToString());                            
                        }
                        else
                        {
                            // With Reg 8 and ot 2, paying overtime sends 8 regular hours here and
                            // 2 hours under the " Overtime" payroll item below. Not paying
                            // overtime sends a single entry of 10 hours.
                            dblRegTime = (QuickBooksBase.PayOverTime(CompanyConfig) == true) ? double.Parse(dr.Reg.ToString()) : (double.Parse(dr.Reg.ToString()) + double.Parse(dr.ot.ToString()));
                            strRegTime = dblRegTime.ToString();

                            // The ToString of a double is never empty, so this test only checks
                            // that the hours are above zero.
                            if ((String.IsNullOrEmpty(dblRegTime.ToString()) ? 0 : dblRegTime) > 0)
                            {
                                AddTimeTrackingRequest(reqSet.AppendTimeTrackingAddRq(), dr.EmployeeQuickbooksid.ToString(), dr.ClientQuickbooksid.ToString(), strRegTime, dr.Date.ToString(), dr.Description.ToString(), dr.ItemName.ToString(), numOfNotes, dr.StartTime.ToString(), dr.EndTime.ToString(), dr.Eename.ToString(), dr.Notes.ToString(),(bLocation) ? dr.Locationid.ToString() : dr.ClassName.ToString());
                            }

                            if (QuickBooksBase.PayOverTime(CompanyConfig) == true)
                            {
                                if ((String.IsNullOrEmpty(dr.ot.ToString()) ? 0 : double.Parse(dr.ot.ToString()))> 0)
                                {
                                    AddTimeTrackingRequest(reqSet.AppendTimeTrackingAddRq(), dr.EmployeeQuickbooksid.ToString(), dr.ClientQuickbooksid.ToString(), dr.ot.ToString(), dr.Date.ToString(), dr.Description.ToString(), dr.ItemName.ToString() + " Overtime", numOfNotes, dr.StartTime.ToString(), dr.EndTime.ToString(), dr.Eename.ToString(), dr.Notes.ToString(),(bLocation) ? dr.Locationid.ToString() : dr.ClassName.ToString());                                  
                                }
                            }
                        }
                    }
                    else
                    {

                        // Passing null as the payroll item makes AddTimeTrackingRequest skip the
                        // wage reference. There is no hours check, so a detail with zero total
                        // hours still sends a zero-length entry.
                        AddTimeTrackingRequest(reqSet.AppendTimeTrackingAddRq(), dr.EmployeeQuickbooksid.ToString(), dr.ClientQuickbooksid.ToString(), dr.totalhours.ToString(), dr.Date.ToString(), dr.Description.ToString(), null, numOfNotes, dr.StartTime.ToString(), dr.EndTime.ToString(), dr.Eename.ToString(), dr.Notes.ToString(),(bLocation) ? dr.Locationid.ToString() : dr.ClassName.ToString());                        
                    }
                }
                catch (Exception ex)
                {
                    Utilities.writeLog(ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                    // A detail whose requests could not all be built sends none of them, and stays unpaid.
                    reqSet.ClearRequests();
                    reqSet.Attributes.OnError = ENRqOnError.roeContinue;
                }

                // A detail with nothing to send, such as one with no hours, gets no response to read.
                if (reqSet.RequestList.Count == 0)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    continue;
                }

                #region Error Object to display as error report
                // All of the detail's requests go to QuickBooks in one call. The responses are
                // logged under a fixed operation name before they are read.
                IResponseList resp = sm.DoRequests(reqSet).ResponseList;
                QuickBooksBase.LoggingQBFCError(resp, "Create Timesheets", "frmQbTsheetXfer.xferToQbooks", DateTime.Now);
                // The first failed response is read, so a detail whose overtime request fails after
                // its regular one is reported and not marked as paid.
                IResponse r = resp.GetAt(0);
                // With response codes [0, 3180], the loop stops at index 1 and r carries 3180.
                // When every code is 0, r ends on the last response and the detail counts as
                // accepted.
                for (int i = 1; i < resp.Count && r.StatusCode == 0; i++) r = resp.GetAt(i);

                //r.Detail can be used instead, BUT the response from r.Detail with this would expose the emp social security info in the logs
                //so its best to avoid using r.Detail, while !r.Detail is being used here as a quick way to print statuscode, severity, description.  we're not
                //  tapping into any desriptive details of the error.
                if (r.StatusCode != 0)
                {
                    // This inner try means a failure while recording the error row is only logged,
                    // and the loop goes on to the next detail.
                    try
                    {

                        DataRow drow;
                        drow = tblQbError.NewRow();

                        drow["ClientName"] = dr.ClientName.ToString();
                        drow["CaregiverName"] = dr.Eename.ToString();

                        // The item labels follow the same holiday and overtime choice used when
                        // sending. When overtime is paid separately and present, the row names the
                        // overtime payroll item.
                        if ((String.IsNullOrEmpty(dr.Holi.ToString()) ? 0 : decimal.Parse(dr.Holi.ToString())) > 0)
                        {
                            drow["PayrollItem"] = dr.ItemName.ToString() + " Holiday ";
                            drow["ServiceItem"] = dr.Description.ToString() + " Holiday ";
                        }
                        else
                        {
                            if (QuickBooksBase.PayOverTime(CompanyConfig) == true)
                            {
                                if ((String.IsNullOrEmpty(dr.ot.ToString()) ? 0 : double.Parse(dr.ot.ToString())) > 0)
                                {
                                    drow["PayrollItem"] = dr.ItemName.ToString() + " Overtime";
                                    drow["ServiceItem"] = dr.Description.ToString();
                                }
                                else
                                {
                                    drow["PayrollItem"] = dr.ItemName.ToString();
                                    drow["ServiceItem"] = dr.Description.ToString();
                                }
                            }
                            else
                            {
                                drow["PayrollItem"] = dr.ItemName.ToString();
                                drow["ServiceItem"] = dr.Description.ToString();
                            }
                        }

                        // The message is built only from status code, severity and message, as the
                        // comment above explains.
                        drow["QbException"] = "Status: Code = " + r.StatusCode.ToString() + Environment.NewLine + ",Severity = " + r.StatusSeverity.ToString() + Environment.NewLine + ", Message = " + r.StatusMessage.ToString();

                        // An exact repeat of an existing row breaks the table's all-column key. It
                        // ends up in the catch below and is logged rather than reported.
                        tblQbError.Rows.Add(drow);

                    }
                    catch (Exception ex)
                    {
                        Utilities.writeLog(ex.StackTrace);
                        Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                    }

                }
                else
                {
                    // Only details whose responses all returned code 0 are collected for marking
                    // as paid. A null TimesheetID is recorded as 0.
                    AuditIdList.Add((dr.TimesheetID == null) ? 0 : dr.TimesheetID.Value);
                }

                #endregion

                // The set is emptied so that the next detail sends only its own requests.
                reqSet.ClearRequests();
                reqSet.Attributes.OnError = ENRqOnError.roeContinue;
                objFrmProgress.Show();
                objFrmProgress.pgbStatus.PerformStep();
            }
            }
            catch
            {
                // Entries QuickBooks already accepted are marked, so a rerun does not send them again.
                if (AuditIdList.Count > 0)
                    QBTimeSheetManager.UpdateTimeSheetDetailsAsPaid(Tokens.AccessToken, uchkIndividualTimesheets.Checked, bVendor, uchkUnpaidTS.Checked, PayPeriodId, SocialSecNum, vCid, AuditIdList, epayAll, uchkRecdTimesheets.Checked);
                // Rethrowing after the marking skips the completion message, the error report and
                // the end of the session.
                throw;
            }



            
            int numOfTsMarkedAsPaid=0;
            // Accepted details are marked in one call after the loop, with the same filters that
            // fetched them. The returned count appears in the completion message.
            if (AuditIdList!=null && AuditIdList.Count>0)
            {
                objFrmProgress.Text = "Transferring Batch to QuickBooks - wait...";
                numOfTsMarkedAsPaid = QBTimeSheetManager.UpdateTimeSheetDetailsAsPaid(Tokens.AccessToken,uchkIndividualTimesheets.Checked, bVendor, uchkUnpaidTS.Checked, PayPeriodId, SocialSecNum, vCid, AuditIdList, epayAll, uchkRecdTimesheets.Checked);
                objFrmProgress.Hide();
                objFrmProgress.Text = "Updating status to paid...";
            }

            objFrmProgress.Hide();


            #region Error Report
            // Any error row replaces the completion message with the report, so the count of
            // details marked as paid is not shown in that case.
            if (tblQbError != null && tblQbError.Rows.Count > 0)
            {
                byte[] file = null;

                Cursor.Current = Cursors.WaitCursor;
                // The error list is kept in the TsheetXferError field. The report comes back
                // through the ref byte array for the run's start and end dates.
                TsheetXferError = ConvertQbErrorTableToList(tblQbError);
                   QBTimeSheetManager.GetQBErrorReport(Tokens.AccessToken, TsheetXferError, ref file, strStartDate, strEndDate);

                   // When no report bytes come back, nothing is shown.
                   if (file != null)
                   {
                      QuickBooksBase.ShowReport(file);
                   }

            }
            else
            {

                Utilities.ShowInfo("Timesheet transfer completed.  " + numOfTsMarkedAsPaid + " timesheet details were marked as paid.","Generations");

                objFrmProgress.Hide();
            }            
            #endregion

            QuickBooksBase.EndQBSession(sm);

            // In individual-timesheet mode, the detail list is reloaded so that the details just
            // marked as paid are refreshed.
            if (uchkIndividualTimesheets.Checked)
            {
                setDetailTimesheetRS();
            }
        }

        /// <summary>
        /// Fills one TimeTrackingAdd request from string values. The hours string is parsed
        /// leniently, so text that is not a number sends a zero duration rather than throwing.
        /// </summary>
        private void AddTimeTrackingRequest(ITimeTrackingAdd timetrackingAdd, string strEmpQbId, string strClientQbId, string strTime, string strDate, string strDescription, string strAppItem, int intAddNotes, string strStartTime, string strEndTime, string strEEName, string strNotes,string strClassName)
        {
            double val = 0;
            double.TryParse(strTime, out val);
            TimeSpan ts = TimeSpan.FromHours(val);

            timetrackingAdd.EntityRef.ListID.SetValue(strEmpQbId);
            timetrackingAdd.CustomerRef.ListID.SetValue(strClientQbId);
            // Casting TotalHours keeps durations longer than a day. For example, 7.75 becomes (7,
            // 45, 0), and 25.5 becomes (25, 30, 0).
            timetrackingAdd.Duration.SetValue((short)ts.TotalHours, (short)ts.Minutes, (short)ts.Seconds, false);
            // The date string was produced by ToString on the detail's date and is parsed back
            // with the same current culture.
            timetrackingAdd.TxnDate.SetValue(DateTime.Parse(strDate));


            timetrackingAdd.ItemServiceRef.FullName.SetValue(strDescription);

            // A null or true bit_BillableStatus gives the enum member with value 0, and false
            // gives the member with value 1.
            ENBillableStatus d = (ENBillableStatus)System.Enum.Parse(typeof(ENBillableStatus), (CompanyConfig.bit_BillableStatus ?? true) ? "0" : "1");


            timetrackingAdd.BillableStatus.SetValue(d);

            // The wage item is set only outside QBOE and only when the caller supplies one; the
            // vendor path passes null.
            if (!isQBOE && strAppItem != null)
            {
                timetrackingAdd.PayrollItemWageRef.FullName.SetValue(strAppItem);
            }    
            //Only applies to Quickbooks Accounting
            if (intAddNotes == 1)
            {
                // Mode 1 writes "start-end  name" using short time strings, for example "8:00
                // AM-12:30 PM  Name" under an en-US culture. Start and end must parse as dates, or
                // this throws.
                timetrackingAdd.Notes.SetValue(DateTime.Parse(strStartTime).ToShortTimeString() + "-" + DateTime.Parse(strEndTime).ToShortTimeString() + "  " + strEEName);
            }
            else if (intAddNotes == 2)
            {
                // Mode 2 copies the detail's notes, and empty or null notes become "". Any other
                // mode writes no notes at all.
                timetrackingAdd.Notes.SetValue((String.IsNullOrEmpty(strNotes)) ? "" : strNotes);
            }  


            // Classes are set only when QuickBooks class tracking is enabled. A combo choice other
            // than "0" or "1" names one class for every entry. Otherwise each detail's own value
            // is used, and it is skipped when empty.
            if (useClasses)
            {

                if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "0" && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != "1")
                {



                    timetrackingAdd.ClassRef.FullName.SetValue(ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString());

                }

                else
                {
                    if (!string.IsNullOrEmpty(strClassName))
                    {
                        timetrackingAdd.ClassRef.FullName.SetValue(strClassName);
                    }
                }
            }
        }

        /// <summary>
        /// Whole hours from a decimal string, rounded down. "7.75" gives 7, and "-1.5" gives -2
        /// because Floor moves toward negative infinity. Null or empty gives 0, and text that is
        /// not a number throws.
        /// </summary>
        private int GetHours(string strTime)
        {

            if (!String.IsNullOrEmpty(strTime))
            {
                return decimal.ToInt32(decimal.Floor(decimal.Parse(strTime)));
            }
            return 0;
        }


        /// <summary>
        /// Minutes from the fractional part, multiplied by 60 and rounded. "7.75" gives 45, and
        /// "7.99" gives 59.4, which rounds to 59. Null or empty gives 0.
        /// </summary>
        private int GetMinutes(string strTime)
        {


            if (!String.IsNullOrEmpty(strTime))
            {
                return decimal.ToInt32(decimal.Round(decimal.Subtract(decimal.Parse(strTime), decimal.Floor(decimal.Parse(strTime))) * 60));
            }
            return 0;
        }


        /// <summary>
        /// A null TsNoteDetail becomes mode 0, so no notes are written. The value is converted
        /// through its string form.
        /// </summary>
        private int PopulateNotes()
        {
       
            return int.Parse((CompanyConfig.TsNoteDetail ?? 0).ToString());
                       
        }



        private void ugpxLB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any open QuickBooks sessions are killed whenever the form closes, whatever state a
        /// transfer is in.
        /// </summary>
        private void frmQBTsheetXfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            QuickBooksBase.BruteKillSessions();
        }

        private void frmQBTsheetXfer_Click(object sender, EventArgs e)
        {

        }

        private void ugTimesheets_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            if (e.SortedColumns.All[0].ToString() == "Start Date")
            {
                                
                
            }
        }

        private void ugTimesheets_AfterSortChange(object sender, BandEventArgs e)
        {

        }

        /// <summary>
        /// A row whose PayPeriodId matches its Selected_ID is selected, with a null Selected_ID
        /// compared as an empty string. uGrow keeps the first such row and is never overwritten.
        /// </summary>
        private void ugTimesheets_InitializeRow(object sender, InitializeRowEventArgs e)
        {

            try
            {

                if (e.Row.Cells["PayPeriodId"].Value.ToString() == (e.Row.Cells["Selected_ID"].Value ?? string.Empty).ToString())
                {
                    e.Row.Selected = true;

                    if (uGrow == null)
                    {
                        uGrow = e.Row;
                    }


                }


            }
            catch (Exception ex)
            {

                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                // A "Database could not be located" message, matched without regard to case, is
                // rethrown with the same text. Any other error is shown and logged, and grid
                // loading continues.
                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                {

                    throw new Exception(ex.Message);
                }


                Utilities.ShowError(ex.Message.ToString());

                Utilities.writeLog("frmQBTsheetXfer : ugTimesheets_InitializeRow" + ex.ToString());

            }
        }

        /// <summary>
        /// Builds the table that collects rejected details for the error report.
        /// </summary>
        private void CreateQBErrorTable()
        {
            tblQbError = new DataTable("QbTsheetXferError");
            tblQbError.Columns.Add("ClientName", typeof(string));
            tblQbError.Columns.Add("CaregiverName", typeof(string));
            tblQbError.Columns.Add("PayrollItem", typeof(string));
            tblQbError.Columns.Add("ServiceItem", typeof(string));
            tblQbError.Columns.Add("QbException", typeof(string));


            // The primary key spans all five columns, so only an exact repeat of client,
            // caregiver, items and message is rejected by Rows.Add.
            DataColumn[] keys = new DataColumn[5];
            keys[0] = tblQbError.Columns["ClientName"];
            keys[1] = tblQbError.Columns["CaregiverName"];
            keys[2] = tblQbError.Columns["PayrollItem"];
            keys[3] = tblQbError.Columns["ServiceItem"];
            keys[4] = tblQbError.Columns["QbException"];
            tblQbError.PrimaryKey = keys;

        }

        private void showErrorReport()
        {
        }

        /// <summary>
        /// Copies each error row into a report item. A missing cell value comes back as DBNull,
        /// whose ToString gives an empty string.
        /// </summary>
        private List<QBTsheetXferErrorDto> ConvertQbErrorTableToList(DataTable dtError)
        {
            List<QBTsheetXferErrorDto> lstTsheetXferError = new List<QBTsheetXferErrorDto>();
            QBTsheetXferErrorDto qbTsheetXferError = null;
            foreach (DataRow row in dtError.Rows)
            {
                qbTsheetXferError = new QBTsheetXferErrorDto()
                {
                    Caregivername = (row["CaregiverName"] == null) ? string.Empty : row["CaregiverName"].ToString(),
                    ClientName = (row["ClientName"] == null) ? string.Empty : row["ClientName"].ToString(),
                    PayrollItem = (row["PayrollItem"] == null) ? string.Empty : row["PayrollItem"].ToString(),
                    QbException = (row["QbException"] == null) ? string.Empty : row["QbException"].ToString(),
                    ServiceItem = (row["ServiceItem"] == null) ? string.Empty : row["ServiceItem"].ToString()

                };


                lstTsheetXferError.Add(qbTsheetXferError);
            }

            return lstTsheetXferError;
        }

        /// <summary>
        /// Reloads the detail list whenever the received-timesheets filter changes.
        /// </summary>
        private void uchkRecdTimeshhets_CheckedChanged(object sender, EventArgs e)
        {
            setDetailTimesheetRS();
        }

        private void ugrpbxchkoptions_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads localization and company configuration from the service. CompanyConfig must be
        /// loaded before ValidateAccounts, PopulateNotes or a transfer uses it.
        /// </summary>
        private void SetInitialProperties()
        {

            QbLocal = QBExportManager.GetLocalization(Tokens.AccessToken);
            CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);

        }

        /// <summary>
        /// Returns null, not an empty list, when no employee rows are selected. Cell values are
        /// parsed with int.Parse, so a value that is not a number throws.
        /// </summary>
        private List<QBSelectedTsDetailDto> GetSelectedTimeSheets()
        {

            List<QBSelectedTsDetailDto> lstSelectedTimeSheets = null;

         

            if (ugEmployees != null && ugEmployees.Selected.Rows.Count > 0)
            {
                lstSelectedTimeSheets = new List<QBSelectedTsDetailDto>();
                foreach (UltraGridRow row in ugEmployees.Selected.Rows)
                {


                    lstSelectedTimeSheets.Add(new QBSelectedTsDetailDto() { ClientID = int.Parse(row.Cells["ClientId"].Value.ToString()), PayPeriodID = int.Parse(row.Cells["PayPeriodId"].Value.ToString()), SocialSecurityNumber = row.Cells["SocialSecNum"].Value.ToString() });
                }

            }
            return lstSelectedTimeSheets;
        }

        /// <summary>
        /// validates that the expense accounts has been specified
        /// </summary>
        /// <returns></returns>
        private bool ValidateAccounts()
        {
            // The checks run in order and stop at the first missing account, showing a single
            // message. A null configuration returns false with no message.
            string bankAcct = string.Empty;
            string expenseAcct = string.Empty;
            string otherexpenseAcct = string.Empty;

            if (CompanyConfig == null) return false;


            expenseAcct = CompanyConfig.VendorGLAcct;
            // Whitespace-only values count as missing for these first two accounts. The accounts
            // payable check below uses IsNullOrEmpty, so a value of spaces passes it.
            if (expenseAcct == null || expenseAcct.Trim().Length == 0)
            {
                Utilities.ShowError("Please go to the QuickBooks tab on the company settings form and specify a valid expense account. ", "Vendor GL Account Not Specified");
                return false;
            }

            otherexpenseAcct = CompanyConfig.VendorGLExpAcct;
            if (otherexpenseAcct == null || otherexpenseAcct.Trim().Length == 0)
            {
                Utilities.ShowError("Please go to the QuickBooks tab on the company settings form and specify a valid other expense account. ", "Vendor GL Other Exp Account Not Specified");
                return false;
            }
            
            if (string.IsNullOrEmpty(CompanyConfig.QbAPAcct))
            {
                Utilities.ShowError("Please go to the QuickBooks tab on the company settings form and specify a valid accounts payable account. ", "Vendor GL Account Not Specified");
                return false;
            }

            return true;
        }

        private void DisableUnsupportedQBOEItems()
        {
            firstLoaded = true;
            firstLoaded = false;
        }

        /// <summary>
        /// Marks the selected pay periods as transferred and then reloads the list. Errors follow
        /// the same rethrow-or-show pattern as row initialization.
        /// </summary>
        private void UpdateQbooksXferFlags()
        {
            try
            {
                List<int> vPayPeriodId = new List<int>();
                vPayPeriodId = SelectionHelper<int>.GetSelectedValues(ref ugTimesheets, "PayPeriodId", vPayPeriodId);

                QBTimeSheetManager.UpdatePayPeriodAsTransfered(Tokens.AccessToken, vPayPeriodId, true);

                //make sure the timesheet list is "refreshed" otherwise the data bound items falsely indicates an unchecked box
                refreshTimesheetListBox();
            }
            catch (Exception ex)
            {
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                if (ex.Message.ToLower() == "Database could not be located".ToLower())
                {

                    throw new Exception(ex.Message);
                }

                Utilities.ShowError(ex.Message);
                Utilities.writeLog("frmQBTsheetXfer: UpdateMarkAsTransffered()) : " + ex.ToString());
            }
        }

        

        /// <summary>
        /// Choosing a class filter reloads the detail list.
        /// </summary>
        private void ucboClassFilter_RowSelected(object sender, RowSelectedEventArgs e)
        {
            setDetailTimesheetRS();
        }

        private void frmQBTsheetXfer_Resize(object sender, EventArgs e)
        {
            rResize(this, false);

        }

        private void tableLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Styles band 0 of the timesheet grid with alternating gray rows, 25-pixel rows and bold
        /// headers shaded from light gray to a darker gray.
        /// </summary>
        private void ugTimesheets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            e.Layout.BorderStyle = UIElementBorderStyle.Rounded1;
            ugTimesheets.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Gainsboro;
            ugTimesheets.DisplayLayout.Override.DefaultRowHeight = 25;

            ugTimesheets.DisplayLayout.Override.RowAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;





            foreach (UltraGridColumn col in ugTimesheets.DisplayLayout.Bands[0].Columns)
            {
                col.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                col.Header.Appearance.BackColorDisabled = Color.FromArgb(35, 123, 188);
                col.Header.Appearance.ForeColor = Color.Black;
                col.Header.Appearance.FontData.Bold = DefaultableBoolean.True;                
                col.Header.Appearance.BackGradientStyle = GradientStyle.Vertical;
                col.Header.Appearance.BackColor = (Color.FromArgb(219, 219, 219));
                col.Header.Appearance.BackColor2 = (Color.FromArgb(173, 173, 178));
               
            }

        }

        /// <summary>
        /// Applies the same styling as the timesheet grid to band 0 of the employee grid.
        /// </summary>
        private void ugEmployees_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.BorderStyle = UIElementBorderStyle.Rounded1;

            ugEmployees.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Gainsboro;
            ugEmployees.DisplayLayout.Override.DefaultRowHeight = 25;

            ugEmployees.DisplayLayout.Override.RowAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            foreach (UltraGridColumn col in ugEmployees.DisplayLayout.Bands[0].Columns)
            {
                col.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                col.Header.Appearance.BackColorDisabled = Color.FromArgb(35, 123, 188);
                col.Header.Appearance.ForeColor = Color.Black;
                col.Header.Appearance.FontData.Bold = DefaultableBoolean.True;

                                                
                col.Header.Appearance.BackGradientStyle = GradientStyle.Vertical;
                col.Header.Appearance.BackColor = (Color.FromArgb(219, 219, 219));
                col.Header.Appearance.BackColor2 = (Color.FromArgb(173, 173, 178));   
            }

        }

        /// <summary>
        /// Checking the box selects every employee row. Unchecking clears the selection and the
        /// active row, so nothing stays highlighted.
        /// </summary>
        private void uchSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            
            
            Cursor.Current = Cursors.WaitCursor;
            if (uchSelectAll.Checked)
            {
                if (ugEmployees.Rows != null)
                {
                    ugEmployees.Selected.Rows.AddRange((UltraGridRow[])ugEmployees.Rows.All);
                }


            }
            else
            {
                ugEmployees.Selected.Rows.Clear();
                ugEmployees.ActiveRow = null;
            }
            Cursor.Current = Cursors.Arrow;
        }
        private void FormSizeChanged(object sender, EventArgs e)
        {
        }

       
        /// <summary>
        /// Turns a 10-pixel strip along each edge into a resize handle by answering the hit-test
        /// and mouse-move messages with the matching border code. Unmatched messages go to the base
        /// handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int RESIZE_HANDLE_SIZE = 10;
            bool handled = false;
           

            if (m.Msg == 0x0084 || m.Msg == HomecareMessageFilter.WM_MOUSEMOVE)//WM_NCHITTEST || WM_MOUSEMOVE
            {
                Size formSize = this.Size;
                // The Point(int) constructor takes x from the low 16 bits and y from the high 16
                // bits of the message's screen position.
                Point screenPoint = new Point(m.LParam.ToInt32());
                Point clientPoint = this.PointToClient(screenPoint);

                // Corner boxes are 10 by 10, and the edge boxes leave the corners out, so at most
                // one box holds any point. On a 400 by 300 form, point (395, 295) falls in the
                // bottom-right box at (390, 290).
                Dictionary<uint, Rectangle> boxes = new Dictionary<uint, Rectangle>() {
                {(uint)HitTest.HTBOTTOMLEFT, new Rectangle(0, formSize.Height - RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTBOTTOM, new Rectangle(RESIZE_HANDLE_SIZE, formSize.Height - RESIZE_HANDLE_SIZE, formSize.Width - 2*RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTBOTTOMRIGHT, new Rectangle(formSize.Width - RESIZE_HANDLE_SIZE, formSize.Height - RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTRIGHT, new Rectangle(formSize.Width - RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE , RESIZE_HANDLE_SIZE, formSize.Height - 2*RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTTOPRIGHT, new Rectangle(formSize.Width - RESIZE_HANDLE_SIZE, 0, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTTOP, new Rectangle(RESIZE_HANDLE_SIZE, 0, formSize.Width - 2*RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTTOPLEFT, new Rectangle(0, 0, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
                {(uint)HitTest.HTLEFT, new Rectangle(0, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE, formSize.Height - 2*RESIZE_HANDLE_SIZE)} };


                foreach (KeyValuePair<uint, Rectangle> hitBox in boxes)
                {
                    if (hitBox.Value.Contains(clientPoint))
                    {
                        m.Result = (IntPtr)hitBox.Key;
                        handled = true;
                        break;
                    }
                }
            }
            // A handled message keeps its hit-test result and skips the default processing, which
            // would otherwise replace it.
            if (!handled)
                base.WndProc(ref m);
        }


        /// <summary>
        /// Fills the form with a 50 percent hatch in the TransparencyKey color over a black
        /// background. The key-colored pixels become see-through, which gives a half-transparent
        /// look.
        /// </summary>
        private void SemiTransparent_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Drawing2D.HatchBrush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, this.TransparencyKey);
            e.Graphics.FillRectangle(brush, this.DisplayRectangle);
        }
    }
}
