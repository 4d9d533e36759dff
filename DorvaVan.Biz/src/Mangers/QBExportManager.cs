/*
 * Builds a request for each QuickBooks export query or update, passes it to
 * QbExportServiceHandler, and hands back one property of the service's response. Each public
 * method follows the same path: it fills a new QBExportRequest with an access token and filters,
 * names the wanted dataset in LoadOptions (or the operation in Action), and calls one of two
 * private invokers. Those invokers copy the handler's response into a shared QBResponse only when
 * the handler reports no error. Every call depends on the static UseWCF flag, which is read from
 * configuration once; when it is false no request is sent and the methods fall back to null or a
 * default.
 */
using System;
using System.Collections.Generic;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz.Services.Messages.Requests;
using DorvaVan.Biz.Services.Messages.Responses;
using DorvaVan.Biz.ServiceHandlers;
using DorvaVan.Common;
using DorvaVan.Common.Configurations;
using dorletec.Framework.Common;

namespace DorvaVan.Biz.Mangers
{
    /// <summary>
    /// Holds no per-call state; the only shared state is UseWCF, so each public method builds and
    /// discards its own request and response objects.
    /// </summary>
    public static class QBExportManager
    {
        /// <summary>
        /// Gates every service call in this class. Being public and writable, it can be changed at
        /// run time, and any later call then skips the service and returns its fallback.
        /// </summary>
        public static bool UseWCF = true;
        
        /// <summary>
        /// Runs once, before the first use of the class, so the configuration value replaces the
        /// initializer's true before any query method can read it.
        /// </summary>
        static QBExportManager()
        {
            UseWCF = AppConfiguration.ConsumeWCF();
        }
        
        /// <summary>
        /// Sends a read request and, on success, stores the handler's response in
        /// qbResponse.QbExportResponse. On failure it leaves that property as it was, so callers
        /// that did not preset it see null and return their fallback. The handler is created and
        /// disposed per call inside the using block.
        /// </summary>
        private static void InvokeQbExportInfo(QBExportRequest expRequest, QBResponse qbResponse)
        {
            using (var qbServiceHandler = new QbExportServiceHandler(expRequest))
            {
                // The error state is inspected only after this call, so ServiceErrorInfo and
                // ServiceException describe this request alone.
                qbServiceHandler.GetQbExportInfo();

                // A non-empty ServiceErrorInfo is the sole failure signal; an empty string means
                // the response is taken as valid.
                if (qbServiceHandler.ServiceErrorInfo.Length > 0)
                {
                    // Only an exact, case-sensitive match of this message is raised as an
                    // exception to the caller; every other error is shown to the user and
                    // swallowed here.
                    if (qbServiceHandler.ServiceErrorInfo == "Database could not be located")
                    {
                        throw new Exception(qbServiceHandler.ServiceErrorInfo);
                    }
                    // When the helper judges the captured exception to be a connectivity failure
                    // (returns false), a fixed message with a window title is shown instead of the
                    // service's own error text.
                    if (!Utilities.CheckNetConnectionByException(qbServiceHandler.ServiceException))
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                    else                
                        Utilities.ShowInfo(qbServiceHandler.ServiceErrorInfo);
                }
                else
                {
                    // The only place a read result reaches the caller; reaching this line requires
                    // an empty ServiceErrorInfo.
                    qbResponse.QbExportResponse = qbServiceHandler.ServiceResponse;
                }
            }
        }

        /// <summary>
        /// Same error handling as InvokeQbExportInfo, but calls the handler's write operation, so
        /// it is used by the update and logging methods that set Action rather than LoadOptions.
        /// </summary>
        private static void InvokeSetQbExportInfo(QBExportRequest expRequest, QBResponse qbResponse)
        {
            using (var qbServiceHandler = new QbExportServiceHandler(expRequest))
            {
                // The operation to perform is taken from the request's Action, which the callers
                // set before invoking.
                qbServiceHandler.SetQbExportInfo();

                if (qbServiceHandler.ServiceErrorInfo.Length > 0)
                {
                    if (qbServiceHandler.ServiceErrorInfo == "Database could not be located")
                    {
                        throw new Exception(qbServiceHandler.ServiceErrorInfo);
                    }
                    if (!Utilities.CheckNetConnectionByException(qbServiceHandler.ServiceException))
                        Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                    else
                        Utilities.ShowInfo(qbServiceHandler.ServiceErrorInfo);
                }
                else
                {
                    // The stored response is never read by the void callers of this method, so a
                    // failure is visible only through the message box or the exception above.
                    qbResponse.QbExportResponse = qbServiceHandler.ServiceResponse;
                }
            }
        }

