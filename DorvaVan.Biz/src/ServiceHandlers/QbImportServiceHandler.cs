using System;
using System.Linq;
using DorvaVan.Biz.ServiceHandlers;
using System.ServiceModel;
using DorvaVan.Biz.QBExportService;
using System.Security;
using DorvaVan.Common;
using DorvaVan.Biz.QBImportService;

namespace DorvaVan.Biz.ServiceHandlers
{
    /// <summary>
    /// Wraps the import service. It follows the same call and error pattern as the export handler.
    /// </summary>
    public class QbImportServiceHandler : IDisposable
    {
        #region Private Fields
        private QuickBooksImportServiceClient qbImportServiceClient;	// client object for the webservice 
        public QBImportRequest ServiceRequest;	                // Message Requests for the webservice method
        public QBImportResponse ServiceResponse;	            // Message Responses from the webservice methods
        public Exception ServiceException = null;
        /// <summary>
        /// An empty string means nothing failed. It is overwritten by a fault text or an exception
        /// message.
        /// </summary>
        public string ServiceErrorInfo = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public QbImportServiceHandler(QBImportRequest request)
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
                qbImportServiceClient = new QuickBooksImportServiceClient();
            }
            catch (Exception ex)
            {
                HandleServiceInitializeException(ex);
            }
        }
        #endregion

        #region Service Methods

        #region GetQbImportInfo
        /// <summary>
        /// Call the service method to get Info from db
        /// </summary>
        public void GetQbImportInfo()
        {
            
            try
            {
                ServiceResponse = this.qbImportServiceClient.GetQBImportInfo(ServiceRequest);
                // The service reports failure through Acknowledge as well as by throwing, so both
                // paths must fill ServiceErrorInfo.
                if (ServiceResponse.Acknowledge == QBImportService.AcknowledgeType.Failure)
                    ServiceErrorInfo = ServiceResponse.FaultMessage;
            }
            catch (Exception ex)
            {
                HandleOperationException(ex);
            }
        }
        #endregion

        #region SetQbImportInfo
        /// <summary>
        /// Call the service method to set Info to db
        /// </summary>
        public void SetQbImportInfo()
        {
           
            try
            {
                ServiceResponse = this.qbImportServiceClient.SetQBImportInfo(ServiceRequest);
                // When FaultMessage is null, this assigns null to ServiceErrorInfo rather than
                // leaving it empty.
                if (ServiceResponse.Acknowledge == QBImportService.AcknowledgeType.Failure)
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
            // The channel is aborted first because a faulted WCF channel cannot be reused.
            qbImportServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            // The exception message replaces any fault text set earlier.
            ServiceErrorInfo = ex.Message;
        }

        /// <summary>
        /// All the Service Operations Call will redirect to this function to handle the exception 
        /// </summary>
        /// <param name="ex"></param>
        void HandleServiceInitializeException(Exception ex)
        {
            // Used only when creating the client throws.
            if (qbImportServiceClient != null)
                qbImportServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            ServiceErrorInfo = ex.Message;
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            // Only an opened channel is closed, so Dispose after an abort does nothing.
            if ((this.qbImportServiceClient != null) && (this.qbImportServiceClient.State == CommunicationState.Opened))
                this.qbImportServiceClient.Close();
        }


        #endregion
    }
}
