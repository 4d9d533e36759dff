// Stands in for QuickBooks Desktop's QBFC13 COM library (Interop.QBFC13): the session manager and message sets.
// BeginSession opens a company file in this stand-in's own plain XML format (see SampleCompany.xml);
// DoRequests answers each request of the set in order, one response each; EndSession writes the file back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Interop.QBFC13
{
    public class QBSessionManager
    {
        bool connected;
        QBCompany company;

        public ENConnectionType ConnectionType { get; private set; }

        /// <summary>
        /// AppID and AppName are ignored and nothing is contacted: only the connection type is
        /// kept, whereas QBFC's OpenConnection2 connects to QuickBooks under that application name.
        /// </summary>
        public void OpenConnection2(string AppID, string AppName, ENConnectionType connType)
        {
            if (connType == ENConnectionType.ctRemoteQBOE)
                throw new COMException("Could not connect: Connection Type " + connType + " is not available; only a local QuickBooks company file can be opened.");
            ConnectionType = connType;
            connected = true;
        }

        /// <summary>
        /// openMode is ignored, and a blank name throws here, whereas QBFC's BeginSession given an
        /// empty string uses the company file currently open in QuickBooks.
        /// </summary>
        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            if (!connected) throw new COMException("BeginSession: OpenConnection2 must be called first.");
            if (company != null) throw new COMException("BeginSession: a session is already open.");
            if (string.IsNullOrWhiteSpace(qbFile)) throw new COMException("BeginSession: no company file is open and none was named.");
            string path = qbFile.Replace('\\', Path.DirectorySeparatorChar);
            if (!Path.IsPathRooted(path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            company = QBCompany.Open(Path.GetFullPath(path));
        }

        /// <summary>
        /// Country is ignored here; in QBFC it chooses the US, Canadian or UK edition of the
        /// request set.
        /// </summary>
        public IMsgSetRequest CreateMsgSetRequest(string Country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            if (qbXMLMajorVersion > 13) throw new COMException("CreateMsgSetRequest: qbXML version " + qbXMLMajorVersion + "." + qbXMLMinorVersion + " is not supported.");
            return new IMsgSetRequest(qbXMLMajorVersion, qbXMLMinorVersion);
        }

        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            if (company == null) throw new COMException("DoRequests: no session is open; call BeginSession first.");
            return company.Do(request.Requests);
        }

        public void EndSession()
        {
            company?.Close();
            company = null;
        }

        public void CloseConnection()
        {
            EndSession();
            connected = false;
        }
    }

    public class IAttributes { public ENRqOnError OnError { get; set; } }
    /// <summary>
    /// Only Count is given here; QBFC's request list also hands out each request through GetAt.
    /// </summary>
    public class IRequestList { public int Count { get; internal set; } }

    public class IMsgSetRequest
    {
        internal readonly List<XElement> Requests = new List<XElement>();
        readonly string version;
        internal IMsgSetRequest(short major, short minor) { version = major + "." + minor; }

        public IAttributes Attributes { get; } = new IAttributes();
        public IRequestList RequestList => new IRequestList { Count = Requests.Count };
        public void ClearRequests() => Requests.Clear();
        public string ToXMLString() =>
            "<?xml version=\"1.0\"?><?qbxml version=\"" + version + "\"?>" + new XElement("QBXML",
                new XElement("QBXMLMsgsRq", new XAttribute("onError", "continueOnError"),
                    Requests.Select(r => new XElement(r.Name.LocalName + "Rq", r)))).ToString();

        T Rq<T>(string kind) where T : IQBBase, new()
        {
            var e = new XElement(kind);
            Requests.Add(e);
            return IQBBase.At<T>(e, false);
        }

        public IAccountQuery AppendAccountQueryRq() => Rq<IAccountQuery>("AccountQuery");
        public IBillAdd AppendBillAddRq() => Rq<IBillAdd>("BillAdd");
        public IClassAdd AppendClassAddRq() => Rq<IClassAdd>("ClassAdd");
        public IClassQuery AppendClassQueryRq() => Rq<IClassQuery>("ClassQuery");
        /// <summary>
        /// Company, host, preferences and sales tax code queries return a bare IQBBase in this
        /// stub, unlike QBFC, whose versions return typed query objects.
        /// </summary>
        public IQBBase AppendCompanyQueryRq() => Rq<IQBBase>("CompanyQuery");
        public ICustomerAdd AppendCustomerAddRq() => Rq<ICustomerAdd>("CustomerAdd");
        public ICustomerMod AppendCustomerModRq() => Rq<ICustomerMod>("CustomerMod");
        public ICustomerMsgAdd AppendCustomerMsgAddRq() => Rq<ICustomerMsgAdd>("CustomerMsgAdd");
        public ICustomerMsgQuery AppendCustomerMsgQueryRq() => Rq<ICustomerMsgQuery>("CustomerMsgQuery");
        public ICustomerQuery AppendCustomerQueryRq() => Rq<ICustomerQuery>("CustomerQuery");
        public ICustomerTypeAdd AppendCustomerTypeAddRq() => Rq<ICustomerTypeAdd>("CustomerTypeAdd");
        public ICustomerTypeQuery AppendCustomerTypeQueryRq() => Rq<ICustomerTypeQuery>("CustomerTypeQuery");
        public IEmployeeAdd AppendEmployeeAddRq() => Rq<IEmployeeAdd>("EmployeeAdd");
        public IEmployeeMod AppendEmployeeModRq() => Rq<IEmployeeMod>("EmployeeMod");
        public IEmployeeQuery AppendEmployeeQueryRq() => Rq<IEmployeeQuery>("EmployeeQuery");
        public IEstimateAdd AppendEstimateAddRq() => Rq<IEstimateAdd>("EstimateAdd");
        public IQBBase AppendHostQueryRq() => Rq<IQBBase>("HostQuery");
        public IInvoiceAdd AppendInvoiceAddRq() => Rq<IInvoiceAdd>("InvoiceAdd");
        public IItemOtherChargeAdd AppendItemOtherChargeAddRq() => Rq<IItemOtherChargeAdd>("ItemOtherChargeAdd");
        public IItemOtherChargeMod AppendItemOtherChargeModRq() => Rq<IItemOtherChargeMod>("ItemOtherChargeMod");
        public IItemOtherChargeQuery AppendItemOtherChargeQueryRq() => Rq<IItemOtherChargeQuery>("ItemOtherChargeQuery");
        public IItemServiceAdd AppendItemServiceAddRq() => Rq<IItemServiceAdd>("ItemServiceAdd");
        public IItemServiceMod AppendItemServiceModRq() => Rq<IItemServiceMod>("ItemServiceMod");
        public IItemServiceQuery AppendItemServiceQueryRq() => Rq<IItemServiceQuery>("ItemServiceQuery");
        public IPayrollItemWageAdd AppendPayrollItemWageAddRq() => Rq<IPayrollItemWageAdd>("PayrollItemWageAdd");
        public IPayrollItemWageQuery AppendPayrollItemWageQueryRq() => Rq<IPayrollItemWageQuery>("PayrollItemWageQuery");
        public IQBBase AppendPreferencesQueryRq() => Rq<IQBBase>("PreferencesQuery");
        public IQBBase AppendSalesTaxCodeQueryRq() => Rq<IQBBase>("SalesTaxCodeQuery");
        public ITimeTrackingAdd AppendTimeTrackingAddRq() => Rq<ITimeTrackingAdd>("TimeTrackingAdd");
        public IVendorAdd AppendVendorAddRq() => Rq<IVendorAdd>("VendorAdd");
        public IVendorMod AppendVendorModRq() => Rq<IVendorMod>("VendorMod");
        public IVendorQuery AppendVendorQueryRq() => Rq<IVendorQuery>("VendorQuery");
    }

    public class IResponse
    {
        public int StatusCode { get; internal set; }
        public string StatusSeverity { get; internal set; }
        public string StatusMessage { get; internal set; }
        public IQBBase Detail { get; internal set; }
    }

    public class IResponseList
    {
        internal readonly List<IResponse> Items = new List<IResponse>();
        public int Count => Items.Count;
        public IResponse GetAt(int index) => Items[index];
    }

    public class IMsgSetResponse { public IResponseList ResponseList { get; } = new IResponseList(); }
}
