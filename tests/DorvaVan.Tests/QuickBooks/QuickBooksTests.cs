/*
 * Exercises QuickBooksBase's company-file check, service-item audit and QBFC error logging against
 * a sample company XML and the back end's data file. The constructor copies the company, gets an
 * access token for the "demo" repository and records message boxes; Dispose restores the box,
 * stops the host and deletes the copy. Each test opens a session with Open and ends it with
 * EndQBSession before asserting on the files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvaVan.Biz.QBAuthenticationService;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Common;
using DorvaVan.UI;
using DorvaVan.UI.Views;
using DorvaVan.Tests.BackEnd;
using Interop.QBFC13;
using Xunit;

namespace DorvaVan.Tests.QuickBooks
{
    /// <summary>
    /// Each test works through QuickBooksBase on a fresh copy of the sample company (the test
    /// App.config's QBFileName) and the BackEnd stand-in with a fresh copy of its sample data.
    /// Message boxes are recorded instead of shown.
    /// </summary>
    [Collection("BackEnd")]
    public class QuickBooksTests : IDisposable
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        readonly string company = Path.Combine(Dir, "QuickBooksTestCompany.xml");
        readonly BackEndHost host = new BackEndHost();
        readonly List<string> boxes = new List<string>();
        readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, MessageBoxDefaultButton, DialogResult> showBox = Utilities.ShowBox;

        public QuickBooksTests()
        {
            File.Copy(Path.Combine(Dir, "SampleCompany.xml"), company, true);
            var client = new QBAuthenticationServiceClient();
            // The token is stored in the static Tokens.AccessToken for the service calls that
            // follow.
            Tokens.AccessToken = client.GetToken(new TokenRequest { Context = new RequestContext { RepositoryName = "demo" } }).AccessToken;
            client.Close();
            Utilities.ShowBox = (msg, caption, buttons, icon, button) => { boxes.Add(msg); return DialogResult.OK; };
        }

        public void Dispose()
        {
            Utilities.ShowBox = showBox;
            host.Dispose();
            File.Delete(company);
        }

        /// <summary>
        /// Opens a local session in whatever mode is available; each test ends it with
        /// EndQBSession.
        /// </summary>
        static QBSessionManager Open() => (QBSessionManager)QuickBooksBase.StartQBSession(ENConnectionType.ctLocalQBD, ENOpenMode.omDontCare);

        [Fact]
        public void IsQBRunningOpensTheCompanyFileAndAsksToOpenQuickBooksWhenItIsMissing()
        {
            Assert.True(QuickBooksBase.IsQBRunning());
            Assert.Empty(boxes);
            // Deleting the company file makes the next check fail with a single message.
            File.Delete(company);
            Assert.False(QuickBooksBase.IsQBRunning());
            Assert.StartsWith("Please verify you have QuickBooks open.", Assert.Single(boxes));
        }

        [Fact]
        public void AuditOfServiceItemsCreatesAMissingItemOnThePickedAccountAndReportsOneQuickBooksRefuses()
        {
            // The account popup is answered as a user would: pick "Home Care Income", press OK.
            var answer = new Timer { Interval = 50 };
            // Counts the account popups answered.
            int picks = 0;
            answer.Tick += (s, e) =>
            {
                // Waits for the next tick until a visible popup has its account rows loaded.
                var popup = Application.OpenForms.OfType<frmQBAccountPopup>().FirstOrDefault(f => f.Visible);
                if (popup == null || popup.UGAccountList.Rows.Count == 0)
                    return;
                // The second cell holds the account name; First throws if "Home Care Income" is
                // missing.
                popup.UGAccountList.Rows.First(r => (string)r.Cells[1].Value == "Home Care Income").Selected = true;
                popup.AcceptButton.PerformClick();
                picks++;
            };
            // A WinForms Timer ticks only while messages are pumped, as they are while the audit
            // waits on the popup.
            answer.Start();
            var sm = Open();
            var unfixed = QuickBooksBase.AuditServiceItems(new[]
            {
                new QBTsAuditServices { Description = "Personal Care", Cost = 28m },
                new QBTsAuditServices { Description = "Companion Care", Cost = 21.5m },
                new QBTsAuditServices { Description = "Night:Shift", Cost = 30m },
            }, sm);
            QuickBooksBase.EndQBSession(sm);
            answer.Dispose();

            // Both missing items ask for an account; only Night:Shift is then refused and
            // reported.
            Assert.Equal(2, picks);
            var report = Assert.Single(unfixed);
            Assert.Equal("Night:Shift", report.ServiceDescr);
            Assert.Equal("Add service to QuickBooks", report.Description);
            var added = XDocument.Load(company).Root.Elements("ItemService").Single(i => (string)i.Element("Name") == "Companion Care");
            // The new item carries the audited cost as its price.
            Assert.Equal("21.5", (string)added.Descendants("Price").Single());
            Assert.Equal("Home Care Income", (string)added.Descendants("AccountRef").Single().Element("FullName"));
        }

        [Fact]
        public void QbfcErrorSendsTheFailedResponseToTheErrorLog()
        {
            var sm = Open();
            IMsgSetRequest request = QuickBooksBase.GetRequestMessageSet(sm);
            // roeContinue lets the add run after the query, so its failing status is in the
            // responses.
            request.Attributes.OnError = ENRqOnError.roeContinue;
            request.AppendItemServiceQueryRq().ORListQueryWithOwnerIDAndClass.FullNameList.Add("Personal Care");
            request.AppendItemServiceAddRq().Name.SetValue("Personal Care");
            IResponseList responses = sm.DoRequests(request).ResponseList;
            QuickBooksBase.EndQBSession(sm);

            // Logging goes to the back end, so the result is read from the host's data file.
            QB_Error.qbfc_error(responses, "Export Services", "AddServiceItem", DateTime.Now);

            // Single requires exactly one entry: only the failed add is logged.
            var logged = Assert.Single(XDocument.Load(host.DataFile).Root.Element("QBErrorLog").Elements());
            Assert.Equal("3100", (string)logged.Attribute("Statuscode"));
            Assert.Equal("Export Services", (string)logged.Attribute("Process"));
            Assert.Equal("AddServiceItem", (string)logged.Attribute("ProcedureCall"));
        }
    }
}
