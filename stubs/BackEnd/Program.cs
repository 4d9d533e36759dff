// Stand-in for the agency back office's six web services (configuration, authentication,
// QuickBooks export, import, invoice and time sheet), a server that can't be had. It hosts the
// project's own service contracts with basicHttpBinding on 127.0.0.1 and answers from one XML
// data file. Start: mono BackEnd.exe [data file [port]]; the port defaults to the "Port" setting of BackEnd.exe.config.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace BackEnd
{
    public sealed class Server : IDisposable
    {
        readonly List<ServiceHost> hosts = new List<ServiceHost>();
        readonly HttpListener ipLookup = new HttpListener();
        public readonly Store Store;
        public readonly string BaseAddress;

        public Server(string dataFile, int port)
        {
            Store = new Store(dataFile);
            BaseAddress = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>The address of the lookup that answers the caller's own IP address.</summary>
        public string IpLookupAddress => BaseAddress + "PublicIP/";

        public void Start()
        {
            // Mono's WCF keeps a pool thread blocked per open listener; without spare threads the first request waits seconds.
            ThreadPool.SetMinThreads(64, 64);
            Host<DorvaVan.Biz.ConfigurationService.IConfigurationService>("ConfigurationService", new ConfigurationService(Store));
            Host<DorvaVan.Biz.QBAuthenticationService.IQBAuthenticationService>("QBAuthenticationService", new AuthenticationService(this));
            Host<DorvaVan.Biz.QBExportService.IQuickBooksExportService>("QBExportService", new ExportService(Store));
            Host<DorvaVan.Biz.QBImportService.IQuickBooksImportService>("QBImportService", new ImportService(Store));
            Host<DorvaVan.Biz.QBInvoiceService.IQuickBooksInvoiceService>("QBInvoiceService", new InvoiceService(Store));
            Host<DorvaVan.Biz.QBTimeSheetService.IQuickBooksTimeSheetService>("QBTimeSheetService", new TimeSheetService(Store));
            ipLookup.Prefixes.Add(IpLookupAddress);
            ipLookup.Start();
            new Thread(AnswerIpLookups) { IsBackground = true }.Start();
        }

        void Host<TContract>(string name, object service)
        {
            var host = new ServiceHost(service, new Uri(BaseAddress + name));
            // Exact host matching makes Mono listen on 127.0.0.1 only (and lets the IP lookup share the port).
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, HostNameComparisonMode = HostNameComparisonMode.Exact };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            host.AddServiceEndpoint(typeof(TContract), binding, "");
            host.Open();
            hosts.Add(host);
        }

        void AnswerIpLookups()
        {
            while (ipLookup.IsListening)
            {
                try
                {
                    var context = ipLookup.GetContext();
                    byte[] body = Encoding.ASCII.GetBytes(context.Request.RemoteEndPoint.Address.ToString());
                    context.Response.ContentType = "text/plain";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception) { }
            }
        }

        public void Dispose()
        {
            ipLookup.Close();
            foreach (var host in hosts)
                host.Close();
        }

        static void Main(string[] args)
        {
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData.xml");
            int port = int.Parse(args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["Port"] ?? "8731");
            var server = new Server(Path.GetFullPath(dataFile), port);
            server.Start();
            // Every change is already in the data file, so Ctrl+C may end it at any time.
            Console.WriteLine("BackEnd serves " + dataFile + " at " + server.BaseAddress + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
