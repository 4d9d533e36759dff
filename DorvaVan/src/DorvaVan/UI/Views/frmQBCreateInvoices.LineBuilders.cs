/*
 * Turns the timesheet rows attached to each Invoice into InvoiceLineItem lists, with one builder
 * method per line-description layout. Every builder walks the invoices in order and steps the
 * progress bar once per invoice. Each row's hours become the quantity, its class and location are
 * copied across, and usually its Billable value, rounded to cents, becomes the amount. The builder
 * then writes the description text in its own layout and replaces the invoice's InvoiceLineItem
 * list. Form state feeds all builders: the uchkRollUp checkbox can prefix the client name, and
 * colItemDesc supplies item descriptions through GetItemDescr. Each builder catches any exception,
 * shows and logs it, and stops, leaving later invoices untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using MVCSharp.Core;
using DorvaVan.Common;
using DorvaVan.Biz;
using DorvaVan.UI;
using DorvaVan.Biz.QBInvoiceService;
using WelsaRoLib.Biz.DataTransferObjects.Mappers;
using DorvaVan.WindowsControls;

namespace DorvaVan.UI.Views
{

    public partial class frmQBCreateInvoices : System.Windows.Forms.Form
    {

        /// <summary>
        /// One line per timesheet row, service or expense alike. The description is date, service
        /// name, employee in parentheses, start-end times and Auth#. When bRemoveTime is true, the
        /// times are dropped only for flat-rate rows; a null bRemoveTime counts as false.
        /// </summary>
        private void detailWithAuthNumber(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress, bool? bRemoveTime)
        {
            Utilities.writeLog("detailWithAuthNumber() started");

            // One try wraps every invoice, so the first row that throws ends the run. Invoices
            // already done keep their new lines. The failing invoice keeps its previous list,
            // because the assignment after the inner loop is skipped. Later invoices are not
            // touched.
            try
            {
                foreach (var invoice in Invoices)
                {
                    // Steps once per invoice, before its rows, so the bar counts invoices, not
                    // rows.
                    objFrmProgress.pgbStatus.PerformStep();
                    // Built fresh for each invoice and assigned to it only once all of that
                    // invoice's rows have been processed.
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {


                        InvoiceLineItem item = new InvoiceLineItem();
                        // Defaults used when the row's nullable fields are empty: blank date and
                        // time text, zero quantity and amount, and blank class and location.
                        string strInvDate = "";
                        string strSTime = "";
                        string strETime = "";
                        double dblQty = 0.0;
                        double dblAmt = 0.0;
                        string strClass = "";
                        string strLocation = "";


                        if (ts.TsDate.HasValue)
                        {
                            // ToShortDateString follows the current culture, so the date format in
                            // the description depends on the machine's regional settings.
                            strInvDate = ts.TsDate.Value.ToShortDateString();
                            item.ServiceDate = ts.TsDate.Value;
                        }

                        if (ts.StartTime.HasValue)
                        {
                            strSTime = ts.StartTime.Value.ToShortTimeString();
                        }

                        if (ts.EndTime.HasValue)
                        {
                            strETime = ts.EndTime.Value.ToShortTimeString();
                        }

                        if (ts.sumTotalHours.HasValue)
                        {
                            // Quantity is the row's total hours; a null total gives 0.
                            dblQty = (double)ts.sumTotalHours.Value;
                        }

                        if (ts.Billable.HasValue)
                        {
                            // Rounded to two places with halves going away from zero, e.g. 10.125
                            // becomes 10.13 and -10.125 becomes -10.13. The amount comes from
                            // Billable as given, not from quantity times rate.
                            dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        }

                        if (ts.ClassName != null)
                        {
                            strClass = ts.ClassName;
                        }

                        if (ts.LocationID != null)
                        {
                            strLocation = ts.LocationID;
                        }



                        // The progress window title names the customer of the row being processed,
                        // so it changes row by row.
                        objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;


                        item.serviceName = ts.Description;
                        // A null GSTExempt counts as not exempt.
                        item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                        //Add on 2/11/2013
                        if (string.Compare(ts.Type, "Service", true) == 0)
                        {
                            // A null Modifier is treated as 0 and never adds the suffix. Only
                            // values above 1 add " Holiday", and only for rows whose Type is
                            // Service in any letter case.
                            var modifier = ts.Modifier ?? 0;
                            if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                            {
                                item.serviceName = item.serviceName + " Holiday";
                            }
                        }

                        item.qty = dblQty;

                        //Monthly Invoice should use PriceRate as Rate
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                        {
                            // Service rows take PriceRate and every other type takes Cost, each
                            // defaulting to 0 when null. A null Type throws on the Equals call,
                            // which ends the whole run through the catch below.
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;
                        }
                        else
                        {
                            item.rate = ts.Cost == null ? 0 : (double)ts.Cost;
                        }



                        item.amount = dblAmt;

                        item.location = ts.LocationID;
                        // The final location is strLocation, which is an empty string rather than
                        // null when LocationID is null.
                        item.location = strLocation;
                        item.className = strClass;


                        // Example: a flat-rate Nursing row by EmpA with Auth A1 and bRemoveTime
                        // true gives '<date> Nursing (EmpA)  Auth#:A1'. Otherwise it gives '<date>
                        // Nursing (EmpA) 9:00 AM-5:00 PM Auth#:A1'. Missing times leave just the
                        // '-', and a null AuthNumber leaves 'Auth#:' empty.
                        if (bRemoveTime == true && ts.FlatRate != null && (bool)ts.FlatRate == true)
                        {
                            item.LineDescription = strInvDate + " " + item.serviceName + " (" + ts.Employee + ")  " + "Auth#:" + ts.AuthNumber;
                        }
                        else
                            item.LineDescription = strInvDate + " " + item.serviceName + " (" + ts.Employee + ") " + strSTime + "-" + strETime + " " + "Auth#:" + ts.AuthNumber;


                        // A null FlatRate maps to false.
                        item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                        // With roll-up on, the client name is put in front with commas turned into
                        // spaces, followed by two spaces. For example, client 'Acme, North'
                        // becomes 'Acme  North  ' before the description; a null client gives just
                        // the two spaces.
                        if (uchkRollUp.Checked == true)
                            item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;

                        invoiceLine.Add(item);

                    } // for each timesheet line, basically a service line on invoice
                    // Replaces any list already on the invoice rather than appending to it.
                    invoice.InvoiceLineItem = invoiceLine;
                } // for each invoice
            }
            catch (Exception exe)
            {
                // The error is shown, written to the log and recorded with the agency and user.
                // The method then returns normally, so the caller gets no failure signal from the
                // return.
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in detailWithAuthNumber() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }


        // Option 3: //One summarized line per-service, and 4- Units=Hours
        private void summByService4UnitsHour(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress)
        {
            // Emits one line per timesheet row and merges nothing. The description leads with date
            // and client in parentheses, then the service name, Auth# and case manager. No start
            // or end times appear, and there is no bRemoveTime parameter.
            Utilities.writeLog("summByService4UnitsHour() started");

            try
            {
                foreach (var invoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {

                        InvoiceLineItem item = new InvoiceLineItem();
                        // Blank defaults; AuthNumber and CaseManager are also turned from null
                        // into empty strings below.
                        string authNumber = string.Empty;
                        string caseMgr = string.Empty;
                        string strClient = string.Empty;
                        string strInvDate = "";
                        double dblAmt = 0.0;
                        string strClass = "";
                        string strLocation = "";

                        if (ts.TsDate.HasValue)
                        {
                            strInvDate = ts.TsDate.Value.ToShortDateString();
                            item.ServiceDate = ts.TsDate.Value;
                        }

                        if (ts.ClassName != null)
                        {
                            strClass = ts.ClassName;
                        }

                        if (ts.LocationID != null)
                        {
                            strLocation = ts.LocationID;
                        }


                        objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;


                        // Client is copied as it is; a null client yields '()' in the description.
                        strClient = ts.Client;
                        caseMgr = ts.CaseManager ?? string.Empty;
                        authNumber = ts.AuthNumber ?? string.Empty;
                        item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                        if (ts.Billable.HasValue)
                        {
                            dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        }


                        item.serviceName = ts.Description;

                        item.qty = ts.sumTotalHours.HasValue ? (double)ts.sumTotalHours.Value : 0.0;
                        // Same rate rule as the other builders: PriceRate for service rows, Cost
                        // otherwise, 0 when null. A null Type throws here.
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;
                        else
                            item.rate = ts.Cost == null ? 0 : (double)ts.Cost;

                        item.amount = dblAmt;
                        item.location = strLocation;
                        item.className = strClass;


                        //Add on 2/11/2013
                        if (string.Compare(ts.Type, "Service", true) == 0)
                        {
                            // The suffix is added before the description is built below, so
                            // holiday rows show 'Nursing Holiday' in the text.
                            var modifier = ts.Modifier ?? 0;
                            if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                            {
                                item.serviceName = item.serviceName + " Holiday";
                            }
                        }

                        // An empty authorization number becomes a single space, so the text reads
                        // 'Auth#: ' instead of 'Auth#:'.
                        if (authNumber == string.Empty) authNumber = " ";
                        // Example: with AuthNumber A1 and no case manager the text ends 'Auth#:A1
                        // Case Mgr:'; with case manager CM it ends 'Auth#:A1 (CM)'.
                        if (caseMgr == string.Empty)
                        {
                            item.LineDescription = strInvDate + " " + "(" + strClient + ") " + item.serviceName + " Auth#:" + authNumber + " Case Mgr:";

                        }
                        else
                        {
                            item.LineDescription = strInvDate + " " + "(" + strClient + ") " + item.serviceName + " Auth#:" + authNumber + " (" + caseMgr + ")";

                        }

                        // The roll-up prefix comes after the date and client are already in the
                        // text, so the client name can appear twice.
                        if (uchkRollUp.Checked == true)
                            item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;


                        item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                        invoiceLine.Add(item);

                    } // for each timesheet line, basically a service line on invoice
                    invoice.InvoiceLineItem = invoiceLine;
                } // for each invoice
            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in summByService4UnitsHour() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }


        //Option 2: Detail by empployee
        private void detailByEE(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress, bool? bRemoveTime)
        {
            // Service rows (Type equal to 'service' in any case) get date, service name, employee
            // and start-end times, with the times removed for flat-rate rows when bRemoveTime is
            // true. Every other type is built by descriptionForExpense, which also advances the
            // progress bar once more per such row.
            Utilities.writeLog("detailByEE() started");
            try
            {
                foreach (var invoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {
                        // A null Type throws on Equals and stops the run through the catch.
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                        {
                            InvoiceLineItem item = new InvoiceLineItem();
                            string strInvDate = "";
                            string strSTime = "";
                            string strETime = "";
                            double dblQty = 0.0;
                            double dblAmt = 0.0;
                            string strClass = "";
                            string strLocation = "";

                            if (ts.TsDate.HasValue)
                            {
                                strInvDate = ts.TsDate.Value.ToShortDateString();
                                item.ServiceDate = ts.TsDate.Value;
                            }

                            if (ts.StartTime.HasValue)
                            {
                                strSTime = ts.StartTime.Value.ToShortTimeString();
                            }

                            if (ts.EndTime.HasValue)
                            {
                                strETime = ts.EndTime.Value.ToShortTimeString();
                            }

                            if (ts.sumTotalHours.HasValue)
                            {
                                dblQty = (double)ts.sumTotalHours.Value;
                            }

                            if (ts.Billable.HasValue)
                            {
                                dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                            }

                            if (ts.ClassName != null)
                            {
                                strClass = ts.ClassName;
                            }

                            if (ts.LocationID != null)
                            {
                                strLocation = ts.LocationID;
                            }


                            objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;

                            item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                            item.serviceName = ts.Description;
                            // This repeats the branch condition above, so only the Modifier test
                            // decides the Holiday suffix here.
                            if (string.Compare(ts.Type, "Service", true) == 0)
                            {
                                var modifier = ts.Modifier ?? 0;
                                if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                                {
                                    item.serviceName = item.serviceName + " Holiday";
                                }
                            }

                            // Inside the service branch the rate is always PriceRate, or 0 when
                            // null; Cost only applies to non-service rows, through
                            // descriptionForExpense.
                            item.qty = dblQty;

                            //Monthly Invoice should use PriceRate as Rate
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;

                            //Flat Rate
                            item.amount = dblAmt;

                            item.location = strLocation;
                            item.className = strClass;
                            // Flat-rate rows with bRemoveTime true end with '(EmpA) ' and no
                            // times; other rows end with the start-end pair, e.g. '(EmpA) 9:00
                            // AM-5:00 PM'.
                            if (bRemoveTime == true && ts.FlatRate != null && (bool)ts.FlatRate == true)
                            {
                                item.LineDescription = strInvDate + " " + item.serviceName + " (" + ts.Employee + ") ";
                            }
                            else
                                item.LineDescription = strInvDate + " " + item.serviceName + " (" + ts.Employee + ") " + strSTime + "-" + strETime;

                            item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                            if (uchkRollUp.Checked == true)
                                item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;

                            invoiceLine.Add(item);



                        }
                        //---Expense
                        else
                        {
                            // Non-service rows are built entirely by descriptionForExpense. It
                            // formats the date with Tokens.AgencyDateFormat instead of the short
                            // date and uses Cost as the rate.
                            invoiceLine.Add(descriptionForExpense(ts));
                        }
                    } // for each timesheet line, basically a service line on invoice
                    invoice.InvoiceLineItem = invoiceLine;
                } // for each invoice
            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in detailByEE() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }

        //Option 5: QB Service Item Description -- this option is better than Option 2-4 because it protects against misspelled services on timesheets
        private void useQBooksDescr(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress)
        {
            // The description is the item description looked up in colItemDesc by service name,
            // with no date, employee or times in it. The row's date reaches the line only through
            // ServiceDate.
            Utilities.writeLog("useQBooksDescr() started");

            try
            {
                foreach (var invoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {


                        InvoiceLineItem item = new InvoiceLineItem();
                        double dblQty = 0.0;
                        double dblAmt = 0.0;
                        string strClass = "";
                        string strLocation = "";

                        if (ts.sumTotalHours.HasValue)
                        {
                            dblQty = (double)ts.sumTotalHours.Value;
                        }

                        if (ts.Billable.HasValue)
                        {
                            dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        }

                        if (ts.ClassName != null)
                        {
                            strClass = ts.ClassName;
                        }

                        if (ts.LocationID != null)
                        {
                            strLocation = ts.LocationID;
                        }

                        if (ts.TsDate.HasValue)
                        {
                            item.ServiceDate = ts.TsDate.Value;
                        }

                        objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;

                        item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                        item.serviceName = ts.Description;
                        if (string.Compare(ts.Type, "Service", true) == 0)
                        {
                            var modifier = ts.Modifier ?? 0;
                            if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                            {
                                item.serviceName = item.serviceName + " Holiday";
                            }
                        }

                        // The lookup uses the name after any Holiday suffix, so 'Nursing Holiday'
                        // needs its own entry in colItemDesc. Otherwise the suffixed name itself
                        // becomes the description.
                        item.LineDescription = GetItemDescr(item.serviceName);

                        item.qty = dblQty;

                        //Monthly Invoice should use PriceRate as Rate
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                        {
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;
                        }
                        else
                        {
                            item.rate = ts.Cost == null ? 0 : (double)ts.Cost;
                        }

                        item.amount = dblAmt;

                        item.location = strLocation;
                        item.className = strClass;

                        item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                        if (uchkRollUp.Checked == true)
                            item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;

                        invoiceLine.Add(item);

                    } // for each timesheet line, basically a service line on invoice
                    invoice.InvoiceLineItem = invoiceLine;

                } // for each invoice

            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in useQBooksDescr() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }
        //Option 6:

        private void QBdescrPlusDetails(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress, bool? bRemoveTime)
        {
            // Like the employee detail layout, but the service name is replaced by its colItemDesc
            // description, and every service description ends with Environment.NewLine.
            // Non-service rows again go to descriptionForExpense.
            Utilities.writeLog("QBdescrPlusDetails() started");

            try
            {
                foreach (var invoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                        {
                            InvoiceLineItem item = new InvoiceLineItem();
                            string strInvDate = "";
                            string strSTime = "";
                            string strETime = "";
                            double dblQty = 0.0;
                            double dblAmt = 0.0;
                            string strClass = "";
                            string strLocation = "";

                            if (ts.TsDate.HasValue)
                            {
                                strInvDate = ts.TsDate.Value.ToShortDateString();
                                item.ServiceDate = ts.TsDate.Value;
                            }

                            if (ts.StartTime.HasValue)
                            {
                                strSTime = ts.StartTime.Value.ToShortTimeString();
                            }

                            if (ts.EndTime.HasValue)
                            {
                                strETime = ts.EndTime.Value.ToShortTimeString();
                            }

                            if (ts.sumTotalHours.HasValue)
                            {
                                dblQty = (double)ts.sumTotalHours.Value;
                            }

                            if (ts.Billable.HasValue)
                            {
                                dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                            }

                            if (ts.ClassName != null)
                            {
                                strClass = ts.ClassName;
                            }

                            if (ts.LocationID != null)
                            {
                                strLocation = ts.LocationID;
                            }


                            objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;

                            item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                            item.serviceName = ts.Description;
                            if (string.Compare(ts.Type, "Service", true) == 0)
                            {
                                var modifier = ts.Modifier ?? 0;
                                if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                                {
                                    item.serviceName = item.serviceName + " Holiday";
                                }
                            }

                            item.qty = dblQty;

                            //Monthly Invoice should use PriceRate as Rate
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;

                            //Flat Rate
                            item.amount = dblAmt;

                            item.location = strLocation;
                            item.className = strClass;
                            if (bRemoveTime == true && ts.FlatRate != null && (bool)ts.FlatRate == true)
                            {
                                // Example: a flat-rate row with bRemoveTime true gives '<date>
                                // <item description> (EmpA) ' plus a line break. Any roll-up
                                // prefix goes before the date, so the line break stays last.
                                item.LineDescription = strInvDate + " " + GetItemDescr(item.serviceName) + " (" + ts.Employee + ") " + Environment.NewLine;
                            }
                            else
                                item.LineDescription = strInvDate + " " + GetItemDescr(item.serviceName) + " (" + ts.Employee + ") " + strSTime + "-" + strETime + Environment.NewLine;

                            item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                            if (uchkRollUp.Checked == true)
                                item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;

                            invoiceLine.Add(item);
                        }
                        else
                        {
                            invoiceLine.Add(descriptionForExpense(ts));
                        }

                    } // for each timesheet line, basically a service line on invoice
                    invoice.InvoiceLineItem = invoiceLine;

                } // for each invoice

            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in QBdescrPlusDetails() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }

        //Option 7: Detail (without times)
        private void detailWithoutTimes(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress)
        {
            // Every row, service or not, gets '<date> <service name> (<employee>) ' with no times
            // or authorization number, whatever its flat-rate flag. The rate follows the
            // PriceRate-or-Cost rule.
            Utilities.writeLog("detailWithoutTimes() started");

            try
            {
                foreach (var invoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {


                        InvoiceLineItem item = new InvoiceLineItem();

                        string strInvDate = "";
                        double dblQty = 0.0;
                        double dblAmt = 0.0;
                        string strClass = "";
                        string strLocation = "";


                        if (ts.TsDate.HasValue)
                        {
                            strInvDate = ts.TsDate.Value.ToShortDateString();
                            item.ServiceDate = ts.TsDate.Value;
                        }

                        if (ts.sumTotalHours.HasValue)
                        {
                            dblQty = (double)ts.sumTotalHours.Value;
                        }

                        if (ts.Billable.HasValue)
                        {
                            dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        }

                        if (ts.ClassName != null)
                        {
                            strClass = ts.ClassName;
                        }

                        if (ts.LocationID != null)
                        {
                            strLocation = ts.LocationID;
                        }



                        objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;


                        item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                        item.serviceName = ts.Description;
                        if (string.Compare(ts.Type, "Service", true) == 0)
                        {
                            var modifier = ts.Modifier ?? 0;
                            if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                            {
                                item.serviceName = item.serviceName + " Holiday";
                            }
                        }
                        // Built after the Holiday suffix, so a holiday row reads e.g. '<date>
                        // Nursing Holiday (EmpA) '.
                        item.LineDescription = strInvDate + " " + item.serviceName + " (" + ts.Employee + ") ";
                        item.qty = dblQty;

                        //Monthly Invoice should use PriceRate as Rate
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                        {
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;
                        }
                        else
                        {
                            item.rate = ts.Cost == null ? 0 : (double)ts.Cost;
                        }

                        //Flat Rate
                        item.amount = dblAmt;

                        item.location = strLocation;
                        item.className = strClass;


                        item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                        if (uchkRollUp.Checked == true)
                            item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;

                        invoiceLine.Add(item);

                    } // for each timesheet line, basically a service line on invoice
                    invoice.InvoiceLineItem = invoiceLine;
                } // for each invoice
            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in detailWithoutTimes() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }

        //Option 8: Detail without name
        private void SummaryOrDetailWithoutNames(ref IList<Invoice> Invoices, ref frmProgress objFrmProgress)
        {
            // Builds lines without employee names. Only when GetInvXferOption returns
            // INV_SUMMARIZEWITHNONAMES are lines sharing description, rate and invoiceDate merged
            // into one line with summed quantity and amount. Otherwise each row keeps its own
            // '<date> <service name>' line. GetInvXferOption is called again at each branch.
            Utilities.writeLog("SummaryOrDetailWithoutNames() started");

            try
            {
                foreach (var invoice in Invoices)
                {
                    objFrmProgress.pgbStatus.PerformStep();
                    var invoiceLine = new List<InvoiceLineItem>();

                    foreach (var ts in invoice.timesheets)
                    {


                        InvoiceLineItem item = new InvoiceLineItem();

                        string strInvDate = "";
                        double dblQty = 0.0;
                        double dblAmt = 0.0;
                        string strClass = "";
                        string strLocation = "";


                        if (ts.TsDate.HasValue)
                        {
                            strInvDate = ts.TsDate.Value.ToShortDateString();
                            item.ServiceDate = ts.TsDate.Value;
                        }

                        if (ts.sumTotalHours.HasValue)
                        {
                            dblQty = (double)ts.sumTotalHours.Value;
                        }

                        if (ts.Billable.HasValue)
                        {
                            dblAmt = Math.Round((double)ts.Billable.Value, 2, MidpointRounding.AwayFromZero);
                        }

                        if (ts.ClassName != null)
                        {
                            strClass = ts.ClassName;
                        }

                        if (ts.LocationID != null)
                        {
                            strLocation = ts.LocationID;
                        }



                        objFrmProgress.Text = "Creating Invoices for " + ts.qbFullname;


                        item.serviceName = ts.Description;
                        item.gSTExempt = ts.GSTExempt != null && (bool)ts.GSTExempt;
                        if (string.Compare(ts.Type, "Service", true) == 0)
                        {
                            var modifier = ts.Modifier ?? 0;
                            if (modifier > 1)     //: 1-No Modifier, 2: 1.5 for Overtime, 3: 2.0 for HolidayTime
                            {
                                item.serviceName = item.serviceName + " Holiday";
                            }
                        }

                        //For option 8 summarize with no custom descriptions
                        if (GetInvXferOption() == InvDescrXfer.INV_SUMMARIZEWITHNONAMES)
                        {
                            // The summarizing text uses the raw Description, without the Holiday
                            // suffix. Holiday and regular rows of the same service and date
                            // therefore share a description and merge when their rates match. A
                            // null Description throws here.
                            item.LineDescription = strInvDate + " " + ts.Description.ToString();
                        }
                        else
                        {
                            item.LineDescription = strInvDate + " " + item.serviceName;
                        }
                        item.qty = dblQty;

                        //Monthly Invoice should use PriceRate as Rate
                        if (ts.Type.Equals("service", StringComparison.OrdinalIgnoreCase))
                        {
                            item.rate = ts.PriceRate == null ? 0 : (double)ts.PriceRate;
                        }
                        else
                        {
                            item.rate = ts.Cost == null ? 0 : (double)ts.Cost;
                        }

                        //Flat Rate
                        if (GetInvXferOption() == InvDescrXfer.INV_SUMMARIZEWITHNONAMES)
                        {
                            // Amount is copied only when summarizing; in the detail branch this
                            // method does not assign it.
                            item.amount = dblAmt;
                        }
                        item.location = strLocation;
                        item.className = strClass;

                        item.flatrate = ts.FlatRate == null ? false : ts.FlatRate.Value;

                        // The roll-up prefix is applied before grouping, so rows for different
                        // clients get different descriptions and never merge.
                        if (uchkRollUp.Checked == true)
                            item.LineDescription = (ts.Client ?? string.Empty).Replace(",", " ") + "  " + item.LineDescription;

                        invoiceLine.Add(item);

                    } // for each timesheet line, basically a service line on invoice


                    // Grouping runs on this invoice's lines only, after all of its rows are built;
                    // lines never merge across invoices.
                    if (GetInvXferOption() == InvDescrXfer.INV_SUMMARIZEWITHNONAMES)
                    {

                        List<string> groupedDescriptions = new List<string>();

                        groupedDescriptions = invoiceLine.Select(a => a.LineDescription).Distinct().ToList();

                        List<InvoiceLineItem> finalLinesFordescription = new List<InvoiceLineItem>();

                        foreach (string description in groupedDescriptions)
                        {
                            // Within one description, each distinct (rate, invoiceDate) pair
                            // yields one merged line; the anonymous type compares both fields by
                            // value. Example: same description at rates 20, 20, 25 gives two
                            // lines.
                            foreach (var key in invoiceLine.Where(a => a.LineDescription == description).Select(a => new { a.rate, a.invoiceDate }).Distinct().ToList())
                            {
                                // The candidate list spans every description with that rate and
                                // date; GroupLinesWithSameDescription narrows it to the current
                                // description.
                                InvoiceLineItem newGroupedLines = GroupLinesWithSameDescription(invoiceLine.Where(a => a.rate == key.rate && a.invoiceDate == key.invoiceDate).ToList(), description);
                                finalLinesFordescription.Add(newGroupedLines);
                            }
                        }

                        // The merged lines replace the invoice's list. Since merging writes into
                        // the first line of each group, these are the same objects built above,
                        // carrying updated totals.
                        invoice.InvoiceLineItem = finalLinesFordescription;
                    }
                    else
                    {
                        invoice.InvoiceLineItem = invoiceLine;
                    }

                } // for each invoice
            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in SummaryOrDetailWithoutNames() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Filters LineItems to the given description, then takes the first remaining line's rate
        /// and invoiceDate as the key. It sums qty and amount over lines matching that key. The
        /// totals are written into that first line object, which is returned, so the input item
        /// changes in place; its other fields, such as serviceName, location and ServiceDate, stay
        /// as they were. If no line has the description, a new blank InvoiceLineItem is returned.
        /// </summary>
        public static InvoiceLineItem GroupLinesWithSameDescription(List<InvoiceLineItem> LineItems, string Description)
        {
            InvoiceLineItem newGroupedLines = new InvoiceLineItem();
            //We can't get time and groups+time because summing the qnty for the line item
            //makes it much more useful to get a total quantity in the description

            LineItems = LineItems.Where(a => a.LineDescription == Description).ToList();

            double rate = 0;
            double amount = 0;
            double totalQuantity = 0;
            DateTime originalCreationDate = new DateTime();
            if ((LineItems != null) && (LineItems.Count > 0))
            {
                rate = LineItems[0].rate;
                originalCreationDate = LineItems[0].invoiceDate;
                newGroupedLines = LineItems[0];
                foreach (InvoiceLineItem lineItem in LineItems)
                {


                    // Lines with a different rate or date are skipped and not returned anywhere.
                    // SummaryOrDetailWithoutNames already filters by both, so there every line
                    // counts. Example: qty 2, 3, 1.5 with amounts 40, 60, 30 leave the first line
                    // at qty 6.5 and amount 130.
                    if ((lineItem.invoiceDate == originalCreationDate) && (lineItem.rate == rate))
                    {
                        totalQuantity = totalQuantity + lineItem.qty;
                        amount = amount + lineItem.amount;
                        // The totals are written on every pass. On the first pass lineItem is the
                        // returned object itself, so its own qty and amount are read before being
                        // overwritten.
                        newGroupedLines.qty = totalQuantity;
                        newGroupedLines.amount = amount;

                    }

                }
            }
            return newGroupedLines;
        }

        /// <summary>
        /// Builds one line for a non-service row. The date is formatted with
        /// Tokens.AgencyDateFormat, the description is '&lt;date&gt; &lt;Description&gt;
        /// (&lt;employee&gt;)', the rate comes from Cost, and the amount from rounded Billable. It
        /// steps the objFrmProgress member's bar and sets its title, so the bar advances once per
        /// expense row on top of the caller's per-invoice step. On an exception it shows and logs
        /// the error, then still returns the partly filled item, which the caller adds.
        /// </summary>
        private InvoiceLineItem descriptionForExpense(tmpQBInvJobDto timesheets)
        {
            Utilities.writeLog("descriptionForExpense() started");
            InvoiceLineItem item = new InvoiceLineItem();

            string strInvDate = "";
            double dblQty = 0.0;
            double dblAmt = 0.0;
            string strClass = "";
            string strLocation = "";

            try
            {
                //Add step to Progress Bar.
                objFrmProgress.pgbStatus.PerformStep();


                if (timesheets.TsDate.HasValue)
                {
                    strInvDate = timesheets.TsDate.Value.ToString(Tokens.AgencyDateFormat);
                    item.ServiceDate = timesheets.TsDate.Value;
                }

                if (timesheets.sumTotalHours.HasValue)
                {
                    dblQty = (double)timesheets.sumTotalHours.Value;
                }

                if (timesheets.Billable.HasValue)
                {
                    dblAmt = Math.Round((double)timesheets.Billable.Value, 2, MidpointRounding.AwayFromZero);
                }

                if (timesheets.ClassName != null)
                {
                    strClass = timesheets.ClassName;
                }

                if (timesheets.LocationID != null)
                {
                    strLocation = timesheets.LocationID;
                }


                objFrmProgress.Text = "Creating Invoices for " + timesheets.qbFullname;

                item.gSTExempt = timesheets.GSTExempt != null && (bool)timesheets.GSTExempt;
                item.serviceName = timesheets.Description;
                // Description.ToString() throws on a null Description; the catch then returns a
                // line with no description set.
                item.LineDescription = strInvDate + " " + timesheets.Description.ToString() + " (" + timesheets.Employee + ")";
                item.qty = dblQty;
                item.rate = timesheets.Cost == null ? 0 : (double)timesheets.Cost;

                //Flat Rate
                item.amount = dblAmt;
                item.location = strLocation;
                item.className = strClass;

                item.flatrate = timesheets.FlatRate == null ? false : timesheets.FlatRate.Value;

                // Unlike the service builders, commas in the client name are removed rather than
                // replaced with spaces, so 'Acme, North' becomes 'Acme North'.
                if (uchkRollUp.Checked == true)
                    item.LineDescription = (timesheets.Client ?? string.Empty).Replace(",", "") + "  " + item.LineDescription;

            }
            catch (Exception exe)
            {
                Utilities.ShowError(exe.Message);
                Utilities.writeLog("Error in descriptionForExpense() :" + exe.Message);
                Utilities.writeException(exe, Tokens.AgencyID, Tokens.UserName);
            }
            return item;
        }

        /// <summary>
        /// Returns the text after the first colon when a colon sits past position 0: 'Cust:Job'
        /// gives 'Job', and 'Cust:Job:Sub' gives 'Job:Sub'. With no colon, or only a leading one,
        /// the whole name comes back. A null name throws, and nothing here catches it.
        /// </summary>
        private string GetJobFromFullName(string strFName)
        {

            int i = strFName.IndexOf(":", 0);

            // When no colon is found, i is -1 and Substring(0) returns the whole name, so the log
            // shows the name twice in a row.
            Utilities.writeLog("GetJobFromFullName  : " + strFName.Substring(i + 1) + strFName);
            if (i > 0)
            {
                return strFName.Substring(i + 1);
            }
            else
                return strFName;
        }

        /// <summary>
        /// Each colItemDesc entry is read as text of the form name!~!description. Entries are
        /// scanned in order, and the first whose name part exactly and case-sensitively equals
        /// strFullName supplies its description part; with no match the name itself is returned.
        /// Example: entry 'Nursing!~!Skilled nursing visit' maps 'Nursing' to 'Skilled nursing
        /// visit'. Text after a second separator is dropped.
        /// </summary>
        private string GetItemDescr(string strFullName)
        {
            string[] array;
            string strString = "!~!";
            array = new string[] { strString };

            // A linear scan of colItemDesc on every call; the option 5 and 6 builders call this
            // once per service row.
            for (int i = 0; i < colItemDesc.Count; i++)
            {
                if (colItemDesc[i].ToString().Split(array, StringSplitOptions.None).GetValue(0).ToString() == strFullName)
                {
                    return colItemDesc[i].ToString().Split(array, StringSplitOptions.None).GetValue(1).ToString();
                }
            }
            return strFullName;
        }
    }
}
