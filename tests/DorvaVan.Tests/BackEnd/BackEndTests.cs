using System;
using System.IO;
using System.Net;
using DorvaVan.Biz.ConfigurationService;
using DorvaVan.Biz.Mangers;
using DorvaVan.Biz.QBAuthenticationService;
using DorvaVan.Biz.ServiceHandlers;
using Xunit;
using AcknowledgeType = DorvaVan.Biz.QBAuthenticationService.AcknowledgeType;
using ConfigAck = DorvaVan.Biz.ConfigurationService.AcknowledgeType;
using AdminOptionsDto = DorvaVan.Biz.ConfigurationService.AdminOptionsDto;
using Localizations = DorvaVan.Biz.QBExportService.Localizations;

namespace DorvaVan.Tests.BackEnd
{
    /// <summary>Each test starts the stand-in with fresh sample data and calls it through the program's own clients.</summary>
    [Collection("BackEnd")]
    public class BackEndTests : IDisposable
    {
        /// <summary>
        /// Created per test before the test body runs; its constructor also rewrites the port of
        /// each client endpoint in the loaded configuration to the new process's port.
        /// </summary>
        readonly BackEndHost host = new BackEndHost();

        public void Dispose() => host.Dispose();

        // LoginController.DoLogin's calls, each on a fresh client: the IP lookup, GetToken, Login.
        static TokenResponse GetToken(string agency)
        {
            var client = new QBAuthenticationServiceClient();
            string lookup = client.ReConfigRepositoryLogin();
            client.Close();
            string ip = new WebClient().DownloadString(lookup);
            Assert.Equal("127.0.0.1", ip);
            client = new QBAuthenticationServiceClient();
            // The agency name travels as RepositoryName, so an unknown agency such as "other"
            // already fails at this call rather than in Login.
            var response = client.GetToken(new TokenRequest
            {
                ClientTag = "tests",
                Context = new DorvaVan.Common.RequestContext { RepositoryName = agency, RemoteHostAddress = ip }
            });
            client.Close();
            return response;
        }

        static LoginResponse Login(string token, string user, string password)
        {
            var client = new QBAuthenticationServiceClient();
            // AgencyId is always "demo" here, whichever agency issued the token.
            var response = client.Login(new LoginRequest { AccessToken = token, UserName = user, Password = password, AgencyId = "demo" });
            client.Close();
            return response;
        }

        static string GetTokenAndLogin()
        {
            string token = GetToken("demo").AccessToken;
            // Asserting success here makes a later failure in the calling test point at the call
            // under test rather than at sign-in.
            Assert.Equal(AcknowledgeType.Success, Login(token, "admin@sample.test", "Admin#2024").Acknowledge);
            return token;
        }

        [Fact]
        public void SignInWithTheRightPasswordGivesTheUserSettingsAndCountsButNoLicenceKey()
        {
            var token = GetToken("demo");
            Assert.Equal(AcknowledgeType.Success, token.Acknowledge);

            var login = Login(token.AccessToken, "office@sample.test", "Office#2024");
            Assert.Equal(AcknowledgeType.Success, login.Acknowledge);
            Assert.Equal(new object[] { "office", "dd/MM/yyyy", 10 }, new object[] { login.HomecareUser.UserID, login.HomecareUser.DateFormat, login.HomecareUser.SessionTimeOut });
            Assert.Equal("Sample Home Care", login.AdminOptions.CompanyName);
            Assert.Equal(new object[] { 1, 2, "1.0.0.0" }, new object[] { login.ActiveUsers, login.LicensedUsers, login.WebDBVersion });
            // A successful sign-in for this user still leaves LicenseKey null.
            Assert.Null(login.LicenseKey);
        }

        [Fact]
        public void SignInFailsForAWrongPasswordAnUnknownAgencyAndATokenNotIssued()
        {
            // The password differs from the right one only in the case of its first letter, so
            // this also shows the comparison is case-sensitive.
            var wrong = Login(GetToken("demo").AccessToken, "admin@sample.test", "admin#2024");
            Assert.Equal(AcknowledgeType.Failure, wrong.Acknowledge);
            Assert.False(string.IsNullOrEmpty(wrong.FaultMessage));
            Assert.Null(wrong.HomecareUser);

            var agency = GetToken("other");
            Assert.Equal(AcknowledgeType.Failure, agency.Acknowledge);
            Assert.Null(agency.AccessToken);

            var forged = Login("not-issued", "admin@sample.test", "Admin#2024");
            Assert.Equal(AcknowledgeType.Failure, forged.Acknowledge);
            Assert.False(string.IsNullOrEmpty(forged.FaultMessage));
        }

