/*
 * Each method opens a QuickBooks session, builds one add request in a QBFC13 message set with
 * continue-on-error, sends it, and acts on the status code of the first response. The requests add
 * an employee, a vendor, a service item or a wage payroll item. The employee and vendor adds read
 * caregiver data from QBExportManager by the form's strItemId. On success they store the new
 * QuickBooks ListID back against that id. Status 3100 gets its own duplicate-name message, and
 * other nonzero codes go to qbfc_error plus an error box. The sessionMgr field is shared with
 * helpers and catch blocks, and isStateInQb reuses a caller's open session rather than opening its
 * own.
 */
using Infragistics.Win;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DorvaVan;
using DorvaVan.Common;
using DorvaVan.Biz;
using DorvaVan.Biz.Data;
using DorvaVan.Biz.Mangers;
using Infragistics.Win.Misc;
using QBExportService = DorvaVan.Biz.QBExportService;
namespace WelsaRoLib
{
	public partial class frmQBSelectItem : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills an EmployeeAdd request from the caregiver record for strItemId. Any class or wage
		/// payroll item the employee references is created first if QuickBooks lacks it. On success
		/// the returned ListID links the caregiver to the new employee.
		/// </summary>
		private void AddEmpToQb()
		{
			try {
				Utilities.writeLog("Starting method frmQBSelectItem.AddEmpToQb()'");
				//Variables
				Interop.QBFC13.IMsgSetRequest msgSetRequest = null;
				Interop.QBFC13.IEmployeeAdd empAdd;
				Interop.QBFC13.IResponse response;
				Interop.QBFC13.IResponseList responseList;
				Interop.QBFC13.IEmployeeRet empRet;
				Interop.QBFC13.IEarnings eEarnings;

				string _strPayrollItemName = "";
				double _dPayrate;

				QBExportService.QBSharedCaregiverDto objCG = null;
				QBExportService.EEPayrollItemDto[] CaregiverPayrolls = null;

				// When true, the full request XML is written to the log just before it is sent.
				bool bLogQbMsgReq = CompanyConfig.Bit_QBLog == true ? true : false;

				Utilities.writeLog("Calling method 'QuickBooksBase.StartQBSession'");
				// A null result means no QuickBooks session could be set up, so the method leaves
				// before any request is built.
				object oSessionMgr = QuickBooksBase.SetQBSession(isQBOE);
				if ((oSessionMgr == null))
				{
					return;
				}
				// Kept in the form field rather than a local so the catch block and helpers such
				// as isClassInQb and addPrItemToQb work on the same session.
				sessionMgr = (Interop.QBFC13.QBSessionManager)oSessionMgr;
                Utilities.writeLog("Initializing sessionMgr as QBSessionManager");

				// strItemId is rewritten in place, so later lookups and UpdateQBID all use the
				// dash-free form, for example "ab-12-cd" becomes "ab12cd".
				if (strItemId.Contains("-")) {
					strItemId = strItemId.Replace("-", "");
				}

				Utilities.writeLog("Calling method 'QuickBooksBase.GetRequestMessageSet()'");
				msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
				if (msgSetRequest == null) {
					Utilities.writeLog("msgSetRequest=null");
					return;
				}

				// roeContinue makes QuickBooks keep processing after a failed request; the add
				// request is the only one appended here, so its response is read at index 0.
				msgSetRequest.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

				// The request is appended before the caregiver is fetched; when no caregiver comes
				// back, it is never sent and the else branch ends the session.
				empAdd = msgSetRequest.AppendEmployeeAddRq();

				Utilities.writeLog("Calling method 'QBUpdate.GetQBSharedCaregiverData()'");
				// Both lookups use the cleaned id; the payroll rows are only used further down
				// when isQBOE is false.
				objCG = QBExportManager.GetSharedCaregiver( Tokens.AccessToken, strItemId);

				Utilities.writeLog("Calling method 'QBSelectItem.GetQBEmpeePayrollitems()'");
				CaregiverPayrolls = QBExportManager.GetEmployeePayroll( Tokens.AccessToken, strItemId);
				
				if (objCG != null) { 

					Utilities.writeLog("objCG != null");

					// Colons in the name parts are replaced by spaces, so "Ann:Marie" is sent as
					// "Ann Marie".
					empAdd.FirstName.SetValue(objCG.FirstName.Replace(":", " "));
					
					empAdd.LastName.SetValue(objCG.LastName.Replace(":", " "));

					// When MiddleName is null a single space is sent rather than leaving the field
					// unset.
					empAdd.MiddleName.SetValue(objCG.MiddleName != null ? objCG.MiddleName.Value.ToString().Replace(":", " ") : " ");

					empAdd.Phone.SetValue(objCG.Phone);

					empAdd.EmployeeAddress.Addr1.SetValue(objCG.Addr1);
					empAdd.EmployeeAddress.Addr2.SetValue(objCG.Addr2);
					empAdd.EmployeeAddress.City.SetValue(objCG.City);

					if (!isQBOE)
					{
						if (objCG.Gender != null)
						{
							// The stored gender is compared with the character code of 'M' (77);
							// any other value, not just 'F', maps to female.
							empAdd.Gender.SetValue(objCG.Gender == Convert.ToInt32('M') ? Interop.QBFC13.ENGender.genderMale : Interop.QBFC13.ENGender.genderFemale);
						}
					}

					if (objCG.HiredDate != null)
					{
						empAdd.HiredDate.SetValue(Convert.ToDateTime(objCG.HiredDate));
					}

					// PrintAs is built from the raw names, so colons are not replaced here as they
					// are in the name fields above.
					empAdd.PrintAs.SetValue(objCG.FirstName + " " + objCG.LastName);

					// Both localizations trim and upper-case a non-blank state; they differ only
					// for a blank state, which is sent as an empty string for Canada and as "None"
					// otherwise. A null State throws on Trim and ends in the catch block.
					if (QbLocal == QBExportService.Localizations.CANADA)
					{
						Utilities.writeLog("QBsql.GetLocalization()=Canada");
                        if (objCG.State.Trim().Length > 0)
                        {
							empAdd.EmployeeAddress.State.SetValue(objCG.State.Trim().ToString().ToUpper());
						}
						else
						{
							empAdd.EmployeeAddress.State.SetValue(string.Empty);
						}
						if (CompanyConfig.IsSSN)
						{
							empAdd.SSN.SetValue(objCG.SocialSecurityNum.ToString());
						}
					}
					else
					{
						Utilities.writeLog("QBsql.GetLocalization()!=Canada");
                        if (objCG.State.Trim().Length > 0)
                        {
							empAdd.EmployeeAddress.State.SetValue(objCG.State.Trim().ToUpper());
						}
						else
						{
							empAdd.EmployeeAddress.State.SetValue("None");
						}
						if (CompanyConfig.IsSSN)
						{
							empAdd.SSN.SetValue(objCG.SocialSecurityNum.ToString());
						}
					}
									
					// A nine-digit postal code is reformatted as ZIP+4. For example, "123456789"
					// becomes "12345-6789", and "012345678" parses to 12345678, which the zero
					// placeholders pad back to "01234-5678". Other values such as "K1A 0B1" are
					// sent unchanged.
					if (objCG.Postalcode != "" && objCG.Postalcode != null) {
						if (Regex.IsMatch(objCG.Postalcode, @"^\d{9}$")) {
							int ZipCode = int.Parse(objCG.Postalcode.ToString());
							empAdd.EmployeeAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", ZipCode));
						} else {
							empAdd.EmployeeAddress.PostalCode.SetValue(objCG.Postalcode.ToString());
						}
					}
					empAdd.AltPhone.SetValue(objCG.AltPhone);

					empAdd.Email.SetValue(objCG.Email);

					// The date of birth passes through Utilities.isDBNull and is parsed twice; a
					// year of 1900 leaves BirthDate unset.
					if (DateTime.Parse(Utilities.isDBNull(objCG.DateofBirth.ToString(), "datetime").ToString()).Year != 1900) {
						empAdd.BirthDate.SetValue(DateTime.Parse(Utilities.isDBNull(objCG.DateofBirth.ToString(), "datetime").ToString()));
					}

					if (!isQBOE)
					{
						if (!string.IsNullOrEmpty(objCG.ClassName))
						{
							Utilities.writeLog("isClassInQb(sessionMgr, QBEmployee.ClassName) == false");

                            // A missing class is created first. ClassRef is set only if that
                            // creation succeeds or the class already exists, so the request never
                            // names a class that could not be added.
                            if (!this.isClassInQb(this.sessionMgr, objCG.ClassName))
							{
                                if (this.AddClassToQbEmployeeExport(this.sessionMgr, objCG.ClassName))
								{
                                    empAdd.EmployeePayrollInfo.ClassRef.FullName.SetValue(objCG.ClassName);
								}
							}
							else
							{
                                empAdd.EmployeePayrollInfo.ClassRef.FullName.SetValue(objCG.ClassName);
							}
						}

						if ((CaregiverPayrolls != null))
						{
							if (CaregiverPayrolls.Length >= 1)
							{
								Utilities.writeLog("CaregiverPayrolls != null");
                                // Each payroll row becomes one earnings line with its rate. When
                                // the wage item is missing it is added first, and the line is
                                // appended only if that add succeeds; otherwise that row is left
                                // off the employee.
                                foreach (QBExportService.EEPayrollItemDto pItem in CaregiverPayrolls)
								{
									_strPayrollItemName = Utilities.isDBNull(pItem.ItemName, "string").ToString();
									// The rate is normalized through isDBNull and then parsed, so
									// a value that does not parse as a double throws into the
									// catch block.
									_dPayrate = double.Parse(Utilities.isDBNull(pItem.Rate, "double").ToString());

                                    if (!this.isPayItemInQb(this.sessionMgr, _strPayrollItemName))
									{
										Utilities.writeLog("isPayItemInQb(sessionMgr, _strPayrollItemName) == false");
                                        if (this.addPrItemToQb(this.sessionMgr, _strPayrollItemName))
										{
											eEarnings = empAdd.EmployeePayrollInfo.OREarnings.EarningsList.Append();
											eEarnings.ORRate.Rate.SetValue(_dPayrate);
											eEarnings.PayrollItemWageRef.FullName.SetValue(_strPayrollItemName);
										}
									}
									else
									{
										Utilities.writeLog("isPayItemInQb(sessionMgr, _strPayrollItemName) == true");
										// Both localization branches append the earnings line the
										// same way.
										if (QbLocal == QBExportService.Localizations.CANADA)
										{
											eEarnings = empAdd.EmployeePayrollInfo.OREarnings.EarningsList.Append();
										}
										else
										{
											eEarnings = empAdd.EmployeePayrollInfo.OREarnings.EarningsList.Append();
										}
										eEarnings.ORRate.Rate.SetValue(_dPayrate);
										eEarnings.PayrollItemWageRef.FullName.SetValue(_strPayrollItemName);
									}
                                }

							}
						}

						// Set whenever isQBOE is false, even when no payroll rows were found.
						empAdd.EmployeePayrollInfo.UseTimeDataToCreatePaychecks.SetValue(Interop.QBFC13.ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData);
					}
					if (bLogQbMsgReq) {
						Utilities.writeLog("Employee Add message request : " + msgSetRequest.ToXMLString());
					}
					// Only the first response is examined, matching the single add request in the
					// set.
					responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
					response = responseList.GetAt(0);

					if (response.StatusCode != 0) {
						Utilities.writeLog("(response.StatusCode != 0)");
						switch (response.StatusCode) {
							// 3100 is shown as a name already used by a customer, employee or
							// vendor. This case ends the session and returns straight away, so the
							// Close at the bottom is not reached.
							case 3100:
								Utilities.ShowStop("The caregiver cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
								Utilities.writeLog("The caregiver cannot be added because a customer, employee, or vendor in QuickBooks already has that name.");
								QuickBooksBase.EndQBSession(sessionMgr);
								return;
							default:
								Utilities.writeLog("Calling method qbfc_error");
								// Any other nonzero code is recorded through qbfc_error and shown
								// with its severity and message. The method then falls through to
								// EndQBSession and closes the form.
								qbfc_error(responseList, "Add Employee", "frmQBSelectItem.addEmpToQb()", DateTime.Now);
								Utilities.ShowError("Status: Code = " + response.StatusCode + ", Severity = " + response.StatusSeverity + ", Message = " + response.StatusMessage, "Generations Interface for QuickBooks");
								break;

						}
					} else {
						Utilities.writeLog("(response.StatusCode = 0)");
						//From here down it's ok - response.StatusCode = 0.							
						empRet = (Interop.QBFC13.IEmployeeRet)response.Detail;
						Utilities.writeLog("Calling method 'QBSelectItem.UpdateGenQBId'");

						// The ListID of the created employee is saved against strItemId with type
						// "employee", which is the link the success message refers to.
						QBExportManager.UpdateQBID( Tokens.AccessToken,empRet.ListID.GetValue().ToString(),strItemId, "employee");

						Utilities.ShowInfo("QuickBooks employee was added and linked.", "Generations Interface for QuickBooks");
					}

					QuickBooksBase.EndQBSession(sessionMgr);

					Utilities.writeLog("Exiting method frmQBSelectItem.AddEmpToQb()'");
					
				}
				else {

					// A missing caregiver record ends the session and asks the user to export
					// again.
					QuickBooksBase.EndQBSession(sessionMgr);

					Utilities.writeLog("Employee Exporting Failed due to changes in generations");

					Utilities.ShowInfo("There are some changes in generations, please export again!");

				}
			} catch (Exception ex) {
				// Every exception ends the session held in the field, shows the message, logs the
				// full trace and records it with the agency and user.
				QuickBooksBase.EndQBSession(sessionMgr);
				Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
				Utilities.writeLog("frmQBSelectItem : AddEmpToQb() : " + ex.ToString());
				Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
			}
			this.Close();
		}

		/// <summary>
		/// Runs an employee query with ActiveStatus asAll on the caller's session and returns true
		/// if any employee's address state equals strState exactly, a case-sensitive match. The
		/// session is not ended here. The result is false when no message set is available, when
		/// the list is empty, or when an exception is caught.
		/// </summary>
		public bool isStateInQb(Interop.QBFC13.QBSessionManager sessionMgr, string strState)
		{
			bool _blnFlag = false;
			try {
				Interop.QBFC13.IEmployeeRet pEmp;
				Interop.QBFC13.IEmployeeRetList pEmpList;
				// Both branches below make the same comparison, so isCanada does not change the
				// result.
				bool isCanada = QBsql.GetLocalization() == QBsql.Localizations.CANADA ? true : false;
				Interop.QBFC13.IMsgSetRequest requestMsgSet = QuickBooksBase.GetRequestMessageSet(sessionMgr);
				if ((requestMsgSet == null)) {
					return false;
				}
				requestMsgSet.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;
				Interop.QBFC13.IEmployeeQuery employeeQuery = requestMsgSet.AppendEmployeeQueryRq();
				employeeQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(Interop.QBFC13.ENActiveStatus.asAll);

				//execute QB request
				Interop.QBFC13.IResponseList responseMsgSet = sessionMgr.DoRequests(requestMsgSet).ResponseList;
				Interop.QBFC13.IResponse response = responseMsgSet.GetAt(0);

				//Check the status code of the response, 0=ok, >0 is warning.
				if (response.StatusCode != 0 & response.StatusCode != 1) {
					Utilities.ShowError("Status: Code = " + response.StatusCode + ", Severity = " + response.StatusSeverity + ", Message = " + response.StatusMessage, "Generations Interface for QuickBooks");
				}
				pEmpList = (Interop.QBFC13.IEmployeeRetList)response.Detail;
				if ((pEmpList != null)) {
					// The loop does not stop at the first match; every employee is checked and the
					// flag only moves from false to true.
					for (int i = 0; i <= pEmpList.Count - 1; i++) {
						pEmp = pEmpList.GetAt(i);
						if (isCanada) {
							if (pEmp.EmployeeAddress.State.GetValue() == strState) {
								_blnFlag = true;
							}
						} else {
							if (pEmp.EmployeeAddress.State.GetValue() == strState) {
								_blnFlag = true;
							}

						}

					}
				}
			} catch (Exception ex) {
				Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
				Utilities.writeLog("frmQBooksUpdate : isPayItemInQb() : " + ex.ToString());
				Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
			}
			return _blnFlag;
		}

		
 
		/// <summary>
		/// Builds a 1099-eligible vendor from the caregiver record and links the returned ListID to
		/// strItemId. The vendor name follows the configured name order.
		/// </summary>
		private  void AddVendorToQb()
		{
			// Declared outside the try so the catch can check its length; a combined name over 41
			// characters gets a length message instead of the raw exception text.
			string vName = "";
			try {

				//Variables
				Interop.QBFC13.IMsgSetRequest msgSetRequest = null;
				Interop.QBFC13.IResponse response;
				Interop.QBFC13.IResponseList responseList;
				Interop.QBFC13.IVendorRet vendorRet;
				Interop.QBFC13.IVendorAdd vendorAdd;
				QBExportService.QBSharedCaregiverDto objCG = null;
				
				bool bLogQbMsgReq = CompanyConfig.Bit_QBLog == true ? true : false;

				object oSessionMgr = QuickBooksBase.SetQBSession(isQBOE);
				if ((oSessionMgr == null)) {
					return;
				}
				sessionMgr = (Interop.QBFC13.QBSessionManager)oSessionMgr;

				if (strItemId.Contains("-")) {
					strItemId = strItemId.Replace("-", "");
				}

				msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
				if ((msgSetRequest == null)) {
					return;
				}

				msgSetRequest.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

				vendorAdd = msgSetRequest.AppendVendorAddRq();
				objCG = QBExportManager.GetSharedCaregiver( Tokens.AccessToken, strItemId);
				if ((objCG != null)) {

					if (objCG.FirstName.Length > 0 && objCG.LastName.Length > 0) {
						// QBVendorName 0 gives "First Last", and any other value gives "Last
						// First". Name is set only when both parts are non-empty.
						if (CompanyConfig.QBVendorName == 0) {
							vName = objCG.FirstName + " " + objCG.LastName;
						} else {
							vName = objCG.LastName + " " + objCG.FirstName;
						}
						vendorAdd.Name.SetValue(vName);
						if (!isQBOE) {
							// When isQBOE is false the first address line holds the person's name.
							// The caregiver's own Addr1 and Addr2 then move down to Addr2 and
							// Addr3.
							vendorAdd.VendorAddress.Addr1.SetValue(objCG.FirstName + " " + objCG.LastName);
						}
					}

					if (objCG.FirstName.Length > 0) {
						vendorAdd.FirstName.SetValue(objCG.FirstName);
					}

					vendorAdd.MiddleName.SetValue(objCG.MiddleName != null ? objCG.MiddleName.Value.ToString() : "");

					if (objCG.LastName.Length > 0) {
						vendorAdd.LastName.SetValue(objCG.LastName);
					}
					vendorAdd.AltPhone.SetValue(objCG.AltPhone);

					vendorAdd.VendorAddress.Addr2.SetValue(objCG.Addr1);
					vendorAdd.VendorAddress.Addr3.SetValue(objCG.Addr2);

					vendorAdd.VendorAddress.City.SetValue(objCG.City);

					if (QbLocal == QBExportService.Localizations.CANADA) {
						// Both branches upper-case the state the same way; a null State throws
						// into the catch block.
						vendorAdd.VendorAddress.State.SetValue(objCG.State.ToUpper());
					} else {
						vendorAdd.VendorAddress.State.SetValue(objCG.State.ToUpper());
					}

					vendorAdd.IsVendorEligibleFor1099.SetValue(true);
					// Same ZIP+4 formatting as the employee add, for example "123456789" becomes
					// "12345-6789". An empty string, unlike null, is still passed to PostalCode
					// here.
					if (objCG.Postalcode != null) {
						if (Regex.IsMatch(objCG.Postalcode, @"^\d{9}$")) {
							int ZipCode = int.Parse(objCG.Postalcode);
							vendorAdd.VendorAddress.PostalCode.SetValue(string.Format("{0:00000-0000}", ZipCode));
						} else {
							vendorAdd.VendorAddress.PostalCode.SetValue(objCG.Postalcode);
						}
					}

					vendorAdd.Phone.SetValue(objCG.Phone);

					vendorAdd.Email.SetValue(objCG.Email);
					// The tax id comes from SSN rather than the SocialSecurityNum field used for
					// employees. It is set only when the configuration allows it and the value is
					// non-empty.
					if (CompanyConfig.IsSSN && objCG.SSN.Length > 0) {
						vendorAdd.VendorTaxIdent.SetValue(objCG.SSN);
					}
				}

				responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
				response = responseList.GetAt(0);

				if (response.StatusCode != 0) {

					switch (response.StatusCode) {
						// As with employees, 3100 ends the session and returns before the form's
						// Close call.
						case 3100:
							Utilities.ShowStop("The vendor cannot be added because a customer, employee, or vendor in QuickBooks already has that name.", "", "Generations Interface for QuickBooks");
							QuickBooksBase.EndQBSession(sessionMgr);
							return;
						default:
							qbfc_error(responseList, "Add Vendors", "sfrmQbooksRelations.addVendorToQb", DateTime.Now);
							Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = " + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Export Error");
							break;
					}
				} else {

					//From here down it's ok - response.StatusCode = 0.					
					vendorRet = (Interop.QBFC13.IVendorRet)response.Detail;

					// The vendor's ListID is stored with the same "employee" type string as the
					// employee add.
					QBExportManager.UpdateQBID( Tokens.AccessToken, vendorRet.ListID.GetValue(),strItemId , "employee");

					Utilities.ShowInfo("QuickBooks vendor was added and linked.", "Generations Interface for QuickBooks");
				}

				QuickBooksBase.EndQBSession(sessionMgr);
				
			} catch (Exception ex) {
				QuickBooksBase.EndQBSession(sessionMgr);
				if (vName.Length > 41) {
					Utilities.ShowError("Total length of the vendor name must not exceed 41 characters.", "QuickBooks Export Validation");
				} else {
					Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
				}
				Utilities.writeLog("frmQBSelectItem : AddVendorToQb() : " + ex.ToString());
				Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
			}
			this.Close();
		}
		/// <summary>
		/// Asks the user for an income GL account, which showAccountPopUp is expected to place in
		/// strGlAcct. It then adds a service item named after the shared service record and sets
		/// its price. A cancel or an empty account ends the session before any request is built.
		/// Unlike the employee and vendor adds, success here does not call UpdateQBID.
		/// </summary>
		public void AddServiceItemToQb()
		{
			try {
				Interop.QBFC13.IMsgSetRequest msgSetRequest = null;

				Interop.QBFC13.IItemServiceAdd ItemServiceAddRq;

				Interop.QBFC13.IResponse response;
				Interop.QBFC13.IResponseList responseList;

				QBExportService.QBSharedServiceDto objS = null;

				object oSessionMgr = QuickBooksBase.SetQBSession(isQBOE);
				if ((oSessionMgr == null))
				{
					return;
				}
				sessionMgr = (Interop.QBFC13.QBSessionManager)oSessionMgr;

				if (showAccountPopUp("Income", "Services", strItemName) == DialogResult.Cancel)
				{
					QuickBooksBase.EndQBSession(sessionMgr);
					Utilities.writeLog("GL Account canclled by user ");
					return;
				}
				if (strGlAcct.Length == 0)
				{
					Utilities.ShowError("GL Account is Required", "Missing GL Account");
					QuickBooksBase.EndQBSession(sessionMgr);
					return;
				}

				// strItemId must parse as an int for this lookup; a non-numeric id throws and is
				// handled in the catch block.
				objS = QBExportManager.GetSharedService( Tokens.AccessToken, int.Parse(strItemId));

				if ((objS == null)) {
					return;
				}

				msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
				if ((msgSetRequest == null)) {
					return;
				}

				msgSetRequest.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

				ItemServiceAddRq = msgSetRequest.AppendItemServiceAddRq();
				// Name, description and income account are set only when the service has a name;
				// the price is always set.
				if (objS.Name.Length > 0) {
					ItemServiceAddRq.Name.SetValue(objS.Name);
					ItemServiceAddRq.ORSalesPurchase.SalesOrPurchase.Desc.SetValue(objS.Name);
					ItemServiceAddRq.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(strGlAcct);
				}
				// The price is converted through its string form, so a value that does not parse
				// as a double ends in the catch block.
				ItemServiceAddRq.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(double.Parse(objS.Price.ToString()));

				responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
				response = responseList.GetAt(0);

				switch (response.StatusCode) {
					case 0:
						Utilities.ShowInfo("Service item was added and linked to QuickBooks.", "Generations Interface for QuickBooks");
						break;
					// 3100 here means the service name already exists; the message points the user
					// back to the list, noting the item may be inactive.
					case 3100:
						Utilities.ShowStop("Service is already in QuickBooks.  Please select the service from the list and click ok.  If the service is not in the list then it may be inactive in QuickBooks.", "", "QuickBooks Export Error");
						break;
					default:
						qbfc_error(responseList, "Add Service Item", "frmQbSelectItem.addServiceItemToQb", DateTime.Now);
						Utilities.ShowError("Status Code:" + response.StatusCode + "," + Environment.NewLine + "Severity: " + response.StatusSeverity + Environment.NewLine + "Message: " + response.StatusMessage, "QuickBooks Export Error");
						break;
				}

				QuickBooksBase.EndQBSession(sessionMgr);
			} catch (Exception ex) {
				QuickBooksBase.EndQBSession(sessionMgr);
				Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
				Utilities.writeLog("frmQBSelectItem : AddServiceItemToQb() : " + ex.ToString());
				Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
			}
			this.Close();
		}

