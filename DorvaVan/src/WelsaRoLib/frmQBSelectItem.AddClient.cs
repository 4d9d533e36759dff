/*
 * Exports one client record from the source system into QuickBooks as a new customer and links the
 * two records. AddClientToQb fetches the shared client by strItemId, opens a QuickBooks session
 * into the form's sessionMgr field and builds a single CustomerAdd request with name, contact,
 * billing and shipping fields. When not in isQBOE mode it also attaches a customer type, calling
 * clientTypeInQB first. After DoRequests, the first response's status code chooses between a
 * duplicate-name notice, an error report, or saving the new ListID back through
 * QBExportManager.UpdateQBID.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.Biz.Mangers;
using DorvaVan.Common;
using DorvaVan;
using DorvaVan.Biz;
using DorvaVan.WindowsControls;
using System.Text.RegularExpressions;
using DorvaVan.Biz.QBExportService;

namespace WelsaRoLib
{
    public partial class frmQBSelectItem : Form
    {
        /// <summary>
        /// Reads the form fields strItemId and isQBOE, and writes sessionMgr and strFullName.
        /// strItemId must parse as an int; otherwise int.Parse throws into the catch block.
        /// </summary>
        private void AddClientToQb()
        {
            try
            {
                QBSharedClientDto client = null;

                // CREATE REQUEST
                Interop.QBFC13.IMsgSetRequest add_customer_requestMsgSet;

                // for adding new item after response
                Interop.QBFC13.ICustomerRet customerListRet = null;

                Interop.QBFC13.IResponse add_customer_customerResponse;
                Interop.QBFC13.IResponseList add_customer_responseList;
                Interop.QBFC13.ICustomerAdd add_customer;

                ClientTypeDto[] clientTypes;
                ClientTypeDto clientType = null;

                // A null client means there is nothing to export; this return and the two below
                // skip this.Close(), so the form stays open.
                client = QBExportManager.GetSharedClient(Tokens.AccessToken, int.Parse(strItemId));
                if (client == null) 
                    return;

                // START qb process to add client into quickbooks
                //Make sure the company file is open before getting or adding data
                object flag = QuickBooksBase.SetQBSession(isQBOE);
                // A null result is treated as no usable session; otherwise the object is cast to
                // the QBFC session manager kept in the field.
                if (flag == null)
                    return;
                sessionMgr = (Interop.QBFC13.QBSessionManager)flag;
                // END qb process to add client into quickbooks

                // build request XML
                add_customer_requestMsgSet = DorvaVan.QuickBooksBase.GetRequestMessageSet(sessionMgr);
                if (add_customer_requestMsgSet == null)
                    return;



                // set customer attributes
                add_customer_requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

                // add customers - note, nested objects have special methods
                add_customer = add_customer_requestMsgSet.AppendCustomerAddRq();
                add_customer.FirstName.SetValue(client.FirstName);
                add_customer.LastName.SetValue(client.LastName);
                // MiddleInit is nullable; when absent it is sent as an empty string rather than
                // left unset.
                add_customer.MiddleName.SetValue(client.MiddleInit.HasValue ? client.MiddleInit.Value.ToString() : "");
                // The customer's Name is built as last name, a space, then first name, so Smith
                // and Ann give "Smith Ann". It is kept in strFullName so the catch block can check
                // its length.
                strFullName = client.LastName + " " + client.FirstName;
                add_customer.Name.SetValue(strFullName);
                add_customer.Phone.SetValue(client.Phone);

                if (!string.IsNullOrEmpty(client.ClientEmail))
                {
                    add_customer.Email.SetValue(client.ClientEmail);
                }

                //Shorten address fields for QB purposes
                if (client.Addr1.Length > 41)
                {
                    // Truncates to the first 41 characters and changes the client object itself.
                    // Addr1's Length is read without a null check, so a null Addr1 throws into the
                    // catch block.
                    client.Addr1 = client.Addr1.Substring(0, 41);
                }
                // Addr2 and Addr3 are optional, so null or empty values pass through unchanged.
                if (!string.IsNullOrEmpty(client.Addr2) && client.Addr2.Length > 41)
                {
                    client.Addr2 = client.Addr2.Substring(0, 41);
                }
                if (!string.IsNullOrEmpty(client.Addr3) && client.Addr3.Length > 41)
                {
                    client.Addr3 = client.Addr3.Substring(0, 41);
                }

                add_customer.BillAddress.Addr1.SetValue(client.Addr1);
                add_customer.BillAddress.Addr2.SetValue(client.Addr2);
                add_customer.BillAddress.Addr3.SetValue(client.Addr3);
                add_customer.BillAddress.City.SetValue(client.Ccity);

                if (QbLocal == Localizations.US)
                    add_customer.BillAddress.State.SetValue(client.CState);
                else
                    add_customer.BillAddress.State.SetValue(client.CState);

                if (!string.IsNullOrEmpty(client.Postalcode))
                {
                    // Exactly nine digits is read as a ZIP+4 code and formatted with the pattern
                    // 00000-0000. For example, 123456789 becomes 12345-6789, and 012345678 parses
                    // to 12345678 but is padded back to 01234-5678. Nine digits always fit in an
                    // int.
                    if(Regex.IsMatch(client.Postalcode, @"^\d{9}$"))
                    {
                        //split
                        var _postal = int.Parse(client.Postalcode);
                        add_customer.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", _postal));
                    }
                    else
                    {
                        // Any other form, such as five digits or a code containing letters, is
                        // sent unchanged.
                        add_customer.BillAddress.PostalCode.SetValue(client.Postalcode);
                    }
                }
                else
                {
                    add_customer.BillAddress.PostalCode.SetValue("");
                }


                // Shipping lines are passed as they are, without the 41-character truncation
                // applied to the billing lines.
                add_customer.ShipAddress.Addr1.SetValue(client.ShipAddr1);
                add_customer.ShipAddress.Addr2.SetValue(client.ShipAddr2);
                add_customer.ShipAddress.Addr3.SetValue(client.ShipAddr3);
                add_customer.ShipAddress.City.SetValue(client.ShipCity);

                if (QbLocal == Localizations.US)
                    add_customer.ShipAddress.State.SetValue(client.ShipState);
                else
                    add_customer.ShipAddress.State.SetValue(client.ShipState);

                if (!string.IsNullOrEmpty(client.ShipZip))
                {
                    // Uses the same nine-digit ZIP+4 rule as the billing postal code.
                    if (Regex.IsMatch(client.ShipZip, @"^\d{9}$"))
                    {
                        //split
                        var _postal = int.Parse(client.ShipZip);
                        add_customer.ShipAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", _postal));
                    }
                    else
                    {
                        add_customer.ShipAddress.PostalCode.SetValue(client.ShipZip);
                    }
                }
                else
                {
                    add_customer.ShipAddress.PostalCode.SetValue("");
                }

                // A customer type is attached only when isQBOE is false. Otherwise the request
                // carries no type reference.
                if (!isQBOE)
                {
                    if (client.clientTypeID != null && client.clientTypeID > 0)
                    {
                        // Looks up the type by its ID. Only the first returned entry is used; a
                        // null or empty result leaves clientType null, so no type is set.
                        clientTypes = QBExportManager.GetClientTypes(Tokens.AccessToken, client.clientTypeID ?? 0, "");
                        if (clientTypes != null && clientTypes.Length > 0)
                            clientType = clientTypes[0];

                        if (clientType != null)
                        {
                            // clientTypeInQB runs on the same session before the customer request
                            // is sent. Any type it adds is therefore in place before
                            // CustomerTypeRef refers to it by FullName.
                            string strTypeName = clientType.Name;

                            // create class if client type is present in the source system and absent in QB
                            clientTypeInQB(strTypeName, sessionMgr);

                            //add client type into client list
                            add_customer.CustomerTypeRef.FullName.SetValue(strTypeName);
                        }

                    }
                }

                // execute the request and get ResponseList
                add_customer_responseList = sessionMgr.DoRequests(add_customer_requestMsgSet).ResponseList;
                //exit if an error occurs
                qbfc_error(add_customer_responseList, "Add Client", "frmQBSelectItem.AddClientToQb", DateTime.Now);

                // get the Response from the ResponseList
                add_customer_customerResponse = add_customer_responseList.GetAt(0);
                // check the status code - no error - process request and response

                if (add_customer_customerResponse.StatusCode != 0)
                {
                    // if the new record has a duplicate name, notify the user
                    if (add_customer_customerResponse.StatusCode == 3100) // duplicate name
                    {
                        // Status 3100 is handled as a duplicate name. This path ends the session
                        // and returns, skipping this.Close().
                        Utilities.ShowInfo("The client cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", "Generations Interface for QuickBooks");
                        DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);
                        return;
                    }
                    else // notify of other errors
                    {
                        // Any other non-zero status is passed to qbfc_error again and then shown
                        // with its code, severity and message. Execution then falls through to end
                        // the session and close the form.
                        qbfc_error(add_customer_responseList, "Add Client", "frmQBSelectItem.addClientToQb()", DateTime.Now);
                        Utilities.ShowError("Status: Code = " + add_customer_customerResponse.StatusCode + Environment.NewLine +
                            ", Severity = " + add_customer_customerResponse.StatusSeverity + Environment.NewLine +
                            ", Message = " + add_customer_customerResponse.StatusMessage, "QuickBooks Export Error");
                    }
                }
                else // status OK, continue
                {
                    // get the new record from the Response's Detail object
                    customerListRet = (Interop.QBFC13.ICustomerRet)add_customer_customerResponse.Detail;

                    // notify if the new record is empty
                    if (customerListRet == null)
                    {
                        // A zero status whose Detail is not an ICustomerRet leaves nothing to
                        // link. Otherwise the new ListID is stored against strItemId under the
                        // "Client" kind through UpdateQBID.
                        Utilities.ShowError("There was a problem adding the customer.", "QuickBooks Export Error");
                    }
                    else // we can access the new record
                    {
                        // link the new record and tell the user it was successfully added
                        QBExportManager.UpdateQBID(Tokens.AccessToken, customerListRet.ListID.GetValue(), strItemId, "Client");
                        Utilities.ShowInfo("QuickBooks customer was added and linked.","Generations Interface for QuickBooks");
                    }
                }

                // end qb process to add client to quickbooks
                DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);

            }
            catch (Exception e)
            {
                // Ends the session first, so a failure at any step above still releases it.
                DorvaVan.QuickBooksBase.EndQBSession(sessionMgr);

                // A trimmed full name longer than 41 characters gets a length message in place of
                // the exception text.
                if (strFullName.Trim().Length > 41)
                {
                    Utilities.ShowError("Total length of the client name  must not exceed 41 characters", "QuickBooks Export Validation");
                }
                else
                {
                    Utilities.ShowError(e.Message.ToString(), "Generations Interface for QuickBooks");
                }
                // The log line and the exception record are both written, whichever message was
                // shown.
                Utilities.writeLog("frmQBSelectItem : AddClientToQb() : " + e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }

            // Reached after success, after a reported error status, or after a caught exception.
            this.Close();
        }


    }
}
