/*
 * Client-side entry points for QB invoicing: each public static method packs its arguments into a
 * QBInvoiceRequest, sends it through a QBInvoiceServiceHandler, and copies fields of the returned
 * QBInvoiceResponse into its ref parameters or return value. Read operations list the data sets
 * they want in LoadOptions and go through InvokeGetQbInvoices; write operations name an Action and
 * go through InvokeSetQbInvoices. Both helpers share one error policy: a missing database is
 * rethrown, and other service errors are shown to the user and swallowed. After a swallowed error
 * the response stays unset, so ref outputs keep their incoming values and the returning methods
 * fall back to false, null or 0. The static UseWCF flag, read from configuration once, gates every
 * call; when it is false no request is sent.
 */
using dorletec.Framework.Common;
using DorvaVan.Biz.ServiceHandlers;
using DorvaVan.Biz.QBInvoiceService;
using DorvaVan.Biz.Services.Messages.Requests;
using DorvaVan.Biz.Services.Messages.Responses;
using System.Collections.Generic;
using System.Linq;
using System;
using DorvaVan.Common;
using DorvaVan.Common.Configurations;
using System.Data.SqlClient;
namespace DorvaVan.Biz.Mangers
{
    public class QBInvoiceManager
    {
        /// <summary>
        /// Gate checked by every public method before it calls the service. The initializer value
        /// is replaced by the static constructor before any member of the class is first used, so
        /// the configured value is the one that counts.
        /// </summary>
        public static bool UseWCF = true;
        /// <summary>
        /// Runs once per application domain, before the first access to QBInvoiceManager, so
        /// changing the configuration later has no effect until restart unless UseWCF is assigned
        /// directly.
        /// </summary>
        static QBInvoiceManager()
        {
            UseWCF = AppConfiguration.ConsumeWCF();
        }
        
