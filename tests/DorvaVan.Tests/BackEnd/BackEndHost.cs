using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Configuration;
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

        public void Dispose()
        {
            Stop();
            File.Delete(DataFile);
        }
    }
}
