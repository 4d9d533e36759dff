/*
 * The sign-in window lays out three labelled boxes and a Sign In button, and leaves all checking
 * to LoginController, found through the view's Controller. On load the controller fills the boxes,
 * and Sign In calls DoLogin, which works through this view's ILoginView properties. The controller
 * sets IsSuccessLogin, and when the window closes that flag decides whether the whole program
 * exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MVCSharp.Winforms;
using MVCSharp.Winforms.Configuration;
using DorvaVan.ApplicationLogic.Controllers;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The sign-in ("Login View"): agency ID, email and password, checked by LoginController.
    /// Closing it without signing in ends the program.
    /// </summary>
    [WinformsView(typeof(MainTask), MainTask.LoginView)]
    public class Login : WinFormView, ILoginView
    {
        readonly TextBox txtAgencyID = new TextBox(), txtEmail = new TextBox(), txtPassword = new TextBox { UseSystemPasswordChar = true };
        readonly Label lblMessage = new Label { ForeColor = Color.Firebrick, Location = new Point(20, 165), Size = new Size(360, 40) };

        public Login()
        {
            Name = "Login";
            Text = "Sign In - Generations Interface for QuickBooks";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 260);
            Font = new Font("Tahoma", 9.75F);
            BackColor = Color.White;
            // Each row sits 40 pixels below the one before it: at y 20, 60 and 100. Each label is
            // 3 pixels lower so its text lines up with the box.
            int y = 20;
            foreach (var (caption, box) in new[] { ("Agency ID", txtAgencyID), ("Email", txtEmail), ("Password", txtPassword) })
            {
                Controls.Add(new Label { Text = caption, Location = new Point(20, y + 3), Size = new Size(100, 20) });
                box.Location = new Point(130, y);
                box.Size = new Size(250, 24);
                Controls.Add(box);
                y += 40;
            }
            var btnSignIn = new Button
            {
                Text = "Sign In", Location = new Point(270, 215), Size = new Size(110, 30), FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(35, 123, 188), ForeColor = Color.White
            };
            btnSignIn.Click += (s, e) => SignIn();
            Controls.Add(btnSignIn);
            Controls.Add(lblMessage);
            // Pressing Enter in any box acts as a click on Sign In.
            AcceptButton = btnSignIn;
        }

        /// <summary>
        /// The cast assumes the framework has attached a LoginController to this view.
        /// </summary>
        LoginController LoginController => (LoginController)Controller;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The credentials and the profile are loaded first, so the focus choice below sees any
            // saved email.
            LoginController.LoadUserCredentials();
            LoginController.LoadUserProfile();
            // With a saved email the user only needs the password, so focus goes there; otherwise
            // it starts at the agency ID.
            ActiveControl = string.IsNullOrEmpty(txtEmail.Text) ? txtAgencyID : txtPassword;
        }

        void SignIn()
        {
            // The old message is cleared before DoLogin, which can set a new one through Message.
            lblMessage.Text = string.Empty;
            Cursor = Cursors.WaitCursor;
            LoginController.DoLogin();
            // DoLogin can close and dispose this form, for example by opening the main window, and
            // a disposed form must not be touched.
            if (!IsDisposed)
                Cursor = Cursors.Default;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Unless the controller set IsSuccessLogin before the form closed, closing it ends the
            // whole program.
            if (!IsSuccessLogin)
                Application.Exit();
        }

        public string AgencyID { get => txtAgencyID.Text; set => txtAgencyID.Text = value; }
        public string Password { get => txtPassword.Text; set => txtPassword.Text = value; }
        public string Email { get => txtEmail.Text; set => txtEmail.Text = value; }
        /// <summary>
        /// The message is write-only and is shown in red under the boxes.
        /// </summary>
        public string Message { set => lblMessage.Text = value; }
        public string PublicIPAddress { get; set; }
        public bool IsSuccessLogin { get; set; }

        /// <summary>
        /// Moves the task on to the main view after a successful sign-in.
        /// </summary>
        public void OpenHomeWindow() => LoginController.Task.Navigator.Navigate(MainTask.MainView);
    }
}
