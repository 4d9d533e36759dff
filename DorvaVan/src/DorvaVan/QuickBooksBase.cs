/*
 * Links the desktop app to QuickBooks through the QBFC library and keeps QuickBooks service items,
 * other-charge items, classes, payroll wage items and employee earnings in step with the app's
 * data. StartQBSession and StartSilentQBSession call CreateSession and push each successful
 * manager onto a private stack, and EndQBSession, EndQBErrorSession and BruteKillSessions later
 * take managers off that stack. Almost every data method first calls GetRequestMessageSet, which
 * sends a host query to pick the qbXML version, then appends one query or add/mod request and
 * sends it with DoRequests. The audit methods compare app rates with QuickBooks prices. They try
 * to change prices or add missing items through a GL account popup, and return the entries they
 * could not resolve. All state is static and shared across callers: CompanyConfig, two
 * progress-form handles that are hidden and shown around modal popups, dblQBSrvRate, and
 * IsAccountPopupCanceled.
 */
#region Namespace

using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using DorvaVan.UI.Views;
using DorvaVan.WindowsControls;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Common;
using DorvaVan.Common.Constants;
using DorvaVan.Common.Configurations;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.DataTransferObjects;
using System.Text;
using System.Globalization;
using Interop.QBFC13;
using System.IO;
using System.Linq;
using DorvaVan.QuickBookStore;
using System.Configuration;
#endregion

namespace DorvaVan
{
    /// <summary>
    /// Every member is static, so the session stack, the last request set and the progress handles
    /// are process-wide and every form that calls in sees the same values.
    /// </summary>
    public static class QuickBooksBase
    {
        #region Properties
        /// <summary>
        /// Only AddInvoiceServiceToQB sets this, to true, when its account popup is cancelled. No
        /// method in this class sets it back to false. The audit loops read it to decide whether to
        /// send the unlinked description to ChangeServiceRateInGen.
        /// </summary>
        public static bool IsAccountPopupCanceled = false;
        /// <summary>
        /// When non-null, the audit loops advance its progress bar once per input entry. The
        /// add-item methods hide it before showing their modal account popup and show it again
        /// afterwards.
        /// </summary>
        public static frmProgress InvoiceProgHandle;
        /// <summary>
        /// Written only by AuditOtherExpenses, which stores the QuickBooks price of a mismatched
        /// other-charge item, or null when that item has no price. The service audits copy it into
        /// QbCost and report 0 while it is null.
        /// </summary>
        public static double? dblQBSrvRate = null;
        public static double? dblQBPayRate = null;
        public static ArrayList alQBSessions = null;
        /// <summary>
        /// Element 0 of the array from AppConfiguration.GetQBOEConnectionDetails, trimmed. Each
        /// read calls the configuration again. SetQBOERegDetails writes it as the "AppId" registry
        /// value.
        /// </summary>
        public static string AppID
        {
            get
            {
                
                return AppConfiguration.GetQBOEConnectionDetails().GetValue(0).ToString().Trim();
                
            }
        }
        /// <summary>
        /// Element 1 of the same connection-detail array, trimmed. SetQBOERegDetails uses it as the
        /// name of the registry subkey it creates.
        /// </summary>
        public static string AppName
        {
            get
            {
                return AppConfiguration.GetQBOEConnectionDetails().GetValue(1).ToString().Trim();
                
            }
        }
        /// <summary>
        /// Element 2 of the connection-detail array, trimmed. It is written as the "AppLogin"
        /// registry value beside AppId.
        /// </summary>
        public static string AppLogin
        {
            get
            {
                
                return AppConfiguration.GetQBOEConnectionDetails().GetValue(2).ToString().Trim();
               
            }
        }

        #endregion
    
        #region Private Properties
        /// <summary>
        /// Holds the sessions opened by the Start methods, newest on top. Only successful sessions
        /// are pushed. The End methods look for a manager by reference, starting at the top.
        /// </summary>
        private static Stack<Session> stkQBSessions = new Stack<Session>();

        /// <summary>
        /// Written by every call to GetRequestMessageSet. Methods that declare a local of the same
        /// name shadow it, so each caller works with the set returned to it, and the field keeps
        /// whichever set was built last.
        /// </summary>
        private static IMsgSetRequest requestMessageSet = null;

        /// <summary>
        /// Loaded once by the static constructor and loaded again on every CreateSession call.
        /// IsQBOE selects the online path in CreateSession and IsClassTrackingEnabled, and removes
        /// the active-status filter from the invoice-side queries.
        /// </summary>
        public static Biz.QBExportService.AdminOptionsDto CompanyConfig =  null;
        /// <summary>
        /// A scratch value shared by the Start and End methods. The End methods overwrite it with
        /// each entry they peek at, so afterwards it holds the last entry they examined, not
        /// necessarily the newest session.
        /// </summary>
        private static Session QBSession;
        /// <summary>
        /// The timesheet counterpart of InvoiceProgHandle. AddServiceToQB and AddPrItemToQb hide it
        /// around their popups, and the timesheet holiday audit shows it again on every loop pass.
        /// </summary>
        public static frmProgress timesheetProgress = null;
        public static bool chkAddPayorConfirm = false;
        public static bool chkPayorMsgNoClient = false;
        public static bool chkPayorMsgJobExist = false;
        /// <summary>
        /// Becomes true after SetQBOERegDetails writes the registry values and false when that
        /// method throws. It keeps its earlier value when the registry key does not exist.
        /// </summary>
        public static bool bSetQBOE = false;
        #endregion
    
        #region Structures
        /// <summary>
        /// Encapsulating session related attributes
        /// </summary>
        private struct Session
        {
            /// <summary>
            /// The QBFC manager that the End methods compare by reference and whose ConnectionType
            /// they check. A value of ctRemoteQBOE stops their search.
            /// </summary>
            public QBSessionManager sm;
            public ENConnectionType conType;
            public ENOpenMode openMode;
        }	
        #endregion

        #region Constructors

        /// <summary>
        /// Runs once, before the first use of any member, and fetches the company settings with
        /// Tokens.AccessToken. That token must therefore be set before this class is first touched.
        /// If the fetch throws, the runtime wraps it in a TypeInitializationException and every
        /// later access to the class fails too.
        /// </summary>
        static QuickBooksBase()
        {
            CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);
        }

        #endregion

        #region Public Static Methods

        #region Connection Management
        /// <summary>
        /// Returns ENConnectionType enumeration value based on QBConnectionType 
        /// property value from Configuration file.
        /// </summary>
        /// <returns>ENConnectionType enumeration value</returns>
        public static ENConnectionType ConnectionType()
        {
            //get QBConnection Type from config file.
            switch (ConfigurationManager.AppSettings.GetValues("QBConnectionType")[0])
            {
                // The setting is compared as an exact string, and "0" to "4" map in that order to
                // local, local with UI, remote desktop, remote online and unknown. For example,
                // QBConnectionType "2" gives ctRemoteQBD. If the key is missing, GetValues returns
                // null and the indexing throws.
                case "0":
                    return ENConnectionType.ctLocalQBD;
                case "1":
                    return ENConnectionType.ctLocalQBDLaunchUI;
                case "2":
                    return ENConnectionType.ctRemoteQBD;
                case "3":
                    return ENConnectionType.ctRemoteQBOE;
                case "4":
                    return ENConnectionType.ctUnknown;
                default:
                    // Any other text, including " 1" with a leading space, shows a notice and
                    // falls back to a plain local connection, so a bad setting does not stop the
                    // caller.
                    Utilities.ShowInfo("QuickBooks ConnectionType specified in configuration file is wrong."
                                    + "Assuming Local Connection", "Invalide ConnectionType");
                    return ENConnectionType.ctLocalQBD;
            }
        }

        /// <summary>
        /// Returns ENOpenMode enumeration value based on QBOpenMode property value in
        /// configuration file.
        /// </summary>
        /// <returns>ENOpenMode enumeration</returns>
        public static ENOpenMode OpenMode()
        {
            // Works like ConnectionType on the QBOpenMode setting: "0" is multi-user, "1" is
            // don't-care and "2" is single-user. A missing key makes the [0] indexing throw.
            switch (ConfigurationManager.AppSettings.GetValues("QBOpenMode")[0])
            {
                case "0":
                    return ENOpenMode.omMultiUser;
                case "1":
                    return ENOpenMode.omDontCare;
                case "2":
                    return ENOpenMode.omSingleUser;
                default:
                    // Unknown values fall back to multi-user mode after a notice, and the caller
                    // gets a valid mode either way.
                    Utilities.ShowInfo("QuickBooks Open Mode specified in configuration file is wrong."
                                    + "Assuming MultiUser Mode", "Invalide OpenMode");
                    return ENOpenMode.omMultiUser;
            }
        }

        /// <summary>
        /// Create a new session based on ConnectionType and Open mode passed as parameters
        /// </summary>
        /// <param name="conType">Connection Type</param>
        /// <param name="openMode">Open Mode</param>
        /// <returns>
        /// QBSessionManager object for the created session
        /// null if there is any error in creating session and displays error dialog 
        /// </returns>
        public static object StartQBSession(ENConnectionType conType, ENOpenMode openMode)
        {            
            // Each call replaces the shared QBSession value. It returns the manager as object, or
            // null when CreateSession failed, when the company is set up for the online edition,
            // or when an exception reached this catch. In every null case nothing is pushed, so
            // the caller has nothing to end.
            try
            {
                
                QBSession = new Session();
                QBSession.conType = conType;
                QBSession.openMode = openMode;
                QBSession.sm = CreateSession(conType, openMode, false);
                if (QBSession.sm != null)
                {
                    // Only a live manager goes on the stack. This keeps every stack entry
                    // something that EndQBSession can later find by reference and close.
                    stkQBSessions.Push(QBSession);
                }
               
                // Returned as object, so callers cast it back to QBSessionManager, as IsQBRunning
                // does before ending it.
                return QBSession.sm;
            }
            catch (Exception e)
            {
                Utilities.writeLog(e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
                return null;
            }
        }

        /// <summary>
        /// Create a connection to QB Silently without logging trace or showing any errors
        /// </summary>
        /// <returns></returns>
        public static object StartSilentQBSession(ENConnectionType conType, ENOpenMode openMode)
        {
            // Same steps as StartQBSession except that bSilent is true, so CreateSession and
            // KillSession show no dialogs. Failures are still written to the log and exception
            // store in this catch and in CreateSession.
            try
            {

                QBSession = new Session();
                QBSession.conType = conType;
                QBSession.openMode = openMode;
                QBSession.sm = CreateSession(conType, openMode, true);
                if (QBSession.sm != null)
                {
                    stkQBSessions.Push(QBSession);
                }

                return QBSession.sm;
            }
            catch (Exception e)
            {
                Utilities.writeLog(e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
                return null;
            }
        }