        /// <summary>
        /// Runs one request through ConfigurationServiceHandler and asserts no exception was
        /// captured, so every outcome, failures included, must show up in ServiceResponse; callers
        /// read that response after Dispose.
        /// </summary>
        static ConfigurationServiceHandler Call(ConfigurationRequest request, bool save)
        {
            var handler = new ConfigurationServiceHandler(request);
            if (save) handler.SetConfigurations(); else handler.GetConfiguration();
            handler.Dispose();
            Assert.Null(handler.ServiceException);
            return handler;
        }

        /// <summary>
        /// A failed read leaves AdminConfigurations null, as the forged-token test shows, so
        /// callers dereferencing the result get a NullReferenceException instead of an assertion
        /// message.
        /// </summary>
        static AdminOptionsDto ReadSettings(string token) =>
            Call(new ConfigurationRequest { AccessToken = token, LoadOptions = new[] { "AdminOptions_" } }, false).ServiceResponse.AdminConfigurations;

        [Fact]
        public void CompanySettingsSavedThroughTheHandlerKeepTheOtherSettingsAndSurviveARestart()
        {
            string token = GetTokenAndLogin();
            var before = ReadSettings(token);
            // Baseline from the sample data, so the later check proves the values changed rather
            // than already matched.
            Assert.Equal(new object[] { "Contract Labor", false, (byte?)1 }, new object[] { before.VendorGLAcct, before.IsQBOE, before.TsNoteDetail });

            // As CompanySettings.UpdateConfig sends them: a new AdminOptionsDto holding only the QuickBooks settings.
            var changed = new AdminOptionsDto { VendorGLAcct = "Subcontractors", IsQBOE = true, TsNoteDetail = 2, QbAPAcct = "Accounts Payable", AccountReceivable = "Accounts Receivable" };
            // Action names the settings group to write; CompanyName and Localization are left
            // unset on this DTO.
            var saved = Call(new ConfigurationRequest { AccessToken = token, Action = "QuickBooks", AdminOptions = changed }, true);
            Assert.Equal(ConfigAck.Success, saved.ServiceResponse.Acknowledge);

            // The restart reloads from the data file, so the saved values must have been written
            // there and not only held in memory; the old token is not reused after it.
            host.Stop();
            host.Start();
            var after = ReadSettings(GetTokenAndLogin());
            // CompanyName and Localization, absent from the partial DTO, must keep their sample
            // values, which shows the save merges into the stored settings instead of replacing
            // them.
            Assert.Equal(new object[] { "Subcontractors", true, (byte?)2, "Sample Home Care", (byte?)1 },
                new object[] { after.VendorGLAcct, after.IsQBOE, after.TsNoteDetail, after.CompanyName, after.Localization });
        }

        [Fact]
        public void RequestsWithATokenNotIssuedOrAnUnknownKeyFailNamingTheKey()
        {
            // No sign-in comes first: the forged token must fail and return no settings.
            var forged = Call(new ConfigurationRequest { AccessToken = "not-issued", LoadOptions = new[] { "AdminOptions_" } }, false).ServiceResponse;
            Assert.Equal(ConfigAck.Failure, forged.Acknowledge);
            Assert.Null(forged.AdminConfigurations);

            string token = GetTokenAndLogin();
            var read = Call(new ConfigurationRequest { AccessToken = token, LoadOptions = new[] { "Holidays_" } }, false).ServiceResponse;
            Assert.Equal(ConfigAck.Failure, read.Acknowledge);
            Assert.Contains("Holidays_", read.FaultMessage);
            var write = Call(new ConfigurationRequest { AccessToken = token, Action = "Santrax", AdminOptions = new AdminOptionsDto() }, true).ServiceResponse;
            // Only the message is checked for the write; it must name the unsupported Action
            // value.
            Assert.Contains("Santrax", write.FaultMessage);
        }

        [Fact]
        public void ExportManagerGetsTheCompanyConfigurationsAndLocalization()
        {
            host.Stop();
            // Edited as raw text while stopped because the process reads the file when it starts;
            // if the attribute is not written exactly as Localization="1" the replace changes
            // nothing and the CANADA check fails.
            File.WriteAllText(host.DataFile, File.ReadAllText(host.DataFile).Replace("Localization=\"1\"", "Localization=\"2\""));
            host.Start();
            string token = GetTokenAndLogin();
            var config = QBExportManager.GetConfigurations(token);
            Assert.Equal(new object[] { "Sample Home Care", true, "Accounts Receivable" }, new object[] { config.CompanyName, config.IsSSN, config.AccountReceivable });
            // Localization 2 in the data comes back from GetLocalization as Localizations.CANADA.
            Assert.Equal(Localizations.CANADA, QBExportManager.GetLocalization(token));
        }
    }
}
