using System;
using System.Linq;
using System.ServiceModel;
using System.Security;
using DorvaVan.Biz.ServiceHandlers;
using DorvaVan.Biz.ConfigurationService;
using DorvaVan.Common;

namespace DorvaVan.Biz.ServiceHandlers
{
    /// <summary>
    /// Wraps the company settings service. After each call, check ServiceException before trusting
    /// ServiceResponse.
    /// </summary>
    public class ConfigurationServiceHandler : IDisposable
    {
        #region Private Fields
        private ConfigurationServiceClient configurationServiceClient;	// client object for the webservice 
        public ConfigurationRequest ServiceRequest;	                    // Message Requests for the webservice method
        public ConfigurationResponse ServiceResponse;	                // Message Responses from the webservice methods
        /// <summary>
        /// Set by the exception handlers, and stays null while every call succeeds.
        /// </summary>
        public Exception ServiceException = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigurationServiceHandler(ConfigurationRequest request)
        {
            // With a null request, no client is created, and ServiceRequest and the client both
            // stay null.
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
                // Creating the client reads its endpoint settings from the application
                // configuration, so a configuration error surfaces here.
                configurationServiceClient = new ConfigurationServiceClient();
            }
            catch (Exception ex)
            {
                HandleServiceInitializeException(ex);
            }
        }
        #endregion

        #region Service Methods

        #region GetConfiguration
        /// <summary>
        /// Call the service method to get Configurations
        /// </summary>
        public void GetConfiguration()
        {
            
            try
            {
                // When the call throws, ServiceResponse keeps the value from any earlier call.
                ServiceResponse = this.configurationServiceClient.GetQbSyncCompanySettings(ServiceRequest);
            }
            catch (Exception ex)
            {
                HandleOperationException(ex);
            }
        }
        #endregion

        #region SetConfigurations
        /// <summary>
        /// Call the service method to set Configurations
        /// </summary>
        public void SetConfigurations()
        {

            try
            {
                ServiceResponse = this.configurationServiceClient.SetQBSyncCompanySettings(ServiceRequest);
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
            // A faulted channel cannot be closed, so it is aborted before the error is logged and
            // stored.
            configurationServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
        }

        /// <summary>
        /// All the Service Operations Call will redirect to this function to handle the exception 
        /// </summary>
        /// <param name="ex"></param>
        void HandleServiceInitializeException(Exception ex)
        {
            // Uses the same steps as HandleOperationException, skipping Abort when no client was
            // created, and is reached only from Initialize.
            if (configurationServiceClient != null)
                configurationServiceClient.Abort();
            Utilities.writeLog(Utilities.CustomErrorMessage(ex));
            Utilities.writeException(ex, "", "");
            this.ServiceException = ex;
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            // Only an opened channel is closed. A faulted or aborted channel is left as it is.
            if ((this.configurationServiceClient != null) && (this.configurationServiceClient.State == CommunicationState.Opened))
                this.configurationServiceClient.Close();
        }


        #endregion
    }
}
