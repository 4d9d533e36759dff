/*
 * Imports selected QuickBooks records into the application's own store and gives the borderless
 * import window its move, resize and styling behaviour. modSLVendorData maps one QBFC vendor
 * record onto an EmployeeDto, matching an existing caregiver by QuickBooks id or by tax id, and
 * saves it. It sets the shared bValid and IsValidEmployeeImport flags that callers read
 * afterwards. ImportOtherExpItems and ImportServiceItems walk the selected uGridQB rows, send one
 * QuickBooks query per row through sessionMgr, and upsert a ServicesDto for each match. The other
 * expense import opens its own session, while the service import relies on StartSession before its
 * loop and EndSession after it. The remaining handlers supply the name-filter list, grid look,
 * proportional child resizing, custom hit-testing for edge resizing and title-style dragging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorvaVan.QuickBookStore;
using DorvaVan.Biz.QBExportService;
using System.Drawing.Drawing2D;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBImportService;
using DorvaVan.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Interop.QBFC13;
using System.Linq;
using DorvaVan.Biz.QBImportService;
using DorvaVan.QuickBookStore;

namespace DorvaVan.UI.Views
{
    public partial class frmQBooksImport : Form
    {

        #region Lookup Vendor Data

        /// <summary>
        /// Copies one QuickBooks vendor onto a caregiver record and saves it. An rstype of Edit
        /// looks the caregiver up by QuickBooks id; any other value looks it up by tax id and
        /// becomes Edit when found or add when not. An early return leaves bValid false and saves
        /// nothing. IsValidEmployeeImport is set true only when the save returns a nonzero result.
        /// </summary>
        private void modSLVendorData(IVendorRet vendorRet, string strQbId, eeAddEdit rstype)
        {
            string validateOutputEmail = string.Empty;
            string validateOutputZip = string.Empty;
            string invalidDataOutputString = string.Empty;
            string outString = string.Empty;
            DorvaVan.Biz.QBImportService.EmployeeDto tempCgtype = null;
            QBImportManager.GetAllClass(Tokens.AccessToken);
            DorvaVan.Biz.QBImportService.EmployeeDto caregiver = null;

            // Reset on every call so that a false value seen by the caller always comes from this
            // vendor's rejection.
            bValid = true;
            switch (rstype)
            {
                case eeAddEdit.Edit:
                    caregiver = QBImportManager.GetCaregiverByQBID(Tokens.AccessToken, strQbId);
                    break;

                default:
                    // The tax id is the matching key on this path and becomes the SSN, so a vendor
                    // without one cannot be placed and is refused before any lookup.
                    if (vendorRet.VendorTaxIdent == null)
                    {
                        Utilities.ShowStop("The QuickBooks vendor '" + vendorRet.Name.GetValue() + "' is missing a tax id.  Generations can not import this vendor because it uses that value in the SSN field", "Invalid SSN", caption);
                        bValid = false;
                        return;
                    }

                    // Dashes are removed before the lookup and the later store, so "12-3456789"
                    // and "123456789" find the same caregiver.
                    tempCgtype = QBImportManager.GetCaregiverBySSN(Tokens.AccessToken, vendorRet.VendorTaxIdent.GetValue().Replace("-", ""));

                    // A tax id match turns the add into an update, so the same vendor imported
                    // twice updates one record instead of creating a second.
                    if (tempCgtype != null)
                    {
                        rstype = eeAddEdit.Edit;
                        caregiver = tempCgtype;
                    }
                    else
                    {
                        rstype = eeAddEdit.add;
                    }
                    break;
            }


            if (rstype == eeAddEdit.add)
            {
                caregiver = new DorvaVan.Biz.QBImportService.EmployeeDto();
                caregiver.IsAddNew = true;
                caregiver.SocialSecurityNum = vendorRet.VendorTaxIdent.GetValue().Replace("-", "");
            }
            else if (rstype == eeAddEdit.Edit)
            {
                // Refuses the update when QuickBooks has a first or last name that differs from
                // the stored one after trimming, because the SSN then belongs to a different
                // person. A name part missing in QuickBooks is not compared, and the comparison is
                // case-sensitive.
                if ((vendorRet.FirstName != null && vendorRet.FirstName.GetValue().Trim() != caregiver.FirstName) || (vendorRet.LastName != null && vendorRet.LastName.GetValue().Trim() != caregiver.LastName))
                {
                    // Builds "Last, First" and adds the comma only when both parts are non-empty.
                    Utilities.ShowInfo("Generations vendor '" + caregiver.LastName + (caregiver.LastName != string.Empty && caregiver.FirstName != string.Empty ? ", " : string.Empty) + caregiver.FirstName.Trim() + "', is already assigned this SSN. The import was cancelled.", "Vendor Exists.");
                    bValid = false;
                    return;
                }

                // Needed here as well because the Edit-by-QuickBooks-id route never passed the tax
                // id check in the default branch.
                if (vendorRet.VendorTaxIdent == null)
                {
                    Utilities.ShowStop("The QuickBooks vendor '" + vendorRet.Name.GetValue() + "' is missing a tax id.  Generations can not import this vendor because it uses that value in the SSN field", "Invalid SSN", caption);
                    bValid = false;
                    return;
                }

                // The previous SSN is kept alongside the new one so that the save can see a
                // changed SSN.
                caregiver.OldSSN = caregiver.SocialSecurityNum;
                caregiver.IsAddNew = false;
                caregiver.SocialSecurityNum = vendorRet.VendorTaxIdent.GetValue().Replace("-", "");
            }

            if (vendorRet.FirstName != null)
            {
                caregiver.FirstName = vendorRet.FirstName.GetValue().Trim();
            }

            if (vendorRet.LastName != null)
            {
                caregiver.LastName = vendorRet.LastName.GetValue().Trim();
            }

            if (vendorRet.MiddleName != null)
            {
                // Only the first character of the middle name is stored, so "Marie" becomes 'M'; a
                // vendor without a middle name clears the initial.
                caregiver.MiddleInit = char.Parse(vendorRet.MiddleName.GetValue().Substring(0, 1));
            }
            else
            {
                caregiver.MiddleInit = null;
            }

            // Missing phones are stored as empty strings rather than left at their previous
            // values, so an update clears a phone that QuickBooks no longer has.
            if (vendorRet.Phone != null)
            {
                caregiver.Phone1 = vendorRet.Phone.GetValue();
            }
            else
            {
                caregiver.Phone1 = "";
            }
            if (vendorRet.AltPhone != null)
            {
                caregiver.Phone2 = vendorRet.AltPhone.GetValue();
            }
            else
            {
                caregiver.Phone2 = "";
            }

            if (vendorRet.VendorAddress != null)
            {
                if (vendorRet.VendorAddress.Addr1 != null)
                {
                    // Address lines are cut to 40 characters and the city to 30; a 45-character
                    // Addr1 keeps its first 40.
                    if (vendorRet.VendorAddress.Addr1.GetValue().Length > 40)
                    {
                        caregiver.Address1 = vendorRet.VendorAddress.Addr1.GetValue().Substring(0, 40);
                    }
                    else
                    {
                        caregiver.Address1 = vendorRet.VendorAddress.Addr1.GetValue();
                    }
                }

                if (vendorRet.VendorAddress.Addr2 != null)
                {
                    if (vendorRet.VendorAddress.Addr2.GetValue().Length > 40)
                    {
                        caregiver.Address2 = vendorRet.VendorAddress.Addr2.GetValue().Substring(0, 40);
                    }
                    else
                    {
                        caregiver.Address2 = vendorRet.VendorAddress.Addr2.GetValue();
                    }
                }

                if (vendorRet.VendorAddress.City != null)
                {
                    if (vendorRet.VendorAddress.City.GetValue().Length > 30)
                    {
                        caregiver.City = vendorRet.VendorAddress.City.GetValue().Substring(0, 30);
                    }
                    else
                    {
                        caregiver.City = vendorRet.VendorAddress.City.GetValue();
                    }
                }

                if (vendorRet.VendorAddress.State != null)
                {
                    // The literal "None" counts as no state, and the caregiver's existing State is
                    // then left as it was.
                    if (vendorRet.VendorAddress.State.GetValue() != "None")
                    {
                        caregiver.State = vendorRet.VendorAddress.State.GetValue();
                    }
                }

                if (vendorRet.VendorAddress.Country != null)
                {
                    // The QuickBooks country value is written into the County field, and "None"
                    // clears it.
                    if (vendorRet.VendorAddress.Country.GetValue() != "None")
                    {
                        caregiver.County = vendorRet.VendorAddress.Country.GetValue();
                    }
                    else
                    {
                        caregiver.County = "";
                    }
                }


                if (vendorRet.VendorAddress.PostalCode != null)
                {
                    // Dashes are stripped from the postal code, so "12345-6789" is stored as
                    // "123456789" before ValidateZip sees it.
                    caregiver.Zip = vendorRet.VendorAddress.PostalCode.GetValue().Replace("-", "").ToString();
                }

            }
            else
            {
                // With no address block the address, city, state and zip are all cleared, while
                // County keeps whatever value it had.
                caregiver.Address1 = "";
                caregiver.Address2 = "";
                caregiver.City = "";
                caregiver.State = "";
                caregiver.Zip = "";
            }

            if (vendorRet.Email != null)
            {
                caregiver.Email = vendorRet.Email.GetValue();
            }
            else
            {
                caregiver.Email = "";
            }

            if (vendorRet.ListID != null)
            {
                caregiver.QuickBooksID = vendorRet.ListID.GetValue();
            }
            else
            {
                caregiver.QuickBooksID = "";
            }

            if (caregiver.State != null)
            {
                // State is cut to two characters after mapping, so a full name such as "Texas" is
                // stored as "Te".
                if (caregiver.State.Length > 2)
                {
                    caregiver.State = caregiver.State.Substring(0, 2);
                }
            }

            caregiver.CreateQBTSheets = true;
            caregiver.IndependentContractor = true;


            // only set the values when creating new record, these will be left alone once created
            if (rstype.Equals(eeAddEdit.add))
            {
                caregiver.ClassificationID = 0;
                caregiver.Str_Reason = "";
                caregiver.MessageID = 0;
                caregiver.TextMessage = "";
            }

            caregiver.Notes = "";
            // A vendor is stored as active ('A') when IsActive is missing or true, and inactive
            // ('I') only when QuickBooks reports false.
            caregiver.Status = char.Parse(vendorRet.IsActive == null ? "A" : (vendorRet.IsActive.GetValue() ? "A" : "I"));
            caregiver.UpdatedBy = "";
            caregiver.CreateQBTSheets = true;

            validateOutputEmail = string.Empty;
            validateOutputZip = string.Empty;
            invalidDataOutputString = string.Empty;

            // A non-empty result from ValidateEmail marks the address invalid; the check is
            // skipped when the email is empty.
            if (caregiver.Email!=null && caregiver.Email.Length > 0)
            {
                validateOutputEmail = ValidateEmail(caregiver.Email);
            }
            // The invalid email is flagged and blanked before saving, so the record still saves
            // without the bad value.
            if (validateOutputEmail.Length > 0)
            {
                caregiver.InvalidEmail = true;
                caregiver.Email = string.Empty;
            }

            if (caregiver.Zip!=null && caregiver.Zip.Length > 0)
            {
                validateOutputZip = ValidateZip(caregiver.Zip);
            }
            // Same pattern for the zip: the flag is set and the value blanked, and the message is
            // kept for display.
            if (validateOutputZip.Length > 0)
            {
                caregiver.InvalidZip = true;
                caregiver.Zip = string.Empty;
            }
            // The result is the save status, with 0 treated as failure below; outString collects
            // any messages produced by the save.
            int result = QBImportManager.SaveCaregiver(Tokens.AccessToken, caregiver, ref outString);
            if (validateOutputEmail.Length > 0)
            {
                // Messages are joined in a fixed order: email, then save output, then zip, each on
                // its own line.
                invalidDataOutputString = validateOutputEmail + Environment.NewLine;
            }
            if (outString != null && outString.Length > 0)
            {
                invalidDataOutputString = invalidDataOutputString + outString + Environment.NewLine;
            }
            if (validateOutputZip.Length > 0)
            {
                invalidDataOutputString += validateOutputZip;
         }
            // Removes any trailing CR or LF characters so that no blank line ends the dialog.
            invalidDataOutputString = invalidDataOutputString.TrimEnd(Environment.NewLine.ToCharArray());
            if (invalidDataOutputString.Length > 0)
            {
                Utilities.ShowError(invalidDataOutputString, "QuickBooks Import Validation");
            }

            // Validation messages are shown first, before the failure check; a failed save leaves
            // IsValidEmployeeImport untouched.
            if (result == 0)
            {
                Utilities.ShowError("Error while updating " + vendorRet.Name.GetValue().ToString(), "QuickBooks Import Error");
                return;
            }
            else
            {
                IsValidEmployeeImport = true;
            }
        }
        #endregion Lookup Vendor Data

        #region Import Other Expense Items

        /// <summary>
        /// Imports each selected grid row as an "other charge" item. Column 2 holds the QuickBooks
        /// full name, which is queried one row at a time; the first match is saved as a service
        /// with ItemTypeID 2. A row that is too long or gets a non-zero QuickBooks status is
        /// reported and skipped, while the other rows continue.
        /// </summary>
        private void ImportOtherExpItems()
        {

            IItemOtherChargeRet itemOtherChargeRet;
            IResponse response;
            IMsgSetRequest requestMsgSet;
            IMsgSetResponse responseMsgSet;
            bool successImported = false;


            // Nothing happens until the grid has been filled by a query.
            if (uGridQB.DataSource != null)
            {
                if (uGridQB.Selected.Rows.Count == 0)
                {
                    Common.Utilities.ShowInfo("Please select one or more items from the list before importing", "Generations Interface for QuickBooks");
                    return;
                }


                Cursor.Current = Cursors.WaitCursor;


                // This import opens its own local desktop session and does not use StartSession; a
                // failed open or a missing request set ends the import quietly.
                object sessionManager = QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);

                if (sessionManager == null) return;

                sessionMgr = (QBSessionManager)sessionManager;

                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                if (requestMsgSet == null) return;

                // With roeContinue, QuickBooks keeps processing the remaining requests in a set
                // after one fails.
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;


                foreach (UltraGridRow r in uGridQB.Selected.Rows)
                {
                    // The 30-character limit is checked on the raw name, so a longer item is
                    // reported and skipped without querying QuickBooks.
                    if (r.Cells[2].Value.ToString().Length > 30)
                    {
                        Common.Utilities.ShowError("The other expense '" + r.Cells[2].Value.ToString() + "' could not be imported because it exceeded Generations maximum length of 30 characters", "QuickBooks Import Validation");
                        continue;
                    }

                    // The request set is reused across rows, so it is cleared each time; otherwise
                    // earlier rows' queries would be sent again and GetAt(0) would read the wrong
                    // reply.
                    requestMsgSet.ClearRequests();

                    IItemOtherChargeQuery itemOtherChargeQuery = requestMsgSet.AppendItemOtherChargeQueryRq();

                    itemOtherChargeQuery.ORListQueryWithOwnerIDAndClass.FullNameList.Add(r.Cells[2].Value.ToString());

                    responseMsgSet = sessionMgr.DoRequests(requestMsgSet);

                    response = responseMsgSet.ResponseList.GetAt(0);

                    // Any non-zero status is shown with its code, severity and message, and the
                    // row is skipped so that it is not saved.
                    if (response.StatusCode != 0)
                    {
                        Common.Utilities.ShowError("Status: Code = " + response.StatusCode
                                    + System.Environment.NewLine + ", Severity = " + response.StatusSeverity
                                    + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Import Error");
                        continue;
                    }

                    response = responseMsgSet.ResponseList.GetAt(0);

                    IItemOtherChargeRetList itemOtherChargeRetList = (IItemOtherChargeRetList)response.Detail;

                    // Only the first returned item is used; a full-name query identifies a single
                    // item.
                    itemOtherChargeRet = itemOtherChargeRetList.GetAt(0);

                    DorvaVan.Biz.QBImportService.ServicesDto expItem = null;

                    // Apostrophes are doubled for the lookup only, so "Pet's Fee" is searched as
                    // "Pet''s Fee", while QuickBooks was queried with the raw name.
                    expItem = QBImportManager.GetServiceByDescription(Tokens.AccessToken, r.Cells[2].Value.ToString().Replace("'", "''"));

                    // A new record starts active, not flat-rate, with service code 0 and no cost,
                    // which the price logic below then fills in.
                    if (expItem == null)
                    {
                        expItem = new DorvaVan.Biz.QBImportService.ServicesDto();
                        expItem.ServiceCode = 0;
                        expItem.FlatRate = false;
                        expItem.Status = 'A';
                        expItem.IsAddNew = true;
                        expItem.ItemTypeID = null;
                        expItem.Cost = null;
                    }
                    else
                    {
                        expItem.IsAddNew = false;
                    }


                    // Description, type and QuickBooks id are overwritten on both new and existing
                    // records, so a rename in QuickBooks is carried over.
                    expItem.Description = itemOtherChargeRet.FullName.GetValue();
                    expItem.ItemTypeID = 2;
                    expItem.QuickBooksID = itemOtherChargeRet.ListID.GetValue().ToString();

                    // Items with one price (SalesOrPurchase) use ORPrice.Price; items with
                    // separate sales and purchase prices use SalesPrice. A missing price becomes
                    // 0.
                    if (itemOtherChargeRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                    {
                        if (itemOtherChargeRet.ORSalesPurchase.SalesOrPurchase.ORPrice != null)
                        {
                            // QBFC returns the price as a double, and it is cast to decimal for
                            // the DTO.
                            expItem.Cost = (decimal)itemOtherChargeRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue();
                        }
                        else
                        {
                            expItem.Cost = 0m;
                        }
                    }
                    else
                    {
                        if (itemOtherChargeRet.ORSalesPurchase.SalesAndPurchase.SalesPrice != null)
                        {
                            expItem.Cost = (decimal)itemOtherChargeRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue();
                        }
                        else
                        {
                            expItem.Cost = 0m;
                        }
                    }

                    QBImportManager.SaveService(Tokens.AccessToken, expItem);

                    successImported = true;
                }
                // The session is ended after the loop whether rows were saved or skipped.
                QuickBooksBase.EndQBSession(sessionMgr);


                Cursor.Current = Cursors.Default;

                // Shown when at least one row was saved; skipped rows have already raised their
                // own error dialogs.
                if (successImported == true)

                {
                    Common.Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");
                }

            }


        }

        #endregion Import Other Expense Items

        #region Import Service Item

        /// <summary>
        /// Imports each selected grid row as a QuickBooks service item and saves it with ItemTypeID
        /// 1. It follows the same query, match and price mapping as the other expense import, but
        /// uses the form's shared session and request set. The status of an existing service is
        /// left as stored.
        /// </summary>
        private void ImportServiceItems()
        {
            IResponse response;
            IResponseList responseList;
            IItemServiceRet itemServiceRet;
            bool successImported = false;

            if (uGridQB.DataSource != null)
            {
                if (uGridQB.Selected.Rows.Count == 0)
                {
                    Utilities.ShowInfo("Please select one or more items from the list before importing", "Generations Interface for QuickBooks");
                    return;
                }


                // The loop uses sessionMgr and objIMsgSetRequest, so it depends on StartSession
                // having prepared them; EndSession after the loop closes the session.
                StartSession();

                foreach (UltraGridRow r in uGridQB.Selected.Rows)
                {
                    //modify any single quotes to prevent errors in UI
                    string tempService = r.Cells[2].Value.ToString().Replace("'", "''");

                    // The limit is checked on the raw name, before apostrophes are doubled.
                    if (r.Cells[2].Value.ToString().Length > 30)
                    {
                        Common.Utilities.ShowError("The service '" + r.Cells[2].Value.ToString() + "' could not be imported because it exceeded Generations maximum length of 30 characters", "QuickBooks Import Validation");
                        continue;
                    }

                    // Cleared on each row so that every DoRequests call carries only this row's
                    // query.
                    objIMsgSetRequest.ClearRequests();

                    IItemServiceQuery itemServiceQuery = objIMsgSetRequest.AppendItemServiceQueryRq();

                    itemServiceQuery.ORListQueryWithOwnerIDAndClass.FullNameList.Add(r.Cells[2].Value.ToString());

                    // QuickBooks receives the unescaped name from column 2.
                    responseList = sessionMgr.DoRequests(objIMsgSetRequest).ResponseList;

                    //check to see if the item has due to a count issue an error has been returned by QB and if the error needs to be displayed for the user
                    qbfc_error(responseList, "Query Service Items", "frmQbooksImport.importServiceItems", DateTime.Now);


                    response = responseList.GetAt(0);

                    // The wait cursor is set after the first query returns and stays until the
                    // loop ends.
                    Cursor.Current = Cursors.WaitCursor;

                    // A non-zero status skips the row, so no service record is created or changed
                    // for it.
                    if (response.StatusCode != 0)
                    {
                        Common.Utilities.ShowError("Status: Code = " + response.StatusCode
                                    + System.Environment.NewLine + ", Severity = " + response.StatusSeverity
                                    + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Import Error");
                        continue;
                    }

                    IItemServiceRetList serviceRetList = (IItemServiceRetList)response.Detail;
                    itemServiceRet = serviceRetList.GetAt(0);
                    DorvaVan.Biz.QBImportService.ServicesDto serviceItem = null;
                    // The lookup uses the escaped name. QuickBooks was sent the raw name.
                    serviceItem = QBImportManager.GetServiceByDescription(Tokens.AccessToken, tempService);
                    if (serviceItem == null)
                    {
                        serviceItem = new DorvaVan.Biz.QBImportService.ServicesDto();
                        serviceItem.ServiceCode = 0;
                        serviceItem.ShortDescription = "";
                        serviceItem.FlatRate = false;
                        // Status is taken from QuickBooks only for new services: active when
                        // IsActive is missing or true, and inactive otherwise.
                        serviceItem.Status = char.Parse(itemServiceRet.IsActive == null ? "A" : (itemServiceRet.IsActive.GetValue() ? "A" : "I"));
                        serviceItem.IsAddNew = true;
                    }
                    else
                    {
                        serviceItem.IsAddNew = false;
                    }

                    serviceItem.Description = itemServiceRet.FullName.GetValue();

                    serviceItem.ItemTypeID = 1;
                    serviceItem.QuickBooksID = itemServiceRet.ListID.GetValue().ToString();

                    // Same price choice as for other expense items: ORPrice.Price for single-price
                    // items, SalesPrice for sales-and-purchase items, and 0 when no price is set.
                    if (itemServiceRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                    {
                        if (itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice != null)
                        {
                            serviceItem.Cost = (decimal)itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue();
                        }
                        else
                        {
                            serviceItem.Cost = 0m;
                        }
                    }
                    else
                    {
                        if (itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice != null)
                        {
                            serviceItem.Cost = (decimal)itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue();
                        }
                        else
                        {
                            serviceItem.Cost = 0m;
                        }
                    }

                    QBImportManager.SaveService(Tokens.AccessToken, serviceItem);
                    successImported = true;
                }

                // The cursor is reset and the session ended even when every row was skipped.
                Cursor.Current = Cursors.Default;
                EndSession();

                if (successImported == true)
                {
                    Utilities.ShowInfo("Generations was updated with QuickBooks data successfully", "Import/Update Complete");

                }

            }
        }
        #endregion Import Service Item


        #region Form Resize Methods
        /// <summary>
        /// Scales each direct child of t from a layout stored in its Tag as
        /// "Name/left/top/width/height/fontSize". The ratio is the larger of t's size and the
        /// stored base size divided by the smaller. With rW = 2 and rH = 1, a tag
        /// "btnOk/10/20/80/25/9" gives left 20, top 20, width 160, height 25 and a 9-point font.
        /// </summary>
        private void rResize(Control t, bool hasTabs)
        {
            double rW = 0;
            double rH = 0;

            string[] arrTags = null;

            // Below the minimum size, the form snaps back to formWidth by formHeight and skips the
            // layout pass.
            if (this.Width < formWidth || this.Height < formHeight)
            {
                this.Width = formWidth;
                this.Height = formHeight;
                return;
            }

            // A zero base width would make the ratio meaningless, so scaling runs only once a base
            // size is known.
            if (resizeWidth != 0)
            {
                foreach (Control c in t.Controls)
                {
                    rW = t.Width > resizeWidth ? (t.Width / resizeWidth) : (resizeWidth / t.Width);
                    rH = t.Height > resizeHeight ? (t.Height / resizeHeight) : (resizeHeight / t.Height);

                    arrTags = c.Tag.ToString().Split('/');

                    // Only controls whose tag starts with their own name are moved, so the other
                    // children keep their current bounds.
                    if (c.Name == arrTags[0].ToString())
                    {
                        c.Width = (int)(int.Parse(arrTags[3]) * rW);
                        c.Height = (int)(int.Parse(arrTags[4]) * rH);
                        c.Left = (int)(int.Parse(arrTags[1]) * rW);
                        c.Top = (int)(int.Parse(arrTags[2]) * rH);
                        // The font scales with the height ratio only, using the form's font
                        // family.
                        c.Font = new System.Drawing.Font(this.Font.FontFamily, (float)(int.Parse(arrTags[5]) * rH));
                    }
                }
            }
        }

        /// <summary>
        /// Fills the name filter and initial state under a wait cursor, then hooks SizeChanged to
        /// frmQBooksImport_Resize_1. If the form opens maximized, the custom window control is
        /// hidden and a tool-window border is used; the resize handler later switches this back.
        /// </summary>
        private void frmQBooksImport_Load(object sender, EventArgs e)
        {
           

            Cursor.Current = Cursors.WaitCursor;

            fillNameFilter();

            SetInitialProperties();
            Cursor.Current = Cursors.Default;


            this.SizeChanged += frmQBooksImport_Resize_1;
            if (this.WindowState == FormWindowState.Maximized)
            {
                windowControlNew.Visible = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            }

            // The icon comes from the frmQBCreateInvoices resources, not from this form's own.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQBCreateInvoices));
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
        }

        private void frmQBooksImport_Activated(object sender, EventArgs e)
        {

        }

        #endregion Form Resize Methods

        /// <summary>
        /// QuickBooks sessions are killed on every close, whatever the close reason.
        /// </summary>
        private void frmQBooksImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            QuickBooksBase.BruteKillSessions();
        }

        /// <summary>
        /// Builds a one-column table of nine name filters, "ALL" followed by eight letter groups
        /// from A-B-C to V-W-X-Y-Z, and binds it to ucboNameFilter through a DataView.
        /// </summary>
        private void fillNameFilter()
        {
            //This datatable will be added to the user controls datasource and will in turn be supplied it's
            //name filtering options.
            DataTable NameFilterSource = new DataTable()
            {
                Columns = {
                    "Namefilter"
                }
            };

            DataRow newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "ALL";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "A-B-C";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "D-E-F";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "G-H-I";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "J-K-L";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "M-N-O";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "P-Q-R";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "S-T-U";
            NameFilterSource.Rows.Add(newRow);

            newRow = NameFilterSource.NewRow();
            newRow["Namefilter"] = "V-W-X-Y-Z";
            NameFilterSource.Rows.Add(newRow);

            DataView MyDV = new DataView(NameFilterSource);

            ucboNameFilter.DataSource = MyDV;

            //Format the column and capital edit area
            ucboNameFilter.DisplayLayout.Bands[0].Columns["Namefilter"].Width = 250;
            ucboNameFilter.DisplayLayout.Bands[0].Columns["Namefilter"].Header.Caption = "Last Name";

            //select "ALL" by default
            ucboNameFilter.Rows[0].Selected = true;
            // Keeps the "ALL" row fixed in place.
            ucboNameFilter.Rows[0].Fixed = true;
        }

        /// <summary>
        /// Checks first that SSN data is accessible in QuickBooks and stops if it is not. It then
        /// uses the first checked radio button in grpDataElement to choose which list to load. The
        /// match is on the exact button text, so no checked button, or any other text, does
        /// nothing.
        /// </summary>
        private void ubtnQueryQB_Click(object sender, EventArgs e)
        {
            if (!QBOE.CheckSSNPersonalDataAccessibleInQB())
            {
                return;
            }

            RadioButton checkedButton = grpDataElement.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);

            if (checkedButton != null)
                switch (checkedButton.Text)
                {
                    case "Clients":
                        ulblQB.Text = "QuickBooks Customers";
                        getQbClientsList();
                        break;

                    case "Employees":
                        ulblQB.Text = "QuickBooks Employees";
                        getQbEmpList();
                        break;

                    case "Vendors":
                        ulblQB.Text = "QuickBooks Vendors";
                        getQbVendorList();
                        break;
                }
        }


        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DisableUnsupportedQBOE()
        {
        }
        #region Event Handlers

        /// <summary>
        /// Passes the whole form to rResize, which rescales its direct children.
        /// </summary>
        private void frmQBooksImport_Resize(object sender, EventArgs e)
        {
            rResize(this, false);
        }

        private void ulblQB_Click(object sender, EventArgs e)
        {

        }

        #endregion Event Handlers

        /// <summary>
        /// Styles the grid on layout: rounded border, Gainsboro alternate rows, rows 25 pixels high
        /// with text centred vertically, and bold black headers on a vertical gradient from RGB 219
        /// to 240 grey.
        /// </summary>
        private void uGridQB_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.BorderStyle = UIElementBorderStyle.Rounded1Etched;
            uGridQB.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Gainsboro;
            uGridQB.DisplayLayout.Override.DefaultRowHeight = 25;
            uGridQB.DisplayLayout.Override.RowAppearance.TextVAlign = VAlign.Middle;
            foreach (UltraGridColumn col in uGridQB.DisplayLayout.Bands[0].Columns)
            {
                col.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                col.Header.Appearance.BackColorDisabled = Color.FromArgb(35, 123, 188);
                col.Header.Appearance.ForeColor = Color.Black;
                col.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
                col.Header.Appearance.BackGradientStyle = GradientStyle.Vertical;
                col.Header.Appearance.BackColor = Color.FromArgb(219, 219, 219);
                col.Header.Appearance.BackColor2 = Color.FromArgb(240, 240, 240);
            }
        }
       

        private void FormSizeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lets a custom title area drag the form. Mouse capture is released from the clicked
        /// control, then a non-client left-button-down with HtCaption is passed to WndProc, so
        /// Windows treats the press as a click on the title bar.
        /// </summary>
        public void MoveAndResizeWindow(object sender)
        {
            SetFormBorder();
            ((Control)sender).Capture = false;
            var msg = Message.Create(ParentForm.Handle, WM_NCLBUTTONDOWN, (IntPtr)HitTest.HtCaption, IntPtr.Zero);

            WndProc(ref msg); 
        }
        /// <summary>
        /// Draws a 2-pixel blue frame through CreateGraphics and then clears the client area to
        /// white. Such drawing is not kept, so Invalidate requests a normal repaint afterwards.
        /// </summary>
        private void SetFormBorder()
        {
            // Draw the window border
            Graphics g = CreateGraphics();
            Pen borderpen = new Pen(new Color()) { Width = 2.0f };
            borderpen.Color = Color.FromArgb(27, 92, 141);
            g.DrawRectangle(borderpen, 0, 0, this.ClientSize.Width, this.ClientSize.Height);

            // Clear the client area inside the border
            this.CreateGraphics().Clear(Color.White);
            Invalidate();
        }
        /// <summary>
        /// Gives the borderless form resize edges. On hit-test and mouse-move messages, the screen
        /// point in LParam is converted to client coordinates and checked against eight 10-pixel
        /// boxes along the edges and corners. On an 800×600 form, the point (795, 300) falls in the
        /// HtRight box (x 790–799, y 10–589).
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int RESIZE_HANDLE_SIZE = 10;
            bool handled = false;

            if (m.Msg == (int)WndMessages.WmNcHitTest || m.Msg == (int)WndMessages.WmMouseMove)
            {
                Size formSize = this.Size;
                Point screenPoint = new Point(m.LParam.ToInt32());
                Point clientPoint = this.PointToClient(screenPoint);

                // The edge boxes leave out the corner squares, so no two boxes overlap and at most
                // one can match.
                Dictionary<uint, Rectangle> boxes = new Dictionary<uint, Rectangle>() {
            {(uint)HitTest.HtBottomLeft, new Rectangle(0, formSize.Height - RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtBottom, new Rectangle(RESIZE_HANDLE_SIZE, formSize.Height - RESIZE_HANDLE_SIZE,
                formSize.Width - 2 * RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtBottomRight, new Rectangle(formSize.Width - RESIZE_HANDLE_SIZE, formSize.Height - RESIZE_HANDLE_SIZE,
                RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtRight, new Rectangle(formSize.Width - RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE,
                RESIZE_HANDLE_SIZE, formSize.Height - 2 * RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtTopRight, new Rectangle(formSize.Width - RESIZE_HANDLE_SIZE, 0, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtTop, new Rectangle(RESIZE_HANDLE_SIZE, 0, formSize.Width - 2 * RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtTopLeft, new Rectangle(0, 0, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE)},
            {(uint)HitTest.HtLeft, new Rectangle(0, RESIZE_HANDLE_SIZE, RESIZE_HANDLE_SIZE,
                formSize.Height- 2 * RESIZE_HANDLE_SIZE)}
                };
                foreach (var hitBox in boxes)
                {
                    if (hitBox.Value.Contains(clientPoint))
                    {
                        m.Result = (IntPtr)hitBox.Key;
                        handled = true;
                        break;
                    }
                }
            }

            // When a box matched, the base handler is skipped so that its own hit-test result does
            // not replace the resize code.
            if (!handled) base.WndProc(ref m);
        }
        private void SemiTransparent_Paint(object sender, PaintEventArgs e)
        {
            // A 50% hatch in the TransparencyKey colour makes every other pixel see-through, which
            // gives the semi-transparent look.
            HatchBrush semiTransBrush = new HatchBrush(HatchStyle.Percent50, TransparencyKey);
            e.Graphics.FillRectangle(semiTransBrush, this.DisplayRectangle);
        }
        /// <summary>
        /// When the form is maximized the custom window control is hidden. Otherwise the
        /// tool-window border set at load is returned to no border and the control is shown again.
        /// Refresh repaints at once.
        /// </summary>
        private void frmQBooksImport_Resize_1(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                windowControlNew.Hide();
            }
            else
            {
                if (this.FormBorderStyle == System.Windows.Forms.FormBorderStyle.SizableToolWindow)
                {
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                }
                windowControlNew.Show();
            }
            this.Refresh();
        }
        /// <summary>
        /// Applies the first family of the custom font collection to all controls. Any failure is
        /// logged and written as an exception instead of being thrown, so the form still opens with
        /// its default fonts.
        /// </summary>
        private void SetFont()
        {
            try
            {
                pfc = CustomFont.CustomFontCollection;
                if (pfc != null)
                {
                    FontFamily font_family = pfc.Families[0];
                    CustomFont.SetFontToAllControls(this, font_family);
                }
            }
            catch (Exception ex) {
                Utilities.writeLog("Error on setting font " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