        /// <summary>
        /// End specified session
        /// </summary>
        /// <param name="objSessionManager">
        /// QBSessionManager object of the session to be ended
        /// </param>
        public static void EndQBSession(QBSessionManager objSessionManager)
        {
            // Moves non-matching entries from the top into stkTemp until the wanted manager is
            // found, ends and pops it, then moves the others back. Trace with top-to-bottom stack
            // A,B,C and B requested: A goes to stkTemp, B is ended and popped, A is pushed back,
            // leaving A,C.
            Stack<Session> stkTemp = new Stack<Session>();
            try
            {
                while (stkQBSessions.Count > 0)
                {
                    QBSession = stkQBSessions.Peek();
                    // An online entry stops the search, so a desktop session sitting under an
                    // online one is left open and stays on the stack.
                    if (QBSession.sm.ConnectionType == ENConnectionType.ctRemoteQBOE)
                    {
                        break;
                    }
                    else if (QBSession.sm == objSessionManager)
                    {
                        // KillSession rethrows on failure, so the entry is popped only when
                        // EndSession and CloseConnection both succeeded. A failure goes to the
                        // catch below and is logged.
                        KillSession(QBSession.sm, false);
                        stkQBSessions.Pop();
                        break;
                    }
                    else
                    {
                        stkTemp.Push(stkQBSessions.Pop());
                    }
                }
                // Popping stkTemp reverses the reversal made while searching, so the other
                // sessions return to their original order. When no match exists, every entry
                // travels through stkTemp and comes back unchanged.
                while (stkTemp.Count > 0)
                {
                    stkQBSessions.Push(stkTemp.Pop());
                }
            }
            catch (Exception e)
            {
                Utilities.writeLog(e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            stkTemp = null;
        }

        /// <summary>
        /// Same search as EndQBSession but without the online stop, so any matching manager, online
        /// or desktop, is ended. GetRequestMessageSet calls this after a failed DoRequests to drop
        /// the manager that failed.
        /// </summary>
        public static void EndQBErrorSession(QBSessionManager objSessionManager)
        {
            Stack<Session> stkTemp = new Stack<Session>();
            try
            {
                while (stkQBSessions.Count > 0)
                {
                    QBSession = stkQBSessions.Peek();
                    // A match is a reference comparison on the QBFC manager object. A different
                    // manager object for the same company file does not match.
                    if (QBSession.sm == objSessionManager)
                    {
                        KillSession(QBSession.sm, false);
                        stkQBSessions.Pop();
                        break;
                    }
                    else
                    {
                        stkTemp.Push(stkQBSessions.Pop());
                    }
                }
                while (stkTemp.Count > 0)
                {
                    stkQBSessions.Push(stkTemp.Pop());
                }
            }
            catch (Exception e)
            {
                Utilities.writeLog(e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            stkTemp = null;
        }

        /// <summary>
        /// Creates QBSessionManager object and opens connection and then opens session
        /// </summary>
        /// <param name="conType">Connection Type</param>
        /// <param name="openMode">Open Mode</param>
        /// <returns>
        /// QBSessionManager object
        /// null if there is any error in crating session
        /// </returns>
        private static QBSessionManager CreateSession(ENConnectionType conType, ENOpenMode openMode, bool bSilent)
        {
            // Returns an open manager only on the desktop path. Both failures and the
            // online-edition path fall through to the final null.
            QBSessionManager sm = null;
            string myLogin = "";
            // The QBFileName setting is passed to BeginSession as the company file to open, and it
            // is logged first so a failed open can be traced to the file asked for.
            myLogin = ConfigurationManager.AppSettings.GetValues("QBFileName")[0];
            Utilities.writeLog("New:" + myLogin);
          
            // Read CompanyConfig values from db
            CompanyConfig = QBExportManager.GetConfigurations(Tokens.AccessToken);
            // A null IsQBOE counts as false, so only an explicit true takes the online branch.
            if (!(CompanyConfig.IsQBOE == null ? false : CompanyConfig.IsQBOE.Value))
            {
                try
                {
                    // Creates the QBFC session manager directly, as frmQBUpdate and
                    // frmQBCreateInvoices do; there is no COM class to look up by CLSID here.
                    sm = new QBSessionManager();

                    // The first argument (application ID) is empty and the second identifies this
                    // program to QuickBooks by the process's product name. conType selects local
                    // or remote access.
                    sm.OpenConnection2("", Application.ProductName, conType);
                    // Opens the company file in the requested mode. Opening multi-user while
                    // another user holds the file in single-user mode fails here and ends up in
                    // the catch below.
                    sm.BeginSession(myLogin, openMode);
                    return sm;
                }
                catch (System.Exception x)
                {
                    //if connection is opened close the connection
                    if (bSilent == false)
                    {
                        // The branches test the exception text in order and the first match picks
                        // the dialog. For example, a message containing both "BeginSession" and
                        // "multiple" gets the open-QuickBooks notice, not the multi-user one. A
                        // message about a mode other than the one requested gets no dialog at all
                        // but is still logged.
                        if (x.Message.ToLower().Contains("CLSID".ToLower()))
                        {
                            Utilities.ShowInfo("Could not connect to QuickBooks or QuickBooks not installed properly.", "Could Not Start QuickBooks");
                        }
                        else if (x.Message.Contains("BeginSession"))
                        {
                            Utilities.ShowInfo("Please verify you have QuickBooks open.  If QuickBooks is open then restart QuickBooks and try again.",
                                                "Could Not Start QuickBooks");
                        }
                        else if (x.Message.Contains("multiple"))
                        {
                            Utilities.ShowInfo("Please open your QuickBooks company file in multi-user mode.",
                                                "Could Not Start QuickBooks");
                        }
                        else if (x.Message.IndexOf("Connection Type", StringComparison.CurrentCultureIgnoreCase) >= 0)
                        {
                            Utilities.ShowInfo("Could not Connect to QuickBooks.",
                                                "Could Not Start QuickBooks");
                        }
                        else if (x.Message.Contains("denied access"))
                        {
                            // This one uses ShowError rather than ShowInfo, because the user must
                            // change the app's access in QuickBooks preferences before any retry
                            // can work.
                            Utilities.ShowError("The QuickBooks user has denied access.  To change the access for Generations in QuickBooks use the integrated Applications section in Preferences.",
                                "Could Not Start QuickBooks");
                        }
                        else if (x.Message.ToLower().Contains("Could not start QuickBooks.".ToLower()))
                        {
                            Utilities.ShowError("Please verify you have QuickBooks open.  If QuickBooks is open then restart QuickBooks and try again.",
                                                                   "Could Not Start QuickBooks");

                        }
                        else if (x.Message.Contains("mode other than the one"))
                        {
                        }
                        else
                        {
                            Utilities.ShowError(x.Message, "Could Not Start QuickBooks");
                        }
                    }
                    // Logging happens whether or not bSilent is set, so silent probes still leave
                    // a trace of why QuickBooks could not be reached.
                    Utilities.writeLog(x.ToString());
                    Utilities.writeException(x, Tokens.AgencyID, Tokens.UserName);
                    // The session is closed with bSilent set to true so no second dialog appears.
                    // KillSession still rethrows, so this call can throw into StartQBSession's
                    // catch, which returns null.
                    KillSession(sm, true);
                    // Clearing sm makes the method reach the final return null after a failure.
                    sm = null;
                }
            }
            else
            {
                // For an online company no QBFC session is opened. The user is told to use the
                // website or to change the company's QuickBooks preference, and null is returned,
                // so IsQBRunning and the other probes report false under that setting.
                try
                {
                    StringBuilder sbError = new StringBuilder();
                    sbError.Append("To interface with QuickBooks Online please use the website");
                    sbError.Append(Environment.NewLine);
                    sbError.Append(Environment.NewLine);
                    sbError.Append("https://qbsync.example/v3/views/login.aspx");
                    sbError.Append(Environment.NewLine);
                    sbError.Append(Environment.NewLine);
                    sbError.Append("If you need to interface with the desktop version of QuickBooks you can change the QuickBooks preference for interfacing in Company Settings");
                    Utilities.ShowError(sbError.ToString(), "QuickBooks Online Components Missing");
                }
                catch (Exception ex)
                {
                    Utilities.writeLog(ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                    KillSession(sm, true);
                    sm = null;
                }
            }
            // Reached after any desktop failure and always on the online branch. A successful
            // desktop open has already returned from inside the try.
            return null;

        }

        /// <summary>
        /// Close Connection and End Sessions
        /// </summary>
        /// <param name="sm">QBSessionManager object to close connection and end session</param>
        private static void KillSession(QBSessionManager sm, bool bSilent)
        {
            // EndSession runs before CloseConnection because QBFC requires the session to end
            // before its connection is closed.
            try
            {
                sm.EndSession();
                sm.CloseConnection();
            }
            catch (Exception e)
            {
                if (bSilent == false)
                {
                    Utilities.ShowInfo("Current session can't close", "Session Termination Error");
                }
                // The exception is always rethrown after the optional notice, so callers such as
                // EndQBSession see it in their own catch and skip the pop.
                throw e;
            }
        }

        /// <summary>
        /// Brute kill previous opened sessions
        /// </summary>
        public static void BruteKillSessions()
        {
            // Ends and pops entries from the top until the stack is empty or an online session is
            // on top. If KillSession throws, the exception leaves this method and the stack is
            // left as it was at that point.
            while (stkQBSessions.Count > 0)
            {
                Session session = stkQBSessions.Peek();
                // Reaching an online entry ends the loop, and Clear below then drops that entry
                // and everything under it without ending those sessions.
                if (session.sm.ConnectionType == ENConnectionType.ctRemoteQBOE)
                {
                    break;
                }
                KillSession(session.sm, false);
                stkQBSessions.Pop();
            }
            stkQBSessions.Clear();
        }

        #endregion

        #region QuickBooks Data Access Methods

        /// <summary>
        /// Checks if QuickBooks has access to employees' Sociel Security Number
        /// </summary>
        /// <returns>
        /// QBStatus enum
        /// </returns>
        public static QBStatus IsSSNPersonalDataAccessibleInQB()
        {
            // Opens its own session through IsPersonalDataAccessible. Only SSNNotAllowed adds the
            // preferences notice; NotConnnected and MessageRequestFailure are returned without any
            // extra message from here.
            QBStatus retVal = IsPersonalDataAccessible();
            if (retVal == QBStatus.SSNNotAllowed)
            {
                Utilities.ShowInfo("If identifying caregivers in Generations using Social Security Numbers, you need to allow "
                                + "access to Social Security Numbers in QuickBooks.  To change this preference in QuickBooks go to the "
                                + "Integrated Applications sections in Preferences", "QuickBooks Message");
            }
            return retVal;
        }

        /// <summary>
        /// Function to check if QB is running and conncet
        /// </summary>
        /// <returns></returns>
        public static bool IsQBRunning()
        {
            // Opens a local, don't-care session purely as a probe. Success means QuickBooks
            // answered, and the session is ended at once. Failure can show CreateSession's
            // dialogs, and under an online company this always returns false.
            Object qbObject = null;
            qbObject = StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
            if (qbObject != null)
            {
                // Ending the probe session removes it from the stack again, so a check leaves no
                // extra entry behind.
                EndQBSession((QBSessionManager)qbObject); ;
                return true;
            }
            else
            {                
                return false;
            }
        }
        /// <summary>
        /// Silently creates a connection to QuickBooks
        /// </summary>
        /// <returns>
        /// false : Connection could not be formed
        /// true : Connection was successful
        /// </returns>
        public static bool IsSilentQBRunning()
        {
            // Same probe as IsQBRunning but through StartSilentQBSession, so no dialogs appear and
            // a false result is the only sign of failure.
            Object qbObject = null;
            qbObject = StartSilentQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
            if (qbObject != null)
            {                
                EndQBSession((QBSessionManager)qbObject); ;
                return true;
            }
            else
            {               
                return false;
            }
        }

        /// <summary>
        /// Verifies multpiuser mode is available in QuickBooks
        /// </summary>
        /// <returns>
        /// false : Multiple procs user may not have permissions
        /// true : Multiuser is available and open for this user
        /// </returns>
        public static bool IsQBMultiUserMode()
        {
            // Asks for multi-user mode specifically. If the file can only be opened another way,
            // BeginSession fails and CreateSession's message checks decide which notice the user
            // sees before false is returned.
            Object qbObject = null;
            qbObject = StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omMultiUser);
            if (qbObject != null)
            {
                EndQBSession((QBSessionManager)qbObject); ;
                return true;
            }
            else
            {                
                return false;
            }
        }

        /// <summary>
        /// Verifies multpiuser mode is available in QuickBooks
        /// </summary>
        /// <returns>
        /// false : Multiple procs user may not have permissions
        /// true : Multiuser is available and open for this user
        /// </returns>
        public static bool IsSilentQBMultiUserMode()
        {
            // Silent form of the multi-user probe, for checks where no dialog should appear.
            Object qbObject = null;
            qbObject = StartSilentQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omMultiUser);
            if (qbObject != null)
            {
                EndQBSession((QBSessionManager)qbObject); ;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if user has access to personal data in QuickBooks
        /// </summary>
        /// <returns>QBStatus enum value</returns>
        public static QBStatus IsPersonalDataAccessible()
        {
            // Starts at NotConnnected, and that value is also what comes back when the query
            // returns a nonzero status or an empty response list. Only a status-0 reply sets
            // SSNAllowed or SSNNotAllowed.
            QBStatus retStatus = QBStatus.NotConnnected;
            Object qbObject = StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
            if (qbObject == null)
            {
                return retStatus;
            }
            QBSessionManager sessionManager = (QBSessionManager)qbObject;

            // A null set means GetRequestMessageSet either showed an online-edition notice or
            // failed to talk to the session.
            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);
            if (requestMessageSet == null)
            {
                retStatus = QBStatus.MessageRequestFailure;
                return retStatus;
            }
            //Append a request nodes to the request message
            requestMessageSet.AppendPreferencesQueryRq();
            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            // roeContinue makes QuickBooks go on with the later requests when one fails. With only
            // the preferences query in the set, the result is a single response.
            IResponseList requestResponseList = sessionManager.DoRequests(requestMessageSet).ResponseList;

            // If there is a response list 
            if ((requestResponseList != null) && (requestResponseList.Count > 0))
            {
                // Get the response for our request
                IResponse response = requestResponseList.GetAt(0);
                // Status 0 guarantees Detail holds the preferences record, so the cast to
                // IPreferencesRet below does not meet a null.
                if (response.StatusCode == 0)
                {
                    IPreferencesRet preferencesRet = (IPreferencesRet)response.Detail;
                    // CurrentAppAccessRights describes what the QuickBooks user granted to this
                    // application, including whether personal data such as SSNs may be read.
                    if (!preferencesRet.CurrentAppAccessRights.IsPersonalDataAccessAllowed.GetValue())
                    {
                        retStatus = QBStatus.SSNNotAllowed;
                    }
                    else
                    {
                        retStatus = QBStatus.SSNAllowed;
                    }
                }
            }
            // The probe session is ended before returning, so only the status value leaves this
            // method.
            EndQBSession((QBSessionManager)qbObject);
            return retStatus;
        }

        /// <summary>
        /// Loging QuickBooks exceptions
        /// </summary>
        /// <param name="respList">Response list with exceptions</param>
        /// <param name="strProcess">Additional Exception String</param>
        /// <param name="strProcedure">Procedure name where it occured</param>
        /// <param name="dtmError">Time of exception</param>
        public static void LoggingQBFCError(IResponseList respList, string strProcess, string strProcedure, DateTime dtmError)
        {
            // Counts every response with a nonzero status. A message text is appended only when it
            // starts with the text already collected.
            int intResponseListCount = respList.Count;
            long lngErrors = 0;
            StringBuilder sbResponse = new StringBuilder(null);
            StringBuilder sbRequest = new StringBuilder(null);
            IResponse xmlResponse = null;
            for (int i = 0; i < intResponseListCount; i++)
            {
                xmlResponse = respList.GetAt(i);
                if (xmlResponse.StatusCode != 0)
                {
                    // With an empty builder IndexOf("") is 0, so the first error message is always
                    // appended. After that the builder ends with a newline. For example, after "X"
                    // is stored, a second message "Y" does not start with "X" plus newline and is
                    // not appended, although it is still counted.
                    if (xmlResponse.StatusMessage.IndexOf(sbResponse.ToString()) == 0)
                    {
                        sbResponse.AppendLine(xmlResponse.StatusMessage);
                    }
                    lngErrors++;
                }
            }
            // The && order means xmlResponse is read only when at least one error was counted, so
            // it is non-null there. It holds the last response in the list, which need not be an
            // error. "Create Timesheets" (any case) never shows the dialog.
            if (!(strProcess.Equals("Create Timesheets", StringComparison.OrdinalIgnoreCase)) &&
                (lngErrors > 0) && (xmlResponse.StatusMessage != "A query request did not find a matching object in QuickBooks"))
            {
                string strMessage = lngErrors + " errors occured.\nError Message: " + sbResponse.ToString();
                Utilities.ShowInfo(strMessage, "QuickBooks Message");
                Utilities.writeLog(strMessage);
            }
        }

        /// <summary>
        /// Retruns fixed length string for passed string parameter
        /// Used in Quickbooks foundation for processinf Caregiver SSN & Name
        /// </summary>
        /// <param name="intStartPos">Start Position of new string to be returned</param>
        /// <param name="intLen">Fixed Length of string to be returned</param>
        /// <param name="strString">String to be formatted</param>
        /// <returns>Fixed length string for passed string value</returns>
        public static string GetLengthFormattedString(int intStartPos, int intLen, string strString)
        {
            // An input no longer than intLen comes back unchanged, not padded; for example ("ABC",
            // 0, 5) returns "ABC". A longer input is cut with Substring: ("ABCDEFGH", 2, 4) gives
            // "CDEF". Substring throws when intStartPos plus intLen passes the end, and a null
            // string throws at the Length check.
            if (strString.Length <= intLen)
            {
                return strString;
            }
            return strString.Substring(intStartPos, intLen);
        }

        /// <summary>
        /// Checks if Class Tracking is enabled in QuickBooks
        /// </summary>
        /// <param name="sessionManager">QBSessionManager object</param>
        /// <returns>
        /// true : Class tracking is enabled in QuickBooks
        /// false : Class tracking not enabled #roo or message request failure
        /// </returns>
        public static bool IsClassTrackingEnabled(QBSessionManager sessionManager)
        {
            // For an online company no query is sent and class tracking is treated as on.
            // Comparing the nullable flag with true makes a null IsQBOE count as desktop.
            if (CompanyConfig.IsQBOE == true)
            {
                return true;
            }
            // With no usable request set, the method reports class tracking as off rather than
            // raising an error.
            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);
            if (requestMessageSet == null)
            {
                return false;
            }
            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
            //Append a request nodes to the request message
            requestMessageSet.AppendPreferencesQueryRq();
            // Only the first response is read, which is the preferences query appended above.
            IResponse Response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            // Status 1 means no records were found and is not shown as an error. The preferences
            // cast below runs only when a detail was returned.
            if (Response.StatusCode != 0 && Response.StatusCode != 1)
            {
                StringBuilder sbMessage = new StringBuilder();
                sbMessage.AppendLine("Message = " + Response.StatusMessage);
                sbMessage.AppendLine("Severity = " + Response.StatusSeverity);
                sbMessage.AppendLine("Status: Code = " + Response.StatusCode);
                Utilities.ShowInfo(sbMessage.ToString(), "QuickBooks Message");
            }
            // Covers status 1 and every other failure with no record, so the cast below only runs
            // when QuickBooks returned preferences.
            if (Response.Detail == null)
            {
                return false;
            }
            return ((IPreferencesRet)Response.Detail).AccountingPreferences.IsUsingClassTracking.GetValue();
        }

        #endregion

        #region QBWC Data Access Methods

        /// <summary>
        /// Displays employee exports in readable format
        /// </summary>
        /// <param name="reportBuffer">Employee timesheet export file</param>
        public static void ShowReport(byte[] reportBuffer)
        {
            // Writes the buffer to a PDF named from AppConstants.TempFilePath and
            // AppConstants.GUID, then opens it with the program registered for PDFs. A null or
            // empty buffer does nothing.
            string tempFile = string.Empty;
            string filename = string.Empty;
            string filePath = string.Empty;
            string ext = string.Empty;

            // Count() is the LINQ extension on the array and gives the same result as Length.
            if (reportBuffer != null && reportBuffer.Count() > 0)
            {
                // if stream is returned, then PDF is the only format returned
                tempFile = AppConstants.TempFilePath;
                filename = AppConstants.GUID;
                ext = ".pdf";

                // after saving file to the hard drive, open for viewing
                filePath = string.Format("{0}{1}{2}", tempFile, filename, ext);

                try
                {
                    

                    // save PDF to toDisk
                    using (StreamWriter sr = new StreamWriter(filePath))
                    {
                        using (BinaryWriter br = new BinaryWriter(sr.BaseStream))
                        {
                            br.Write(reportBuffer);
                            sr.Close();
                            br.Close();
                        }
                    }

                    // launch PDF viewer
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // Passing a file path to Process.Start goes through the shell on .NET
                    // Framework, which opens the file in the associated viewer.
                    System.Diagnostics.Process.Start(filePath);
                }
                catch (Exception ex)
                {

                    // Failures in writing or opening are logged without any dialog, so the user
                    // sees no report and no message.
                    Utilities.writeLog("Exception in ShowReport" + ex.ToString());
                    Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                }
            }
        }
        #endregion

        #region Timesheet Related

        #region Timesheet Services
        /// <summary>
        /// Timesheet service audit. It compares each app service cost with the matching QuickBooks
        /// service item, tries to reprice or add, and returns only the entries still unresolved at
        /// the end.
        /// </summary>
        public static List<TmpQbTsAuditServiceItemDto> AuditServiceItems(QBTsAuditServices[] AuditServices,
                                                                         QBSessionManager sessionManager)
        {
            List<TmpQbTsAuditServiceItemDto> serviceItemList = new List<TmpQbTsAuditServiceItemDto>();
            double Rate = 0;
            StringBuilder descr = new StringBuilder();

            // Holds descriptions that were added or repriced during this run. It stops repeated
            // work for descriptions that appear more than once, and it drives the final purge of
            // the result list.
            ArrayList alTemp = new ArrayList();

            // Empty or null input returns an empty list without sending any QuickBooks request.
            if (AuditServices == null || AuditServices.Length == 0)
                return serviceItemList;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);
            if (requestMessageSet == null)
            {
                return serviceItemList;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            // Append ItemInventoryService  queries
            requestMessageSet.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                        
            // One query fetches every service item, active and inactive. When QuickBooks has none,
            // Detail is null and the loop below takes the add-everything branch.
            IResponse response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            IItemServiceRetList itemServiceRetList = (IItemServiceRetList)response.Detail;
           
            // Check audit services in QB
            foreach (QBTsAuditServices service in AuditServices)
            {
                // The cost is rounded to three decimals away from zero and later compared with the
                // QuickBooks price by exact equality. For example, a cost of 10.12345 becomes
                // 10.123, which differs from a QuickBooks price of 10.12 and triggers a reprice
                // attempt.
                Rate = (double)service.Cost;
                Rate = Math.Round(Rate, 3, MidpointRounding.AwayFromZero);
                bool blnItemFound ;

                // With no service items in QuickBooks, each description goes straight to
                // AddServiceToQB. Failures are listed with a message that depends on whether the
                // service already had a QuickBooks ID.
                if (itemServiceRetList == null)
                {
                    if (!AddServiceToQB(service.Description, Rate, sessionManager))
                    {
                        serviceItemList.Add(new TmpQbTsAuditServiceItemDto() { ServiceDescr = service.Description,
                            Description = (string.IsNullOrEmpty(service.QuickBooksID)) ? "Add service to QuickBooks" :"Invalid Link - Please re-link this item",
                                                                    Cost = (decimal)Rate, QbCost = 0 });
                    }
                    else
                    {
                        alTemp.Add(service.Description);
                    }

                    // The item list is queried again after each add attempt, successful or not, so
                    // the next description is checked against anything just created and can take
                    // the matching branch.
                    requestMessageSet.ClearRequests();
                    requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                    requestMessageSet.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                   
                    response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
                    itemServiceRetList = (IItemServiceRetList)response.Detail;
                }
                else
                {
                    // Matching trims the app description and ignores case, so "visit " matches a
                    // QuickBooks item named "Visit". The loop does not break, so every QuickBooks
                    // item with that full name is examined.
                    blnItemFound = false;

                    for (int i = 0; i < itemServiceRetList.Count; i++)
                    {
                        IItemServiceRet itemServiceRet = itemServiceRetList.GetAt(i);
                        if (service.Description.Trim().Equals(itemServiceRet.FullName.GetValue(), StringComparison.OrdinalIgnoreCase))
                        {
                            blnItemFound = true;
                            // SalesOrPurchase items keep their price in ORPrice. A missing price
                            // or a different value leads to a reprice, unless the description was
                            // already handled this run.
                            if (itemServiceRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                            {
                                if ((itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice == null || Rate != itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue()) && !InFixedCol(alTemp, service.Description))
                                {
                                    // When the reprice fails, QbCost comes from the shared
                                    // dblQBSrvRate, not from this item's price, and is 0 while
                                    // that field is null.
                                    if (!ChangeQBserviceRate(service.Description, Rate, sessionManager))
                                    {
                                        serviceItemList.Add(new TmpQbTsAuditServiceItemDto() { ServiceDescr = service.Description,
                                                                                    Description = "QB rate is not equal to Generations Rate.", Cost = (decimal)Rate,
                                                                                    QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                        });
                                    }
                                    else
                                    {
                                        alTemp.Add(service.Description);
                                    }

                                }
                            }
                            else
                            {
                                // This branch is taken for the other price shape and reads
                                // SalesPrice. The alTemp check is nested here, but the outcome is
                                // the same as the combined test above.
                                if (itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null || Rate != itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue())
                                {
                                    if (!InFixedCol(alTemp, service.Description))
                                    {
                                        if (!ChangeQBserviceRate(service.Description, Rate, sessionManager))
                                        {
                                            serviceItemList.Add(new TmpQbTsAuditServiceItemDto() { ServiceDescr = service.Description,
                                                                                        Description = "QB rate is not equal to Generations Rate.", Cost = (decimal)Rate,
                                                                                        QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                            });
                                        }
                                        else
                                        {
                                            alTemp.Add(service.Description);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reached when no QuickBooks item has this name. bInCol stays true only when
                    // the description is not yet in alTemp, so true means "not handled yet".
                    if (!blnItemFound)
                    {
                        bool bInCol = true;
                        for (int i = 0; i < alTemp.Count; i++)
                        {
                            if (alTemp[i].ToString() == service.Description)
                            {
                                bInCol = false;
                            }
                        }
                        if (bInCol == true)
                        {
                            // AddServiceToQB opens the account popup. A cancel there does not set
                            // IsAccountPopupCanceled, so the check below depends on earlier
                            // invoice-side cancels.
                            if (!AddServiceToQB(service.Description, Rate, sessionManager))
                            {
                                List<ServicesDto> svcList = new List<ServicesDto>();
                                svcList.Add(new ServicesDto()
                                {
                                    QuickBooksID = null,
                                    Description = service.Description
                                });
                                if (IsAccountPopupCanceled == false)
                                {
                                    // Sends the description with a null QuickBooksID to the
                                    // timesheet manager for this unlinked service.
                                    QBTimeSheetManager.ChangeServiceRateInGen(Tokens.AccessToken, svcList);
                                }

                                serviceItemList.Add(new TmpQbTsAuditServiceItemDto() { ServiceDescr = service.Description,
                                    Description = (string.IsNullOrEmpty(service.QuickBooksID)) ? "Add service to QuickBooks" : "Invalid Link - Please re-link this item", Cost = (decimal)Rate,
                                                                QbCost = 0
                                });
                            }
                            else
                            {
                                alTemp.Add(service.Description);
                            }
                        }
                    }
                }
                //if exists in invoice form close.
                if (IsFormOpen("frmQBAudit"))
                    CloseForm("frmQBAudit");

                if (InvoiceProgHandle != null)
                    InvoiceProgHandle.pgbStatus.PerformStep();
                if (timesheetProgress != null)
                    timesheetProgress.pgbStatus.PerformStep();
            }
            // Removes every result entry whose description was later handled. For example, if
            // "Visit" appears twice and the first add fails but the second succeeds, the first
            // failure entry is removed here.
            foreach (string itemName in alTemp)
            {
                serviceItemList.RemoveAll(t => t.ServiceDescr == itemName);
            }
            return serviceItemList;
        }

        /// <summary>
        /// Adds Item to QuickBooks
        /// </summary>
        /// <param name="strServiceItem">Name of item</param>
        /// <param name="dblCost">Rate for the Item</param>
        /// <returns>
        /// true : Succesfully added Items to QuickBooks
        /// false : Error adding item to QuickBooks
        /// </returns>
        public static bool AddServiceToQB(string strServiceItem, double dblCost, QBSessionManager sessionManager)
        {
            // Asks the user for an Income GL account and then creates a QuickBooks service item
            // with the given name, description and price. It returns true only when QuickBooks
            // answers with status 0.
            String strAccount = "";
            if (InvoiceProgHandle != null)
            {
                // Both progress forms are hidden so the modal account popup is not covered. On the
                // paths below they are shown again before the method returns.
                InvoiceProgHandle.Hide();
            }

            if (timesheetProgress != null)
            {
                timesheetProgress.Hide();
            }

            frmQBAccountPopup mypopup = new frmQBAccountPopup();
            mypopup.strArg = "Income";
            mypopup.bSetSession = true;
            mypopup.sm = sessionManager;
            mypopup.Text = "Select GL Account for Item: " + strServiceItem;
            // A cancel shows the invoice progress form again but leaves timesheetProgress hidden.
            if (mypopup.ShowDialog() == DialogResult.Cancel)
            {
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }
                return false;
            }

            // The selection is read only while the popup is still listed in Program.QBForms.
            // Column 3 of the selected row supplies the account ListID used as AccountRef below.
            if (IsFormOpen("frmQBAccountPopup"))
            {
                if (mypopup.UGAccountList.Selected.Rows.Count != 0)
                {
                    if (!string.IsNullOrEmpty(mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString()))
                    {
                        strAccount = mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString();
                    }
                }
                CloseForm("frmQBAccountPopup");
            }
            // Without an account the item is not created. The user is told and false is returned.
            if (strAccount.Length == 0)
            {
                Utilities.ShowInfo("GL Account is Required", "Missing GL Account");
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }
                return false;
            }

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);

            if (requestMessageSet == null)
            {
                return false;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
            //Add services to QuickBooks            
            IItemServiceAdd serviceAdd = requestMessageSet.AppendItemServiceAddRq();
            // The same text is used for the item name and its description, so later audits can
            // find the item by FullName.
            serviceAdd.Name.SetValue(strServiceItem);
            serviceAdd.ORSalesPurchase.SalesOrPurchase.Desc.SetValue(strServiceItem);

            serviceAdd.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(dblCost);
            serviceAdd.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(strAccount);

            // The progress forms are shown again before the status is examined, so they return
            // even when QuickBooks rejected the add.
            IResponse response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            if (InvoiceProgHandle != null)
            {
                InvoiceProgHandle.Show();                
            }

            if (timesheetProgress != null)
            {
                timesheetProgress.Show();
            }


            if (response.StatusCode == 0)
                return true;
            else
                return false;
            
        }


        /// <summary>
        /// Invoice version of AddServiceToQB. It passes the online flag to the popup, does not
        /// touch timesheetProgress, and records a popup cancel in IsAccountPopupCanceled.
        /// </summary>
        public static bool AddInvoiceServiceToQB(string strServiceItem, double dblCost, QBSessionManager sessionManager)
        {
            String strAccount = "";
            if (InvoiceProgHandle != null)
            {
                InvoiceProgHandle.Hide();
            }

            frmQBAccountPopup mypopup = new frmQBAccountPopup();
            mypopup.strArg = "Income";
            mypopup.bSetSession = true;
            mypopup.sm = sessionManager;
            // A null IsQBOE counts as false, so the popup treats such a company as desktop.
            mypopup.IsQBOE = CompanyConfig.IsQBOE != null ? (bool)CompanyConfig.IsQBOE : false;
            mypopup.Text = "Select GL Account for Item: " + strServiceItem;
            if (mypopup.ShowDialog() == DialogResult.Cancel)
            {
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }

                // Once set, this stays true for the rest of the process, and every later audit
                // skips the ChangeServiceRateInGen call for unlinked items.
                IsAccountPopupCanceled = true;
                return false;
            }

            if (IsFormOpen("frmQBAccountPopup"))
            {
                if (mypopup.UGAccountList.Selected.Rows.Count != 0)
                {
                    if (!string.IsNullOrEmpty(mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString()))
                    {
                        strAccount = mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString();
                    }
                }
                CloseForm("frmQBAccountPopup");
            }
            if (strAccount.Length == 0)
            {
                Utilities.ShowInfo("GL Account is Required", "Missing GL Account");
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }
                return false;
            }

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);

            if (requestMessageSet == null)
            {
                return false;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
            //Add services to QuickBooks            
            IItemServiceAdd serviceAdd = requestMessageSet.AppendItemServiceAddRq();
            serviceAdd.Name.SetValue(strServiceItem);
            serviceAdd.ORSalesPurchase.SalesOrPurchase.Desc.SetValue(strServiceItem);

            serviceAdd.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(dblCost);
            serviceAdd.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(strAccount);

            IResponse response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            if (InvoiceProgHandle != null)
            {
                InvoiceProgHandle.Show();
            }

            if (response.StatusCode == 0)
                return true;
            else
                return false;

        }
        /// <summary>
        /// Checks if Item is already fixed
        /// </summary>
        /// <param name="alTemp">Arraylist</param>
        /// <param name="strDescription">Description of Item</param>
        /// <returns>True/False</returns>
        public static bool InFixedCol(ArrayList alTemp, string strDescription)
        {
            // Compares by ToString with exact, case-sensitive equality. For example, "visit" is
            // not treated as handled when "Visit" was recorded, unlike the case-insensitive
            // QuickBooks match in the audits.
            foreach (Object strItem in alTemp)
            {
                if (strItem.ToString() == strDescription)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Search known Forms to see if it is Open
        /// </summary>
        /// <param name="strFormName">Name of the Form</param>
        /// <returns>True/False</returns>
        public static bool IsFormOpen(string strFormName)
        {
            // Scans Program.QBForms and compares Form.Name with String.Compare, which is
            // case-sensitive. Every element must be a Form or the cast throws.
            foreach (Object Application in Program.QBForms)
            {
                if (String.Compare(((Form)Application).Name, strFormName) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Changed Service Rate in Generations
        /// </summary>
        /// <param name="strServiceItem">Name of Item to be updated</param>
        /// <param name="dblCost">New rate for the Item</param>
        /// <returns>True/False</returns>
        public static bool ChangeGenServiceRate(string strServiceItem, double dblCost)
        {
            // Wraps one description and cost into the timesheet manager's list call. Only a return
            // of 1 from that call counts as success.
            List<ServicesDto> SList = new List<ServicesDto>();
            SList.Add(new ServicesDto() { Cost = (decimal)dblCost, Description = strServiceItem });
            if (QBTimeSheetManager.ChangeServiceRateInGen(Tokens.AccessToken, SList) == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Same pattern through the invoice manager, which takes a single DTO instead of a list.
        /// Only a return of 1 counts as success.
        /// </summary>
        public static bool ChangeGenExpensesRate(string strServiceItem, double dblCost)
        {
            DorvaVan.Biz.QBInvoiceService.ServicesDto SDTO = new DorvaVan.Biz.QBInvoiceService.ServicesDto();
            SDTO.Cost = (decimal)dblCost;
            SDTO.Description = strServiceItem;
            if (DorvaVan.Biz.Mangers.QBInvoiceManager.ChangeServiceRateInGen(Tokens.AccessToken, SDTO) == 1)
                return true;
            return false;
        }
        /// <summary>
        /// Change Service Rate in QB
        /// </summary>
        /// <param name="strServiceItem">Name of Service Item</param>
        /// <param name="dblCost">New Rae for Item</param>
        /// <returns>True/False</returns>
        public static bool ChangeQBserviceRate(string strServiceItem, double dblCost, QBSessionManager sessionManager)
        {

            // Looks the item up by full name, then builds a mod request with the ListID and
            // EditSequence that came back. The price is set on whichever price shape the item
            // uses.
            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);
            if (requestMessageSet == null)
            {
                return false;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
            //Request ItemService
            requestMessageSet.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.FullNameList.Add(strServiceItem);
            IResponse response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            // Any nonzero status, including no item with that name, returns false before the mod
            // request is built.
            if (response.StatusCode != 0)
            {
                return false;
            }
            IItemServiceRet itemServiceRet = ((IItemServiceRetList)response.Detail).GetAt(0);
            IItemServiceMod itemServiceMod = requestMessageSet.AppendItemServiceModRq();
            // QuickBooks accepts a mod only when EditSequence matches its current one, which is
            // why the value comes from the query just made.
            itemServiceMod.EditSequence.SetValue(itemServiceRet.EditSequence.GetValue());
            itemServiceMod.ListID.SetValue(itemServiceRet.ListID.GetValue());
            // The mod also makes the item active, because the audits search inactive items too and
            // may be repricing one of them.
            itemServiceMod.IsActive.SetValue(true);
            // An item whose price shape is neither of these two gets no price in the mod, so only
            // its active state is sent.
            if (itemServiceRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
            {
                itemServiceMod.ORSalesPurchaseMod.SalesOrPurchaseMod.ORPrice.Price.SetValue(dblCost);
            }
            else if (itemServiceRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesAndPurchase)
            {
                itemServiceMod.ORSalesPurchaseMod.SalesAndPurchaseMod.SalesPrice.SetValue(dblCost);
            }

            response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            if (response.StatusCode == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Close any forms in MDI container
        /// </summary>
        /// <param name="strFormName">Name of the form</param>
        public static void CloseForm(string strFormName)
        {
            // Closes only the first form whose Name matches, and the break stops the scan right
            // after it.
            foreach (Form Application in Program.QBForms)
            {
                if (String.Compare(Application.Name, strFormName) == 0)
                {
                    Application.Close();
                    break;
                }
            }
        }
        #endregion
        #region Timesheet Holidays

        /// <summary>
        /// Audit Holiday Pay Items in QB
        /// </summary>
        /// <returns>AuditedPayRate</returns>

        public static List<TmpQbTsAuditServiceItemDto> AuditServiceItemsHolidays(QBTsAuditServices[] AuditServices,
                                                                            QBSessionManager sm)
        {
            // Timesheet holiday audit. It differs from AuditServiceItems in three ways: prices
            // within 0.02 count as equal, the item list is fetched only once, and there is no
            // final purge of handled entries.
            List<TmpQbTsAuditServiceItemDto> serviceItemList = new List<TmpQbTsAuditServiceItemDto>();
            bool bInList = false;
            double dblQBRate = 0;
            ArrayList alTemp = new ArrayList();

            // Empty or null input returns an empty list without any QuickBooks request.
            if (AuditServices == null || AuditServices.Length == 0)
                return serviceItemList;

            IMsgSetRequest mymsgsetrequest = GetRequestMessageSet(sm);
            if (mymsgsetrequest == null)
            {
                return serviceItemList;
            }

            // Append ItemInventoryService  queries
            IItemServiceQuery ItemSeviceQ = mymsgsetrequest.AppendItemServiceQueryRq();
            ItemSeviceQ.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

            // Set optional parameters
            mymsgsetrequest.Attributes.OnError = ENRqOnError.roeContinue;
            // The active-status filter is set before the OnError attribute, and both are in place
            // before DoRequests sends the query.
            IResponse response = sm.DoRequests(mymsgsetrequest).ResponseList.GetAt(0);
            IItemServiceRetList ItemSeviceQRL = (IItemServiceRetList)response.Detail;

            for (int i = 0; i < AuditServices.Length; i++)
            {
                bInList = false;
                // The cost is rounded to three decimals away from zero before it is compared. The
                // repeated double cast has no extra effect.
                dblQBRate = Math.Round( (double)(double)AuditServices[i].Cost, 3, MidpointRounding.AwayFromZero);
                if (ItemSeviceQRL != null)
                {
                    for (int j = 0; j < ItemSeviceQRL.Count; j++)
                    {
                        IItemServiceRet ItemSeviceQRet = ItemSeviceQRL.GetAt(j);
                        if (AuditServices[i].Description.Equals(ItemSeviceQRet.FullName.GetValue(), StringComparison.OrdinalIgnoreCase))
                        {
                            bInList = true;
                            if (ItemSeviceQRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                            {
                                // Differences up to 0.02 are tolerated. For example, app 25.01
                                // against QuickBooks 25.00 is left alone, while 25.05 against
                                // 25.00 is repriced. A missing price counts as 0.
                                if (Math.Abs(dblQBRate - (ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue())) > .02)
                                {
                                    // continue moves on to the next QuickBooks item, and bInList
                                    // is already true, so a description already handled is neither
                                    // repriced nor added again.
                                    if (InFixedCol(alTemp, AuditServices[i].Description))
                                        continue;

                                    if (!ChangeQBserviceRate(ItemSeviceQRet.FullName.GetValue(), dblQBRate, sm))
                                    {
                                        // Unlike AuditServiceItems, QbCost here is this item's own
                                        // current QuickBooks price, or 0 when it has none.
                                        serviceItemList.Add(
                                            new TmpQbTsAuditServiceItemDto()
                                            {
                                                ServiceDescr = AuditServices[i].Description,
                                                Description = "QB rate is not equal to Generations calculated rate.  Change the rate in QB.",
                                                Cost = (decimal)dblQBRate,
                                                QbCost = (decimal)(ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue())
                                            }
                                            );
                                    }
                                    else
                                    {
                                        alTemp.Add(AuditServices[i].Description);
                                    }
                                }
                            }
                            else
                            {
                                // Same 0.02 tolerance for the SalesAndPurchase shape, compared
                                // against SalesPrice.
                                if (Math.Abs(dblQBRate - (ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue())) > .02)
                                {
                                    if (InFixedCol(alTemp, AuditServices[i].Description))
                                        continue;
                                    if (!ChangeQBserviceRate(ItemSeviceQRet.FullName.GetValue(), dblQBRate, sm))
                                    {

                                        serviceItemList.Add(
                                            new TmpQbTsAuditServiceItemDto()
                                            {
                                                ServiceDescr = AuditServices[i].Description,
                                                Description = "QB rate is not equal to Generations calculated rate.  Change the rate in QB.",
                                                Cost = (decimal)dblQBRate,
                                                QbCost = (decimal)(ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue())
                                            }
                                            );

                                        // In this branch the description goes into alTemp whether
                                        // or not the change worked, so a later row with the same
                                        // description is skipped by InFixedCol and adds no second
                                        // entry.
                                        alTemp.Add(AuditServices[i].Description);
                                    }
                                    else
                                    {
                                        alTemp.Add(AuditServices[i].Description);
                                    }
                                }
                            }
                            
                        }
                    }
                }
                // A missing item goes to AddServiceToQB. A successful add is not recorded and the
                // list is not fetched again, so a repeated description prompts again.
                if (!bInList)
                {
                    if (!AddServiceToQB(AuditServices[i].Description, dblQBRate, sm))
                    {
                        serviceItemList.Add(
                            new TmpQbTsAuditServiceItemDto()
                            {
                                
                                ServiceDescr = AuditServices[i].Description,
                                Description = (string.IsNullOrEmpty(AuditServices[i].QuickBooksID)) ? "Add service to QuickBooks" : "Invalid Link - Please re-link this item",
                                Cost = (decimal)dblQBRate,
                                QbCost = (decimal)dblQBRate
                            }
                            );
                    }
                }
           
                // timesheetProgress is shown again on every pass, which brings it back even after
                // an account popup left it hidden.
                if (InvoiceProgHandle != null)
                    InvoiceProgHandle.pgbStatus.PerformStep();
                if (timesheetProgress != null)
                {
                    timesheetProgress.Show();
                    timesheetProgress.pgbStatus.PerformStep();
                }
            }

            // Returned without any purge or Distinct, so entries for repeated descriptions can
            // stay in the list.
            return serviceItemList;
        }
        #endregion
        #region Timesheet Classes

        /// <summary>
        /// Checks each class name against QuickBooks classes by exact, case-sensitive FullName.
        /// Names not found are created, and failures are returned and also reported to the
        /// timesheet manager.
        /// </summary>
        public static List<TmpQBTsAuditClassDto> AuditClass(string[] auditClasses, QBSessionManager sm)
        {
            bool bClassPresent;
            List<TmpQBTsAuditClassDto> classList = new List<TmpQBTsAuditClassDto>();
            if (auditClasses == null || auditClasses.Length == 0)
                return classList;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return classList;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            // Append class queries
            IClassQuery AddClassQ = requestMessageSet.AppendClassQueryRq();
            // Both active and inactive classes are fetched, so a name that matches an inactive
            // class is treated as present and is not added.
            AddClassQ.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            IClassRetList ClassRetL = (IClassRetList)response.Detail;

            if (ClassRetL != null)
            {
                foreach (string au in auditClasses)
                {
                    bClassPresent = false;
                    // The break ends the scan at the first match. Each input name costs one pass
                    // over the class list.
                    for (int j = 0; j <= ClassRetL.Count - 1; j++)
                    {
                        if (ClassRetL.GetAt(j).FullName.GetValue() == au)
                        {
                            bClassPresent = true;
                            break;
                        }

                    }

                    if  (bClassPresent == false)
                    {
                        // Empty or null names are skipped and never reported, but they still
                        // advance the progress bar below.
                        if (!(string.IsNullOrEmpty(au)))
                        {
                            if (!AddClassToQb(au, sm))
                            {
                                classList.Add(new TmpQBTsAuditClassDto() { ClassName = au, Description = "Add class to QuickBooks" });
                            }
                        }
                        
                    }
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }

                }
            }
            else
            {
                // With no classes in QuickBooks, every non-empty name is added. The return value
                // of AddClassToQb is ignored here, so classList stays empty in this branch.
                foreach (string au in auditClasses)
                {
                    if (!(string.IsNullOrEmpty(au)))
                    {
                        AddClassToQb(au, sm);
                    }
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }
                }
            }
            if (classList != null && classList.Count() > 0)
            {
                // Only the failed names are sent, so the manager sees just the classes that could
                // not be created.
                QBTimeSheetManager.UpdateClassListIds(Tokens.AccessToken, classList);
            }
            return classList;
        }

        #endregion
        #region Timesheet Locations
        
        /// <summary>
        /// Same flow as AuditClass for location names, which are also stored as QuickBooks classes.
        /// Failures are recorded in both branches, and nothing is sent to a manager afterwards.
        /// </summary>
        public static List<TmpQBTsAuditClassDto> AuditLocation(string[] auditLocations, QBSessionManager sm)
        {
            bool bClassPresent;
            List<TmpQBTsAuditClassDto> locationList = new List<TmpQBTsAuditClassDto>();
            if (auditLocations == null || auditLocations.Length == 0)
                return locationList;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return locationList;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            // Append class queries
            IClassQuery AddClassQ = requestMessageSet.AppendClassQueryRq();
            AddClassQ.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            IClassRetList ClassRetL = (IClassRetList)response.Detail;

            if (ClassRetL != null)
            {
                foreach (string au in auditLocations)
                {
                    // Empty names skip the class search entirely, yet still count one progress
                    // step.
                    if (!(string.IsNullOrEmpty(au)))
                    {
                        bClassPresent = false;
                        for (int j = 0; j <= ClassRetL.Count - 1; j++)
                        {
                            if (ClassRetL.GetAt(j).FullName.GetValue() == au)
                            {
                                bClassPresent = true;
                                break;
                            }

                        }
                        if (bClassPresent == false)
                        {
                            if (!(string.IsNullOrEmpty(au.ToString())))
                            {
                                if (!AddClassToQb(au, sm))
                                {
                                    locationList.Add(new TmpQBTsAuditClassDto() { ClassName = au, Description = "Add LocationID to QuickBooks" });
                                }
                            }
                            
                        }
                        
                    }
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }
                }
            }
            else
            {
                // Unlike AuditClass, a failed add here is recorded even when QuickBooks had no
                // classes at all.
                foreach (string au in auditLocations)
                {
                    if (!(String.IsNullOrEmpty(au)))
                    {
                        if (!AddClassToQb(au, sm))
                        {
                            locationList.Add(new TmpQBTsAuditClassDto() { ClassName = au, Description = "Add LocationID to QuickBooks" });
                        }
                    }
                    if (InvoiceProgHandle != null)
                    {

                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }
                }
            }
            return locationList;
        }

        #endregion
        #endregion
        #region Invoice related

        /// <summary>
        /// Inserts Other Expenses as Item in QB
        /// </summary>
        /// <param name="strExpItem">Exp Item that needs to be added</param>
        /// <param name="dblCost">Cost of Item</param>
        /// <returns>True/False</returns>
        public static bool AddOtherExpToQb(string strExpItem, double dblCost, QBSessionManager sm)
        {
            // Asks for an Expense GL account and creates an active other-charge item. The popup
            // gets no session and no online flag, unlike the service-item popups.
            String strAccount = "";
            if (InvoiceProgHandle != null)
            {
                InvoiceProgHandle.Hide();
            }

            frmQBAccountPopup mypopup = new frmQBAccountPopup();
            mypopup.strArg = "Expense";
            mypopup.Text = "Select GL Account for Item: " + strExpItem;

            // A cancel shows the invoice progress form again and returns false. No flag is set, so
            // IsAccountPopupCanceled is unaffected.
            if (mypopup.ShowDialog() == DialogResult.Cancel)
            {
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }
                return false;
            }

            if (IsFormOpen("frmQBAccountPopup"))
            {
                if (mypopup.UGAccountList.Selected.Rows.Count != 0)
                {
                    if (!string.IsNullOrEmpty(mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString()))
                    {
                        strAccount = mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString();
                    }
                }
                CloseForm("frmQBAccountPopup");
            }
            if (strAccount.Length == 0)
            {
                Utilities.ShowInfo("GL Account is Required", "Missing GL Account");
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }
                return false;
            }

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                // This path, unlike the same check in AddServiceToQB, shows the progress form
                // again before returning false.
                if (InvoiceProgHandle != null)
                {
                    InvoiceProgHandle.Show();
                }
                return false;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            //Add Other Expnses to QB
            IItemOtherChargeAdd ItemOtherChargeAdd4Add = requestMessageSet.AppendItemOtherChargeAddRq();
            // Name and description get the same text, so AuditOtherExpenses can find the item
            // again by FullName.
            ItemOtherChargeAdd4Add.Name.SetValue(strExpItem);
            ItemOtherChargeAdd4Add.ORSalesPurchase.SalesOrPurchase.Desc.SetValue(strExpItem);
            ItemOtherChargeAdd4Add.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.SetValue(dblCost);
            ItemOtherChargeAdd4Add.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(strAccount);
            // The item is created active because AuditOtherExpenses only queries active
            // other-charge items.
            ItemOtherChargeAdd4Add.IsActive.SetValue(true);

            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            if (InvoiceProgHandle != null)
            {
                InvoiceProgHandle.Show();
            }

            // Only status 0 counts as created. Any other status returns false after the progress
            // form is shown again.
            if (response.StatusCode == 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Audit Other Expenses in QB
        /// </summary>
        /// <returns>AuditedPayRate</returns>
        public static List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> AuditOtherExpenses(Biz.QBInvoiceService.QBInvoiceAuditExpenseDto[] ExpensesToAudit,
                                                                        Boolean? isSecure, QBSessionManager sm)
        {
            // Audits other-expense lines against QuickBooks other-charge items. Missing items are
            // added through a popup, and price differences can only be reported because these
            // items are never modified here. Each description is handled once per run.
            List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> itemLists = new List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();

            Utilities.writeLog("In AuditOtherExpenses: Begins");
            bool bInList, IsOther;
            double dblQBRate = 0;
            bool itemIsFixed;
            string itemClientName = "";
            ArrayList alTemp = new ArrayList();

            // Empty or null input skips everything and returns an empty list.
            if (ExpensesToAudit != null && ExpensesToAudit.Length != 0)
            {
                // Everything after this point is inside one try, so any exception is logged and
                // the entries collected so far are still returned.
                try
                {
                    Utilities.writeLog("In AuditOtherExpenses: No. Of Other expenses:" + ExpensesToAudit.Length.ToString());
                    IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
                    if (requestMessageSet == null)
                    {
                        return itemLists;
                    }
                    // Set optional parameters
                    requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                    // Append ItemOtherChargeQueryRq queries
                    requestMessageSet.AppendItemOtherChargeQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                   
                    // Only active other-charge items are fetched, so a name matching an inactive
                    // item is not found and goes through the add path.
                    IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
                    IItemOtherChargeRetList ItemOtherChargeQRL = (IItemOtherChargeRetList)response.Detail;
                    foreach (Biz.QBInvoiceService.QBInvoiceAuditExpenseDto QBInvAudit in ExpensesToAudit)
                    {
                        Utilities.writeLog("Item name: " + QBInvAudit.Description);
                        bInList = false;
                        // A description already in alTemp is skipped completely. The comparison is
                        // exact and case-sensitive, and only the progress bar advances for that
                        // line.
                        if (alTemp != null)
                        {
                            for (int k = 0; k < alTemp.Count; k++)
                            {
                                if (QBInvAudit.Description == alTemp[k].ToString())
                                {
                                    bInList = true;
                                    break;
                                }
                            }
                        }
                        if (bInList == false)
                        {
                            IsOther = false;
                            // With no active other-charge items, each new description goes to
                            // AddOtherExpToQb. The list is not fetched again, so every later
                            // description also takes this path, and alTemp records it whether or
                            // not the add worked.
                            if (ItemOtherChargeQRL == null)
                            {
                                dblQBRate = ((double)QBInvAudit.CostPerUnit);
                                if (!AddOtherExpToQb(QBInvAudit.Description.ToString(), dblQBRate, sm))
                                {
                                    itemLists.Add( new Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto() { ServiceDescr = QBInvAudit.Description,
                                        Description = "Service is not linked with QuickBooks",
                                        Cost = (decimal)dblQBRate,
                                        QbCost = 0
                                    }
                                    );
                                    alTemp.Add(QBInvAudit.Description);
                                    Utilities.writeLog("Not added to QB" + QBInvAudit.Description);
                                }
                                else
                                {
                                    Utilities.writeLog("Added to QB" + QBInvAudit.Description);
                                    alTemp.Add(QBInvAudit.Description);
                                }
                            }
                            else
                            {
                                itemIsFixed = false;
                                for (int j = 0; j < ItemOtherChargeQRL.Count; j++)
                                {
                                
                                    IItemOtherChargeRet itmOtherCharge = ItemOtherChargeQRL.GetAt(j);
                                    // The name match here is exact and case-sensitive, unlike the
                                    // case-insensitive service audits.
                                    if (itmOtherCharge.FullName.GetValue() == QBInvAudit.Description.ToString())
                                    {
                                        Utilities.writeLog("Item already in QB" + itmOtherCharge.FullName.GetValue());
                                        IsOther = true;
                                        dblQBRate = ((double)QBInvAudit.CostPerUnit);
                                        if (itmOtherCharge.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                                        {
                                            Utilities.writeLog("orspSalesOrPurchase");
                                            // Only a QuickBooks price more than 0.01 above the
                                            // rounded app rate counts. For example, QuickBooks
                                            // 10.05 against app 10.00 is flagged, while QuickBooks
                                            // 10.00 against app 10.05 is treated as matching.
                                            if (
                                                (itmOtherCharge.ORSalesPurchase.SalesOrPurchase.ORPrice == null) ||
                                                ((itmOtherCharge.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue() -
                                                Math.Round(dblQBRate, 3, MidpointRounding.AwayFromZero)) > .01)
                                                )
                                            {
                                                // This notice appears once for each mismatched line.
                                                // The QuickBooks price is kept in dblQBSrvRate for
                                                // the report entry built further down.
                                                Utilities.ShowInfo("Sorry, QuickBooks does not support modifying Other Expense items.   This discrepancy " +
                                                                    "will appear on the audit report so you can fix in QuickBooks", "Non Supported QuickBooks Operation");
                                                itemIsFixed = false;
                                                
                                                dblQBSrvRate = itmOtherCharge.ORSalesPurchase.SalesOrPurchase.ORPrice == null ? null : itmOtherCharge.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue();
                                                alTemp.Add(QBInvAudit.Description);
                                            }
                                            else
                                            {
                                                itemIsFixed = true;
                                            }
                                        }
                                        else if (itmOtherCharge.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesAndPurchase)
                                        {
                                            Utilities.writeLog("orspSalesAndPurchase");
                                            // The SalesAndPurchase shape is compared exactly and
                                            // without rounding, so any difference at all, however
                                            // small, is flagged.
                                            if (
                                                (itmOtherCharge.ORSalesPurchase.SalesAndPurchase.SalesPrice == null) ||                                            
                                                 itmOtherCharge.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue() != dblQBRate
                                                )
                                            {
                                                Utilities.ShowInfo("Sorry, QuickBooks does not support modifying Other Expense items.   This discrepancy " +
                                                                    "will appear on the audit report so you can fix in QuickBooks", "Non Supported QuickBooks Operation");
                                                itemIsFixed = false;
                                                dblQBSrvRate = itmOtherCharge.ORSalesPurchase.SalesAndPurchase.SalesPrice == null ? null : itmOtherCharge.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue();
                                                alTemp.Add(QBInvAudit.Description);
                                            }
                                            else
                                            {
                                                itemIsFixed = true;
                                            }
                                        }
                                    }
                                }

                                // A description with no matching active item is added. On failure
                                // it is listed as not linked, and itemIsFixed is set so no second,
                                // rate-mismatch entry is made for it.
                                if (IsOther == false)
                                {                     
                                    dblQBRate = ((double)QBInvAudit.CostPerUnit);
                                    if (!AddOtherExpToQb(QBInvAudit.Description, dblQBRate, sm))
                                    {
                                        List<ServicesDto> svcList = new List<ServicesDto>();
                                        svcList.Add(new ServicesDto()
                                        {
                                            QuickBooksID = null,
                                            Description = QBInvAudit.Description
                                        });
                                        if (IsAccountPopupCanceled == false)
                                        {
                                            QBTimeSheetManager.ChangeServiceRateInGen(Tokens.AccessToken, svcList);
                                        }
                                        itemLists.Add(new Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                        {
                                            ServiceDescr = QBInvAudit.Description,
                                            Description = "Service is not linked with QuickBooks",                                            
                                            Cost = (decimal)dblQBRate,
                                            QbCost = 0
                                        });
                                        alTemp.Add(QBInvAudit.Description.ToString());


                                        itemIsFixed = true;
                                    }
                                    else
                                    {
                                        IsOther = true;
                                        itemIsFixed = true;
                                    }
                                    
                                }

                                // A rate-mismatch entry is built only when the line has a client
                                // QuickBooks ID. Without one, the notice was shown but nothing
                                // reaches the report.
                                if (!(itemIsFixed))
                                {
                                    Utilities.writeLog("Not rate matching.");
                                    if (QBInvAudit.ClientQbID != null && QBInvAudit.ClientQbID != "")
                                    {
                                        // Last and first names are joined without a separator; for
                                        // example "Last" and "First" give "LastFirst" inside the
                                        // message.
                                        itemClientName = QBInvAudit.ClientLastName + QBInvAudit.ClientFirstName;

                                        itemLists.Add(new Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                        {
                                            ServiceDescr = QBInvAudit.Description,
                                            Description = "QB rate is not equal to Generations Rate on timesheet for'" + itemClientName + "' ",
                                            Cost = Math.Round((decimal)dblQBRate, 3, MidpointRounding.AwayFromZero),
                                            QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                        });

                                        alTemp.Add(QBInvAudit.Description);
                                    }
                                    else
                                    {
                                        itemClientName = "Unknown";

                                    }
                                }
                            }
                        }
                        // One progress step per input line, including lines skipped because their
                        // description was already handled.
                        if (InvoiceProgHandle != null)
                        {
                            InvoiceProgHandle.pgbStatus.PerformStep();
                        }
                    }
                }
                catch (Exception e)
                {
                    Utilities.writeLog("Error in AuditOtherExpenses:" + e.StackTrace);
                    Utilities.writeLog(e.Message);
                    Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
                }


            }
            // Distinct relies on the equality of the DTO type to drop duplicate entries before the
            // list is returned.
            return  itemLists.Distinct().ToList<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
        }

        /// <summary>
        /// Creates one active class with the given name. True means QuickBooks returned status 0,
        /// and any other status, or no request set, gives false.
        /// </summary>
        public static bool AddClassToQb(string strClass, QBSessionManager sm)
        {
            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return false;
            }
            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
            
            //Add class to QB
            IClassAdd ClassAdd4Add = requestMessageSet.AppendClassAddRq();
            ClassAdd4Add.IsActive.SetValue(true);
            ClassAdd4Add.Name.SetValue(strClass);
            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            if (response.StatusCode != 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Payroll Related

        #region Pay Items
        /// <summary>
        /// Post Payroll Items in QB
        /// </summary>
        /// <param name="strItemName">Name of the item</param>
        /// <param name="dblRate">Rate of the item</param>
        /// <param name="colfixed">Collection od items already in QB</param>
        /// <returns></returns>
        public static bool AddEarningsToQbEe(QBSessionManager sm, IEmployeeRet eeRet, string strItemName, double dblRate, ArrayList colfixed)
        {
            // Adds a wage item to one employee's earnings. It re-reads the employee, copies every
            // current earning into an EmployeeMod, and appends strItemName with dblRate.
            IEmployeeRet EmployeeRet;
            IEmployeeMod EmployeeMod;
            IEarnings earnarr;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return false;
            }
            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

                            
            //Get employee payroll info
            //get employee to get list of current Payitems
            requestMessageSet.AppendEmployeeQueryRq().ORListQuery.ListIDList.Add(eeRet.ListID.GetValue());
            // The employee is read again by ListID so that the earnings list and EditSequence are
            // current, not the ones in the passed eeRet.
            IMsgSetResponse responseSet = sm.DoRequests(requestMessageSet);
            IResponse response4Query = responseSet.ResponseList.GetAt(0);
            EmployeeRet = ((IEmployeeRetList)response4Query.Detail).GetAt(0);
            string strEditSeq = EmployeeRet.EditSequence.GetValue();

            //create Employee Mod Request to add payitem
            requestMessageSet.ClearRequests();
            EmployeeMod = requestMessageSet.AppendEmployeeModRq();
            EmployeeMod.ListID.SetValue(EmployeeRet.ListID.GetValue());
            // EditSequence comes from this fresh read, which QuickBooks checks before it accepts
            // the mod.
            EmployeeMod.EditSequence.SetValue(EmployeeRet.EditSequence.GetValue());

            // An employee without payroll info returns false before any mod is sent.
            if (EmployeeRet.EmployeePayrollInfo == null)
            {
                return false;
            }


            
            // The Canadian and US branches build exactly the same request. The localization also
            // decided "CA" or "US" when the request set was created.
            if (QBsql.GetLocalization() == QBsql.Localizations.CANADA)
            {
                if (EmployeeRet.EmployeePayrollInfo.OREarnings != null && EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList != null)
                {
                    // Each existing earning is copied by wage-item ListID, and its rate is copied
                    // only when it has one, so the mod carries the employee's full current list
                    // plus the new item.
                    for (int k = 0; k <= (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1); k++)
                    {
                        earnarr = EmployeeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                        earnarr.PayrollItemWageRef.ListID.SetValue(
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).PayrollItemWageRef.ListID.GetValue());
                        if (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate != null &&
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate != null)
                        {
                            earnarr.ORRate.Rate.SetValue(
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate.GetValue());
                        }
                    }
                }
                // The new earning names its wage item by full name, so a wage item with that name
                // must already exist in QuickBooks for the mod to succeed.
                earnarr = EmployeeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                earnarr.PayrollItemWageRef.FullName.SetValue(strItemName);
                earnarr.ORRate.Rate.SetValue(dblRate);

            }
            else
            {
                if (EmployeeRet.EmployeePayrollInfo.OREarnings != null && EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList != null)
                {

                    for (int k = 0; k <= (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1); k++)
                    {
                        earnarr = EmployeeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                        earnarr.PayrollItemWageRef.ListID.SetValue(
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).PayrollItemWageRef.ListID.GetValue());
                        if (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate != null &&
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate != null)
                        {
                            earnarr.ORRate.Rate.SetValue(
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate.GetValue());
                        }
                    }
                }
                earnarr = EmployeeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                earnarr.PayrollItemWageRef.FullName.SetValue(strItemName);
                earnarr.ORRate.Rate.SetValue(dblRate);
            }

            responseSet = sm.DoRequests(requestMessageSet);
            response4Query = responseSet.ResponseList.GetAt(0);
            // A rejected mod shows QuickBooks' code, severity and message to the user and returns
            // false.
            if (response4Query.StatusCode != 0)
            {
                Utilities.ShowError("Status: Code = " + response4Query.StatusCode 
                    + ", Severity = " + response4Query.StatusSeverity 
                    + ", Message = " + response4Query.StatusMessage, 
                    "Generations Interface for QuickBooks");
               
                return false;
            }

            Utilities.writeLog("(response.StatusCode = 0)");

            Utilities.writeLog("Payroll Item -" + strItemName + " was added to Employee payroll list");


            return true;
        }

        /// <summary>
        /// Returns false for every input without contacting either system.
        /// </summary>
        public static bool ChangePRItemInGen(string strItemName, string ssn, double dblCost)
        {
            return false;
        }
        /// <summary>
        /// Sets a new rate for one wage item on an employee. It first makes sure the wage item
        /// exists, adding it if needed, then resends the employee's whole earnings list with that
        /// item's rate replaced.
        /// </summary>
        public static bool ChangePRItemInQB(QBSessionManager sm, IEmployeeRet eeRet, string strItemName, double dblRate, ArrayList colfixed)
        {
            IEmployeeMod EmployeeMod;
            
            IEarnings earnarr;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return false;
            }
            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;


            IEmployeeRet EmployeeRet;

            //Get employee payroll info
            //get employee to get list of current Payitems
            requestMessageSet.AppendEmployeeQueryRq().ORListQuery.ListIDList.Add(eeRet.ListID.GetValue());
            IMsgSetResponse responseSet = sm.DoRequests(requestMessageSet);
            IResponse response4Query = responseSet.ResponseList.GetAt(0);
            // The employee is read again for its current earnings and EditSequence. strEditSeq
            // keeps that sequence for the final mod.
            EmployeeRet = ((IEmployeeRetList)response4Query.Detail).GetAt(0);
            string strEditSeq = EmployeeRet.EditSequence.GetValue();

            requestMessageSet.ClearRequests();

            //create Employee Mod Request to add payitem
            EmployeeMod = requestMessageSet.AppendEmployeeModRq();

            // A missing wage item is created first. AddPrItemToQb may ask the user for a GL
            // account, and if that fails the method stops before the mod is sent.
            if (!IsPayItemInQb(sm, strItemName))
            {
                if (!AddPrItemToQb(sm, strItemName, colfixed))
                {
                    return false;
                }
            }

            // These values come from the passed eeRet. The EditSequence is replaced further down
            // by the freshly read one.
            EmployeeMod.ListID.SetValue(eeRet.ListID.GetValue());
            EmployeeMod.EditSequence.SetValue(eeRet.EditSequence.GetValue());
            


            // Canada requires an earnings list and returns false without one. The US branch
            // accepts a missing list and then sends the mod with no earnings entries.
            if (QBsql.GetLocalization() == QBsql.Localizations.CANADA)
            {
                if (EmployeeRet.EmployeePayrollInfo.OREarnings == null)
                {
                    return false;
                }
                if (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList == null)
                {
                    return false;
                }
                for (int k = 0; k <= (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1); k++)
                {
                    earnarr = EmployeeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                    earnarr.PayrollItemWageRef.ListID.SetValue(
                        EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).PayrollItemWageRef.ListID.GetValue());
                    // The item name match is exact and case-sensitive. Example: earnings [Regular
                    // 15.00, Holiday no rate] with "Holiday" and 22.5 become [Regular 15.00,
                    // Holiday 22.5]. A name not on the list leaves every rate as it was.
                    if (strItemName == EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).PayrollItemWageRef.FullName.GetValue())
                    {
                        //Update the payitem rate.
                        earnarr.ORRate.Rate.SetValue(dblRate);
                    }
                    else
                    {
                        if (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate != null &&
                           EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate != null)
                        {
                            earnarr.ORRate.Rate.SetValue(
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate.GetValue());
                        }
                        else
                        {
                            // Earnings without a rate are sent with 0.
                            earnarr.ORRate.Rate.SetValue(0);
                        }
                    }
                }
            }
            else
            {
                if (EmployeeRet.EmployeePayrollInfo.OREarnings == null)
                {
                    return false;
                }
                if (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList != null)
                {
                    for (int k = 0; k <= (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.Count - 1); k++)
                    {
                        earnarr = EmployeeMod.EmployeePayrollInfoMod.OREarnings.EarningsList.Append();
                        earnarr.PayrollItemWageRef.ListID.SetValue(
                            EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).PayrollItemWageRef.ListID.GetValue());
                        if (strItemName == EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).PayrollItemWageRef.FullName.GetValue())
                        {
                            //Update the payitem rate.
                            earnarr.ORRate.Rate.SetValue(dblRate);
                        }
                        else
                        {
                            if (EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate != null &&
                                EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate != null)
                            {
                                earnarr.ORRate.Rate.SetValue(
                                EmployeeRet.EmployeePayrollInfo.OREarnings.EarningsList.GetAt(k).ORRate.Rate.GetValue());
                            }
                            else
                            {
                                earnarr.ORRate.Rate.SetValue(0);
                            }
                        }
                    }
                }
            }


            
            // The EditSequence from the query made in this call replaces the one from the passed
            // eeRet, so the mod matches QuickBooks' current record.
            EmployeeMod.EditSequence.SetValue(strEditSeq);
            
            // Only status 0 on the mod counts as success.
            if (sm.DoRequests(requestMessageSet).ResponseList.GetAt(0).StatusCode != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check if item is alreadry in QB
        /// </summary>
        /// <param name="strItemName">Name of the item to be checked</param>
        /// <returns>true or false</returns>
        public static bool IsPayItemInQb(QBSessionManager sm, string strItemName)
        {
            // Looks through all wage items, active and inactive, for one whose Name equals
            // strItemName ignoring case. No request set gives false.
            bool bReturn = false;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return false;
            }
            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            //wage request
            requestMessageSet.AppendPayrollItemWageQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            // Status 1 means no wage items exist, so it is not shown. Any other nonzero status
            // shows a message box and then the null Detail gives false.
            if (response.StatusCode != 0 && response.StatusCode != 1) //Status Code of 1 mean there were no records found
            {
                HCMessageBox.Show_HC_OKMsgBox("Message = " + response.StatusMessage + " Status Code = " + response.StatusCode.ToString() + " Severity = " + response.StatusSeverity
                                   , "QuickBooks Message", MessageBoxIcon.Asterisk);
            }
            IPayrollItemWageRetList IWList = (IPayrollItemWageRetList)response.Detail;
            if (IWList != null)
            {
                for (int j = 0; j <= IWList.Count - 1; j++)
                {
                    // This compares Name rather than FullName, and the loop keeps going after a
                    // match without changing the result.
                    if (IWList.GetAt(j).Name.GetValue().Equals(strItemName, StringComparison.OrdinalIgnoreCase))
                    {
                        bReturn = true;
                    }
                }
            }
            return bReturn;
        }
        /// <summary>
        /// Add Payroll Item to QB
        /// </summary>
        /// <param name="strItemName">Name of the item to be added</param>
        /// <param name="colfixed">List of item that are already exists</param>
        /// <returns>true or false</returns>
        public static bool AddPrItemToQb(QBSessionManager sm, string strItemName, ArrayList colfixed)
        {
            // Creates an hourly regular wage item after the user confirms and picks an Expense GL
            // account. Names already in colfixed count as done and return true without any prompt.
            bool bReturn = false;
            string strAccount = "";

            if (colfixed != null)
            {
                for (int i=0; i<colfixed.Count; i++)
                {
                    if (colfixed[i].ToString() == strItemName)
                    {
                        bReturn = true;
                        return bReturn;
                    }
                }
            }

            // A popup left open from an earlier call is closed before a new one is created.
            if (IsFormOpen("frmQBAccountPopup"))
            {
                CloseForm("frmQBAccountPopup");
            }

            if (timesheetProgress != null)
            {
                timesheetProgress.Hide();
            }

            // Choosing Cancel here skips the whole add and returns false after the final hide
            // below.
            if (Utilities.ShowQuestionOKCancel("The payroll item '" + strItemName + "' needs to be setup in QuickBooks. Click 'OK' to select the GL account for this item",
                "Add Item to QuickBooks") == DialogResult.OK)
            {

                frmQBAccountPopup mypopup = new frmQBAccountPopup();
                mypopup.strArg = "Expense";
                mypopup.bSetSession = true;
                mypopup.sm = sm;
                mypopup.Text = "Select GL Account for Item: PayrollItem";
                // A cancel in the account popup shows both progress forms again and returns false.
                if (mypopup.ShowDialog() == DialogResult.Cancel)
                {
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.Show();
                    }

                    if (timesheetProgress != null)
                    {
                        timesheetProgress.Show();
                    }

                    return false;
                }

                if (IsFormOpen("frmQBAccountPopup"))
                {
                    if (mypopup.UGAccountList.Selected.Rows.Count != 0)
                    {
                        if (!string.IsNullOrEmpty(mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString()))
                        {
                            strAccount = mypopup.UGAccountList.Selected.Rows[0].Cells[3].Value.ToString();
                        }
                    }
                    CloseForm("frmQBAccountPopup");
                }
                // An empty account gives false with no message, and timesheetProgress stays
                // hidden.
                if (strAccount.Length == 0)
                {
                    bReturn = false;
                    return bReturn;
                }
                IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
                if (requestMessageSet == null)
                {
                    return false;
                }
                // Set optional parameters
                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

                IPayrollItemWageAdd PayItemElt = requestMessageSet.AppendPayrollItemWageAddRq();

                PayItemElt.Name.SetValue(strItemName);
                PayItemElt.IsActive.SetValue(true);
                PayItemElt.ExpenseAccountRef.ListID.SetValue(strAccount);
                // Every item created here is hourly regular and charged to the chosen expense
                // account, whatever its name.
                PayItemElt.WageType.SetValue(ENWageType.wtHourlyRegular);

                if (sm.DoRequests(requestMessageSet).ResponseList.GetAt(0).StatusCode == 0)
                {
                    bReturn = true;
                    // A successful name is recorded in colfixed, so a later call in the same run
                    // returns true at the start of this method.
                    colfixed.Add(strItemName);
                }
                else
                {
                    bReturn = false;
                }

            }



            // The timesheet progress form is hidden again at the end, so after the question has
            // been answered it stays hidden until a caller shows it.
            if (timesheetProgress != null)
            {
                timesheetProgress.Hide();
            }
            return bReturn;

        }
        #endregion
        #region Overtime
        /// <summary>
        /// Returns the PayOvertime setting of the passed config. A null config throws inside the
        /// try, and the user sees the error before false is returned.
        /// </summary>
        public static bool PayOverTime(DorvaVan.Biz.QBExportService.AdminOptionsDto companyConfig)
        {
            bool bReturn = false;

            //if payroll export setup for overtime, get list of employees who worked overtime

            try
            {
                bReturn = companyConfig.PayOvertime;
            }
            catch (Exception e)
            {
                Utilities.ShowError(e.Message.ToString());
                Utilities.writeLog("QuickBookBase: PayOverTime()) : " + e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            return bReturn;
        }
        #endregion
        /// <summary>
        /// Set Employe's config to QuickBooks
        /// </summary>
        /// <param name="eeRetIn"></param>
        /// <returns>true or false</returns>
        public static bool UseTimeDataInQb(IEmployeeRet eeRetIn, QBSessionManager sm)
        {
          
            // Turns on the employee's use of time data to create paychecks. It re-reads the
            // employee for a current EditSequence, then sends a mod with just that flag.
            bool bReturn = false;
            
            try
            {
                // Create the message set request object to hold our request
                IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
                if (requestMessageSet == null)
                {
                    return false;
                }
                // Set optional parameters
                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

                //get employee to set timedata flag
                requestMessageSet.AppendEmployeeQueryRq().ORListQuery.ListIDList.Add(eeRetIn.ListID.GetValue());
                IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
               
                // A failed read returns false before any mod is built.
                if (response.StatusCode != 0)
                {
                    bReturn = false;
                    return bReturn;
                }
                IEmployeeRet eeRet = ((IEmployeeRetList)response.Detail).GetAt(0);
                requestMessageSet.ClearRequests();
                IEmployeeMod eeMod = requestMessageSet.AppendEmployeeModRq();
                eeMod.EmployeePayrollInfoMod.IsUsingTimeDataToCreatePaychecks.SetValue(true);
                // EditSequence and ListID both come from the fresh read, so the mod matches
                // QuickBooks' current copy of the employee.
                eeMod.EditSequence.SetValue(eeRet.EditSequence.GetValue());
                eeMod.ListID.SetValue(eeRet.ListID.GetValue());
                response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
                if (response.StatusCode == 0)
                {
                    bReturn = true;
                }
                else
                {
                    bReturn = false;
                }
            }
            catch (Exception e)
            {
                // Any exception is shown to the user and logged, and false is returned.
                Utilities.ShowError(e.Message.ToString(),"Generations Interface for QuickBooks");
                Utilities.writeLog("QuickBookBase: UseTimeDataInQb) : " + e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            return bReturn;
        }

        public static bool IsVendorDefaultSetting(DorvaVan.Biz.QBExportService.AdminOptionsDto CompanyConfig)
        {
            // TypeOfCaregiver 1 gives false, and any other value, for example 0 or 2, gives true.
            // A null config also gives false.
            bool bReturn = false;
            
            try
            {
                if (CompanyConfig != null)
                {
                    //If Type of Caregiver in PayrollExportRule table is Vendor.
                    if (CompanyConfig.TypeOfCaregiver == 1)
                    {
                        bReturn = false;//Vendor - wc employee
                    }
                    else
                    {
                        bReturn = true; //caregiver
                    }
                }
                else
                {
                    bReturn = false;
                }
            }
            catch (Exception e)
            {
                Utilities.ShowError(e.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("QuickBookBase: IsVendorDefaultSetting()) : " + e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            return bReturn;
        }
        #endregion

    

        #region common function
        /// <summary>
        /// Fetch QB Classes and insert in temporary tbale in Generations Database
        /// </summary>
        public static List<TmpQBDto> GetClassListInQuickBooks()
        {

            // Reads all QuickBooks class names for the app's temporary table. It returns null, not
            // an empty list, when there is no session, no request set, no classes, or status 1.
            string strClass = string.Empty;
            List<TmpQBDto> strlstClses = null;            
            TmpQBDto tqb = null;

            try
            {
                // A null IsQBOE opens a desktop session. SetQBSession pushes a desktop session
                // onto the stack, and this method does not end it.
                Object qbObject = SetQBSession(CompanyConfig.IsQBOE != null ? (bool)CompanyConfig.IsQBOE : false);
                if (qbObject == null)
                {
                    return strlstClses;
                }
                QBSessionManager sm = (QBSessionManager)qbObject;
                           
                IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
                if (requestMessageSet == null)
                {
                    return strlstClses;
                }
                // The online path sends the class query without the active-status filter. The
                // desktop path asks for active and inactive classes.
                if (CompanyConfig.IsQBOE == true)
                {
                    requestMessageSet.AppendClassQueryRq();
                }
                else
                {
                    requestMessageSet.AppendClassQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                }

                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
                if (response.StatusCode != 0)
                {
                    if (response.StatusCode == 1) //Status Code of 1 mean there were no records found
                    {
                        return strlstClses;
                    }
                    // Any other error is shown as a warning, but Detail is still read below, so a
                    // partial or null result can follow.
                    Utilities.ShowInfo("Message = " + response.StatusMessage + Environment.NewLine +
                                       "Status: Code = " + response.StatusCode + Environment.NewLine +
                                       "Severity = " + response.StatusSeverity
                                       , "QuickBooks Warning.");
                }
                IClassRetList classarr = (IClassRetList)response.Detail;
                           

                if (classarr != null)
                {
                    for (int i = 0; i < classarr.Count; i++)
                    {
                        IClassRet clsRet = classarr.GetAt(i);
                        strClass = clsRet.FullName.GetValue();
                        // The list is created only when the first class arrives, which keeps null
                        // as the "no classes" result.
                        if (strlstClses == null)
                        {
                            strlstClses = new List<TmpQBDto>();
                        }

                        tqb = new TmpQBDto();
                        // Both ListID and FullName get the class full name with single quotes
                        // doubled, as in a SQL string literal; for example "Main's" becomes
                        // "Main''s".
                        tqb.ListID = clsRet.FullName.GetValue().Replace("'", "''");
                        tqb.FullName = clsRet.FullName.GetValue().Replace("'", "''");

                        strlstClses.Add(tqb);                       
                    }
                }
            }
            catch (Exception e)
            {
                Utilities.ShowError(e.Message.ToString(), "Generations Interface for QuickBooks");
                Utilities.writeLog("Class Name : " + strClass);
                Utilities.writeLog("QuickBookBase: GetClassListIntoTmpQb()) : " + e.ToString());
                Utilities.writeException(e, Tokens.AgencyID, Tokens.UserName);
            }
            return strlstClses;
        }
        /// <summary>
        /// Collects the distinct error messages from a response list and shows them. strProcess,
        /// strProcedure and dtmerr are taken but do not affect the result.
        /// </summary>
        public static void qbfc_error(IResponseList responseList, string strProcess, string strProcedure, DateTime dtmerr)
        {
            int qbi;
            IResponse responsebase;
            string strError = "";
            long lngError = 0;
            for (qbi = 0; qbi <= (responseList.Count - 1); qbi++)
            {
                // Formatting qbi and parsing it back gives the same index, so this is simply
                // GetAt(qbi).
                responsebase = responseList.GetAt(int.Parse(qbi.ToString()));
                if (responsebase.StatusCode != 0)
                {
                    // A message is added only when the collected text does not already contain it.
                    // The dialog check runs inside the loop, so it can appear once for each response.
                    if (strError.IndexOf(responsebase.StatusMessage) < 0)
                    {
                        strError = strError + responsebase.StatusMessage + Environment.NewLine;
                        lngError += 1;
                    }
                }
                // Trace for [error "A", OK, error "A"]: after the first response the dialog shows
                // "1 errors occured" with "A". After the OK response it shows the same again,
                // because that response's message is not the no-match text. The third adds nothing
                // new and shows it a third time.
                if (lngError > 0 && responsebase.StatusMessage != "A query request did not find a matching object in QuickBooks")
                {
                    Utilities.ShowError(lngError + " errors occured. " +
                        Environment.NewLine + "Error Message: "
                       + strError.ToString(), "QuickBooks Message");


                }
            }
        }
        #endregion

        #region Modified functions

        #region Connection Functions

        /// <summary>
        /// Fetches RequestMessageSetReq with proper qbXML version supported by your QB version
        /// </summary>
        /// <param name="sessionManager">QBSessionManager object for established connection</param>
        /// <returns>
        /// requestMessageSet object
        /// null if there is any error
        /// </returns>
        public static IMsgSetRequest GetRequestMessageSet(QBSessionManager sessionManager)
        {
            // Builds a request set at the highest qbXML version the connected QuickBooks reports,
            // capped at 13, for the CA or US edition. It returns null only for the two known
            // online-edition failures. Other exceptions from DoRequests are rethrown.
            IMsgSetResponse responseMessage;
            IBSTRList supportedQBXML;
            double dblHighVersion = 0.0;

            // The edition code must match the QuickBooks localization, so Canadian users get "CA"
            // request sets and everyone else "US".
            string strQB = (QBsql.GetLocalization() == QBsql.Localizations.CANADA ? "CA" : "US");
            // The first set is a probe at version 13.0 that carries only the host query, which
            // reports the versions this QuickBooks accepts.
            requestMessageSet = sessionManager.CreateMsgSetRequest(strQB, 13, 0);
            requestMessageSet.AppendHostQueryRq();

            try
            {
                // A failure here means the session cannot take requests. The catch ends that
                // manager through EndQBErrorSession and clears the stored manager in
                // QuickBookStore before deciding what to tell the user.
                responseMessage = sessionManager.DoRequests(requestMessageSet);
            }
            catch (Exception ex)
            {
                EndQBErrorSession(sessionManager);
                QuickBookStore.QuickBookBase.sm = null;
                Utilities.writeLog("QuickBooksBase.GetRequestMessageSet " + ex.ToString());
                Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
                if (ex.Message.Contains("Error parsing. Message: QBXMLRoot: unexpected tag = 1217 with value"))
                {
                    // Setting sessionManager to null here only changes the local parameter. The
                    // caller's reference is untouched.
                    sessionManager = null;
                    Utilities.ShowInfo("Login to QuickBoooks Online Edition expired, Please relogin.", "Generations Interface for QuickBooks");
                    requestMessageSet = null;

                    return null;
                }
                else
                if (ex.Message.Contains("invalid character"))
                {
                    sessionManager = null;
                    StringBuilder sbError = new StringBuilder();
                    sbError.Append("Use the link below to download and install the required components for interfacing with QuickBooks Online edition. After installing restart the QuickBooks interface.");
                    sbError.Append(Environment.NewLine);
                    sbError.Append(Environment.NewLine);
                    sbError.Append("Link Name: QuickBooks Online Components");
                    sbError.Append(Environment.NewLine);
                    sbError.Append("Link URL: http://downloads.example/Updates/QBOEConnectorInstaller.exe");
                    Utilities.ShowError(sbError.ToString(), "QuickBooks Online Components Missing");
                    requestMessageSet = null;

                    return null;
                }
                else
                {
                    // Any other failure propagates to the caller after the session was already
                    // ended and logged.
                    throw ex;
                }
            }

            //Find the qbXML version of QBFC
            supportedQBXML = ((IHostRet)responseMessage.ResponseList.GetAt(0).Detail).SupportedQBXMLVersionList;

            // Each version string is parsed with the invariant culture, so "12.0" reads correctly
            // even where the comma is the decimal mark. For example, ["2.0","12.0","13.0","14.0"]
            // gives 14.0.
            for (int i = 0; i < supportedQBXML.Count; i++)
            {
                string temp = supportedQBXML.GetAt(i);
                if (Double.Parse(temp, CultureInfo.InvariantCulture) > dblHighVersion)
                    dblHighVersion = Double.Parse(temp, CultureInfo.InvariantCulture);
            }

            // The library is QBFC13, so 13.0 is the highest version requested. In the example
            // above, 14.0 becomes 13.0.
            if (dblHighVersion >= 13.0)
                dblHighVersion = 13.0;

            try
            {
                // The cast to short drops any fraction, so a highest version of 7.5 yields a
                // version-7 set with minor version 0.
                requestMessageSet = sessionManager.CreateMsgSetRequest(strQB, (short)dblHighVersion, 0);
            }
            catch (Exception)
            {
            }
            
            // If building the final set threw, the returned set is still the version-13 probe,
            // with its host query still appended.
            return requestMessageSet;
        }
        #endregion
        #region Timesheet functions
        /// <summary>
        /// 
        /// </summary>
        /// <param name="AuditServices"></param>
        /// <param name="sessionManager"></param>
        /// <returns></returns>
        internal static List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> AuditServiceItems(Biz.QBInvoiceService.QBTsAuditServices[] AuditServices,
                                                                          QBSessionManager sessionManager)
        {
            // Invoice-side service audit. It works like the timesheet version with some
            // differences: online companies query without the active filter, missing items go
            // through AddInvoiceServiceToQB, and the list is not fetched again after adds. Handled
            // entries are purged and duplicates removed at the end.
            List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> serviceItemList = new List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
            double Rate = 0, dblQbRate = 0;
            StringBuilder descr = new StringBuilder();
            bool itemFound;
            ArrayList alTemp = new ArrayList();

            // Empty or null input skips everything and returns an empty list.
            if (AuditServices != null && AuditServices.Length != 0)
            {
                IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);
                if (requestMessageSet == null)
                {
                    return serviceItemList;
                }

                // Set optional parameters
                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

                // Append ItemInventoryService  queries
                if (CompanyConfig.IsQBOE == true)
                {
                    requestMessageSet.AppendItemServiceQueryRq();
                }
                else
                {
                    requestMessageSet.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                }
                IResponse response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);

                IItemServiceRetList itemServiceRetList = (IItemServiceRetList)response.Detail;
                for (int i = 0; i < AuditServices.Length; i++)
                {
                    // The cost is rounded to three decimals away from zero and then compared by
                    // exact equality with the QuickBooks price.
                    Rate = (double)AuditServices[i].Cost;
                    Rate = Math.Round(Rate, 3, MidpointRounding.AwayFromZero);

                    itemFound = false;
                    if (itemServiceRetList != null)
                    {
                        for (int j = 0; j < itemServiceRetList.Count; j++)
                        {
                            
                            IItemServiceRet itemServiceRet = itemServiceRetList.GetAt(j);
                            if (AuditServices[i].Description.Equals(itemServiceRet.FullName.GetValue(), StringComparison.OrdinalIgnoreCase))
                            {
                                itemFound = true;
                                if (itemServiceRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                                {
                                    // The price is read inside a try so that an item without a
                                    // price does not throw. In that case dblQbRate keeps its
                                    // previous value: 0 for the first item, otherwise the last
                                    // price read.
                                    try
                                    {
                                        dblQbRate = itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue();
                                    }
                                    catch (Exception) { }
                                    // The reprice goes ahead only when the prices differ and the
                                    // description was not handled earlier in this run.
                                    if ((dblQbRate != Rate) && !InFixedCol(alTemp, AuditServices[i].Description))
                                    {
                                        if (!ChangeQBserviceRate(AuditServices[i].Description, Rate, sessionManager))
                                        {
                                            serviceItemList.Add(new Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                            {
                                                ServiceDescr = AuditServices[i].Description,
                                                Description = "QB rate is not equal to Generations Rate.",
                                                Cost = (decimal)Rate,
                                                QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                            });
                                        }
                                        else
                                        {
                                            alTemp.Add(AuditServices[i].Description);
                                        }

                                    }
                                }
                                else
                                {
                                    if (itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null || Rate != itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue())
                                    {
                                        if (!InFixedCol(alTemp, AuditServices[i].Description))
                                        {
                                            if (!ChangeQBserviceRate(AuditServices[i].Description, Rate, sessionManager))
                                            {
                                                serviceItemList.Add(new Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                                {
                                                    ServiceDescr = AuditServices[i].Description,
                                                    Description = "QB rate is not equal to Generations Rate.",
                                                    Cost = (decimal)Rate,
                                                    QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                                }
                                                    );
                                            }
                                            else
                                            {
                                                alTemp.Add(AuditServices[i].Description);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // bInCol stays true only when the description is not yet in alTemp, the same
                    // inverted meaning as in the timesheet audit.
                    if (!itemFound)
                    {
                        bool bInCol = true;
                        for (int k = 0; k < alTemp.Count; k++)
                        {
                            if (alTemp[k].ToString() == AuditServices[i].Description)
                            {
                                bInCol = false;
                            }
                        }
                        if (bInCol == true)
                        {

                            // The invoice add is used here. Cancelling its popup sets
                            // IsAccountPopupCanceled for the rest of the run.
                            if (!AddInvoiceServiceToQB(AuditServices[i].Description, Rate, sessionManager))
                            {
                                List<ServicesDto> svcList = new List<ServicesDto>();
                                svcList.Add(new ServicesDto()
                                {
                                    QuickBooksID = null,
                                    Description = AuditServices[i].Description
                                });
                                if (IsAccountPopupCanceled == false)
                                {
                                    QBTimeSheetManager.ChangeServiceRateInGen(Tokens.AccessToken, svcList);
                                }
                                serviceItemList.Add(
                                          new Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                          {
                                              ServiceDescr = AuditServices[i].Description,
                                              Description = (string.IsNullOrEmpty(AuditServices[i].QuickBooksID)) ? "Add service to QuickBooks" : "Invalid Link - Please re-link this item",
                                              Cost = (decimal)Rate,
                                              QbCost = 0
                                          }
                                         );
                            }
                            else
                            {
                                alTemp.Add(AuditServices[i].Description);
                            }
                        }
                    }
                    //if exists in invoice form close.
                    if (IsFormOpen("frmQBAudit"))
                        CloseForm("frmQBAudit");

                    if (InvoiceProgHandle != null)
                        InvoiceProgHandle.pgbStatus.PerformStep();
                }
                // Descriptions added or repriced later in the run take their earlier failure
                // entries out of the result.
                foreach (string itemName in alTemp)
                {
                    serviceItemList.RemoveAll(t => t.ServiceDescr == itemName);
                }
            }
            // Distinct relies on the equality of the DTO type before the list is returned.
            return serviceItemList.Distinct().ToList<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
        }
        #endregion
        #region Invoice Functions
        /// <summary>
        /// Audit Other Expenses in QB
        /// </summary>
        /// <returns>AuditedPayRate</returns>
        internal static List<Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> AuditOtherExpensesItemsQBOE(DorvaVan.Biz.QBInvoiceService.QBInvoiceAuditExpenseDto[] ExpensesToAudit, Interop.QBFC13.QBSessionManager sessionManager)
        {
            // Checks expense lines against QuickBooks service items, not other-charge items, using
            // each line's CostPerUnit without rounding. Missing items go through
            // AddInvoiceServiceToQB, and handled descriptions are purged from the result.
            List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> serviceItemList = new List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
            double Rate = 0;
            StringBuilder descr = new StringBuilder();
            bool itemFound;
            ArrayList alTemp = new ArrayList();
            // Empty or null input returns an empty list without any QuickBooks request.
            if (ExpensesToAudit != null && ExpensesToAudit.Length != 0)
            {
                IMsgSetRequest requestMessageSet = GetRequestMessageSet(sessionManager);
                if (requestMessageSet == null)
                {
                    return serviceItemList;
                }
                // Set optional parameters
                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                // Append ItemInventoryService  queries
                if (CompanyConfig.IsQBOE == true)
                {
                    requestMessageSet.AppendItemServiceQueryRq();
                }
                else
                {
                    requestMessageSet.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                }
               
                IResponse response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
                IItemServiceRetList itemServiceRetList = (IItemServiceRetList)response.Detail;

                // Check audit services in QB
                foreach (DorvaVan.Biz.QBInvoiceService.QBInvoiceAuditExpenseDto QBInvAudit in ExpensesToAudit)
                {

                    Rate = (double)QBInvAudit.CostPerUnit;

                    // With no service items in QuickBooks, each line tries an add, and the list is
                    // then fetched again with the same online or desktop filter. A line after a
                    // successful add can therefore take the matching branch.
                    if (itemServiceRetList == null)
                    {
                        if (!AddInvoiceServiceToQB(QBInvAudit.Description, Rate, sessionManager))
                        {
                            serviceItemList.Add(
                                        new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                        {
                                            ServiceDescr = QBInvAudit.Description,
                                            Description = "Service is not linked with QuickBooks",
                                            Cost = (decimal)Rate,
                                            QbCost = 0
                                        }
                                        ) ;
                        }
                        else
                        {
                            alTemp.Add(QBInvAudit.Description);
                        }

                        requestMessageSet.ClearRequests();
                        // Set optional parameters
                        requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
                        // Append ItemInventoryService  queries
                        if (CompanyConfig.IsQBOE == true)
                        {
                            requestMessageSet.AppendItemServiceQueryRq();
                        }
                        else
                        {
                            requestMessageSet.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                        }
                        response = sessionManager.DoRequests(requestMessageSet).ResponseList.GetAt(0);
                        itemServiceRetList = (IItemServiceRetList)response.Detail;
                    }
                    else
                    {
                        itemFound = false;
                        for (int i = 0; i <= ((itemServiceRetList.Count) - 1); i++)
                        {
                            IItemServiceRet itemServiceRet = itemServiceRetList.GetAt(i);
                            // Matching ignores case, as in the other service audits, but it does
                            // not trim the description.
                            if (QBInvAudit.Description.Equals(itemServiceRet.FullName.GetValue(), StringComparison.OrdinalIgnoreCase))
                            {
                                itemFound = true;
                                if (itemServiceRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                                {
                                    // The unrounded CostPerUnit is compared exactly, so for
                                    // example 12.5 against a QuickBooks price of 12.50 counts as
                                    // equal, while 12.505 against 12.51 does not.
                                    if (((itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice == null) || (Rate != itemServiceRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue())) && !InFixedCol(alTemp, QBInvAudit.Description))
                                    {
                                        if (!ChangeQBserviceRate(QBInvAudit.Description, Rate, sessionManager))
                                        {
                                            serviceItemList.Add(
                                              new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                              {
                                                  ServiceDescr = QBInvAudit.Description,
                                                  Description = "QB rate is not equal to Generations Rate.",
                                                  Cost = (decimal)Rate,
                                                  QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                              }
                                             );
                                        }
                                        else
                                        {
                                            alTemp.Add(QBInvAudit.Description);
                                        }

                                    }
                                }
                                else
                                {
                                    if (itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null || (Rate != itemServiceRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue()))
                                    {
                                        if (!InFixedCol(alTemp, QBInvAudit.Description))
                                        {
                                            if (!ChangeQBserviceRate(QBInvAudit.Description, Rate, sessionManager))
                                            {

                                                serviceItemList.Add(
                                                  new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                                  {
                                                      ServiceDescr = QBInvAudit.Description,
                                                      Description = "QB rate is not equal to Generations Rate.",
                                                      Cost = (decimal)Rate,
                                                      QbCost = (!dblQBSrvRate.HasValue ? 0 : (decimal)dblQBSrvRate.Value)
                                                  }
                                                 );
                                            }
                                            else
                                            {
                                                alTemp.Add(QBInvAudit.Description);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // A line whose item is missing after the search tries an add, unless its
                        // description is already in alTemp.
                        if (!itemFound)
                        {
                            bool bInCol = true;
                            for (int i = 0; i < alTemp.Count; i++)
                            {
                                if (alTemp[i].ToString() == QBInvAudit.Description)
                                {
                                    bInCol = false;
                                }
                            }
                            if (bInCol == true)
                            {
                                if (!AddInvoiceServiceToQB(QBInvAudit.Description, Rate, sessionManager))
                                {
                                    List<ServicesDto> svcList = new List<ServicesDto>();
                                    svcList.Add(new ServicesDto()
                                    {
                                        QuickBooksID = null,
                                        Description = QBInvAudit.Description
                                    });
                                    if (IsAccountPopupCanceled == false)
                                    {
                                        QBTimeSheetManager.ChangeServiceRateInGen(Tokens.AccessToken, svcList);
                                    }
                                    // The failure text for a missing item is the rate message, not
                                    // the not-linked message used when QuickBooks had no service
                                    // items at all.
                                    serviceItemList.Add(
                                                   new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                                   {
                                                       ServiceDescr = QBInvAudit.Description,
                                                       Description = "QB rate is not equal to Generations Rate on timesheet for",
                                                       Cost = (decimal)Rate,
                                                       QbCost = 0
                                                   }
                                                  );

                                }
                                else
                                {
                                    alTemp.Add(QBInvAudit.Description);
                                }
                            }
                        }
                    }
                    //if exists in invoice form close.
                    if (IsFormOpen("frmQBAudit"))
                        CloseForm("frmQBAudit");

                    if (InvoiceProgHandle != null)
                        InvoiceProgHandle.pgbStatus.PerformStep();
                }
                // Entries for descriptions handled later in the run are removed, and duplicates
                // are then dropped with Distinct.
                foreach (string itemName in alTemp)
                {
                    serviceItemList.RemoveAll(t => t.ServiceDescr == itemName);
                }
            }
            return serviceItemList.Distinct().ToList<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
        }

        internal static List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> AuditServiceItemsHolidays(DorvaVan.Biz.QBInvoiceService.QBTsAuditServices[] AuditServices,
                                                                                                              Interop.QBFC13.QBSessionManager sm)
        {
            // Invoice-side holiday audit. Unlike the timesheet version, it uses stricter price
            // tolerances, adds through AddInvoiceServiceToQB, skips the active filter for online
            // companies, and removes duplicates at the end.
            List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto> serviceItemList = new List<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
            bool bInList = false;
            double dblQBRate = 0;
            ArrayList alTemp = new ArrayList();

            if (AuditServices != null && AuditServices.Length != 0)
            {
                IMsgSetRequest mymsgsetrequest = GetRequestMessageSet(sm);
                if (mymsgsetrequest == null)
                {
                    return serviceItemList;
                }

                // Append ItemInventoryService  queries
                if (CompanyConfig.IsQBOE == true)
                {
                    mymsgsetrequest.AppendItemServiceQueryRq();
                }
                else
                {
                    mymsgsetrequest.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
                }

                // Set optional parameters
                mymsgsetrequest.Attributes.OnError = ENRqOnError.roeContinue;
                IResponse response = sm.DoRequests(mymsgsetrequest).ResponseList.GetAt(0);
                IItemServiceRetList ItemSeviceQRL = (IItemServiceRetList)response.Detail;

                for (int i = 0; i < AuditServices.Length; i++)
                {
                    bInList = false;
                    // The cost is rounded to three decimals away from zero, as in the timesheet
                    // holiday audit.
                    dblQBRate = Math.Round((double)(double)AuditServices[i].Cost, 3, MidpointRounding.AwayFromZero);
                    if (ItemSeviceQRL != null)
                    {
                        for (int j = 0; j < ItemSeviceQRL.Count; j++)
                        {
                            IItemServiceRet ItemSeviceQRet = ItemSeviceQRL.GetAt(j);
                            if (AuditServices[i].Description.Equals(ItemSeviceQRet.FullName.GetValue(), StringComparison.OrdinalIgnoreCase))
                            {
                                bInList = true;
                                if (ItemSeviceQRet.ORSalesPurchase.ortype == ENORSalesPurchase.orspSalesOrPurchase)
                                {
                                    // Any difference above zero counts for the SalesOrPurchase
                                    // shape. A missing price counts as 0, so an unpriced item is
                                    // always repriced unless its description was already handled.
                                    if (Math.Abs(dblQBRate - (ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue())) > .000)
                                    {
                                        if (InFixedCol(alTemp, AuditServices[i].Description))
                                            continue;

                                        if (!ChangeQBserviceRate(ItemSeviceQRet.FullName.GetValue(), dblQBRate, sm))
                                        {
                                            serviceItemList.Add(
                                                new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                                {
                                                    ServiceDescr = AuditServices[i].Description,
                                                    Description = "QB rate is not equal to Generations calculated rate.  Change the rate in QB.",
                                                    Cost = (decimal)dblQBRate,
                                                    QbCost = (decimal)(ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesOrPurchase.ORPrice.Price.GetValue())
                                                }
                                            );
                                        }
                                        else
                                        {
                                            alTemp.Add(AuditServices[i].Description);
                                        }
                                    }
                                }
                                else
                                {
                                    // The SalesAndPurchase shape tolerates differences under
                                    // 0.001. For example, 20.0005 against 20.0000 is left alone
                                    // here but would be repriced in the branch above.
                                    if (Math.Abs(dblQBRate - (ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue())) >= .001)
                                    {
                                        if (InFixedCol(alTemp, AuditServices[i].Description))
                                            continue;
                                        if (!ChangeQBserviceRate(ItemSeviceQRet.FullName.GetValue(), dblQBRate, sm))
                                        {
                                            serviceItemList.Add(
                                                new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                                {
                                                    ServiceDescr = AuditServices[i].Description,
                                                    Description = "QB rate is not equal to Generations calculated rate.  Change the rate in QB.",
                                                    Cost = (decimal)dblQBRate,
                                                    QbCost = (decimal)(ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice == null ? 0 : ItemSeviceQRet.ORSalesPurchase.SalesAndPurchase.SalesPrice.GetValue())
                                                }
                                                );
                                        }
                                        else
                                        {
                                            alTemp.Add(AuditServices[i].Description);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A missing item goes to AddInvoiceServiceToQB. A cancel there sets
                    // IsAccountPopupCanceled for the rest of the process.
                    if (!bInList)
                    {
                        if (!AddInvoiceServiceToQB(AuditServices[i].Description, dblQBRate, sm))
                        {
                            serviceItemList.Add(
                                new DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto()
                                {

                                    ServiceDescr = AuditServices[i].Description,
                                    Description = (string.IsNullOrEmpty(AuditServices[i].QuickBooksID)) ? "Add service to QuickBooks" : "Invalid Link - Please re-link this item",
                                    Cost = (decimal)dblQBRate,
                                    QbCost = (decimal)dblQBRate
                                }
                                );
                        }
                    }

                    if (InvoiceProgHandle != null)
                        InvoiceProgHandle.pgbStatus.PerformStep();
                }
            }

            // No purge step runs here, only Distinct on the collected entries.
            return serviceItemList.Distinct().ToList<DorvaVan.Biz.QBInvoiceService.TmpQbTsAuditServiceItemDto>();
        }
        /// <summary>
        /// Invoice version of AuditClass. Online companies query without the active filter, and
        /// failures are recorded in both branches and sent to the invoice manager.
        /// </summary>
        internal static List<Biz.QBInvoiceService.TmpQBTsAuditClassDto> AuditInvoiceClass(string[] auditClasses, Interop.QBFC13.QBSessionManager sm)
        {
            bool bClassPresent;
            List<Biz.QBInvoiceService.TmpQBTsAuditClassDto> classList = new List<Biz.QBInvoiceService.TmpQBTsAuditClassDto>();

            if (auditClasses == null || auditClasses.Length == 0)
                return classList;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return classList;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;

            // Append class queries
            if (CompanyConfig.IsQBOE == true)
            {
                requestMessageSet.AppendClassQueryRq();
               
            }
            else
            {
                requestMessageSet.AppendClassQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            }

            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            IClassRetList ClassRetL = (IClassRetList)response.Detail;

            if (ClassRetL != null)
            {
                foreach (string au in auditClasses)
                {

                    bClassPresent = false;
                    for (int j = 0; j <= ClassRetL.Count - 1; j++)
                    {
                        // The full-name comparison is exact and case-sensitive.
                        if (ClassRetL.GetAt(j).FullName.GetValue() == au)
                        {
                            bClassPresent = true;
                            break;
                        }

                    }

                    if (bClassPresent == false)
                    {
                        // Empty names are not added or reported, but they still advance the
                        // progress bar.
                        if (!(string.IsNullOrEmpty(au)))
                        {
                            if (!AddClassToQb(au, sm))
                            {
                                classList.Add(new Biz.QBInvoiceService.TmpQBTsAuditClassDto() { ClassName = au, Description = "Add class to QuickBooks" });
                            }
                        }

                    }
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }

                }
            }
            else
            {
                foreach (string au in auditClasses)
                {
                    if (!(string.IsNullOrEmpty(au)))
                    {
                        if (!AddClassToQb(au, sm))
                        {
                            classList.Add(new Biz.QBInvoiceService.TmpQBTsAuditClassDto() { ClassName = au, Description = "Add class to QuickBooks" });
                        }

                    }
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }
                }
            }
            if (classList != null && classList.Count() > 0)
            {
                // Only names that could not be created are sent to the invoice manager.
                QBInvoiceManager.UpdateClassListIds(Tokens.AccessToken, classList);
            }
            return classList.Distinct().ToList<Biz.QBInvoiceService.TmpQBTsAuditClassDto>();
        }
        
        /// <summary>
        /// Invoice version of AuditLocation. Location names are checked and added as QuickBooks
        /// classes, and the failures come back without being sent anywhere.
        /// </summary>
        internal static List<Biz.QBInvoiceService.TmpQBTsAuditClassDto> AuditInvoiceLocation(string[] auditLocations, Interop.QBFC13.QBSessionManager sm)
        {
            bool bClassPresent;

            List<Biz.QBInvoiceService.TmpQBTsAuditClassDto> locationList = new List<Biz.QBInvoiceService.TmpQBTsAuditClassDto>();

            if (auditLocations == null || auditLocations.Length == 0)
                return locationList;

            IMsgSetRequest requestMessageSet = GetRequestMessageSet(sm);
            if (requestMessageSet == null)
            {
                return locationList;
            }

            // Set optional parameters
            requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;


            // Online companies query classes without the active-status filter. Desktop companies
            // ask for active and inactive classes.
            if (CompanyConfig.IsQBOE == true)
            {
                requestMessageSet.AppendClassQueryRq();

            }
            else
            {
                requestMessageSet.AppendClassQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            }
            IResponse response = sm.DoRequests(requestMessageSet).ResponseList.GetAt(0);
            IClassRetList ClassRetL = (IClassRetList)response.Detail;

            if (ClassRetL != null)
            {
                foreach (string au in auditLocations)
                {

                    // Empty names skip the search and the add, and only the progress bar advances.
                    if (!(string.IsNullOrEmpty(au)))
                    {
                        bClassPresent = false;
                        for (int j = 0; j <= ClassRetL.Count - 1; j++)
                        {
                            if (ClassRetL.GetAt(j).FullName.GetValue() == au)
                            {
                                bClassPresent = true;
                                break;
                            }

                        }
                        if (bClassPresent == false)
                        {
                            if (!(string.IsNullOrEmpty(au.ToString())))
                            {
                                if (!AddClassToQb(au, sm))
                                {
                                    locationList.Add(new Biz.QBInvoiceService.TmpQBTsAuditClassDto() { ClassName = au, Description = "Add LocationID to QuickBooks" });
                                }
                            }

                        }

                    }
                    if (InvoiceProgHandle != null)
                    {
                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }
                }
            }
            else
            {
                foreach (string au in auditLocations)
                {

                    if (!(String.IsNullOrEmpty(au)))
                    {
                        if (!AddClassToQb(au, sm))
                        {
                            locationList.Add(new Biz.QBInvoiceService.TmpQBTsAuditClassDto() { ClassName = au, Description = "Add LocationID to QuickBooks" });
                        }

                    }
                    if (InvoiceProgHandle != null)
                    {

                        InvoiceProgHandle.pgbStatus.PerformStep();
                    }

                }
            }
            // Distinct relies on the equality of the DTO type to drop duplicate location entries.
            return locationList.Distinct().ToList<Biz.QBInvoiceService.TmpQBTsAuditClassDto>();
        }
        #endregion
        #endregion

        #region Set QBOE session
        //QBOE Related Functions
        public static void SetQBOERegDetails()
        {
            // Writes the online connector's registry entry under the local machine key: a subkey
            // named AppName holding AppId and AppLogin. If the parent key is missing, nothing is
            // written and bSetQBOE keeps its earlier value.
            try
            {
                string strSoftwareRegPath = "SOFTWARE\\Intuit\\QBOEQBXMLRP";
                // The key is opened for writing under the local machine hive, which normally needs
                // administrator rights. A denied open throws and lands in the catch below.
                Microsoft.Win32.RegistryKey softwareReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strSoftwareRegPath, true);
                if (softwareReg != null)
                {
                    // CreateSubKey opens the subkey if it already exists, so running this again
                    // just overwrites the two values.
                    Microsoft.Win32.RegistryKey subReg = softwareReg.CreateSubKey(AppName, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    subReg.SetValue("AppId", AppID);
                    subReg.SetValue("AppLogin", AppLogin);
                    subReg.Close();
                    softwareReg.Close();
                    bSetQBOE = true;
                }
            }
            catch (Exception e)
            {
                bSetQBOE = false;
                // The flag is cleared before the exception is rethrown, so callers see both the
                // failure and bSetQBOE set to false.
                throw (e);
            }
        }

        /// <summary>
        /// Desktop companies get a local, don't-care session through StartQBSession, which pushes
        /// it onto the session stack. Online companies get the manager from
        /// QBOE.GetQBOESessionManager.
        /// </summary>
        public static object SetQBSession(bool isQBOE)
        {
            object qbObject;
            if (isQBOE == false)
            {
                qbObject = StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);
            }
            else
            {
                qbObject = QBOE.GetQBOESessionManager();
            }
            return qbObject;
        }

        #endregion
        #region Check whether the Tax Code is present in QB
        /// <summary>
        /// Reports whether a sales tax code with the given name exists. The comparison upper-cases
        /// both sides, so "tax" matches "TAX". Any missing response or detail gives false.
        /// </summary>
        public static bool isTaxCodeInQB(QBSessionManager sessionMgr, String strTaxCode)
        {
            IMsgSetRequest requestMessageSet;
            IResponseList responseList;
            IResponse response;
            bool bReturn = false;
            ISalesTaxCodeRetList salesTaxCodeRetList;

            requestMessageSet = GetRequestMessageSet(sessionMgr);
            if (requestMessageSet != null)
            {
                // Only the tax code query is appended, with no filter, so every code is returned
                // and searched in the loop below.
                requestMessageSet.AppendSalesTaxCodeQueryRq();
            }
            else
            {
                return bReturn;
            }
            // If GetRequestMessageSet returned null, the method has already returned false.
            responseList = sessionMgr.DoRequests(requestMessageSet).ResponseList;

            response = null;
            if (responseList != null)
            {
                response = responseList.GetAt(0);
                if (response != null)
                {
                    if (response.Detail != null)
                    {
                        salesTaxCodeRetList = (ISalesTaxCodeRetList)response.Detail;
                        if (salesTaxCodeRetList != null)
                        {
                            // The loop does not stop at the first match. It scans the whole list,
                            // and once a match is found the result stays true.
                            for (int i = 0; i < salesTaxCodeRetList.Count; i++)
                            {
                                if (salesTaxCodeRetList.GetAt(i).Name.GetValue().ToUpper() ==
                                    strTaxCode.ToUpper())
                                {
                                    bReturn = true;
                                }
                            }
                        }
                    }
                }
            }
            return bReturn;
        }
        #endregion
        #endregion
    }
}
