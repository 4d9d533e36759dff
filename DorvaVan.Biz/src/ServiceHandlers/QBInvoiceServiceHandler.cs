/*
 * Wraps a QuickBooksInvoiceServiceClient around a single request: the constructor stores the
 * request and builds the client, then GetQBInvoices or SetQBInvoices sends it and keeps the reply
 * in ServiceResponse. Exceptions from the client are caught rather than rethrown, so callers must
 * read ServiceErrorInfo and ServiceException after each call. A Failure acknowledgement that
 * carries a fault message also fills ServiceErrorInfo. Dispose closes the client only when its
 * channel is open.
 */
using System;
using System.Linq;
using DorvaVan.Biz.ServiceHandlers;
using System.ServiceModel;
using System.Security;
using DorvaVan.Common;
using DorvaVan.Biz.QBInvoiceService;

namespace DorvaVan.Biz.ServiceHandlers
{
    public class QBInvoiceServiceHandler:IDisposable
    {
        #region Private Fields
        private QuickBooksInvoiceServiceClient qbInvoiceServiceClient;	// client object for the webservice 
        public QBInvoiceRequest ServiceRequest;	                // Message Requests for the webservice method
        public QBInvoiceResponse ServiceResponse;	            // Message Responses from the webservice methods
        /// <summary>
        /// Set only by HandleServiceException, so it stays null when the service replied, even with
        /// a Failure acknowledgement.
        /// </summary>
        public Exception ServiceException = null;
        /// <summary>
        /// Empty means no error was recorded; otherwise it holds the service fault message or the
        /// caught exception's message, and it is not reset between calls.
        /// </summary>
        public string ServiceErrorInfo = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public QBInvoiceServiceHandler(QBInvoiceRequest request)
        {
            // With a null request neither field is set; a later Get or Set call then throws on the
            // null client, and HandleServiceException records that exception.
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
                qbInvoiceServiceClient = new QuickBooksInvoiceServiceClient();
            }
            catch (Exception ex)
            {
                HandleServiceException(ex);
            }
        }
        #endregion

        #region Custom Exception Handling
        /// <summary>
        /// All the Service Operations Call will redirect to this function to handle the exception 
        /// </summary>
        /// <param name="ex"></param>
        void HandleServiceException(Exception ex)
        {
            // The client is null when its construction failed, hence the guard; Abort is used
            // because Close on a faulted channel would throw.
            if (qbInvoiceServiceClient != null)
                qbInvoiceServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
            ServiceErrorInfo = ex.Message;
        }
        #endregion

        #region Service Methods

        #region GetInvoices
        /// <summary>
        /// Call the service method to get Invoice from db
        /// </summary>
        public void GetQBInvoices()
        {
           
            try
            {
                ServiceResponse = this.qbInvoiceServiceClient.GetQBInvoiceDetails(ServiceRequest);
                // A Failure reply with no fault message leaves ServiceErrorInfo unchanged, so
                // callers should also test ServiceResponse.Acknowledge.
                if (ServiceResponse.Acknowledge == AcknowledgeType.Failure && ServiceResponse.FaultMessage != null)
                {
                    ServiceErrorInfo = ServiceResponse.FaultMessage;
                }
            }
            catch (Exception ex)
            {
                HandleServiceException(ex);
            }
        }
        #endregion

        #region SetInvoices
        /// <summary>
        /// Call the service method to set Invoices to db
        /// </summary>
        public void SetQBInvoices()
        {
           
            try
            {
                ServiceResponse = this.qbInvoiceServiceClient.SetQBInvoiceDetails(ServiceRequest);
                if (ServiceResponse.Acknowledge == AcknowledgeType.Failure && ServiceResponse.FaultMessage != null)
                {
                    ServiceErrorInfo = ServiceResponse.FaultMessage;
                }
            }
            catch (Exception ex)
            {
                HandleServiceException(ex);
            }
        }
        #endregion

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            // Calling Close on a channel in another state, such as Faulted, would throw, so a
            // client that was aborted or never opened is left alone.
            if ((this.qbInvoiceServiceClient != null) && (this.qbInvoiceServiceClient.State == CommunicationState.Opened))
                this.qbInvoiceServiceClient.Close();
        }


        #endregion
    }
}
