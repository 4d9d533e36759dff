/*
 * Drives the invoice transfer screen frmQBCreateInvoices from xUnit, both end to end and through
 * its private rules. The Screen extensions use reflection to reach the form's private fields and
 * methods, so tests can fill editors, tick options and call helpers directly. InvoiceTransferTests
 * copies the sample company, signs in, fixes culture and date format, records message boxes and
 * points ConnectionURL at the configured endpoint; each test then transfers and reads the company
 * XML and the host's data file, and Dispose undoes each change. InvoiceRuleTests builds timesheet
 * DTOs in memory and checks line descriptions, roll-up and splits with no service involved.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Common;
using DorvaVan.Tests.BackEnd;
using DorvaVan.UI.Views;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using WelsaRoLib.Biz.DataTransferObjects.Mappers;
using Xunit;

namespace DorvaVan.Tests.Invoices
{
    static class Screen
    {
        /// <summary>
        /// Reads a private instance field by exact name; a wrong name makes GetField return null
        /// and the call throw NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        public static T Field<T>(this frmQBCreateInvoices form, string name) =>
            (T)typeof(frmQBCreateInvoices).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Writes a private instance field; the value must be assignable to the field's type or
        /// FieldInfo.SetValue throws ArgumentException.
        /// </summary>
        public static void Set(this frmQBCreateInvoices form, string name, object value) =>
            typeof(frmQBCreateInvoices).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);

        /// <summary>Calls a private method; ref arguments come back in args.</summary>
        public static void Call(this frmQBCreateInvoices form, string name, params object[] args) =>
            typeof(frmQBCreateInvoices).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
    }

    /// <summary>
    /// Transfers invoices on a fresh copy of the sample company and of the BackEnd stand-in's sample
    /// data, as a user does: dates, all clients, Transfer; every box is answered Yes or OK.
    /// </summary>
    [Collection("BackEnd")]
    public class InvoiceTransferTests : IDisposable
    {
        /// <summary>
        /// Test output directory; both the sample company and its working copy are resolved against
        /// it.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Working copy the transfer writes invoices into, recreated per test and deleted in
        /// Dispose; the "BackEnd" collection keeps these tests from running in parallel with others
        /// sharing the same file name.
        /// </summary>
        readonly string company = Path.Combine(Dir, "QuickBooksTestCompany.xml");
        /// <summary>
        /// Initialized before the constructor body runs, so the back end is up before sign-in.
        /// </summary>
        readonly BackEndHost host = new BackEndHost();
        /// <summary>
        /// Every message text shown during a test, in order; the last one is the transfer's
        /// summary.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// ShowBox is static and shared, so the original delegate is kept here and put back in
        /// Dispose.
        /// </summary>
        readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> showBox = Utilities.ShowBox;
        /// <summary>
        /// Captured at construction, before the constructor replaces the thread culture.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        frmQBCreateInvoices form;

        public InvoiceTransferTests()
        {
            // Overwrite is on, so a copy left behind by an earlier failed run does not stop the
            // test.
            File.Copy(Path.Combine(Dir, "SampleCompany.xml"), company, true);
            BackEndHost.SignIn();
            // The date format and the en-US culture fix how dates and times are written into line
            // descriptions, such as "8:00 AM-12:00 PM" asserted below.
            Tokens.AgencyDateFormat = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Yes for every YesNo prompt lets the transfer go past each confirmation; every other
            // button set gets OK.
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => { boxes.Add(msg); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            // The transfer first checks that the service address answers: here, the stand-in's.
            SetConnectionUrl(((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address.ToString());
            BackEndHost.LeaveSynchronizationContext();
        }

        public void Dispose()
        {
            // The screen's progress form outlives it in the program; here it must not reach the next test.
            QuickBooksBase.InvoiceProgHandle?.Dispose();
            QuickBooksBase.InvoiceProgHandle = null;
            form?.Dispose();
            // Null removes the ConnectionURL setting entirely instead of restoring an earlier
            // value.
            SetConnectionUrl(null);
            Thread.CurrentThread.CurrentCulture = culture;
            // Restores the WinForms default of installing a synchronization context when a control
            // is created.
            WindowsFormsSynchronizationContext.AutoInstall = true;
            Utilities.ShowBox = showBox;
            host.Dispose();
            // Runs after the host is disposed, so the working company is removed last.
            File.Delete(company);
        }

        // Mono keeps the read configuration in its client configuration system; the setting is changed there, in memory.
        static void SetConnectionUrl(string url)
        {
            // Reads ConfigurationManager's private static configSystem and then its non-public
            // Configuration property; if either member is absent, GetField or GetProperty returns
            // null and this throws.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = ((System.Configuration.Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            // Removing before adding leaves exactly one ConnectionURL entry, whatever the previous
            // state.
            settings.Remove("ConnectionURL");
            if (url != null) settings.Add("ConnectionURL", url);
        }

        /// <summary>Opens the screen, invoices all clients from 12/30/2024 through <paramref name="thru"/> on 1/5/2025 with the named options checked.</summary>
        void Transfer(DateTime thru, params string[] options)
        {
            // Kept in a field so Dispose can release the form even when an assertion fails.
            form = new frmQBCreateInvoices();
            form.Show();
            form.Field<UltraDateTimeEditor>("udtDateFrom").DateTime = new DateTime(2024, 12, 30);
            form.Field<UltraDateTimeEditor>("udtDateThru").DateTime = thru;
            form.Field<UltraDateTimeEditor>("udtDateInvoice").DateTime = new DateTime(2025, 1, 5);
            // Each option is the name of a private CheckBox field; a misspelled name throws
            // through Field.
            foreach (var option in options) form.Field<CheckBox>(option).Checked = true;
            // Selecting every row of the clients grid transfers all clients.
            foreach (var row in form.Field<UltraGrid>("ugClients").Rows) row.Selected = true;
            // The assertions read the results right after this returns, so the click has to finish
            // the whole transfer synchronously.
            form.Field<Button>("btnOK").PerformClick();
        }

        /// <summary>
        /// IDs of timesheets whose Billed attribute is exactly "true", in document order; a missing
        /// attribute casts to null and is not counted.
        /// </summary>
        static IEnumerable<string> Billed(XElement data) =>
            data.Element("Timesheets").Elements().Where(t => (string)t.Attribute("Billed") == "true").Select(t => (string)t.Attribute("TimesheetID"));

        [Fact]
        public void TransferRecordsOneInvoicePerLinkedClientAndMarksItsTimesheetsBilled()
        {
            // The earlier thru date keeps out the holiday shift that the next test covers.
            Transfer(new DateTime(2024, 12, 31));

            Assert.Equal("Successfully transferred 2/2 invoices and 3 timesheets marked as billed", boxes.Last());
            var invoices = XDocument.Load(company).Root.Elements("Invoice").ToList();
            // Invoices appear in the order they were written; a client billed through a payor
            // shows up as "payor:client".
            Assert.Equal(new[] { "Olsen Margaret", "County Aging Services:Brandt Walter" }, invoices.Select(i => i.Element("CustomerRef").Element("FullName").Value));
            Assert.Equal(new[] { "12/30/2024 Personal Care (Anna Reyes) 8:00 AM-12:00 PM", "12/30/2024 Mileage (Anna Reyes)" },
                invoices[0].Elements("InvoiceLine").Select(l => l.Element("Desc").Value));
            // Subtotals are compared as written in the company XML, so a whole amount shows as
            // "72" with no decimals.
            Assert.Equal(new[] { "118.96", "72" }, invoices.Select(i => i.Element("Subtotal").Value));
            var data = XDocument.Load(host.DataFile).Root;
            // Billed reads only the Timesheets list; the billed expense is checked on its own
            // below.
            Assert.Equal(new[] { "1", "6" }, Billed(data));
            Assert.Equal("true", (string)data.Element("Expenses").Elements().Single().Attribute("Billed"));
        }

        [Fact]
        public void PreferredDeliveryKeepsTheClientOfARefusedInvoiceUnbilled()
        {
            // Both invoices are attempted, but only one goes through.
            Transfer(new DateTime(2025, 1, 1), "uChkPreferredDelivery", "uchkDisableAudit");

            // Olsen's New Year's Day shift bills "Personal Care Holiday", an item the company lacks: QuickBooks refuses that invoice.
            Assert.Equal("Successfully transferred 1/2 invoices and 1 timesheets marked as billed", boxes.Last());
            Assert.Equal(new[] { "County Aging Services:Brandt Walter" },
                XDocument.Load(company).Root.Elements("Invoice").Select(i => i.Element("CustomerRef").Element("FullName").Value));
            var data = XDocument.Load(host.DataFile).Root;
            // Only timesheet 6 of the accepted invoice is billed; the refused invoice's timesheets
            // keep no Billed flag.
            Assert.Equal(new[] { "6" }, Billed(data));
        }

        [Fact]
        public void AnUnlinkedClientsInvoiceIsNotSentWithTheNextOne()
        {
            // The edit is applied to the host's data before the transfer reads it.
            host.EditData(d =>
            {
                // An empty QuickBooksID on the first client and on the only client payor leaves
                // that client with no link.
                d.Element("Clients").Elements().First().SetAttributeValue("QuickBooksID", "");
                d.Element("ClientPayors").Elements().Single().SetAttributeValue("QuickBooksID", "");
            });
            Transfer(new DateTime(2024, 12, 31), "uchkDisableAudit");

            Assert.Equal(new[] { "County Aging Services:Brandt Walter" },
                XDocument.Load(company).Root.Elements("Invoice").Select(i => (string)i.Element("CustomerRef")?.Element("FullName")));
            Assert.Equal("Successfully transferred 1/2 invoices and 1 timesheets marked as billed", boxes.Last());
        }
    }

    /// <summary>The rules the transfer rests on: the line description options, roll-up and the splits.</summary>
    public class InvoiceRuleTests : IDisposable
    {
        /// <summary>
        /// Never shown; only its private methods are run.
        /// </summary>
        readonly frmQBCreateInvoices form;
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public InvoiceRuleTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Tokens.AgencyDateFormat = "MM/dd/yyyy";
            form = new frmQBCreateInvoices();
        }

        public void Dispose()
        {
            form.Dispose();
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// Builds one timesheet on a fixed day from a start hour and a length, with the end hour at
        /// start + hours, which must stay at 23 or less or DateTime throws; start 16 with 1 hour
        /// gives 4:00 PM-5:00 PM. A modifier such as 1.5 puts the shift on the service's Holiday
        /// item.
        /// </summary>
        static tmpQBInvJobDto Shift(string service, string employee, int start, int hours, decimal? modifier = null) => new tmpQBInvJobDto
        {
            TsDate = new DateTime(2024, 12, 30), StartTime = new DateTime(2024, 12, 30, start, 0, 0), EndTime = new DateTime(2024, 12, 30, start + hours, 0, 0),
            sumTotalHours = hours, Description = service, Employee = employee, Type = "Service", AuthNumber = "A-17", Client = "Olsen, Margaret",
            Modifier = modifier, ClientQuickBookID = "Q1", ClientLastName = "Olsen", ClientFirstName = "Margaret"
        };

        /// <summary>The line descriptions the company setting (QbInvoiceDescr) chooses for the same shifts.</summary>
        IList<InvoiceLineItem> Lines(byte option)
        {
            // AddInvoiceDescription takes the description option from CompanyConfig, so the config
            // is replaced before every call.
            form.Set("CompanyConfig", new DorvaVan.Biz.QBExportService.AdminOptionsDto { QbInvoiceDescr = option });
            IList<Invoice> invoices = new List<Invoice> { new Invoice { timesheets = new List<tmpQBInvJobDto> {
                Shift("Personal Care", "Anna Reyes", 8, 4), Shift("Personal Care", "David Cho", 13, 2), Shift("Personal Care", "Anna Reyes", 16, 1, 1.5m) } } };
            // The arguments follow AddInvoiceDescription's parameter order; the invoice list goes
            // first, and a replaced list comes back in args[0].
            var args = new object[] { invoices, form.Field<frmProgress>("objFrmProgress"), false, "(12/30/2024-12/31/2024)" };
            form.Call("AddInvoiceDescription", args);
            // One invoice goes in, so Single expects exactly one to come back.
            return ((IList<Invoice>)args[0]).Single().InvoiceLineItem;
        }

        [Fact]
        public void DescriptionOptionsGiveTheirLinesAndHolidayShiftsBillTheHolidayItem()
        {
            // Option 1 gives one line per shift with the caregiver and the times; the modified
            // shift bills the Holiday item.
            Assert.Equal(new[] { "12/30/2024 Personal Care (Anna Reyes) 8:00 AM-12:00 PM", "12/30/2024 Personal Care (David Cho) 1:00 PM-3:00 PM",
                "12/30/2024 Personal Care Holiday (Anna Reyes) 4:00 PM-5:00 PM" }, Lines(1).Select(l => l.LineDescription));
            Assert.Equal("Personal Care Holiday", Lines(1)[2].serviceName);
            // Option 2 gives one line per service, carrying the period text that was passed in.
            Assert.Equal("Personal Care (12/30/2024-12/31/2024)", Lines(2)[0].LineDescription);
            // Option 4 leaves out the times but keeps the trailing space.
            Assert.Equal("12/30/2024 Personal Care (David Cho) ", Lines(4)[1].LineDescription);
            // Summary per day: shifts of one service on one day become one line with their hours added.
            var summary = Lines(5);
            Assert.Equal(new[] { "12/30/2024 Personal Care", "12/30/2024 Personal Care Holiday" }, summary.Select(l => l.LineDescription));
            // 6 = 4 + 2 hours of the two plain shifts; the 1-hour modified shift goes on its own
            // Holiday line.
            Assert.Equal(6, summary[0].qty);
            // Option 8 appends the shift's authorization number.
            Assert.Equal("12/30/2024 Personal Care (Anna Reyes) 8:00 AM-12:00 PM Auth#:A-17", Lines(8)[0].LineDescription);
        }

        /// <summary>
        /// Same as Lines but with the caller's shifts, and any message box throws
        /// InvalidOperationException carrying its text, so a complaint fails the test instead of
        /// waiting for OK.
        /// </summary>
        IList<InvoiceLineItem> LinesOf(byte option, params tmpQBInvJobDto[] shifts)
        {
            form.Set("CompanyConfig", new DorvaVan.Biz.QBExportService.AdminOptionsDto { QbInvoiceDescr = option });
            var args = new object[] { new List<Invoice> { new Invoice { timesheets = shifts.ToList() } }, form.Field<frmProgress>("objFrmProgress"), false, "(12/30/2024-12/31/2024)" };
            var showBox = Utilities.ShowBox;
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => throw new InvalidOperationException(msg);
            try { form.Call("AddInvoiceDescription", args); }
            finally { Utilities.ShowBox = showBox; }
            return ((IList<Invoice>)args[0]).Single().InvoiceLineItem;
        }

        [Fact]
        public void AFlatRateShiftWithoutHoursStopsNoLines()
        {
            var overnight = Shift("Overnight Stay", "Linda Moss", 8, 4);
            // A flat-rate shift with a cost and null hours must still get its line and must not
            // stop the lines after it.
            overnight.FlatRate = true;
            overnight.Cost = 150;
            overnight.sumTotalHours = null;
            var lines = LinesOf(2, overnight, Shift("Personal Care", "Anna Reyes", 13, 2));
            Assert.Equal(new[] { "Overnight Stay (12/30/2024-12/31/2024)", "Personal Care (12/30/2024-12/31/2024)" }, lines.Select(l => l.LineDescription));
        }

        [Fact]
        public void SummaryPerDayKeepsShiftsOfAnotherRateOnALineOfTheirOwn()
        {
            var a = Shift("Personal Care", "Anna Reyes", 8, 4);
            var b = Shift("Personal Care", "David Cho", 13, 2);
            // Different price rates keep the two shifts apart in the daily summary: 4 hours at 28
            // and 2 at 30, instead of one line of 6.
            a.PriceRate = 28;
            b.PriceRate = 30;
            var lines = LinesOf(5, a, b);
            Assert.Equal(new[] { 4.0, 2.0 }, lines.Select(l => l.qty));
            Assert.Equal(new[] { 28.0, 30.0 }, lines.Select(l => l.rate));
        }

        [Fact]
        public void RollUpJoinsInvoicesOfOneCustomerAndTheSplitsGiveOneInvoicePerServiceOrServiceAndCaregiver()
        {
            var a = Shift("Personal Care", "Anna Reyes", 8, 4);
            var b = Shift("Homemaker", "Anna Reyes", 13, 2);
            var c = Shift("Personal Care", "David Cho", 16, 1);
            // a and b share a payor full name; c has none and ends up under the client's last and
            // first name.
            a.qbFullname = b.qbFullname = "County Aging Services:Brandt Walter";
            IList<Invoice> invoices = new List<Invoice> { new Invoice { timesheets = new List<tmpQBInvJobDto> { a } },
                new Invoice { timesheets = new List<tmpQBInvJobDto> { b } }, new Invoice { timesheets = new List<tmpQBInvJobDto> { c } } };
            // Both RollUpCheck and the split methods take two parameters; the second is passed as
            // null here.
            var args = new object[] { invoices, null };
            form.Call("RollUpCheck", args);
            var rolled = (IList<Invoice>)args[0];
            // The rolled-up payor invoice comes first, holding a and b.
            Assert.Equal(new[] { "County Aging Services:Brandt Walter", "Olsen Margaret" }, rolled.Select(i => i.payorName));
            Assert.Equal(new[] { 2, 1 }, rolled.Select(i => i.timesheets.Count));

            // Builds a fresh single invoice on every call, so the second split does not start from
            // the first split's output.
            IList<Invoice> one() => new List<Invoice> { new Invoice { clientQBID = "Q1", timesheets = new List<tmpQBInvJobDto> { a, b, c } } };
            args = new object[] { one(), null };
            form.Call("SplitByService", args);
            // SplitByService groups by Description in first-seen order: Personal Care holds a and
            // c, then Homemaker holds b.
            Assert.Equal(new[] { "Personal Care/2", "Homemaker/1" }, ((IList<Invoice>)args[0]).Select(i => i.timesheets[0].Description + "/" + i.timesheets.Count));
            // Every split invoice keeps the client's QuickBooks ID.
            Assert.All((IList<Invoice>)args[0], i => Assert.Equal("Q1", i.clientQBID));
            args = new object[] { one(), null };
            form.Call("SplitByServiceAndCaregiver", args);
            // All three service and caregiver pairs differ, so each timesheet gets an invoice of
            // its own.
            Assert.Equal(new[] { "Personal Care Anna Reyes", "Homemaker Anna Reyes", "Personal Care David Cho" },
                ((IList<Invoice>)args[0]).Select(i => i.timesheets.Single().Description + " " + i.timesheets.Single().Employee));
        }
    }
}