        /// <summary>
        /// Runs the read path: the handler's GetQBInvoices call fills ServiceResponse or
        /// ServiceErrorInfo, and only a clean result is copied into response. The using block
        /// disposes the handler on every exit, including the early returns and the throw.
        /// </summary>
        private static void InvokeGetQbInvoices(QBInvoiceRequest request, QBResponse response)
        {
            using (QBInvoiceServiceHandler serviceHandler = new QBInvoiceServiceHandler(request))
            {
                serviceHandler.GetQBInvoices();
                //CheckError Response
                if (serviceHandler.ServiceErrorInfo.Length > 0)
                {
                    // Only this exact, case-sensitive message escapes as an exception; every other
                    // error is shown and swallowed. UpdateTimesheetAsBilled relies on this throw
                    // to trigger its fallback action.
                    if (serviceHandler.ServiceErrorInfo == "Database could not be located")
                    {
                        throw new Exception(serviceHandler.ServiceErrorInfo);
                    }
                    // The stored exception decides which message the user sees: a failed network
                    // check replaces the service text with a generic connection message.
                    if (!Utilities.CheckNetConnectionByException(serviceHandler.ServiceException))
                    {
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                        // Returning here skips the assignment below, so response.QBInvoiceResponse
                        // keeps whatever value the caller's fresh QBResponse had.
                        return;
                    }
                    Utilities.ShowInfo(serviceHandler.ServiceErrorInfo, "Generations Interface for QuickBooks");
                    return;
                }
                // Only reached when ServiceErrorInfo is empty.
                response.QBInvoiceResponse = serviceHandler.ServiceResponse;
            }
        }
        /// <summary>
        /// Same error policy as InvokeGetQbInvoices, but it calls SetQBInvoices, so the request's
        /// Action decides what the service changes rather than LoadOptions deciding what it loads.
        /// </summary>
        private static void InvokeSetQbInvoices(QBInvoiceRequest request, QBResponse response)
        {
            using (QBInvoiceServiceHandler serviceHandler = new QBInvoiceServiceHandler(request))
            {
                serviceHandler.SetQBInvoices();
                //CheckError Response
                if (serviceHandler.ServiceErrorInfo.Length > 0)
                {
                    if (serviceHandler.ServiceErrorInfo == "Database could not be located")
                    {
                        // The only failure a caller can catch; UpdateTimesheetAsBilled uses it to
                        // retry with a different action.
                        throw new Exception(serviceHandler.ServiceErrorInfo);
                    }
                    if (!Utilities.CheckNetConnectionByException(serviceHandler.ServiceException))
                    {
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                        return;
                    }
                    Utilities.ShowInfo(serviceHandler.ServiceErrorInfo, "Generations Interface for QuickBooks");
                    return;
                }
                // Write actions also get a response back, which lets callers read counts such as
                // TimesheetsUpdated or ExpensesUpdated.
                response.QBInvoiceResponse = serviceHandler.ServiceResponse;
            }
        }
        /// <summary>
        /// Fetches the lookup lists a caller needs to start: clients filtered by location, client
        /// type and status, plus client types, locations, services and payors, all in one service
        /// round trip.
        /// </summary>
        public static void GetInitialData(string accessToken, ref IList<ClientsBasicFilterInfoDto> ClientList, ref IList<ServicesDto> Services, ref IList<ClientTypeDto> ClientTypes,
            ref IList<string> Locations, string Location, int? ClientTypeID, char? Status, ref IList<ClientPayorDto> Payors)
        {
            AppException.Log("In QBTimeSheetManager.GetPayPeriods.");

            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();
            QBInvoiceRequest req = new QBInvoiceRequest();
            QBInvoiceResponse res = new QBInvoiceResponse();

            //DataContract

            req.Criteria = new QBInvoiceCriteria();
            req.Criteria.Location = Location;
            req.Criteria.ClientTypeID = ClientTypeID;
            req.Criteria.Status = Status;
            // Criteria are fixed to PayorID 0 and BitAll true here, unlike GetClients, which
            // passes the caller's payor through.
            req.Criteria.PayorID = 0;
            req.Criteria.BitAll = true;

            request.InvoiceRequest = req;

            req.AccessToken = accessToken;
            if (UseWCF)
            {
                //Some initial data are coupled to initial action
                //Initial data action are designed to load initial 
                req.LoadOptions = new string[] { "Clients", "ClientTypes", "LocationIDs", "Services", "PayorList" };
                InvokeGetQbInvoices(req, response);
            }
            // All five outputs are assigned together, so a successful response overwrites every
            // ref list, even with whatever the service returned for an individual list.
            if (response.QBInvoiceResponse != null)
            {
                ClientList = response.QBInvoiceResponse.ClientList;
                ClientTypes = response.QBInvoiceResponse.ClientTypes;
                Locations = response.QBInvoiceResponse.Locations;
                Services = response.QBInvoiceResponse.Services;
                Payors = response.QBInvoiceResponse.ClientPayorList;
            }
        }

        /// <summary>
        /// Reloads only the client list, using the caller's status, client type, location and payor
        /// as criteria, for example after a filter changes.
        /// </summary>
        public static void GetClients(string accessToken, ref IList<ClientsBasicFilterInfoDto> ClientList, char? clientStatus, int ClientTypeId, string locationId, int payorid)
        {
            AppException.Log("QBInvoiceManager GetClients");

            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();
            QBInvoiceRequest req = new QBInvoiceRequest();
            QBInvoiceResponse res = new QBInvoiceResponse();
            req.Criteria = new QBInvoiceCriteria();
            req.Criteria.Status = clientStatus;
            req.Criteria.ClientTypeID = ClientTypeId;
            req.Criteria.Location = locationId;
            req.Criteria.PayorID = payorid;
            request.InvoiceRequest = req;

            req.AccessToken = accessToken;
            if (UseWCF)
            {
                //Some initial data are coupled to initial action
                //Initial data action are designed to load initial 
                req.LoadOptions = new string[] { "Clients" };
                InvokeGetQbInvoices(req, response);
            }
            if (response.QBInvoiceResponse != null)
            {
                ClientList = response.QBInvoiceResponse.ClientList;
            }
        }

