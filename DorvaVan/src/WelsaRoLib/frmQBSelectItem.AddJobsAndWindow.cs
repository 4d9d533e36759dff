/*
 * Adds customers, jobs and classes to QuickBooks through QBFC sessions, and styles and sizes the
 * item-selection form. AddJobToQB and AddClientPayorJobToQB read a client or payor record through
 * QBExportManager, open a session with QuickBooksBase.SetQBSession, build a CustomerAdd request
 * and run it with DoRequests. On success they write the new QuickBooks ListID back through
 * QBExportManager, then end the session and close the form. The two class helpers work on a
 * session the caller passes in. The form members share the fields sessionMgr, strQBId, strFullName
 * and strAncestorName with the rest of the partial class, and use the grid's first selected row as
 * the QuickBooks parent.
 */
using DorvaVan.Common;
using Interop.QBFC13;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using Utilities = DorvaVan.Common.Utilities;
using Tokens = DorvaVan.Tokens;
using QuickBooksBase = DorvaVan.QuickBooksBase;

namespace WelsaRoLib
{
	/// <summary>
	/// Asks the user to select a given item already existing in Quickbooks
	/// </summary>
	public partial class frmQBSelectItem : System.Windows.Forms.Form
    {
        #region Private functions

		/// <summary>
		/// Adds a new Job item to QuickBooks
		/// </summary>
		private void AddJobToQB()
        {
            // Builds a job under the QuickBooks customer picked in the grid. Without a selected
            // row there is no parent ListID to use, so the user is told to pick one and the form
            // stays open.
            if (this.uGQBList.Selected.Rows == null || this.uGQBList.Selected.Rows.Count == 0)
            {
                DorvaVan.Common.Utilities.ShowError("Select the customer you want to create the job ‘Lastname, Firstname’ for.  If you do not want to create a job then select New Item.", "Generations Interface for QuickBooks"); 
                return;
            }

			try
			{
                // strItemId is parsed as an int, so a non-numeric id throws here and is reported
                // by the catch block. A null client ends the method without a message, and the
                // form stays open.
                DorvaVan.Biz.QBExportService.QBSharedClientDto objClient = DorvaVan.Biz.Mangers.QBExportManager.GetSharedClient(DorvaVan.Tokens.AccessToken, int.Parse(strItemId));

                if (objClient == null)
                    return;
               
                // Creates session
                object QB = null;

                // The session object is created by QuickBooksBase and stored in the shared
                // sessionMgr field; the catch block and every exit that ends the session rely on
                // that field.
                QB = DorvaVan.QuickBooksBase.SetQBSession(isQBOE);

                if (QB == null)
                    return;
                sessionMgr = (QBSessionManager)QB;

                // Create the message set request object to hold our request
                IMsgSetRequest reqSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (reqSet == null)
                    return;

                // With roeContinue, QuickBooks keeps processing the other requests in the set when
                // one fails; each request's status is then read from the response list.
                reqSet.Attributes.OnError = ENRqOnError.roeContinue;

                // Add the Customer to QuickBooks
                ICustomerAdd customerAdd = reqSet.AppendCustomerAddRq();

                // An empty first name is sent as an empty string.
                if (objClient.FirstName.Length != 0)
                    customerAdd.FirstName.SetValue(objClient.FirstName);
                else
                    customerAdd.FirstName.SetValue("");
                // A missing middle initial is sent as an empty string.
                customerAdd.MiddleName.SetValue(objClient.MiddleInit == null ? "" : objClient.MiddleInit.ToString());
                customerAdd.LastName.SetValue(objClient.LastName);

                // The QuickBooks name is "Last First", for example "Smith John". It is also kept
                // in strFullName so the catch block can tell when a failure came from a name over
                // 41 characters.
                strFullName = objClient.LastName + " " + objClient.FirstName;
                customerAdd.Name.SetValue(objClient.LastName + " " + objClient.FirstName);             
                // The parent of the new job is the customer in the first selected grid row,
                // identified by the row's "ID" cell.
                strQBId = this.uGQBList.Selected.Rows[0].Cells["ID"].Value.ToString();
                customerAdd.ParentRef.ListID.SetValue(strQBId);

                // Looks up the local client linked to the parent's QuickBooks ID to build the
                // parent's full name in the same "Last First" form.
                DorvaVan.Biz.QBExportService.ClientDto objParentClient = DorvaVan.Biz.Mangers.QBExportManager.GetClientByQbID(DorvaVan.Tokens.AccessToken, strQBId);

                // strAncestorName changes only when the lookup returns a record; otherwise the
                // field keeps whatever value it already held when it is sent.
                if (objParentClient != null)
                {
                    strAncestorName = objParentClient.LastName + " " + objParentClient.FirstName;
                }
                customerAdd.ParentRef.FullName.SetValue(strAncestorName);
                
                customerAdd.Phone.SetValue(objClient.Phone);

                customerAdd.Email.SetValue(objClient.ClientEmail);


                // Each address line is cut to 41 characters, so a 50-character line is sent as its
                // first 41. Addr2 and Addr3 are cut only when they are non-empty. The truncation
                // changes the DTO itself.
                if (objClient.Addr1.Length > 41)
                    objClient.Addr1 = objClient.Addr1.Substring(0, 41);
                if (!string.IsNullOrEmpty(objClient.Addr2) && objClient.Addr2.Length > 41)
                    objClient.Addr2 = objClient.Addr2.Substring(0, 41);
                if (!string.IsNullOrEmpty(objClient.Addr3) && objClient.Addr3.Length > 41)
                    objClient.Addr3 = objClient.Addr3.Substring(0, 41);

                customerAdd.BillAddress.Addr1.SetValue(objClient.Addr1);
                customerAdd.BillAddress.Addr2.SetValue(objClient.Addr2);
                customerAdd.BillAddress.Addr3.SetValue(objClient.Addr3);
                customerAdd.BillAddress.City.SetValue(objClient.Ccity);
                // Either localization sends the billing state in upper case, for example "on"
                // becomes "ON".
                if (QbLocal == DorvaVan.Biz.QBExportService.Localizations.CA_localisation)
                {
                    customerAdd.BillAddress.State.SetValue(objClient.CState.ToUpper());
                }
                else
                {
                    customerAdd.BillAddress.State.SetValue(objClient.CState.ToUpper());
                }

                // A postal code of exactly nine digits is sent as ZIP+4. "123456789" parses to
                // 123456789 and formats as "12345-6789". "012345678" parses to 12345678, and the
                // zero-padded format restores "01234-5678". Nine digits always fit in an int. Any
                // other value is sent unchanged.
                if (objClient.Postalcode.Length > 0)
                {
                    if ((Regex.IsMatch(objClient.Postalcode, "^\\d{9}$")))
                    {
                        int val = (int.Parse(objClient.Postalcode));
                        customerAdd.BillAddress.PostalCode.SetValue(String.Format("{0:00000-0000}", val));
                    }
                    else
                        customerAdd.BillAddress.PostalCode.SetValue(objClient.Postalcode);
                }
                else
                    customerAdd.BillAddress.PostalCode.SetValue("");

                // Blank or null shipping fields are sent as empty strings instead of being
                // skipped.
                if (!string.IsNullOrEmpty(objClient.ShipAddr1))
                {
                    customerAdd.ShipAddress.Addr1.SetValue(objClient.ShipAddr1);
                }
                else
                    customerAdd.ShipAddress.Addr1.SetValue("");

                if (!string.IsNullOrEmpty(objClient.ShipAddr2))
                {
                    customerAdd.ShipAddress.Addr2.SetValue(objClient.ShipAddr2);
                }
                else
                    customerAdd.ShipAddress.Addr2.SetValue("");

                if (!string.IsNullOrEmpty(objClient.ShipAddr3))
                {
                    customerAdd.ShipAddress.Addr3.SetValue(objClient.ShipAddr3);
                }
                else
                    customerAdd.ShipAddress.Addr3.SetValue("");

                if (!string.IsNullOrEmpty(objClient.ShipCity))
                {
                    customerAdd.ShipAddress.City.SetValue(objClient.ShipCity);
                }
                else
                    customerAdd.ShipAddress.City.SetValue("");

                // The shipping state is upper-cased the same way as the billing state.
                if (QbLocal == DorvaVan.Biz.QBExportService.Localizations.CA_localisation)
                {
                    customerAdd.ShipAddress.State.SetValue(objClient.ShipState.ToUpper());
                }
                else
                {
                    customerAdd.ShipAddress.State.SetValue(objClient.ShipState.ToUpper());
                }

                // The shipping postal code uses the same nine-digit ZIP+4 formatting as the
                // billing code.
                if (objClient.ShipZip.Length > 0)
                {
                    if ((Regex.IsMatch(objClient.ShipZip, "^\\d{9}$")))
                    {
                        int val = (int.Parse(objClient.ShipZip));
                        customerAdd.ShipAddress.PostalCode.SetValue(String.Format("{0:00000-0000}", val));
                    }
                    else
                        customerAdd.ShipAddress.PostalCode.SetValue(objClient.ShipZip);
                }
                else
                    customerAdd.ShipAddress.PostalCode.SetValue("");

                
                // The customer type is set only when isQBOE is false and the client has a positive
                // clientTypeID.
                if (!isQBOE)
                {
                    if (objClient.clientTypeID > 0)
                    {
                        // Only the first client type returned is used. A null or empty result
                        // leaves the customer type unset.
                        var clientTypes = DorvaVan.Biz.Mangers.QBExportManager.GetClientTypes(DorvaVan.Tokens.AccessToken, (int)objClient.clientTypeID, "");
                        DorvaVan.Biz.QBExportService.ClientTypeDto clientType = null;

                        if (clientTypes != null && clientTypes.Length > 0)
                        {
                            clientType = clientTypes[0];
                        }
                        if (clientType != null)
                        {
                            string clientTypeName = clientType.Name;
                            // clientTypeInQB gets the same session before the type name is put on
                            // the request, so that call runs before DoRequests sends the customer.
                            clientTypeInQB(clientTypeName, sessionMgr);
                            customerAdd.CustomerTypeRef.FullName.SetValue(clientTypeName);
                        }
                    }
                }
                // Perform the request and obtain a response from QuickBooks
                IMsgSetResponse rspSet = sessionMgr.DoRequests(reqSet);
                // Only the first response is read, because this request set holds a single
                // CustomerAdd.
                IResponseList rsList = rspSet.ResponseList;
                
                // qbfc_error receives the full response list with an action label, a method label
                // and the current time.
                qbfc_error(rsList, "Add Client", "frmQBSelectItem.AddClientToQb", System.DateTime.Now);

                // Parse the response to get a ListID returned
                IResponse rs;
                rs = rsList.GetAt(0);

                // A non-zero status means QuickBooks did not add the job, and nothing is written
                // back to the local record.
                if (rs.StatusCode != 0)
                {
                    switch (rs.StatusCode)
                    {
                        // Code 3100 is the duplicate-name case named in the message. The session
                        // is ended and the method returns at once, so the form stays open and the
                        // user can choose again.
                        case 3100:
                            DorvaVan.Common.Utilities.ShowStop("The client cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
                            DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
                            return;

                        // Any other code is passed to qbfc_error again and shown as a status dump.
                        // The method then ends the session and closes the form as usual.
                        default:
                            qbfc_error(rsList, "Add  Last name and First name as job to QB ", "frmQBSelectItem.AddJobToQb()", System.DateTime.Now);
                            DorvaVan.Common.Utilities.ShowError("Status: Code = " + rs.StatusCode + System.Environment.NewLine + ", Severity = " + rs.StatusSeverity + System.Environment.NewLine + ", Message = " + rs.StatusMessage, "QuickBooks Export Error");
                            break;
                    }

                }
                else
                {
                    // On success the Detail is the created customer. Its ListID is saved against
                    // strItemId as a "Client" record, which links the local client to the new
                    // QuickBooks job.
                    var objDetail = (ICustomerRet)rs.Detail;

                    if (objDetail == null)
                        DorvaVan.Common.Utilities.ShowError("There was a problem adding the customer as Job.", "Generations Interface for QuickBooks");
                    else
                    {
                        DorvaVan.Biz.Mangers.QBExportManager.UpdateQBID(DorvaVan.Tokens.AccessToken, objDetail.ListID.GetValue(), strItemId, "Client");
                    }
                }

                
                // Ends the session after both success and handled failure statuses. The early
                // returns above skip this call.
                DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
			}
			catch (Exception exc)
			{
                // Any exception ends the session held in sessionMgr before the user sees the
                // error, so the QuickBooks connection is released on this path as well.
                DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
                // A name over 41 characters after trimming gets a specific validation message
                // instead of the raw exception text.
                if (strFullName != null && strFullName.Trim().Length > 41)
                {
                    DorvaVan.Common.Utilities.ShowError("Total length of the client name  must not exceed 41 characters", "QuickBooks Export Validation");
                }
                else
                    DorvaVan.Common.Utilities.ShowError(exc.Message.ToString(), "Generations Interface for QuickBooks");

                // The exception is written both to the text log and to the exception store tagged
                // with the agency and user.
                DorvaVan.Common.Utilities.writeLog("frmQBSelectItem : AddClientToQb() : " + exc.ToString());
                DorvaVan.Common.Utilities.writeException(exc, DorvaVan.Tokens.AgencyID, DorvaVan.Tokens.UserName);
			}
			
			// Reached after a normal finish or a caught exception, so the form closes in both
			// cases. The early returns above leave it open.
			Close();
			return;
		}

        /// <summary>
        /// Add a client payor job to QuickBooks
        /// </summary>
        private void AddClientPayorJobToQB()
        {
            // Creates a job for a client beneath a payor in QuickBooks. strItemId names the payor
            // and strItemId2 names the client. The selected row's "QuickBooks ID" decides the
            // path. If it differs from the payor's BAddress1, a payor customer is created under
            // the selected row and the client job is added under that new customer. If it matches,
            // the client job is added directly under the selected row with the payor's billing
            // address.
            IMsgSetRequest reqSet;

            ICustomerRet rs = null;

            DorvaVan.Biz.QBExportService.QBSharedClientDto objClient = null;
            // Reads the selected row's "QuickBooks ID" cell; the comparison and the confirmation
            // text use this value.
            string QBIDs = this.uGQBList.Selected.Rows[0].Cells["QuickBooks ID"].Value.ToString();

            DorvaVan.Biz.QBExportService.PayorListDto objPayors = null;

            // The payor is fetched with strItemId, and the client further down with strItemId2.
            objPayors = DorvaVan.Biz.Mangers.QBExportManager.GetSharedPayor(DorvaVan.Tokens.AccessToken, int.Parse(strItemId));

            // Both payor phones are cut to 21 characters, so a 25-character number keeps its first
            // 21.
            if (objPayors.Phone1 != null)
            {
                if (objPayors.Phone1.Length > 21)
                    objPayors.Phone1 = objPayors.Phone1.Substring(0, 21);
            }

            if (objPayors.Phone2 != null)
            {
                if (objPayors.Phone2.Length > 21)
                    objPayors.Phone2 = objPayors.Phone2.Substring(0, 21);
            }

            //get clients
            objClient = DorvaVan.Biz.Mangers.QBExportManager.GetSharedClient(DorvaVan.Tokens.AccessToken, int.Parse(strItemId2));

            // The comparison ignores case, so "ACME Care" and "acme care" count as the same name
            // and take the second path.
            if (QBIDs.ToLower() != objPayors.BAddress1.ToLower())
            {

                // The confirmation flow is logged step by step, including the chkAddPayorConfirm
                // flag and the dialog result.
                DorvaVan.Common.Utilities.writeLog("Confirmation message pop up area started, QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());

                DorvaVan.UI.Views.frmMessage objMessage = new DorvaVan.UI.Views.frmMessage();
                objMessage.SetMessage("Are you sure you want to create a client named  " + objPayors.BAddress1 + " and a job named  " + objClient.LastName + " " + objClient.FirstName + " under the existing QuickBooks client of " + QBIDs + "?");
				objMessage.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				// When QuickBooksBase.chkAddPayorConfirm is true, the dialog is never shown and
				// its result is set to OK, so the user is not asked again.
				if (QuickBooksBase.chkAddPayorConfirm == true)
				{
					DorvaVan.Common.Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm if condition");
					objMessage.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				else
				{
					DorvaVan.Common.Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm else condition,Show pop up");
					objMessage.ShowDialog();
				}
				
				DorvaVan.Common.Utilities.writeLog("Confirmation message pop up area Ending, objMessage.DialogResult : " + objMessage.DialogResult + "; QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());

				// Any result other than OK returns without touching QuickBooks, and the form stays
				// open.
				if (objMessage.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // A null BAddress1 returns here without changes. BAddress1 is used as the
                    // payor's company name and customer name.
                    if (objPayors.BAddress1 != null)
                    {
                        // Creates session
                        object QB = null;

                        // The session is kept in sessionMgr and reused for the second request
                        // after the payor is created.
                        QB = DorvaVan.QuickBooksBase.SetQBSession(isQBOE);

                        if (QB == null)
                            return;
                        sessionMgr = (QBSessionManager)QB;

                        // Create the message set request object to hold our request
                        reqSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                        if (reqSet == null)
                            return;


                        reqSet.Attributes.OnError = ENRqOnError.roeContinue;

                        //Add Client Payor job
                        ICustomerAdd customerPayorAdd = reqSet.AppendCustomerAddRq();

                        // The payor customer is named by BAddress1 and placed under the selected
                        // row's "ID".
                        customerPayorAdd.CompanyName.SetValue(objPayors.BAddress1);
                        customerPayorAdd.Name.SetValue(objPayors.BAddress1);
                        customerPayorAdd.Phone.SetValue(objPayors.Phone1);
                        customerPayorAdd.AltPhone.SetValue(objPayors.Phone2);
                        customerPayorAdd.Email.SetValue(objPayors.Email);

                        strQBId = this.uGQBList.Selected.Rows[0].Cells["ID"].Value.ToString();
                        customerPayorAdd.ParentRef.ListID.SetValue(strQBId);

                        // The billing lines are cut to 41 characters after BAddress1 was already
                        // set as the name. The name keeps its full length, and only the Addr1
                        // field gets the cut value.
                        if (!string.IsNullOrEmpty(objPayors.BAddress1) && objPayors.BAddress1.Length > 41)
                            objPayors.BAddress1 = objPayors.BAddress1.Substring(0, 41);
                        if (!string.IsNullOrEmpty(objPayors.BAddress2) && objPayors.BAddress2.Length > 41)
                            objPayors.BAddress2 = objPayors.BAddress2.Substring(0, 41);
                        if (!string.IsNullOrEmpty(objPayors.BAddress3) && objPayors.BAddress3.Length > 41)
                            objPayors.BAddress3 = objPayors.BAddress3.Substring(0, 41);
                        
                        customerPayorAdd.BillAddress.Addr1.SetValue(objPayors.BAddress1);
                        customerPayorAdd.BillAddress.Addr2.SetValue(objPayors.BAddress2);
                        customerPayorAdd.BillAddress.Addr3.SetValue(objPayors.BAddress3);
                        customerPayorAdd.BillAddress.City.SetValue(objPayors.BCity);

                        // On this path the payor state is sent as stored, without upper-casing.
                        if (QbLocal == DorvaVan.Biz.QBExportService.Localizations.CA_localisation)
                        {
                            customerPayorAdd.BillAddress.State.SetValue(objPayors.BState);
                        }
                        else
                        {
                            customerPayorAdd.BillAddress.State.SetValue(objPayors.BState);
                        }

                        // Uses the same ZIP+4 formatting: "987654321" is sent as "98765-4321".
                        if (!string.IsNullOrEmpty(objPayors.BZip))
                        {
                            if ((Regex.IsMatch(objPayors.BZip, "^\\d{9}$")))
                            {
                                int val = (int.Parse(objPayors.BZip));
                                customerPayorAdd.BillAddress.PostalCode.SetValue(String.Format("{0:00000-0000}", val));
                            }
                            else
                                customerPayorAdd.BillAddress.PostalCode.SetValue(objPayors.BZip);
                        }
                        else
                            customerPayorAdd.BillAddress.PostalCode.SetValue("");

                        // Perform the request and obtain a response from QuickBooks
                        IMsgSetResponse rspSetPayor = sessionMgr.DoRequests(reqSet);
                        IResponseList rsPayorList = rspSetPayor.ResponseList;

                        qbfc_error(rsPayorList, "Add ClientPayor", "frmQBSelectItem.AddClientPayorToQb", System.DateTime.Now);

                        IResponse rsPayor;
                        // Only the first response is checked, because this set holds only the
                        // payor CustomerAdd.
                        rsPayor = rsPayorList.GetAt(0);

                        // If the payor add fails, the client job is never attempted.
                        if (rsPayor.StatusCode != 0)
                        {
                            switch (rsPayor.StatusCode)
                            {
                                // For a duplicate name the session ends and the method returns, so
                                // the form stays open.
                                case 3100:
                                    DorvaVan.Common.Utilities.ShowStop("The client cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
                                    DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
                                    return;

                                default:
                                    qbfc_error(rsPayorList, "Add  Last name and First name as job to QB ", "frmQBSelectItem.AddClientPayorToQb()", System.DateTime.Now);
                                    DorvaVan.Common.Utilities.ShowError("Status: Code = " + rsPayor.StatusCode + System.Environment.NewLine + ", Severity = " + rsPayor.StatusSeverity + System.Environment.NewLine + ", Message = " + rsPayor.StatusMessage, "QuickBooks Export Error");
                                    break;
                            }


                        }
                        else
                        {
                            // The created payor customer supplies the ListID under which the
                            // client job is added.
                            rs = (ICustomerRet)rsPayor.Detail;

                            if (QB == null)
                                return;
                            sessionMgr = (QBSessionManager)QB;

                            // Create the message set request object to hold our request
                            reqSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                            if (reqSet == null)
                                return;

                            reqSet.Attributes.OnError = ENRqOnError.roeContinue;

                            // A new request set is built on the same session, so the second add
                            // runs only after the payor exists in QuickBooks.
                            ICustomerAdd customerAdd = reqSet.AppendCustomerAddRq();

                            customerAdd.FirstName.SetValue(objClient.FirstName);
                            customerAdd.LastName.SetValue(objClient.LastName);
                            customerAdd.Name.SetValue(objClient.LastName + " " + objClient.FirstName);
                            customerAdd.Email.SetValue(objClient.ClientEmail);
                            customerAdd.Phone.SetValue(objClient.Phone);



                            // The job's parent is the payor just created, not the grid row, so the
                            // result is selected row > payor > client.
                            customerAdd.ParentRef.ListID.SetValue(rs.ListID.GetValue());

                           
                            // Perform the request and obtain a response from QuickBooks
                            IMsgSetResponse rspSet = sessionMgr.DoRequests(reqSet);
                            IResponseList rsList = rspSet.ResponseList;

                            qbfc_error(rsList, "Add ClientPayor", "frmQBSelectItem.AddClientPayorToQb", System.DateTime.Now);

                            // Parse the response to get a ListID returned
                            IResponse rsClientPayor;
                            rsClientPayor = rsList.GetAt(0);

                            // Every failure status on the client job falls to the default case and
                            // is logged and shown.
                            if (rsClientPayor.StatusCode != 0)
                            {
                                switch (rsClientPayor.StatusCode)
                                {
                                    default:
                                        qbfc_error(rsList, "Add  Last name and First name as job to QB ", "frmQBSelectItem.AddClientPayorToQb()", System.DateTime.Now);
                                        DorvaVan.Common.Utilities.ShowError("Status: Code = " + rsClientPayor.StatusCode + System.Environment.NewLine + ", Severity = " + rsClientPayor.StatusSeverity + System.Environment.NewLine + ", Message = " + rsClientPayor.StatusMessage, "QuickBooks Export Error");
                                        break;
                                }


                            }
                            else
                            {
                                // On success the client job's ListID is saved through
                                // UpdateClientPayorQBID for the pair strItemId and strItemId2.
                                rs = (ICustomerRet)rsClientPayor.Detail;

                                if (rs != null)
                                {
                                    // This only runs when Detail is a customer; when it is null
                                    // nothing is written back.
                                    DorvaVan.Biz.Mangers.QBExportManager.UpdateClientPayorQBID(DorvaVan.Tokens.AccessToken, rs.ListID.GetValue(), strItemId, strItemId2);
                                }
                            }
                        }

                    }
                    else
                        return;
                }
                else
                    return;

            }
            else
            {
                // This path asks for confirmation the same way, and uses the same message text, as
                // the other path.
                DorvaVan.Common.Utilities.writeLog("Confirmation message pop up area started, QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());

                DorvaVan.UI.Views.frmMessage objMessage = new DorvaVan.UI.Views.frmMessage();
                objMessage.SetMessage("Are you sure you want to create a client named  " + objPayors.BAddress1 + " and a job named  " + objClient.LastName + " " + objClient.FirstName + " under the existing QuickBooks client of " + QBIDs + "?");
				objMessage.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				// chkAddPayorConfirm true again skips the dialog and counts as OK.
				if (QuickBooksBase.chkAddPayorConfirm == true)
				{
					DorvaVan.Common.Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm if condition");
					objMessage.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				else
				{
					DorvaVan.Common.Utilities.writeLog("Inside QuickBooksBase.chkAddPayorConfirm else condition,Show pop up");
					objMessage.ShowDialog();
				}
                
				DorvaVan.Common.Utilities.writeLog("Confirmation message pop up area Ending, objMessage.DialogResult : " + objMessage.DialogResult + "; QuickBooksBase.chkAddPayorConfirm : " + QuickBooksBase.chkAddPayorConfirm.ToString());

                if (objMessage.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // A null BAddress1 returns here without changes, even though on this path the
                    // payor name is not sent to QuickBooks.
                    if (objPayors.BAddress1 != null)
                    {
                        // Creates session
                        object QB = null;

                        QB = DorvaVan.QuickBooksBase.SetQBSession(isQBOE);

                        if (QB == null)
                            return;
                        sessionMgr = (QBSessionManager)QB;

                        // Create the message set request object to hold our request
                        reqSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                        if (reqSet == null)
                            return;

                        reqSet.Attributes.OnError = ENRqOnError.roeContinue;

                        // Only one customer is added on this path: the client job, directly under
                        // the selected row.
                        ICustomerAdd customerAdd = reqSet.AppendCustomerAddRq();

                        customerAdd.FirstName.SetValue(objClient.FirstName);
                        customerAdd.LastName.SetValue(objClient.LastName);
                        customerAdd.Name.SetValue(objClient.LastName + " " + objClient.FirstName);
                        customerAdd.Email.SetValue(objClient.ClientEmail);
                        customerAdd.Phone.SetValue(objClient.Phone);
                        // The "ID" cell of the first selected row is the parent and is also stored
                        // in strQBId.
                        strQBId = this.uGQBList.Selected.Rows[0].Cells["ID"].Value.ToString();
                        customerAdd.ParentRef.ListID.SetValue(strQBId);

                        // The job's billing address comes from the payor and not the client, with
                        // each line cut to 41 characters.
                        if (!string.IsNullOrEmpty(objPayors.BAddress1) && objPayors.BAddress1.Length > 41)
                            objPayors.BAddress1 = objPayors.BAddress1.Substring(0, 41);
                        if (!string.IsNullOrEmpty(objPayors.BAddress2) && objPayors.BAddress2.Length > 41)
                            objPayors.BAddress2 = objPayors.BAddress2.Substring(0, 41);
                        if (!string.IsNullOrEmpty(objPayors.BAddress3) && objPayors.BAddress3.Length > 41)
                            objPayors.BAddress3 = objPayors.BAddress3.Substring(0, 41);

                        customerAdd.BillAddress.Addr1.SetValue(objPayors.BAddress1);
                        customerAdd.BillAddress.Addr2.SetValue(objPayors.BAddress2);
                        customerAdd.BillAddress.Addr3.SetValue(objPayors.BAddress3);
                        customerAdd.BillAddress.City.SetValue(objPayors.BCity);

                        if (QbLocal == DorvaVan.Biz.QBExportService.Localizations.CA_localisation)
                        {
                            customerAdd.BillAddress.State.SetValue(objPayors.BState.ToUpper());
                        }
                        else
                        {
                            customerAdd.BillAddress.State.SetValue(objPayors.BState.ToUpper());
                        }

                        if (!string.IsNullOrEmpty(objPayors.BZip))
                        {
                            if ((Regex.IsMatch(objPayors.BZip, "^\\d{9}$")))
                            {
                                int val = (int.Parse(objPayors.BZip));
                                customerAdd.BillAddress.PostalCode.SetValue(String.Format("{0:00000-0000}", val));
                            }
                            else
                                customerAdd.BillAddress.PostalCode.SetValue(objPayors.BZip);
                        }
                        else
                            customerAdd.BillAddress.PostalCode.SetValue("");

                        // Perform the request and obtain a response from QuickBooks
                        IMsgSetResponse rspSetPayor = sessionMgr.DoRequests(reqSet);
                        IResponseList rsPayorList = rspSetPayor.ResponseList;

                        qbfc_error(rsPayorList, "Add ClientPayor", "frmQBSelectItem.AddClientPayorToQb", System.DateTime.Now);

                        IResponse rsPayor;
                        rsPayor = rsPayorList.GetAt(0);

                        // The status handling matches the payor add on the other path: 3100 ends
                        // the session and leaves the form open, while other codes are logged and
                        // shown.
                        if (rsPayor.StatusCode != 0)
                        {
                            switch (rsPayor.StatusCode)
                            {
                                case 3100:
                                    DorvaVan.Common.Utilities.ShowStop("The client cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
                                    DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
                                    return;

                                default:
                                    qbfc_error(rsPayorList, "Add  Last name and First name as job to QB ", "frmQBSelectItem.AddClientPayorToQb()", System.DateTime.Now);
                                    DorvaVan.Common.Utilities.ShowError("Status: Code = " + rsPayor.StatusCode + System.Environment.NewLine + ", Severity = " + rsPayor.StatusSeverity + System.Environment.NewLine + ", Message = " + rsPayor.StatusMessage, "QuickBooks Export Error");
                                    break;
                            }
                        }
                        else
                        {
                            // A successful add saves the job's ListID for the payor and client
                            // pair.
                            rs = (ICustomerRet)rsPayor.Detail;

                            if (rs != null)
                            {
                                DorvaVan.Biz.Mangers.QBExportManager.UpdateClientPayorQBID(DorvaVan.Tokens.AccessToken, rs.ListID.GetValue(), strItemId, strItemId2);
                            }
                        }
                    }
                    else
                        return;
                }
                else
                    return;
            }

            // Both paths end here after their request or requests, whether they succeeded or
            // failed with a non-duplicate status.
            DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);

            // The form closes only after a request was sent. Cancelling, a null payor name or a
            // duplicate name return before this point.
            Close();
            return;
        }

      
		/// <summary> Adds a class to QuickBooks
		/// </summary>
		/// <param name="sessionMgr">QB session Manager</param>
		/// <param name="strClassName">Class Name to add</param>
		/// <remarks>True if the class was added else false</remarks>
		public bool AddClassToQbEmployeeExport(QBSessionManager sessionMgr, string strClassName)
		{
			// Returns true only when QuickBooks reports status 0 for the ClassAdd. The caller owns
			// the session, and it stays open except on the length check below.
			bool functionReturnValue = false;

			try
			{


                // Create the message set request object to hold our request
                IMsgSetRequest reqSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                // A null request set returns false with no message.
                if (reqSet == null)
                    return functionReturnValue;

                reqSet.Attributes.OnError = ENRqOnError.roeContinue;

                // The class request is appended before the length check, but it is sent only if
                // the name passes.
                IClassAdd ClassAdd = reqSet.AppendClassAddRq();
				// Class names over 30 characters after trimming are rejected before any call is
				// made. The caller's session is ended here, so it cannot be used after a false
				// result from this path.
				if (strClassName.Trim().Length > 30)
				{
                    DorvaVan.Common.Utilities.ShowInfo("QuickBooks Classes must be 30 characters or less. Shorten the class in Generations and try again.", "QuickBooks Export Validation");
					// Close the session and end the QuickBooks connection
					DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
					return functionReturnValue;
				}

				// The name is sent untrimmed; only the length test uses the trimmed value.
				ClassAdd.Name.SetValue(strClassName);
                				               
				// Perform the request and obtain a response from QuickBooks
				if (((sessionMgr.DoRequests(reqSet)).ResponseList.GetAt(0)).StatusCode != 0)
				{
					// Any non-zero status for the single request gives false, with no message to
					// the user.
					functionReturnValue = false;
				}
				else
				{
					functionReturnValue = true;
				}

			}
			catch (Exception exc)
			{
                DorvaVan.Common.Utilities.ShowError(exc.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBSelectItem : AddClassToQb() : " + exc.ToString());
                DorvaVan.Common.Utilities.writeException(exc, DorvaVan.Tokens.AgencyID, DorvaVan.Tokens.UserName);
			}

			return functionReturnValue;
		}

		/// <summary> Check class availbilty in Quickbooks
		/// </summary>
		/// <param name="sessionMgr">Quickbooks session manager</param>
		/// <param name="strClassName">Class name to check</param>
		/// <returns> True if exisit else false</returns>
		public bool isClassInQb(QBSessionManager sessionMgr, string strClassName)
		{
			// Fetches the full class list from QuickBooks and looks for an exact match on the
			// name. The match is case-sensitive, so "Nursing" does not match "nursing". Errors are
			// shown and logged, and the result is false.
			bool functionReturnValue = false;
			try
			{

                IMsgSetRequest reqSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (reqSet == null)
                {
                    return false;
                }
                reqSet.Attributes.OnError = ENRqOnError.roeContinue;

                // The query has no filter, so every class comes back and the name is compared
                // locally.
                reqSet.AppendClassQueryRq();

                IResponse rs = (sessionMgr.DoRequests(reqSet)).ResponseList.GetAt(0);

                // Status codes 0 and 1 pass without a message. Any other code is shown, but the
                // Detail is still read.
                if (rs.StatusCode != 0 && rs.StatusCode != 1)
                {
                    DorvaVan.Common.Utilities.ShowError("Status: Code = " + rs.StatusCode + ", Severity = " + rs.StatusSeverity + ", Message = " + rs.StatusMessage, "Generations Interface for QuickBooks");
                }
                // A null Detail leaves the result false.
                var classRetList = (IClassRetList)rs.Detail;

                if (classRetList != null)
				{
					// The loop runs through every class even after a match, and stops only at the
					// last item.
					for (int i = 0; i <= classRetList.Count - 1; i++)
					{

                        if (classRetList.GetAt(i).Name.GetValue() == strClassName)
						{
							functionReturnValue = true;
						}
					}
				}
			}
			catch (Exception exc)
			{
				DorvaVan.Common.Utilities.ShowError(exc.Message.ToString(), "Generations Interface for QuickBooks");
                DorvaVan.Common.Utilities.writeLog("frmQBooksUpdate : _bIsClassInQb() : " + exc.ToString());
                DorvaVan.Common.Utilities.writeException(exc, DorvaVan.Tokens.AgencyID, DorvaVan.Tokens.UserName);
			}
			return functionReturnValue;
		}
		#endregion

		/// <summary>
		/// Resize handler with no body; resizing is left to the base form and to WndProc below.
		/// </summary>
		private void frmQBSelectItem_Resize(System.Object sender, System.EventArgs e)
		{
		    
		}

        /// <summary>
        /// Styles the grid once its layout is built: alternating rows are Gainsboro, rows are 25
        /// pixels high and text is centred vertically. Headers in the first band get a bold,
        /// vertical grey gradient.
        /// </summary>
        private void uGQBList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            uGQBList.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Gainsboro;
            uGQBList.DisplayLayout.Override.DefaultRowHeight = 25;
            uGQBList.DisplayLayout.Override.RowAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            // Only columns of band 0 get the header styling; child bands keep their default look.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in uGQBList.DisplayLayout.Bands[0].Columns)
            {
                column.Header.Appearance.ThemedElementAlpha	= Infragistics.Win.Alpha.Opaque;
                column.Header.Appearance.BackColorDisabled = Color.FromArgb(35, 123, 188);
                column.Header.Appearance.ForeColor = Color.Black;
                column.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                column.Header.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                column.Header.Appearance.BackColor = Color.FromArgb(219, 219, 219);
                column.Header.Appearance.BackColor2 = Color.FromArgb(173, 173, 178);
            }
        }

        /// <summary>
        /// Makes a borderless form resizable by reporting a 10-pixel frame around its edges as
        /// resize areas. The cursor point comes from LParam and is converted with PointToClient,
        /// then tested against eight rectangles built from the current size.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            bool handled = false;
            // 0x84 is the Windows hit-test message. Mouse moves from the shared message filter go
            // through the same box test.
            if (m.Msg == 0x84 || m.Msg == DorvaVan.HomecareMessageFilter.WM_MOUSEMOVE)
            {
                var size = this.Size;
                var clientPoint = new Point(m.LParam.ToInt32());
                var formPoint = PointToClient(clientPoint);

                // The corner boxes are 10 by 10, and the edge strips leave 10 pixels at each end,
                // so no two boxes overlap. On a 400 by 300 form the point (395, 295) falls only in
                // the bottom-right box at (390, 290), and 17 is returned.
                var boxes = new Dictionary<uint, Rectangle>()
            {
                { 16, new Rectangle(0, size.Height - 10, 10, 10) }, //bottom left
                { 15, new Rectangle(10, size.Height -10, size.Width -20 , 10) }, //bottom
                { 17, new Rectangle(size.Width - 10, size.Height - 10, 10, 10) }, //bottom right
                { 11, new Rectangle(size.Width - 10, 10, 10, size.Height - 20) }, //right
                { 14, new Rectangle(size.Width - 10, 0, 10, 10) }, //top right
                { 12, new Rectangle(10, 0, size.Width - 20, 10) }, //top
                { 13, new Rectangle(0, 0, 10, 10) }, //top left
                { 10, new Rectangle(0, 10, 10, size.Height - 20) } //left

            };

                foreach (var item in boxes)
                {
                    if (item.Value.Contains(formPoint))
                    {
                        // The matching key is returned as the message result and Windows treats it
                        // as the hit-test code. The comments next to the entries give the edge
                        // each one stands for.
                        m.Result = (IntPtr)item.Key;
                        handled = true;
                        break;
                    }
                }
            }
                // Points outside every box, and all other messages, go to the base handler, so
                // normal clicks and painting still work.
                if (!handled)
                    base.WndProc(ref m);
            }

        /// <summary>
        /// Paints a 50 percent hatch in the TransparencyKey colour over the display area. Pixels in
        /// that colour are treated as transparent, so half of them let the background show through.
        /// </summary>
        private void SemiTransparent_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            
            System.Drawing.Drawing2D.HatchBrush semiTransBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, TransparencyKey);
            e.Graphics.FillRectangle(semiTransBrush, DisplayRectangle);
        }

        /// <summary>
		/// set font
		/// </summary>
		private void SetFont()
        {
            // Loads the shared custom font collection into pfc and applies its first family to
            // every control on the form.
            try
            {
                pfc = CustomFont.CustomFontCollection;
                if (pfc != null)
                {
                    // An empty collection throws on Families[0]; the catch only logs it, so the
                    // form keeps its default fonts.
                    FontFamily ff = pfc.Families[0];
                    CustomFont.SetFontToAllControls(this, ff);
                }
            }
            catch(Exception ex)
            {
                // Font errors are logged and recorded but never shown to the user.
                Utilities.writeLog("Error on setting font " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Disposes the designer components container when called with disposing set to true, then
        /// lets the base form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
