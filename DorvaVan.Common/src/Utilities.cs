using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Windows.Forms;

namespace DorvaVan.Common
{
    /// <summary>
    /// Trace log, message boxes and small checks shared by every part.
    /// </summary>
    public static class Utilities
    {
        private const string DefaultCaption = "Generations Interface for QuickBooks";
        private static readonly object logLock = new object();

        /// <summary>The text log: DorvaVan.log in the user's local application data folder.</summary>
        public static string LogFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorvaVan", "DorvaVan.log"); }
        }

        /// <summary>Every box goes through here, so a test can answer it instead of a person.</summary>
        internal static Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> ShowBox =
            (msg, caption, buttons, icon, defaultButton) => MessageBox.Show(msg, caption, buttons, icon, defaultButton);

        public static void writeLog(string msg)
        {
            try
            {
                lock (logLock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // The log must never stop the program.
            }
        }

        public static void writeException(Exception ex, string agencyId, string userName)
        {
            writeLog("Exception (agency '" + agencyId + "', user '" + userName + "'): " + CustomErrorMessage(ex));
        }

        public static string CustomErrorMessage(Exception ex)
        {
            if (ex == null)
                return string.Empty;
            return ex.GetType().FullName + ": " + ex.Message + Environment.NewLine + ex.StackTrace
                + (ex.InnerException != null ? Environment.NewLine + "Inner: " + CustomErrorMessage(ex.InnerException) : string.Empty);
        }

        public static void ShowError(string msg, string caption = DefaultCaption)
        {
            ShowBox(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void ShowInfo(string msg, string caption = DefaultCaption)
        {
            ShowBox(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void ShowStop(string msg, string heading = "", string caption = DefaultCaption)
        {
            ShowBox(string.IsNullOrEmpty(heading) ? msg : heading + Environment.NewLine + Environment.NewLine + msg,
                caption, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        }

        /// <summary>Yes/No question; defaultNo makes No the default button.</summary>
        public static DialogResult ShowQuestionYN(string msg, string caption = DefaultCaption, bool defaultNo = false)
        {
            return ShowBox(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultNo ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }

        public static DialogResult ShowQuestionOKCancel(string msg, string caption)
        {
            return ShowBox(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult ShowInfoOKCancel(string msg, string caption)
        {
            return ShowBox(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>True when the address answers at all, whatever its HTTP status.</summary>
        public static bool CheckNetConnection(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 10000;
                using (request.GetResponse())
                    return true;
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                    ex.Response.Close();
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// False when the exception, or one inside it, means the network or the server could not
        /// be reached; true for any other exception and for null.
        /// </summary>
        public static bool CheckNetConnectionByException(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e is EndpointNotFoundException || e is ServerTooBusyException || e is SocketException || e is TimeoutException)
                    return false;
                WebException web = e as WebException;
                if (web != null && (web.Status == WebExceptionStatus.ConnectFailure || web.Status == WebExceptionStatus.NameResolutionFailure
                    || web.Status == WebExceptionStatus.Timeout || web.Status == WebExceptionStatus.ProxyNameResolutionFailure))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The value, or the type's default where it is null, DBNull or empty: "" for "string",
        /// 0 for "double" and 1900-01-01 for "datetime".
        /// </summary>
        public static object isDBNull(object value, string type)
        {
            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
                return value;
            switch ((type ?? string.Empty).ToLower())
            {
                case "double":
                    return 0d;
                case "datetime":
                    return new DateTime(1900, 1, 1);
                default:
                    return string.Empty;
            }
        }

        /// <summary>True when a form of that name is open; with close, it is closed as well.</summary>
        public static bool isFormOpen(string formName, bool close)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (string.Equals(form.Name, formName, StringComparison.OrdinalIgnoreCase))
                {
                    if (close)
                        form.Close();
                    return true;
                }
            }
            return false;
        }
    }

    public static class HCMessageBox
    {
        public static void Show_HC_OKMsgBox(string msg, string caption, MessageBoxIcon icon)
        {
            Utilities.ShowBox(msg, caption, MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1);
        }
    }
}
