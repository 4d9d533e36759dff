/*
 * Tests the company settings controller and its form against an in-process back-end server that
 * works on a private copy of the sample data. The constructor reserves a free loopback port,
 * points every configured client endpoint at that port while remembering each old address, starts
 * the server and signs in a fresh token. Dispose undoes these steps: it disposes leftover forms,
 * restores the message-box hook, stops the server, deletes the data copy and puts the endpoint
 * addresses back. Utilities.ShowBox is replaced by a recorder that keeps each message and returns
 * whatever answer the test has set.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using DorvaVan.ApplicationLogic.Controllers;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.Biz.ConfigurationService;
using DorvaVan.Common;
using Xunit;
using Server = global::BackEnd.Server;

namespace DorvaVan.Tests.CompanySettings
{
    /// <summary>
    /// Company Settings against the BackEnd stand-in (in process, on a free port the client
    /// endpoints are pointed at for the test, with a fresh copy of its sample data). The form test
    /// needs Xvfb; message boxes are recorded and answered.
    /// </summary>
    [Collection("BackEnd")]
    public class CompanySettingsTests : IDisposable
    {
        /// <summary>
        /// A minimal view for the controller: LoadConfiguration fills Configurations,
        /// SaveConfigurations sends what it holds, and ShowMessage collects each message so the
        /// test can assert on it.
        /// </summary>
        class TestView : ICompanySettingsView
        {
            public AdminOptionsDto Configurations { get; set; }
            public bool ExceptionOnSave { get; set; }
            public readonly List<string> Messages = new List<string>();
            public void ShowMessage(string message) => Messages.Add(message);
        }

        readonly string dataFile = Path.GetTempFileName();
        readonly Server server;
        /// <summary>
        /// The original address of each client endpoint, written back in Dispose so the port change
        /// does not outlive this test.
        /// </summary>
        readonly Dictionary<ChannelEndpointElement, Uri> addresses = new Dictionary<ChannelEndpointElement, Uri>();
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the real ShowBox
        /// before the constructor replaces it, and Dispose can restore it.
        /// </summary>
        readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> showBox = Utilities.ShowBox;
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// The reply the recording ShowBox returns; a test sets it before each Close that is
        /// expected to raise a box.
        /// </summary>
        DialogResult answer;

        public CompanySettingsTests()
        {
            // Stops WinForms from installing its synchronization context automatically when
            // controls are created on this thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData.xml"), dataFile, true);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            foreach (ChannelEndpointElement endpoint in ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints)
            {
                addresses[endpoint] = endpoint.Address;
                // Only the port changes; the scheme, host and path stay as configured.
                endpoint.Address = new UriBuilder(endpoint.Address) { Port = port }.Uri;
            }
            server = new Server(dataFile, port);
            server.Start();
            // The server's store issues the token and signs it in, and Controller passes
            // Tokens.AccessToken to each MainTask, so every call in these tests runs as that
            // signed-in user.
            Tokens.AccessToken = server.Store.NewToken();
            server.Store.SignIn(Tokens.AccessToken, "admin@sample.test");
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => { boxes.Add(msg); return answer; };
        }

        public void Dispose()
        {
            // The collection is copied with ToList before any form is disposed, because disposing
            // a form changes OpenForms during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Utilities.ShowBox = showBox;
            server.Dispose();
            File.Delete(dataFile);
            foreach (var pair in addresses)
                pair.Key.Address = pair.Value;
        }

        /// <summary>
        /// Wires a controller to the given view and a MainTask that carries the token; an unknown
        /// token makes the server's calls fail, as the first test shows.
        /// </summary>
        static CompanySettingsController Controller(ICompanySettingsView view, string token) =>
            new CompanySettingsController { Task = new MainTask { AccessToken = token }, View = view };

        [Fact]
        public void ControllerSavesAndLoadsTheSettingsAndShowsAFailure()
        {
            var view = new TestView();
            var controller = Controller(view, Tokens.AccessToken);
            controller.LoadConfiguration();
            Assert.Equal("Contract Labor", view.Configurations.VendorGLAcct);
            // QBVendorName starts at 0 in the sample data, so setting it to 1 and reading it back
            // shows the save was stored.
            Assert.Equal(0, view.Configurations.QBVendorName);

            view.Configurations.VendorGLAcct = "Payroll Expenses";
            view.Configurations.QBVendorName = 1;
            view.Configurations.QbInvoiceDescr = 3;
            controller.SaveConfigurations();
            // A second view and controller reload from the server, so the values come from storage
            // and not from the first view's object.
            var reread = new TestView();
            Controller(reread, Tokens.AccessToken).LoadConfiguration();
            Assert.Equal("Payroll Expenses", reread.Configurations.VendorGLAcct);
            Assert.Equal(1, reread.Configurations.QBVendorName);
            Assert.Equal((byte)3, reread.Configurations.QbInvoiceDescr);
            Assert.Empty(view.Messages);

            // A session the back end does not know: its fault reaches the view, the settings shown stay.
            controller.Task.AccessToken = "expired";
            // With the unknown token, the load and the save each add the same session message,
            // which gives two messages in total; the failed load leaves the earlier Configurations
            // in place.
            controller.LoadConfiguration();
            controller.SaveConfigurations();
            Assert.Equal(new[] { "Your session is not valid. Please sign in again." }, view.Messages.Distinct());
            Assert.Equal(2, view.Messages.Count);
            Assert.Equal("Payroll Expenses", view.Configurations.VendorGLAcct);
        }

        [Fact]
        public void CloseRefusesAnEmptyOrOverlongARAccountAndSavesOneOfFiftyCharacters()
        {
            var form = new UI.Views.CompanySettings();
            form.Controller = Controller(form, Tokens.AccessToken);
            form.Show();
            Assert.Equal("Accounts Receivable", form.txtGLAccnt.Text);
            var useDefault = (CheckBox)form.Controls.Find("uChkUseARaccount", true).Single();

            // Choosing the default account and then not: no account and no default.
            useDefault.Checked = true;
            useDefault.Checked = false;
            answer = DialogResult.No;
            // Close is cancelled: after one box answered No the form is still not disposed, and
            // label5 now holds the guidance text.
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.StartsWith("You can't save this record at this time.", Assert.Single(boxes));
            Assert.Equal("You must change the account name or choose the default A/R account option.", form.Controls.Find("label5", true).Single().Text);

            // At 51 characters the account is over the limit, so even with the box answered Yes
            // the form stays open and the stored account is unchanged.
            form.txtGLAccnt.Text = new string('A', 51);
            answer = DialogResult.Yes;
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.StartsWith("The A/R account needs to be 50 characters or less.", boxes[1]);
            Assert.Equal("Accounts Receivable", QuickBooksBase.CompanyConfig.AccountReceivable);

            // Exactly 50 characters is accepted: the form closes with no new box, stores the
            // account in QuickBooksBase.CompanyConfig and leaves IsARChecked at 0.
            form.txtGLAccnt.Text = new string('A', 50);
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Equal(2, boxes.Count);
            Assert.Equal(new string('A', 50), QuickBooksBase.CompanyConfig.AccountReceivable);
            Assert.Equal(0, QuickBooksBase.CompanyConfig.IsARChecked);
        }
    }
}
