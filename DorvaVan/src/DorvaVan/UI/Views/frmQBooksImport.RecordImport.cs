/*
 * Copies the QuickBooks customers, employees, vendors and customer types selected in uGridQB into
 * the application's own records through QBImportManager. The record imports first check the
 * selection with RowsSelected and open one QBFC session with StartSession. They then fetch each
 * row's record with QueryByListID through the shared request set and close the session with
 * EndSession after the loop; client types are read straight from the grid cells and need no
 * session. Clients and employees are matched to an existing record or created, their text is
 * trimmed and cut to the stored lengths, and a bad e-mail or ZIP code is blanked with a message
 * before the save.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBImportService;
using DorvaVan.Common;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;

namespace DorvaVan.UI.Views
{
    // The members the other parts of this form call and no file defines: the import of clients,
    // employees, vendors, client types and payroll items, the shared session, and the checks.
    public partial class frmQBooksImport
    {
        /// <summary>
        /// The values are the Win32 hit-test codes a WM_NCHITTEST handler returns; the members
        /// after HtLeft count up from 10, so HtRight is 11, HtTop is 12 and HtBottomRight is 17.
        /// </summary>
        enum HitTest { HtCaption = 2, HtLeft = 10, HtRight, HtTop, HtTopLeft, HtTopRight, HtBottom, HtBottomLeft, HtBottomRight }
        enum WndMessages { WmNcHitTest = 0x84, WmMouseMove = 0x200 }

        /// <summary>Opens the session and the request set the imports share; false when QuickBooks can't be had.</summary>
        private bool StartSession()
        {
            // SetQBSession returns an object that is cast here; when the session is null, no
            // request set is made, so the single null check below covers both failures.
            sessionMgr = (QBSessionManager)QuickBooksBase.SetQBSession(isQBOE);
            objIMsgSetRequest = sessionMgr == null ? null : QuickBooksBase.GetRequestMessageSet(sessionMgr);
            if (objIMsgSetRequest == null)
                return false;
            // With roeContinue, QuickBooks goes on to the later requests in a set after one of
            // them fails instead of stopping.
            objIMsgSetRequest.Attributes.OnError = ENRqOnError.roeContinue;
            return true;
        }

        private void EndSession()
        {
            QuickBooksBase.EndQBSession(sessionMgr);
        }

        /// <summary>"" when the address is well formed, otherwise the message to show.</summary>
        private string ValidateEmail(string email)
        {
            return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$") ? "" : "The e-mail address '" + email + "' is not valid and was not imported.";
        }

        /// <summary>"" for a 5 or 9 digit ZIP code or a Canadian postal code, otherwise the message to show.</summary>
        private string ValidateZip(string zip)
        {
            // '12345', '123456789', 'A1B 2C3' and 'A1B2C3' pass, but '12345-6789' fails, which is
            // why callers remove hyphens before calling this.
            return Regex.IsMatch(zip, @"^(\d{5}|\d{9}|[A-Za-z]\d[A-Za-z] ?\d[A-Za-z]\d)$") ? "" : "The zip code '" + zip + "' is not valid and was not imported.";
        }

        /// <summary>
        /// Sends one query for a ListID through the shared session; null (after the error is shown)
        /// when QuickBooks does not answer with the record.
        /// </summary>
        private IResponse QueryByListID(Func<IMsgSetRequest, IBSTRList> listIDList, string listId, string process)
        {
            // Every call shares one request set, so it must be emptied first; otherwise earlier
            // queries would be sent again and GetAt(0) would answer the first of them, not this
            // ListID.
            objIMsgSetRequest.ClearRequests();
            // The delegate appends a query of the wanted kind (customer, employee or vendor) and
            // returns that query's ListID filter, which is given the one ID.
            listIDList(objIMsgSetRequest).Add(listId);
            IResponseList responseList = sessionMgr.DoRequests(objIMsgSetRequest).ResponseList;
            qbfc_error(responseList, process, "frmQBooksImport.QueryByListID()", DateTime.Now);
            // The set holds only this one request, so its response is at index 0.
            IResponse response = responseList.GetAt(0);
            // Any nonzero status, warnings included, is treated as no record, and the caller skips
            // that row.
            if (response.StatusCode == 0)
                return response;
            Utilities.ShowError("Status: Code = " + response.StatusCode + ", Severity = " + response.StatusSeverity + ", Message = " + response.StatusMessage, "QuickBooks Import Error");
            return null;
        }

        /// <summary>False when the grid is empty, or (after telling the user) when no row is selected.</summary>
        private bool RowsSelected(string what)
        {
            // A grid with no data source returns false without showing a message.
            if (uGridQB.DataSource == null)
                return false;
            if (uGridQB.Selected.Rows.Count > 0)
                return true;
            Utilities.ShowInfo("Please select one or more " + what + " from the list before importing.", caption);
            return false;
        }

        /// <summary>
        /// Each selected QuickBooks customer updates the Generations client with its ListID (else the
        /// one of the same first and last name) or is added as a new client.
        /// </summary>
        private void ImportClients()
        {
            // The || stops before StartSession when nothing is selected, so no session is opened
            // in that case.
            if (!RowsSelected("clients") || !StartSession())
                return;
            bool imported = false;
            foreach (UltraGridRow row in uGridQB.Selected.Rows)
            {
                // Customer rows keep the ListID in cell 1, while employee and vendor rows keep it
                // in cell 2.
                IResponse response = QueryByListID(r => r.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList, row.Cells[1].Value.ToString(), "Query Customer");
                if (response == null)
                    continue;
                ICustomerRet cust = ((ICustomerRetList)response.Detail).GetAt(0);
                // A customer with no LastName is stored with its full Name as the last name, and
                // with an empty first name when FirstName is missing too.
                string first = TextOf(cust.FirstName), last = cust.LastName != null ? TextOf(cust.LastName) : TextOf(cust.Name);
                // The client already linked to this ListID is tried first, then one with the same
                // names (last name passed first), and otherwise a new client is made; a found
                // client keeps any field not set below.
                ClientDto client = QBImportManager.GetClientByQBID(Tokens.AccessToken, cust.ListID.GetValue())
                    ?? QBImportManager.GetClientByFirstNLastName(Tokens.AccessToken, last, first) ?? new ClientDto();
                client.FirstName = first;
                client.LastName = last;
                // Unlike the other fields, a missing middle name leaves null here rather than an
                // empty string.
                client.MiddleInit = cust.MiddleName == null ? null : Truncate(TextOf(cust.MiddleName), 1);
                IAddress address = cust.BillAddress;
                // A missing BillAddress gives an empty string for each field through ?. and
                // TextOf; the fields are cut to 40, 40, 30 and 2 characters.
                client.Address1 = Truncate(TextOf(address?.Addr1), 40);
                client.Address2 = Truncate(TextOf(address?.Addr2), 40);
                client.City = Truncate(TextOf(address?.City), 30);
                client.State = Truncate(TextOf(address?.State), 2);
                // Hyphens are removed before validation, so '12345-6789' becomes '123456789',
                // which ValidateZip accepts.
                client.Zip = TextOf(address?.PostalCode).Replace("-", "");
                client.Phone = TextOf(cust.Phone);
                client.Email = TextOf(cust.Email);
                client.QuickBooksID = cust.ListID.GetValue();
                // When QuickBooks omits IsActive, the client counts as active.
                client.Status = cust.IsActive == null || cust.IsActive.GetValue() ? "Active" : "Inactive";
                if (cust.CustomerTypeRef != null)
                    client.ClientTypeID = QBImportManager.GetClientTypeByName(Tokens.AccessToken, cust.CustomerTypeRef.FullName.GetValue())?.ClientTypeID ?? client.ClientTypeID;
                // An empty address skips validation; a bad one is blanked, but the client is still
                // saved.
                string invalidEmail = client.Email.Length > 0 ? ValidateEmail(client.Email) : "";
                if (invalidEmail.Length > 0)
                    client.Email = "";
                string invalidZip = client.Zip.Length > 0 ? ValidateZip(client.Zip) : "";
                if (invalidZip.Length > 0)
                    client.Zip = "";
                // SaveClient's returned text is shown between the e-mail and ZIP messages; null or
                // empty texts are dropped, and nothing is shown when all three are empty.
                string messages = string.Join(Environment.NewLine, new[] { invalidEmail, QBImportManager.SaveClient(Tokens.AccessToken, client), invalidZip }.Where(m => !string.IsNullOrEmpty(m)));
                if (messages.Length > 0)
                    Utilities.ShowError(messages, "QuickBooks Import Validation");
                // Set for every row whose query succeeded, whatever the messages said.
                imported = true;
            }
            // The session is ended once, after all rows, so every row's query reuses it.
            EndSession();
            if (imported)
                Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");
        }

        /// <summary>
        /// Each selected QuickBooks employee updates the caregiver with its ListID (else its SSN) or is
        /// added as a new caregiver; its earnings become the caregiver's payroll items and rates.
        /// </summary>
        private void ImportEmployee()
        {
            if (!RowsSelected("employees") || !StartSession())
                return;
            // This field is also reset by importVendors; here it turns true once any caregiver is
            // saved.
            IsValidEmployeeImport = false;
            foreach (UltraGridRow row in uGridQB.Selected.Rows)
            {
                IResponse response = QueryByListID(r => r.AppendEmployeeQueryRq().ORListQuery.ListIDList, row.Cells[2].Value.ToString(), "Query Employee");
                if (response == null)
                    continue;
                IEmployeeRet emp = ((IEmployeeRetList)response.Detail).GetAt(0);
                // For example, '123-45-6789' becomes '123456789'; an empty SSN skips the SSN
                // lookup.
                string ssn = TextOf(emp.SSN).Replace("-", "");
                EmployeeDto caregiver = QBImportManager.GetCaregiverByQBID(Tokens.AccessToken, emp.ListID.GetValue())
                    ?? (ssn.Length > 0 ? QBImportManager.GetCaregiverBySSN(Tokens.AccessToken, ssn) : null);
                if (caregiver == null)
                {
                    // Only a new caregiver needs an SSN; one found by its ListID is updated even
                    // without one.
                    if (ssn.Length == 0)
                    {
                        Utilities.ShowStop("The QuickBooks employee '" + emp.Name.GetValue() + "' has no SSN.  Generations can not import this employee because it identifies caregivers by SSN", "Invalid SSN", caption);
                        continue;
                    }
                    caregiver = new EmployeeDto { IsAddNew = true, ClassificationID = 0, Str_Reason = "", MessageID = 0, TextMessage = "", CreateQBTSheets = true };
                }
                else
                {
                    caregiver.IsAddNew = false;
                    // Keeps the SSN that is already stored before the QuickBooks SSN below may
                    // replace it.
                    caregiver.OldSSN = caregiver.SocialSecurityNum;
                }
                // An empty QuickBooks SSN leaves the stored SSN as it is.
                if (ssn.Length > 0)
                    caregiver.SocialSecurityNum = ssn;
                caregiver.FirstName = TextOf(emp.FirstName);
                caregiver.LastName = TextOf(emp.LastName);
                string middle = TextOf(emp.MiddleName);
                // Only the first character of the middle name is kept, as a char; with no middle
                // name the initial is null.
                caregiver.MiddleInit = middle.Length > 0 ? middle[0] : null;
                IEmployeeAddress address = emp.EmployeeAddress;
                caregiver.Address1 = Truncate(TextOf(address?.Addr1), 40);
                caregiver.Address2 = Truncate(TextOf(address?.Addr2), 40);
                caregiver.City = Truncate(TextOf(address?.City), 30);
                caregiver.State = Truncate(TextOf(address?.State), 2);
                caregiver.Zip = TextOf(address?.PostalCode).Replace("-", "");
                caregiver.Phone1 = TextOf(emp.Phone);
                caregiver.Phone2 = TextOf(emp.AltPhone);
                caregiver.Email = TextOf(emp.Email);
                caregiver.QuickBooksID = emp.ListID.GetValue();
                // The caregiver status is the char 'A' or 'I', unlike the client's string; a
                // missing IsActive counts as active.
                caregiver.Status = emp.IsActive == null || emp.IsActive.GetValue() ? 'A' : 'I';
                caregiver.IndependentContractor = false;
                string invalidEmail = caregiver.Email.Length > 0 ? ValidateEmail(caregiver.Email) : "";
                // The assignment sets InvalidEmail and that same value is tested, so the flag
                // records whether the address was dropped.
                if (caregiver.InvalidEmail = invalidEmail.Length > 0)
                    caregiver.Email = "";
                string invalidZip = caregiver.Zip.Length > 0 ? ValidateZip(caregiver.Zip) : "";
                if (caregiver.InvalidZip = invalidZip.Length > 0)
                    caregiver.Zip = "";
                string saveMessage = "";
                // A result of 0 marks a failed save; saveMessage is shown either way.
                int result = QBImportManager.SaveCaregiver(Tokens.AccessToken, caregiver, ref saveMessage);
                string messages = string.Join(Environment.NewLine, new[] { invalidEmail, saveMessage, invalidZip }.Where(m => !string.IsNullOrEmpty(m)));
                if (messages.Length > 0)
                    Utilities.ShowError(messages, "QuickBooks Import Validation");
                if (result == 0)
                {
                    Utilities.ShowError("Error while updating " + emp.Name.GetValue(), "QuickBooks Import Error");
                    // After a failed save, this caregiver's payroll items are skipped.
                    continue;
                }
                IsValidEmployeeImport = true;
                // Null when the employee has no payroll info or no earnings, and then the loop
                // below does not run.
                IEarningsList earnings = emp.EmployeePayrollInfo?.OREarnings?.EarningsList;
                // Read once, before any earning is saved, so IsAddNew compares each earning by
                // exact item name with the items the caregiver had before this import.
                EEPayrollItemDto[] current = QBImportManager.GetEmployeePayroll(Tokens.AccessToken, caregiver.SocialSecurityNum) ?? new EEPayrollItemDto[0];
                for (int i = 0; earnings != null && i < earnings.Count; i++)
                {
                    // Each earning's wage item is saved under its full name; the QuickBooks rate
                    // is cast from double to decimal, and it is null when the earning has no
                    // ORRate.
                    string itemName = earnings.GetAt(i).PayrollItemWageRef.FullName.GetValue();
                    QBImportManager.SaveEmployeePayRoll(Tokens.AccessToken, new EEPayrollItemDto
                    {
                        SocialSecNum = caregiver.SocialSecurityNum,
                        ItemName = itemName,
                        Rate = earnings.GetAt(i).ORRate == null ? null : (decimal)earnings.GetAt(i).ORRate.Rate.GetValue(),
                        IsAddNew = !current.Any(p => p.ItemName == itemName)
                    });
                }
            }
            EndSession();
            if (IsValidEmployeeImport)
                Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");
        }

        /// <summary>
        /// Each selected QuickBooks vendor goes through modSLVendorData: an edit of the caregiver
        /// with its ListID when the row shows one, otherwise an add (or an edit of the same SSN).
        /// </summary>
        private void importVendors()
        {
            if (!RowsSelected("vendors") || !StartSession())
                return;
            IsValidEmployeeImport = false;
            foreach (UltraGridRow row in uGridQB.Selected.Rows)
            {
                string listId = row.Cells[2].Value.ToString();
                IResponse response = QueryByListID(r => r.AppendVendorQueryRq().ORVendorListQuery.ListIDList, listId, "Query Vendor");
                if (response != null)
                    modSLVendorData(((IVendorRetList)response.Detail).GetAt(0), listId, Convert.ToString(row.Cells[1].Value) != "" ? eeAddEdit.Edit : eeAddEdit.add);
            }
            EndSession();
            // This loop does not set IsValidEmployeeImport itself, so the message shows only if
            // modSLVendorData sets it.
            if (IsValidEmployeeImport)
                Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");
        }

        /// <summary>Each selected QuickBooks customer type updates the client type of that name or is added.</summary>
        private void ImportClientTypes()
        {
            // No QuickBooks session is needed, because the type name and its ID come from grid
            // cells 2 and 1.
            if (!RowsSelected("types"))
                return;
            bool imported = false;
            foreach (UltraGridRow row in uGridQB.Selected.Rows)
            {
                string name = row.Cells[2].Value.ToString();
                // Types are matched by name, not by QuickBooks ID, and an unknown name makes a new
                // type.
                ClientTypeDto clientType = QBImportManager.GetClientTypeByName(Tokens.AccessToken, name) ?? new ClientTypeDto { Name = name };
                clientType.QuickBooksId = row.Cells[1].Value.ToString();
                // A 0 from SaveClientType marks a failure for that row; the other rows still go
                // on.
                if (QBImportManager.SaveClientType(Tokens.AccessToken, clientType) == 0)
                    Utilities.ShowError("Error while updating " + name, "QuickBooks Import Error");
                else
                    imported = true;
            }
            if (imported)
                Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");
        }

        /// <summary>Adds the payroll item of that name to Generations, or updates the one there.</summary>
        private void modSLPayrollItems(string itemName)
        {
            PayrollItemDto item = new PayrollItemDto { ItemName = itemName, IsActive = true };
            // Add and update differ here only in the third argument: an empty
            // SelectPayrollItemsDto when GetPayRollItemCount finds the item, otherwise null.
            QBImportManager.SavePayRoll(Tokens.AccessToken, item, QBImportManager.GetPayRollItemCount(Tokens.AccessToken, item) > 0 ? new SelectPayrollItemsDto() : null);
        }

        /// <summary>
        /// Never returns null, so callers can read Length and call Replace on the result.
        /// </summary>
        static string TextOf(IQBStringType value) => value == null ? "" : value.GetValue().Trim();

        /// <summary>
        /// The value must not be null, which TextOf output never is; for example, ('Springfield',
        /// 6) gives 'Spring'.
        /// </summary>
        static string Truncate(string value, int length) => value.Length > length ? value.Substring(0, length) : value;
    }
}
