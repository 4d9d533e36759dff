/*
 * Runs the login sequence against the authentication service and, when it succeeds, hands control
 * to the main window. DoLogin first asks the service for a lookup URL and downloads the public IP
 * from it. It then requests an access token for the lowercased agency ID, and finally logs in with
 * that token and the view's email and password. Each service call uses its own client, closed on
 * success and aborted on failure. Results land on the Task, the static Tokens and Constant holders
 * and HomecareMessageFilter flags. LoadUserCredentials refills the view from what
 * SetUserCredentials stored, and LoadUserProfile seeds a profile XML file.
 */
using System;
using System.Windows.Forms;
using System.Net;

using MVCSharp.Core;

using DorvaVan.UI.Views;
using DorvaVan.Common;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.Common.Constants;
using System.IO;

using DorvaVan.Biz.QBAuthenticationService;


namespace DorvaVan.ApplicationLogic.Controllers
{
    public class LoginController : ControllerBase<MainTask, ILoginView>
    {
        /// <summary>
        /// Login User
        /// Validate UserName and Agencyid by calling web service
        /// </summary>
        public void DoLogin()
        {
            Utilities.writeLog("Starting method DoLogin() ");
            string exceptionMessage = string.Empty;
            string publicIPServiceUrl = string.Empty;
            string publicIP = string.Empty;

            TokenResponse tokenResponse = null;
            TokenRequest tokenRequest = null;
            LoginRequest loginRequest = null;
            LoginResponse objLoginResponse = null;
            var webClient = new WebClient();

            QBAuthenticationServiceClient qbAuthenticationService = null;
            try
            {
                qbAuthenticationService = new QBAuthenticationServiceClient();
                // The returned string is used only as the URL from which the public IP is
                // downloaded below; an empty result skips the lookup.
                publicIPServiceUrl = qbAuthenticationService.ReConfigRepositoryLogin();
                qbAuthenticationService.Close();                
            }
            catch (System.ServiceModel.EndpointNotFoundException exp)
            {
                qbAuthenticationService.Abort();
                exceptionMessage = exp.Message;
                Utilities.writeLog("Error on calling ReConfigRepository() : " + exp.ToString());
                                

                Utilities.writeException(exp, Tokens.AgencyID, Tokens.UserName);
                Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                return;

            }
            catch (Exception ex)
            {

                if (qbAuthenticationService != null)
                    qbAuthenticationService.Abort();
                exceptionMessage = ex.Message;
                Utilities.writeLog("Error on calling ReConfigRepository() : " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                // If the check returns false, login stops here. Otherwise execution goes on with
                // exceptionMessage set, so the IP lookup still runs and the method then stops at
                // the exceptionMessage check below.
                if (!Utilities.CheckNetConnectionByException(ex))
                {

                    Utilities.ShowInfo("An internet connection is down or server not available", "Generations Interface for QuickBooks");
                    return;
                }
            }            
            try
            {
                if (!string.IsNullOrEmpty(publicIPServiceUrl))
                {
                    // The whole response body becomes the IP, without trimming or validation.
                    publicIP = webClient.DownloadString(publicIPServiceUrl);
                }
                else
                    publicIP = "";
            }
            catch (Exception resAccess)
            {
                // A failed lookup does not stop the login: the token request is still sent with an
                // empty remote address.
                publicIP = string.Empty;
                Utilities.writeLog("Error occured while accessing " + publicIPServiceUrl + " " + resAccess.ToString());
                Utilities.writeException(resAccess, Tokens.AgencyID, Tokens.UserName);
            }

            // Non-empty only when the first service call failed in a way that did not already
            // return above.
            if (exceptionMessage != string.Empty)
            {                
                View.Message = exceptionMessage;
                return;
            }

            try
            {
                // Both the repository name here and the agency ID in the login request are
                // lowercased, so "ABC" and "abc" reach the service as the same "abc".
                tokenRequest = new TokenRequest
                {
                    ClientTag = DorvaVan.Configuration.DefaultSiteConfigurationProvider.Instance.ClientTag,
                    Context = new DorvaVan.Common.RequestContext
                    {
                        RepositoryName = View.AgencyID.ToLower(),
                        RemoteHostAddress = string.IsNullOrEmpty(publicIP) ? string.Empty : publicIP
                    }
                };
            }
            catch (Exception exTokenRequest)
            {
                Utilities.writeLog("Error occured while initializing  RemoteHostaddress" + exTokenRequest.ToString());
                Utilities.writeException(exTokenRequest, Tokens.AgencyID, Tokens.UserName);
            }

            try
            {
                // A new client is created for each call because a closed WCF client cannot be
                // reused.
                qbAuthenticationService = new QBAuthenticationServiceClient();
                tokenResponse = qbAuthenticationService.GetToken(tokenRequest);                
                qbAuthenticationService.Close();
            }
            catch (Exception ex)
            {

                Utilities.writeLog("Error from GetToken() : " + ex);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                qbAuthenticationService.Abort();
                View.Message = ex.Message;

            }

            // A null response means GetToken threw; its message is already on the view, so the
            // method returns without writing the exit log line.
            if (tokenResponse != null)
            { 
                if (tokenResponse.Acknowledge == AcknowledgeType.Failure)
                {                    
                    View.Message = tokenResponse.FaultMessage;                                        
                    return;                                        
                } 
            }
            else
            {
                return;
            }

            // The token is kept both on the task and in the static Tokens; the login request below
            // takes it from the task.
            Task.AccessToken = tokenResponse.AccessToken;
            Tokens.AccessToken = tokenResponse.AccessToken;
            loginRequest = new LoginRequest
            {
                AccessToken = Task.AccessToken,
                UserName = View.Email,
                Password = View.Password,
                AgencyId = View.AgencyID.ToLower()
            };

            try
            {
                qbAuthenticationService = new QBAuthenticationServiceClient();
                objLoginResponse = qbAuthenticationService.Login(loginRequest);
                

                // These task fields are copied before the acknowledgement is checked, so a failed
                // login still overwrites them with the response's values.
                Task.CustomerType = objLoginResponse.CustomerType;
                Task.LicenseKey = objLoginResponse.LicenseKey;
                Task.HomecareUser = objLoginResponse.HomecareUser;
                Task.ActiveUsers = objLoginResponse.ActiveUsers;
                Task.LicenseUsers = objLoginResponse.LicensedUsers;
                Task.DBVersion = objLoginResponse.WebDBVersion;
                qbAuthenticationService.Close();

            }
            catch (Exception ex)
            {

                Utilities.writeLog("Error on calling Login(): " + ex);
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);

                qbAuthenticationService.Abort();
                View.Message = ex.Message;

            }

            // Null when Login threw; the exception text set in the catch is then all the user
            // sees.
            if (objLoginResponse != null)
            {

                if (objLoginResponse.Acknowledge == AcknowledgeType.Success)
                {
                    View.IsSuccessLogin = true;
                    // Resets the shared session flags on HomecareMessageFilter for the new login.
                    HomecareMessageFilter.IsSessionExpired = false;
                    HomecareMessageFilter.LoginShown = false;
                    // Saving here puts the agency ID into Tokens for later exception logging and
                    // lets LoadUserCredentials prefill the next login.
                    SetUserCredentials(View.Email, View.AgencyID);                                                                                              
                    MainWindow.IsLoginFired = true;
                    ActivateMainForm();                   

                    // Tokens.AgencyDateFormat and Tokens.UserName are set only after navigation,
                    // so code running during Navigate still sees their previous values.
                    Task.Navigator.Navigate("Main View");
                    Tokens.AgencyDateFormat = objLoginResponse.HomecareUser.DateFormat;
                    Tokens.UserName = objLoginResponse.HomecareUser.UserID;
                }
                else if (objLoginResponse != null)
                {

                    // When the login screen was raised by an expired session, a failed attempt
                    // marks LoginShown.
                    if (HomecareMessageFilter.IsSessionExpired)
                    {
                        HomecareMessageFilter.LoginShown = true;
                    }
                    View.Message = objLoginResponse.FaultMessage;

                }
            }

            Utilities.writeLog("Exiting method DoLogin() ");
        }