        /// <summary>
        /// Asks the service whether inactive items affect the selection and which services and
        /// classes fail validation. Both "WarnInactive" and "LengthValidation" are requested in one
        /// call. clientsIDs and serviceList must not be null because ToArray is called on them
        /// directly.
        /// </summary>
        public static bool WarnInactive(string accessToken, bool qbUnBilled, int clientTypeId, DateTime fromDtae, DateTime throuDate, List<int> clientsIDs,
            bool isReceivedTimecards, ref List<string> serviceList, ref IList<string> InvalidClasses, ref IList<string> invalidServices)
        {

            bool isWarnInactive = false;
            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();
            QBInvoiceRequest req = new QBInvoiceRequest();
            QBInvoiceResponse res = new QBInvoiceResponse();
            // Unlike the criteria-based reads above, the filters here are set directly on the
            // request, not on a Criteria object.
            req.qbunBilled = qbUnBilled;
            req.ClientTypeID = clientTypeId;
            req.FromDate = fromDtae;
            req.ThruDate = throuDate;
            req.ClientIDs = clientsIDs.ToArray();
            req.ReceivedTimecards = isReceivedTimecards;
            // serviceList is passed by ref but only read; the method never reassigns it.
            req.Services = serviceList.ToArray();

            request.InvoiceRequest = req;
            req.AccessToken = accessToken;
            if (UseWCF)
            {
                //Some initial data are coupled to initial action
                //Initial data action are designed to load initial 
                req.LoadOptions = new string[] { "WarnInactive", "LengthValidation" };
                // request.InvoiceRequest is the same object as req, so this sends req.
                InvokeGetQbInvoices(request.InvoiceRequest, response);
            }
            if (response.QBInvoiceResponse != null)
            {
                invalidServices = response.QBInvoiceResponse.InvalidServices;
                InvalidClasses = response.QBInvoiceResponse.InvalidClasses;
                isWarnInactive = response.QBInvoiceResponse.WarnInactive;
            }
            // False both when the service reports no warning and when no response was obtained.
            return isWarnInactive;
        }

        /// <summary>
        /// Loads the audit data for the selected clients, dates and services in one "Auditing"
        /// request. The results are returned through the ref arrays: classes, locations, clients,
        /// services, holiday services, expenses, client payors and the GST client count.
        /// </summary>
        public static void ValidateInvoice(string accessToken, bool qbUnBilled, bool isReceivedTimecards, DateTime fromDate, DateTime thruDate, List<int> clientsIDs,
            string selectedClass, ref string[] ClassesToAudit, ref string[] LocationsToAudit, List<string> serviceList, List<int> serviceIds,
            ref VIWqbTSAuditClientDto[] ClientsToAudit, ref QBTsAuditServices[] ServicesToAudit, ref QBTsAuditServices[] HolServicesToAudit,
            ref QBInvoiceAuditExpenseDto[] ExpensesToAudit, ref QBTsAuditClientPayors[] ClientPayorstoAudit, bool isDisableAudit, int PayorID, ref int GSTClientCount)
        {

            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();

            QBInvoiceRequest invoiceRequest = new QBInvoiceRequest();
            QBInvoiceResponse invoiceResponse = new QBInvoiceResponse();

            //DataContract
            invoiceRequest.FromDate = fromDate;
            invoiceRequest.ThruDate = thruDate;
            invoiceRequest.ClientIDs = clientsIDs.ToArray();
            invoiceRequest.SelectedClass = selectedClass;
            invoiceRequest.ReceivedTimecards = isReceivedTimecards;
            invoiceRequest.Services = serviceList.ToArray();
            invoiceRequest.ServiceIds = serviceIds.ToArray();
            invoiceRequest.DisableAuditing = isDisableAudit;
            invoiceRequest.PayorID = PayorID;
            invoiceRequest.qbunBilled = qbUnBilled;
            // IsFromQB is set to true on this request and on the other billing requests that
            // follow.
            invoiceRequest.IsFromQB = true;
            request.InvoiceRequest = invoiceRequest;

            invoiceRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                //Some initial data are coupled to initial action
                //Initial data action are designed to load initial 
                invoiceRequest.LoadOptions = new string[] { "Auditing" };
                InvokeGetQbInvoices(invoiceRequest, response);
            }
            // Every ref output, including GSTClientCount, keeps its incoming value when no
            // response was obtained.
            if (response.QBInvoiceResponse != null)
            {
                ClassesToAudit = response.QBInvoiceResponse.ClassesToAudit;
                ClientsToAudit = response.QBInvoiceResponse.ClientsToAudit;
                ServicesToAudit = response.QBInvoiceResponse.ServicesToAudit;
                HolServicesToAudit = response.QBInvoiceResponse.HolServicesToAudit;
                LocationsToAudit = response.QBInvoiceResponse.LocationsToAudit;
                ExpensesToAudit = response.QBInvoiceResponse.ExpensesToAudit;
                ClientPayorstoAudit = response.QBInvoiceResponse.ClientPayorsToAudit;
                GSTClientCount = response.QBInvoiceResponse.GSTClientCount;
            }
        }

