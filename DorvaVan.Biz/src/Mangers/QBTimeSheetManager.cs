/*
 * Wraps a remote time-sheet service in static methods. Each method builds one QBTimesheetRequest,
 * sends it through QbTimeSheetServiceHandler and copies parts of the reply back to the caller as a
 * return value or ref parameters. Queries set LoadOptions and go through InvokeGetQbTimeSheets,
 * while updates set Action and go through InvokeSetQbTimeSheets. Both helpers show service errors
 * to the user instead of returning them, so after a failure the nested response is not filled and
 * most public methods fall back to null, zero or the caller's existing ref values. The shared
 * static UseWCF flag gates every remote call; when it is false, no request is sent.
 */
using System;
using System.Collections.Generic;
using DorvaVan.Biz.Services.MessageBase;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Biz.ServiceHandlers;
using DorvaVan.Biz.Services.Messages.Requests;
using DorvaVan.Biz.Services.Messages.Responses;
using dorletec.Framework.Common;
using DorvaVan.Common;
using DorvaVan.Common.Configurations; 

namespace DorvaVan.Biz.Mangers
{
   /// <summary>
   /// Has no instance state and every member is static, so the only state that calls share is
   /// UseWCF.
   /// </summary>
   public class QBTimeSheetManager
   {
        /// <summary>
        /// Public and mutable, so any code can change it at run time, and that changes the
        /// behaviour of every public method here. When it is false, the methods skip the service
        /// call and only inspect a freshly constructed QBResponse.
        /// </summary>
        public  static  bool UseWCF;

        /// <summary>
        /// Runs once, before the first use of the class. The configured value from
        /// AppConfiguration.ConsumeWCF replaces the initial true. If ConsumeWCF throws, every later
        /// use of the class fails with a TypeInitializationException.
        /// </summary>
        static QBTimeSheetManager()
        {
            UseWCF = true;       
             UseWCF = AppConfiguration.ConsumeWCF();
        }

        /// <summary>
        /// Runs a query-style request and fills qbResponse.QBTimeSheetResponse only when the
        /// handler reports no error text. One error text is thrown as an exception. For any other
        /// error, a message box is shown and the method returns, leaving qbResponse as it was, so
        /// callers detect failure by finding QBTimeSheetResponse null.
        /// </summary>
        static void InvokeGetQbTimeSheets(QBTimesheetRequest tsRequest, QBResponse qbResponse)
        
        {

            // The using block disposes the handler after the call, including when the exception
            // below is thrown.
            using (QbTimeSheetServiceHandler service = new QbTimeSheetServiceHandler(tsRequest))
            {
            
                    service.GetQbTimeSheets();
                    // Length is read directly, so the handler must expose an empty string, not
                    // null, when there is no error.
                    if (service.ServiceErrorInfo.Length > 0)
                    {
                        // Only an exact, case-sensitive match of this message escalates to an
                        // exception. Any other wording falls through to the message-box path
                        // below.
                        if (service.ServiceErrorInfo == "Database could not be located")
                        {
                            throw new Exception(service.ServiceErrorInfo);

                        }
                        // Uses the captured ServiceException to tell a connectivity failure from a
                        // service-side error, so the user sees either a generic network message or
                        // the service's own text.
                        if (!Utilities.CheckNetConnectionByException(service.ServiceException))
                        {
                            Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                            return;
                        }
                        else
                            Utilities.ShowInfo(service.ServiceErrorInfo, "Generations Interface for QuickBooks");
                        return;

                    }
                    // Reached only when ServiceErrorInfo is empty. This is the single place where
                    // the reply reaches the caller's response.
                    qbResponse.QBTimeSheetResponse = service.ServiceResponse;
                }
        }

        /// <summary>
        /// Same error handling as InvokeGetQbTimeSheets, but it calls the handler's update
        /// operation, which the update methods select through tsRequest.Action instead of
        /// LoadOptions.
        /// </summary>
        static void InvokeSetQbTimeSheets(QBTimesheetRequest tsRequest, QBResponse qbResponse)

