/*
 * Logs the user off after a period with no activity in this WinForms application. Installed as a
 * message filter, it watches mouse-move, hover, leave and key-down messages and restarts a Forms
 * timer on each one. If the timer fires with no such input in between, the tick handler asks the
 * user whether to log back in. Yes shows login again on the open MainWindow form; no exits the
 * application. The static flags are shared by every instance and never stop a message.
 */
using DorvaVan.UI.Views;

using System;
using System.Windows.Forms;
using DorvaVan.Common;

namespace DorvaVan
{
    public class HomecareMessageFilter : IMessageFilter
    {
        public const int WM_MOUSEMOVE = 0x200;      //512
        public const int WM_MOUSEHOVER = 0x2A1;    //673
        public const int WM_MOUSELEAVE = 0x2A3;    //675
        public const int WM_KEYDOWN = 0x100;       //256
        public static bool EnableAutoLogoff = false;
        public System.Windows.Forms.Timer tmrIdleTimer = null;
        public static bool LoginShown = false;
        public static bool IsSessionExpired = false;
        public static bool ExitOnSessionOut = false;
        private int SessionOutTimeInMilliSeconds = 60000;

        public HomecareMessageFilter(int sessionOutInMinutes)
        {
            tmrIdleTimer = new System.Windows.Forms.Timer();
            // For example, 20 minutes becomes 20 × 60 × 1000 = 1,200,000 ms. Zero or negative
            // minutes give an interval that Timer.Interval rejects when ResetAutoLogoff assigns
            // it.
            SessionOutTimeInMilliSeconds = sessionOutInMinutes * 60 * 1000;
            ResetAutoLogoff();
        }
        public HomecareMessageFilter()
        {

        }
        public void ResetAutoLogoff()
        {
            EnableAutoLogoff = true;
            tmrIdleTimer.Enabled = EnableAutoLogoff;
            // The handler is detached first so that repeated calls leave only one Tick
            // subscription.
            tmrIdleTimer.Tick -= tmrIdleTimer_Tick;
           
           
           
            if (EnableAutoLogoff)
            {
                tmrIdleTimer.Interval = SessionOutTimeInMilliSeconds;
                tmrIdleTimer.Start();
                tmrIdleTimer.Tick += tmrIdleTimer_Tick;
                // Logs the interval in minutes, so 1,200,000 / 60000d prints 20.
                Utilities.writeLog("Auto logoff time set to:" + (tmrIdleTimer.Interval / 60000d).ToString() + " minutes.");
            }
            else
            {
                tmrIdleTimer.Stop();
                Utilities.writeLog("Auto logoff Disabled");
            }
        }

        #region IMessageFilter Members

        public bool PreFilterMessage(ref Message msgCurrent)
        {
            // Only these four messages count as user activity. Any other message leaves the
            // countdown running.
            if (msgCurrent.Msg == WM_MOUSEMOVE
                || msgCurrent.Msg == WM_MOUSEHOVER
                || msgCurrent.Msg == WM_MOUSELEAVE
                || msgCurrent.Msg == WM_KEYDOWN)
            {
                if (EnableAutoLogoff)
                {
                    if (tmrIdleTimer != null)
                    {
                        // Stopping and then starting again restarts the countdown from zero on
                        // each activity message.
                        tmrIdleTimer.Enabled = false;
                        tmrIdleTimer.Stop();
                    }
                    else
                    {
                        // Reached when the parameterless constructor left the timer null. The
                        // timer is then created lazily here and its Tick is wired.
                        tmrIdleTimer = new Timer();
                        tmrIdleTimer.Tick += tmrIdleTimer_Tick;
                    }
                    // A new Timer has a 100 ms default, which is below one minute, so it gets the
                    // session timeout. Any interval already at one minute or more is kept.
                    if (tmrIdleTimer.Interval < 60000)
                    {
                        tmrIdleTimer.Interval = SessionOutTimeInMilliSeconds;
                        Utilities.writeLog("Auto logoff time set to:" + (tmrIdleTimer.Interval / 60000d).ToString() + " minutes.");
                    }
                    tmrIdleTimer.Enabled = true;
                    tmrIdleTimer.Start();
                }
            }
            // Returning false lets each message continue to its control.
            return false;
        }

        private void tmrIdleTimer_Tick(object sender, EventArgs e)
        {
            Utilities.writeLog("No user action. Logout: " + DateTime.Now.ToString());
            // LoginShown blocks a second prompt while one is already shown, even though the timer
            // keeps ticking.
            if (!LoginShown)
            {
                ShowLoginPrompt(false);
            }
        }

        public void ShowLoginPrompt(bool isFromException)
        {
            IsSessionExpired = true;
            LoginShown = true;
            MainWindow.LoginSucceeded = false;
            DialogResult confirm = DialogResult.Yes;
            // When called after an exception, the question is skipped: the user is only informed
            // and then taken straight back to login.
            if (isFromException)
            {
                confirm = DialogResult.Yes;
                Utilities.ShowInfo("There was an issue in connecting with your database, please log in to continue.");
            }
            else confirm = Utilities.ShowQuestionYN("The login session for this application has expired.  Do you want to log back in?", "Login session Expired", false);



            if (confirm == DialogResult.Yes)
            {

                FormCollection fcCurrent = Application.OpenForms;
                Form frmLogin = null;


                // Only a form named "MainWindow" is picked, and it is the one asked to show login.
                // If there is none, nothing reopens, but the expired flags stay set.
                foreach (Form frmCurrent in fcCurrent)
                {
                    if (frmCurrent.Name != "Login")
                    {
                        if (frmCurrent.Name == "MainWindow") frmLogin = frmCurrent;
                    }
                }
                if (frmLogin != null)
                    (frmLogin as MainWindow).ShowLogin();

            }
            else
            {
                // Records that this exit came from the session timeout before the application
                // closes.
                ExitOnSessionOut = true;
                Application.Exit();
            }

        }
        #endregion IMessageFilter Members
    }
}