        /// <summary>
        /// Load UserName and AgencyId into the view
        /// </summary>
        public void LoadUserCredentials()
        {
            View.Email = Constant.UserName;
            View.AgencyID = Constant.AgencyID;
        }

        /// <summary>
        /// Copies the profile XML from its subfolder of the common program files folder into
        /// Constant.CommonFilePath, creating that folder if needed. The copy happens only when the
        /// target is missing and the source exists. Any I/O error is logged and swallowed, so a
        /// missing profile does not reach the caller.
        /// </summary>
        public void LoadUserProfile()
        {
            try
            {
                if (!File.Exists(Constant.CommonFilePath + "\\ZalneRel.exe.xml"))
                {
                    string pathToSourceProfile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles) + "\\ZalneRel\\ZalneRel.exe.xml";
                    if (File.Exists(pathToSourceProfile))
                    {
                        if (!Directory.Exists(Constant.CommonFilePath))
                        {
                            Directory.CreateDirectory(Constant.CommonFilePath);
                        }
                        File.Copy(pathToSourceProfile, Constant.CommonFilePath + "\\ZalneRel.exe.xml");
                    }
                }
            }
            catch (Exception exp)
            {
                Utilities.writeLog(exp.ToString());
                Utilities.writeException(exp, Tokens.AgencyID, Tokens.UserName);
            }
        }

        /// <summary>
        /// Stores the credentials in Constant for prefill, and the agency ID in Tokens, which the
        /// exception logging calls in this class pass along.
        /// </summary>
        private void SetUserCredentials(string userName, string agencyID)
        {

            Constant.UserName = userName;
            Constant.AgencyID = agencyID;
            Tokens.AgencyID = agencyID;

        }

        /// <summary>
        /// Enable the main window and close the login window
        /// </summary>

        private void ActivateMainForm()
        {
            FormCollection opendForms = Application.OpenForms;
            Form loginForm = null, mainForm = null;
            // Forms are matched by their Name property; once the main form is found it is enabled
            // on every remaining iteration.
            foreach (Form form in opendForms)
            {
                if (form.Name == "Login")
                {
                    loginForm = form;
                }
                if (form.Name == "MainWindow")
                {
                    mainForm = form;
                }
                if (mainForm != null)
                    mainForm.Enabled = true;
            }
            // Closing after the loop keeps Application.OpenForms from changing while it is being
            // enumerated.
            if (loginForm != null)
                loginForm.Close();

        }

    }
}
