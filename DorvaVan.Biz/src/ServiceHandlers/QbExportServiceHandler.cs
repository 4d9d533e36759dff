using System;
using System.Linq;
using DorvaVan.Biz.ServiceHandlers;
using System.ServiceModel;
using DorvaVan.Biz.QBExportService;
using System.Security;
using DorvaVan.Common;

namespace DorvaVan.Biz.ServiceHandlers
{
    /// <summary>
    /// Wraps the export service. ServiceErrorInfo collects either a thrown exception's message or
    /// the service's fault text.
    /// </summary>
    public class QbExportServiceHandler : IDisposable
    {
        #region Private Fields
        private QuickBooksExportServiceClient qbExportServiceClient;	// client object for the webservice 
        public QBExportRequest ServiceRequest;	                // Message Requests for the webservice method
        public QBExportResponse ServiceResponse;	            // Message Responses from the webservice methods
        public Exception ServiceException = null;
        /// <summary>
        /// Starts empty, so an empty string means neither a service fault nor an exception was
        /// recorded.
        /// </summary>
        public string ServiceErrorInfo = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public QbExportServiceHandler(QBExportRequest request)
        {
            // With a null request, no client is created and the service methods have nothing to
            // call.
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
                qbExportServiceClient = new QuickBooksExportServiceClient();
            }
            catch (Exception ex)
            {
                HandleServiceInitializeException(ex);
            }
        }
        #endregion

        #region Service Methods

        #region GetQbExportInfo
        /// <summary>
        /// Call the service method to get Info from db
        /// </summary>
        public void GetQbExportInfo()
        {
            
            try
            {
                ServiceResponse = this.qbExportServiceClient.GetQBExportInfo(ServiceRequest);
                // A Failure reply is returned normally rather than thrown, so the fault text has
                // to be copied by hand.
                if (ServiceResponse.Acknowledge == AcknowledgeType.Failure)
                    ServiceErrorInfo = ServiceResponse.FaultMessage;

            }
            catch (Exception ex)
            {
                HandleOperationException(ex);
            }
        }
        #endregion

        #region SetQbExportInfo
        /// <summary>
        /// Call the service method to set Info to db
        /// </summary>
        public void SetQbExportInfo()
        {
           
            try
            {
                ServiceResponse = this.qbExportServiceClient.SetQBExportInfo(ServiceRequest);
                // Here a null FaultMessage is also copied, which sets ServiceErrorInfo to null.
                if (ServiceResponse.Acknowledge == AcknowledgeType.Failure)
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
            // Aborts the channel, then logs the error and keeps both the exception and its message
            // for the caller.
            qbExportServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            // The caller reads this text, so it has to match ServiceException.
            ServiceErrorInfo = ex.Message;
        }

        /// <summary>
        /// All the Service Operations Call will redirect to this function to handle the exception 
        /// </summary>
        /// <param name="ex"></param>
        void HandleServiceInitializeException(Exception ex)
        {
            // Reached only from Initialize, and follows the same steps as
            // HandleOperationException.
            if (qbExportServiceClient != null)
                qbExportServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            ServiceErrorInfo = ex.Message;
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            // Closing is skipped unless the channel is Opened, so Dispose does not throw on a
            // faulted channel.
            if ((this.qbExportServiceClient != null) && (this.qbExportServiceClient.State == CommunicationState.Opened))
                this.qbExportServiceClient.Close();
        }


        #endregion
    }
}