        {
            using (QbTimeSheetServiceHandler service = new QbTimeSheetServiceHandler(tsRequest))
            {

                service.SetQbTimSheets();
                if (service.ServiceErrorInfo.Length > 0)
                {
                    if (service.ServiceErrorInfo == "Database could not be located")
                    {
                        throw new Exception(service.ServiceErrorInfo);
                    }
                    if (!Utilities.CheckNetConnectionByException(service.ServiceException))
                    {
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                        return;
                    }
                    else
                        Utilities.ShowInfo(service.ServiceErrorInfo, "Generations Interface for QuickBooks");
                    return;

                }
                // As with queries, the reply is copied only on success. Update methods that return
                // counts therefore return 0 after any reported error.
                qbResponse.QBTimeSheetResponse = service.ServiceResponse;
            }

        }

        /// <summary>
        /// Asks the service for the list of pay periods. Returns PayperiodList from the reply, or
        /// null when the call was skipped or failed.
        /// </summary>
        public static QBTimesheetsResultDto[] GetPayPeriods(string accessToken)
        {
            AppException.Log("In QBTimeSheetManager.GetPayPeriods.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse =new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;

            
            QBTimesheetsResultDto[] payPeriods = null;

            // When UseWCF is false, nothing is sent, and the result depends only on what a new
            // QBResponse holds.
            if (UseWCF)
            {
                // LoadOptions picks which data set the service returns. Every query in this class
                // sends exactly one option.
                tsRequest.LoadOptions = new[] {"PayPeriods"};
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            
            AppException.Log("Exit QBTimeSheetManager.GetPayPeriods");
            if (gencentralResponse.QBTimeSheetResponse !=null)
            {
                payPeriods =gencentralResponse.QBTimeSheetResponse.PayperiodList;
            }
            return payPeriods;
        }
        /// <summary>
        /// Fetches time-sheet rows for the given pay periods, filtered by contractor status, paid
        /// or unpaid state and class. Returns TimesheetList, or null when no reply was stored.
        /// </summary>
        public static QBTimesheetsDetailsDto[] GetTimeSheetDetails(string accessToken, int[] payPeriods, bool independentContractor, bool allTimeCards, bool unpaidTimeCards, string classFilter)
        {
            AppException.Log("In QBTimeSheetManager.GetPayPeriods.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            QBTimesheetsDetailsDto[] ResultTimesheets = null;

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            // The array is passed through as given, so a null payPeriods reaches the service
            // unchanged. The list-based methods below call ToArray instead.
            tsRequest.PayperiodIDs = payPeriods;
            tsRequest.IndependentContractor = independentContractor;
            tsRequest.AllTimecards = allTimeCards;
            tsRequest.UnpaidTimecards = unpaidTimeCards;
            tsRequest.CGClass = classFilter;
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] { "TimeSheets" };
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.GetPayPeriods.");
            if (gencentralResponse.QBTimeSheetResponse != null)
            {
                ResultTimesheets = gencentralResponse.QBTimeSheetResponse.TimesheetList;
            }
            return ResultTimesheets;
        }
        /// <summary>
        /// Runs the pre-transfer check. Its findings come back only through the ref strings, and
        /// the caller's values stay untouched when the call fails or is not acknowledged as
        /// successful.
        /// </summary>
        public static void GetTimeSheetsToXFer(string accessToken, long dateSpan,DateTime payPeriodStartDate,DateTime payPEriodEndDate,List<string> SSNs,List<int> clientdIDs, List<int> payPeriodIds,bool individualTimeCards,bool independentContractor, ref string caregiverPayRollMissingMsg, ref string masterPayRollMissingMsg, ref string invalidServices, ref string invalidPayRolls, bool recievedTS, ref string invalidClasses, bool allTimeCards, ref string serverError, string classFilter)
                    
        {
             AppException.Log("In QBTimeSheetManager.GetTimeSheetsToXFer.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();
            

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.DateSpan = dateSpan;
            tsRequest.StartDate = payPeriodStartDate;
            tsRequest.EndDate = payPEriodEndDate;
            // SSNs, clientdIDs and payPeriodIds must not be null, because ToArray is called on
            // each of them without a check.
            tsRequest.SSns = SSNs.ToArray();
            tsRequest.ClientIDs = clientdIDs.ToArray();
            tsRequest.PayperiodIDs = payPeriodIds.ToArray();
            tsRequest.IndividualTimecards = individualTimeCards;
            // The contractor flag is written to IsIC here, while the other query methods write it
            // to IndependentContractor.
            tsRequest.IsIC = independentContractor; 
            tsRequest.AllTimecards = allTimeCards;
            tsRequest.CGClass = classFilter;
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] {"GetAuditTable"};
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            // Unlike the other queries, this method also requires the nested reply's own
            // Acknowledge to equal Success. That enum comes from the service proxy namespace, not
            // from MessageBase.
            if (gencentralResponse.QBTimeSheetResponse != null&& gencentralResponse.QBTimeSheetResponse.Acknowledge ==QBTimeSheetService.AcknowledgeType.Success)
            {
                // A non-empty ServerError wins over all other results. Only serverError is set,
                // and the method returns before the exit log line.
                if(!string.IsNullOrEmpty(gencentralResponse.QBTimeSheetResponse .ServerError))
                {
                    serverError = gencentralResponse.QBTimeSheetResponse.ServerError;
                    return;
                }
                else
                {
                    caregiverPayRollMissingMsg = gencentralResponse.QBTimeSheetResponse.CGPayrollMissingMsg;
                    masterPayRollMissingMsg = gencentralResponse.QBTimeSheetResponse.MasterPayrollMissingMsg;
                    // Each list becomes one semicolon-separated string, for example ["A","B"]
                    // gives "A;B". A null list leaves that ref string as the caller passed it.
                    if (gencentralResponse.QBTimeSheetResponse.InvalidServiceList != null)
                        invalidServices = string.Join(";", gencentralResponse.QBTimeSheetResponse.InvalidServiceList);
                    if (gencentralResponse.QBTimeSheetResponse.InvalidPayrollList != null)
                        invalidPayRolls = string.Join(";", gencentralResponse.QBTimeSheetResponse.InvalidPayrollList);
                    if (gencentralResponse.QBTimeSheetResponse.InvalidClassList != null)
                        invalidClasses = string.Join(";", gencentralResponse.QBTimeSheetResponse.InvalidClassList);
                }
            }
            AppException.Log("Exit QBTimeSheetManager.GetTimeSheetsToXFer.");
        }
        /// <summary>
        /// Asks the service to validate the selected time sheets. It writes each category of audit
        /// findings into its own ref array, so callers read the results from those arrays
        /// afterwards.
        /// </summary>
        public static void ValidateTimeSheets(string accessToken, bool allCaregiver, bool unPaid, List<int> payperiodIds, List<string> SSNs, List<int> clientIDs, bool independentContractor, bool payAllCaregivers, bool recievedTimeCards, bool useClasses, string classListId, string className, bool isSecondPhaseAuditForEmployees, ref QBTsAuditClients[] AuditClients, ref QBTsAuditEmployees[] AuditVendors, ref QBTsAuditServices[] AuditServices, ref QBTsAuditServices[] AuditServiceHolidays, ref string[]  AuditClasses,ref string[] AuditLocations, ref QBVIWQbTsAuditDto[] AuditPayCodesWithZeroRate, ref QBVIWQbTsAuditDto[] AuditPayCodes, List<QBSelectedTsDetailDto> selectedTimeSheets, string classFilter)
        {
            AppException.Log("In QBTimeSheetManager.GetTimeSheetsToXFer.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();


            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;

            // The flag is inverted. allCaregiver true sends IndividualTimecards false, and
            // allCaregiver false sends true.
            tsRequest.IndividualTimecards = !allCaregiver;
            tsRequest.UnpaidTimecards = unPaid;
            tsRequest.PayperiodIDs = payperiodIds.ToArray();
            tsRequest.SSns = SSNs.ToArray();
            tsRequest.ClientIDs = clientIDs.ToArray();
            tsRequest.IndependentContractor = independentContractor;
            tsRequest.PayAllCaregivers = payAllCaregivers;
            tsRequest.ReceivedTS = recievedTimeCards;
            tsRequest.UseClasses = useClasses;
            tsRequest.ClassListId = classListId;
            tsRequest.ClassName = className;
            tsRequest.IsSecondPhaseAuditForEmployees = isSecondPhaseAuditForEmployees;
            // Only selectedTimeSheets may be null. payperiodIds, SSNs and clientIDs are converted
            // with ToArray and must be non-null.
            if(selectedTimeSheets!=null)
            {
                tsRequest.SelectedTimesheets = selectedTimeSheets.ToArray();
            }
            tsRequest.CGClass = classFilter;
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] { "ValidateTimeSheet" };
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            
            AppException.Log("Exit QBTimeSheetManager.GetCreateBills.");
            // Once any reply is stored, all eight ref arrays are overwritten, even with null. No
            // Acknowledge check is made here, unlike in GetTimeSheetsToXFer.
            if (gencentralResponse.QBTimeSheetResponse != null )
            {
                AuditClients = gencentralResponse.QBTimeSheetResponse.AuditClientIDS;
                AuditVendors = gencentralResponse.QBTimeSheetResponse.AuditSSNs;
                AuditServices = gencentralResponse.QBTimeSheetResponse.AuditServices;
                AuditServiceHolidays = gencentralResponse.QBTimeSheetResponse.AuditServiceHolidays;
                AuditClasses = gencentralResponse.QBTimeSheetResponse.AuditClasses;
                AuditLocations = gencentralResponse.QBTimeSheetResponse.AuditLocations;
                AuditPayCodesWithZeroRate = gencentralResponse.QBTimeSheetResponse.AuditPayCodesWithZeroRate;
                AuditPayCodes = gencentralResponse.QBTimeSheetResponse.AuditPayCodes;
                
            }
        }

        /// <summary>
        /// Fetches the bill-creation results for the filtered time cards. Holidays come back
        /// through the ref parameter and the results as the return value, and both are left unset
        /// or null when no reply was stored.
        /// </summary>
        public static QbCreateBillsProcResultDto[] GetCreateBills(string accessToken, bool individualTimeCards, bool unPaid, List<int> payperiodIds, List<string> SSNs, List<int> clientIDs, bool payAllCaregivers, bool recievedTimeCards, ref HolidayDto[] holidays, string classFilter)
        {
            AppException.Log("In QBTimeSheetManager.GetCreateBills.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();


            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.IndividualTimecards = individualTimeCards;
            // AllTimecards and ReceivedTS are both derived from recievedTimeCards, so exactly one
            // of the two flags is true in every request.
            tsRequest.AllTimecards = !recievedTimeCards;
            tsRequest.UnpaidTimecards = unPaid;
            tsRequest.PayperiodIDs = payperiodIds.ToArray();
            tsRequest.SSns = SSNs.ToArray();
            tsRequest.ClientIDs = clientIDs.ToArray();
            tsRequest.PayAllCaregivers = payAllCaregivers;
            tsRequest.ReceivedTS = recievedTimeCards;
            tsRequest.CGClass = classFilter;
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] { "GetCreateBills" };
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.GetCreateBills.");
            // holidays is assigned only in this branch, so on failure the caller keeps whatever
            // array it passed in.
            if (gencentralResponse.QBTimeSheetResponse!=null)
            {
                holidays = gencentralResponse.QBTimeSheetResponse.Holidays;
                return gencentralResponse.QBTimeSheetResponse.CreateBillResults;
            }
            return null;
         }
        /// <summary>
        /// Same filters as GetCreateBills, plus the contractor flag. Returns the audit rows of
        /// time-sheet details to transfer from the VIWQBTsgeetAudit field, or null.
        /// </summary>
        public static VIWQBTsheetAuditDto[] GetTimeSheetDetailsToXfer(string accessToken, bool individualTimeCards, bool unPaid, List<int> payperiodIds, List<string> SSNs, List<int> clientIDs, bool payAllCaregivers, bool recievedTimeCards, bool independentContractor, string classFilter)
        {
            AppException.Log("In QBTimeSheetManager.GetTimeSheetDetailsToXfer.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();


            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.IndividualTimecards = individualTimeCards;
            tsRequest.UnpaidTimecards = unPaid;
            tsRequest.PayperiodIDs = payperiodIds.ToArray();
            tsRequest.SSns = SSNs.ToArray();
            tsRequest.ClientIDs = clientIDs.ToArray();
            tsRequest.PayAllCaregivers = payAllCaregivers;
            tsRequest.ReceivedTS = recievedTimeCards;
            tsRequest.IndependentContractor = independentContractor;
            tsRequest.CGClass = classFilter;
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] {"GetTimesheetsToXfer"};
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.GetTimeSheetDetailsToXfer.");
            if (gencentralResponse.QBTimeSheetResponse != null)
            {
                return gencentralResponse.QBTimeSheetResponse.VIWQBTsgeetAudit;
            }
            return null;
        }

        /// <summary>
        /// Sends the audited client, employee, service, holiday-service and class lists and returns
        /// the AuditReports object from the reply, or null.
        /// </summary>
        public static AuditReportSource GetAuditReports(string accessToken, List<TmpQbTsAuditClientDto> auditedClients, List<TmpQbTsAuditEEDto> auditedEmployess, List<TmpQbTsAuditServiceItemDto> auditedServices, List<TmpQbTsAuditServiceItemDto> auditedServiceHolidays, List<TmpQBTsAuditClassDto> auditedClasses)          
                                                        
                
        {
            AppException.Log("In QBTimeSheetManager.GetAuditReports.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            // Each list is optional. A null list is sent as a null array instead of causing a
            // ToArray failure.
            tsRequest.TmpAuditClients = auditedClients == null ? null : auditedClients.ToArray();
            tsRequest.TmpAuditCragivers = auditedEmployess == null ? null : auditedEmployess.ToArray();
            tsRequest.TmpAuditServiceItems = auditedServices == null ? null : auditedServices.ToArray();
            tsRequest.TmpAuditServiceItemHolidays = auditedServiceHolidays == null ? null : auditedServiceHolidays.ToArray();
            tsRequest.TmpAuditClasses = auditedClasses == null ? null : auditedClasses.ToArray();
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] {"GetAuditReports" };
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
           }
            AppException.Log("Exit QBTimeSheetManager.GetAuditReports.");
            if(gencentralResponse.QBTimeSheetResponse !=null)
            {
                return (gencentralResponse.QBTimeSheetResponse.AuditReports);
            }
            return null;
        }

        /// <summary>
        /// Requests an error report for the given transfer errors and date range, returning the
        /// report's bytes through reportStream. reportStream is set to null whenever no reply was
        /// stored.
        /// </summary>
        public static void GetQBErrorReport(string accessToken, List<QBTsheetXferErrorDto> qbErrorList, ref byte[] reportStream, string startDate, string endDate)
        {
            AppException.Log("Get ReportStream for QBTimesheetError");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            // qbErrorList must be non-null.
            tsRequest.QBTsheetErrorList = qbErrorList.ToArray();
            // Convert.ToDateTime parses with the current culture. An unparseable string throws
            // FormatException before any request is sent, and a null string becomes
            // DateTime.MinValue.
            tsRequest.StartDate = Convert.ToDateTime(startDate);
            tsRequest.EndDate = Convert.ToDateTime(endDate);
          
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] { "GetErrorReportStream" };
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit ReportStream for QBTimesheetError");
            if (gencentralResponse.QBTimeSheetResponse != null)
            {
                // Assumes TSheetXferErrReport is present whenever a reply was stored, because it
                // is dereferenced without a null check.
                reportStream = gencentralResponse.QBTimeSheetResponse.TSheetXferErrReport.ErrReportArray;
            }
            else
            {
                reportStream = null;
            }
        }

