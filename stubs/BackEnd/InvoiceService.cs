// The back office's QuickBooks invoice service: GetQBInvoiceDetails fills each part its LoadOptions name, SetQBInvoiceDetails by Action.
// Timesheets and expenses are chosen by the request's dates, clients (none = all), services, payor and the unbilled and
// received-timecard choices; invoice lines carry the QuickBooks links of the client, client payor and service.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorvaVan.Biz.QBInvoiceService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class InvoiceService : IQuickBooksInvoiceService
    {
        readonly Store store;

        public InvoiceService(Store store) { this.store = store; }

        public QBInvoiceResponse GetQBInvoiceDetails(QBInvoiceRequest request) => store.Run(request?.AccessToken, () =>
        {
            var r = new QBInvoiceResponse();
            foreach (string key in request.LoadOptions ?? new string[0])
                switch (key)
                {
                    case "Clients": r.ClientList = Clients(request.Criteria ?? new QBInvoiceCriteria()); break;
                    case "ClientTypes":
                        r.ClientTypes = new[] { new ClientTypeDto { Name = "(All)" } }.Concat(store.Rows("ClientTypes").Select(Store.Map<ClientTypeDto>)).ToArray();
                        break;
                    case "LocationIDs": r.Locations = new[] { "(All)" }.Concat(store.Rows("Locations").Select(l => (string)l.Attribute("Name"))).ToArray(); break;
                    case "Services": r.Services = store.Rows("Services").Select(x => new ServicesDto { ServiceCode = (int?)x.Attribute("ServiceCode"), Description = Text(x, "Description") }).ToArray(); break;
                    case "PayorList":
                        r.ClientPayorList = new[] { new ClientPayorDto { BAddress1 = "(All)", CurrentPayor = true } }
                            .Concat(store.Rows("Payors").Select(p => new ClientPayorDto { PayorId = (int)p.Attribute("PayorId"), BAddress1 = (string)p.Attribute("PayorName") })).ToArray();
                        break;
                    case "WarnInactive":
                        r.WarnInactive = Selected(request, "Timesheets", true).Select(Client).Any(c => !Active(c)
                            && (request.ClientTypeID == 0 || (int?)c.Attribute("ClientTypeID") == request.ClientTypeID)
                            && !(request.ClientIDs ?? new int[0]).Contains((int)c.Attribute("ClientID")));
                        break;
                    case "LengthValidation":
                        var sel = Selected(request, "Timesheets").ToList();
                        r.InvalidServices = sel.Select(t => Text(Service(t), "Description")).Where(s => s.Length >= 23).Distinct().ToArray();
                        r.InvalidClasses = sel.Select(t => Text(t, "ClassName")).Where(s => s.Length >= 30).Distinct().ToArray();
                        break;
                    case "Auditing": Audit(request, r); break;
                    case "AuditReport": r.AuditReports = AuditReport(request); break;
                    case "GetInvoicesToXfer": r.InvoiceWithOutSummaryToXfer = Lines(request); break;
                    default: throw Store.Unknown("LoadOptions", key);
                }
            return r;
        });

        public QBInvoiceResponse SetQBInvoiceDetails(QBInvoiceRequest request) => store.Run(request?.AccessToken, () =>
        {
            var r = new QBInvoiceResponse();
            switch (request.Action)
            {
                case "UpdateTSAsBilled":
                case "UpdateTimesheetsWithID":
                    if (!request.UpdateTimesheet) break;
                    var ts = Selected(request, "Timesheets").ToList();
                    var ex = request.ExcludeExpenses ? new List<XElement>() : Selected(request, "Expenses").ToList();
                    foreach (var row in ts.Concat(ex)) row.SetAttributeValue("Billed", "true");
                    r.TimesheetsUpdated = ts.Count;
                    r.ExpensesUpdated = ex.Count;
                    break;
                case "UpdateClassListID":
                    foreach (var c in request.TmpAuditClasses ?? new TmpQBTsAuditClassDto[0])
                        foreach (var row in store.Rows("Classes").Where(x => Text(x, "ClassName") == c.ClassName))
                            row.SetAttributeValue("QuickBooksID", null);
                    break;
                case "UpdateExpense":
                    foreach (var row in store.Rows("OtherExpenses").Where(x => Text(x, "Description") == request.UpdatedExpense?.Description))
                    {
                        row.SetAttributeValue("Cost", Convert.ToString(request.UpdatedExpense.Cost, CultureInfo.InvariantCulture));
                        r.ExpensesUpdated++;
                    }
                    break;
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            store.Save();
            return r;
        });

        public QBInvoiceResponse UpdateTimsheetsAsBilled(QBInvoiceRequest request) => store.Run<QBInvoiceResponse>(request?.AccessToken, () => throw Store.Unknown("operation", "UpdateTimsheetsAsBilled"));
        public QBInvoiceResponse UpdateTimsheetWithId(QBInvoiceRequest request) => store.Run<QBInvoiceResponse>(request?.AccessToken, () => throw Store.Unknown("operation", "UpdateTimsheetWithId"));

        public Task<QBInvoiceResponse> GetQBInvoiceDetailsAsync(QBInvoiceRequest request) => Task.FromResult(GetQBInvoiceDetails(request));
        public Task<QBInvoiceResponse> SetQBInvoiceDetailsAsync(QBInvoiceRequest request) => Task.FromResult(SetQBInvoiceDetails(request));
        public Task<QBInvoiceResponse> UpdateTimsheetsAsBilledAsync(QBInvoiceRequest request) => Task.FromResult(UpdateTimsheetsAsBilled(request));
        public Task<QBInvoiceResponse> UpdateTimsheetWithIdAsync(QBInvoiceRequest request) => Task.FromResult(UpdateTimsheetWithId(request));

        // Clients by status ('A' active only), type, location name and payor; 0 or null means any.
        ClientsBasicFilterInfoDto[] Clients(QBInvoiceCriteria c) => store.Rows("Clients")
            .Where(x => (c.Status != 'A' || Active(x)) && (c.ClientTypeID.GetValueOrDefault() == 0 || (int?)x.Attribute("ClientTypeID") == c.ClientTypeID)
                && (c.Location == null || Location(x) == c.Location)
                && (c.PayorID == 0 || store.Rows("ClientPayors").Any(p => (int)p.Attribute("ClientID") == (int)x.Attribute("ClientID") && (int)p.Attribute("PayorID") == c.PayorID)))
            .Select(x => new ClientsBasicFilterInfoDto { ClientId = (int)x.Attribute("ClientID"), ClientName = Name(x), Status = Active(x) ? 'A' : 'I' })
            .OrderBy(x => x.ClientName).ToArray();

        void Audit(QBInvoiceRequest q, QBInvoiceResponse r)
        {
            var ts = Selected(q, "Timesheets").ToList();
            var ex = Selected(q, "Expenses").ToList();
            r.ClientsToAudit = ts.Concat(ex).Select(Client).Distinct().Select(c => new VIWqbTSAuditClientDto
                { ClientId = (int)c.Attribute("ClientID"), ClientName = Name(c), QuickbooksId = (string)c.Attribute("QuickBooksID") }).ToArray();
            r.ServicesToAudit = ts.Select(Service).Distinct().Select(s => new QBTsAuditServices
                { Description = Text(s, "Description"), Cost = (decimal?)s.Attribute("Cost") ?? 0, QuickBooksID = (string)s.Attribute("QuickBooksID") }).ToArray();
            r.HolServicesToAudit = ts.Where(t => Modifier(t) > 1).GroupBy(t => Text(Service(t), "Description") + " Holiday").Select(g => new QBTsAuditServices
                { Description = g.Key, Cost = Math.Round(((decimal?)Service(g.First()).Attribute("Cost") ?? 0) * Modifier(g.First()).Value, 2) }).ToArray();
            r.ExpensesToAudit = ex.Select(e => new QBInvoiceAuditExpenseDto { ClientFirstName = (string)Client(e).Attribute("FirstName"),
                ClientLastName = (string)Client(e).Attribute("LastName"), ClientQbID = (string)Client(e).Attribute("QuickBooksID"),
                CostPerUnit = (decimal?)e.Attribute("CostPerUnit"), Description = Text(Service(e), "Description") }).ToArray();
            r.ClassesToAudit = ts.Select(t => Text(t, "ClassName")).Where(s => s != "").Distinct().ToArray();
            r.LocationsToAudit = ts.Select(t => Location(t)).Where(s => s != null).Distinct().ToArray();
            r.ClientPayorsToAudit = ts.Where(t => t.Attribute("PayorID") != null).Select(t => new QBTsAuditClientPayors
                { ClientId = (int)t.Attribute("ClientID"), PayorID = (int)t.Attribute("PayorID"), QuickBooksID = (string)ClientPayor(t)?.Attribute("QuickBooksID") }).ToArray();
            r.GSTClientCount = ts.Select(Client).Distinct().Count(c => (bool?)c.Attribute("GstExempt") == true);
        }

        // One line per timesheet and expense; the service summary option gives one line per client, payor and service.
        QBInvoiceWithOutSummaryDto[] Lines(QBInvoiceRequest q)
        {
            var rows = Selected(q, "Timesheets").Concat(q.ExcludeExpenses ? Enumerable.Empty<XElement>() : Selected(q, "Expenses"));
            var lines = rows.Select(t =>
            {
                var c = Client(t); var s = Service(t); var e = store.Rows("Employees").FirstOrDefault(x => Text(x, "SocialSecurityNum") == Text(t, "SocialSecurityNum"));
                bool expense = t.Name.LocalName == "Expense";
                DateTime day = Date(t);
                return new QBInvoiceWithOutSummaryDto
                {
                    clientid = (int)c.Attribute("ClientID"), client = Name(c), client_QuickBooksId = (string)c.Attribute("QuickBooksID"),
                    ClientPayorQBID = (string)ClientPayor(t)?.Attribute("QuickBooksID"), Description = Text(s, "Description"),
                    Services_QuickBooksId = (string)s.Attribute("QuickBooksID"), Employee = e == null ? "" : Text(e, "FirstName") + " " + Text(e, "LastName"),
                    SumTotalHours = expense ? (decimal?)t.Attribute("Units") : (decimal?)t.Attribute("TotalHours"), Modifier = expense ? null : Modifier(t),
                    cost = expense ? (decimal?)t.Attribute("CostPerUnit") : (decimal?)s.Attribute("Cost"), type = expense ? "Expense" : "Service",
                    tsdate = day, starttime = At(day, t, "StartTime"), endtime = At(day, t, "EndTime"), flatRate = (bool?)s.Attribute("FlatRate") ?? false,
                    gstexempt = (bool?)c.Attribute("GstExempt") ?? false, locationID = Location(t), classname = (string)t.Attribute("ClassName"),
                    Notes = (string)t.Attribute("Notes"), authNumber = (string)t.Attribute("AuthNumber"), casemanager = (string)c.Attribute("CaseManager"),
                    receivedtimecard = (bool?)t.Attribute("ReceivedTimecard") ?? false
                };
            }).ToList();
            if (q.InvoiceXferOption != InvDescrXfer.SvcDateEmpName) return lines.ToArray();
            return lines.GroupBy(l => new { l.clientid, l.ClientPayorQBID, l.Description, l.type, l.Modifier }).Select(g =>
            {
                var l = g.First();
                l.SumTotalHours = g.Sum(x => x.SumTotalHours); l.tsdate = l.starttime = l.endtime = null; l.Employee = ""; l.Notes = null;
                return l;
            }).ToArray();
        }

        AuditReportSource AuditReport(QBInvoiceRequest q)
        {
            var lines = new List<string>();
            string Client(int? id) => store.Rows("Clients").Where(c => (int)c.Attribute("ClientID") == id).Select(Name).FirstOrDefault() ?? "Client " + id;
            string Payor(int? id) => store.Rows("Payors").Where(p => (int)p.Attribute("PayorId") == id).Select(p => (string)p.Attribute("PayorName")).FirstOrDefault() ?? "Payor " + id;
            lines.AddRange((q.TmpAuditClients ?? new TmpQbTsAuditClientDto[0]).Select(a => "Client " + Client(a.ClientID) + ": " + a.Description));
            lines.AddRange((q.TmpAuditClientPayors ?? new TmpQbTsAuditClientPayorDto[0]).Select(a => "Client payor " + Payor(a.PayorID) + " of " + Client(a.ClientID) + ": " + a.Description));
            lines.AddRange((q.TmpAuditClasses ?? new TmpQBTsAuditClassDto[0]).Select(a => "Class " + a.ClassName + ": " + a.Description));
            lines.AddRange((q.TmpAuditLocation ?? new TmpQBTsAuditClassDto[0]).Select(a => "Location " + a.ClassName + ": " + a.Description));
            foreach (var items in new[] { q.TmpAuditServiceItems, q.TmpAuditServiceItemHolidays, q.TmpAuditOtherExpenses })
                lines.AddRange((items ?? new TmpQbTsAuditServiceItemDto[0]).Select(a => "Item " + a.ServiceDescr + ": " + a.Description
                    + string.Format(CultureInfo.InvariantCulture, " (Generations rate {0:0.00}, QuickBooks rate {1:0.00})", a.Cost, a.QbCost)));
            if (q.isToBeEmailed)
                lines.AddRange((q.clientsWithoutEmail ?? new int[0]).Select(id => "Client " + Client(id) + ": no e-mail address in QuickBooks"));
            if (!string.IsNullOrEmpty(q.AuditTaxCodeMsg)) lines.Add(q.AuditTaxCodeMsg);
            string title = q.isErrorReport ? "Invoice Transfer Error Report" : "Invoice Audit Report";
            return new AuditReportSource { AuditReportArray = Store.Pdf(title, lines), isErrorReport = q.isErrorReport, AuditTaxCodeMsg = q.AuditTaxCodeMsg };
        }

        IEnumerable<XElement> Selected(QBInvoiceRequest q, string table, bool anyClient = false)
        {
            var clients = q.ClientIDs ?? new int[0];
            var services = q.Services ?? new string[0];
            var codes = q.ServiceIds ?? new int[0];
            return store.Rows(table).Where(t => Date(t) >= q.FromDate.Date && Date(t) <= q.ThruDate.Date && (bool?)t.Attribute("Billable") != false
                && !(q.qbunBilled && (bool?)t.Attribute("Billed") == true) && (!q.ReceivedTimecards || (bool?)t.Attribute("ReceivedTimecard") == true)
                && (anyClient || clients.Length == 0 || clients.Contains((int)t.Attribute("ClientID")))
                && (services.Length == 0 || services.Contains(Text(Service(t), "Description")))
                && (codes.Length == 0 || codes.Contains((int?)Service(t).Attribute("ServiceCode") ?? -1))
                && (q.PayorID.GetValueOrDefault() == 0 || (int?)t.Attribute("PayorID") == q.PayorID));
        }

        XElement Client(XElement row) => store.Rows("Clients").First(c => (int)c.Attribute("ClientID") == (int)row.Attribute("ClientID"));
        XElement Service(XElement row) => store.Rows(row.Name.LocalName == "Expense" ? "OtherExpenses" : "Services").First(s => Text(s, "ServiceCode") == Text(row, "ServiceCode"));
        XElement ClientPayor(XElement row) => store.Rows("ClientPayors").FirstOrDefault(p => Text(p, "ClientID") == Text(row, "ClientID") && Text(p, "PayorID") == Text(row, "PayorID"));
        string Location(XElement row) => store.Rows("Locations").Where(l => Text(l, "LocationID") == Text(row, "LocationID")).Select(l => (string)l.Attribute("Name")).FirstOrDefault();
        // The pay factor of a holiday worked (holiday hours on a listed holiday), else null.
        decimal? Modifier(XElement t) => (decimal?)t.Attribute("Holi") > 0
            ? store.Rows("Holidays").Where(h => (DateTime)h.Attribute("HolDate") == Date(t)).Select(h => (decimal?)h.Attribute("HolPayFactor")).FirstOrDefault() : null;

        static bool Active(XElement client) => Text(client, "Status").StartsWith("A", StringComparison.OrdinalIgnoreCase);
        static string Name(XElement client) => Text(client, "LastName") + ", " + Text(client, "FirstName");
        static string Text(XElement row, string name) => (string)row.Attribute(name) ?? "";
        static DateTime Date(XElement row) => ((DateTime)row.Attribute("TSDate")).Date;
        internal static DateTime? At(DateTime day, XElement row, string name) => row.Attribute(name) == null ? null : day + TimeSpan.Parse(Text(row, name), CultureInfo.InvariantCulture);
    }
}
