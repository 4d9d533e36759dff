// The back office's QuickBooks export service: GetQBExportInfo by LoadOptions[0], SetQBExportInfo by Action.
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorvaVan.Biz.QBExportService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ExportService : IQuickBooksExportService
    {
        readonly Store store;

        public ExportService(Store store) { this.store = store; }

        /// <summary>Every answer carries the company's localization: Localizations has no 0 to send.</summary>
        QBExportResponse Reply(QBExportResponse response)
        {
            lock (store) response.QBLocal = (Localizations?)(int?)store.AdminOptions.Attribute("Localization") ?? Localizations.USA;
            return response;
        }

        public QBExportResponse GetQBExportInfo(QBExportRequest request) => Reply(store.Run(request?.AccessToken, () =>
        {
            var response = new QBExportResponse();
            var criteria = request.Criteria ?? new QBExportCriteria();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                case "CompanyConfigurations":
                    response.AdminConfigurations = Store.Map<AdminOptionsDto>(store.AdminOptions);
                    break;
                case "QBLocalization": // QBLocal is set by Reply
                    break;
                case "Caregivers":
                case "Vendors":
                    // Independent contractors are paid as QuickBooks vendors; the other caregivers are employees.
                    response.Caregivers = store.Rows("Employees")
                        .Where(r => ((bool?)r.Attribute("IndependentContractor") ?? false) == (key == "Vendors") && Listed(request, r, "ClassName"))
                        .Select(ImportService.Read<EmployeeDto>).OrderBy(e => e.LastName).ThenBy(e => e.FirstName).ToArray();
                    break;
                case "Clients":
                    response.Clients = store.Rows("Clients").Where(r => Listed(request, r, "LocationID"))
                        .Select(ImportService.Read<ClientDto>).OrderBy(c => c.LastName).ThenBy(c => c.FirstName).ToArray();
                    break;
                case "Payor":
                    response.Payors = store.Rows("Payors").Select(Store.Map<PayorListDto>).ToArray();
                    break;
                case "ClientPayor":
                    response.ClientPayorQB = ClientPayors(request, criteria.sortByPayor);
                    break;
                case "Services":
                case "OtherExpense":
                    response.Services = store.Rows(key == "Services" ? "Services" : "OtherExpenses").Where(r => request.ShowInactive || Active(r))
                        .Select(ImportService.Read<ServicesDto>).ToArray();
                    break;
                case "WageItems":
                    response.WageItems = store.Rows("PayrollItems").Where(r => request.ShowInactive || ((bool?)r.Attribute("IsActive") ?? true))
                        .Select(Store.Map<PayrollItemDto>).ToArray();
                    break;
                case "ClientTypes":
                    response.ClientTypes = store.Rows("ClientTypes").Where(r => criteria.ClientTypeID <= 0 || (int)r.Attribute("ClientTypeID") == criteria.ClientTypeID)
                        .Select(Store.Map<ClientTypeDto>).ToArray();
                    break;
                case "Classes":
                    response.Classes = store.Rows("Classes").Select(Store.Map<QBClassDto>).ToArray();
                    break;
                case "ClassAndLocation":
                    response.ClassList = store.Rows("Classes").Select(r => (string)r.Attribute("ClassName")).ToArray();
                    response.LocationList = store.Rows("Locations").Select(r => (string)r.Attribute("LocationID")).ToArray();
                    break;
                case "QBSharedClient":
                    response.QBClient = SharedClient(Row("Clients", "ClientID", criteria.ClientID.ToString()));
                    break;
                case "QBSharedPayor":
                    var payor = Row("Payors", "PayorId", criteria.PayorID.ToString());
                    response.QBPayor = payor == null ? null : Texts(Store.Map<PayorListDto>(payor));
                    break;
                case "ClientByQBId":
                    var linked = Row("Clients", "QuickBooksID", criteria.QuickBooksListID);
                    response.Client = linked == null ? null : ImportService.Read<ClientDto>(linked);
                    break;
                case "QbClientPayorQuickBookName":
                    response.QuickBooksUserName = ClientPayors(null, true).FirstOrDefault(p => p.QuickBookID == criteria.QuickBooksListID)?.PayorClientName ?? "";
                    break;
                case "QBSharedService":
                    var service = Services().FirstOrDefault(r => (int?)r.Attribute("ServiceCode") == criteria.ServiceCode);
                    response.QBService = service == null ? null : new QBSharedServiceDto { Name = (string)service.Attribute("Description"), Price = (decimal?)service.Attribute("Cost") };
                    break;
                case "QBImportService":
                    var described = Services().FirstOrDefault(r => string.Equals((string)r.Attribute("Description"), criteria.SericeItemDescription, StringComparison.OrdinalIgnoreCase));
                    response.Service = described == null ? null : ImportService.Read<ServicesDto>(described);
                    break;
                case "QBSharedCaregiver":
                    response.QBEmployee = SharedCaregiver(Row("Employees", "SocialSecurityNum", criteria.SocialSecurityNumber));
                    break;
                case "QuikBooksUser":
                    // The record of the same table that already holds this QuickBooks id, other than the item itself.
                    var item = request.QbUpdateItem;
                    var (rows, keyName) = Table(item.TableName);
                    var holder = store.Rows(rows).FirstOrDefault(r => (string)r.Attribute("QuickBooksID") == item.QuickBooksID && !SameKey((string)r.Attribute(keyName), item.ItemID));
                    response.QuickBooksUserName = holder == null ? "" : rows == "Payors" ? (string)holder.Attribute("BAddress1") : (string)holder.Attribute("LastName") + ", " + (string)holder.Attribute("FirstName");
                    break;
                case "EmployeePayRoll":
                    response.EEPayrollItems = store.Rows("EEPayrollItems").Where(r => SameKey((string)r.Attribute("SocialSecNum"), criteria.SocialSecurityNumber))
                        .Select(Store.Map<EEPayrollItemDto>).ToArray();
                    break;
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        }));

        public QBExportResponse SetQBExportInfo(QBExportRequest request) => Reply(store.Run(request?.AccessToken, () =>
        {
            var response = new QBExportResponse();
            switch (request.Action)
            {
                case "UpdateQBID":
                    // A client payor's link is on the pair {payor, client}; every other table's on the record.
                    var item = request.QbUpdateItem;
                    XElement row;
                    if (item.TableName == "ClientPayors")
                        row = store.Rows("ClientPayors").FirstOrDefault(r => SameKey((string)r.Attribute("PayorID"), item.ItemID) && SameKey((string)r.Attribute("ClientID"), item.ItemID2));
                    else
                    {
                        var (rows, keyName) = Table(item.TableName);
                        row = Row(rows, keyName, item.ItemID);
                    }
                    if (row == null) throw new Fault("There is no " + item.TableName + " record " + item.ItemID + ".");
                    row.SetAttributeValue("QuickBooksID", string.IsNullOrEmpty(item.QuickBooksID) ? null : item.QuickBooksID);
                    store.Save();
                    break;
                case "QBErrorLog":
                    QBErrorLog.Insert(store, request.QbErrors);
                    break;
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            return response;
        }));

        /// <summary>Rows of the table whose key equals the value (dashes and case ignored, so an SSN matches with or without them).</summary>
        XElement Row(string table, string keyName, string value) => store.Rows(table).FirstOrDefault(r => SameKey((string)r.Attribute(keyName), value));

        static bool SameKey(string a, string b) => a != null && b != null && string.Equals(a.Replace("-", ""), b.Replace("-", ""), StringComparison.OrdinalIgnoreCase);

        static bool Active(XElement row) => ((string)row.Attribute("Status") ?? "A").StartsWith("A", StringComparison.OrdinalIgnoreCase);

        /// <summary>The QbUpdateItem table names: the rows and their key.</summary>
        static (string rows, string key) Table(string name)
        {
            switch ((name ?? "").ToLowerInvariant())
            {
                case "client": return ("Clients", "ClientID");
                case "employee": case "vendors": return ("Employees", "SocialSecurityNum");
                case "payor": return ("Payors", "PayorId");
                default: throw new Fault("Unknown table '" + name + "'.");
            }
        }

        /// <summary>The list filters of the export screen: unlinked only, inactive too, last-name range, location or class.</summary>
        static bool Listed(QBExportRequest request, XElement row, string placeAttribute) =>
            (!request.IsUnlinked || string.IsNullOrEmpty((string)row.Attribute("QuickBooksID")))
            && (request.ShowInactive || Active(row))
            && InRange((string)row.Attribute("LastName"), request.FromName, request.ToName)
            && (string.IsNullOrEmpty(request.Location) || string.Equals((string)row.Attribute(placeAttribute), request.Location, StringComparison.OrdinalIgnoreCase));

        /// <summary>From the first letter of FromName ("A" or "A-C") up to ToName ("CZZZZZZ").</summary>
        static bool InRange(string name, string from, string to) =>
            string.IsNullOrEmpty(from) || (string.Compare(name, from.Substring(0, 1), StringComparison.OrdinalIgnoreCase) >= 0
                && (string.IsNullOrEmpty(to) || string.Compare(name, to, StringComparison.OrdinalIgnoreCase) <= 0));

        /// <summary>Client payors named "Payor:Last First" (by payor) or "Last First:Payor"; the payor's name is its BAddress1.</summary>
        ClientPayorQBDto[] ClientPayors(QBExportRequest request, bool byPayor) =>
            (from pair in store.Rows("ClientPayors")
             let client = Row("Clients", "ClientID", (string)pair.Attribute("ClientID"))
             let payor = Row("Payors", "PayorId", (string)pair.Attribute("PayorID"))
             where client != null && payor != null
             let clientName = client.Attribute("LastName").Value + " " + client.Attribute("FirstName").Value
             let name = byPayor ? payor.Attribute("BAddress1").Value + ":" + clientName : clientName + ":" + payor.Attribute("BAddress1").Value
             where request == null || ((request.ShowInactive || Active(client)) && InRange(name, request.FromName, request.ToName)
                 && (string.IsNullOrEmpty(request.Location) || (string)client.Attribute("LocationID") == request.Location))
             orderby name
             select new ClientPayorQBDto { ClientID = (int)pair.Attribute("ClientID"), PayorId = (int)pair.Attribute("PayorID"), PayorClientName = name, QuickBookID = (string)pair.Attribute("QuickBooksID") }).ToArray();

        System.Collections.Generic.IEnumerable<XElement> Services() => store.Rows("Services").Concat(store.Rows("OtherExpenses"));

        static string Text(XElement row, string name) => (string)row.Attribute(name) ?? "";

        static char? Letter(XElement row, string name) => Text(row, name).Length > 0 ? Text(row, name)[0] : null;

        /// <summary>The client as QuickBooks gets it; the bill address is also the ship address. Texts are never null.</summary>
        static QBSharedClientDto SharedClient(XElement r) => r == null ? null : new QBSharedClientDto
        {
            FirstName = Text(r, "FirstName"), LastName = Text(r, "LastName"), MiddleInit = Letter(r, "MiddleInit"), Phone = Text(r, "Phone"), ClientEmail = Text(r, "Email"),
            Addr1 = Text(r, "Address1"), Addr2 = Text(r, "Address2"), Addr3 = "", Ccity = Text(r, "City"), CState = Text(r, "State"), Postalcode = Text(r, "Zip"),
            ShipAddr1 = Text(r, "Address1"), ShipAddr2 = Text(r, "Address2"), ShipAddr3 = "", ShipCity = Text(r, "City"), ShipState = Text(r, "State"), ShipZip = Text(r, "Zip"),
            clientTypeID = (int?)r.Attribute("ClientTypeID")
        };

        static QBSharedCaregiverDto SharedCaregiver(XElement r) => r == null ? null : new QBSharedCaregiverDto
        {
            FirstName = Text(r, "FirstName"), LastName = Text(r, "LastName"), MiddleName = Letter(r, "MiddleInit"), Addr1 = Text(r, "Address1"), Addr2 = Text(r, "Address2"),
            City = Text(r, "City"), State = Text(r, "State"), Postalcode = Text(r, "Zip"), Phone = Text(r, "Phone1"), AltPhone = Text(r, "Phone2"), Email = Text(r, "Email"),
            ClassName = Text(r, "ClassName"), DateofBirth = (DateTime?)r.Attribute("DateofBirth"), HiredDate = (DateTime?)r.Attribute("HiredDate"), Gender = Letter(r, "Gender"),
            SSN = Text(r, "SocialSecurityNum"), SocialSecurityNum = Text(r, "SocialSecurityNum")
        };

        static PayorListDto Texts(PayorListDto payor)
        {
            foreach (var p in typeof(PayorListDto).GetProperties())
                if (p.PropertyType == typeof(string) && p.GetValue(payor) == null) p.SetValue(payor, "");
            return payor;
        }

        public Task<QBExportResponse> GetQBExportInfoAsync(QBExportRequest request) => Task.FromResult(GetQBExportInfo(request));
        public Task<QBExportResponse> SetQBExportInfoAsync(QBExportRequest request) => Task.FromResult(SetQBExportInfo(request));
    }
}
