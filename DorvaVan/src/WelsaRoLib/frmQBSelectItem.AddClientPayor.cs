/*
 * Exports one client and its payor to QuickBooks, where the client becomes a job under a billing
 * customer named after the payor's first billing address line. It loads the client (strItemId2)
 * and the payor (strItemId) through QBExportManager, opens a QuickBooks session and reads the
 * customer list. If a customer with that name exists, it links a matching "Parent:Job" entry or
 * adds a new job under that customer. If none exists, it can add the billing customer and then the
 * job, using the new customer's ListID as the parent. Each link or add stores the QuickBooks
 * ListID through UpdateClientPayorQBID, and the form closes at the end unless an early return is
 * taken.
 */
using Interop.QBFC13;
using DorvaVan;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.Mangers;
using DorvaVan.Common;
using DorvaVan.UI.Views;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WelsaRoLib
{
    public partial class frmQBSelectItem : Form
    {
        /// <summary>
        /// Uses the form fields strItemId, strItemId2, isQBOE, QbLocal, sessionMgr, strFullName and
        /// strAncestorName. This method writes sessionMgr and strFullName, and the catch block
        /// reads them again. Every return inside the try block skips both EndQBSession and
        /// this.Close at the bottom, so on those paths the form stays open and this method does not
        /// end the session.
        /// </summary>
        private void AddClientPayorToQb() {
            try
            {
                IMsgSetRequest requestMsgSet;
                IResponse response;
                IResponseList responseList;
                ICustomerRet customerRet;
                ICustomerAdd cusAdd;
                // During the list scan this holds the current customer; after an add, it holds the
                // newly created billing customer, whose ListID becomes the parent of the job.
                ICustomerRet billCust = null;
                ICustomerRetList customerList;
                String strJobFullName;
                // ClientExists decides whether the "no client" prompt runs after the scan;
                // JobExists decides whether a new job is added under a matched customer.
                bool ClientExists = false;
                bool JobExists = false;
                int i;

                // Holds the session object returned by SetQBSession. It is tested for null here
                // and cast again to QBSessionManager before each later request, so all requests in
                // this method share that one session.
                object objRetVal;

                DorvaVan.Biz.QBExportService.QBSharedClientDto clientObject = null;
                // strItemId2 is parsed as the client id. A non-numeric value makes int.Parse
                // throw, and the catch block reports it with the exception message.
                clientObject = QBExportManager.GetSharedClient(Tokens.AccessToken, int.Parse(strItemId2));

                // A missing client ends the method before any QuickBooks session is opened.
                if (clientObject == null)
				{
                    return;
				}

                //setup the client job name (lastname + firstname)
                strJobFullName = clientObject.LastName + " " + clientObject.FirstName;

                DorvaVan.Biz.QBExportService.PayorListDto payorObject = null;
                // strItemId is parsed as the payor id and, like the client id, is passed again to
                // UpdateClientPayorQBID whenever an ID is stored.
                payorObject = QBExportManager.GetSharedPayor(Tokens.AccessToken, int.Parse(strItemId));

                if (payorObject == null)
				{
                    return;
				}

                // Phone numbers longer than 21 characters are cut to their first 21 before they
                // are sent as Phone and AltPhone of a new billing customer; a 25-character value
                // keeps characters 0 through 20.
                if (payorObject.Phone1 != null && payorObject.Phone1.Length > 21)
                {
                    payorObject.Phone1 = payorObject.Phone1.Substring(0, 21);
                }
                if (payorObject.Phone2 != null && payorObject.Phone2.Length > 21)
                {
                    payorObject.Phone2 = payorObject.Phone2.Substring(0, 21);
                }

                // The payor's BAddress1 is the customer name searched for here and created later.
                // The catch block reads strFullName to choose its error message, so it must be set
                // before any step that can throw.
                strFullName = payorObject.BAddress1;

                // isQBOE selects the session mode. A null result means no session was opened, and
                // the method returns.
                objRetVal = QuickBooksBase.SetQBSession(isQBOE);
                if (objRetVal == null)
				{
                    return;
				}
                sessionMgr = (QBSessionManager)objRetVal;

                // Each request goes into its own message set built from the session, so the first
                // response in each list is the only one read.
                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                if (requestMsgSet == null)
				{
                    return;
				}

                // roeContinue tells QuickBooks to keep processing the remaining requests in a set
                // after one fails; the set holds only this query.
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                ICustomerQuery iCustomerQuery = requestMsgSet.AppendCustomerQueryRq(); //message set
                // Only the non-QBOE path limits the query to active customers; in QBOE mode no
                // filter is set, so inactive customers can match too.
                if (!isQBOE)
                {
                    iCustomerQuery.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                }
             
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                // The query returns top-level customers and also jobs, whose FullName has the form
                // "Parent:Job"; both scans below walk this one list.
                response = sessionMgr.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                // A null Detail means no customer list came back. The else branch at the end
                // handles that case with the same steps as "no matching customer".
                if (response.Detail != null) {
                    customerList = (ICustomerRetList)response.Detail;
                    for (i = 0; i < customerList.Count; i++) {
                        billCust = customerList.GetAt(i);

                        string strCustomerFullName = billCust.FullName.GetValue();
                       
                        // A customer matches on a case-insensitive comparison of the whole name.
                        // With BAddress1 "Payor One", a customer named "payor one" matches, while
                        // "Payor One:Last First" does not, because a job's FullName carries the
                        // colon suffix.
                        if (strFullName.ToLower() == strCustomerFullName.ToLower()) { //billing client exists
                            ClientExists = true;
                            //loop inner to see if job exists
                            for (i = 0; i < customerList.Count; i++)
                            {
                                billCust = customerList.GetAt(i);
                                string strJobCustomerFullName = billCust.FullName.GetValue();

                                string[] strArr = null;
                                strArr = strJobCustomerFullName.Split(':');
                         
                                // With strFullName "Payor One" and strJobFullName "Last First",
                                // "PAYOR ONE:last first" splits into two parts and matches. "Payor
                                // One:Last First:Sub" splits into three parts and is rejected, and
                                // the parent entry "Payor One" splits into one part.
                                if (strArr.Length == 2 && strArr[0].ToLower() == strFullName.ToLower() && strArr[1] != null && strArr[1].Length > 0 && (strFullName + ":" + strJobFullName).ToLower() == (strArr[0] + ":" + strArr[1]).ToLower())
                                {//it does exist                                    
                                    JobExists = true;
                                    // The prompt offers to link the client payor to the job
                                    // already found instead of creating a duplicate.
                                    frmPayorMessage pmForm = new frmPayorMessage();
                                    pmForm.SetMessage("There is already a job named " + strFullName + ":" + strArr[1] + " in QuickBooks. Would you like to link this clients payor to the existing QuickBooks job ? ");
                                    pmForm.StartPosition = FormStartPosition.CenterParent;

                                    // When chkPayorMsgJobExist is set, the dialog is not shown and
                                    // its result is set to OK, so the link happens without asking.
                                    if (!QuickBooksBase.chkPayorMsgJobExist)
                                    {
                                        pmForm.ShowDialog();
                                    }
                                    else {
                                        pmForm.DialogResult = DialogResult.OK;
                                    }
                                    if (pmForm.DialogResult == DialogResult.OK)
                                    {
                                        // Links the matched job: its ListID is stored against the
                                        // payor (strItemId) and client (strItemId2) pair, and no
                                        // add request is sent.
                                        QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, billCust.ListID.GetValue(), strItemId, strItemId2); //store qb id locally                          
                                    }
                                    else
                                    {
                                        // Declining the link leaves the method at once, without
                                        // ending the session or closing the form.
                                        return;
                                    }
                                } 
                              

                            }
                            // Runs only when the inner scan found no job named "payor:client"
                            // under the matched customer.
                            if (JobExists == false) {
                                //add the job
                                if (objRetVal == null)
								{
                                    return;
								}
                                // Casts the session object kept from the start again; a fresh
                                // message set is built for the add request.
                                sessionMgr = (QBSessionManager)objRetVal;

                                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                                if (requestMsgSet == null)
								{
                                    return;
								}

                                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                                // Builds a job record for the client. Name is "LastName
                                // FirstName", the same text as strJobFullName, so a later export
                                // finds it through the job scan above.
                                cusAdd = requestMsgSet.AppendCustomerAddRq();
                                cusAdd.FirstName.SetValue(clientObject.FirstName);
                                cusAdd.LastName.SetValue(clientObject.LastName);
                                cusAdd.Name.SetValue(clientObject.LastName + " " + clientObject.FirstName);
                                cusAdd.Email.SetValue(clientObject.ClientEmail);
                                cusAdd.Phone.SetValue(clientObject.Phone);
                                // The parent is referenced only by full name here, so QuickBooks
                                // resolves it against the existing customer that matched the payor
                                // name.
                                cusAdd.ParentRef.FullName.SetValue(payorObject.BAddress1);
                                // Each non-empty address line longer than 41 characters keeps only
                                // its first 41; a 50-character line loses its last 9.
                                if (!string.IsNullOrEmpty(payorObject.BAddress1) && payorObject.BAddress1.Length > 41)
                                {
                                    payorObject.BAddress1 = payorObject.BAddress1.Substring(0, 41);
                                }
                                if (!string.IsNullOrEmpty(payorObject.BAddress2) && payorObject.BAddress2.Length > 41)
                                {
                                    payorObject.BAddress2 = payorObject.BAddress2.Substring(0, 41);
                                }
                                if (!string.IsNullOrEmpty(payorObject.BAddress3) && payorObject.BAddress3.Length > 41)
                                {
                                    payorObject.BAddress3 = payorObject.BAddress3.Substring(0, 41);
                                }
                                cusAdd.BillAddress.Addr1.SetValue(payorObject.BAddress1);
                                cusAdd.BillAddress.Addr2.SetValue(payorObject.BAddress2);
                                cusAdd.BillAddress.Addr3.SetValue(payorObject.BAddress3);
                                cusAdd.BillAddress.City.SetValue(payorObject.BCity);
                                // Both localization branches send BState as the state value
                                // unchanged.
                                if (QbLocal == Localizations.UnitedStates)
                                {
                                    cusAdd.BillAddress.State.SetValue(payorObject.BState);
                                }
                                else
                                { //united kingdom
                                    cusAdd.BillAddress.State.SetValue(payorObject.BState);
                                }

                                // An empty or null BZip is sent as an empty postal code. Any other
                                // value that is not exactly nine digits, such as "12345" or
                                // "12345-6789", is sent as given.
                                if (!string.IsNullOrEmpty(payorObject.BZip))
                                {
                                    // Nine digits always fit in an int, since 999999999 is below
                                    // int.MaxValue. "123456789" is formatted as "12345-6789", and
                                    // "012345678" parses to 12345678, which the zero placeholders
                                    // pad back to "01234-5678".
                                    if (Regex.IsMatch(payorObject.BZip, @"^\d{9}$"))
                                    {
                                        int val = int.Parse(payorObject.BZip);
                                        cusAdd.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", val));
                                    }
                                    else
                                    {
                                        cusAdd.BillAddress.PostalCode.SetValue(payorObject.BZip);
                                    }
                                }
                                else
                                {
                                    cusAdd.BillAddress.PostalCode.SetValue("");
                                }

                                // Sends the single add request and passes the response list to
                                // qbfc_error before this method checks the status itself.
                                responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                                qbfc_error(responseList, "Add ClientPayor", "frmQBSelectItem.AddClientPayorToQb", DateTime.Now);
                                response = responseList.GetAt(0);
                                // A non-zero status shows its code, severity and message. The
                                // local ID is stored only when the status is zero and a customer
                                // record came back.
                                if (response.StatusCode != 0)
                                {
                                    qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.addClientPayorToQb()", System.DateTime.Now);

                                    Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = " + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Export Error");                                   
                                }
                                else
                                {    
                                    // On success, Detail carries the created customer record,
                                    // which holds the new job's ListID.
                                    customerRet = (ICustomerRet)response.Detail;

                                    if (customerRet == null)
                                    {
                                        Utilities.ShowError("There was a problem adding the customer", "QuickBooks Export Error");
                                    }
                                    else
                                    {
                                        // Stores the new job's ListID against the payor and client
                                        // pair, so that pair is linked to this job from now on.
                                        QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, customerRet.ListID.GetValue(), strItemId, strItemId2); //store qb id locally
                                        // The confirmation names the parent by BAddress1, which by
                                        // now holds the truncated value of at most 41 characters.
                                        Utilities.ShowInfo("Client " + clientObject.LastName + " " + clientObject.FirstName  + " was added as a job under the QuickBooks client " + payorObject.BAddress1, "");
                                    }
                                }
                            }
                        }
                    }
                    // Reached after the scan when a list came back but no customer name matched
                    // the payor's BAddress1. It offers to create both the billing customer and the
                    // job.
                    if (!ClientExists)
                    { 
                        frmPayorMessage pmForm = new frmPayorMessage();
                        // The message names the customer to be created (BAddress1) and the job
                        // (strJobFullName) before any request is sent.
                        pmForm.SetMessage("There is not a client named " + payorObject.BAddress1 + " in QuickBooks. Would you like Generations to create a client named " + payorObject.BAddress1 + " with job named " + strJobFullName + " ? ");
                        pmForm.StartPosition = FormStartPosition.CenterParent;

                        // When chkPayorMsgNoClient is set, the dialog is skipped and treated as
                        // OK, so both records are created without asking.
                        if (!QuickBooksBase.chkPayorMsgNoClient)
                        {
                            pmForm.ShowDialog();
                        }
                        else
                        {
                            pmForm.DialogResult = DialogResult.OK;
                        }
                        if (pmForm.DialogResult == DialogResult.OK)
                        {
                            //legitimately not there.  offer to add both client and job
                            //first the client
                            if (objRetVal == null)
							{
                                return;
							}
                            sessionMgr = (QBSessionManager)objRetVal;

                            requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                            if (requestMsgSet == null)
							{
                                return;
							}

                            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                            // The first of two adds creates the billing customer. Its company name
                            // and customer name both come from BAddress1, and it takes the payor's
                            // two phones and email.
                            cusAdd = requestMsgSet.AppendCustomerAddRq();
                            cusAdd.CompanyName.SetValue(payorObject.BAddress1);

                            // strFullName is set again to the BAddress1 value taken before
                            // truncation. The catch block uses it to decide whether an over-length
                            // name is reported.
                            strFullName = payorObject.BAddress1;
                            cusAdd.Name.SetValue(strFullName);
                            // Phone1 and Phone2 here are the values already cut to 21 characters
                            // near the top.
                            cusAdd.Phone.SetValue(payorObject.Phone1);
                            cusAdd.AltPhone.SetValue(payorObject.Phone2);
                            cusAdd.Email.SetValue(payorObject.Email);

                            if (!string.IsNullOrEmpty(payorObject.BAddress1) && payorObject.BAddress1.Length > 41)
                            {
                                payorObject.BAddress1 = payorObject.BAddress1.Substring(0, 41);
                            }
                            if (!string.IsNullOrEmpty(payorObject.BAddress2) && payorObject.BAddress2.Length > 41)
                            {
                                payorObject.BAddress2 = payorObject.BAddress2.Substring(0, 41);
                            }
                            if (!string.IsNullOrEmpty(payorObject.BAddress3) && payorObject.BAddress3.Length > 41)
                            {
                                payorObject.BAddress3 = payorObject.BAddress3.Substring(0, 41);
                            }
                            cusAdd.BillAddress.Addr1.SetValue(payorObject.BAddress1);
                            cusAdd.BillAddress.Addr2.SetValue(payorObject.BAddress2);
                            cusAdd.BillAddress.Addr3.SetValue(payorObject.BAddress3);
                            cusAdd.BillAddress.City.SetValue(payorObject.BCity);
                            if (QbLocal == Localizations.UnitedStates)
                            {
                                cusAdd.BillAddress.State.SetValue(payorObject.BState);
                            }
                            else
                            { //united kingdom
                                cusAdd.BillAddress.State.SetValue(payorObject.BState);
                            }

                            if (!string.IsNullOrEmpty(payorObject.BZip))
                            {
                                if (Regex.IsMatch(payorObject.BZip, @"^\d{9}$"))
                                {
                                    int val = int.Parse(payorObject.BZip);
                                    cusAdd.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", val));
                                }
                                else
                                {
                                    cusAdd.BillAddress.PostalCode.SetValue(payorObject.BZip);
                                }
                            }
                            else
                            {
                                cusAdd.BillAddress.PostalCode.SetValue("");
                            }

                            // The response is read at index 0 because the set holds only the
                            // billing customer add.
                            responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                            qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.AddClientPayorToQb", DateTime.Now);
                            response = responseList.GetAt(0);
                            // The new billing customer is kept in billCust so its ListID can
                            // become the job's parent.
                            billCust = (ICustomerRet)response.Detail;
                            if (response.StatusCode != 0)
                            {
                                qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.addClientPayorToQb()", System.DateTime.Now);

                                // The 41-character note appears with this failure because the
                                // customer name comes straight from BAddress1, which has not been
                                // shortened when Name is set.
                                Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = " 
                                    + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage + System.Environment.NewLine
                                    + "QuickBooks requires the name to be 41 characters or less.  Please adjust then export or manually add the item to QuickBooks and link."
                                    , "QuickBooks Export Error");
                            }
                            else if (billCust == null)
                            {
                                Utilities.ShowError("There was a problem adding the customer.", "QuickBooks Export Error");
                            } 

                            // The job is added only when the billing customer add returned a zero
                            // status. Its ListID then goes into ParentRef so the job attaches to
                            // that new record.
                            if (response.StatusCode == 0)
                            {

                                // The parent ListID is read before a new message set is built,
                                // since billCust comes from the response of the previous request.
                                string billingClientListId = billCust.ListID.GetValue();

                                if (objRetVal == null)
                                {
                                    return;
                                }
                                sessionMgr = (QBSessionManager)objRetVal;

                                requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                                if (requestMsgSet == null)
                                {
                                    return;
                                }

                                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                                cusAdd = requestMsgSet.AppendCustomerAddRq(); 
                                // This second request adds the client as a job, with the same
                                // name, email and phone fields as the job added under an existing
                                // customer.
                                cusAdd.FirstName.SetValue(clientObject.FirstName);
                                cusAdd.LastName.SetValue(clientObject.LastName);
                                cusAdd.Name.SetValue(clientObject.LastName + " " + clientObject.FirstName);
                                cusAdd.Email.SetValue(clientObject.ClientEmail);
                                cusAdd.Phone.SetValue(clientObject.Phone);

                                // strAncestorName holds BAddress1, which has already been cut to
                                // at most 41 characters during the billing customer add above.
                                strAncestorName = payorObject.BAddress1;

                                cusAdd.ParentRef.FullName.SetValue(strAncestorName);
                                // Both FullName and ListID are set on the parent reference, tying
                                // the job to the customer just created.
                                cusAdd.ParentRef.ListID.SetValue(billingClientListId);
                                if (!string.IsNullOrEmpty(payorObject.BAddress1) && payorObject.BAddress1.Length > 41)
                                {
                                    payorObject.BAddress1 = payorObject.BAddress1.Substring(0, 41);
                                }
                                if (!string.IsNullOrEmpty(payorObject.BAddress2) && payorObject.BAddress2.Length > 41)
                                {
                                    payorObject.BAddress2 = payorObject.BAddress2.Substring(0, 41);
                                }
                                if (!string.IsNullOrEmpty(payorObject.BAddress3) && payorObject.BAddress3.Length > 41)
                                {
                                    payorObject.BAddress3 = payorObject.BAddress3.Substring(0, 41);
                                }
                                // Address lines are truncated again, but values cut during the
                                // billing add are already within 41 characters, so only untouched
                                // fields could change here.
                                cusAdd.BillAddress.Addr1.SetValue(payorObject.BAddress1);
                                cusAdd.BillAddress.Addr2.SetValue(payorObject.BAddress2);
                                cusAdd.BillAddress.Addr3.SetValue(payorObject.BAddress3);
                                
                                cusAdd.BillAddress.City.SetValue(payorObject.BCity);
                                if (QbLocal == Localizations.UnitedStates)
                                {
                                    cusAdd.BillAddress.State.SetValue(payorObject.BState);
                                }
                                else
                                { //united kingdom
                                    cusAdd.BillAddress.State.SetValue(payorObject.BState);
                                }

                                if (!string.IsNullOrEmpty(payorObject.BZip))
                                {
                                    if (Regex.IsMatch(payorObject.BZip, @"^\d{9}$"))
                                    {
                                        int val = int.Parse(payorObject.BZip);
                                        cusAdd.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", val));
                                    }
                                    else
                                    {
                                        cusAdd.BillAddress.PostalCode.SetValue(payorObject.BZip);
                                    }
                                }
                                else
                                {
                                    cusAdd.BillAddress.PostalCode.SetValue("");
                                }

                                // Sends the job add and runs the same qbfc_error call and status
                                // check as the other adds.
                                responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                                qbfc_error(responseList, "Add ClientPayor", "frmQBSelectItem.AddClientPayorToQb", DateTime.Now);
                                response = responseList.GetAt(0);
                                if (response.StatusCode != 0)
                                {
                                    qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.addClientPayorToQb()", System.DateTime.Now);

                                    Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = " + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                                }
                                else
                                {
                                    // Detail holds the job record. A null value with a zero status
                                    // is reported as a failed add, and nothing is stored.
                                    customerRet = (ICustomerRet)response.Detail;

                                    if (customerRet == null)
                                    {
                                        Utilities.ShowError("There was a problem adding the customer", "QuickBooks Export Error");
                                    }
                                    else
                                    {
                                        // Only the job's ListID is stored locally; the new billing
                                        // customer's ListID is used as the parent reference and is
                                        // not saved here.
                                        QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, customerRet.ListID.GetValue(), strItemId, strItemId2); //store qb id locally
                                    }
                                }

                            }
                        }
                        else {
                            // Declining the creation returns without ending the session or closing
                            // the form.
                            return; //we're out of here
                        }
                    }
                }
                else {
                   
                    // Reached when the customer query returned no list at all. The steps match the
                    // "no matching customer" path above: prompt, add the billing customer, then
                    // add the job under it.
                    frmPayorMessage pmForm = new frmPayorMessage();
                    pmForm.SetMessage("There is not a client named " + payorObject.BAddress1 + " in QuickBooks. Would you like Generations to create a client named " + payorObject.BAddress1 + " with job named " + strJobFullName + " ? ");
                    pmForm.StartPosition = FormStartPosition.CenterParent;

                    if (!QuickBooksBase.chkPayorMsgNoClient)
                    {
                        pmForm.ShowDialog();
                    }
                    else
                    {
                        pmForm.DialogResult = DialogResult.OK;
                    }
                    if (pmForm.DialogResult == DialogResult.OK)
                    {
                        //legitimately not there.  offer to add both client and job
                        //first the client
                        if (objRetVal == null)
                        {
                            return;
                        }
                        sessionMgr = (QBSessionManager)objRetVal;

                        requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                        if (requestMsgSet == null)
                        {
                            return;
                        }

                        requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                        cusAdd = requestMsgSet.AppendCustomerAddRq();
                        // As in the matching path above, the billing customer's company name and
                        // customer name both come from the payor's BAddress1.
                        cusAdd.CompanyName.SetValue(payorObject.BAddress1);

                        strFullName = payorObject.BAddress1;
                        cusAdd.Name.SetValue(strFullName);
                        cusAdd.Phone.SetValue(payorObject.Phone1);
                        cusAdd.AltPhone.SetValue(payorObject.Phone2);
                        cusAdd.Email.SetValue(payorObject.Email);

                        if (!string.IsNullOrEmpty(payorObject.BAddress1) && payorObject.BAddress1.Length > 41)
                        {
                            payorObject.BAddress1 = payorObject.BAddress1.Substring(0, 41);
                        }
                        if (!string.IsNullOrEmpty(payorObject.BAddress2) && payorObject.BAddress2.Length > 41)
                        {
                            payorObject.BAddress2 = payorObject.BAddress2.Substring(0, 41);
                        }
                        if (!string.IsNullOrEmpty(payorObject.BAddress3) && payorObject.BAddress3.Length > 41)
                        {
                            payorObject.BAddress3 = payorObject.BAddress3.Substring(0, 41);
                        }
                        cusAdd.BillAddress.Addr1.SetValue(payorObject.BAddress1);
                        cusAdd.BillAddress.Addr2.SetValue(payorObject.BAddress2);
                        cusAdd.BillAddress.Addr3.SetValue(payorObject.BAddress3);
                        cusAdd.BillAddress.City.SetValue(payorObject.BCity);
                        if (QbLocal == Localizations.UnitedStates)
                        {
                            cusAdd.BillAddress.State.SetValue(payorObject.BState);
                        }
                        else
                        { //united kingdom
                            cusAdd.BillAddress.State.SetValue(payorObject.BState);
                        }

                        // The postal code rule is the same as above: nine digits are reformatted
                        // as "#####-####", other values are sent as given, and empty values are
                        // sent as an empty string.
                        if (!string.IsNullOrEmpty(payorObject.BZip))
                        {
                            if (Regex.IsMatch(payorObject.BZip, @"^\d{9}$"))
                            {
                                int val = int.Parse(payorObject.BZip);
                                cusAdd.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", val));
                            }
                            else
                            {
                                cusAdd.BillAddress.PostalCode.SetValue(payorObject.BZip);
                            }
                        }
                        else
                        {
                            cusAdd.BillAddress.PostalCode.SetValue("");
                        }

                        // Sends the billing customer add and reads its single response.
                        responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                        qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.AddClientPayorToQb", DateTime.Now);
                        response = responseList.GetAt(0);
                        // Detail is read before the status check, so billCust holds the new
                        // customer whenever the add succeeded.
                        billCust = (ICustomerRet)response.Detail;
                        if (response.StatusCode != 0)
                        {
                            qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.addClientPayorToQb()", System.DateTime.Now);

                            Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = "
                                + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage + System.Environment.NewLine
                                + "QuickBooks requires the name to be 41 characters or less.  Please adjust then export or manually add the item to QuickBooks and link."
                                , "QuickBooks Export Error");
                        }
                        else if (billCust == null)
                        {
                            Utilities.ShowError("There was a problem adding the customer.", "QuickBooks Export Error");
                        }

                        // The job is added only when the billing customer add returned status
                        // zero.
                        if (response.StatusCode == 0)
                        {

                            // The new customer's ListID becomes the job's parent below.
                            string billingClientListId = billCust.ListID.GetValue();

                            if (objRetVal == null)
                            {
                                return;
                            }
                            sessionMgr = (QBSessionManager)objRetVal;

                            requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);

                            if (requestMsgSet == null)
                            {
                                return;
                            }

                            requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;
                            // Builds the client job, named "LastName FirstName", under the
                            // customer just created.
                            cusAdd = requestMsgSet.AppendCustomerAddRq();
                            cusAdd.FirstName.SetValue(clientObject.FirstName);
                            cusAdd.LastName.SetValue(clientObject.LastName);
                            cusAdd.Name.SetValue(clientObject.LastName + " " + clientObject.FirstName);
                            cusAdd.Email.SetValue(clientObject.ClientEmail);
                            cusAdd.Phone.SetValue(clientObject.Phone);

                            strAncestorName = payorObject.BAddress1;

                            cusAdd.ParentRef.FullName.SetValue(strAncestorName);
                            // Both the parent's name and its ListID are sent, which ties the job
                            // to the exact record returned by the previous add.
                            cusAdd.ParentRef.ListID.SetValue(billingClientListId);
                            if (!string.IsNullOrEmpty(payorObject.BAddress1) && payorObject.BAddress1.Length > 41)
                            {
                                payorObject.BAddress1 = payorObject.BAddress1.Substring(0, 41);
                            }
                            if (!string.IsNullOrEmpty(payorObject.BAddress2) && payorObject.BAddress2.Length > 41)
                            {
                                payorObject.BAddress2 = payorObject.BAddress2.Substring(0, 41);
                            }
                            if (!string.IsNullOrEmpty(payorObject.BAddress3) && payorObject.BAddress3.Length > 41)
                            {
                                payorObject.BAddress3 = payorObject.BAddress3.Substring(0, 41);
                            }
                            cusAdd.BillAddress.Addr1.SetValue(payorObject.BAddress1);
                            cusAdd.BillAddress.Addr2.SetValue(payorObject.BAddress2);
                            cusAdd.BillAddress.Addr3.SetValue(payorObject.BAddress3);
                            cusAdd.BillAddress.City.SetValue(payorObject.BCity);
                            if (QbLocal == Localizations.UnitedStates)
                            {
                                cusAdd.BillAddress.State.SetValue(payorObject.BState);
                            }
                            else
                            { //united kingdom
                                cusAdd.BillAddress.State.SetValue(payorObject.BState);
                            }

                            if (!string.IsNullOrEmpty(payorObject.BZip))
                            {
                                if (Regex.IsMatch(payorObject.BZip, @"^\d{9}$"))
                                {
                                    int val = int.Parse(payorObject.BZip);
                                    cusAdd.BillAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", val));
                                }
                                else
                                {
                                    cusAdd.BillAddress.PostalCode.SetValue(payorObject.BZip);
                                }
                            }
                            else
                            {
                                cusAdd.BillAddress.PostalCode.SetValue("");
                            }

                            // Sends the job add; the status and returned record decide whether the
                            // ListID is stored.
                            responseList = sessionMgr.DoRequests(requestMsgSet).ResponseList;
                            qbfc_error(responseList, "Add ClientPayor", "frmQBSelectItem.AddClientPayorToQb", DateTime.Now);
                            response = responseList.GetAt(0);
                            if (response.StatusCode != 0)
                            {
                                qbfc_error(responseList, "Add Client Payor", "frmQBSelectItem.addClientPayorToQb()", System.DateTime.Now);

                                Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = " + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Export Error");
                            }
                            else
                            {
                                customerRet = (ICustomerRet)response.Detail;

                                if (customerRet == null)
                                {
                                    Utilities.ShowError("There was a problem adding the customer", "QuickBooks Export Error");
                                }
                                else
                                {
                                    // Stores the new job's ListID against the payor and client
                                    // pair.
                                    QBExportManager.UpdateClientPayorQBID(Tokens.AccessToken, customerRet.ListID.GetValue(), strItemId, strItemId2); //store qb id locally
                                }
                            }

                        }
                    }
                    else
                    {
                        return; //we're out of here
                    }
                }



                // Ends the session on every path that reaches the end of the try block, including
                // paths where QuickBooks returned an error status.
                QuickBooksBase.EndQBSession(sessionMgr);
                //end session

            }
            catch (Exception ex)
            {
                // Ends the session before reporting, so a failure part way through does not leave
                // it open.
                QuickBooksBase.EndQBSession(sessionMgr);
                // When an exception occurs and the trimmed strFullName is longer than 41
                // characters, the user sees the name-length message whatever the exception was; a
                // 45-character BAddress1 gives that message. Otherwise the exception text is
                // shown.
                if (strFullName != null && strFullName.Trim().Length > 41)
                {
                   Utilities.ShowError("Total length of the client name  must not exceed 41 characters", "QuickBooks Export Validation");
                }
                else
                {
                   Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
                }
                // Every caught exception is written in full to the log and recorded with the
                // agency and user name.
                Utilities.writeLog("frmQBSelectItem : AddClientPayorToQb() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }

            // Reached after success, after an error status from QuickBooks, or after the catch
            // block; the early returns above skip it.
            this.Close();
        }
    }
}
