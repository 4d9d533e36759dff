/*
 * Static methods that move QuickBooks import data to and from a remote import service. Each public
 * method builds a QBImportRequest that carries the access token and any criteria or payload. It
 * hands that request to QbImportServiceHandler and reads one field of the reply. Reads name their
 * data with a single LoadOptions key and go through InvokeQbImportInfo; saves set Action instead
 * and go through InvokeSetQbImportInfo. Both helpers store the reply only when the call succeeds,
 * so on failure or when UseWCF is false the public methods return null, 0 or an empty string. The
 * one exception is the "Database could not be located" error, which is thrown.
 */
using System;
using System.Windows.Forms;
using DorvaVan.Biz.QBImportService;
using DorvaVan.Biz.Services.Messages.Requests;
using DorvaVan.Common;
using DorvaVan.Common.Configurations;
using DorvaVan.Biz.Services.Messages.Responses;
using System.Collections.Generic;
using DorvaVan.Biz.ServiceHandlers;
using dorletec.Framework.Common;
namespace DorvaVan.Biz.Mangers
{
    /// <summary>
    /// Stateless apart from the UseWCF flag, so each call builds its own request and response
    /// objects and nothing is carried between calls.
    /// </summary>
    public class QBImportManager
    {
        //Check from the Settings whether to use WCF or Servies as the QB plugin options are handled and
        //in this new thing we want to use the WCF as opposed to the ASMX.
        public static bool UseWCF = true;

        /// <summary>
        /// Runs once, before the first use of the class, so the true initializer only matters if
        /// the configuration call is never reached. UseWCF is public and writable, so any later
        /// assignment changes every public method: when it is false, no request is sent and each
        /// method returns its default.
        /// </summary>
        static QBImportManager()
        {
            // If ConsumeWCF throws here, the runtime wraps the failure in a
            // TypeInitializationException, and every later use of QBImportManager fails the same
            // way.
            UseWCF = AppConfiguration.ConsumeWCF();
        }

