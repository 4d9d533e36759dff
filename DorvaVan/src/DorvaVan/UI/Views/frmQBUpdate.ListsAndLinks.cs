/*
 * Runs the QuickBooks export screen: it loads the company settings and filter lists, lists the
 * chosen data kind beside its QuickBooks match, and links, unlinks or pushes the selected rows.
 * Load fills isQBOE, classes and Locations, which the list builders and the location or class
 * combo use later. Each list builder opens a QuickBooks session, queries the full list including
 * inactive records, and ends the session. It then joins the agency records to the QuickBooks
 * records in a DataTable bound to uQBList. The link dialog reads cells 0, 1 and 2 of a row, so
 * every table puts the agency id, the agency name and the QuickBooks id in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Common;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;
using WelsaRoLib;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The handlers of the export screen and the members its two first files call: the list of each
    /// data kind, the filters and the link dialog (frmQBSelectItem).
    /// </summary>
    public partial class frmQBUpdate
    {
        /// <summary>
        /// Title of the error and question boxes shown by the link and unlink actions.
        /// </summary>
        private const string Caption = "Generations Interface for QuickBooks";

        /// <summary>
        /// The order matters: isQBOE comes from the configuration, and isFormLoaded is set last so
        /// the show-inactive handler ignores changes made while loading.
        /// </summary>
        private void frmQBUpdate_Load(object sender, EventArgs e)
        {
            CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);
            // A missing configuration counts as not QBOE; isQBOE later chooses the session kind
            // passed to SetQBSession.
            isQBOE = CompanyConfig != null && CompanyConfig.IsQBOE == true;
            QbLocal = QBExportManager.GetLocalization(Tokens.AccessToken);
            // Fills the classes and Locations fields in place; BindClasses and BindLocations show
            // them in the location or class combo.
            QBExportManager.GetInitialData(Tokens.AccessToken, ref classes, ref Locations);
            DataTable nameFilter = new DataTable { Columns = { "Namefilter" } };
            // GetVendor turns a letter range into bounds from its first and last characters; ALL
            // and Un-Linked set no bounds, and Un-Linked asks for unlinked records only.
            foreach (string range in new[] { "ALL", "Un-Linked", "A-B-C", "D-E-F", "G-H-I", "J-K-L", "M-N-O", "P-Q-R", "S-T-U", "V-W-X-Y-Z" })
                nameFilter.Rows.Add(range);
            ucboNameFilter.DataSource = nameFilter;
            ucboNameFilter.DisplayMember = "Namefilter";
            // Starts the name filter at ALL.
            ucboNameFilter.Rows[0].Selected = true;
            // Checking a radio button raises its CheckedChanged event, and isFormLoaded is still
            // false at this point.
            rdoClients.Checked = true;
            isFormLoaded = true;
        }

        private void rdoDataElement_CheckedChanged(object sender, EventArgs e)
        {
            // Both the radio button being cleared and the one being checked raise CheckedChanged,
            // so this test runs FillGrid once per switch, for the new choice.
            if (((RadioButton)sender).Checked)
                FillGrid();
        }

        /// <summary>Lists the kinds that are filtered by name and location or class.</summary>
        private void btnList_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only these four kinds are listed by this button; any other kind leaves the grid as
            // it is.
            if (rdoClients.Checked) GetClient();
            else if (rdoEmployee.Checked) GetEmployee();
            else if (rdoVendors.Checked) GetVendor();
            else if (rdoClientPayor.Checked) GetClientPayor();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>A list that loads at once reloads; a filtered one is listed again.</summary>
        private void uChkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores the change made while the form is loading.
            if (!isFormLoaded) return;
            // An enabled list button marks a kind that needs the filters, so the list is run
            // through btnList_Click to keep the name and class filters applied.
            if (btnList.Enabled) btnList_Click(sender, e);
            else FillGrid();
        }

        /// <summary>Linked clients and client payors are pushed to QuickBooks; any other row opens the link dialog.</summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Caregivers, vendors and service items open the link dialog for each selected row and
            // then reload; every other kind goes to its own Update method.
            if (rdoClients.Checked) UpdateClients();
            else if (rdoEmployee.Checked) LinkSelected("Caregivers", GetEmployee);
            else if (rdoVendors.Checked) LinkSelected("Vendors", GetVendor);
            else if (rdoService.Checked) LinkSelected("Service Item", GetServices);
            else if (rdoPayroll.Checked) UpdatePayrollItems();
            else if (rdoOtherExpense.Checked) UpdateOtherExpenses();
            else if (rdoClientType.Checked) UpdateClientType();
            else if (rdoClass.Checked) UpdateClass();
            else if (rdoClientPayor.Checked) UpdateClientPayor();
        }

        private void LinkSelected(string kind, Action reload)
        {
            // Nothing has been listed yet, so there is nothing to link and no message is shown.
            if (uQBList.DataSource == null) return;
            if (uQBList.Selected.Rows.Count == 0)
            {
                Utilities.ShowError("Please select one or more records from the list.", Caption);
                return;
            }
            // ToList copies the selection first, so the loop walks a fixed set of rows while each
            // dialog is open.
            foreach (UltraGridRow selectedRow in uQBList.Selected.Rows.ToList())
                ShowQBSelect(kind, selectedRow);
            // Reloads once, after every dialog has closed, so the grid shows the new links.
            reload();
        }

        /// <summary>Clears the stored QuickBooks id of the selected clients, caregivers, vendors or client payors.</summary>
        private void uBtnRemoveLink_Click(object sender, EventArgs e)
        {
            if (uQBList.DataSource == null || uQBList.Selected.Rows.Count == 0)
            {
                Utilities.ShowError("Please select one or more records from the list.", Caption);
                return;
            }
            if (Utilities.ShowQuestionYN("Remove the QuickBooks link of the selected records?", Caption) != DialogResult.Yes)
                return;
            foreach (UltraGridRow selectedRow in uQBList.Selected.Rows.ToList())
            {
                // A client payor row is keyed by its first cell and its ClientId cell; passing an
                // empty QuickBooks id clears the link.
                if (rdoClientPayor.Checked)
                    QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, "", selectedRow.Cells[0].Text, selectedRow.Cells["ClientId"].Text);
                else
                    QBExportManager.UpdateQBID(Tokens.AccessToken, "", selectedRow.Cells[0].Text.Replace("-", ""), rdoClients.Checked ? "Client" : rdoVendors.Checked ? "Vendors" : "employee");
            }
            // Relists with the current filters so the cleared links show as blank.
            btnList_Click(sender, e);
        }

        private void roundedButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>True when inactive records are to be listed as well.</summary>
        private bool ShowInactive()
        {
            return uChkShowInactive.Checked;
        }

        private void BindClasses()
        {
            // Classes and locations share one combo, so whichever was bound last is the one shown.
            BindLocationClass(classes);
        }

        private void BindLocations()
        {
            BindLocationClass(Locations);
        }

        private void BindLocationClass(IList<string> values)
        {
            // "ALL" is always the first entry, and a null list leaves only "ALL"; GetVendor reads
            // "ALL" as no class filter.
            ucboLocationClass.DataSource = new[] { "ALL" }.Concat(values ?? new string[0]).ToList();
            ucboLocationClass.Rows[0].Selected = true;
        }

        /// <summary>
        /// Caregivers paid as vendors, with the QuickBooks vendor each is linked to (as GetEmployee does
        /// for employees).
        /// </summary>
        private void GetVendor()
        {
            // For "M-N-O" the bounds become from "M" and to "OZZZZZZ"; for "V-W-X-Y-Z" they become
            // "V" and "ZZZZZZZ".
            string filter = ucboNameFilter.SelectedRow.Cells["Namefilter"].Text;
            string from = "", to = "";
            if (filter != "ALL" && filter != "Un-Linked")
            {
                from = filter.Substring(0, 1);
                to = filter.Substring(filter.Length - 1) + "ZZZZZZ";
            }
            // The combo value is read as a string, and both null and "ALL" become "" (no class
            // filter).
            string classId = (string)ucboLocationClass.Value ?? "";
            if (classId == "ALL") classId = "";
            // If there is no session or request set, the method returns and leaves the previous
            // grid in place.
            object obj = QuickBooksBase.SetQBSession(isQBOE);
            if (obj == null) return;
            sessionManager = (QBSessionManager)obj;
            IMsgSetRequest request = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (request == null) return;
            // Asks for active and inactive vendors, so a link to an inactive QuickBooks vendor
            // still finds its name.
            request.AppendVendorQueryRq().ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            EmployeeDto[] vendors = QBExportManager.GetVendors(Tokens.AccessToken, filter == "Un-Linked", ShowInactive(), from, to, classId) ?? new EmployeeDto[0];
            var qbVendors = new List<string[]>();
            // The request is sent only when there are agency vendors. If the detail is not a
            // vendor list, for example when QuickBooks returns none, every link column stays
            // blank.
            if (vendors.Length > 0 && sessionManager.DoRequests(request).ResponseList.GetAt(0).Detail is IVendorRetList list)
                for (int i = 0; i < list.Count; i++)
                    qbVendors.Add(new[] { list.GetAt(i).ListID.GetValue(), list.GetAt(i).Name.GetValue() });
            // The session is ended before the table is built; the vendor ids and names have
            // already been copied into qbVendors.
            QuickBooksBase.EndQBSession(sessionManager);

            DataTable table = new DataTable { Columns = { "SocialSecurityNumber", "VendorName", "QuickBooksid", "Name", "Class" } };
            foreach (EmployeeDto vendor in vendors)
            {
                // Matches on the stored QuickBooks ListID and takes the first hit; a vendor with
                // no match gets blank link columns.
                string[] qb = qbVendors.FirstOrDefault(v => v[0] == vendor.QuickBooksID);
                table.Rows.Add(vendor.SocialSecurityNum, vendor.LastName + ", " + vendor.FirstName, qb?[0] ?? "", qb?[1] ?? "", vendor.ClassName ?? "");
            }
            uQBList.DataSource = table;
            // The hidden SocialSecurityNumber and QuickBooksid columns are cells 0 and 2, which
            // ShowQBSelect passes to the dialog as the item id and QuickBooks id.
            uQBList.DisplayLayout.Bands[0].Columns["SocialSecurityNumber"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["VendorName"].Header.Caption = "Vendor Name";
            uQBList.DisplayLayout.Bands[0].Columns["QuickBooksid"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Link Name";
        }

        private void GetServices()
        {
            ServicesDto[] services = QBExportManager.GetServices(Tokens.AccessToken, ShowInactive()) ?? new ServicesDto[0];
            // Each service becomes {ServiceCode, Description}, and Description is the name matched
            // against QuickBooks.
            BindNamedItems(services.Select(s => new[] { s.ServiceCode.ToString(), s.Description }), "Service",
                request => request.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll),
                detail => { var l = (IItemServiceRetList)detail; return IdNamePairs(l.Count, i => l.GetAt(i).ListID.GetValue(), i => l.GetAt(i).FullName.GetValue()); });
        }

        private void GetWageItems()
        {
            PayrollItemDto[] items = QBExportManager.GetPayRolls(Tokens.AccessToken, ShowInactive()) ?? new PayrollItemDto[0];
            // A payroll item has no separate id here, so its name serves as both id and name.
            BindNamedItems(items.Select(p => new[] { p.ItemName, p.ItemName }), "Payroll Item",
                request => request.AppendPayrollItemWageQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll),
                detail => { var l = (IPayrollItemWageRetList)detail; return IdNamePairs(l.Count, i => l.GetAt(i).ListID.GetValue(), i => l.GetAt(i).Name.GetValue()); });
        }

        private void GetOtherExpenses()
        {
            ServicesDto[] expenses = QBExportManager.GetOtherExpenses(Tokens.AccessToken, ShowInactive()) ?? new ServicesDto[0];
            BindNamedItems(expenses.Select(s => new[] { s.ServiceCode.ToString(), s.Description }), "Other Expense",
                request => request.AppendItemOtherChargeQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll),
                detail => { var l = (IItemOtherChargeRetList)detail; return IdNamePairs(l.Count, i => l.GetAt(i).ListID.GetValue(), i => l.GetAt(i).FullName.GetValue()); });
        }

        private void GetClientTypes()
        {
            ClientTypeDto[] types = QBExportManager.GetClientTypes(Tokens.AccessToken, 0, "") ?? new ClientTypeDto[0];
            BindNamedItems(types.Select(t => new[] { t.ClientTypeID.ToString(), t.Name }), "Client Type",
                request => request.AppendCustomerTypeQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll),
                detail => { var l = (ICustomerTypeRetList)detail; return IdNamePairs(l.Count, i => l.GetAt(i).ListID.GetValue(), i => l.GetAt(i).FullName.GetValue()); });
        }

        private void GetClasses()
        {
            QBClassDto[] agencyClasses = QBExportManager.GetClasses(Tokens.AccessToken) ?? new QBClassDto[0];
            // A class with no ListID gets "" as its id, so the pair is never null.
            BindNamedItems(agencyClasses.Select(c => new[] { c.ClassListID ?? "", c.ClassName }), "Class",
                request => request.AppendClassQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll),
                detail => { var l = (IClassRetList)detail; return IdNamePairs(l.Count, i => l.GetAt(i).ListID.GetValue(), i => l.GetAt(i).FullName.GetValue()); });
        }

        private static IEnumerable<string[]> IdNamePairs(int count, Func<int, string> listId, Func<int, string> name)
        {
            // ToList reads every entry at once, so the QuickBooks list is copied before
            // BindNamedItems ends the session.
            return Enumerable.Range(0, count).Select(i => new[] { listId(i), name(i) }).ToList();
        }

        /// <summary>
        /// Lists items that QuickBooks links by name (frmQBSelectItem accepts only an item of the same
        /// name): each agency item {id, name} beside the QuickBooks item of that name, if any.
        /// </summary>
        private void BindNamedItems(IEnumerable<string[]> items, string caption, Action<IMsgSetRequest> query, Func<object, IEnumerable<string[]>> readIdNamePairs)
        {
            object obj = QuickBooksBase.SetQBSession(isQBOE);
            if (obj == null) return;
            sessionManager = (QBSessionManager)obj;
            IMsgSetRequest request = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (request == null) return;
            // The caller's delegate appends its own list query, with the status set to all.
            query(request);
            // Only the first response is read, because exactly one query was appended.
            object detail = sessionManager.DoRequests(request).ResponseList.GetAt(0).Detail;
            // A null detail, which QuickBooks returns when it has no matching items, gives an
            // empty list rather than a call to the reader.
            List<string[]> qbItems = detail == null ? new List<string[]>() : readIdNamePairs(detail).ToList();
            QuickBooksBase.EndQBSession(sessionManager);

            DataTable table = new DataTable { Columns = { "ItemId", "ItemName", "QuickBooksid", "Name" } };
            foreach (string[] item in items)
            {
                // The match ignores case and leading or trailing spaces, so "Home Care " matches
                // "home care". A null agency name compares as "", and the first match wins.
                string[] qb = qbItems.FirstOrDefault(q => string.Equals(q[1].Trim(), (item[1] ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
                // The column order matches the cells ShowQBSelect reads: cell 0 is the id, cell 1
                // the name and cell 2 the QuickBooks id.
                table.Rows.Add(item[0], item[1], qb?[0] ?? "", qb?[1] ?? "");
            }
            uQBList.DataSource = table;
            uQBList.DisplayLayout.Bands[0].Columns["ItemId"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["ItemName"].Header.Caption = caption;
            uQBList.DisplayLayout.Bands[0].Columns["QuickBooksid"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Link Name";
        }

        /// <summary>Opens the link dialog for one row: its id, name and QuickBooks id are the first three cells.</summary>
        private void ShowQBSelect(string strKind, UltraGridRow row)
        {
            // A plain link has no second id and is not a payor client.
            ShowQBSelect(strKind, row, "", false);
        }

        private void ShowQBClientPayorSelect(string strKind, UltraGridRow row, bool isPayorClient)
        {
            // A client payor needs its ClientId as a second key, taken from the grid row.
            ShowQBSelect(strKind, row, row.Cells["ClientId"].Text, isPayorClient);
        }

        private void ShowQBSelect(string strKind, UltraGridRow row, string strItemId2, bool isPayorClient)
        {
            // The using block disposes the dialog after ShowDialog returns; the dialog gets this
            // form as qbUpdate, along with the current strGlAcct.
            using (frmQBSelectItem selectItem = new frmQBSelectItem())
            {
                selectItem.strOpenArgs = strKind;
                selectItem.strItemId = row.Cells[0].Text;
                selectItem.strItemName = row.Cells[1].Text;
                selectItem.strQBId = row.Cells[2].Text;
                selectItem.strItemId2 = strItemId2;
                selectItem.isPayorClient = isPayorClient;
                selectItem.strGlAcct = strGlAcct;
                selectItem.qbUpdate = this;
                selectItem.ShowDialog(this);
            }
        }

        /// <summary>Adds the customer type to QuickBooks when it is not there yet, so a customer can refer to it.</summary>
        private void clientTypeInQB(string strType, QBSessionManager sm)
        {
            IMsgSetRequest request = QuickBooksBase.GetRequestMessageSet(sm);
            // Without a request set, the type is not checked or added.
            if (request == null) return;
            // Continue-on-error lets a failed query still return a response, which is read below.
            request.Attributes.OnError = ENRqOnError.roeContinue;
            request.AppendCustomerTypeQueryRq().ORListQuery.FullNameList.Add(strType);
            // A non-null detail means QuickBooks already has a type of this name, so nothing is
            // added.
            if (sm.DoRequests(request).ResponseList.GetAt(0).Detail != null) return;
            // Reuses the same request set for the add, after removing the query.
            request.ClearRequests();
            ICustomerTypeAdd typeAdd = request.AppendCustomerTypeAddRq();
            typeAdd.IsActive.SetValue(true);
            typeAdd.Name.SetValue(strType);
            // Hands the add response to qbfc_error with an action label, the method name and the
            // current time.
            qbfc_error(sm.DoRequests(request).ResponseList, "Add Client Type", "frmQBUpdate.clientTypeInQB", DateTime.Now);
        }

        private void SetFont()
        {
            try
            {
                // Applies the first family of the custom font collection to every control; any
                // failure is logged and the form keeps its default font.
                pfc = CustomFont.CustomFontCollection;
                if (pfc != null)
                    CustomFont.SetFontToAllControls(this, pfc.Families[0]);
            }
            catch (Exception ex)
            {
                Utilities.writeLog("Error on setting font " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
    }
}
