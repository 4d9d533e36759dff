/*
 * Checks the program's start: LoginController.DoLogin against a back end run by BackEndHost, and
 * MainViewController.Navigate opening views. TestLoginView only holds what the controller reads
 * and writes, so each sign-in outcome can be read back from it, from the MainTask and from the
 * static Tokens and Constant values. The constructor turns off automatic WinForms context
 * installation, and Dispose closes every open form, so a window from one test is not in
 * Application.OpenForms for the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DorvaVan.ApplicationLogic.Controllers;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.Common.Constants;
using DorvaVan.UI.Views;
using DorvaVan.Tests.BackEnd;
using Xunit;

namespace DorvaVan.Tests.Program
{
    /// <summary>
    /// The program's start: sign-in through LoginController against the BackEnd stand-in (run by
    /// BackEndHost with a fresh copy of its sample data) and navigation between views.
    /// Forms are created, so run under Xvfb.
    /// </summary>
    [Collection("BackEnd")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// OpenHomeWindow does nothing, so the MainWindow asserted after sign-in is opened by
        /// something other than this view.
        /// </summary>
        class TestLoginView : ILoginView
        {
            public string AgencyID { get; set; }
            public string Password { get; set; }
            public string Email { get; set; }
            public string Message { get; set; }
            public string PublicIPAddress { get; set; }
            public bool IsSuccessLogin { get; set; }
            public void OpenHomeWindow() { }
        }

        public StartTests()
        {
            // As in Program.Main: service calls on a thread with a WinForms context would wait for a loop.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // OpenForms during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        [Fact]
        public void SignInSetsTheMessageOrTheSessionOnTheTask()
        {
            // The using declaration stops the host when the test method ends.
            using var host = new BackEndHost();
            var task = new MainTask();
            var view = new TestLoginView { AgencyID = "nowhere", Email = "admin@sample.test", Password = "Admin#2024" };
            var controller = new LoginController { Task = task, View = view };

            // An unknown agency ID fails before the password is checked.
            controller.DoLogin();
            Assert.Equal("Agency 'nowhere' is not known to the back end.", view.Message);

            view.AgencyID = "Demo";
            view.Password = "wrong";
            // The right agency with a wrong password leaves the task without a user.
            controller.DoLogin();
            Assert.Equal("Invalid user name or password.", view.Message);
            Assert.False(view.IsSuccessLogin);
            Assert.Null(task.HomecareUser);

            view.Password = "Admin#2024";
            controller.DoLogin();
            Assert.True(view.IsSuccessLogin);
            Assert.False(string.IsNullOrEmpty(task.AccessToken));
            Assert.Equal(task.AccessToken, Tokens.AccessToken);
            Assert.Null(task.LicenseKey);
            Assert.Equal(2, task.LicenseUsers);
            Assert.Equal(1, task.ActiveUsers);
            Assert.Equal("1.0.0.0", task.DBVersion);
            Assert.Equal("admin", task.HomecareUser.UserID);
            Assert.Equal(20, task.HomecareUser.SessionTimeOut);
            Assert.Equal("admin", Tokens.UserName);
            Assert.Equal("Demo", Constant.AgencyID);
            Assert.NotNull(Application.OpenForms["MainWindow"]);
        }

        [Fact]
        public void NavigationIgnoresUnknownViewsAndBindsTaskControllerAndView()
        {
            var task = new MainTask();
            var controller = new MainViewController { Task = task };
            // Neither an unknown name nor the splash view opens a form.
            controller.Navigate("No Such View");
            controller.Navigate(MainTask.SplashView);
            Assert.Empty(Application.OpenForms);

            // Set before navigating, because the login form's Load reads the remembered user from
            // it.
            Constant.UserName = "office@sample.test";
            controller.Navigate(MainTask.LoginView);
            var login = (Login)Application.OpenForms["Login"];
            var loginController = Assert.IsType<LoginController>(login.Controller);
            Assert.Same(task, loginController.Task);
            Assert.Same(login, loginController.View);
            // Load ran with the controller bound: it filled the remembered user.
            Assert.Equal("office@sample.test", login.Email);
        }
    }
}
