/*
 * Turns each invoice's timesheet rows into invoice line items, choosing quantity, rate, amount and
 * description from the transfer option returned by GetInvXferOption and from the form's check
 * boxes. AddInvoiceDescription and summaryByService each build one line per timesheet and replace
 * the invoice's line list. fnFourUnit later walks those lines by position to restate quantities in
 * quarter-hour units, and MemoDescription joins the finished descriptions into the invoice memo.
 * PeaceOfMind routes to detailByEE2, which rebuilds lines that carry only a rate. Each method
 * catches, shows and logs its own exceptions, so invoices handled before a failure keep their new
 * lines.
 */
namespace DorvaVan.UI.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using WelsaRoLib.Biz.DataTransferObjects.Mappers;
    using DorvaVan.Biz;
    using DorvaVan.Biz.QBInvoiceService;
    using DorvaVan.Common;

    /// <summary>
    /// Presentation logic for the view of the Frmqbcreateinvoices form.
    /// </summary>
    public partial class frmQBCreateInvoices : Form
    {
        /// <summary>
        /// Builds one line item per timesheet for every invoice, then formats its description by
        /// transfer option, optionally adds the client name and quarter-hour units, and for
        /// CustomTran merges lines. The lists are changed in place, so the ref modifiers only
        /// matter if a reference is reassigned. bRemoveTime drops start and end times from
        /// flat-rate lines in some modes, and strDateRange is appended in SvcDateEmpName mode.
        /// </summary>
        private void AddInvoiceDescription(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress, bool? bRemoveTime, string strDateRange)
        {
            // Threshold for Modifier. Only a Modifier strictly above 1 scales flat-rate amounts
            // and rates below.
            int hr = 1;
            try
            {
                bool bIncludeNotes = false;
                // Read once so every line of every invoice uses the same notes setting.
                bIncludeNotes = this.chkIncludeNotesInLineItem.Checked;
                foreach (Invoice inv in Invoices)
                {
                    // The progress bar advances once per invoice, not once per timesheet.
                    objFrmProgress.pgbStatus.PerformStep();
                    List<InvoiceLineItem> iLines = new List<InvoiceLineItem>();
                    foreach (tmpQBInvJobDto job in inv.timesheets)
                    {
                        InvoiceLineItem lineItem = new InvoiceLineItem();
                        string displayDate = "";
                        string displayStartTime = "";
                        string displayEndTime = "";
                        double hours = 0;
                        double amount = 0;
                        string className = "";
                        string location = "";
                        string authNumber = string.Empty;
                        string caseManager = string.Empty;
                        string client = string.Empty;
                        if (job.TsDate != null) { displayDate = job.TsDate.Value.ToShortDateString(); lineItem.ServiceDate = job.TsDate.Value; }
                        // In Peace_of_mind mode hours stay 0 and qty is not set here. The
                        // four-unit block further down fills qty for that mode.
                        if (job.sumTotalHours != null && GetInvXferOption() != InvDescrXfer.Peace_of_mind) hours = (double)job.sumTotalHours.Value;
                        // Billable is rounded to cents with halves away from zero, so 10.125
                        // becomes 10.13.
                        if (job.Billable != null) amount = Math.Round((double)job.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        if (job.ClassName != null) className = job.ClassName;
                        if (job.LocationID != null) location = job.LocationID;
                        if (job.StartTime != null) displayStartTime = job.StartTime.Value.ToString("h:mm tt");
                        if (job.EndTime != null) displayEndTime = job.EndTime.Value.ToString("h:mm tt");
                        objFrmProgress.Text = "Creating Invoices for " + job.qbFullname;
                        if (GetInvXferOption() != InvDescrXfer.Peace_of_mind) lineItem.qty = hours;
                        lineItem.amount = amount;
                        lineItem.location = location;
                        lineItem.className = className;
                        lineItem.gSTExempt = (job.GSTExempt.HasValue && job.GSTExempt.Value) ? true : false;
                        lineItem.serviceType = job.Type;
                        lineItem.flatrate = (job.FlatRate.HasValue) ? job.FlatRate.Value : false;
                        lineItem.serviceName = job.Description;
                        // A Service row whose Modifier is above 1 gets " Holiday" appended to its
                        // name. Every description built below from serviceName carries this
                        // suffix.
                        if (string.Compare(job.Type, "Service", true) == 0) if ((((job.Modifier == null) ? 0 : job.Modifier.Value) > 1)) lineItem.serviceName += " Holiday";
                        // Service rows take PriceRate as the rate, except in Peace_of_mind mode.
                        // All other rows, and Peace_of_mind rows, take Cost. A missing value gives
                        // 0.
                        if (job.Type.Equals("service", StringComparison.OrdinalIgnoreCase) && GetInvXferOption() != InvDescrXfer.Peace_of_mind) lineItem.rate = (job.PriceRate.HasValue) ? (double)job.PriceRate.Value : 0; else lineItem.rate = (job.Cost.HasValue) ? (double)job.Cost.Value : 0;
                        switch (GetInvXferOption())
                        {
                            // The description is the service name plus the date range. For
                            // flat-rate Service rows the amount is recomputed from Cost and hours
                            // instead of Billable.
                            case InvDescrXfer.SvcDateEmpName:
                                lineItem.LineDescription = lineItem.serviceName + " " + strDateRange;
                                if (job.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (job.FlatRate.HasValue)
                                    {
                                        if (job.FlatRate.Value)
                                        {
                                            // A null Modifier makes the lifted comparison false,
                                            // so the null check after it is never what decides the
                                            // branch.
                                            if (job.Modifier > hr && job.Modifier != null)
                                            {
                                                // Cost times Modifier is rounded first and then
                                                // multiplied by the rounded hours, with no final
                                                // rounding. For example Cost 30, Modifier 1.5 and 2
                                                // hours give 45 × 2 = 90.
                                                lineItem.amount = Math.Round((double)(job.Cost ?? 0) * (double)job.Modifier.Value, 2, MidpointRounding.AwayFromZero) * Math.Round((double)(job.sumTotalHours ?? 0), 2, MidpointRounding.AwayFromZero);
                                            }
                                            else
                                                lineItem.amount = Math.Round(Math.Round((double)(job.Cost ?? 0), 2, MidpointRounding.AwayFromZero) * Math.Round((double)(job.sumTotalHours ?? 0), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                }
                                break;
                            case InvDescrXfer.Peace_of_mind2:
                                // Times are left out only when bRemoveTime is true and the row is
                                // flat rate. Otherwise the start and end times sit between the
                                // employee and the Auth# text.
                                if (bRemoveTime.HasValue && bRemoveTime.Value == true && job.FlatRate.HasValue && job.FlatRate.Value)
                                    lineItem.LineDescription = displayDate + " " + lineItem.serviceName + " (" + job.Employee + ")  Auth#:" + job.AuthNumber;
                                else lineItem.LineDescription = displayDate + " " + lineItem.serviceName + " (" + job.Employee + ") " + displayStartTime + "-" + displayEndTime + " Auth#:" + job.AuthNumber;
                                if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                                break;
                            case InvDescrXfer.Peace_of_mind:
                                // Case manager and auth number are normalised to empty, and client
                                // is taken as is.
                                caseManager = (string.IsNullOrEmpty(job.CaseManager)) ? string.Empty : job.CaseManager;
                                authNumber = (string.IsNullOrEmpty(job.AuthNumber)) ? string.Empty : job.AuthNumber;
                                client = job.Client;

                                // An empty auth number becomes a single space, so the text reads
                                // "Auth#: " rather than ending at the colon.
                                if (authNumber == string.Empty) authNumber = " ";
                                // With no case manager the description ends in a bare "Case Mgr:"
                                // label. Otherwise the name follows in parentheses.
                                if (caseManager == string.Empty)
                                    lineItem.LineDescription = displayDate + " (" + client + ") " + lineItem.serviceName + " Auth#:" + authNumber + " Case Mgr:";
                                else lineItem.LineDescription = displayDate + " (" + client + ") " + lineItem.serviceName + " Auth#:" + authNumber + " (" + caseManager + ")";
                                break;
                            case InvDescrXfer.SvcDate:
                                lineItem.LineDescription = displayDate + " " + lineItem.serviceName;
                                if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                                break;
                            case InvDescrXfer.CustomTran:
                                // Re-assigns the rounded Billable amount already set above.
                                // Grouping of these lines happens after the timesheet loop.
                                lineItem.amount = amount;
                                lineItem.LineDescription = displayDate + " " + lineItem.serviceName;
                                break;
                            case InvDescrXfer.DefaultItem:
                                // The description comes from GetItemDescr for the service name,
                                // not from the timesheet dates.
                                lineItem.LineDescription = GetItemDescr(lineItem.serviceName);
                                if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                                break;
                            case InvDescrXfer.SvcDateEmp:
                                // Service rows show the date, service name, employee and, unless a
                                // flat-rate row has times removed, the time span. Other rows use
                                // the raw Description without the Holiday suffix.
                                if (job.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (bRemoveTime.HasValue && bRemoveTime.Value == true && job.FlatRate.HasValue && job.FlatRate.Value)
                                    {
                                        lineItem.LineDescription = displayDate + " " + lineItem.serviceName + " (" + job.Employee + ") ";
                                    }
                                    else lineItem.LineDescription = displayDate + " " + lineItem.serviceName + " (" + job.Employee + ") " + displayStartTime + "-" + displayEndTime;
                                }
                                else lineItem.LineDescription = displayDate + " " + job.Description.ToString() + " (" + job.Employee + ")";
                                if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                                break;
                            case InvDescrXfer.SvcName_EE:
                                {
                                    lineItem.LineDescription = displayDate + " " + lineItem.serviceName + " (" + job.Employee + ") ";
                                    if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                        lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                                }
                                break;
                            case InvDescrXfer.DefaultItem2:
                                // Same layout as SvcDateEmp, but the item text comes from
                                // GetItemDescr and service lines end with a newline before any
                                // notes.
                                if (job.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (bRemoveTime.HasValue && bRemoveTime.Value == true && job.FlatRate.HasValue && job.FlatRate.Value)
                                    {
                                        lineItem.LineDescription = displayDate + " " + GetItemDescr(lineItem.serviceName) + " (" + job.Employee + ") " + System.Environment.NewLine;
                                    }
                                    else lineItem.LineDescription = displayDate + " " + GetItemDescr(lineItem.serviceName) + " (" + job.Employee + ") " + displayStartTime + "-" + displayEndTime + System.Environment.NewLine;
                                }
                                else lineItem.LineDescription = displayDate + " " + job.Description.ToString() + " (" + job.Employee + ")";
                                if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                                break;
                        }

                        // Roll-up adds the client to each line. In SvcDateEmpName mode it goes at
                        // the end: the job part of qbFullname when there is no ClientPayorQBID,
                        // otherwise Client with commas turned to spaces, otherwise last and first
                        // name. In every other mode Client goes at the front.
                        if (uchkRollUp.Checked)
                        {
                            if (GetInvXferOption() == InvDescrXfer.SvcDateEmpName)
                            {
                                if (string.IsNullOrEmpty(job.ClientPayorQBID))
                                {
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + GetJobFromFullName(job.qbFullname);
                                }
                                else if (!string.IsNullOrEmpty(job.Client))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + job.Client.Replace(',', ' ');
                                else
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + job.ClientLastName + " " + job.ClientFirstName;
                            }
                            else
                            {
                                lineItem.LineDescription = (job.Client ?? string.Empty).Replace(",", " ") + "  " + lineItem.LineDescription;
                                // Bracketed notes are added after the client prefix, so in modes
                                // that already appended notes they can appear twice.
                                if (bIncludeNotes && !string.IsNullOrEmpty(job.Notes))
                                    lineItem.LineDescription = lineItem.LineDescription + "  " + string.Format("[{0}]", job.Notes);
                            }
                        }

                        // Quarter-hour units apply when the four-unit box is checked, and always
                        // in Peace_of_mind mode.
                        if (uchkFourUnit.Checked || GetInvXferOption() == InvDescrXfer.Peace_of_mind)
                        {
                            if (job.FlatRate.HasValue && job.FlatRate.Value)
                            {
                                // Flat-rate rows keep plain hours as qty. In Peace_of_mind mode
                                // with Modifier above 1, the rate becomes Cost × Modifier rounded
                                // to 5 places.
                                lineItem.qty = (double)(job.sumTotalHours ?? 0);

                                if (GetInvXferOption() == InvDescrXfer.Peace_of_mind && job.Modifier > hr && job.Modifier != null)
                                    lineItem.rate = Math.Round((double)(job.Cost ?? 0) * (double)(job.Modifier ?? 0), 5, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // Non-flat rows count quarter hours, so 2.5 hours becomes qty 10.
                                lineItem.qty = (double)(job.sumTotalHours ?? 0) * 4;
                                if (GetInvXferOption() != InvDescrXfer.CustomTran)
                                {
                                    // The rate is per quarter hour. Cost 40 with Modifier 1.5
                                    // gives 40 / 4 × 1.5 = 15, and Cost 40 alone gives 10. A zero
                                    // or missing Cost leaves the rate chosen earlier, and
                                    // CustomTran keeps its rate untouched.
                                    if ((job.Modifier ?? 0) > 1 && (job.Cost ?? 0) != 0)
                                        lineItem.rate = Math.Round((double)(job.Cost ?? 0) / 4 * (double)(job.Modifier ?? 0), 5, MidpointRounding.AwayFromZero);
                                    else if ((job.Cost ?? 0) != 0)
                                        lineItem.rate = Math.Round((double)(job.Cost ?? 0) / 4, 5, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        iLines.Add(lineItem);
                    }

                    // CustomTran merges lines. For each distinct description and each distinct
                    // (rate, invoiceDate) pair among lines with that description,
                    // GroupLinesWithSameDescription receives the lines selected by that rate and
                    // invoice date together with the description.
                    if (GetInvXferOption() == InvDescrXfer.CustomTran)
                    {
                        List<string> descriptions = new List<string>();
                        List<InvoiceLineItem> invLineLst = new List<InvoiceLineItem>();
                        descriptions = iLines.Select(a => a.LineDescription).Distinct().ToList();
                        foreach (string item in descriptions)
                        {
                            // Anonymous types compare by value, so Distinct yields each rate and
                            // invoice date combination once.
                            foreach (var key in iLines.Where(a => a.LineDescription == item).Select(a => new { a.rate, a.invoiceDate }).Distinct().ToList())
                            {
                                InvoiceLineItem result = GroupLinesWithSameDescription(iLines.Where(a => a.rate == key.rate && a.invoiceDate == key.invoiceDate).ToList(), item);
                                invLineLst.Add(result);
                            }
                        }

                        inv.InvoiceLineItem = invLineLst;
                    }
                    else
                        inv.InvoiceLineItem = iLines;
                }

                // The memo is built after every invoice has its final line list, because
                // MemoDescription reads InvoiceLineItem.
                if (uchkMemo.Checked)
                {
                    MemoDescription(ref Invoices, ref objFrmProgress);
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error in detailByEE() :" + ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Restates existing line items in quarter-hour units by pairing each timesheet with the
        /// line at the same position. This depends on the lines having been built one per timesheet
        /// in timesheet order, as the non-CustomTran path of AddInvoiceDescription and
        /// summaryByService do.
        /// </summary>
        private void fnFourUnit(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress)
        {
            Utilities.writeLog("fnFourUnit() started");
            try
            {
                foreach (Invoice pInvoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    List<InvoiceLineItem> iLines = new List<InvoiceLineItem>();
                    int index = 0;
                    foreach (tmpQBInvJobDto job in pInvoice.timesheets)
                    {
                        // When an invoice has fewer lines than timesheets, this returns from the
                        // whole method, so the remaining invoices keep their lines unchanged.
                        if (index > pInvoice.InvoiceLineItem.Count() - 1)
                            return;

                        // The existing line object is modified in place and then re-added to a new
                        // list.
                        InvoiceLineItem lineItem = pInvoice.InvoiceLineItem[index];
                        if (job.FlatRate.HasValue && job.FlatRate.Value)
                        {
                            // Flat-rate lines keep whole hours, with no rate change.
                            lineItem.qty = job.sumTotalHours == null ? 0 : (double)job.sumTotalHours.Value;
                        }
                        else
                        {
                            // Other lines get four units per hour and, unless in CustomTran mode,
                            // a quarter-hour rate: Cost 40 with Modifier 2 gives 20, and Cost 40
                            // with no Modifier above 1 gives 10. A zero Cost leaves the rate as it
                            // was.
                            lineItem.qty = (job.sumTotalHours == null ? 0 : (double)job.sumTotalHours.Value) * 4;
                            if (GetInvXferOption() != InvDescrXfer.CustomTran)
                            {
                                if ((job.Modifier == null ? 0 : (double)job.Modifier.Value) > 1 && (job.Cost == null ? 0 : (double)job.Cost.Value) != 0)
                                    lineItem.rate = Math.Round(((job.Cost == null ? 0 : (double)job.Cost.Value) / 4 * (job.Modifier == null ? 0 : (double)job.Modifier.Value)), 5, MidpointRounding.AwayFromZero);
                                else if ((job.Cost == null ? 0 : (double)job.Cost.Value) != 0)
                                    lineItem.rate = Math.Round((job.Cost == null ? 0 : (double)job.Cost.Value) / 4, 5, MidpointRounding.AwayFromZero);
                            }
                        }
                        iLines.Add(lineItem);
                        index++;
                    }

                    pInvoice.InvoiceLineItem = iLines;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error in fnFourUnit() :" + ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Joins each invoice's line descriptions, each followed by CRLF, into its memo.
        /// </summary>
        private void MemoDescription(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress)
        {
            Utilities.writeLog("MemoDescription() started");
            try
            {
                foreach (Invoice inv in Invoices)
                {
                    string memo = "";
                    foreach (var line in inv.InvoiceLineItem)
                    {
                        memo = memo + line.LineDescription + "\r\n";
                    }

                    // A memo longer than 4000 characters is cut to its first 3999 characters, and
                    // the form's isMemoOverflow flag is set for later use. An invoice with no
                    // lines gets an empty memo.
                    if (memo.Length > Int32.Parse("4000"))
                    {
                        isMemoOverflow = true;
                        string subMemo = string.Empty;
                        subMemo = memo.Substring(0, 3999);
                        inv.memo = subMemo;
                    }
                    else
                    {
                        inv.memo = memo;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error in MemoDescription() :" + ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Builds one line item per timesheet, with hours as qty, Billable rounded to cents as
        /// amount, and the service name plus date range as description. Unlike
        /// AddInvoiceDescription, it does not vary by transfer option.
        /// </summary>
        private void summaryByService(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress, string strDateRange)
        {
            Utilities.writeLog("summaryByService() started");
            try
            {
                foreach (Invoice inv in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    List<InvoiceLineItem> iLines = new List<InvoiceLineItem>();
                    foreach (tmpQBInvJobDto job in inv.timesheets)
                    {
                        InvoiceLineItem lineItem = new InvoiceLineItem();
                        string displayDate = string.Empty;
                        string displayStartTime = "";
                        string displayEndTime = "";
                        double hours = 0;
                        double amount = 0;
                        string className = "";
                        if (job.TsDate != null) { displayDate = job.TsDate.Value.ToShortDateString(); lineItem.ServiceDate = job.TsDate.Value; }
                        if (job.StartTime != null) displayStartTime = job.StartTime.Value.ToShortTimeString();
                        if (job.EndTime != null) displayEndTime = job.EndTime.Value.ToLongTimeString();
                        if (job.sumTotalHours != null) hours = (double)job.sumTotalHours.Value;
                        if (job.Billable != null) amount = Math.Round((double)job.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        if (job.ClassName != null) className = job.ClassName;
                        string location = string.Empty;
                        if (job.LocationID != null) location = job.LocationID;
                        objFrmProgress.Text = "Creating Invoices for " + job.qbFullname;
                        lineItem.serviceName = job.Description;
                        // Here the holiday suffix depends on HolPayfactor, not Modifier as in
                        // AddInvoiceDescription.
                        if (string.Compare(job.Type, "Service", true) == 0) if ((((job.HolPayfactor == null) ? 0 : job.HolPayfactor.Value) > 1)) lineItem.serviceName += " Holiday";
                        // qty is plain hours here. Quarter-hour units are applied afterwards by
                        // fnFourUnit when required.
                        lineItem.qty = hours;
                        // Service rows are priced from PriceRate and all others from Cost, with 0
                        // when missing.
                        if (job.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                            lineItem.rate = (job.PriceRate.HasValue) ? (double)job.PriceRate.Value : 0;
                        else
                            lineItem.rate = (job.Cost.HasValue) ? (double)job.Cost.Value : 0;
                        lineItem.amount = amount;
                        lineItem.location = job.LocationID;
                        lineItem.className = className;
                        lineItem.gSTExempt = (job.GSTExempt.HasValue && job.GSTExempt.Value) ? true : false;
                        lineItem.LineDescription = lineItem.serviceName + " " + strDateRange;
                        lineItem.flatrate = (job.FlatRate.HasValue) ? job.FlatRate.Value : false;
                        // Roll-up appends the job part of qbFullname, or the client with commas
                        // replaced, or last and first name, in that order of preference.
                        if (uchkRollUp.Checked)
                        {
                            if (string.IsNullOrEmpty(job.ClientPayorQBID))
                            {
                                lineItem.LineDescription = lineItem.LineDescription + "  " + GetJobFromFullName(job.qbFullname);
                            }
                            else if (!string.IsNullOrEmpty(job.Client))
                                lineItem.LineDescription = lineItem.LineDescription + "  " + job.Client.Replace(',', ' ');
                            else
                                lineItem.LineDescription = lineItem.LineDescription + "  " + job.ClientLastName + " " + job.ClientFirstName;
                        }
                        iLines.Add(lineItem);
                    }

                    inv.InvoiceLineItem = iLines;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error in summaryByService() :" + ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Only the SvcDateEmp option does anything here: it rebuilds the lines through
        /// detailByEE2. Every other option leaves the invoices as they are.
        /// </summary>
        private void PeaceOfMind(ref IList<Invoice> Invoices, bool? bRemoveTime)
        {
            Utilities.writeLog("PeaceOfMind() started");
            try
            {
                if (GetInvXferOption() == InvDescrXfer.SvcDateEmp)
                    detailByEE2(ref Invoices, bRemoveTime);
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error in PeaceOfMind() :" + ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Replaces each invoice's lines with new items that carry only a rate, PriceRate for
        /// service rows and Cost otherwise. Progress is reported through the form's objFrmProgress
        /// field, since there is no progress parameter.
        /// </summary>
        private void detailByEE2(ref IList<Invoice> Invoices, bool? bRemoveTime)
        {
            Utilities.writeLog("detailByEE2() started");
            try
            {
                foreach (Invoice inv in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    List<InvoiceLineItem> iLines = new List<InvoiceLineItem>();
                    foreach (tmpQBInvJobDto job in inv.timesheets)
                    {
                        InvoiceLineItem lineItem = new InvoiceLineItem();
                        if (job.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                            lineItem.rate = (job.PriceRate.HasValue) ? (double)job.PriceRate.Value : 0;
                        else
                            lineItem.rate = (job.Cost.HasValue) ? (double)job.Cost.Value : 0;

                        iLines.Add(lineItem);
                    }

                    inv.InvoiceLineItem = iLines;
                }
            }
            catch (Exception ex)
            {
                Utilities.ShowError(ex.Message);
                Utilities.writeLog("Error in detailByEE2() :" + ex.Message);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
    }
}