        /// <summary>
        /// Sends the caller's audited rows back to the service and returns the report source it
        /// builds, or null when no response was obtained.
        /// </summary>
        public static AuditReportSource GetAuditReports(string accessToken, List<TmpQBTsAuditClassDto> auditedClasses, List<TmpQbTsAuditClientDto> auditedClients,
            List<TmpQbTsAuditServiceItemDto> auditedServices, List<TmpQbTsAuditServiceItemDto> auditedServiceHolidays,
            List<TmpQbTsAuditServiceItemDto> auditedExpenses, List<TmpQBTsAuditClassDto> auditedLocations, List<TmpQbTsAuditClientPayorDto> auditedClientPayors,
            List<int> auditedClientIdsWithoutEmail, bool bToBeEmailed, string AuditTaxCodeMsg, bool isErrorReport)
        {
            AppException.Log("In QBInvoiceManager.GetAuditReports.");

            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();

            QBInvoiceRequest invoiceRequest = new QBInvoiceRequest();
            QBInvoiceResponse invoiceResponse = new QBInvoiceResponse();

            //DataContract
            invoiceRequest.TmpAuditClients = (auditedClients == null ? null : auditedClients.ToArray());
            invoiceRequest.TmpAuditOtherExpenses = (auditedExpenses == null ? null : auditedExpenses.ToArray());
            invoiceRequest.TmpAuditServiceItems = (auditedServices == null ? null : auditedServices.ToArray());
            invoiceRequest.TmpAuditServiceItemHolidays = (auditedServiceHolidays == null ? null : auditedServiceHolidays.ToArray());
            invoiceRequest.TmpAuditClasses = (auditedClasses == null ? null : auditedClasses.ToArray());
            invoiceRequest.TmpAuditLocation = (auditedLocations == null ? null : auditedLocations.ToArray());
            invoiceRequest.TmpAuditClientPayors = (auditedClientPayors == null ? null : auditedClientPayors.ToArray());
            invoiceRequest.clientsWithoutEmail = (auditedClientIdsWithoutEmail == null ? null : auditedClientIdsWithoutEmail.ToArray());
            invoiceRequest.isToBeEmailed = bToBeEmailed;
            invoiceRequest.AccessToken = accessToken;
            invoiceRequest.AuditTaxCodeMsg = AuditTaxCodeMsg;
            invoiceRequest.isErrorReport = isErrorReport;
            request.InvoiceRequest = invoiceRequest;
            if (UseWCF)
            {
                //Some initial data are coupled to initial action
                //Initial data action are designed to load initial 
                invoiceRequest.LoadOptions = new string[] { "AuditReport" };
                InvokeGetQbInvoices(invoiceRequest, response);
            }
            // Logged before the result check, so it appears even when the service call failed.
            AppException.Log("Exit QBInvoiceManager.GetAuditReports.");
            if (response.QBInvoiceResponse != null)
            {
                return response.QBInvoiceResponse.AuditReports;
            }
            return null;
        }