        #region private methods
        /// <summary>
        /// From these private methods we can integrate changes related to QBPOS to our existing codes.
        /// </summary>
        /// <param name="impRequest"></param>
        /// <param name="qbResponse"></param>
        static private void InvokeQbImportInfo(QBImportRequest impRequest, QBResponse qbResponse)
        {
            // The using block disposes the handler on every exit path, including the early returns
            // below and the thrown exception.
            using (QbImportServiceHandler sh = new QbImportServiceHandler(impRequest))
            {
                //send web request
                sh.GetQbImportInfo();

                //check response for errors
                if (sh.ServiceErrorInfo.Length > 0)
                {
                    // An exact, case-sensitive comparison, so only this precise service text
                    // becomes an exception; any other wording goes through the message paths
                    // below. No public method catches it, so it reaches the caller of whichever
                    // Get or Save method was used.
                    if (sh.ServiceErrorInfo == "Database could not be located")
                    {
                        throw new Exception(sh.ServiceErrorInfo);
                    }

                    // When the helper reports that the stored exception points to a lost
                    // connection, a fixed connectivity message replaces the service's own error
                    // text.
                    if (Utilities.CheckNetConnectionByException(sh.ServiceException) == false)
                    {
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                        // Returning here leaves qbResponse.QBImportResponse unassigned, and the
                        // calling method then falls back to its default result.
                        return;
                    }
                    // Any other service error is shown as-is, without the caption used above, and
                    // the call again ends without a result.
                    Utilities.ShowInfo(sh.ServiceErrorInfo);
                    return;
                }
                // The only line that fills the shared QBResponse, so callers see a reply only
                // after an error-free call.
                qbResponse.QBImportResponse = sh.ServiceResponse;
            }
        }
        /// <summary>
        /// From these private methods we can integrate changes related to QBPOS to our existing codes.
        /// </summary>
        private static void InvokeSetQbImportInfo(QBImportRequest expRequest, QBResponse qbResponse)
        {
            // Same error handling as InvokeQbImportInfo; the only difference is that the handler's
            // SetQbImportInfo call is used, which the save methods drive through the request's
            // Action field.
            using (QbImportServiceHandler sh = new QbImportServiceHandler(expRequest))
            {
                //send web request
                sh.SetQbImportInfo();

                //check response for errors
                if (sh.ServiceErrorInfo.Length > 0)
                {
                    // Only this exact text is escalated to an exception; every other error is
                    // reported and swallowed.
                    if (sh.ServiceErrorInfo == "Database could not be located")
                    {
                        throw new Exception(sh.ServiceErrorInfo);
                    }

                    // A failed connection check shows the generic connectivity message instead of
                    // the service text and ends the call.
                    if (Utilities.CheckNetConnectionByException(sh.ServiceException) == false)
                    {
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                        return;
                    }
                    Utilities.ShowInfo(sh.ServiceErrorInfo);
                    return;
                }
                // Saves that return a count or message read it from this reply; the void saves
                // ignore it, so their callers cannot tell success from a reported error.
                qbResponse.QBImportResponse = sh.ServiceResponse;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// takes an array of "QBImportItems", gets the
        /// clients and
        /// creates an array of "QBImportClientDto".
        /// </summary>        
        public static QBImportClientDto[] GetQbClients(string accessToken, QBImportItemDto[] qbItems)
        {
            AppException.Log("In QBImport.GetQbClients.");
            // The QBRequest only wraps the import request; req.ImportRequest and impRequest are
            // the same object, so fields set on impRequest after the assignment below still reach
            // the helper.
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            // The caller's array is placed on the request here rather than copied, so changes the
            // caller makes to it before the call returns are seen by the request.
            impRequest.QBItems = qbItems;
            impRequest.AccessToken = accessToken;

            // Stays null when UseWCF is false or the service call fails, so callers must handle a
            // null array as well as an empty one.
            QBImportClientDto[] clients = null;

            if (UseWCF)
            {
                // The single LoadOptions key tells the service which collection to fill;
                // "QBClients" pairs with the QBImportClients property read below.
                impRequest.LoadOptions = new string[] { "QBClients" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetQbClients.");
            // Guards against a failed or skipped call, in which case the null default is returned.
            if (qbResponse.QBImportResponse != null)
                clients = qbResponse.QBImportResponse.QBImportClients;
            return clients;
        }

        /// <summary>
        /// takes an array of "QBImportItems", gets the
        /// caregivers and
        /// creates an array of "QBImportCaregiverDto".
        /// </summary>
        public static QBImportCaregiverDto[] GetQbCaregiver(string accessToken, List<QBImportItemDto> qbItems)
        {
            AppException.Log("In QBImport.GetQbCaregiver.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            // ToArray is a List method, so a null list throws a NullReferenceException here, after
            // the entry log. The copy also means later changes to the caller's list do not reach
            // the request.
            impRequest.QBItems = qbItems.ToArray();
            impRequest.AccessToken = accessToken;

            QBImportCaregiverDto[] caregiver = null;

            if (UseWCF)
            {
                // "QBCaregivers" pairs with the QBImportCaregivers property read after the call.
                impRequest.LoadOptions = new string[] { "QBCaregivers" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetQbCaregiver.");

            if (qbResponse.QBImportResponse != null)
                caregiver = qbResponse.QBImportResponse.QBImportCaregivers;

            return caregiver;
        }

        /// <summary>
        /// takes an array of "QBImportItems", gets the
        /// Services and
        /// creates an array of "QBImportServiceDto".
        /// </summary>        
        public static QBImportServiceDto[] GetQbServices(string accessToken, List<QBImportItemDto> qbItems)
        {
            AppException.Log("In QBImport.GetQbServices.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            // Copies the list into an array; an empty list sends an empty item array and still
            // performs the call.
            impRequest.QBItems = qbItems.ToArray();
            impRequest.AccessToken = accessToken;

            QBImportServiceDto[] services = null;

            if (UseWCF)
            {
                // "QBServices" pairs with the QBImportServcies property below; both names must
                // stay as spelled, since they must match the service's key and the property as
                // declared.
                impRequest.LoadOptions = new string[] { "QBServices" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetQbServices.");
            if (qbResponse.QBImportResponse != null)
                services = qbResponse.QBImportResponse.QBImportServcies;
            return services;
        }

        /// <summary>
        /// takes an array of "QBImportItems", gets the
        /// PayRollItems and
        /// creates an array of "QBImportPayRollItemDto".
        /// </summary>        
        public static QBImportPayRollItemDto[] GetQbPayRollItems(string accessToken, List<QBImportItemDto> qbItems)
        {
            AppException.Log("In QBImport.GetQbPayRollItems.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            // As in the other list-based lookups, the list is copied to an array and a null list
            // fails before any request is made.
            impRequest.QBItems = qbItems.ToArray();
            impRequest.AccessToken = accessToken;

            QBImportPayRollItemDto[] payRollItems = null;

            if (UseWCF)
            {
                // The key is "QBWageItems", not a payroll-named key, while the result is read from
                // QBImportPayRollItems; a rename on either side would leave the array null.
                impRequest.LoadOptions = new string[] { "QBWageItems" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetQbPayRollItems.");
            if (qbResponse.QBImportResponse != null)
                payRollItems = qbResponse.QBImportResponse.QBImportPayRollItems;
            return payRollItems;
        }

        /// <summary>
        /// Get ClientTypes
        /// </summary>        
        public static QBImportClientTypeDto[] GetQbClientTypes(string accessToken, List<QBImportItemDto> qbItems)
        {
            AppException.Log("In QBImport.GetQbClientTypes.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.QBItems = qbItems.ToArray();
            impRequest.AccessToken = accessToken;

            QBImportClientTypeDto[] clientType = null;

            if (UseWCF)
            {
                // "QBClientTypes" selects the client-type collection that is returned from
                // QBImportClientTypes.
                impRequest.LoadOptions = new string[] { "QBClientTypes" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetQbClientTypes.");
            if (qbResponse.QBImportResponse != null)
                clientType = qbResponse.QBImportResponse.QBImportClientTypes;
            return clientType;
        }
        
        /// <summary>
        /// Gets the QuickBook classes
        /// </summary>    
        public static QBImportClassDto[] GetQbClasses(string accessToken, List<QBImportItemDto> qbItems)
        {
            AppException.Log("In QBImport.GetQbClasses.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.QBItems = qbItems.ToArray();
            impRequest.AccessToken = accessToken;

            QBImportClassDto[] classes = null;

            if (UseWCF)
            {
                // "QBClasses" selects the class collection read from QBImportClasses.
                impRequest.LoadOptions = new string[] { "QBClasses" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetQbClasses.");
            if (qbResponse.QBImportResponse != null)
                classes = qbResponse.QBImportResponse.QBImportClasses;
            return classes;
        }
        public static int GetPayRollItemCount(string accessToken,PayrollItemDto payRollItem)
        {
            AppException.Log("In QBImport.GetPayRollItemCount.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;
            // This lookup sends a single payroll item in place of a QBItems array; the service
            // counts against that item.
            impRequest.PayRollItem=payRollItem;

            // A count of 0 is returned for a failed call, a skipped call (UseWCF false) and a true
            // zero alike, so callers cannot tell these apart.
            var itemCount= 0;

            if (UseWCF)
            {
                // "PayRollItemCount" makes the service fill the PayRollItemCount field of the
                // reply.
                impRequest.LoadOptions = new string[] { "PayRollItemCount" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetPayRollItemCount.");
            if (qbResponse.QBImportResponse != null)
                itemCount = qbResponse.QBImportResponse.PayRollItemCount;
            return itemCount;
        }
        public static ClientTypeDto GetClientTypeByName(string accessToken, string clientType)
        {
            AppException.Log("In QBImport.GetClientTypeByName.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // Only ClientTypeName is set on the criteria; the other criteria fields keep whatever
            // a new QBImportCriteria holds.
            impRequest.Criteria = new QBImportCriteria() {ClientTypeName = clientType};

            ClientTypeDto clientTypeDto = null;

            if (UseWCF)
            {
                // "ClientTypeByName" fills the ClientType field, which is returned as a single
                // object or null.
                impRequest.LoadOptions = new string[] { "ClientTypeByName" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetClientTypeByName.");
            if (qbResponse.QBImportResponse != null)
                clientTypeDto = qbResponse.QBImportResponse.ClientType;
            return clientTypeDto;
        }
        /// <summary>
        /// Same criteria as GetClientTypeByName but with the "ClientTypeCount" key. The result comes
        /// back in itemCount, and 0 also covers a failed call.
        /// </summary>
        public static int GeClientTypeCount(string accessToken, string clientType)
        {
            AppException.Log("In QBImport.GeClientTypeCount.");
            int itemCount = 0;
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // Uses the same criteria shape as the by-name lookup, so one client type name drives
            // both the lookup and the count.
            impRequest.Criteria = new QBImportCriteria() { ClientTypeName = clientType };

            if (UseWCF)
            {
                // The count comes back in the lowercase itemCount field, not in PayRollItemCount
                // as in the payroll count.
                impRequest.LoadOptions = new string[] { "ClientTypeCount" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GeClientTypeCount.");
            if (qbResponse.QBImportResponse != null)
                itemCount = qbResponse.QBImportResponse.itemCount;
            return itemCount;
        }
        public static EmployeeDto GetCaregiverByQBID(string accessToken, string qbID)
        {
            AppException.Log("In QBImport.GetCaregiverByQBID.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // The caregiver is looked up by its QuickBooks list ID, carried in QuickBooksListID.
            impRequest.Criteria = new QBImportCriteria() { QuickBooksListID = qbID};

            EmployeeDto caregiver = null;

            if (UseWCF)
            {
                // "EmployeeByListId" fills the Employee field of the reply, which is also used by
                // the SSN lookup.
                impRequest.LoadOptions = new string[] { "EmployeeByListId" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetCaregiverByQBID.");
            if (qbResponse.QBImportResponse != null)
                caregiver = qbResponse.QBImportResponse.Employee;
            return caregiver;
        }
        public static QBImportService.ClientDto GetClientByQBID(string accessToken, string qbID)
        {
            AppException.Log("In QBImport.GetClientByQBID.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // Same QuickBooksListID criteria as the caregiver lookup; only the load key and the
            // result field differ.
            impRequest.Criteria = new QBImportCriteria() { QuickBooksListID = qbID };

            QBImportService.ClientDto client = null;

            if (UseWCF)
            {
                // "ClientByQBId" fills the Client field, which the name lookup reads as well.
                impRequest.LoadOptions = new string[] { "ClientByQBId" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetClientByQBID.");
            if (qbResponse.QBImportResponse != null)
                client = qbResponse.QBImportResponse.Client;
            return client;
        }
        /// <summary>
        /// The parameter order is last name first, while the criteria below sets FirstName first; a
        /// call such as ("tok", "Smith", "Ann") searches for FirstName "Ann" and LastName "Smith".
        /// </summary>
        public static QBImportService.ClientDto GetClientByFirstNLastName(string accessToken, string lastName, string firstName)
        {
            AppException.Log("In QBImport.GetClientByFirstNLastName.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            impRequest.Criteria = new QBImportCriteria() { FirstName = firstName, LastName = lastName};

            QBImportService.ClientDto client = null;

            if (UseWCF)
            {
                // "ClientByFirstnLastName" uses both name fields at once; a null or empty value is
                // still sent as-is.
                impRequest.LoadOptions = new string[] { "ClientByFirstnLastName" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetClientByFirstNLastName.");
            if (qbResponse.QBImportResponse != null)
                client = qbResponse.QBImportResponse.Client;
            return client;
        }
        public static ServicesDto GetServiceByDescription(string accessToken, string serviceDesc)
        {
            AppException.Log("In QBImport.GetServiceDescription.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // The description is carried in the SericeItemDescription property as it is declared
            // on QBImportCriteria.
            impRequest.Criteria = new QBImportCriteria() { SericeItemDescription = serviceDesc};

            ServicesDto service = null;

            if (UseWCF)
            {
                // "ServiceByDesc" fills the Service field with one matching service or leaves it
                // null.
                impRequest.LoadOptions = new string[] { "ServiceByDesc" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetServiceDescription.");
            if (qbResponse.QBImportResponse != null)
                service = qbResponse.QBImportResponse.Service;
            return service;
        }
        public static QBClassDto[] GetAllClass(string accessToken)
        {
            AppException.Log("In QBImport.GetAllClass.");
            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // No criteria or items are set, so the request carries only the token and the
            // "AllClass" key.
            QBClassDto[] classDto = null;

            if (UseWCF)
            {
                // This fills Classes with QBClassDto items, a different field and type from the
                // QBImportClasses read by GetQbClasses.
                impRequest.LoadOptions = new string[] { "AllClass" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetAllClass.");
            if (qbResponse.QBImportResponse != null)
                classDto = qbResponse.QBImportResponse.Classes;
            return classDto;
        }
        public static EmployeeDto GetCaregiverBySSN(string accessToken, string socialSecurityNumber)
        {
            AppException.Log("In QBImport.GetCaregiverBySSN.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // The social security number is sent unchanged as the only criterion, with no
            // formatting or validation in this method.
            impRequest.Criteria = new QBImportCriteria() { SocialSecurityNumber = socialSecurityNumber};

            EmployeeDto caregiver = null;

            if (UseWCF)
            {
                // "EmployeeBySSN" fills the same Employee field as the list ID lookup.
                impRequest.LoadOptions = new string[] { "EmployeeBySSN" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImport.GetCaregiverBySSN.");
            if (qbResponse.QBImportResponse != null)
                caregiver = qbResponse.QBImportResponse.Employee;
            return caregiver;
        }
        public static EEPayrollItemDto[] GetEmployeePayroll(string accessToken, string socialSecurityNumber)
        {
            AppException.Log("In QBImporManager.GetEmployeePayroll.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The criteria are set before the wrapper assignment; the order does not matter
            // because req.ImportRequest refers to this same object.
            impRequest.Criteria = new QBImportCriteria() { SocialSecurityNumber = socialSecurityNumber};
            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            EEPayrollItemDto[] empPayrollItemArray = null;

            if (UseWCF)
            {
                // "EmployeePayRoll" returns the employee's payroll items from EEPayrollItems, or
                // null when the call fails.
                impRequest.LoadOptions = new string[] { "EmployeePayRoll" };
                InvokeQbImportInfo(req.ImportRequest, qbResponse);
            }

            AppException.Log("Exit QBImporManager.GetEmployeePayroll.");
            if (qbResponse.QBImportResponse != null)
                empPayrollItemArray = qbResponse.QBImportResponse.EEPayrollItems;
            return empPayrollItemArray;
        }
        /// <summary>
        /// A void save: the reply is never read, so success and a reported error look the same to
        /// the caller, and only the database-location error surfaces as an exception.
        /// </summary>
        public static void SaveClass(string accessToken,  UserClassDto userClass)
        {
            AppException.Log("In QBExportManager.SaveClass.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The class to save travels in the request's Class field; saves use the same request
            // type as lookups, with the payload in a different field.
            impRequest.Class = userClass;
            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            if (UseWCF)
            {
                // Saves set Action rather than LoadOptions; the value names the server-side
                // operation and must match what the service expects.
                impRequest.Action = "SaveClass";
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            AppException.Log("Exit QBExportManager.SaveClass.");
        }
        public static void SavePayRoll(string accessToken, PayrollItemDto payRollItem,SelectPayrollItemsDto editPayRollItem)
        {
            AppException.Log("In QBExportManager.SavePayRoll.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // Both the payroll item and its edit selection go in one request, so the service
            // receives them together under the SavePayRollItem action.
            impRequest.PayRollItem = payRollItem;
            impRequest.PayrollItemsDto = editPayRollItem;
            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            if (UseWCF)
            {
                impRequest.Action = "SavePayRollItem";
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            AppException.Log("Exit QBExportManager.SavePayRoll.");
        }
        public static void SaveEmployeePayRoll(string accessToken, EEPayrollItemDto empPayRollItem)
        {
            AppException.Log("In QBExportManager.SaveEmployeePayRoll.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The caregiver-specific payroll item is carried in CaregiverPayrollItem and saved
            // under its own action key.
            impRequest.CaregiverPayrollItem = empPayRollItem;
            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            if (UseWCF)
            {
                impRequest.Action = "SaveCaregiverPayRollItem";
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            AppException.Log("Exit QBExportManager.SaveEmployeePayRoll.");
        }
        public static int SaveClientType(string accessToken, ClientTypeDto clientType)
        {
            AppException.Log("In QBExportManager.SaveClientType.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The client type to save goes in ClientType; the reply's itemCount is the only result
            // returned.
            impRequest.ClientType = clientType;

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // A return of 0 covers both a failed save and a reply whose itemCount is 0.
            int itemCount = 0;

            if (UseWCF)
            {
                // Unlike the other saves, this method writes no exit log after the call.
                impRequest.Action = "SaveClientType";
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            if (qbResponse.QBImportResponse != null)
                itemCount = qbResponse.QBImportResponse.itemCount;
            return itemCount;
        }
        public static int SaveCaregiver(string accessToken, EmployeeDto employee, ref string duplicateEmailMessage)
        {
            AppException.Log("In QBExportManager.SaveCaregiver.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The employee is sent whole in the Employee field; any duplicate-email check happens
            // in the service.
            impRequest.Employee = employee;

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // itemCount stays 0 when the call fails or is skipped, and duplicateEmailMessage is
            // then left untouched.
            int itemCount = 0;

            if (UseWCF)
            {
                impRequest.Action = "SaveCaregiver";
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            AppException.Log("Exit QBExportManager.SaveCaregiver.");
            // Both outputs are updated only when a reply exists, so the ref string keeps the
            // caller's value on failure. For example, if a caller passes "" and the call fails, it
            // still gets "" back with a count of 0.
            if (qbResponse.QBImportResponse != null)
            {
                itemCount = qbResponse.QBImportResponse.itemCount;
                duplicateEmailMessage = qbResponse.QBImportResponse.ValidationMessage; //this value is send back from the service

            }
            return itemCount;
        }
        public static void SaveService(string accessToken, ServicesDto service)
        {
            AppException.Log("In QBImportManager.SaveService.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            impRequest.Service = service;
            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            if (UseWCF)
            {
                impRequest.Action = "SaveService";
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            AppException.Log("Exit QBImportManager.SaveService.");
        }
        public static string SaveClient(string accessToken, QBImportService.ClientDto client)
        {
            AppException.Log("In QBExportManager.SaveClientType.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The single client is wrapped in a one-element Clients array because the request
            // carries clients only as an array.
            impRequest.Clients = new QBImportService.ClientDto[]  {client};

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            // An empty string is returned when no reply arrives, the same value a caller may also
            // get from a successful save with no validation message.
            string validationMessage = string.Empty;

            if (UseWCF)
            {
                // "SaveClient" is sent through the set path, and the reply's ValidationMessage
                // becomes the return value.
                impRequest.Action = "SaveClient"; //save here
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }
         
            AppException.Log("Exit QBExportManager.SaveClientType.");
            if (qbResponse.QBImportResponse != null)
                validationMessage = qbResponse.QBImportResponse.ValidationMessage;
            return validationMessage;
        }
        public static int SavePayor(string accessToken, PayorListDto payor)
        {
            AppException.Log("In QBExportManager.SaveClientType.");

            QBRequest req = new QBRequest();
            QBResponse qbResponse = new QBResponse();
            var impRequest = new QBImportRequest();
            // To get web service response
            QBImportResponse qbImportResponse = new QBImportResponse();
            // The payor travels in PayorListDto, and the reply's itemCount is returned as the
            // result.
            impRequest.PayorListDto = payor;

            req.ImportRequest = impRequest;
            impRequest.AccessToken = accessToken;

            var itemCount = 0;

            if (UseWCF)
            {
                // "SavePayor" selects the service's payor save; a reported error leaves the reply
                // unset and the method returns 0.
                impRequest.Action = "SavePayor";//Here you saved Payor information
                InvokeSetQbImportInfo(req.ImportRequest, qbResponse);
            }

            // The exit log runs after the reply check here, unlike most other methods, but the
            // returned value is the same either way.
            if (qbResponse.QBImportResponse != null)
                itemCount = qbResponse.QBImportResponse.itemCount;
            AppException.Log("Exit QBExportManager.SaveClientType.");
            return itemCount;
        }
        #endregion
    }
}
