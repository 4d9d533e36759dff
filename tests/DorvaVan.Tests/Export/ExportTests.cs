/*
 * Exercises the export screen, which lists agency records of a chosen kind next to the QuickBooks
 * names they are linked to, and the item-select dialog that links a record to an existing
 * QuickBooks entry or creates a new one. The tests reach private controls by name through
 * reflection and press buttons with PerformClick. They then read the results from two XML files:
 * the host's data file for stored links, and the copied company file for what was written on the
 * QuickBooks side. Each message box is recorded and answered Yes when it is a Yes/No box and OK
 * otherwise. A dialog that a click opens modally is answered from Application.Idle through
 * OnDialog.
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
using WelsaRoLib;
using Xunit;

namespace DorvaVan.Tests.Export
{
    /// <summary>
    /// Drives the export screen and its link dialog as a user does, on fresh copies of the sample
    /// company and of the BackEnd stand-in's sample data. Boxes are recorded and answered OK/Yes.
    /// </summary>
    [Collection("BackEnd")]
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// The test output folder, which holds the sample company file and this class's working
        /// copy of it.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A working copy, overwritten from SampleCompany.xml in the constructor and deleted in
        /// Dispose; the Company helper reads it back after each action to see what the screens
        /// wrote.
        /// </summary>
        readonly string company = Path.Combine(Dir, "QuickBooksTestCompany.xml");
        readonly BackEndHost host = new BackEndHost();
        readonly List<string> boxes = new List<string>();
        readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> showBox = Utilities.ShowBox;
        /// <summary>
        /// Created by the first call to Pick and reused by later calls within the same test.
        /// </summary>
        frmQBUpdate form;
        /// <summary>
        /// Each dialog opened through Dialog is kept here so Dispose can dispose it.
        /// </summary>
        readonly List<Form> dialogs = new List<Form>();

        public ExportTests()
        {
            File.Copy(Path.Combine(Dir, "SampleCompany.xml"), company, true);
            BackEndHost.SignIn();
            // Yes/No boxes are answered Yes so that confirmations go ahead, and every other box is
            // answered OK; each message is kept in order.
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => { boxes.Add(msg); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            BackEndHost.LeaveSynchronizationContext();
        }

        public void Dispose()
        {
            form?.Dispose();
            dialogs.ForEach(d => d.Dispose());
            // Reset so that a test which turns the payor confirmation on does not leave it on for
            // later tests.
            QuickBooksBase.chkAddPayorConfirm = false;
            WindowsFormsSynchronizationContext.AutoInstall = true;
            Utilities.ShowBox = showBox;
            host.Dispose();
            File.Delete(company);
        }

        /// <summary>
        /// Reads a private instance field by name; GetField does not return private fields declared
        /// on a base type, so a wrong or inherited name returns null and GetValue then throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Finds a button by its field name and runs its Click handler synchronously.
        /// </summary>
        static void Click(object o, string button) => Field<Button>(o, button).PerformClick();

        /// <summary>
        /// Reloads the data file on every call so the value reflects what the screen has just
        /// saved; Single throws unless exactly one row has that key value.
        /// </summary>
        XElement Row(string table, string key, string value) => XDocument.Load(host.DataFile).Root.Element(table).Elements().Single(r => (string)r.Attribute(key) == value);

        /// <summary>
        /// The top-level elements of that name in the company copy, loaded fresh on every call.
        /// </summary>
        IEnumerable<XElement> Company(string element) => XDocument.Load(company).Root.Elements(element);

        /// <summary>Opens the screen (once), picks the kind, lists it when it has a List button and returns the grid.</summary>
        UltraGrid Pick(string kind)
        {
            if (form == null)
            {
                form = new frmQBUpdate();
                form.Show();
            }
            // The kind must match the radio button's text exactly, spacing included, or Single
            // throws.
            Field<GroupBox>(form, "grpDataElement").Controls.OfType<RadioButton>().Single(r => r.Text == kind).PerformClick();
            // Some kinds have no enabled List button, and their grid is returned as the click left
            // it.
            if (Field<Button>(form, "btnList").Enabled)
                Click(form, "btnList");
            return Field<UltraGrid>(form, "uQBList");
        }

        /// <summary>
        /// The cell text of one column for every row, in grid order.
        /// </summary>
        static List<string> Column(UltraGrid grid, int index) => grid.Rows.Select(r => r.Cells[index].Text).ToList();

        static void Select(UltraGrid grid, int column, string text)
        {
            // The selection is cleared first so only the matched row is selected, and that row is
            // also made active so both the selection and the active row point at it.
            grid.Selected.Rows.Clear();
            var row = grid.Rows.Single(r => r.Cells[column].Text == text);
            row.Selected = true;
            grid.ActiveRow = row;
        }

        /// <summary>Answers the link dialog that the next action opens modally.</summary>
        static void OnDialog(Action<frmQBSelectItem> answer)
        {
            // The handler is declared as null first so that the lambda can remove itself. It
            // removes itself on the first idle tick that finds a modal dialog, so it answers only
            // that dialog, and earlier ticks return without doing anything.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Modal is true only while the dialog is shown with ShowDialog, which tells it
                // apart from the modeless dialogs opened by Dialog.
                var dialog = Application.OpenForms.OfType<frmQBSelectItem>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Opens the link dialog directly and modelessly, with its kind, record ids and display
        /// name set before Show so that loading the dialog can read them.
        /// </summary>
        frmQBSelectItem Dialog(string kind, string id, string name, string id2 = "")
        {
            var dialog = new frmQBSelectItem { strOpenArgs = kind, strItemId = id, strItemName = name, strItemId2 = id2 };
            dialogs.Add(dialog);
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void EachKindListsTheAgencyRecordsWithTheirQuickBooksLink()
        {
            // Each row joins the agency name with its linked QuickBooks name; the part after the
            // colon is empty for a record with no link.
            Assert.Equal(new[] { "Brandt, Walter:County Aging Services:Brandt Walter", "Olsen, Margaret:Olsen Margaret" },
                Pick("Clients").Rows.Select(r => r.Cells[1].Text + ":" + r.Cells[3].Text));
            Assert.Equal(new[] { "Cho, David:", "Reyes, AnnaL:Anna L Reyes" }, Pick("Employees").Rows.Select(r => r.Cells[1].Text + ":" + r.Cells[3].Text));
            Assert.Equal(new[] { "Moss, Linda" }, Column(Pick("Vendors"), 1));
            // Column 3 holds the linked QuickBooks name, and an empty cell marks a record with no
            // link.
            Assert.Equal(new[] { "Personal Care", "Homemaker", "" }, Column(Pick("Services"), 3));
            Assert.Equal(new[] { "Hourly Regular", "", "Holiday Pay" }, Column(Pick("Payroll  Items"), 3));
            Assert.Equal(new[] { "Private Pay", "Medicaid Waiver" }, Column(Pick("Client Type"), 3));
            Assert.Equal(new[] { "County Aging Services:Brandt Walter" }, Column(Pick("Client Payors"), 1));

            // Un-Linked lists only the clients with no QuickBooks id; a letter range only those names.
            var filter = Field<UltraCombo>(form, "ucboNameFilter");
            Pick("Clients");
            // The client with no link appears only once inactive records are shown; each following
            // Pick presses List again, so the grid reflects the filter chosen.
            Field<CheckBox>(form, "uChkShowInactive").Checked = true;
            filter.Rows.Single(r => r.Cells[0].Text == "Un-Linked").Selected = true;
            Assert.Equal(new[] { "Kaminski, Ruth" }, Column(Pick("Clients"), 1));
            filter.Rows.Single(r => r.Cells[0].Text == "M-N-O").Selected = true;
            Assert.Equal(new[] { "Olsen, Margaret" }, Column(Pick("Clients"), 1));
        }

        [Fact]
        public void LinkingAClientStoresTheListIdAndACustomerLinkedElsewhereIsRefused()
        {
            var grid = Pick("Clients");
            Field<CheckBox>(form, "uChkShowInactive").Checked = true;
            Select(grid, 1, "Kaminski, Ruth");
            // Queued before the Export click, which opens the dialog modally. Inside the dialog,
            // the first OK picks a customer already linked to another client and is refused with a
            // box, and the second OK links a customer that is free.
            OnDialog(dialog =>
            {
                Click(dialog, "btnQueryAll");
                var list = Field<UltraGrid>(dialog, "uGQBList");
                Select(list, 1, "Olsen Margaret");
                Click(dialog, "btnOk");
                Select(list, 1, "Anderson Mary");
                Click(dialog, "btnOk");
            });
            Click(form, "btnExport");

            // The refused pick raises the only box, the client row now stores the id of the
            // customer chosen second, and the grid shows that customer's name beside the client.
            Assert.Equal("Olsen Margaret is already linked to Olsen, Margaret", boxes.Single());
            Assert.Equal("80000018-1700000000", (string)Row("Clients", "ClientID", "3").Attribute("QuickBooksID"));
            Assert.Contains("Kaminski, Ruth:Anderson Mary", grid.Rows.Select(r => r.Cells[1].Text + ":" + r.Cells[3].Text));
        }

        [Fact]
        public void NewCreatesTheCustomerAndTheEmployeeInQuickBooksAndStoresTheirLinks()
        {
            // New on a client dialog adds a customer whose address and customer type come from the
            // client record, and stores the new ListID on the client row.
            Click(Dialog("Clients", "3", "Kaminski, Ruth"), "btnNewItem");
            var ruth = Company("Customer").Single(c => (string)c.Element("Name") == "Kaminski Ruth");
            Assert.Equal(new[] { "7 Pine Court", "Private Pay" }, new[] { ruth.Element("BillAddress").Element("Addr1").Value, ruth.Element("CustomerTypeRef").Element("FullName").Value });
            Assert.Equal(ruth.Element("ListID").Value, (string)Row("Clients", "ClientID", "3").Attribute("QuickBooksID"));

            // For a caregiver, New adds an employee with a payroll class and stores the employee's
            // ListID on the row found by social security number.
            Click(Dialog("Caregivers", "900-10-0002", "Cho, David"), "btnNewItem");
            var david = Company("Employee").Single(e => (string)e.Element("LastName") == "Cho");
            Assert.Equal("Decatur", david.Element("EmployeePayrollInfo").Element("ClassRef").Element("FullName").Value);
            Assert.Equal(david.Element("ListID").Value, (string)Row("Employees", "SocialSecurityNum", "900-10-0002").Attribute("QuickBooksID"));

            // A second customer of the same name is refused by QuickBooks, its error is shown,
            // and nothing is linked.
            boxes.Clear();
            // New on a client that is already linked tries to add a duplicate name. The company
            // file refuses it, the error count and the explanation both appear as boxes, and the
            // stored link stays as it was.
            Click(Dialog("Clients", "1", "Olsen, Margaret"), "btnNewItem");
            Assert.StartsWith("1 errors occured.", boxes.First());
            Assert.Equal("The client cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", boxes.Last());
            Assert.Equal("80000017-1700000000", (string)Row("Clients", "ClientID", "1").Attribute("QuickBooksID"));
        }

        [Fact]
        public void NewKeepsTheLeadingZeroOfANineDigitZip()
        {
            // The data file is changed before any screen opens, so the records the dialogs read
            // carry the nine-digit zip.
            host.EditData(root =>
            {
                root.Element("Clients").Elements().Single(c => (string)c.Attribute("ClientID") == "3").SetAttributeValue("Zip", "012345678");
                foreach (var e in root.Element("Employees").Elements())
                    e.SetAttributeValue("Zip", "012345678");
            });
            Click(Dialog("Clients", "3", "Kaminski, Ruth"), "btnNewItem");
            Click(Dialog("Caregivers", "900-10-0002", "Cho, David"), "btnNewItem");
            Click(Dialog("Vendors", "900-10-0003", "Moss, Linda"), "btnNewItem");

            var ruth = Company("Customer").Single(c => (string)c.Element("Name") == "Kaminski Ruth");
            var david = Company("Employee").Single(e => (string)e.Element("LastName") == "Cho");
            var linda = Company("Vendor").Single(v => (string)v.Element("Name") == "Linda Moss");
            // Each nine-digit zip is written as five digits, a hyphen and four, keeping the
            // leading zero; for example 012345678 becomes 01234-5678 in all four addresses.
            Assert.Equal(new[] { "01234-5678", "01234-5678", "01234-5678", "01234-5678" }, new[] { ruth.Element("BillAddress"), ruth.Element("ShipAddress"),
                david.Element("EmployeeAddress"), linda.Element("VendorAddress") }.Select(a => a.Element("PostalCode").Value));
        }

        [Fact]
        public void ClassesAndOtherListItemsLinkOnlyByTheSameNameAndNewAddsTheName()
        {
            // A class dialog links only to an entry with the same name: picking a different class
            // and pressing OK is refused with a box, and New then adds the class under its own
            // name.
            var dialog = Dialog("Class", "", "Champaign");
            Select(Field<UltraGrid>(dialog, "uGQBList"), 1, "Decatur");
            Click(dialog, "btnOk");
            Assert.Equal("Please select an item with an identical name or click the 'New' button to add the item.", boxes.Single());
            Click(dialog, "btnNewItem");
            Assert.Contains(Company("Class"), c => (string)c.Element("Name") == "Champaign");

            boxes.Clear();
            // New for a class that already exists is refused with a box, and a name over 30
            // characters is refused with the length message.
            Click(Dialog("Class", "", "Decatur"), "btnNewItem");
            Assert.StartsWith("Class is already in QuickBooks.", boxes.Single());
            Click(Dialog("Class", "", "A class name longer than thirty chars"), "btnNewItem");
            Assert.Equal("QuickBooks Classes must be 30 characters or less. Shorten the class in Generations and try again.", boxes.Last());
            // Client types take the same path, and New adds a customer type.
            Click(Dialog("Client Type", "", "Hospice"), "btnNewItem");
            Assert.Contains(Company("CustomerType"), t => (string)t.Element("Name") == "Hospice");
        }

        [Fact]
        public void UpdatePushesTheChangedClientAddressToItsLinkedCustomer()
        {
            // Only the data file changes here; selecting the linked client and pressing Export
            // pushes the new street into both its bill and ship addresses.
            host.EditData(root => root.Element("Clients").Elements().Single(c => (string)c.Attribute("ClientID") == "1").SetAttributeValue("Address1", "99 Lake Shore Drive"));
            Select(Pick("Clients"), 1, "Olsen, Margaret");
            Click(form, "btnExport");

            Assert.Equal("QuickBooks customer updated successfully.", boxes.Single());
            var olsen = Company("Customer").Single(c => (string)c.Element("Name") == "Olsen Margaret");
            Assert.Equal(new[] { "99 Lake Shore Drive", "99 Lake Shore Drive" }, new[] { "BillAddress", "ShipAddress" }.Select(a => olsen.Element(a).Element("Addr1").Value));
        }

        [Fact]
        public void AClientPayorIsAddedAsAJobUnderItsPayorCustomerWithoutAskingOnceSkipped()
        {
            // Adds a client-payor pair with no link, so New Job has to create the job.
            host.EditData(root => root.Element("ClientPayors").Add(new XElement("ClientPayor", new XAttribute("ClientID", 1), new XAttribute("PayorID", 1))));
            // The confirmation flag is on for this test; Yes/No boxes are answered Yes, and
            // Dispose turns the flag off again.
            QuickBooksBase.chkAddPayorConfirm = true;
            var dialog = Dialog("clientpayor", "1", "Olsen Margaret:County Aging Services", "1");
            Select(Field<UltraGrid>(dialog, "uGQBList"), 1, "County Aging Services");
            Click(dialog, "uBtnNewJob");

            // The job's full name puts the payor customer first and the client after the colon,
            // and the job's ListID is stored on the client-payor row.
            var job = Company("Customer").Single(c => (string)c.Element("FullName") == "County Aging Services:Olsen Margaret");
            var pair = XDocument.Load(host.DataFile).Root.Element("ClientPayors").Elements().Single(p => (string)p.Attribute("ClientID") == "1");
            Assert.Equal(job.Element("ListID").Value, (string)pair.Attribute("QuickBooksID"));
        }
    }
}
