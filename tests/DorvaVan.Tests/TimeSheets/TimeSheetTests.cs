/*
 * Drives the QuickBooks timesheet transfer screen end to end. Each test gets a fresh copy of the
 * sample company file and a newly hosted back end, may edit the back end's data first, then opens
 * the form. It sets the form's private controls through reflection and presses Transfer, or calls
 * the form's checks directly. Message boxes go to a recorder that answers Yes or OK, and a 50 ms
 * WinForms timer clicks through the account popup and the rate audit dialog while they are modal.
 * Results are read back from the saved back-end data file, the company file and the form's private
 * error table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Common;
using DorvaVan.Tests.BackEnd;
using DorvaVan.UI.Views;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;
using Xunit;

namespace DorvaVan.Tests.TimeSheets
{
    /// <summary>
    /// The timesheet screen on a fresh copy of the sample company and of the BackEnd stand-in's
    /// sample data. Boxes are answered Yes/OK; the account popup takes "Payroll Expenses" or
    /// "Home Care Income", and the rate dialog the answer the test sets.
    /// </summary>
    [Collection("BackEnd")]
    public class TimeSheetTests : IDisposable
    {
        /// <summary>
        /// Test output directory, which holds both the sample company file and its working copy.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Working copy that the constructor overwrites from SampleCompany.xml and Dispose deletes,
        /// so every test starts from the same company.
        /// </summary>
        readonly string company = Path.Combine(Dir, "QuickBooksTestCompany.xml");
        readonly BackEndHost host = new BackEndHost();
        /// <summary>
        /// Text of every message box shown, in order; tests read the last one to learn how the
        /// transfer ended.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// The original ShowBox, kept so that Dispose can put it back and the recorder does not
        /// leak into later tests.
        /// </summary>
        readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> showBox = Utilities.ShowBox;
        /// <summary>
        /// Thread culture from before the constructor forces en-US; Dispose restores it.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing while a
        /// modal dialog runs its own loop; this is how Answer reaches the popups.
        /// </summary>
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Message of each rate audit dialog that appeared; an empty list means the rate check
        /// asked nothing.
        /// </summary>
        readonly List<string> rateQuestions = new List<string>();
        /// <summary>
        /// Text of the button that Answer clicks in the rate audit dialog. Null matches no button,
        /// so a dialog shown while it is null makes First throw.
        /// </summary>
        string rateAnswer = "Leave Both";
        frmQBTsheetXfer form;

        public TimeSheetTests()
        {
            // Overwrite is true, so a copy left by an earlier run does not stop the copy.
            File.Copy(Path.Combine(Dir, "SampleCompany.xml"), company, true);
            BackEndHost.SignIn();
            // A fixed date format and the en-US culture make the dates and numbers the screen
            // writes match the texts the tests expect, such as 1/1/2025 and 12.00.
            Tokens.AgencyDateFormat = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // YesNo boxes get Yes and every other kind gets OK, so each confirmation goes ahead;
            // the message is recorded first.
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => { boxes.Add(msg); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            BackEndHost.LeaveSynchronizationContext();
            answer.Tick += (s, e) => Answer();
            answer.Start();
        }

        /// <summary>
        /// Undoes the constructor's global changes so the next test in the BackEnd collection
        /// starts clean. The timer is disposed first, so no tick runs after this point.
        /// </summary>
        public void Dispose()
        {
            answer.Dispose();
            QuickBooksBase.timesheetProgress = null;
            form?.Dispose();
            Thread.CurrentThread.CurrentCulture = culture;
            // True is the default value of AutoInstall.
            WindowsFormsSynchronizationContext.AutoInstall = true;
            Utilities.ShowBox = showBox;
            host.Dispose();
            File.Delete(company);
        }

        /// <summary>
        /// Runs on every tick and does nothing when neither dialog is visible.
        /// </summary>
        void Answer()
        {
            // Requiring rows means the popup is only answered once its account list has loaded.
            var popup = Application.OpenForms.OfType<frmQBAccountPopup>().FirstOrDefault(f => f.Visible && f.UGAccountList.Rows.Count > 0);
            if (popup != null)
            {
                // Column 1 holds the account name; First throws if neither expected account is
                // listed.
                popup.UGAccountList.Rows.First(r => (string)r.Cells[1].Value == "Payroll Expenses" || (string)r.Cells[1].Value == "Home Care Income").Selected = true;
                popup.AcceptButton.PerformClick();
            }
            var audit = Application.OpenForms.OfType<frmQBAudit>().FirstOrDefault(f => f.Visible);
            if (audit != null)
            {
                rateQuestions.Add(audit.strMsg);
                // The dialog's buttons may sit inside containers, so Buttons searches the whole
                // control tree.
                Buttons(audit).First(b => b.Text == rateAnswer).PerformClick();
            }
        }

        /// <summary>
        /// Depth first: the direct buttons of c come first, then those of each child, recursively.
        /// </summary>
        static IEnumerable<Button> Buttons(Control c) => c.Controls.OfType<Button>().Concat(c.Controls.Cast<Control>().SelectMany(Buttons));

        /// <summary>
        /// Reads a private instance field of the open form; a wrong name makes GetField return
        /// null, and the read then throws.
        /// </summary>
        T Field<T>(string name) => (T)typeof(frmQBTsheetXfer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Invokes a private instance method of the open form; out and ref results come back in the
        /// args array.
        /// </summary>
        object Call(string name, params object[] args) => typeof(frmQBTsheetXfer).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// Single makes a missing or duplicated key fail the test at once.
        /// </summary>
        static XElement Row(XElement data, string table, string key, string id) => data.Element(table).Elements().Single(r => (string)r.Attribute(key) == id);

        /// <summary>
        /// Reloaded from disk on every use, so it shows what the back end last wrote.
        /// </summary>
        XElement Saved => XDocument.Load(host.DataFile).Root;

        /// <summary>
        /// Ids of rows whose Paid attribute is the text true, in file order. The id is taken from
        /// the row's first attribute, which is TimesheetID or ExpenseID in the rows the tests
        /// check.
        /// </summary>
        string[] Paid(string table) => Saved.Element(table).Elements().Where(t => (string)t.Attribute("Paid") == "true").Select(t => t.FirstAttribute.Value).ToArray();

        /// <summary>Opens the screen, picks employees or vendors and, when given, only those caregiver/client rows.</summary>
        void Open(bool vendors, params string[] caregiverAtClient)
        {
            form = new frmQBTsheetXfer();
            form.Show();
            Field<RadioButton>(vendors ? "rdoVendors" : "rdoEmployee").Checked = true;
            // Individual mode is on only when rows are named; with none, no grid row is selected.
            Field<CheckBox>("uchkIndividualTimesheets").Checked = caregiverAtClient.Length > 0;
            // Rows match on the grid's displayed text joined as "Caregiver @ Client", so names
            // must equal what the grid shows.
            foreach (var row in Field<UltraGrid>("ugEmployees").Rows)
                row.Selected = caregiverAtClient.Contains(row.Cells["Caregiver"].Text + " @ " + row.Cells["Client"].Text);
        }

        /// <summary>
        /// Opens a QBFC session to the local company; each test that calls this ends it with
        /// EndQBSession.
        /// </summary>
        static QBSessionManager Session() => (QBSessionManager)QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);

        /// <summary>
        /// Reads the company file afresh on each call.
        /// </summary>
        IEnumerable<XElement> Company(string name) => XDocument.Load(company).Root.Elements(name);

        /// <summary>
        /// Detail 5 is split into 1.5 regular and 0.5 overtime hours, so the transfer sends two
        /// entries for it. The Update Generations answer makes the rate dialog change the back
        /// end's rate.
        /// </summary>
        [Fact]
        public void EmployeesGoToTimeTrackingWithHolidayAndOvertimeEntriesAfterTheRateAuditAndArePaid()
        {
            host.EditData(d =>
            {
                Row(d, "Timesheets", "TimesheetID", "5").SetAttributeValue("Reg", "1.5");
                Row(d, "Timesheets", "TimesheetID", "5").SetAttributeValue("OT", "0.5");
            });
            rateAnswer = "Update Generations";
            Open(false, "Anna Reyes @ Olsen, Margaret");
            Field<Button>("btnTransfer").PerformClick();

            // Three details count as paid although four entries are sent, because detail 5's two
            // entries belong to one detail.
            Assert.Equal("Timesheet transfer completed.  3 timesheet details were marked as paid.", boxes.Last());
            // Each entry shows date, hours from its duration, service item and payroll item. The
            // holiday date uses the Holiday items, and the overtime hours their own Overtime
            // payroll item.
            Assert.Equal(new[] { "2024-12-30 4 Personal Care/Hourly Regular", "2025-01-01 4 Personal Care Holiday/Hourly Regular Holiday",
                "2025-01-06 1.5 Homemaker/Hourly Regular", "2025-01-06 0.5 Homemaker/Hourly Regular Overtime" },
                Company("TimeTracking").Select(t => (string)t.Element("TxnDate") + " " + Hours(t.Element("Duration")) + " "
                    + (string)t.Element("ItemServiceRef").Element("FullName") + "/" + (string)t.Element("PayrollItemWageRef").Element("FullName")));
            // Exactly one rate question, showing the back end's 17 against QuickBooks' 16.5.
            Assert.Contains("Generations: 17" + Environment.NewLine + "QuickBooks: 16.5", Assert.Single(rateQuestions));
            // The Update Generations answer copied QuickBooks' rate into the back end's payroll
            // item.
            Assert.Equal("16.5", (string)Row(Saved, "EEPayrollItems", "SocialSecNum", "900-10-0001").Attribute("Rate"));
            Assert.Equal(new[] { "1", "2", "5" }, Paid("Timesheets"));
            // After a full transfer the pay period itself is flagged as transferred.
            Assert.Equal("true", (string)Row(Saved, "PayPeriods", "PayPeriodID", "1").Attribute("Xfered"));
        }

        /// <summary>
        /// Duration holds an xs:duration such as PT4H; TotalHours in the invariant culture gives
        /// texts like 1.5 and 4.
        /// </summary>
        static string Hours(XElement duration) => System.Xml.XmlConvert.ToTimeSpan(duration.Value).TotalHours.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Each vendor gets one bill with an expense line per timesheet and per expense. The
        /// expense amount is units times cost per unit: 10 × 0.58 = 5.8.
        /// </summary>
        [Fact]
        public void VendorsGetOneBillEachWithHolidayAndExpenseLinesAndArePaid()
        {
            host.EditData(d =>
            {
                // Turns on bill creation for the vendor transfer.
                d.Element("AdminOptions").SetAttributeValue("CreateBills", "true");
                // Gives both contractor caregivers QuickBooks vendor ids, so there are two vendors
                // to bill.
                Row(d, "Employees", "SocialSecurityNum", "900-10-0002").SetAttributeValue("IndependentContractor", "true");
                Row(d, "Employees", "SocialSecurityNum", "900-10-0002").SetAttributeValue("QuickBooksID", "8000001F-1700000000");
                Row(d, "Employees", "SocialSecurityNum", "900-10-0003").SetAttributeValue("QuickBooksID", "8000001E-1700000000");
                // Moves timesheet 3 onto 2025-01-01 with all four hours as holiday hours, so its
                // line uses the holiday rate.
                var holiday = Row(d, "Timesheets", "TimesheetID", "3");
                holiday.SetAttributeValue("TSDate", "2025-01-01");
                holiday.SetAttributeValue("Reg", "0");
                holiday.SetAttributeValue("Holi", "4");
                // An unpaid expense tied to timesheet 4, which appears on the same bill after that
                // caregiver's timesheet line.
                d.Element("Expenses").Add(new XElement("Expense", new XAttribute("ExpenseID", "2"), new XAttribute("TimesheetID", "4"), new XAttribute("ClientID", "2"),
                    new XAttribute("SocialSecurityNum", "900-10-0003"), new XAttribute("ServiceCode", "4"), new XAttribute("TSDate", "2025-01-03"),
                    new XAttribute("Units", "10"), new XAttribute("CostPerUnit", "0.58"), new XAttribute("Paid", "false")));
            });
            Open(true);
            Field<Button>("btnTransfer").PerformClick();

            // Vendor transfers end with this box rather than the employee message.
            Assert.Equal("Process completed!", boxes.Last());
            // Holiday: HolRate 15.75 × 1.5 = 23.625, rounded to 23.62 before the hours multiply.
            Assert.Equal(string.Join(Environment.NewLine, "Medical Supply Co: Contract Labor 47.25 12/31/2024 3.00 hours @ 15.75/hr | Contract Labor 94.48 1/1/2025 4 hours @ 23.63/hr",
                "Rosa Garcia: Contract Labor 216 1/3/2025 12.00 hours @ 18.00/hr | Mileage Expense 5.8 1/3/2025 Mileage (10.00*0.58)"),
                string.Join(Environment.NewLine, Company("Bill").Select(b => (string)b.Element("VendorRef").Element("FullName") + ": " + string.Join(" | ", b.Elements("ExpenseLine")
                    .Select(l => (string)l.Element("AccountRef").Element("FullName") + " " + (string)l.Element("Amount") + " " + (string)l.Element("Memo"))))));
            // Every billed timesheet and the expense are marked paid.
            Assert.Equal(new[] { "3", "4", "6" }, Paid("Timesheets"));
            Assert.Equal(new[] { "2" }, Paid("Expenses"));
        }

        /// <summary>
        /// The audit fails for a caregiver without a QuickBooks id and records why; with auditing
        /// skipped, the same check passes.
        /// </summary>
        [Fact]
        public void AnUnlinkedCaregiverFailsTheAuditAndIsReportedUnlessAuditingIsSkipped()
        {
            Open(false, "David Cho @ Brandt, Walter");
            var sm = Session();
            // The session comes first, followed by six out slots that the method fills with audit
            // lists; Invoke writes them back into this array.
            var args = new object[] { sm, null, null, null, null, null, null };
            Assert.False((bool)typeof(frmQBTsheetXfer).GetMethod("IsTsheetValidForQBooks").Invoke(form, args));
            // Slot 2 holds the caregiver problems and slot 1 the client ones, both passed on to
            // the report.
            var caregivers = (List<TmpQbTsAuditEEDto>)args[2];
            Assert.Equal("900-10-0002 Caregiver is not linked with QuickBooks", Assert.Single(caregivers.Select(c => c.Socialsecnum + " " + c.Description)));
            var report = QBTimeSheetManager.GetAuditReports(Tokens.AccessToken, (List<TmpQbTsAuditClientDto>)args[1], caregivers, null, null, null);
            // The report bytes are read as Latin-1 text and searched for the caregiver line that
            // the back end builds from the audit rows.
            Assert.Contains("(Caregiver David Cho: Caregiver is not linked with QuickBooks)", Encoding.GetEncoding(28591).GetString(report.AuditReportArray));

            // Checking uchkAuditing skips the audit, so the unlinked caregiver no longer makes the
            // check fail.
            Field<CheckBox>("uchkAuditing").Checked = true;
            Assert.True((bool)typeof(frmQBTsheetXfer).GetMethod("IsTsheetValidForQBooks").Invoke(form, new object[] { sm, null, null, null, null, null, null }));
            QuickBooksBase.EndQBSession(sm);
        }

        /// <summary>
        /// Calls the private rate check twice against QuickBooks' employee list. A near-equal rate
        /// passes silently; a different rate asks, and with Update QuickBooks only QuickBooks
        /// changes.
        /// </summary>
        [Fact]
        public void RateCheckPassesRoundingAndUpdatesOnlyTheSideTheUserNames()
        {
            Open(false);
            var sm = Session();
            var request = QuickBooksBase.GetRequestMessageSet(sm);
            // asAll includes inactive employees in the list the check searches.
            request.AppendEmployeeQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            var employees = (IEmployeeRetList)sm.DoRequests(request).ResponseList.GetAt(0).Detail;
            var problems = new List<TmpQbTsAuditEEDto>();
            void Check(double rate, string choice)
            {
                rateAnswer = choice;
                // Arguments are the problem list, payroll item, employee list, the employee's
                // QuickBooks list id, the back end's rate, SSN, session and an empty ArrayList.
                Call("QBFC_isRateOfPayCorrect", problems, "Hourly Regular", employees, "8000001C-1700000000", rate, "900-10-0001", sm, new ArrayList());
            }
            // A difference under 0.02 is rounding: no question, nothing to report.
            Check(16.51, null);
            Assert.Empty(rateQuestions);
            // 17.25 against QuickBooks' 16.5 is more than rounding, so this time the dialog asks.
            Check(17.25, "Update QuickBooks");
            QuickBooksBase.EndQBSession(sm);

            Assert.Single(rateQuestions);
            // A difference the user settled in the dialog adds no problem row.
            Assert.Empty(problems);
            var anna = Company("Employee").Single(e => (string)e.Element("SSN") == "900-10-0001");
            // QuickBooks now holds the new rate on the Hourly Regular earnings line.
            Assert.Equal("17.25", (string)anna.Descendants("Earnings").First(e => (string)e.Element("PayrollItemWageRef").Element("FullName") == "Hourly Regular").Element("Rate"));
            // The back end's rate is left as it was.
            Assert.Equal("17.00", (string)Row(Saved, "EEPayrollItems", "SocialSecNum", "900-10-0001").Attribute("Rate"));
        }

        /// <summary>
        /// With the audit skipped the holiday entry is refused, so the transfer does not report
        /// completion, and the refusal becomes one row of the error table.
        /// </summary>
        [Fact]
        public void ARefusedEntryStaysUnpaidAndTheErrorTableKeepsOneRowPerDistinctFailure()
        {
            Open(false, "Anna Reyes @ Olsen, Margaret");
            Field<CheckBox>("uchkAuditing").Checked = true;
            Field<Button>("btnTransfer").PerformClick();

            // Without the audit nothing adds the holiday items, so QuickBooks refuses that entry.
            Assert.DoesNotContain(boxes, b => b.StartsWith("Timesheet transfer completed."));
            // Details 1 and 5 went through; the refused holiday detail 2 stays unpaid.
            Assert.Equal(new[] { "1", "5" }, Paid("Timesheets"));
            var errors = Field<DataTable>("tblQbError");
            var failed = (DataRow)Assert.Single(errors.Rows);
            // The first four columns are client, caregiver, payroll item and service; the item and
            // service names keep a trailing space.
            Assert.Equal(new object[] { "Olsen, Margaret", "Anna Reyes", "Hourly Regular Holiday ", "Personal Care Holiday " }, failed.ItemArray.Take(4).ToArray());
            // QbException keeps the status text that QuickBooks returned.
            Assert.StartsWith("Status: Code = 3140", (string)failed["QbException"]);
            // Adding the same values again breaks a table constraint, which is what keeps one row
            // per distinct failure.
            Assert.Throws<ConstraintException>(() => errors.Rows.Add(failed.ItemArray));
            // The private conversion turns the error table into the list sent for the error
            // report.
            var listed = (List<QBTsheetXferErrorDto>)Call("ConvertQbErrorTableToList", errors);
            Assert.Equal("Anna Reyes/Hourly Regular Holiday ", listed.Single().Caregivername + "/" + listed.Single().PayrollItem);
        }

        [Fact]
        public void AnOvertimeEntryRefusedAfterItsRegularOneIsReportedAndLeavesTheDetailUnpaid()
        {
            // Detail 5 gets 0.5 overtime hours on top of its regular hours, so it needs a second,
            // overtime entry.
            host.EditData(d => Row(d, "Timesheets", "TimesheetID", "5").SetAttributeValue("OT", "0.5"));
            Open(false, "Anna Reyes @ Olsen, Margaret");
            Field<CheckBox>("uchkAuditing").Checked = true;
            Field<Button>("btnTransfer").PerformClick();

            // Nothing adds "Hourly Regular Overtime" either, so only the second request of detail 5 fails.
            Assert.Equal(new[] { "1" }, Paid("Timesheets"));
            // One error row for the holiday item, then one for the overtime item, in the order the
            // entries were sent.
            Assert.Equal(new[] { "Hourly Regular Holiday ", "Hourly Regular Overtime" }, Field<DataTable>("tblQbError").Rows.Cast<DataRow>().Select(r => (string)r["PayrollItem"]));
        }

        /// <summary>
        /// Detail 1 has no regular hours and is skipped, and building detail 5's entry fails for
        /// lack of a start time, so only holiday detail 2 is sent and paid.
        /// </summary>
        [Fact]
        public void ADetailWithoutHoursOrWhoseEntryCannotBeBuiltIsNotSentAndStaysUnpaid()
        {
            host.EditData(d =>
            {
                Row(d, "Timesheets", "TimesheetID", "1").SetAttributeValue("Reg", "0");
                // The notes show the shift's times, so a shift without a start time fails halfway through its entry.
                Row(d, "Timesheets", "TimesheetID", "5").SetAttributeValue("StartTime", null);
            });
            Open(false, "Anna Reyes @ Olsen, Margaret");
            Field<Button>("btnTransfer").PerformClick();

            // One paid detail, matching the single entry sent.
            Assert.Equal("Timesheet transfer completed.  1 timesheet details were marked as paid.", boxes.Last());
            Assert.Equal(new[] { "2025-01-01" }, Company("TimeTracking").Select(t => (string)t.Element("TxnDate")));
            Assert.Equal(new[] { "2" }, Paid("Timesheets"));
        }

        /// <summary>Two independent contractors: David Cho (Medical Supply Co) is billed first, Linda Moss (Rosa Garcia) second.</summary>
        void TwoVendors(XElement d)
        {
            d.Element("AdminOptions").SetAttributeValue("CreateBills", "true");
            Row(d, "Employees", "SocialSecurityNum", "900-10-0002").SetAttributeValue("IndependentContractor", "true");
            Row(d, "Employees", "SocialSecurityNum", "900-10-0002").SetAttributeValue("QuickBooksID", "8000001F-1700000000");
            Row(d, "Employees", "SocialSecurityNum", "900-10-0003").SetAttributeValue("QuickBooksID", "8000001E-1700000000");
        }

        /// <summary>
        /// Joins one vendor's expense lines as account, amount and memo; Single fails if that
        /// vendor has no bill or more than one.
        /// </summary>
        string BillLines(string vendor) => string.Join(" | ", Company("Bill").Single(b => (string)b.Element("VendorRef").Element("FullName") == vendor)
            .Elements("ExpenseLine").Select(l => (string)l.Element("AccountRef").Element("FullName") + " " + (string)l.Element("Amount") + " " + (string)l.Element("Memo")));

        /// <summary>
        /// Timesheet 4 moves onto the 2025-01-01 holiday. Twelve holiday hours give 12 × 27.00 =
        /// 324, the 18.00 rate times the 1.5 holiday factor; twelve regular hours give 12 × 18.00 =
        /// 216.
        /// </summary>
        [Theory]
        [InlineData("0", "12", "Contract Labor 324 1/1/2025 12.00 hours @ 27.00/hr")]
        [InlineData("12", "0", "Contract Labor 216 1/1/2025 12.00 hours @ 18.00/hr")]
        public void ANewBillsFirstRowOnAHolidayGoesToTheWageAccountAtTheHolidayRateOnlyForHolidayHours(string reg, string holi, string line)
        {
            host.EditData(d =>
            {
                TwoVendors(d);
                var first = Row(d, "Timesheets", "TimesheetID", "4");
                first.SetAttributeValue("TSDate", "2025-01-01");
                first.SetAttributeValue("Reg", reg);
                first.SetAttributeValue("Holi", holi);
            });
            Open(true);
            Field<Button>("btnTransfer").PerformClick();

            Assert.Equal("Process completed!", boxes.Last());
            Assert.Equal(line, BillLines("Rosa Garcia"));
        }

        /// <summary>
        /// The first vendor's bill is sent, then the second vendor's expense memo cannot be built.
        /// </summary>
        [Fact]
        public void WhenALaterRowFailsTheBillsAlreadySentAreStillMarkedPaid()
        {
            host.EditData(d =>
            {
                TwoVendors(d);
                // An expense type with no description: its memo cannot be built.
                d.Element("OtherExpenses").Elements().Single().SetAttributeValue("Description", null);
                d.Element("Expenses").Add(new XElement("Expense", new XAttribute("ExpenseID", "2"), new XAttribute("TimesheetID", "4"), new XAttribute("ClientID", "2"),
                    new XAttribute("SocialSecurityNum", "900-10-0003"), new XAttribute("ServiceCode", "4"), new XAttribute("TSDate", "2025-01-03"),
                    new XAttribute("Units", "10"), new XAttribute("CostPerUnit", "0.58"), new XAttribute("Paid", "false")));
            });
            Open(true);
            Field<Button>("btnTransfer").PerformClick();

            // Only the first vendor's bill reached the company file.
            Assert.Equal("Medical Supply Co", (string)Assert.Single(Company("Bill")).Element("VendorRef").Element("FullName"));
            // A rerun must not bill David Cho's two timesheets again.
            Assert.Equal(new[] { "3", "6" }, Paid("Timesheets"));
            // The failed bill's expense stays unpaid, and so does its timesheet 4.
            Assert.Empty(Paid("Expenses"));
        }

        [Fact]
        public void ARefusedBillWhoseErrorRowCannotBeBuiltLeavesItsTimesheetsUnpaid()
        {
            host.EditData(d =>
            {
                TwoVendors(d);
                // QuickBooks has no such vendor, so David Cho's bill is refused; his service has no
                // description, so the error report row for it cannot be built.
                Row(d, "Employees", "SocialSecurityNum", "900-10-0002").SetAttributeValue("QuickBooksID", "80000099-1700000000");
                Row(d, "Services", "ServiceCode", "2").SetAttributeValue("Description", null);
            });
            Open(true);
            // Auditing is skipped, so the unknown vendor id reaches QuickBooks instead of failing
            // the audit.
            Field<CheckBox>("uchkAuditing").Checked = true;
            Field<Button>("btnTransfer").PerformClick();

            Assert.Equal("Rosa Garcia", (string)Assert.Single(Company("Bill")).Element("VendorRef").Element("FullName"));
            // Only the accepted bill marks its timesheet paid; the refused bill's timesheets 3 and
            // 6 stay unpaid.
            Assert.Equal(new[] { "4" }, Paid("Timesheets"));
        }
    }
}