		/// <summary>
		/// Opens a local desktop session directly with StartQBSession instead of SetQBSession, and
		/// sets bLinkQb. It then asks for an expense account and adds an hourly regular wage item
		/// named by strItemId.
		/// </summary>
		public void AddPayrollItemToQb()
		{
			try {
				Interop.QBFC13.IMsgSetRequest msgSetRequest = null;

				Interop.QBFC13.IPayrollItemWageAdd PayrollItemWageAdd;

				Interop.QBFC13.IResponse response;

				Interop.QBFC13.IResponseList responseList;

				string strPItemId = string.Empty;

				object oSessionMgr = QuickBooksBase.StartQBSession(Interop.QBFC13.ENConnectionType.ctLocalQBD, Interop.QBFC13.ENOpenMode.omDontCare);

				if ((oSessionMgr == null)) {
					return;
				}

				sessionMgr = (Interop.QBFC13.QBSessionManager)oSessionMgr;
				// bLinkQb is set before the account prompt, so it stays true even when the user
				// cancels.
				bLinkQb = true;

				if (showAccountPopUp("Expense", "Payroll Item", strItemName) == DialogResult.Cancel)
				{
					QuickBooksBase.EndQBSession(sessionMgr);
					Utilities.writeLog("GL Account canclled by user ");
					return;
				}
				if (strGlAcct.Length == 0)
				{
                    Utilities.ShowError("GL Account is Required", "Missing GL Account");
                    QuickBooksBase.EndQBSession(sessionMgr);
					return;
				}
				
                // The form's item id becomes the wage item's name. When it is empty the add
                // request is sent with no fields set, and QuickBooks' status code decides the
                // message.
                strPItemId = strItemId.Length > 0? strItemId:string.Empty;

				msgSetRequest = QuickBooksBase.GetRequestMessageSet(sessionMgr);
				if ((msgSetRequest == null)) {
					QuickBooksBase.EndQBSession(sessionMgr);
					return;
				}

				msgSetRequest.Attributes.OnError = Interop.QBFC13.ENRqOnError.roeContinue;

				PayrollItemWageAdd = msgSetRequest.AppendPayrollItemWageAddRq();
				if (!string.IsNullOrEmpty(strPItemId))
				{
					PayrollItemWageAdd.Name.SetValue(strPItemId);
					PayrollItemWageAdd.IsActive.SetValue(true);
					PayrollItemWageAdd.ExpenseAccountRef.ListID.SetValue(strGlAcct);
					// The wage item is created active and hourly regular, with its expense account
					// set from the chosen GL ListID.
					PayrollItemWageAdd.WageType.SetValue(Interop.QBFC13.ENWageType.wtHourlyRegular);
				}
				responseList = sessionMgr.DoRequests(msgSetRequest).ResponseList;
				response = responseList.GetAt(0);

				switch (response.StatusCode)
				{
					case 0:
						Utilities.ShowInfo("Payroll Item was added and linked to QuickBooks.", "Generations Interface for QuickBooks");
						break;
					// 3100 means a payroll item with that name already exists, possibly inactive.
					// Unlike the employee add, this case still falls through to EndQBSession and
					// Close.
					case 3100:
						Utilities.ShowStop("Payroll Item is already in QuickBooks. If the Payroll Item not in the list it may be inactive in QuickBooks.", "", "Generations Interface for QuickBooks");
						break;
					default:
						qbfc_error(responseList, "Add Payroll Item", "frmQbSelectItem.addPayrollItemToQb", DateTime.Now);
						Utilities.ShowError("Status: Code = " + response.StatusCode + System.Environment.NewLine + ", Severity = " + response.StatusSeverity + System.Environment.NewLine + ", Message = " + response.StatusMessage, "QuickBooks Export Error");
						break;
				}
				QuickBooksBase.EndQBSession(sessionMgr);
			} catch (Exception ex) {
				QuickBooksBase.EndQBSession(sessionMgr);
				Utilities.ShowError(ex.Message.ToString(), "Generations Interface for QuickBooks");
				Utilities.writeLog("frmQBSelectItem : AddPayrollItemToQb() : " + ex.ToString());
				Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
			}
			this.Close();
		}

	}
}
