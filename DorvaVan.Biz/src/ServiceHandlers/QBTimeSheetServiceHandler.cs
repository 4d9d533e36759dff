using System;
using System.Linq;
using DorvaVan.Biz.ServiceHandlers;
using System.ServiceModel;
using DorvaVan.Biz.QBTimeSheetService;
using System.Security;
using DorvaVan.Common;
using DorvaVan.Biz.QBExportService;

namespace DorvaVan.Biz.ServiceHandlers
{
    /// <summary>
    /// Wraps the timesheet service. Read ServiceException and ServiceErrorInfo after each call.
    /// </summary>
    public class QbTimeSheetServiceHandler : IDisposable
    {
        #region Private Fields
        private QuickBooksTimeSheetServiceClient qbTSServiceClient;	// client object for the webservice 
        public QBTimesheetRequest ServiceRequest;	                // Message Requests for the webservice method
        public QBTimesheetResponse ServiceResponse;	                // Message Responses from the webservice methods
        public Exception ServiceException = null;
        /// <summary>
        /// An empty string means no fault text and no exception has been recorded.
        /// </summary>
        public string ServiceErrorInfo = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public QbTimeSheetServiceHandler(QBTimesheetRequest request)
        {
            // A null request leaves the handler without a client.
            if (request != null)
            {
                ServiceRequest = request;
                this.Initialize();
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Create instance of webservice client
        /// </summary>
        private void Initialize()
        {
            try
            {
                qbTSServiceClient = new QuickBooksTimeSheetServiceClient();
            }
            catch (Exception ex)
            {
                HandleServiceInitializeException(ex);
            }
        }
        #endregion

        #region Service Methods

        #region GetQbTimeSheets
        /// <summary>
        /// Call the service method to get Info from db
        /// </summary>
        public void GetQbTimeSheets()
        {
            
            try
            {
                ServiceResponse = this.qbTSServiceClient.GetQBTimeSheetDetails(ServiceRequest);
                // A null fault text is ignored, so ServiceErrorInfo stays empty even on Failure.
                if (ServiceResponse.Acknowledge == QBTimeSheetService.AcknowledgeType.Failure && ServiceResponse.FaultMessage!=null)
                    ServiceErrorInfo = ServiceResponse.FaultMessage;

            }
            catch (Exception ex)
            {
                HandleOperationException(ex);
            }
        }
        #endregion

        #region SetQbTimSheets
        /// <summary>
        /// Call the service method to set Info to db
        /// </summary>
        public void SetQbTimSheets()
        {
           
            try
            {
                ServiceResponse = this.qbTSServiceClient.SetQBTimeSheetDetails(ServiceRequest);
                // Unlike the Get call, this copies a null FaultMessage too.
                if (ServiceResponse.Acknowledge == QBTimeSheetService.AcknowledgeType.Failure)
                    ServiceErrorInfo = ServiceResponse.FaultMessage;
            }
            catch (Exception ex)
            {
                HandleOperationException(ex);
            }
        }
        #endregion

        #endregion

        #region Custom Exception Handling
        /// <summary>
        /// All the Service Operations Call will redirect to this function to handle the exception 
        /// </summary>
        /// <param name="ex"></param>
        void HandleOperationException(Exception ex)
        {
            // Aborting is required because a faulted channel cannot be closed or reused.
            qbTSServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            ServiceErrorInfo = ex.Message;
        }

        /// <summary>
        /// All the Service Operations Call will redirect to this function to handle the exception 
        /// </summary>
        /// <param name="ex"></param>
        void HandleServiceInitializeException(Exception ex)
        {
            // Reached only from Initialize, and keeps the same state as an operation failure.
            if (qbTSServiceClient != null)
                qbTSServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            ServiceErrorInfo = ex.Message;
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            // Channels that are not Opened are left without a Close call.
            if ((this.qbTSServiceClient != null) && (this.qbTSServiceClient.State == CommunicationState.Opened))
                this.qbTSServiceClient.Close();
        }


        #endregion
    }
}