        /// <summary>
        /// Write path: sends the audited classes with the "UpdateClassListID" action. The response
        /// is not read, so the method gives no result, and a swallowed service error is only
        /// visible through the message shown by the helper. auditClasses must not be null.
        /// </summary>
        public static void UpdateClassListIds(string accessToken, List<TmpQBTsAuditClassDto> auditClasses)
        {
            AppException.Log("In QBInvoiceManager.ChangUpdateClassListIdseServiceRateInGen.");

            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();
            QBInvoiceRequest qbInvoiceRequest = new QBInvoiceRequest();
            QBInvoiceResponse qbInvoiceResponse = new QBInvoiceResponse();
            request.InvoiceRequest = qbInvoiceRequest;
            qbInvoiceRequest.AccessToken = accessToken;
            qbInvoiceRequest.TmpAuditClasses = auditClasses.ToArray();
            if (UseWCF)
            {
                qbInvoiceRequest.Action = "UpdateClassListID";
                InvokeSetQbInvoices(request.InvoiceRequest, response);
            }
            AppException.Log("Exit QBInvoiceManager.UpdateClassListIds");
        }

        /// <summary>
        /// Fetches the data to transfer as invoices: billing detail rows, plus invoice lines with
        /// and without summary. The three are returned through the ref lists.
        /// </summary>
        public static void GetInvoicesToXfer(string accessToken, bool qbunBilled, bool isReceivedTimecards, DateTime fromDate, DateTime thruDate, List<int> clientsIDs,
            List<string> serviceList, InvDescrXfer InvoiceXferOption, bool isPeaceofMind, bool excludeExpense, int payorID, ref IList<vw_rptBillingDetailDto> BillingDetailsToXfer,
            ref IList<QBInvoiceSummaryDto> InvoiceSummeryToXfer, ref IList<QBInvoiceWithOutSummaryDto> InvoiceWithoutSummeryToXfer)
        {

            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();

            QBInvoiceRequest invoiceRequest = new QBInvoiceRequest();
            QBInvoiceResponse invoiceResponse = new QBInvoiceResponse();

            //DataContract
            invoiceRequest.FromDate = fromDate;
            invoiceRequest.ThruDate = thruDate;
            invoiceRequest.ClientIDs = clientsIDs.ToArray();
            invoiceRequest.ReceivedTimecards = isReceivedTimecards;
            invoiceRequest.Services = serviceList.ToArray();
            // Prices are requested only for the detailByEE option with isPeaceofMind set; for
            // example, isPeaceofMind true with any other option gives GetPrice false.
            invoiceRequest.GetPrice = isPeaceofMind && InvoiceXferOption == InvDescrXfer.detailByEE;
            invoiceRequest.InvoiceXferOption = InvoiceXferOption;
            invoiceRequest.ExcludeExpenses = excludeExpense;
            invoiceRequest.PayorID = payorID;
            request.InvoiceRequest = invoiceRequest;
            invoiceRequest.AccessToken = accessToken;
            invoiceRequest.qbunBilled = qbunBilled;
            invoiceRequest.IsFromQB = true;
            if (UseWCF)
            {
                //Some initial data are coupled to initial action
                //Initial data action are designed to load initial 
                invoiceRequest.LoadOptions = new string[] { "GetInvoicesToXfer" };
                InvokeGetQbInvoices(invoiceRequest, response);
            }
            if (response.QBInvoiceResponse != null)
            {
                // The three transfer lists are overwritten together; a caller that did not pass
                // them in still gets the service's values.
                BillingDetailsToXfer = response.QBInvoiceResponse.BillingDetailsToXfer;
                InvoiceSummeryToXfer = response.QBInvoiceResponse.InvoiceSummaryToXfer;
                InvoiceWithoutSummeryToXfer = response.QBInvoiceResponse.InvoiceWithOutSummaryToXfer;
            }

        }

