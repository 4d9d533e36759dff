/*
 * Reads and writes the admin configuration through ConfigurationServiceHandler, authenticating
 * with the access token held by MainTask and moving data to and from the view's Configurations
 * property. Both methods build a request and call the handler inside a using block so it is
 * disposed. They check the transport exception first and the response's Acknowledge flag second. A
 * failure acknowledgement shows the service's fault message, and an exception shows either a fixed
 * connection notice or the exception text.
 */
using System;
using MVCSharp.Core;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.Common;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.Biz.ConfigurationService;
using DorvaVan.Biz.ServiceHandlers;
using DorvaVan.Common.QBErrorLogService;


namespace DorvaVan.ApplicationLogic.Controllers
{
    public class CompanySettingsController : ControllerBase<MainTask, ICompanySettingsView>
    {
        public void LoadConfiguration()
        {
            ConfigurationRequest request = new ConfigurationRequest();
            request.AccessToken = Task.AccessToken;
            request.LoadOptions = new string[] { "AdminOptions_" };
            using (ConfigurationServiceHandler helper = new ConfigurationServiceHandler(request))
            {
                helper.GetConfiguration();
                if (helper.ServiceException == null)
                {
                    if (helper.ServiceResponse != null && helper.ServiceResponse.Acknowledge == AcknowledgeType.Failure)
                    {
                        View.ShowMessage(helper.ServiceResponse.FaultMessage);
                        return;
                    }
                    // A null response with no exception leaves the view's current Configurations
                    // untouched.
                    if (helper.ServiceResponse != null)
                    {
                        View.Configurations = helper.ServiceResponse.AdminConfigurations;
                    }
                }
                else
                {
                    // When the exception check returns false, only the fixed connection notice is
                    // shown and the exception's own message is skipped.
                    if (!Utilities.CheckNetConnectionByException(helper.ServiceException)) { Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks"); return; }
                    View.ShowMessage(helper.ServiceException.Message);

                }
            }
        }

        public void SaveConfigurations()
        {
            ConfigurationRequest request = new ConfigurationRequest();
            request.AccessToken = Task.AccessToken;
            request.AdminOptions = View.Configurations;
            request.Action = "QuickBooks";
            using (ConfigurationServiceHandler helper = new ConfigurationServiceHandler(request))
            {
                helper.SetConfigurations();
                // On success nothing is shown to the user; the method returns once the handler is
                // disposed.
                if (helper.ServiceException == null)
                {
                    if (helper.ServiceResponse != null && helper.ServiceResponse.Acknowledge == AcknowledgeType.Failure)
                    {
                        View.ShowMessage(helper.ServiceResponse.FaultMessage);
                        return;
                    }
                }
                else
                {
                    if (!Utilities.CheckNetConnectionByException(helper.ServiceException)) { Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks"); return; }
                    View.ShowMessage(helper.ServiceException.Message);

                }
            }
        }

    }


}
