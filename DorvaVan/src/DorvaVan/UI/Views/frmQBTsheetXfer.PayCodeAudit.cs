/*
 * Audits timesheet pay codes against QuickBooks through QBFC and returns a list of problems to
 * show the user, adding missing payroll items to QuickBooks where it can. The method first reads
 * every QuickBooks employee, active and inactive. On the pass flagged by bAuditPayCodeFirstTime it
 * only asks, per employee, whether paychecks should use time data, and then returns. On later
 * passes it loads the wage payroll items and collapses the audit rows to one per employee, item,
 * overtime and holiday value. It then checks the holiday, regular and overtime variants of each
 * item: whether the item exists, whether the employee has it as an earning, and whether the rate
 * matches. The objFrmProgress form is hidden and re-shown around questions and stepped once per
 * distinct pay code.
 */
using DorvaVan.Biz;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QBTimeSheetService = DorvaVan.Biz.QBTimeSheetService;

namespace DorvaVan.UI.Views
{
    public partial class frmQBTsheetXfer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns an empty list when auditPayCodes is null or empty, when no request message set
        /// can be built, and after the first-time pass. Otherwise it returns one TmpQbTsAuditEEDto
        /// per problem found here, plus any rows that QBFC_isEarningsInEmployee and
        /// QBFC_isRateOfPayCorrect add through the list they receive by ref.
        /// </summary>
        private List<TmpQbTsAuditEEDto> auditpaycodes(QBTimeSheetService.QBVIWQbTsAuditDto[] auditPayCodes, Interop.QBFC13.QBSessionManager sm)
        {
            // Holds the hours that decide whether the regular item is checked. It is reset to zero
            // for each pay code before use.
            var num = 0.0;
            // One ArrayList is passed to every AddPrItemToQb and QBFC_ helper call in this run, so
            // all pay codes share it.
            var payrollItemNames = new System.Collections.ArrayList();
            // Both arrays are used only by the first-time pass.
            QBTimeSheetService.QBVIWQbTsAuditDto[] filteredQbVIWQbTsAuditDtobySocSec = null;
            QBTimeSheetService.QBVIWQbTsAuditDto[] filteredQbVIWQbTsAuditDtobySocSecnEmployeeQuickbooksid = null;
            var list = new List<TmpQbTsAuditEEDto>();
            // result and list are the same object, so the early returns hand back the same list
            // that the audit fills, which is empty at that point.
            var result = list;
            if (auditPayCodes != null)
            {
                if (auditPayCodes.Length != 0)
                {
                    // This label only changes the wording of prompts and log lines: "SIN" under
                    // the Canadian localization, "SSN" otherwise.
                    string socialMethod = QBsql.GetLocalization() == QBsql.Localizations.CANADA ? "SIN" : "SSN";
                    var requestMessageSet = QuickBooksBase.GetRequestMessageSet(sm);
                    // Without a message set no request can be sent, so the audit ends with no
                    // rows.
                    if (requestMessageSet == null)
                    {
                        return result;
                    }
                    // The asAll filter includes inactive employees, so audit rows for inactive
                    // employees can still be matched by ListID.
                    requestMessageSet.AppendEmployeeQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asAll);
                    // With roeContinue, QuickBooks goes on to the remaining requests in the set if
                    // one of them fails.
                    requestMessageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                    var responseList = sm.DoRequests(requestMessageSet).ResponseList;
                    // Only the first response is read, because the set holds this single employee
                    // query. The list is used by both passes and is passed to every earnings and
                    // rate check below.
                    var employeeRetList = (Interop.QBFC13.IEmployeeRetList)responseList.GetAt(0).Detail;

                    // When this flag is set, the method only reviews the time-data paycheck
                    // setting and returns before any pay code is audited.
                    if (bAuditPayCodeFirstTime)
                    {
                        try
                        {
                            // The projection copies just SocialSecNum and EmployeeQuickbooksid.
                            // That is all the first-time pass needs for matching and for messages.
                            filteredQbVIWQbTsAuditDtobySocSec = auditPayCodes.Select(t => new QBTimeSheetService.QBVIWQbTsAuditDto { SocialSecNum = t.SocialSecNum, EmployeeQuickbooksid = t.EmployeeQuickbooksid }).ToArray();
                            // The loop walks QuickBooks employees, not audit rows. Audit rows
                            // whose EmployeeQuickbooksid matches no employee ListID are never
                            // prompted for.
                            for (int i = 0; i < employeeRetList.Count; i++)
                            {
                                var employeeRet = employeeRetList.GetAt(i);
                                string empQBID = employeeRet.ListID.GetValue();
                                if (filteredQbVIWQbTsAuditDtobySocSec != null)
                                {
                                    if (filteredQbVIWQbTsAuditDtobySocSec.Length != 0)
                                    {
                                        // The filter is rebuilt for each employee, keeping the
                                        // audit rows whose EmployeeQuickbooksid equals this
                                        // employee's ListID.
                                        filteredQbVIWQbTsAuditDtobySocSecnEmployeeQuickbooksid = filteredQbVIWQbTsAuditDtobySocSec.Where(t => t.EmployeeQuickbooksid == empQBID).ToArray();
                                    }
                                }
                                // Take(1) limits each employee to at most one prompt, however many
                                // audit rows share the ListID. An employee with no matching rows
                                // gets no prompt.
                                foreach (QBTimeSheetService.QBVIWQbTsAuditDto tmppay in filteredQbVIWQbTsAuditDtobySocSecnEmployeeQuickbooksid.Take(1))
                                {
                                    // The prompt and the modify request happen only when payroll
                                    // info exists and the setting's value casts to 0. When payroll
                                    // info is null, the else branch logs "Already set".
                                    if (employeeRet.EmployeePayrollInfo != null && (int)employeeRet.EmployeePayrollInfo.UseTimeDataToCreatePaychecks.GetValue() == 0)
                                    {
                                        // The same message set is reused, so the employee query is
                                        // cleared first and the set carries only this modify
                                        // request.
                                        requestMessageSet.ClearRequests();
                                        requestMessageSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
                                        var empmodrqst = requestMessageSet.AppendEmployeeModRq();
                                        // A QBFC modify request must carry the record's current
                                        // EditSequence, which is taken from the query above,
                                        // together with its ListID.
                                        empmodrqst.EditSequence.SetValue(employeeRet.EditSequence.GetValue());
                                        empmodrqst.ListID.SetValue(employeeRet.ListID.GetValue());
                                        // reShow records whether the progress form was visible.
                                        // That way it is shown again after the question only if it
                                        // was hidden here.
                                        bool reShow = false;
                                        if (objFrmProgress != null)
                                        {
                                            if (objFrmProgress.Visible)
                                            {
                                                objFrmProgress.Hide();
                                                reShow = true;
                                            }
                                        }
                                        // Yes writes utdtcpUseTimeData and No writes
                                        // utdtcpDoNotUseTimeData, so answering the question always
                                        // sends a modify request.
                                        if (Utilities.ShowQuestionYN("For Employee with " + socialMethod + ":" + tmppay.SocialSecNum + ", do you want to use 'Use time data to create paycheck' option?") == DialogResult.Yes)
                                        {
                                            empmodrqst.EmployeePayrollInfoMod.UseTimeDataToCreatePaychecks.SetValue(Interop.QBFC13.ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData);
                                        }
                                        else
                                        {
                                            empmodrqst.EmployeePayrollInfoMod.UseTimeDataToCreatePaychecks.SetValue(Interop.QBFC13.ENUseTimeDataToCreatePaychecks.utdtcpDoNotUseTimeData);
                                        }
                                        if (reShow)
                                        {
                                            objFrmProgress.Show();
                                        }
                                        // Only the first response is checked, and status code 0
                                        // counts as success. A failure is logged, and the loop
                                        // goes on to the next employee.
                                        if (sm.DoRequests(requestMessageSet).ResponseList.GetAt(0).StatusCode == 0)
                                        {
                                            Utilities.writeLog("Sucessfully set for employee with " + socialMethod + ":" + tmppay.SocialSecNum);
                                        }
                                        else
                                        {
                                            Utilities.writeLog("Failed to set for employee with " + socialMethod + ":" + tmppay.SocialSecNum);
                                        }
                                    }
                                    else
                                    {
                                        Utilities.writeLog("Already set for employee with " + socialMethod + ": " + tmppay.SocialSecNum);
                                    }
                                }
                            }
                            // This log line is written once all employees have been visited
                            // without an exception.
                            Utilities.writeLog("frmQBTsheetXfer: auditpaycodes()) : End checking UseTimeDataToCreatePaychecks() ");
                        }
                        catch (Exception ex)
                        {
                            // Any exception ends the whole pass. The progress form is hidden, the
                            // message is shown, the full exception is logged, and the empty list
                            // is still returned below.
                            objFrmProgress.Hide();
                            Utilities.ShowInfo(ex.Message, "Generations®");
                            Utilities.writeLog("frmQBTsheetXfer: auditpaycodes()) : " + ex.ToString());
                        }
                        // The first-time pass returns no audit rows, whether it finished or
                        // failed.
                        return result;
                    }

                    // The set still holds the employee query, so it is cleared before the wage
                    // item query is added.
                    requestMessageSet.ClearRequests();
                    requestMessageSet.AppendPayrollItemWageQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asAll);
                    // The wage item list is fetched once and not queried again here. Items that
                    // AddPrItemToQb creates later in this run are not in it, so each existence
                    // check below reads this snapshot.
                    var itemWageList = (Interop.QBFC13.IPayrollItemWageRetList)sm.DoRequests(requestMessageSet).ResponseList.GetAt(0).Detail;

                    //only get unique socialsecnums and pay codes by pay rates
                    var distinctPayCodesByRate = new List<QBTimeSheetService.QBVIWQbTsAuditDto>();
                    // Rows are kept in first-seen order and keyed on SocialSecNum, ItemName, OT
                    // and Holi. Reg and the rates are not in the key. For example, two rows for
                    // the same employee and item with OT 5 and Holi 0 collapse into one, while a
                    // third with OT 0 stays separate.
                    for (int j = 0; j < auditPayCodes.Length; j++)
                    {
                        QBTimeSheetService.QBVIWQbTsAuditDto tmppay = auditPayCodes[j];
                        if (distinctPayCodesByRate.Where(t => (t.SocialSecNum == tmppay.SocialSecNum && t.ItemName == tmppay.ItemName && t.OT == tmppay.OT && t.Holi == tmppay.Holi)).Count() == 0)
                        {
                            distinctPayCodesByRate.Add(tmppay);
                        }
                    }
                    foreach (QBTimeSheetService.QBVIWQbTsAuditDto tmpPayCodeFiltered in distinctPayCodesByRate)
                    {
                        // This lookup uses the same four fields, so it finds the first matching
                        // audit row, which is the row kept during deduplication.
                        QBTimeSheetService.QBVIWQbTsAuditDto tmpPayCode = auditPayCodes.Where(t => (t.SocialSecNum == tmpPayCodeFiltered.SocialSecNum && t.ItemName == tmpPayCodeFiltered.ItemName && t.OT == tmpPayCodeFiltered.OT && t.Holi == tmpPayCodeFiltered.Holi)).FirstOrDefault();
                        if (tmpPayCode != null)
                        {
                            // A pay code with no item name gets a single "Missing Item" row, and
                            // none of its holiday, regular or overtime checks run.
                            if (string.IsNullOrEmpty(tmpPayCode.ItemName))
                            {
                                list.Add(new TmpQbTsAuditEEDto
                                {
                                    Socialsecnum = tmpPayCode.SocialSecNum,
                                    ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item" : tmpPayCode.ItemName,
                                    Description = "Each timesheet line must have a payroll item",
                                    Rate = (tmpPayCode.Rate ?? 0.0m),
                                    QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                });
                            }
                            else
                            {
                                // The holiday variant is checked only for pay codes with holiday
                                // hours. Its name is the item name plus " Holiday", and its rate
                                // is HolRate.
                                if (tmpPayCode.Holi > 0)
                                {
                                    // Problem rows for a holiday item whose add failed are named
                                    // with two spaces before "Holiday". This check matches those
                                    // rows, so a later employee with the same item is not
                                    // processed again.
                                    if (list.Where(t => t.ItemName == tmpPayCode.ItemName + "  Holiday").Count() > 0)
                                    {
                                        // continue skips this pay code's regular and overtime
                                        // checks as well, and also its progress step.
                                        continue;
                                    }
                                    // QuickBooksBase receives the progress form before each
                                    // AddPrItemToQb call in this method.
                                    QuickBooksBase.timesheetProgress = objFrmProgress;
                                    string nextpaycode = tmpPayCode.ItemName + " Holiday";
                                    // When the holiday item is missing from the snapshot, the code
                                    // tries to add it before checking the employee. When it
                                    // exists, it goes straight to the employee checks.
                                    if (!this.QBFC_isPayrollItemInQB(tmpPayCode.ItemName + " Holiday", itemWageList))
                                    {
                                        if (!QuickBooksBase.AddPrItemToQb(sm, tmpPayCode.ItemName + " Holiday", payrollItemNames))
                                        {
                                            list.Add(new TmpQbTsAuditEEDto
                                            {
                                                Socialsecnum = tmpPayCode.SocialSecNum,
                                                ItemName = tmpPayCode.ItemName + "  Holiday",
                                                Description = "Add the payroll item to QuickBooks and to the employee earnings list",
                                                Rate = (tmpPayCode.Rate ?? 0.0m),
                                                QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                            });
                                        }
                                        else
                                        {
                                            // The rate check runs only when the earnings check
                                            // returns true. HolRate is passed as a double, or 0
                                            // when it is null.
                                            if (this.QBFC_isEarningsInEmployee(ref list, nextpaycode, employeeRetList, tmpPayCode.EmployeeQuickbooksid, tmpPayCode.SocialSecNum, (double)(tmpPayCode.HolRate ?? 0.0m), sm, payrollItemNames))
                                            {
                                                // The result of the rate check is not used here. Any
                                                // row it records goes through the list passed by
                                                // ref.
                                                if (!this.QBFC_isRateOfPayCorrect(ref list, tmpPayCode.ItemName + " Holiday", employeeRetList, tmpPayCode.EmployeeQuickbooksid, (double)(tmpPayCode.HolRate ?? 0.0m), tmpPayCode.SocialSecNum, sm, payrollItemNames))
                                                {
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The holiday item already exists in QuickBooks. If the
                                        // earnings check returns false, this branch adds no row of
                                        // its own.
                                        if (this.QBFC_isEarningsInEmployee(ref list, tmpPayCode.ItemName + " Holiday", employeeRetList, tmpPayCode.EmployeeQuickbooksid, tmpPayCode.SocialSecNum, (double)(tmpPayCode.HolRate ?? 0.0m), sm, payrollItemNames))
                                        {
                                            this.QBFC_isRateOfPayCorrect(ref list, tmpPayCode.ItemName + " Holiday", employeeRetList, tmpPayCode.EmployeeQuickbooksid, (double)(tmpPayCode.HolRate ?? 0.0m), tmpPayCode.SocialSecNum, sm, payrollItemNames);
                                        }
                                    }
                                }
                                // Each pay code starts from zero hours. The holiday branch above
                                // does not touch num.
                                num = 0.0;
                                // With PayOverTime, only Reg counts, because overtime is checked
                                // as a separate item below. Otherwise Reg and OT are added
                                // together, for example Reg 40 and OT 5 give 45.
                                if (QuickBooksBase.PayOverTime(CompanyConfig))
                                {
                                    if (tmpPayCode.Reg != null)
                                    {
                                        // num is reset to zero for each pay code, so when Reg
                                        // is null it stays zero.
                                        num = (double)(tmpPayCode.Reg ?? 0m);
                                    }
                                }
                                else
                                {
                                    // Both values must be present. If either is null, num stays 0
                                    // and the regular checks are skipped.
                                    if (tmpPayCode.Reg != null && tmpPayCode.OT != null)
                                    {
                                        num = ((double)(tmpPayCode.Reg ?? 0.0m) + (double)(tmpPayCode.OT ?? 0.0m));
                                    }
                                }
                                // Pay codes with no regular hours skip the regular item checks,
                                // for example Reg 0 under PayOverTime. The overtime checks below
                                // can still run.
                                if (num > 0.0)
                                {
                                    if (!this.QBFC_isPayrollItemInQB(tmpPayCode.ItemName, itemWageList))
                                    {
                                        // This check matches a row already recorded under exactly
                                        // this item name, such as a failed add for an earlier
                                        // employee. continue then skips the overtime checks and
                                        // the progress step for this pay code.
                                        if (list.Where(t => t.ItemName == tmpPayCode.ItemName).Count() > 0)
                                        {
                                            continue;
                                        }
                                        QuickBooksBase.timesheetProgress = objFrmProgress;
                                        // If the add fails, a single row tells the user to create
                                        // the item. No employee or rate check is attempted.
                                        if (!QuickBooksBase.AddPrItemToQb(sm, tmpPayCode.ItemName, payrollItemNames))
                                        {
                                            list.Add(new TmpQbTsAuditEEDto
                                            {
                                                Socialsecnum = tmpPayCode.SocialSecNum,
                                                ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item" : tmpPayCode.ItemName,
                                                Description = "Add this payroll item to the QuickBooks employee.  You may first need to add it to the payroll items list.",
                                                Rate = (tmpPayCode.Rate ?? 0.0m),
                                                QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                            });
                                        }
                                        else
                                        {
                                            // After the item is added, the employee's earnings are
                                            // checked with Rate, or 0 when Rate is null. A false
                                            // result records a row asking to add the item to the
                                            // employee.
                                            if (!this.QBFC_isEarningsInEmployee(ref list, tmpPayCode.ItemName, employeeRetList, tmpPayCode.EmployeeQuickbooksid, tmpPayCode.SocialSecNum, (double)(tmpPayCode.Rate ?? 0.0m), sm, payrollItemNames))
                                            {
                                                list.Add(new TmpQbTsAuditEEDto
                                                {
                                                    Socialsecnum = tmpPayCode.SocialSecNum,
                                                    ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item" : tmpPayCode.ItemName,
                                                    Description = "Add this payroll item to the QuickBooks employee.",
                                                    Rate = (tmpPayCode.Rate ?? 0.0m),
                                                    QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                                });
                                            }
                                            else
                                            {
                                                // The rate check runs only when the employee already
                                                // has the earning. Its result is not used here.
                                                if (!this.QBFC_isRateOfPayCorrect(ref list, tmpPayCode.ItemName, employeeRetList, tmpPayCode.EmployeeQuickbooksid, (double)(tmpPayCode.Rate ?? 0.0m), tmpPayCode.SocialSecNum, sm, payrollItemNames))
                                                {
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The regular item exists in QuickBooks. This branch does
                                        // the same earnings and rate checks as above, without
                                        // trying an add.
                                        if (!this.QBFC_isEarningsInEmployee(ref list, tmpPayCode.ItemName, employeeRetList, tmpPayCode.EmployeeQuickbooksid, tmpPayCode.SocialSecNum, (double)(tmpPayCode.Rate ?? 0.0m), sm, payrollItemNames))
                                        {
                                            list.Add(new TmpQbTsAuditEEDto
                                            {
                                                Socialsecnum = tmpPayCode.SocialSecNum,
                                                ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item" : tmpPayCode.ItemName,
                                                Description = "Add this payroll item to the QuickBooks employee.",
                                                Rate = (tmpPayCode.Rate ?? 0.0m),
                                                QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                            });
                                        }
                                        else
                                        {
                                            if (!this.QBFC_isRateOfPayCorrect(ref list, tmpPayCode.ItemName, employeeRetList, tmpPayCode.EmployeeQuickbooksid, (double)(tmpPayCode.Rate ?? 0.0m), tmpPayCode.SocialSecNum, sm, payrollItemNames))
                                            {
                                            }
                                        }
                                    }
                                }
                                // Overtime is checked as its own item only when PayOverTime is
                                // true. Otherwise its hours were already counted into num above.
                                if (QuickBooksBase.PayOverTime(CompanyConfig))
                                {
                                    // OT must be present and above zero. A null OT makes the
                                    // comparison false.
                                    if (tmpPayCode.OT != null && tmpPayCode.OT > 0)
                                    {
                                        // This check uses a single space before "Overtime",
                                        // matching the overtime rows recorded below. When it
                                        // matches, continue skips only the progress step, because
                                        // the overtime check is the last one.
                                        if (list.Where(t => t.ItemName == tmpPayCode.ItemName + " Overtime").Count() > 0)
                                        {
                                            continue;
                                        }
                                        if (!this.QBFC_isPayrollItemInQB(tmpPayCode.ItemName + " Overtime", itemWageList))
                                        {
                                            QuickBooksBase.timesheetProgress = objFrmProgress;
                                            // A failed overtime add records two rows. One is for
                                            // the base item at Rate and one is for the overtime
                                            // item at OTRate.
                                            if (!QuickBooksBase.AddPrItemToQb(sm, tmpPayCode.ItemName + " Overtime", payrollItemNames))
                                            {
                                                list.Add(new TmpQbTsAuditEEDto
                                                {
                                                    Socialsecnum = tmpPayCode.SocialSecNum,
                                                    ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item" : tmpPayCode.ItemName,
                                                    Description = "Add this payroll item to the QuickBooks employee.  You may first need to add it to the payroll items list.",
                                                    Rate = (tmpPayCode.Rate ?? 0.0m),
                                                    QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                                });

                                                // This row carries OTRate. If OTRate is null, 0 is
                                                // used.
                                                list.Add(new TmpQbTsAuditEEDto
                                                {
                                                    Socialsecnum = tmpPayCode.SocialSecNum,
                                                    ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item  Overtime" : tmpPayCode.ItemName + " Overtime",
                                                    Description = "Add this payroll item to the QuickBooks employee.  You may first need to add it to the payroll items list.",
                                                    Rate = (tmpPayCode.OTRate ?? 0.0m),
                                                    QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                                });
                                            }
                                            else
                                            {
                                                // nextpaycode names the overtime item that the
                                                // employee must carry as an earning.
                                                string nextpaycode = tmpPayCode.ItemName + " Overtime";
                                                if (!this.QBFC_isEarningsInEmployee(ref list, nextpaycode, employeeRetList, tmpPayCode.EmployeeQuickbooksid, tmpPayCode.SocialSecNum, (double)(tmpPayCode.OTRate ?? 0.0m), sm, payrollItemNames))
                                                {
                                                    list.Add(new TmpQbTsAuditEEDto
                                                    {
                                                        Socialsecnum = tmpPayCode.SocialSecNum,
                                                        ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item  Overtime" : tmpPayCode.ItemName + " Overtime",
                                                        Description = "Add this payroll item to the QuickBooks employee.",
                                                        Rate = (tmpPayCode.OTRate ?? 0.0m),
                                                        QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                                    });
                                                }
                                                else
                                                {
                                                    // This is the same rate check as the other branches,
                                                    // with OTRate. Its result is not used here.
                                                    if (!this.QBFC_isRateOfPayCorrect(ref list, tmpPayCode.ItemName + " Overtime", employeeRetList, tmpPayCode.EmployeeQuickbooksid, (double)(tmpPayCode.OTRate ?? 0.0m), tmpPayCode.SocialSecNum.ToString(), sm, payrollItemNames))
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The overtime item already exists. Only the earnings
                                            // and rate checks run, and a failed earnings check
                                            // records a row.
                                            if (this.QBFC_isEarningsInEmployee(ref list, tmpPayCode.ItemName + " Overtime", employeeRetList, tmpPayCode.EmployeeQuickbooksid, tmpPayCode.SocialSecNum, (double)(tmpPayCode.OTRate ?? 0.0m), sm, payrollItemNames))
                                            {
                                                this.QBFC_isRateOfPayCorrect(ref list, tmpPayCode.ItemName + " Overtime", employeeRetList, tmpPayCode.EmployeeQuickbooksid, (double)(tmpPayCode.OTRate ?? 0.0m), tmpPayCode.SocialSecNum, sm, payrollItemNames);
                                            }
                                            else
                                            {
                                                list.Add(new TmpQbTsAuditEEDto
                                                {
                                                    Socialsecnum = tmpPayCode.SocialSecNum,
                                                    ItemName = string.IsNullOrEmpty(tmpPayCode.ItemName) ? "Missing Item  Overtime" : tmpPayCode.ItemName + " Overtime",
                                                    Description = "Add this payroll item to the QuickBooks employee.",
                                                    Rate = (tmpPayCode.OTRate ?? 0.0m),
                                                    QbRate = Convert.ToDecimal(QuickBooksBase.dblQBPayRate ?? 0.0)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            // The progress form is shown and stepped once for each distinct pay
                            // code that reaches this point. Pay codes ended early by a continue
                            // are not stepped.
                            objFrmProgress.Show();
                            objFrmProgress.pgbStatus.PerformStep();
                        }
                    }
                }
            }
            // The list holds the rows added here plus any rows the QBFC_ helpers added through
            // ref. It is empty when no check found a problem.
            return list;
        }
    }
}