        /// <summary>
        /// Marks the selected timesheets and expenses as billed, then reports the affected row
        /// counts through the two ref integers.
        /// </summary>
        public static void UpdateTimesheetAsBilled(string accessToken, bool qbUnBilled, bool isReceivedTimecards, DateTime fromDate, DateTime thruDate, List<int> clientsIDs,
            List<string> serviceList, bool excludeExpense, InvDescrXfer InvoiceXferOption, int PayorID, ref int intBilledTSRowsAff, ref int intBilledExpTSRowsAff, bool UpdateTimesheet)
        {
            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();

            QBInvoiceRequest invoiceRequest = new QBInvoiceRequest();
            QBInvoiceResponse invoiceResponse = new QBInvoiceResponse();

            //DataContract
            invoiceRequest.FromDate = fromDate;
            invoiceRequest.ThruDate = thruDate;
            invoiceRequest.ClientIDs = clientsIDs.ToArray();
            invoiceRequest.ReceivedTimecards = isReceivedTimecards;
            invoiceRequest.Services = serviceList.ToArray();
            request.InvoiceRequest = invoiceRequest;

            invoiceRequest.AccessToken = accessToken;

            invoiceRequest.ExcludeExpenses = excludeExpense;
            invoiceRequest.PayorID = PayorID;
            invoiceRequest.qbunBilled = qbUnBilled;
            invoiceRequest.IsFromQB = true;
            invoiceRequest.UpdateTimesheet = UpdateTimesheet;
            if (UseWCF)
            {
                // The first attempt uses "UpdateTSAsBilled". The catch runs when this call throws,
                // which from the helper's own code is the "Database could not be located" case, or
                // an exception from the handler itself.
                try
                {
                    // A one-element array whose only entry is null; the Set path is driven by
                    // Action, not by load options.
                    invoiceRequest.LoadOptions = new string[1];
                    invoiceRequest.Action = "UpdateTSAsBilled";
                    InvokeSetQbInvoices(invoiceRequest, response);
                }
                catch
                {
                    // The fallback forces qbunBilled to true whatever the caller passed, and
                    // switches to the "UpdateTimesheetsWithID" action on the same request object.
                    // Its exceptions are not caught, so a second failure reaches the caller.
                    invoiceRequest.qbunBilled = true;
                    invoiceRequest.LoadOptions = new string[1];
                    invoiceRequest.Action = "UpdateTimesheetsWithID";
                    InvokeSetQbInvoices(invoiceRequest, response);
                }
                
            }
            // Counts stay at their incoming values if both attempts yielded no response.
            if (response.QBInvoiceResponse != null)
            {
                intBilledTSRowsAff = response.QBInvoiceResponse.TimesheetsUpdated;
                intBilledExpTSRowsAff = response.QBInvoiceResponse.ExpensesUpdated;
            }

        }

        /// <summary>
        /// Sends the changed service as UpdatedExpense with the "UpdateExpense" action and returns
        /// the service's ExpensesUpdated count. It returns 0 when UseWCF is false or the call
        /// failed, so 0 cannot tell "nothing updated" from "no response".
        /// </summary>
        public static int ChangeServiceRateInGen(string accessToken, ServicesDto changedService)
        {
            QBRequest request = new QBRequest();
            QBResponse response = new QBResponse();
            QBInvoiceRequest qbInvoiceRequest = new QBInvoiceRequest();
            QBInvoiceResponse qbInvoiceResponse = new QBInvoiceResponse();
            qbInvoiceRequest.UpdatedExpense = changedService;
            request.InvoiceRequest = qbInvoiceRequest;
            qbInvoiceRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                qbInvoiceRequest.Action = "UpdateExpense";
                InvokeSetQbInvoices(request.InvoiceRequest, response);
            }
            if (response.QBInvoiceResponse != null)
            {
                return response.QBInvoiceResponse.ExpensesUpdated;
            }
            return 0;
        }
        
    }
}
