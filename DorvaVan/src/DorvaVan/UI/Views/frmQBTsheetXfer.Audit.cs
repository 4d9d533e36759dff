/*
 * Audits the timesheets picked on the transfer screen against the open QuickBooks company before
 * anything is transferred. IsTsheetValidForQBooks reads the screen's selections and asks
 * QBTimeSheetManager.ValidateTimeSheets for the clients, caregivers, service items, holidays,
 * classes and locations involved. It then hands each set to a checker here or in QuickBooksBase
 * and fills the caller's ref lists with the problems found. auditClients, auditVendors and auditEe
 * share one pattern: one list-ID query per linked record through the session manager, a problem
 * row when a record is unlinked or not found, and a step of objFrmProgress per record. The session
 * must already be open, and the caller ends it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MVCSharp.Core;
using MVCSharp.Core.ViewHandling;
using Infragistics.Win.UltraWinGrid;
using DorvaVan.Common;
using DorvaVan.Biz;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBTimeSheetService;
using System.Linq;


using Interop.QBFC13;
using System.Collections.Generic;
using System.Threading;
using System.Drawing.Printing;
using System.Media;
using DorvaVan.Biz.Data;

namespace DorvaVan.UI.Views
{
    public partial class frmQBTsheetXfer : Form
    {
        /// <summary>
        /// Returns true when the audit counts no errors, or right after ValidateTimeSheets when
        /// auditing is skipped because uchkAuditing is checked. Returns false when any error is
        /// counted or an exception is caught and logged. Each ref list that an audit stage runs for
        /// is replaced by that stage's results, for the caller to build the report from.
        /// </summary>
        public bool IsTsheetValidForQBooks( Interop.QBFC13.QBSessionManager sm,
            ref  List<TmpQbTsAuditClientDto> tmpAuditedClients, ref List<TmpQbTsAuditEEDto> tmpAuditedEmployees,
            ref List<TmpQbTsAuditServiceItemDto> tmpAuditedServices, ref List<TmpQbTsAuditServiceItemDto> tmpAuditedHolidays,
            ref List<TmpQBTsAuditClassDto>tmpAuditedClasses,ref List<TmpQBTsAuditClassDto>tmpAuditedLocations)
        {
            bool valid = false;
            bool rcvTSchkd = false;
            bool includeUnpaidTS = false;
            bool vendors = false;
            bool audit = false ;
            bool doAudit = false;

            string quickbooksCLassIDs = string.Empty;
            string quickbooksCLassFullName = string.Empty;

            QBTsAuditClients[] qbAuditClient = null;
            QBTsAuditEmployees[] qbAuditEe = null;
            QBTsAuditServices[] qbAuditService = null;
            QBTsAuditServices[] qbAuditHoliday = null;

            string[] classColl = null;
            string[] locationColl = null;
            QBVIWQbTsAuditDto[] auditedTS = null;
            QBVIWQbTsAuditDto[] tsPayCodeErrors = null;

            List<int> listAsd = new List<int>();
            List<int> listAdd = new List<int>();
            List<string> listSsn = new List<string>();
            List<QBSelectedTsDetailDto> tsDetails = null;            
            

            // Pay period IDs of the rows selected in ugTimesheets, the same selection that fills
            // the caregiver grid.
            listAdd = SelectionHelper<int>.GetSelectedValues(ref ugTimesheets, "PayPeriodId", listAdd);

            audit = true;
            rcvTSchkd = uchkRecdTimesheets.Checked;
            includeUnpaidTS = uchkUnpaidTS.Checked;
            // Choosing individual timesheets turns off the whole-selection audit flag, and below
            // it sends the chosen timesheet rows instead.
            doAudit = !uchkIndividualTimesheets.Checked;
                        
                vendors = (rdoVendors.Checked ? true : false);
                
                // Client IDs and social security numbers of the caregiver rows selected in
                // ugEmployees, passed to every ValidateTimeSheets call.
                listAsd = SelectionHelper<int>.GetSelectedValues(ref   ugEmployees,"ClientID",listAsd);
                listSsn = SelectionHelper<string>.GetSelectedValues(ref   ugEmployees,"SocialSecNum",listSsn);
                
               
            try
            {

                // "0" and "1" are the fixed rows bound on load; other values are QuickBooks class
                // list IDs. Each apostrophe in the name is doubled, so Day's Shift becomes Day''s
                // Shift. With no row selected the exception is only logged and both strings stay
                // empty.
                quickbooksCLassIDs = ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString();
                quickbooksCLassFullName = ucboClassTracking.SelectedRow.Cells["fullname"].Value.ToString().Replace("'", "''");

            }
            catch (Exception e)
            {
                Utilities.writeLog("In IsTsheetValidForQBooks. " + e.Message);
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }



            try
            {



                // Outside individual mode tsDetails is passed as null, and the pay period, client
                // and SSN lists alone define the selection.
                if(uchkIndividualTimesheets.Checked)
                { 
                    tsDetails = GetSelectedTimeSheets();
                }

                // Checked uchkAuditing skips the audit: the else branch only runs
                // ValidateTimeSheets with the flag true and reports success.
                if (!this.uchkAuditing.Checked)
                {
                    this.objFrmProgress.pgbStatus.Value = 0;
                    this.objFrmProgress.pgbStatus.ResetPercentSettings();
                    this.objFrmProgress.pgbStatus.Visible = true;

                    this.objFrmProgress.pgbStatus.Step = 1;
                    this.objFrmProgress.Text = "Auditing Process Initializing";
                    this.objFrmProgress.Show();

                    // Sum of distinct failing keys across the stages; any value above zero makes
                    // the result false.
                    long errorTotal = 0;

                    // Vendor path: a single ValidateTimeSheets call with the flag false, then
                    // clients and vendors are checked, with no early stop on their errors.
                    if (vendors)
                    {
                        QBTimeSheetManager.ValidateTimeSheets(Tokens.AccessToken, doAudit, includeUnpaidTS,
                                                           listAdd,
                                                           listSsn,
                                                           listAsd,
                                                           vendors,
                                                           audit,
                                                           rcvTSchkd,
                                                          useClasses,
                                                           quickbooksCLassIDs,
                                                           quickbooksCLassFullName,
                                                           false,
                                                           ref qbAuditClient,
                                                           ref qbAuditEe,
                                                           ref qbAuditService,
                                                           ref qbAuditHoliday,
                                                           ref classColl, 
                                                           ref locationColl, 
                                                           ref auditedTS,
                                                           ref tsPayCodeErrors,
                                                           tsDetails,
                                                           classFilter);
                          
                        // The four returned arrays size the bar, and a null array counts as zero.
                        this.objFrmProgress.pgbStatus.Maximum = getAuditVendorProgMax(qbAuditClient == null ? 0 : qbAuditClient.Count(),
                                                                              qbAuditEe == null ? 0 : qbAuditEe.Count(),
                                                                              qbAuditService == null ? 0 : qbAuditService.Count(),
                                                                              qbAuditHoliday == null ? 0 : qbAuditHoliday.Count());
                        this.objFrmProgress.Text = "Auditing Clients";
                        tmpAuditedClients = auditClients(qbAuditClient, sm);
                        this.objFrmProgress.Text = "Auditing Vendors";
                        tmpAuditedEmployees = auditVendors(qbAuditEe, sm);
                        // Service items and holidays are audited only when vendors go to time
                        // tracking rather than bills, that is when createBills is false.
                        if (!createBills())
                        {
                            this.objFrmProgress.Text = "Auditing - Service Items";
                            this.objFrmProgress.Show();

                            // QuickBooksBase reports its own progress through this shared static,
                            // so it is set before each call into it.
                            QuickBooksBase.timesheetProgress = this.objFrmProgress;
                            tmpAuditedServices = QuickBooksBase.AuditServiceItems(qbAuditService, sm);
                            tmpAuditedHolidays = QuickBooksBase.AuditServiceItemsHolidays(qbAuditHoliday, sm);
                            this.objFrmProgress.Hide();

                        }
                        if (useClasses)
                        {
                            // List ID "1" is the fixed "(Location ID Assigned to Clients)" row, so
                            // locations are audited. Any other choice, including "0", audits
                            // classes.
                            if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                            {
                                tmpAuditedLocations = QuickBooksBase.AuditLocation(locationColl, sm);
                            }
                            else
                            {
                                tmpAuditedClasses = QuickBooksBase.AuditClass(classColl, sm);
                            }                            
                        }
                        this.objFrmProgress.Hide();
                    }
                    else
                    {
                        // Employee path, first pass with the flag false: only clients and
                        // caregivers are checked before the rest of the audit is prepared.
                        QBTimeSheetManager.ValidateTimeSheets(Tokens.AccessToken, doAudit, includeUnpaidTS, listAdd, listSsn,
                                                           listAsd, vendors, audit, rcvTSchkd, useClasses, quickbooksCLassIDs,
                                                           quickbooksCLassFullName,false,
                                                           ref qbAuditClient, ref qbAuditEe, ref qbAuditService,ref qbAuditHoliday,ref classColl,ref locationColl, ref auditedTS, ref tsPayCodeErrors, tsDetails, classFilter);

                        this.objFrmProgress.pgbStatus.Maximum = getAuditTsheetProgMax(qbAuditClient == null ? 0 :
                                        qbAuditClient.Count(),qbAuditEe == null ? 0 : qbAuditEe.Count(),
                                        tsPayCodeErrors == null ? 0 : tsPayCodeErrors.Count(), qbAuditService == null ? 0 : qbAuditService.Count(),qbAuditHoliday == null ? 0 : qbAuditHoliday.Count());
                        
                        this.objFrmProgress.Text = "Auditing - Clients";
                        // Advances one step for an empty stage, since the checkers step once per
                        // record. auditClients then resets Value and Maximum to its own count when
                        // it is given an array.
                        if (qbAuditClient.Count() == 0) this.objFrmProgress.pgbStatus.PerformStep();
                        tmpAuditedClients = auditClients(qbAuditClient, sm);

                        this.objFrmProgress.Text = "Auditing - Caregivers";
                        if (qbAuditEe.Count() == 0) this.objFrmProgress.pgbStatus.PerformStep();
                        tmpAuditedEmployees = auditEe(qbAuditEe, sm);

                        // Errors count per record, not per problem: three rows for one client and
                        // one row for another give 2.
                        if (tmpAuditedClients != null )  errorTotal = tmpAuditedClients.Select(t => t.ClientID).Distinct().Count();
                        if (tmpAuditedEmployees != null) errorTotal = errorTotal + tmpAuditedEmployees.Select(t => t.Socialsecnum ).Distinct().Count();

                        // Unlinked or missing clients or caregivers stop the audit here, before
                        // the second ValidateTimeSheets call and the pay code, service and class
                        // checks.
                        if (errorTotal > 0)
                        {
                            valid = false;
                            this.objFrmProgress.Hide();
                            return valid;
                        }
                        else
                        {

                            this.objFrmProgress.Hide();
                            // Second pass with the flag true refills every ref array, including
                            // auditedTS and tsPayCodeErrors, which the pay code audit reads next.
                            QBTimeSheetManager.ValidateTimeSheets(Tokens.AccessToken, doAudit, includeUnpaidTS, listAdd, listSsn, listAsd, vendors,
                                                               audit, rcvTSchkd, useClasses, quickbooksCLassIDs, quickbooksCLassFullName
                                                              , true, ref qbAuditClient, ref qbAuditEe, ref qbAuditService,ref qbAuditHoliday ,ref classColl,ref locationColl, ref auditedTS, ref tsPayCodeErrors, tsDetails,classFilter);

                            this.objFrmProgress.pgbStatus.Value = 0;
                            this.objFrmProgress.pgbStatus.ResetPercentSettings();

                            // The bar restarts from zero, with a maximum computed from the second
                            // pass's counts.
                            this.objFrmProgress.pgbStatus.Maximum = getAuditTsheetProgMax(qbAuditClient == null ? 0 :
                                        qbAuditClient.Count(),qbAuditEe == null ? 0 : qbAuditEe.Count(),
                                        tsPayCodeErrors == null ? 0 : tsPayCodeErrors.Count(), qbAuditService == null ? 0 : qbAuditService.Count(),qbAuditHoliday == null ? 0 : qbAuditHoliday.Count());

                            // Payroll items are audited only for desktop QuickBooks, not QBOE.
                            if (isQBOE == false)
                            {
                                this.objFrmProgress.Text = "Auditing - Payroll Items";
                                this.objFrmProgress.Visible = true;
                                // bAuditPayCodeFirstTime is true only around the first
                                // auditpaycodes call, over auditedTS. The second call, over
                                // tsPayCodeErrors, runs with it false.
                                bAuditPayCodeFirstTime = true;
                                tmpAuditedEmployees = auditpaycodes(auditedTS, sm);
                                bAuditPayCodeFirstTime = false;
                                QuickBooksBase.timesheetProgress = this.objFrmProgress;
                                try
                                {

                                    // Each auditpaycodes result replaces tmpAuditedEmployees,
                                    // which the final tally counts by distinct SSN. An exception
                                    // in this second call is logged and the audit goes on.
                                    tmpAuditedEmployees = auditpaycodes(tsPayCodeErrors, sm);
                                }
                                catch (Exception ee)
                                {
                                    Utilities.writeLog("Error Occured in auditpaycodes(AuditPayCodes, sm)");
                                    Utilities.writeException(ee, Tokens.AgencyID, Tokens.UserName);
                                }
                                
                            }

                            this.objFrmProgress.Text = "Auditing - Service Items";
                            this.objFrmProgress.Show();

                            QuickBooksBase.timesheetProgress = this.objFrmProgress;
                            tmpAuditedServices = QuickBooksBase.AuditServiceItems(qbAuditService, sm);
                            tmpAuditedHolidays = QuickBooksBase.AuditServiceItemsHolidays(qbAuditHoliday, sm);
                            this.objFrmProgress.Hide();

                            if (useClasses)
                            {
                                if (ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() != null && ucboClassTracking.SelectedRow.Cells["listID"].Value.ToString() == "1")
                                {
                                    tmpAuditedLocations = QuickBooksBase.AuditLocation(locationColl, sm);
                                }
                                else
                                {
                                    tmpAuditedClasses = QuickBooksBase.AuditClass(classColl, sm);
                                }
                            }

                        }
                    }
                    this.objFrmProgress.Hide();

                    // Final tally, restarting from the client count: distinct client IDs, SSNs,
                    // service descriptions and class names. Holiday and location results still
                    // reach the caller but do not change the total.
                    if (tmpAuditedClients != null) errorTotal = tmpAuditedClients.Select(t => t.ClientID).Distinct().Count();
                    if (tmpAuditedEmployees != null) errorTotal = errorTotal + tmpAuditedEmployees.Select(t => t.Socialsecnum).Distinct().Count();
                    if (tmpAuditedServices != null) errorTotal = errorTotal + tmpAuditedServices.Select(t => t.ServiceDescr).Distinct().Count();
                    if (tmpAuditedClasses != null) errorTotal = errorTotal + tmpAuditedClasses.Select(t => t.ClassName).Distinct().Count();

                    if (errorTotal > 0) valid = false;
                    else valid = true;
                }
                else
                {
                    QBTimeSheetManager.ValidateTimeSheets(Tokens.AccessToken, doAudit, includeUnpaidTS, listAdd, listSsn,
                                                          listAsd, vendors, audit, rcvTSchkd, useClasses, quickbooksCLassIDs,
                                                          quickbooksCLassFullName,true,
                                                          ref qbAuditClient, ref qbAuditEe, ref qbAuditService,ref qbAuditHoliday ,ref classColl,ref locationColl, ref auditedTS, ref tsPayCodeErrors, tsDetails,classFilter);
                    
                    valid = true;
                }
            }
            catch (Exception e)
            {
                // Any exception is logged, and the method returns false, since valid becomes true
                // only as the last step of either branch.
                Utilities.writeLog(e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            return valid;
        }
       
        /// <summary>
        /// Checks each client's QuickBooks customer link and returns one row per failing client. A
        /// client with no QuickBooks ID is "not linked". A failed query, no returned list or no
        /// matching ListID marks the link invalid. A null array or a null request set gives an
        /// empty list, which the caller counts as no client errors.
        /// </summary>
        private List<TmpQbTsAuditClientDto> auditClients(QBTsAuditClients[] auditClients, Interop.QBFC13.QBSessionManager sm)
        {
            List<TmpQbTsAuditClientDto> tmpAuditedClients = new List<TmpQbTsAuditClientDto>();
            // Clears any title left by an earlier stage; each client's name replaces it in the
            // loop.
            this.objFrmProgress.SetTitle(string.Empty);
            if (auditClients != null)
            {
                bool customerFound = false;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sm);

                if (requestMsgSet == null) return tmpAuditedClients;
                this.objFrmProgress.pgbStatus.Value = 0;
                this.objFrmProgress.pgbStatus.Visible = true;
                // Replaces the Maximum the caller computed, so during this stage the bar tracks
                // clients alone, one step each.
                this.objFrmProgress.pgbStatus.Maximum = auditClients == null ? 0 : auditClients.Count();
                this.objFrmProgress.pgbStatus.Step = 1;

                foreach (QBTsAuditClients client in auditClients)
                {
                    this.objFrmProgress.SetTitle(client.ClientName);
                    if (string.IsNullOrEmpty(client.QuickBooksID))
                    {
                        tmpAuditedClients.Add(new TmpQbTsAuditClientDto
                        {
                            ClientID = client.ClientId,
                            Description = "Client is not linked with QuickBooks."
                        });
                    }
                    else
                    {
                        customerFound = false;

                        // The request set is reused, so clearing it first keeps exactly one query
                        // in each DoRequests call, and GetAt(0) is that query's response.
                        requestMsgSet.ClearRequests();
                        requestMsgSet.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add(client.QuickBooksID);
                        // roeContinue tells QuickBooks to go on past a failed request. The failure
                        // still comes back as a non-zero StatusCode, which is handled below.
                        requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                        Interop.QBFC13.IResponse response = sm.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                        // Status 0 with a list still needs the ListID match below. Any other
                        // status marks the link invalid, since customerFound was just reset to
                        // false.
                        if (response.StatusCode == 0)
                        {
                            ICustomerRetList resList = (ICustomerRetList)response.Detail;
                            if (resList == null)
                            {
                                tmpAuditedClients.Add(new TmpQbTsAuditClientDto
                                {
                                    ClientID = client.ClientId,
                                    Description = "Client link is Invalid."
                                });
                            }
                            else
                            {
                                customerFound = false;
                                for (int j = 0; j <= resList.Count - 1; j++)
                                {
                                    ICustomerRet custRet = resList.GetAt(j);

                                    if (client.QuickBooksID == custRet.ListID.GetValue())
                                        customerFound = true;
                                }
                                if (!customerFound)
                                {

                                    tmpAuditedClients.Add(new TmpQbTsAuditClientDto
                                    {
                                        ClientID = client.ClientId,
                                        Description = "Client link is Invalid."
                                    });
                                }

                            }
                        }
                        else
                        {

                            if (!customerFound)
                            {
                                tmpAuditedClients.Add(new TmpQbTsAuditClientDto
                                {
                                    ClientID = client.ClientId,
                                    Description = "Client link is Invalid."
                                });
                            }
                        }
                    }
                    this.objFrmProgress.pgbStatus.PerformStep();
                    this.objFrmProgress.Update();
                    // Pauses 125 ms per client after repainting the form, so 40 clients add 5
                    // seconds.
                    Thread.Sleep(125);
                }
            }
            return tmpAuditedClients;
        }
        /// <summary>
        /// Checks each caregiver's QuickBooks vendor link. An empty ID gives "Caregiver is not
        /// linked to a QuickBooks Vendor". A failed query, an empty result or no ListID match gives
        /// "Invalid Link". Unlike auditClients, it leaves the bar's maximum and title alone, skips
        /// a null or empty array, and does not sleep.
        /// </summary>
        private List<TmpQbTsAuditEEDto> auditVendors(QBTsAuditEmployees[] auditVendors, Interop.QBFC13.QBSessionManager sm)
        {
            List<TmpQbTsAuditEEDto> tmpAuditedEmployees = new List<TmpQbTsAuditEEDto>();
            if (auditVendors != null && auditVendors.Length > 0)
            {
                bool vendorFound = false;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sm);

                if (requestMsgSet == null) return tmpAuditedEmployees;
                foreach (QBTsAuditEmployees vendor in auditVendors)
                {
                    if (string.IsNullOrEmpty(vendor.QuickBooksID))
                    {
                        tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                        {
                            Socialsecnum = vendor.SocialSecurityNumber,
                            Description = "Caregiver is not linked to a QuickBooks Vendor"
                        });
                    }
                    else
                    {
                        vendorFound = false;

                        requestMsgSet.ClearRequests();
                        requestMsgSet.AppendVendorQueryRq().ORVendorListQuery.ListIDList.Add(vendor.QuickBooksID);
                        requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                        Interop.QBFC13.IResponse response = sm.DoRequests(requestMsgSet).ResponseList.GetAt(0);
                        if (response.StatusCode == 0)
                        {
                            IVendorRetList resList = (IVendorRetList)response.Detail;
                            if (resList != null)
                            {
                                for (int j = 0; j <= resList.Count - 1; j++)
                                {
                                    IVendorRet vendorRet = resList.GetAt(j);

                                    if (vendor.QuickBooksID.ToString() == vendorRet.ListID.GetValue())
                                        vendorFound = true;
                                }
                            }
                        }
                        // Reached for every non-zero status as well as for a missing match, since
                        // vendorFound is reset before each query.
                        if (!vendorFound)
                        {
                            tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                            {
                                Socialsecnum = vendor.SocialSecurityNumber,
                                Description = "Invalid Link"
                            });
                        }
                    }
                    // One step per vendor, linked or not.
                    this.objFrmProgress.pgbStatus.PerformStep();
                }
            }
            return tmpAuditedEmployees;
        }
        /// <summary>
        /// Checks each caregiver's QuickBooks employee link. Besides unlinked and invalid links, it
        /// adds a "Use time data" row for a matched employee whose paychecks are not built from
        /// time data. That row is skipped when QuickBooksBase.UseTimeDataInQb returns true for the
        /// employee.
        /// </summary>
        private List<TmpQbTsAuditEEDto> auditEe(QBTsAuditEmployees[] auditCgs, Interop.QBFC13.QBSessionManager sm)
        {
            List<TmpQbTsAuditEEDto> tmpAuditedEmployees = new List<TmpQbTsAuditEEDto>();
            if (auditCgs != null)
            {
                bool employeeFound = false;
                IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sm);

                if (requestMsgSet == null) return tmpAuditedEmployees;
                foreach (QBTsAuditEmployees employee in auditCgs)
                {
                    // Steps before the checks, so every caregiver moves the bar, including those
                    // that end in an error row.
                    this.objFrmProgress.pgbStatus.PerformStep();

                    if (string.IsNullOrEmpty(employee.QuickBooksID))
                    {
                        tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                        {
                            Socialsecnum = employee.SocialSecurityNumber,
                            Description = "Caregiver is not linked with QuickBooks"
                        });
                    }
                    else
                    {
                        employeeFound = false;

                        requestMsgSet.ClearRequests();
                        requestMsgSet.AppendEmployeeQueryRq().ORListQuery.ListIDList.Add(employee.QuickBooksID);
                        requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                        Interop.QBFC13.IResponse response = sm.DoRequests(requestMsgSet).ResponseList.GetAt(0);

                        if (response.StatusCode == 0)
                        {
                            IEmployeeRetList resList = (IEmployeeRetList)response.Detail;
                            // A successful query with no list counts as "not linked" here, while
                            // auditClients calls the same case an invalid link.
                            if (resList == null)
                            {
                                tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                                {
                                    Socialsecnum = employee.SocialSecurityNumber,
                                    Description = "Caregiver is not linked with QuickBooks"
                                });
                            }
                            else
                            {
                                employeeFound = false;
                                for (int j = 0; j <= resList.Count - 1; j++)
                                {
                                    IEmployeeRet employeeRet = resList.GetAt(j);

                                    if (employee.QuickBooksID == employeeRet.ListID.GetValue())
                                    {
                                        employeeFound = true;
                                        // Null payroll info or a null flag skips the time-data
                                        // check. Only an explicit false calls UseTimeDataInQb, and
                                        // only a false result from it adds the row.
                                        if (employeeRet.EmployeePayrollInfo != null && employeeRet.EmployeePayrollInfo.IsUsingTimeDataToCreatePaychecks != null && employeeRet.EmployeePayrollInfo.IsUsingTimeDataToCreatePaychecks.GetValue() == false)
                                        {
                                            if (!QuickBooksBase.UseTimeDataInQb(employeeRet, sm))
                                                tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                                                {
                                                    Socialsecnum = employee.SocialSecurityNumber,
                                                    Description = "Use time data in QuickBooks is not enabled"
                                                });
                                        }
                                    }
                                }
                                if (!employeeFound)
                                {

                                    tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                                    {
                                        Socialsecnum = employee.SocialSecurityNumber,
                                        Description = "Caregiver link is invalid"
                                    });
                                }
                            }
                        }
                        else
                        {
                            // Any non-zero status marks the link invalid, as employeeFound was
                            // reset before the query.
                            if (!employeeFound)
                            {
                                tmpAuditedEmployees.Add(new TmpQbTsAuditEEDto
                                {
                                    Socialsecnum = employee.SocialSecurityNumber,
                                    Description = "Caregiver link is invalid"
                                });
                            }
                        }
                    }
                }
            }
            return tmpAuditedEmployees;
        }        
    }
}
