/*
 * Exercises the import screen, which lists entries of a chosen kind from the QuickBooks company
 * file and copies the selected ones into the agency data, adding new records and updating ones
 * that match. Tests change the company copy with XDocument where needed, pick a kind, select grid
 * rows by their QuickBooks name and press Import/Update, reaching the private controls through
 * reflection. Each message box is recorded and answered OK. Results are read back by reloading the
 * host's data file, so every assertion sees what the last import stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvaVan.Common;
using DorvaVan.Tests.BackEnd;
using DorvaVan.UI.Views;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DorvaVan.Tests.Import
{
    /// <summary>
    /// Drives the import screen as a user does (pick a kind, select rows, Import/Update) on a fresh
    /// copy of the sample company and of the BackEnd stand-in's sample data. Boxes are recorded.
    /// </summary>
    [Collection("BackEnd")]
    public class ImportTests : IDisposable
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A working copy of the company file, rewritten from SampleCompany.xml for each test;
        /// tests edit it before importing to change what the screen reads.
        /// </summary>
        readonly string company = Path.Combine(Dir, "QuickBooksTestCompany.xml");
        readonly BackEndHost host = new BackEndHost();
        /// <summary>
        /// The text of each box, in the order the boxes were shown.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// Captured before the constructor replaces ShowBox, and restored in Dispose.
        /// </summary>
        readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> showBox = Utilities.ShowBox;
        frmQBooksImport form;

        public ImportTests()
        {
            File.Copy(Path.Combine(Dir, "SampleCompany.xml"), company, true);
            BackEndHost.SignIn();
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => { boxes.Add(msg); return DialogResult.OK; };
            BackEndHost.LeaveSynchronizationContext();
        }

        public void Dispose()
        {
            form?.Dispose();
            WindowsFormsSynchronizationContext.AutoInstall = true;
            Utilities.ShowBox = showBox;
            host.Dispose();
            File.Delete(company);
        }

        /// <summary>
        /// Reads a private field of the current form; a form has to exist first, so Pick must run
        /// before any other helper that uses this.
        /// </summary>
        T Field<T>(string name) => (T)typeof(frmQBooksImport).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Opens the screen (once), picks the kind and returns the QuickBooks names the grid lists.</summary>
        List<string> Pick(string kind)
        {
            if (form == null)
            {
                form = new frmQBooksImport();
                form.Show();
            }
            Field<GroupBox>("grpDataElement").Controls.OfType<RadioButton>().Single(r => r.Text == kind).PerformClick();
            var grid = Field<UltraGrid>("uGridQB");
            // The QuickBooks name sits in the last column of the first band, so its index is
            // worked out from the column count instead of being fixed.
            int last = grid.DisplayLayout.Bands[0].Columns.Count() - 1;
            return grid.Rows.Select(r => (string)r.Cells[last].Value).ToList();
        }

        /// <summary>Selects the rows of these QuickBooks names and presses Import/Update.</summary>
        void Import(params string[] names)
        {
            var grid = Field<UltraGrid>("uGridQB");
            int last = grid.DisplayLayout.Bands[0].Columns.Count() - 1;
            // The old selection is cleared so that only the named rows are imported; names that do
            // not appear in the grid are ignored.
            grid.Selected.Rows.Clear();
            foreach (var row in grid.Rows.Where(r => names.Contains((string)r.Cells[last].Value)).ToList())
                row.Selected = true;
            Field<Button>("ubtnImportUpdate").PerformClick();
        }

        /// <summary>
        /// Reloads the data file on each call, so counts and attributes show the state after the
        /// latest import.
        /// </summary>
        IEnumerable<XElement> Rows(string table) => XDocument.Load(host.DataFile).Root.Element(table).Elements();

        [Fact]
        public void ClientsNewAreAddedAndAClientOfTheSameNameIsUpdated()
        {
            // The client list holds customers and jobs alike, with jobs shown by their full name
            // that contains a colon.
            Assert.Equal(new[] { "Anderson Mary", "County Aging Services", "County Aging Services:Brandt Walter", "Olsen Margaret" }, Pick("Clients"));
            // One name has no agency client and is added; the other matches an existing client and
            // is updated, so the table ends with four rows and a single success box.
            Import("Anderson Mary", "Olsen Margaret");

            Assert.Equal("Generations was updated with QuickBooks data successfully", Assert.Single(boxes));
            var clients = Rows("Clients").ToList();
            Assert.Equal(4, clients.Count);
            var added = clients.Single(c => (string)c.Attribute("LastName") == "Anderson");
            // The added row takes its name, address and zip from the customer, and stores the
            // customer's ListID.
            Assert.Equal(new[] { "Mary", "88 Elm Street", "Apt 3", "62702", "80000018-1700000000" },
                new[] { "FirstName", "Address1", "Address2", "Zip", "QuickBooksID" }.Select(a => (string)added.Attribute(a)));
            var olsen = clients.Single(c => (string)c.Attribute("ClientID") == "1");
            // The updated client keeps its stored ListID and its class.
            Assert.Equal("80000017-1700000000", (string)olsen.Attribute("QuickBooksID"));
            Assert.Equal("Springfield", (string)olsen.Attribute("ClassName"));
        }

        [Fact]
        public void EmployeesNewAreAddedWithTheirRatesAndACaregiverOfTheSameSsnIsUpdated()
        {
            Assert.Equal(new[] { "Anna L Reyes", "Tom Smith" }, Pick("Employees"));
            // One employee is new; the other has the social security number of an existing
            // caregiver, and that caregiver's row is updated instead of a second one being added.
            Import("Anna L Reyes", "Tom Smith");

            var tom = Rows("Employees").Single(e => (string)e.Attribute("LastName") == "Smith");
            Assert.Equal(new[] { "987654321", "Chatham", "Active", "false" },
                new[] { "SocialSecurityNum", "City", "Status", "IndependentContractor" }.Select(a => (string)tom.Attribute(a)));
            var anna = Rows("Employees").Single(e => (string)e.Attribute("LastName") == "Reyes");
            Assert.Equal(new[] { "900-10-0001", "8000001C-1700000000" }, new[] { "SocialSecurityNum", "QuickBooksID" }.Select(a => (string)anna.Attribute(a)));
            // Pay rates go to EEPayrollItems: the existing rows keep their order, and the new
            // employee's rate is added last under the new SSN.
            Assert.Equal(new[] { "900-10-0001 Hourly Regular 16.5", "900-10-0002 Hourly Regular 15.75", "900-10-0003 Hourly Regular 18.00", "900-10-0001 Holiday Pay 24.75", "987654321 Hourly Regular 14" },
                Rows("EEPayrollItems").Select(r => (string)r.Attribute("SocialSecNum") + " " + (string)r.Attribute("ItemName") + " " + (string)r.Attribute("Rate")));
            // After the import, column 1 of the grid shows the matching agency name of each row in
            // the form "Last, First".
            Assert.Equal(new[] { "Reyes, Anna", "Smith, Tom" }, Field<UltraGrid>("uGridQB").Rows.Select(r => (string)r.Cells[1].Value));
        }

        [Fact]
        public void VendorIsAddedAsContractorThenUpdatedByItsListIdAndOneWithoutTaxIdIsRefused()
        {
            Pick("Vendors");
            // The vendor with a tax id becomes an employee marked as an independent contractor.
            // The vendor with none is refused and named in the same box as the invalid-SSN report.
            Import("Rosa Garcia", "Medical Supply Co");
            Assert.StartsWith("Invalid SSN", boxes[0]);
            Assert.Contains("'Medical Supply Co' is missing a tax id", boxes[0]);
            var rosa = Rows("Employees").Single(e => (string)e.Attribute("LastName") == "Garcia");
            Assert.Equal(new[] { "111223333", "true", "rosa.garcia@example.com" }, new[] { "SocialSecurityNum", "IndependentContractor", "Email" }.Select(a => (string)rosa.Attribute(a)));
            Assert.DoesNotContain(Rows("Employees"), e => (string)e.Attribute("LastName") == "Medical Supply Co");

            // The phone is changed in the company copy and the same vendor is imported again; the
            // employee count stays at four, so the existing row is updated and no second row is
            // added.
            var doc = XDocument.Load(company);
            doc.Root.Elements("Vendor").Single(v => (string)v.Element("Name") == "Rosa Garcia").Element("Phone").Value = "217-555-0999";
            doc.Save(company);
            boxes.Clear();
            Import("Rosa Garcia");
            Assert.Equal("Generations was updated with QuickBooks data successfully", Assert.Single(boxes));
            Assert.Equal("217-555-0999", (string)Rows("Employees").Single(e => (string)e.Attribute("LastName") == "Garcia").Attribute("Phone1"));
            Assert.Equal(4, Rows("Employees").Count());
        }

        [Fact]
        public void ServicesAndOtherChargesClientTypesPayrollItemsAndClassesAddTheNewAndLinkTheExisting()
        {
            // Adds a new customer type, wage item and class, so each of those kinds has a new
            // entry to add next to an existing entry to link.
            var doc = XDocument.Load(company);
            doc.Root.Add(new XElement("CustomerType", new XElement("Name", "Hospice"), new XElement("IsActive", "true")),
                new XElement("PayrollItemWage", new XElement("Name", "Mileage Pay"), new XElement("IsActive", "true")),
                new XElement("Class", new XElement("Name", "Chatham"), new XElement("IsActive", "true")));
            doc.Save(company);

            Assert.Equal(new[] { "Homemaker", "Personal Care" }, Pick("Services"));
            Import("Personal Care");
            Pick("Other Expenses");
            Import("Mileage", "Supplies");
            Pick("Client Type");
            Import("Hospice", "Private Pay");
            Pick("Payroll  Items");
            Import("Mileage Pay", "Hourly Regular");
            Pick("Class");
            Import("Chatham", "Decatur");

            // Five kinds are imported, and each import gives one success box.
            Assert.Equal(5, boxes.Count(b => b == "Generations was updated with QuickBooks data successfully"));
            Assert.Equal("80000012-1700000000", (string)Rows("Services").Single(s => (string)s.Attribute("ServiceCode") == "1").Attribute("QuickBooksID"));
            var supplies = Rows("OtherExpenses").Single(s => (string)s.Attribute("Description") == "Supplies");
            Assert.Equal(new[] { "2", "Active" }, new[] { "ItemTypeID", "Status" }.Select(a => (string)supplies.Attribute(a)));
            // New entries are added after the existing rows, and the order of the existing rows is
            // unchanged.
            Assert.Equal(new[] { "Private Pay", "Medicaid Waiver", "Hospice" }, Rows("ClientTypes").Select(t => (string)t.Attribute("Name")));
            Assert.Equal("8000000D-1700000000", (string)Rows("ClientTypes").First().Attribute("QuickBooksID"));
            Assert.Equal(new[] { "Hourly Regular", "Hourly Overtime", "Holiday Pay", "Mileage Pay" }, Rows("PayrollItems").Select(p => (string)p.Attribute("ItemName")));
            Assert.Equal(new[] { "Springfield", "Decatur", "Chatham" }, Rows("Classes").Select(c => (string)c.Attribute("ClassName")));
        }

        [Fact]
        public void ImportWorksWithoutAnActiveRowAndSkipsAClassGoneFromQuickBooks()
        {
            Pick("Class");
            // With no active row, the import has to work from the selected rows alone.
            Field<UltraGrid>("uGridQB").ActiveRow = null;
            var doc = XDocument.Load(company);
            // The class is removed from the company copy after the grid has listed it, so the grid
            // still shows an entry that is gone.
            doc.Root.Elements("Class").Single(c => (string)c.Element("Name") == "Decatur").Remove();
            doc.Save(company);

            // The missing class produces a status box with code 1, yet the import carries on with
            // the other class and ends with the success box.
            Import("Decatur", "Springfield");
            Assert.StartsWith("Status: Code = 1,", boxes.First(b => b.StartsWith("Status:")));
            Assert.Equal("Generations was updated with QuickBooks data successfully", boxes.Last());
        }

        [Fact]
        public void AServiceNameWithApostrophesIsImportedAsItIs()
        {
            var doc = XDocument.Load(company);
            // A service whose name has apostrophes must be stored with exactly that text, and one
            // matching row must exist afterwards.
            doc.Root.Add(new XElement("ItemService", new XElement("Name", "Mom's and Dad's Respite Visit"), new XElement("IsActive", "true"),
                new XElement("SalesOrPurchase", new XElement("Price", "30"))));
            doc.Save(company);

            Pick("Services");
            Import("Mom's and Dad's Respite Visit");
            Assert.Equal("Generations was updated with QuickBooks data successfully", Assert.Single(boxes));
            Assert.Single(Rows("Services"), s => (string)s.Attribute("Description") == "Mom's and Dad's Respite Visit");
        }

        [Fact]
        public void BadEmailAndZipAreLeftOutAndReportedAndAVendorTaxIdOfAnotherNameIsRefused()
        {
            // Calls the form's private validators by name through reflection; each returns empty
            // text for a valid value and a message for an invalid one.
            var validate = new Func<string, string, string>((method, value) =>
                (string)typeof(frmQBooksImport).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { value }));
            Pick("Clients");
            // Accepted values: five or nine digits, and a letter-digit postal code such as K1A
            // 0B1, with or without the space and in lower case.
            Assert.Equal(new[] { "", "", "", "", "" }, new[] { validate("ValidateEmail", "a.b@mail.test"), validate("ValidateZip", "62702"),
                validate("ValidateZip", "627021234"), validate("ValidateZip", "K1A 0B1"), validate("ValidateZip", "k1a0b1") });
            // Rejected values: an address without @, one with no dot after @, one with a space,
            // and zips of four digits, six digits, or five digits followed by a letter.
            Assert.DoesNotContain("", new[] { validate("ValidateEmail", "a.b.mail.test"), validate("ValidateEmail", "a@b"), validate("ValidateEmail", "a b@mail.test"),
                validate("ValidateZip", "6270"), validate("ValidateZip", "627021"), validate("ValidateZip", "62702A") });

            var doc = XDocument.Load(company);
            var mary = doc.Root.Elements("Customer").Single(c => (string)c.Element("Name") == "Anderson Mary");
            // A bad e-mail and a three-digit zip on the customer still let the client be added;
            // both fields are left empty and both problems are reported in one box, one line each.
            mary.Add(new XElement("Email", "mary.mail.test"));
            mary.Descendants("PostalCode").Single().Value = "627";
            // The vendor's tax id is set to the SSN of an existing caregiver with another name, so
            // the import is cancelled and the employee count stays at three.
            doc.Root.Elements("Vendor").Single(v => (string)v.Element("Name") == "Rosa Garcia").Element("VendorTaxIdent").Value = "900-10-0002";
            doc.Save(company);

            Import("Anderson Mary");
            Assert.Equal("The e-mail address 'mary.mail.test' is not valid and was not imported." + Environment.NewLine + "The zip code '627' is not valid and was not imported.", boxes[0]);
            var added = Rows("Clients").Single(c => (string)c.Attribute("LastName") == "Anderson");
            Assert.Equal(new[] { "", "" }, new[] { (string)added.Attribute("Email"), (string)added.Attribute("Zip") });

            boxes.Clear();
            Pick("Vendors");
            Import("Rosa Garcia");
            Assert.Equal("Generations vendor 'Cho, David', is already assigned this SSN. The import was cancelled.", Assert.Single(boxes));
            Assert.Equal(3, Rows("Employees").Count());
        }
    }
}
