/*
 * Reconciles payroll items and pay rates between Generations and the QuickBooks employee records
 * read through QBFC. The earnings and rate checks find the employee by QuickBooks ListID and try
 * to repair any difference in QuickBooks or Generations. When a repair fails, they append a
 * TmpQbTsAuditEEDto row to the caller's list. Both share the caller's colfixed list of SSN plus
 * payroll item keys: once a key is in it, later calls for that pair return true without reading
 * QuickBooks, so one list should serve a whole run. Small helpers find or close MDI child forms by
 * name and add up audit counts.
 */
using DorvaVan.Biz;
using DorvaVan.Biz.Data;
using Infragistics.Win.UltraWinGrid;
using Interop.QBFC13;
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Linq;
using DorvaVan.Common;
using System.Collections;
using System.Collections.Generic;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Biz.Mangers;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace DorvaVan.UI.Views
{
	/// <summary>
	/// This form is for transferring generations time sheets to qb
	/// </summary>
	public partial class frmQBTsheetXfer : System.Windows.Forms.Form
	{
		#region QBFC Helper Functions
		/// <summary>
		/// Reports whether a wage payroll item with this name exists in the QuickBooks list; names
		/// are compared ordinal and case-insensitively, so "Hourly" matches "HOURLY".
		/// </summary>
		private bool QBFC_isPayrollItemInQB(string strPayrollItem, IPayrollItemWageRetList PrList)
		{
			bool isPayrollItemInQB = false;

			// A missing list is treated as "not found" rather than an error.
			if (PrList == null)
			{
				isPayrollItemInQB = false;
				return false;
			}

			for (int i = 0; i < PrList.Count; i++)
			{
				// The loop stops at the first match; duplicate names in the list make no
				// difference to the result.
				if (PrList.GetAt(i).Name.GetValue().Equals(strPayrollItem, StringComparison.OrdinalIgnoreCase))
				{
					isPayrollItemInQB = true;
					break;
				}
			}
			return isPayrollItemInQB;
		}

		/// <summary>
		/// Makes sure the QuickBooks employee with ListID strEeQbId carries strPayrollItem among
		/// its earnings, and adds it through QuickBooksBase.AddEarningsToQbEe when it does not.
		/// Returns true if the item was already there or was added; otherwise it logs an audit row
		/// in tmpTable and returns false.
		/// </summary>
		private bool QBFC_isEarningsInEmployee(ref List<TmpQbTsAuditEEDto> tmpTable, string strPayrollItem, IEmployeeRetList eeList, string strEeQbId, string ssn, double dblRateOfPay, QBSessionManager sm, ArrayList colfixed)
		{
			var isEarningsInEmployee = false;


			// Any open audit dialog is closed first, through QuickBooksBase rather than this
			// form's own IsFormOpen/CloseForm helpers.
			if (QuickBooksBase.IsFormOpen("frmQBAudit"))
				QuickBooksBase.CloseForm("frmQBAudit");

			// The key is SSN and payroll item joined with no separator, e.g. "123456789" +
			// "Hourly" gives "123456789Hourly"; a pair already handled in this run counts as
			// present.
			if (colfixed != null)
			{
				for (int i = 0; i <= colfixed.Count - 1; i++)
				{
					if (colfixed[i].ToString() == ssn + strPayrollItem)
					{
						isEarningsInEmployee = true;
						return isEarningsInEmployee;
					}
				}
			}

			// With no employee list, nothing can be checked or added, so the item is reported as
			// missing without an audit row.
			if (eeList == null)
			{
				isEarningsInEmployee = false;
				return isEarningsInEmployee;
			}

			isEarningsInEmployee = false;

			for (int j = 0; j <= eeList.Count - 1; j++)
			{
				isEarningsInEmployee = false;
				IEmployeeRet ee = eeList.GetAt(j);
				// The localization is read again for each employee in the list, not once per call.
				bool isCanada = QBsql.GetLocalization() == QBsql.Localizations.CANADA;
				bool retry = false;
				var retryCount = 0;


				// Only the employee whose ListID matches is examined; every other entry is
				// skipped.
				if (ee.ListID.GetValue() == strEeQbId)
				{
					// For Canadian localization, reading the earnings is wrapped in a retry loop
					// that only catches the qbXML "feature is not supported" error; any other
					// exception is rethrown to the caller.
					if (isCanada)
					{
						do
						{
							retry = false;
							try
							{
								if (ee.EmployeePayrollInfo != null && ee.EmployeePayrollInfo.OREarnings != null && ee.EmployeePayrollInfo.OREarnings.EarningsList != null)
								{
									for (int k = 0; k <= ee.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1; k++)
									{
										IEarnings earn = ee.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k);
										// Earnings names are compared exactly and case-sensitively
										// here, unlike the payroll item lookup above.
										if (earn != null && earn.PayrollItemWageRef.FullName.GetValue() == strPayrollItem)
										{
											isEarningsInEmployee = true;

											return isEarningsInEmployee;
										}
									}
								}


							}
							catch (Exception ex)
							{
								Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
								// Retries continue while retryCount is at most 3. Trace: failures
								// raise it to 1, 2, 3 and each loops again; the fourth failure
								// makes it 4, which is logged and ends the loop, giving four
								// attempts in all.
								if (ex.Message.Contains("This feature is not supported in the specified version of qbXML"))
								{
									retry = true;
									retryCount++;
									if (retryCount > 3)
									{
										Utilities.writeLog(ex.ToString());
									}
								}
								else
								{
									throw;
								}
							}


						} while (retry == true && retryCount <= 3);
					}
					else
					{
						// Outside Canada, the same exact-name search runs once with no retry.
						if (ee.EmployeePayrollInfo != null && ee.EmployeePayrollInfo.OREarnings != null && ee.EmployeePayrollInfo.OREarnings.EarningsList != null)
						{
							for (int kk = 0; kk <= ee.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1; kk++)
							{
								IEarnings earn2 = ee.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(kk);
								if (earn2 != null && earn2.PayrollItemWageRef.FullName.GetValue() == strPayrollItem)
								{
									isEarningsInEmployee = true;
									return isEarningsInEmployee;
								}
							}
						}
					}


					// Reached only when the matching employee lacks the item, including after the
					// Canadian retries have run out.
					if (!isEarningsInEmployee)
					{
						// colfixed is handed to the add routine too, so it can see the same run
						// state.
						bool res = QuickBooksBase.AddEarningsToQbEe(sm, ee, strPayrollItem, dblRateOfPay, colfixed);

						// A failed add leaves an audit row asking for the item to be added by
						// hand. The loop then goes on over the remaining employees, and the method
						// ends up returning false.
						if (!res)
						{
							var audit = new TmpQbTsAuditEEDto
							{
								Socialsecnum = ssn,
								ItemName = strPayrollItem,
								Description = "Add this payroll item to the QuickBooks employee.",
								Rate = (decimal?)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
							};
							tmpTable.Add(audit);
						}
						else
						{
							// Recording the key makes later calls for this SSN and item return
							// true at once.
							colfixed.Add(ssn + strPayrollItem);
							isEarningsInEmployee = true;
							return isEarningsInEmployee;
						}
					}
				}
			}

			return isEarningsInEmployee;

		}

		/// <summary>
		/// Compares the Generations rate with the QuickBooks rate on the employee's earning line
		/// for strPayrollItem. When they differ by at least 0.02, it asks the user through
		/// frmQBAudit which system to update. It returns true when the rates agree or the chosen
		/// update succeeds, and false otherwise, adding an audit row with both rates when the
		/// update fails.
		/// </summary>
		private bool QBFC_isRateOfPayCorrect(
			ref List<TmpQbTsAuditEEDto> tmpTable,
			string strPayrollItem,
			IEmployeeRetList eeList,
			string strEeQbId,
			double dblRateOfPay,
			string strSSN,
			QBSessionManager sm, ArrayList colfixed)
		{
			// One dialog instance is created per call and reused for whichever prompt is shown.
			var auditform = new DorvaVan.UI.Views.frmQBAudit();
			bool isRateOfPayCorrect = false;

			// A pair already settled in this run, whether fixed or logged, is not checked or
			// prompted for again.
			if (colfixed != null)
			{
				for (int i = 0; i <= colfixed.Count - 1; i++)
				{
					if (colfixed[i].ToString() == strSSN + strPayrollItem)
					{
						isRateOfPayCorrect = true;

						return isRateOfPayCorrect;
					}
				}
			}

			if (eeList != null)
			{
				for (int j = 0; j <= eeList.Count - 1; j++)
				{
					IEmployeeRet EeRet = eeList.GetAt(j);
					bool isCanada = QBsql.GetLocalization() == QBsql.Localizations.CANADA;
					if (EeRet.ListID.GetValue() == strEeQbId)
					{
						if (isCanada)
						{
							if (EeRet.EmployeePayrollInfo != null && EeRet.EmployeePayrollInfo.OREarnings != null && EeRet.EmployeePayrollInfo.OREarnings.EarningsList != null)
							{
								for (int k = 0; k <= EeRet.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1; k++)
								{
									IEarnings earn = EeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k);


									// Only the first earning line whose name matches is used; the
									// method returns after it.
									if (earn.PayrollItemWageRef.FullName.GetValue() == strPayrollItem)
									{
										if (earn.ORRate != null && earn.ORRate.Rate != null)
										{
											// Differences under 0.02 count as equal: Generations
											// 12.50 against QuickBooks 12.49 gives 0.01 and
											// passes, while 12.50 against 12.45 gives 0.05 and
											// opens the dialog.
											if (Math.Abs(dblRateOfPay - earn.ORRate.Rate.GetValue()) >= 0.02)
											{

												auditform.strMsg = "Caregiver '" + EeRet.Name.GetValue() + "' has a rate discrepancy between Generations and QuickBooks for the payroll item '" + strPayrollItem + "'" + Environment.NewLine + "Generations: " + dblRateOfPay + Environment.NewLine + "QuickBooks: " + earn.ORRate.Rate.GetValue();

												auditform.ShowDialog();
												if (auditform.UpdateSystem == QBAudit.UpdateSystem.UpdateGenerations)
												{
													// Choosing Generations copies the QuickBooks rate
													// into Generations through the timesheet service.
													bool updatedGen = QBTimeSheetManager.UpdatePRItemInGen(Tokens.AccessToken, strPayrollItem, strSSN, earn.ORRate.Rate.GetValue());

													if (!updatedGen)
													{
														var audit = new TmpQbTsAuditEEDto
														{
															Socialsecnum = strSSN,
															ItemName = strPayrollItem,
															Description = "QB Rate is not equal to Generations Rate",
															Rate = (decimal)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
															QbRate = (decimal?)(earn.ORRate.Rate.GetValue()),
														};
														tmpTable.Add(audit);
														// The pair is recorded even on failure, so the user
														// is not prompted about it again in this run.
														colfixed.Add(strSSN + strPayrollItem);
														isRateOfPayCorrect = false;
													}
													else
													{
														isRateOfPayCorrect = true;
														colfixed.Add(strSSN + strPayrollItem);
													}
												}
												else if (auditform.UpdateSystem == QBAudit.UpdateSystem.UpdateQB)
												{

													// Choosing QuickBooks writes the Generations rate
													// onto the QuickBooks employee instead.
													bool updatedQb = QuickBooksBase.ChangePRItemInQB(sm, EeRet, strPayrollItem, dblRateOfPay, colfixed);


													if (!updatedQb)
													{
														var audit = new TmpQbTsAuditEEDto
														{
															Socialsecnum = strSSN,
															ItemName = strPayrollItem,
															Description = "QB Rate is not equal to Generations Rate",
															Rate = (decimal)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
															QbRate = (decimal?)(earn.ORRate.Rate.GetValue()),
														};
														tmpTable.Add(audit);
														colfixed.Add(strSSN + strPayrollItem);
														isRateOfPayCorrect = false;
													}
													else
													{
														isRateOfPayCorrect = true;
														colfixed.Add(strSSN + strPayrollItem);
													}

												}
												else
												{
													// Any other dialog result accepts the difference as
													// it is, returning true and recording the pair.
													isRateOfPayCorrect = true;
													colfixed.Add(strSSN + strPayrollItem);
												}
											}
											else
											{
												isRateOfPayCorrect = true;
											}
										}
										else
										{
											// A matching earning with no rate on record in
											// QuickBooks fails the check without a prompt in the
											// Canadian branch.
											isRateOfPayCorrect = false;
										}
										return isRateOfPayCorrect;
									}
								}
							}
						}
						else
						{
							if (EeRet.EmployeePayrollInfo != null && EeRet.EmployeePayrollInfo.OREarnings != null && EeRet.EmployeePayrollInfo.OREarnings.EarningsList != null)
							{
								for (int k = 0; k <= EeRet.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1; k++)
								{

									IEarnings earn = EeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k);


									if (earn.PayrollItemWageRef.FullName.GetValue() == strPayrollItem)
									{
										// Outside Canada, an earning with no rate is treated as a
										// QuickBooks rate of 0 and the user is prompted about it.
										if (earn.ORRate == null)
										{
											auditform.strMsg = "Caregiver '" + EeRet.Name.GetValue() + "' has a rate discrepancy between Generations and QuickBooks for the payroll item '" + strPayrollItem + "'" + Environment.NewLine + "Generations: " + dblRateOfPay + Environment.NewLine + "QuickBooks: " + 0;
											auditform.ShowDialog();
											if (auditform.UpdateSystem == QBAudit.UpdateSystem.UpdateGenerations)
											{
												var changed = QBTimeSheetManager.UpdatePRItemInGen(Tokens.AccessToken, strPayrollItem, strSSN, 0);

												if (!changed)
												{
													var audit = new TmpQbTsAuditEEDto
													{
														Socialsecnum = strSSN,
														ItemName = strPayrollItem,
														Description = "QB Rate is not equal to Generations Rate",
														Rate = (decimal)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
														QbRate = 0,
													};
													tmpTable.Add(audit);
													colfixed.Add(strSSN + strPayrollItem);
													isRateOfPayCorrect = false;
												}
												else
												{
													isRateOfPayCorrect = true;
													colfixed.Add(strSSN + strPayrollItem);
													// After Generations is set to 0, QuickBooks is also
													// given an explicit rate of 0 for the item, and the
													// result of that call is ignored.
													QuickBooksBase.ChangePRItemInQB(sm, EeRet, strPayrollItem, 0, colfixed);
												}
											}
											else
											{

												// Here any result other than UpdateGenerations
												// pushes the Generations rate to QuickBooks; in the
												// Canadian branch only UpdateQB does that.
												bool updatedQb = QuickBooksBase.ChangePRItemInQB(sm, EeRet, strPayrollItem, dblRateOfPay, colfixed);


												if (!updatedQb)
												{
													var audit = new TmpQbTsAuditEEDto
													{
														Socialsecnum = strSSN,
														ItemName = strPayrollItem,
														Description = "QB Rate is not equal to Generations Rate",
														Rate = (decimal)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
														QbRate = 0,
													};
													tmpTable.Add(audit);
													colfixed.Add(strSSN + strPayrollItem);
													isRateOfPayCorrect = false;
												}
												else
												{
													isRateOfPayCorrect = true;
													colfixed.Add(strSSN + strPayrollItem);
												}


											}
										}

										// When ORRate is null, neither branch below runs, so the
										// result set by the prompt above stands.
										if (earn.ORRate != null && earn.ORRate.Rate != null)
										{
											if (Math.Abs(dblRateOfPay - earn.ORRate.Rate.GetValue()) >= 0.02)
											{

												auditform.strMsg = "Caregiver '" + EeRet.Name.GetValue() + "' has a rate discrepancy between Generations and QuickBooks for the payroll item '" + strPayrollItem + "'" + Environment.NewLine + "Generations: " + dblRateOfPay + Environment.NewLine + "QuickBooks: " + earn.ORRate.Rate.GetValue();

												auditform.ShowDialog();
												if (auditform.UpdateSystem == QBAudit.UpdateSystem.UpdateGenerations)
												{
													bool changed = QBTimeSheetManager.UpdatePRItemInGen(Tokens.AccessToken, strPayrollItem, strSSN, earn.ORRate.Rate.GetValue());

													if (!changed)
													{
														var audit = new TmpQbTsAuditEEDto
														{
															Socialsecnum = strSSN,
															ItemName = strPayrollItem,
															Description = "QB Rate is not equal to Generations Rate",
															Rate = (decimal)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
															QbRate = (decimal?)(earn.ORRate.Rate.GetValue()),
														};
														tmpTable.Add(audit);
														colfixed.Add(strSSN + strPayrollItem);
														isRateOfPayCorrect = false;
													}
													else
													{
														isRateOfPayCorrect = true;
														colfixed.Add(strSSN + strPayrollItem);
													}
												}
												else
												{

													// As above, any choice other than UpdateGenerations
													// updates QuickBooks here.
													bool updatedQb = QuickBooksBase.ChangePRItemInQB(sm, EeRet, strPayrollItem, dblRateOfPay, colfixed);


													if (!updatedQb)
													{
														var audit = new TmpQbTsAuditEEDto
														{
															Socialsecnum = strSSN,
															ItemName = strPayrollItem,
															Description = "QB Rate is not equal to Generations Rate",
															Rate = (decimal)(dblRateOfPay.ToString().Length > 0 ? dblRateOfPay : 0),
															QbRate = (decimal?)(earn.ORRate.Rate.GetValue()),
														};
														tmpTable.Add(audit);
														colfixed.Add(strSSN + strPayrollItem);
														isRateOfPayCorrect = false;
													}
													else
													{
														isRateOfPayCorrect = true;
														colfixed.Add(strSSN + strPayrollItem);
													}

												}
											}
											else
											{
												isRateOfPayCorrect = true;
											}
										}
										else if (earn.ORRate != null)
										{
											// A rate block that is present but holds no Rate value
											// fails the check.
											isRateOfPayCorrect = false;
										}
										return isRateOfPayCorrect;
									}
								}
							}
						}
					}
				}
			}

			// Also reached when the employee or the payroll item is not found, which leaves the
			// result false.
			return isRateOfPayCorrect;
		}



		/// <summary>
		/// Looks for an open MDI sibling by its Name property using String.Compare, so case must
		/// match. This form must be an MDI child, because MdiParent is dereferenced with no null
		/// check.
		/// </summary>
		private bool IsFormOpen(string strFormName)
		{
			foreach (Form cur in this.MdiParent.MdiChildren)
			{
				//if the child form name matches our specified form name return true & break out of loop
				if (String.Compare(cur.Name, strFormName) == 0)
				{
					return true;
				}
			}

			return false; //no match in open form so return false
		}

		private void CloseForm(string strFormName)
		{
			foreach (Form cur in this.MdiParent.MdiChildren)
			{
				if (String.Compare(cur.Name, strFormName) == 0)
				{
					// Only the first form with that name is closed; any later duplicates stay
					// open.
					cur.Close();
					return;
				}
			}

			return;
		}

		#endregion

		/// <summary>
		/// Adds up the four audit counts into one total, e.g. 10 clients, 25 caregivers, 4 service
		/// items and 2 holidays give 41.
		/// </summary>
		int getAuditVendorProgMax(int auditClients, int auditCaregivers, int auditServiceItems, int serviceItemHolidays)
		{
			return auditClients + auditCaregivers + auditServiceItems + serviceItemHolidays;
		}

		/// <summary>
		/// Same as the vendor total but with pay codes as well, so five counts are summed.
		/// </summary>
		int getAuditTsheetProgMax(int auditClients, int auditCaregivers, int auditPayCodes, int auditServiceItems, int auditServiceHolidays)
		{
			return auditClients + auditCaregivers + auditPayCodes + auditServiceItems + auditServiceHolidays;
		}
	}
}