        /// <summary>
        /// Requests the "Caregivers" dataset filtered by linked state, inactive flag, a
        /// FromName/ToName range and a class filter sent as Location. Returns the response's
        /// Caregivers array, or null when UseWCF is false or the service reports a non-fatal error.
        /// </summary>
        public static EmployeeDto[] GetEmployees(string accessToken, bool isUnLinked, 
            bool ShowInactive, string fromName, string toName, string classFilter)
        {
            AppException.Log("In QBExportManager.GetEmployees.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.IsUnlinked = isUnLinked;
            expRequest.ShowInactive = ShowInactive;
            expRequest.FromName = fromName;
            expRequest.ToName = toName;
            expRequest.Location = classFilter;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            EmployeeDto[] employeeList = null;

            // When UseWCF is false, LoadOptions stays unset and no request leaves the process, so
            // qbResponse.QbExportResponse remains null and the method returns null.
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "Caregivers" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetEmployees.");
            // A null response covers both the disabled-service and the handled-error cases; an
            // empty ServiceErrorInfo with a null ServiceResponse also ends up here.
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Caregivers;
            }
            return employeeList;
        }

        /// <summary>
        /// Builds the same filters as GetEmployees but asks for the "Vendors" dataset. The result
        /// is read from the response's Caregivers property and typed as EmployeeDto[].
        /// </summary>
        public static EmployeeDto[] GetVendors(string accessToken, bool isUnLinked,
            bool ShowInactive, string fromName, string toName, string classFilter)
        {
            AppException.Log("In QBExportManager.GetVendors.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            EmployeeDto[] employeeList = null;

            expRequest.IsUnlinked = isUnLinked;
            expRequest.ShowInactive = ShowInactive;
            expRequest.FromName = fromName;
            expRequest.ToName = toName;
            expRequest.Location = classFilter;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;

            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "Vendors" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetVendors.");
            if (qbResponse.QbExportResponse != null)
            {
                // Reads Caregivers, the same property GetEmployees returns.
                return qbResponse.QbExportResponse.Caregivers;
            }
            return employeeList;
        }

        /// <summary>
        /// Requests the "Clients" dataset; the locationFilter argument travels in the request's
        /// Location field, the same field the employee queries use for their class filter.
        /// </summary>
        public static ClientDto[] GetClients(string accessToken, bool isUnLinked,
            bool ShowInactive, string fromName, string toName, string locationFilter)
        {
            AppException.Log("In QBExportManager.GetClients.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.IsUnlinked = isUnLinked;
            expRequest.ShowInactive = ShowInactive;
            expRequest.FromName = fromName;
            expRequest.ToName = toName;
            expRequest.Location = locationFilter;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            ClientDto[] clientList = null;

            if (UseWCF)
            {
                // Returns the response's Clients array when the call succeeds, otherwise null.
                expRequest.LoadOptions = new string[] { "Clients" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetClients.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Clients;
            }
            return clientList;
        }

        /// <summary>
        /// Requests the "Payor" dataset using only the access token; no name range or inactive
        /// filter is sent.
        /// </summary>
        public static PayorListDto[] GetPayor(string accessToken)
        {
            AppException.Log("In QBExportManager.GetPayor.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.AccessToken = accessToken;
            PayorListDto[] payor = null;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "Payor" };
                // Presets the response before the call, so after a handled service error
                // QbExportResponse is the freshly constructed object rather than null, and the
                // method returns that object's Payors instead of falling through to null. With
                // UseWCF false the preset never runs and null is returned.
                qbResponse.QbExportResponse = expResponse;
                qbRequest.ExportRequest = expRequest;
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetPayor.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Payors;
            }
            return payor;
        }

        /// <summary>
        /// Requests the "ClientPayor" dataset with a name range, inactive flag, location filter and
        /// a sort choice carried in Criteria.sortByPayor. Returns the response's ClientPayorQB
        /// array.
        /// </summary>
        public static ClientPayorQBDto[] GetClientPayor(string accessToken, bool isShowInactive, bool sortOption, string fromName , string toName, string locationFilter)
        {
            AppException.Log("In QBExportManager.GetClientPayor.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.ToName = toName;
            expRequest.FromName = fromName;
            expRequest.ShowInactive = isShowInactive;
            expRequest.Location = locationFilter;
            // Criteria must be created here, before sortByPayor is assigned below; the property
            // access would throw on a null Criteria.
            expRequest.Criteria = new QBExportCriteria();
            expRequest.AccessToken = accessToken;
            expRequest.Criteria.sortByPayor = sortOption;


            ClientPayorQBDto[] clientPayor = null;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "ClientPayor" };
                // As in GetPayor, the preset response makes an error path return ClientPayorQB
                // from a freshly constructed object rather than null.
                qbResponse.QbExportResponse = expResponse;
                qbRequest.ExportRequest = expRequest;
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetPayor.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.ClientPayorQB;
            }
            return clientPayor;
        }

        /// <summary>
        /// Requests the "Services" dataset filtered only by the inactive flag and returns the
        /// response's Services array, or null.
        /// </summary>
        public static ServicesDto[] GetServices(string accessToken, bool ShowInactive)
        {
            AppException.Log("In QBExportManager.GetServices.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            ServicesDto[] services = null;
            expRequest.ShowInactive = ShowInactive;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "Services" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetClients.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Services;
            }
            return services;
        }

        /// <summary>
        /// Requests the "WageItems" dataset and returns the response's WageItems as
        /// PayrollItemDto[], or null when no response was stored.
        /// </summary>
        public static PayrollItemDto[] GetPayRolls(string accessToken, bool ShowInactive)
        {
            AppException.Log("In QBExportManager.GetPayRolls.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            PayrollItemDto[] WageitmsList = null;
            expRequest.ShowInactive = ShowInactive;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "WageItems" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetPayRolls.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.WageItems;
            }
            return WageitmsList;
        }

        /// <summary>
        /// Requests the "OtherExpense" dataset; the result is read from the response's Services
        /// property, the same one GetServices returns.
        /// </summary>
        public static ServicesDto[] GetOtherExpenses(string accessToken, bool ShowInactive)
        {
            AppException.Log("In QBExportManager.GetOtherExpenses.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            ServicesDto[] OtherExpenses = null;
            expRequest.ShowInactive = ShowInactive;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "OtherExpense" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetOtherExpenses.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Services;
            }
            return OtherExpenses;
        }

        /// <summary>
        /// Requests the "ClientTypes" dataset, optionally narrowed to a single client type ID, and
        /// returns the response's ClientTypes array or null.
        /// </summary>
        public static ClientTypeDto[] GetClientTypes(string accessToken, int clientTypeID, string clientTypeName)
        {
            AppException.Log("In QBExportManager.GetClientTypes.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            ClientTypeDto[] clientTypes = null;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            // Criteria is attached only for a positive ID; for 0 or a negative value the request
            // is sent without a ClientTypeID, e.g. clientTypeID = 0 leaves Criteria unset.
            if (clientTypeID > 0)
            {
                expRequest.Criteria = new QBExportCriteria
                {
                    ClientTypeID = clientTypeID
                };
            }
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "ClientTypes" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetClientTypes.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.ClientTypes;
            }
            return clientTypes;
        }

        /// <summary>
        /// Requests the "Classes" dataset with only the access token and returns the response's
        /// Classes array, or null.
        /// </summary>
        public static QBClassDto[] GetClasses(string accessToken)
        {
            AppException.Log("In QBExportManager.GetClasses.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            QBClassDto[] classes = null;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "Classes" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetClasses.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Classes;
            }
            return classes;
        }

        /// <summary>
        /// Looks up one shared client by its integer ID through the "QBSharedClient" option and
        /// returns the single QBClient object, or null when no response was stored.
        /// </summary>
        public static QBSharedClientDto GetSharedClient(string accessToken, int clientID)
        {
            AppException.Log("In QBExportManager.GetSharedClient.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            // The ID is sent unchecked, so zero or a negative value is passed to the service as
            // is.
            expRequest.Criteria = new QBExportCriteria
            {
                ClientID = clientID
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QBSharedClient" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetSharedClient.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QBClient;
            }
            return null;
        }

        /// <summary>
        /// Looks up one shared payor by ID through "QBSharedPayor" and returns the response's
        /// single QBPayor, or null.
        /// </summary>
        public static PayorListDto GetSharedPayor(string accessToken, int payorID)
        {
            AppException.Log("In QBExportManager.GetSharedPayor.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria
            {
                PayorID = payorID
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QBSharedPayor" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetSharedPayor.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QBPayor;
            }
            return null;
        }

        /// <summary>
        /// Finds a client by its QuickBooks list ID, sent as Criteria.QuickBooksListID under the
        /// "ClientByQBId" option, and returns the single Client object or null.
        /// </summary>
        public static ClientDto GetClientByQbID(string accessToken, string quickbooksListID)
        {
            AppException.Log("In QBExportManager.GetClientByQbID.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria()
            {
                QuickBooksListID = quickbooksListID
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "ClientByQBId" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetClientByQbID.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Client;
            }
            return null;
        }

        /// <summary>
        /// Sends both a QuickBooks list ID and a payor ID in Criteria under
        /// "QbClientPayorQuickBookName" and returns the response's QuickBooksUserName string, the
        /// same property GetQuickBooksUserName reads.
        /// </summary>
        public static string GetClientPayorQuickBooksName(string acessToken, string quickBookID, int payorID)
        {
            AppException.Log("In QBExportManager.GetClientByQbID.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria()
            {
                QuickBooksListID = quickBookID,
                PayorID = payorID
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = acessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QbClientPayorQuickBookName" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetClientByQbID.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QuickBooksUserName;
            }
            return null;
        }

        /// <summary>
        /// Looks up one shared service by its integer service code through "QBSharedService" and
        /// returns the response's QBService, or null.
        /// </summary>
        public static QBSharedServiceDto GetSharedService(string accessToken, int serviceCode)
        {
            AppException.Log("In QBExportManager.GetSharedService.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria
            {
                ServiceCode = serviceCode
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QBSharedService" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetSharedService.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QBService;
            }
            return null;
        }

        /// <summary>
        /// Finds a service by its description text, passed in Criteria.SericeItemDescription under
        /// "QBImportService", and returns the single Service object or null.
        /// </summary>
        public static ServicesDto GetQBImportService(string accessToken, string serviceDescription)
        {
            AppException.Log("In QBExportManager.GetSharedService.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria
            {
                SericeItemDescription = serviceDescription
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QBImportService" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetSharedService.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.Service;
            }
            return null;
        }


        /// <summary>
        /// Looks up a shared caregiver keyed by social security number in Criteria and returns the
        /// response's QBEmployee, or null when no response was stored.
        /// </summary>
        public static QBSharedCaregiverDto GetSharedCaregiver(string accessToken, string socialSecurityNumber)
        {
            AppException.Log("In QBExportManager.GetSharedCaregiver.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria
            {
                SocialSecurityNumber = socialSecurityNumber
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QBSharedCaregiver" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetSharedCaregiver.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QBEmployee;
            }
            return null;
        }

        /// <summary>
        /// Reads a name for a record identified by QuickBooks ID, item ID and table name. The
        /// lookup keys travel in QbUpdateItem, the same structure UpdateQBID uses for writes, but
        /// this call goes through the read invoker with the "QuikBooksUser" option.
        /// </summary>
        public static string GetQuickBooksUserName(string accessToken,
            string quickBooksId, string itemID, string tableName)
        {
            AppException.Log("In QBExportManager.GetQuickBooksUserName.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            // QbUpdateItem is created before its fields are assigned; assigning through a null
            // QbUpdateItem would throw.
            expRequest.QbUpdateItem = new QBUpdateItem();
            expRequest.QbUpdateItem.QuickBooksID = quickBooksId;
            expRequest.QbUpdateItem.ItemID = itemID;
            expRequest.QbUpdateItem.TableName = tableName;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QuikBooksUser" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetQuickBooksUserName.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QuickBooksUserName;
            }
            return null;
        }

        /// <summary>
        /// Requests the "QBLocalization" option and returns the response's QBLocal setting.
        /// </summary>
        public static Localizations GetLocalization(string accessToken)
        {
            AppException.Log("In QBExportManager.GetLocalization.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "QBLocalization" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("ExitQBExportManager.GetLocalization.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.QBLocal;
            }
            // Any case without a stored response, including UseWCF being false or a handled error,
            // yields Localizations.USA rather than null.
            return Localizations.USA;
        }

        /// <summary>
        /// Requests the "CompanyConfigurations" option and returns the response's
        /// AdminConfigurations object, or null when no response was stored.
        /// </summary>
        public static AdminOptionsDto GetConfigurations(string accessToken)
        {
            AppException.Log("In QBExportManager.GetConfigurations.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "CompanyConfigurations" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("ExitQBExportManager.GetConfigurations.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.AdminConfigurations;
            }
            return null;
        }

        /// <summary>
        /// Requests the "EmployeePayRoll" option for one employee keyed by social security number
        /// and returns the response's EEPayrollItems array, or null.
        /// </summary>
        public static EEPayrollItemDto[] GetEmployeePayroll(string accessToken, string socialSecurityNumber)
        {
            AppException.Log("In QBExportManager.GetEmployeePayroll.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.Criteria = new QBExportCriteria
            {
                SocialSecurityNumber = socialSecurityNumber
            };
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            EEPayrollItemDto[] payrollItems = null;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "EmployeePayRoll" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.GetEmployeePayroll.");
            if (qbResponse.QbExportResponse != null)
            {
                return qbResponse.QbExportResponse.EEPayrollItems;
            }
            return payrollItems;
        }

        /// <summary>
        /// Writes a QuickBooks ID against a record named by item ID and table name. It returns
        /// nothing, so a caller cannot tell a handled failure from success; errors surface only as
        /// a message box or, for the database-location error, an exception.
        /// </summary>
        public static void UpdateQBID(string accessToken, string quickBooksId, string itemID, string tableName)
        {
            AppException.Log("In QBExportManager.UpdateQBID.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.QbUpdateItem = new QBUpdateItem();
            expRequest.QbUpdateItem.QuickBooksID = quickBooksId;
            expRequest.QbUpdateItem.ItemID = itemID;
            expRequest.QbUpdateItem.TableName = tableName;
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                // Action, not LoadOptions, selects the operation for the write invoker; it is set
                // only inside the UseWCF branch, just before the call.
                expRequest.Action = "UpdateQBID";
                InvokeSetQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.UpdateQBID.");
        }

        /// <summary>
        /// Uses the same "UpdateQBID" action as UpdateQBID but always targets the "ClientPayors"
        /// table, with a pair of IDs identifying the row.
        /// </summary>
        public static void UpdateClientPayorQBID(string accessToken, string quickBooksId, string payorID, string clientID)
        {
            AppException.Log("In QBExportManager.UpdateClientPayorQBID.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            expRequest.QbUpdateItem = new QBUpdateItem();
            expRequest.QbUpdateItem.QuickBooksID = quickBooksId;
            // The payor ID goes in ItemID and the client ID in ItemID2; e.g. payorID "12" and
            // clientID "40" are sent as ItemID = "12", ItemID2 = "40".
            expRequest.QbUpdateItem.ItemID = payorID;
            expRequest.QbUpdateItem.ItemID2 = clientID;
            expRequest.QbUpdateItem.TableName = "ClientPayors";
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.Action = "UpdateQBID";
                InvokeSetQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.UpdateQBID.");
        }

        /// <summary>
        /// Sends a batch of QuickBooks error records with the "QBErrorLog" action through the write
        /// invoker and returns nothing.
        /// </summary>
        public static void InsertQBErrorLog(string accessToken, List<QBErrorDto> qbErrors)
        {
            AppException.Log("In QBExportManager.InsertQBErrorLog.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            // ToArray is an instance call on qbErrors made before UseWCF is checked, so a null
            // list throws even when the service is disabled; an empty list is sent as an empty
            // array.
            expRequest.QbErrors = qbErrors.ToArray();
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.Action = "QBErrorLog";
                InvokeSetQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }

            AppException.Log("Exit QBExportManager.InsertQBErrorLog.");
        }

        /// <summary>
        /// Fetches class and location lists in one "ClassAndLocation" request and returns them
        /// through the ref parameters instead of a return value.
        /// </summary>
        public static void GetInitialData(string accessToken, ref IList<string> classes, 
            ref IList<string> locations)
        {
            AppException.Log("In QBExportManager.GetInitialData.");
            var qbRequest = new QBRequest();
            var qbResponse = new QBResponse();
            var expRequest = new QBExportRequest();
            var expResponse = new QBExportResponse();
            qbRequest.ExportRequest = expRequest;
            expRequest.AccessToken = accessToken;
            if (UseWCF)
            {
                expRequest.LoadOptions = new string[] { "ClassAndLocation" };
                InvokeQbExportInfo(qbRequest.ExportRequest, qbResponse);
            }
            
            // The ref parameters are overwritten only when a response was stored; otherwise the
            // caller's existing lists are left untouched, so callers should initialise them before
            // the call.
            if (qbResponse.QbExportResponse != null)
            {
                classes = qbResponse.QbExportResponse.ClassList;
                locations = qbResponse.QbExportResponse.LocationList;
            }
            AppException.Log("Exit QBExportManager.GetInitialData.");
        }
    }
}
