using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvaVan.Biz.QBAuthenticationService;
using DorvaVan.Common;
using Xunit;

namespace DorvaVan.Tests.BackEnd
{
    /// <summary>Tests that start the stand-in run alone: they repoint the shared client endpoints.</summary>
    [CollectionDefinition("BackEnd", DisableParallelization = true)]
    public class BackEndCollection { }

    /// <summary>
    /// Runs BackEnd.exe (with mono) on a free loopback port with a temp copy of its sample data, and
    /// points the client endpoints of the test App.config at it.
    /// </summary>
    public sealed class BackEndHost : IDisposable
    {
        public readonly string DataFile = Path.GetTempFileName();
        readonly int port;
        Process process;

        public BackEndHost()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData.xml"), DataFile, true);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            foreach (ChannelEndpointElement endpoint in ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints)
                endpoint.Address = new UriBuilder(endpoint.Address) { Port = port }.Uri;
            Start();
        }

        /// <summary>Starts the stand-in and waits for its "serves" line.</summary>
        public void Start()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackEnd.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + DataFile + "\" " + port)
                { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.StartsWith("BackEnd serves", process.StandardOutput.ReadLine());
        }

        public void Stop()
        {
            process.Kill();
            process.WaitForExit();
        }

        /// <summary>Signs the sample user in as the program does and keeps the token in Tokens.</summary>
        public static void SignIn()
        {
            var client = new QBAuthenticationServiceClient();
            Tokens.AccessToken = client.GetToken(new TokenRequest { ClientTag = "tests", Context = new RequestContext { RepositoryName = "demo", RemoteHostAddress = "127.0.0.1" } }).AccessToken;
            client.Close();
            client = new QBAuthenticationServiceClient();
            client.Login(new LoginRequest { AccessToken = Tokens.AccessToken, UserName = "admin@sample.test", Password = "Admin#2024", AgencyId = "demo" });
            client.Close();
        }

        /// <summary>
        /// Mono's WCF client completes a call through the thread's synchronization context, which a
        /// form would otherwise install here, where nothing pumps it while the call waits.
        /// </summary>
        public static void LeaveSynchronizationContext()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            if (SynchronizationContext.Current is WindowsFormsSynchronizationContext)
                SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>Changes the agency's data while the stand-in is stopped; its sign-ins end with it.</summary>
        public void EditData(Action<XElement> edit)
        {
            Stop();
            var doc = XDocument.Load(DataFile);
            edit(doc.Root);
            doc.Save(DataFile);
            Start();
            SignIn();
        }

        public void Dispose()
        {
            Stop();
            File.Delete(DataFile);
        }
    }
}
