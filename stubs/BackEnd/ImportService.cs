// The back office's QuickBooks import service: GetQBImportInfo by LoadOptions[0], SetQBImportInfo by Action.
// QuickBooks records are matched to the agency's by ListID (QuickBooksID), else by name or SSN as each key says.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorvaVan.Biz.QBImportService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ImportService : IQuickBooksImportService
    {
        readonly Store store;

        public ImportService(Store store) { this.store = store; }

        public QBImportResponse GetQBImportInfo(QBImportRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBImportResponse();
            var items = request.QBItems ?? new QBImportItemDto[0];
            var c = request.Criteria ?? new QBImportCriteria();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                case "QBClients":
                    response.QBImportClients = items.Select(i => new QBImportClientDto { GenerationsClient = Name(Client(i)), ListID = i.ListID, QuickBooksCustomer = i.FullName }).ToArray();
                    break;
                case "QBCaregivers":
                    response.QBImportCaregivers = items.Select(i =>
                    {
                        var e = ByQBID("Employees", i.ListID) ?? (Digits(i.SSN) == "" ? null : BySSN(i.SSN));
                        return new QBImportCaregiverDto { CaregiverSSN = (string)e?.Attribute("SocialSecurityNum") ?? i.SSN ?? "", GenerationsCaregiver = Name(e), ListID = i.ListID, QuickBooksCaregiver = i.FullName };
                    }).ToArray();
                    break;
                case "QBServices":
                    response.QBImportServcies = items.Select(i => new QBImportServiceDto { GenerationsService = Text(Service(i.ListID, i.FullName), "Description"), ListID = i.ListID, QuickBooksService = i.FullName }).ToArray();
                    break;
                case "QBWageItems":
                    response.QBImportPayRollItems = items.Select(i => new QBImportPayRollItemDto { GenerationsPayRoll = Text(Find("PayrollItems", i.ListID, "ItemName", i.FullName), "ItemName"), ListID = i.ListID, QuickBooksPayRoll = i.FullName }).ToArray();
                    break;
                case "QBClientTypes":
                    response.QBImportClientTypes = items.Select(i => new QBImportClientTypeDto { GenerationsClientType = Text(Find("ClientTypes", i.ListID, "Name", i.FullName), "Name"), ListID = i.ListID, QuickBooksClientType = i.FullName }).ToArray();
                    break;
                case "QBClasses":
                    // The screen sends a class's short name as ListID and its full name as FullName.
                    response.QBImportClasses = items.Select(i => new QBImportClassDto { GenerationsClass = Text(Find("Classes", null, "ClassName", i.ListID), "ClassName"), ListID = i.ListID, QuickBooksClass = i.FullName }).ToArray();
                    break;
                case "PayRollItemCount":
                    response.PayRollItemCount = store.Rows("PayrollItems").Count(r => Same(r, "ItemName", request.PayRollItem?.ItemName));
                    break;
                case "ClientTypeByName":
                    response.ClientType = Read<ClientTypeDto>(Find("ClientTypes", null, "Name", c.ClientTypeName));
                    break;
                case "EmployeeByListId":
                    response.Employee = Employee(ByQBID("Employees", c.QuickBooksListID));
                    break;
                case "EmployeeBySSN":
                    response.Employee = Employee(BySSN(c.SocialSecurityNumber));
                    break;
                case "EmployeePayRoll":
                    response.EEPayrollItems = store.Rows("EEPayrollItems").Where(r => Digits((string)r.Attribute("SocialSecNum")) == Digits(c.SocialSecurityNumber)).Select(Read<EEPayrollItemDto>).ToArray();
                    break;
                case "ClientByQBId":
                    response.Client = Read<ClientDto>(ByQBID("Clients", c.QuickBooksListID));
                    break;
                case "ClientByFirstnLastName":
                    response.Client = Read<ClientDto>(store.Rows("Clients").FirstOrDefault(r => Same(r, "FirstName", c.FirstName) && Same(r, "LastName", c.LastName)));
                    break;
                case "ServiceByDesc":
                    // The screen doubles apostrophes, as for an SQL literal.
                    response.Service = Read<ServicesDto>(Service(null, c.SericeItemDescription?.Replace("''", "'")));
                    break;
                case "AllClass":
                    response.Classes = store.Rows("Classes").Select(r => new QBClassDto { ClassListID = (string)r.Attribute("QuickBooksID"), ClassName = (string)r.Attribute("ClassName") }).ToArray();
                    break;
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        });

        public QBImportResponse SetQBImportInfo(QBImportRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBImportResponse();
            switch (request.Action)
            {
                case "SaveClass":
                    var cls = request.Class;
                    var classRow = cls.IsAddNew ? Add("Classes", "Class", "ClassID") : Find("Classes", null, "ClassName", cls.OldClassName ?? cls.className) ?? throw new Fault("There is no class '" + cls.className + "'.");
                    classRow.SetAttributeValue("ClassName", cls.className);
                    if (cls.IsAddNew) classRow.SetAttributeValue("QuickBooksID", cls.classListId);
                    break;
                case "SavePayRollItem":
                    var item = request.PayRollItem;
                    var itemRow = request.PayrollItemsDto == null ? Add("PayrollItems", "PayrollItem", null) : Find("PayrollItems", null, "ItemName", item.ItemName) ?? throw new Fault("There is no payroll item '" + item.ItemName + "'.");
                    if (request.PayrollItemsDto == null) itemRow.SetAttributeValue("WageType", "Hourly");
                    Store.Put(itemRow, item, "ItemName", "IsActive");
                    break;
                case "SaveCaregiverPayRollItem":
                    var rate = request.CaregiverPayrollItem;
                    var rateRow = store.Rows("EEPayrollItems").FirstOrDefault(r => Digits((string)r.Attribute("SocialSecNum")) == Digits(rate.SocialSecNum) && Same(r, "ItemName", rate.ItemName));
                    if (rateRow == null)
                    {
                        // A new rate takes the SSN as the caregiver's row writes it.
                        rateRow = Add("EEPayrollItems", "EEPayrollItem", null);
                        rateRow.SetAttributeValue("SocialSecNum", (string)BySSN(rate.SocialSecNum)?.Attribute("SocialSecurityNum") ?? rate.SocialSecNum);
                        rateRow.SetAttributeValue("ItemName", rate.ItemName);
                    }
                    Store.Put(rateRow, rate, "Rate");
                    break;
                case "SaveClientType":
                    var type = request.ClientType;
                    var typeRow = type.ClientTypeID == 0 ? Add("ClientTypes", "ClientType", "ClientTypeID") : ById("ClientTypes", "ClientTypeID", type.ClientTypeID);
                    Store.Put(typeRow, type, "Name", "QuickBooksID");
                    response.itemCount = 1;
                    break;
                case "SaveCaregiver":
                    response.itemCount = SaveCaregiver(request.Employee, out string message);
                    response.ValidationMessage = message;
                    break;
                case "SaveService":
                    var service = request.Service;
                    var serviceRow = service.IsAddNew ? NewService(service.ItemTypeID == 2 ? "OtherExpenses" : "Services")
                        : Service(service.QuickBooksID, service.Description) ?? throw new Fault("There is no service '" + service.Description + "'.");
                    Store.Put(serviceRow, service, "Description", "Cost", "ItemTypeID", "QuickBooksID");
                    if (service.IsAddNew)
                    {
                        Store.Put(serviceRow, service, "ShortDescription", "FlatRate");
                        serviceRow.SetAttributeValue("Status", service.Status == 'I' ? "Inactive" : "Active");
                    }
                    break;
                case "SaveClient":
                    foreach (var client in request.Clients)
                    {
                        var clientRow = client.ClientID == 0 ? Add("Clients", "Client", "ClientID") : ById("Clients", "ClientID", client.ClientID);
                        Store.Put(clientRow, client, "FirstName", "LastName", "MiddleInit", "Address1", "Address2", "City", "State", "Zip", "Phone", "Email", "QuickBooksID", "Status", "ClientTypeID");
                    }
                    response.ValidationMessage = "";
                    break;
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            store.Save();
            return response;
        });

        /// <summary>
        /// These run the whole call at once on the caller's thread, so an error is thrown by the
        /// call itself. A WCF client's async operation would instead return a task that faults.
        /// </summary>
        public Task<QBImportResponse> GetQBImportInfoAsync(QBImportRequest request) => Task.FromResult(GetQBImportInfo(request));
        public Task<QBImportResponse> SetQBImportInfoAsync(QBImportRequest request) => Task.FromResult(SetQBImportInfo(request));

        /// <summary>
        /// A new caregiver needs an SSN no one has; an edit finds its row by the old SSN. An e-mail address
        /// another caregiver has is not saved, and the message says so.
        /// </summary>
        int SaveCaregiver(EmployeeDto e, out string message)
        {
            message = "";
            XElement row;
            if (e.IsAddNew)
            {
                if (BySSN(e.SocialSecurityNum) != null)
                {
                    message = "A caregiver with the SSN " + e.SocialSecurityNum + " already exists.";
                    return 0;
                }
                row = Add("Employees", "Employee", null);
                row.SetAttributeValue("SocialSecurityNum", e.SocialSecurityNum);
            }
            else
            {
                row = BySSN(e.OldSSN ?? e.SocialSecurityNum) ?? throw new Fault("There is no caregiver with the SSN " + e.OldSSN + ".");
                if (Digits(e.SocialSecurityNum) != Digits((string)row.Attribute("SocialSecurityNum")))
                    row.SetAttributeValue("SocialSecurityNum", e.SocialSecurityNum);
            }
            var other = string.IsNullOrEmpty(e.Email) ? null : store.Rows("Employees").FirstOrDefault(r => r != row && Same(r, "Email", e.Email));
            if (other != null)
            {
                message = "The e-mail address '" + e.Email + "' is already used by caregiver " + Name(other) + "; it was not saved.";
                e.Email = (string)row.Attribute("Email");
            }
            Store.Put(row, e, "FirstName", "LastName", "MiddleInit", "Address1", "Address2", "City", "State", "Zip", "Phone1", "Phone2", "Email",
                "QuickBooksID", "IndependentContractor", "CreateQBTSheets");
            row.SetAttributeValue("Status", e.Status == 'I' ? "Inactive" : "Active");
            return 1;
        }

        XElement Client(QBImportItemDto i)
        {
            string name = i.FullName?.Substring(i.FullName.LastIndexOf(':') + 1).Trim();
            return ByQBID("Clients", i.ListID) ?? store.Rows("Clients").FirstOrDefault(r =>
                new[] { (string)r.Attribute("LastName") + " " + (string)r.Attribute("FirstName"), (string)r.Attribute("FirstName") + " " + (string)r.Attribute("LastName") }
                    .Contains(name, StringComparer.OrdinalIgnoreCase));
        }

        XElement ByQBID(string table, string listId) => string.IsNullOrEmpty(listId) ? null : store.Rows(table).FirstOrDefault(r => Same(r, "QuickBooksID", listId));

        XElement BySSN(string ssn) => store.Rows("Employees").FirstOrDefault(r => Digits((string)r.Attribute("SocialSecurityNum")) == Digits(ssn));

        /// <summary>The row with that QuickBooks ListID, else the one whose name attribute is name.</summary>
        XElement Find(string table, string listId, string nameAttribute, string name) =>
            ByQBID(table, listId) ?? store.Rows(table).FirstOrDefault(r => Same(r, nameAttribute, name));

        XElement ById(string table, string idAttribute, int id) => store.Rows(table).FirstOrDefault(r => (int?)r.Attribute(idAttribute) == id);

        /// <summary>Services and other expenses: by ListID, else by description.</summary>
        XElement Service(string listId, string description)
        {
            var rows = store.Rows("Services").Concat(store.Rows("OtherExpenses")).ToList();
            return rows.FirstOrDefault(r => listId != null && Same(r, "QuickBooksID", listId)) ?? rows.FirstOrDefault(r => Same(r, "Description", description));
        }

        XElement NewService(string table)
        {
            var codes = store.Rows("Services").Concat(store.Rows("OtherExpenses")).Select(r => (string)r.Attribute("ServiceCode")).ToList();
            int code = 1;
            while (codes.Contains(code.ToString())) code++;
            var row = Add(table, "Service", null);
            row.SetAttributeValue("ServiceCode", code);
            return row;
        }

        /// <summary>A new row in the table, with the next number in idAttribute when one is named.</summary>
        XElement Add(string table, string element, string idAttribute)
        {
            var parent = store.Root.Element(table);
            if (parent == null) store.Root.Add(parent = new XElement(table));
            var row = new XElement(element);
            if (idAttribute != null)
                row.SetAttributeValue(idAttribute, parent.Elements().Select(r => (int?)r.Attribute(idAttribute) ?? 0).DefaultIfEmpty(0).Max() + 1);
            parent.Add(row);
            return row;
        }

        EmployeeDto Employee(XElement row)
        {
            var e = Read<EmployeeDto>(row);
            if (e != null) e.Status = ((string)row.Attribute("Status") ?? "A")[0];
            return e;
        }

        /// <summary>The row as a T; a value the member can't hold (a code or a status word) is left out. Null for no row.</summary>
        internal static T Read<T>(XElement row) where T : class, new()
        {
            if (row == null) return null;
            var o = new T();
            foreach (var a in row.Attributes())
                try { Store.Set(o, a.Name.LocalName, a.Value); } catch (FormatException) { }
            return o;
        }

        static string Name(XElement row) => row == null ? "" : string.Join(", ", new[] { (string)row.Attribute("LastName"), (string)row.Attribute("FirstName") }.Where(n => !string.IsNullOrEmpty(n)));
        static string Text(XElement row, string attribute) => (string)row?.Attribute(attribute) ?? "";
        static bool Same(XElement row, string attribute, string value) => value != null && string.Equals((string)row.Attribute(attribute), value, StringComparison.OrdinalIgnoreCase);
        static string Digits(string ssn) => new string((ssn ?? "").Where(char.IsDigit).ToArray());
    }
}