        /// <summary>
        /// Sends changed service rates as an update and returns the ChangedServiceCount from the
        /// reply. A return of 0 can mean either that nothing changed or that the call failed or was
        /// skipped.
        /// </summary>
        public static int ChangeServiceRateInGen(string accessToken, List<ServicesDto> changedServices)
        {
            AppException.Log("In QBTimeSheetManager.ChangeServiceRateInGen.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            // changedServices must be non-null.
            tsRequest.ChangedServices = changedServices.ToArray();
            if (UseWCF)
            {
                tsRequest.Action  = "ChangeServiceRateInGen";
                InvokeSetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.ChangeServiceRateInGen");
            if (gencentralResponse.QBTimeSheetResponse!=null)
            {
                return gencentralResponse.QBTimeSheetResponse.ChangedServiceCount;
            }
            return 0;
        }

        /// <summary>
        /// Sends audited classes so that their class list IDs are updated. The method returns
        /// nothing, so failures are visible only through the helper's message box or exception.
        /// </summary>
        public static void UpdateClassListIds(string accessToken, List<TmpQBTsAuditClassDto> auditClasses)
        {
            AppException.Log("In QBTimeSheetManager.ChangUpdateClassListIdseServiceRateInGen.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.TmpAuditClasses = auditClasses.ToArray();
            if (UseWCF)
            {
                tsRequest.Action = "UpdateClassListID";
                InvokeSetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.UpdateClassListIds");
        }

        /// <summary>
        /// Passes time-sheet and expense IDs as single strings under the UpdateTimeSheetDetails
        /// action. Their format is whatever the service expects, because this method does not build
        /// or check it.
        /// </summary>
        public static  void UpdateTimeSheetDetails(string accessToken, string timesheetIDs, string expenseIDs)
        {
            AppException.Log("In QBTimeSheetManager.ChangUpdateClassListIdseServiceRateInGen.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.ExpenseIDs = expenseIDs;
            tsRequest.TimeSheedIds = timesheetIDs;
            if (UseWCF)
            {
                tsRequest.Action = "UpdateTimeSheetDetails";
                InvokeSetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
           
            AppException.Log("Exit QBTimeSheetManager.UpdateClassListIds");
            
        }

        /// <summary>
        /// Marks the filtered time-sheet details as paid and returns PaidTimesheetDetailsCount, or
        /// 0 when no reply was stored.
        /// </summary>
        public static int UpdateTimeSheetDetailsAsPaid(string accessToken, bool individualTimeCards, bool independentContractor, bool unPaid, List<int> payperiodIds, List<string> SSNs, List<int> clientIDs, List<int> timesheetIDs, bool payAllCaregivers, bool recievedTimeCards)
        {
            AppException.Log("In QBTimeSheetManager.UpdateTimeSheetDetailsAsPaid.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.IndividualTimecards = individualTimeCards;
            tsRequest.IndependentContractor = independentContractor;
            tsRequest.UnpaidTimecards = unPaid;
            tsRequest.PayperiodIDs = payperiodIds.ToArray();
            tsRequest.SSns = SSNs.ToArray();
            tsRequest.ClientIDs = clientIDs.ToArray();
            // All four lists, including timesheetIDs, must be non-null.
            tsRequest.TimesheetIDs = timesheetIDs.ToArray();
            tsRequest.PayAllCaregivers = payAllCaregivers;
            tsRequest.ReceivedTS = recievedTimeCards;
            if (UseWCF)
            {
                tsRequest.Action = "UpdateTsAsPaid";
                InvokeSetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.UpdateTimeSheetDetailsAsPaid");
            if (gencentralResponse.QBTimeSheetResponse != null)
            {
                return gencentralResponse.QBTimeSheetResponse.PaidTimesheetDetailsCount;
            }
            return 0;
        }
        /// <summary>
        /// Sets or clears the transferred mark on the given pay periods, as chosen by markAsXfrd.
        /// No result is returned.
        /// </summary>
        public static void UpdatePayPeriodAsTransfered(string accessToken, List<int> payperiodIDs, bool markAsXfrd)
        {
            AppException.Log("In QBTimeSheetManager.UpdatePayPeriodAsTransfered.");
         var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;
            tsRequest.PayperiodIDs = payperiodIDs.ToArray();
            tsRequest.MarkTimesheetAsTransferred = markAsXfrd;
            if (UseWCF)
            {
                tsRequest.Action = "UpdatePayPeriodXfered";
                InvokeSetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.UpdatePayPeriodAsTransfered");
        }

        /// <summary>
        /// Updates one payroll item's cost for one employee. Success is judged by the outer
        /// QBResponse's own Acknowledge (the MessageBase enum), while the helper assigns only its
        /// nested QBTimeSheetResponse.
        /// </summary>
        public static bool UpdatePRItemInGen(string accessToken, string strItemName, string ssn , double dblCost)
        {
            AppException.Log("In QBTimeSheetManager.UpdatePRItemInGen.");
            var gencentralRequest = new QBRequest();
            var gencentralResponse = new QBResponse();

            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();
            tsRequest.EmployeeSSN = ssn;
            tsRequest.PayrollItem = strItemName;
            // The double is converted through its string form with the same current culture in
            // both directions, for example 12.5 gives "12.5" and then 12.5m. A value printed in
            // exponent form, such as 1E-05, makes decimal.Parse throw FormatException.
            tsRequest.Cost = decimal.Parse(dblCost.ToString());
            gencentralRequest.TimeSheetRequest = tsRequest;
            tsRequest.AccessToken = accessToken;

            if (UseWCF)
            {
                tsRequest.Action = "UpdatePayrollItem";

                InvokeSetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.UpdatePRItemInGen");
            return gencentralResponse.Acknowledge == Services.MessageBase.AcknowledgeType.Success;
        }

        /// <summary>
        /// Counts missing schedules for the selected pay periods and filters. The count is written
        /// through the ref parameter only when a reply was stored, otherwise the caller's value is
        /// kept.
        /// </summary>
        public static void GetMissingSchedulesCount(string accessToken, List<int> payPeriodIds, string strLocationID, string strClassID,string ssn, int clientType, int payorID,ref int missingSchedulesCount)
        {
            AppException.Log("In QBTimeSheetManager.GetMissingSchedules.");


            var gencentralRequest = new QBRequest();
            // The filters are set directly on the request held by gencentralRequest, and pay
            // period IDs go into SelectedIDs instead of PayperiodIDs.
            gencentralRequest.TimeSheetRequest = new QBTimesheetRequest();
            gencentralRequest.TimeSheetRequest.SelectedIDs = payPeriodIds.ToArray();
            gencentralRequest.TimeSheetRequest.LocationID= strLocationID;
            gencentralRequest.TimeSheetRequest.ClassID = strClassID;
            gencentralRequest.TimeSheetRequest.SocialSecurityNumber = ssn;
            gencentralRequest.TimeSheetRequest.ClientType = clientType;
            gencentralRequest.TimeSheetRequest.payorID = payorID ;
            var gencentralResponse = new QBResponse();


            var tsRequest = new QBTimesheetRequest();
            var tsResponse = new QBTimesheetResponse();

            // tsRequest now refers to the same object as gencentralRequest.TimeSheetRequest. The
            // AccessToken and LoadOptions set through it therefore reach the request that is sent,
            // and the instance created just above is discarded.
            tsRequest = gencentralRequest.TimeSheetRequest;
            tsRequest.AccessToken = accessToken;

         
            if (UseWCF)
            {
                tsRequest.LoadOptions = new[] { "MissingSchedulesCount" };
                InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
            }
            AppException.Log("Exit QBTimeSheetManager.GetMissingSchedules");
            if (gencentralResponse.QBTimeSheetResponse != null)
            {
                missingSchedulesCount= gencentralResponse.QBTimeSheetResponse.MissingSchedulesCount;
            }
        }

        /// <summary>
        /// Same filters and request construction as GetMissingSchedulesCount, but it asks for the
        /// missing-schedule list and returns it as bytes through the ref parameter, or null.
        /// </summary>
        public static void GetMissingSchedulesByPayperiod(string accessToken, List<int> payPeriodIds, string strLocationID, string strClassID, string ssn, int clientType, int payorID, ref byte[] missingSchedules)
        {
            AppException.Log("In QBTimeSheetManager.GetMissingSchedulesByPayperiod.");

        
             var gencentralRequest = new QBRequest();
             gencentralRequest.TimeSheetRequest = new QBTimesheetRequest();
             gencentralRequest.TimeSheetRequest.SelectedIDs = payPeriodIds.ToArray();
            gencentralRequest.TimeSheetRequest.LocationID = strLocationID;         
             gencentralRequest.TimeSheetRequest.ClassID = strClassID;
             gencentralRequest.TimeSheetRequest.SocialSecurityNumber = ssn;
             gencentralRequest.TimeSheetRequest.ClientType = clientType;
             gencentralRequest.TimeSheetRequest.payorID = payorID;
             var gencentralResponse = new QBResponse();


             var tsRequest = new QBTimesheetRequest();
             var tsResponse = new QBTimesheetResponse();

             // Reassigning tsRequest makes the token and load option below apply to the request
             // actually passed to the helper.
             tsRequest = gencentralRequest.TimeSheetRequest;
             tsRequest.AccessToken = accessToken;

            
             if (UseWCF)
             {
                 tsRequest.LoadOptions = new[] { "MissingScheduleList" };
                 InvokeGetQbTimeSheets(gencentralRequest.TimeSheetRequest, gencentralResponse);
             }
          
    AppException.Log("Exit QBTimeSheetManager.GetMissingSchedulesByPayperiod");

             // Each level of the reply is checked before use. The guard tests
             // AuditMissingSchedules, while the value returned is AuditMissingSchedulesArray.
             if (gencentralResponse.QBTimeSheetResponse != null && gencentralResponse.QBTimeSheetResponse.AuditReports != null && gencentralResponse.QBTimeSheetResponse.AuditReports.AuditMissingSchedules != null)
             {
                 missingSchedules = gencentralResponse.QBTimeSheetResponse.AuditReports.AuditMissingSchedulesArray;
             }
             else
             {
                 missingSchedules = null;
             }
            
           

        }
    }
    
}
