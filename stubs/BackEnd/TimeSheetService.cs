// The back office's QuickBooks timesheet service: GetQBTimeSheetDetails by LoadOptions[0], SetQBTimeSheetDetails by Action.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorvaVan.Biz.QBTimeSheetService;

namespace BackEnd
{
    /// <summary>
    /// Answers read requests by the key that Store.Key builds from LoadOptions, and write requests
    /// by Action. Each call runs inside store.Run with the request's access token and works on XML
    /// rows of the shared Store. Writes end with store.Save, and an unknown key or action throws.
    /// The Async methods run the synchronous call and wrap its result in a finished task.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TimeSheetService : IQuickBooksTimeSheetService
    {
        readonly Store store;

        public TimeSheetService(Store store) { this.store = store; }

        public QBTimesheetResponse GetQBTimeSheetDetails(QBTimesheetRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBTimesheetResponse();
            string key = Store.Key(request.LoadOptions);
            switch (key)
            {
                case "PayPeriods":
                    var periods = store.Rows("PayPeriods").OrderByDescending(p => (DateTime)p.Attribute("StartDate")).ToList();
                    var offered = periods.FirstOrDefault(p => !Flag(p, "Xfered")) ?? periods.FirstOrDefault();
                    response.PayperiodList = periods.Select(p => new QBTimesheetsResultDto
                    {
                        PayPeriodId = (int)p.Attribute("PayPeriodID"), StartDate = (DateTime)p.Attribute("StartDate"), EndDate = (DateTime)p.Attribute("EndDate"),
                        Transferred = Flag(p, "Xfered"), Selected_ID = (int?)offered?.Attribute("PayPeriodID")
                    }).ToArray();
                    break;
                case "TimeSheets":
                    response.TimesheetList = Timesheets(request, request.IndependentContractor, !request.AllTimecards, false)
                        .GroupBy(t => new { P = (int)t.Attribute("PayPeriodID"), S = (string)t.Attribute("SocialSecurityNum"), C = (int)t.Attribute("ClientID") })
                        .Select(g => new QBTimesheetsDetailsDto
                        {
                            PayPeriodId = g.Key.P, SocialSecNum = g.Key.S, ClientID = g.Key.C, Caregiver = Name(Employee(g.Key.S)), Client = ClientName(Client(g.Key.C)),
                            Hours = g.Sum(t => (decimal)t.Attribute("TotalHours"))
                        }).OrderBy(d => d.Caregiver).ThenBy(d => d.Client).ToArray();
                    break;
                case "ValidateTimeSheet":
                    Validate(request, response);
                    break;
                case "GetTimesheetsToXfer":
                    response.VIWQBTsgeetAudit = Timesheets(request, request.IndependentContractor, request.ReceivedTS, true).Select(t =>
                    {
                        XElement e = Employee((string)t.Attribute("SocialSecurityNum")), c = Client((int)t.Attribute("ClientID"));
                        DateTime day = (DateTime)t.Attribute("TSDate");
                        return new VIWQBTsheetAuditDto
                        {
                            TimesheetID = (int)t.Attribute("TimesheetID"), Date = day, Eename = Name(e), EmployeeQuickbooksid = QBID(e),
                            ClientName = ClientName(c), ClientQuickbooksid = QBID(c), Description = (string)Service(t).Attribute("Description"),
                            ItemName = (string)t.Attribute("PayrollItem") ?? "", ClassName = (string)t.Attribute("ClassName") ?? "", Locationid = Location(t),
                            Notes = (string)t.Attribute("Notes") ?? "", StartTime = InvoiceService.At(day, t, "StartTime"),
                            EndTime = day + TimeSpan.Parse((string)t.Attribute("EndTime")), Reg = (decimal?)t.Attribute("Reg") ?? 0,
                            ot = (decimal?)t.Attribute("OT") ?? 0, Holi = (decimal?)t.Attribute("Holi") ?? 0, totalhours = (decimal)t.Attribute("TotalHours")
                        };
                    }).ToArray();
                    break;
                case "GetCreateBills":
                    response.CreateBillResults = Bills(request).ToArray();
                    response.Holidays = store.Rows("Holidays").Select(h => new HolidayDto { HolDate = (DateTime)h.Attribute("HolDate") }).ToArray();
                    break;
                case "GetErrorReportStream":
                    response.TSheetXferErrReport = new TimesheetXferErrorReport
                    {
                        ErrReportArray = Store.Pdf("Timesheet Transfer Errors " + request.StartDate.ToShortDateString() + " - " + request.EndDate.ToShortDateString(),
                            (request.QBTsheetErrorList ?? new QBTsheetXferErrorDto[0]).SelectMany(e => new[]
                            {
                                e.Caregivername + " / " + e.ClientName + " / " + e.PayrollItem + " / " + e.ServiceItem,
                                "    " + (e.QbException ?? "").Replace(Environment.NewLine, " ")
                            }))
                    };
                    break;
                case "GetAuditReports":
                    response.AuditReports = new AuditReportSource { AuditReportArray = Store.Pdf("Timesheet Audit Report", AuditLines(request)) };
                    break;
                default:
                    throw Store.Unknown("LoadOptions", key);
            }
            return response;
        });

        public QBTimesheetResponse SetQBTimeSheetDetails(QBTimesheetRequest request) => store.Run(request?.AccessToken, () =>
        {
            var response = new QBTimesheetResponse();
            switch (request.Action)
            {
                case "UpdateTsAsPaid":
                    response.PaidTimesheetDetailsCount = MarkPaid("Timesheets", "TimesheetID", request.TimesheetIDs);
                    break;
                case "UpdateTimeSheetDetails":
                    MarkPaid("Timesheets", "TimesheetID", Ids(request.TimeSheedIds));
                    MarkPaid("Expenses", "ExpenseID", Ids(request.ExpenseIDs));
                    break;
                case "UpdatePayPeriodXfered":
                    foreach (var p in store.Rows("PayPeriods").Where(p => (request.PayperiodIDs ?? new int[0]).Contains((int)p.Attribute("PayPeriodID"))))
                        p.SetAttributeValue("Xfered", request.MarkTimesheetAsTransferred ? "true" : "false");
                    break;
                case "UpdatePayrollItem":
                    var item = store.Rows("EEPayrollItems").FirstOrDefault(i => (string)i.Attribute("SocialSecNum") == request.EmployeeSSN && (string)i.Attribute("ItemName") == request.PayrollItem);
                    if (item == null)
                        Table("EEPayrollItems").Add(item = new XElement("EEPayrollItem", new XAttribute("SocialSecNum", request.EmployeeSSN), new XAttribute("ItemName", request.PayrollItem)));
                    item.SetAttributeValue("Rate", request.Cost.ToString(CultureInfo.InvariantCulture));
                    break;
                case "ChangeServiceRateInGen":
                    foreach (var changed in request.ChangedServices ?? new ServicesDto[0])
                        foreach (var s in store.Rows("Services").Where(s => (string)s.Attribute("Description") == changed.Description))
                        {
                            if (changed.Cost.HasValue)
                                s.SetAttributeValue("Cost", changed.Cost.Value.ToString(CultureInfo.InvariantCulture));
                            else
                                s.SetAttributeValue("QuickBooksID", null);
                            response.ChangedServiceCount++;
                        }
                    break;
                case "UpdateClassListID":
                    foreach (var c in store.Rows("Classes").Where(c => (request.TmpAuditClasses ?? new TmpQBTsAuditClassDto[0]).Any(a => a.ClassName == (string)c.Attribute("ClassName"))))
                        c.SetAttributeValue("QuickBooksID", null);
                    break;
                default:
                    throw Store.Unknown("Action", request.Action);
            }
            store.Save();
            return response;
        });

        public Task<QBTimesheetResponse> GetQBTimeSheetDetailsAsync(QBTimesheetRequest request) => Task.FromResult(GetQBTimeSheetDetails(request));
        public Task<QBTimesheetResponse> SetQBTimeSheetDetailsAsync(QBTimesheetRequest request) => Task.FromResult(SetQBTimeSheetDetails(request));

        /// <summary>
        /// The timesheets of the request's pay periods, of employees or independent contractors (ic),
        /// received ones only if asked, unpaid ones only if asked, of the caregiver class CGClass if
        /// given, and when individual, only the chosen caregivers and clients.
        /// </summary>
        IEnumerable<XElement> Timesheets(QBTimesheetRequest r, bool ic, bool receivedOnly, bool individual)
        {
            var periods = r.PayperiodIDs ?? new int[0];
            string cgClass = (r.CGClass ?? "").Replace("''", "'");
            return store.Rows("Timesheets").Where(t =>
            {
                var e = Employee((string)t.Attribute("SocialSecurityNum"));
                string ssn = (string)t.Attribute("SocialSecurityNum");
                int client = (int)t.Attribute("ClientID"), period = (int)t.Attribute("PayPeriodID");
                return periods.Contains(period) && Flag(e, "IndependentContractor") == ic
                    && !(r.UnpaidTimecards && Flag(t, "Paid")) && !(receivedOnly && !Flag(t, "ReceivedTimecard"))
                    && (cgClass.Length == 0 || (string)e?.Attribute("ClassName") == cgClass)
                    && (!individual || !r.IndividualTimecards || (r.SelectedTimesheets != null
                        ? r.SelectedTimesheets.Any(s => s.SocialSecurityNumber == ssn && s.ClientID == client && s.PayPeriodID == period)
                        : (r.SSns ?? new string[0]).Contains(ssn) && (r.ClientIDs ?? new int[0]).Contains(client)));
            }).OrderBy(t => (string)t.Attribute("SocialSecurityNum")).ThenBy(t => (DateTime)t.Attribute("TSDate"));
        }

        /// <summary>What the screen checks against QuickBooks: clients, caregivers, services, holiday services, classes or locations, pay codes.</summary>
        void Validate(QBTimesheetRequest r, QBTimesheetResponse response)
        {
            var ts = Timesheets(r, r.IndependentContractor, r.ReceivedTS, true).ToList();
            response.AuditClientIDS = ts.Select(t => (int)t.Attribute("ClientID")).Distinct().Select(Client)
                .Select(c => new QBTsAuditClients { ClientId = (int)c.Attribute("ClientID"), ClientName = ClientName(c), QuickBooksID = QBID(c) }).ToArray();
            response.AuditSSNs = ts.Select(t => (string)t.Attribute("SocialSecurityNum")).Distinct()
                .Select(s => new QBTsAuditEmployees { SocialSecurityNumber = s, QuickBooksID = QBID(Employee(s)) }).ToArray();
            response.AuditServices = ts.Where(t => !IsHoliday(t)).Select(Service).Distinct()
                .Select(s => new QBTsAuditServices { Description = (string)s.Attribute("Description"), Cost = (decimal?)s.Attribute("Cost"), QuickBooksID = (string)s.Attribute("QuickBooksID") }).ToArray();
            response.AuditServiceHolidays = ts.Where(IsHoliday).GroupBy(Service)
                .Select(g => new QBTsAuditServices { Description = (string)g.Key.Attribute("Description") + " Holiday", Cost = (decimal?)g.Key.Attribute("Cost") * HolidayFactor(g.First()) }).ToArray();
            string classId = r.ClassListId ?? "";
            response.AuditClasses = classId == "0" ? ts.Select(t => (string)t.Attribute("ClassName")).Where(c => !string.IsNullOrEmpty(c)).Distinct().ToArray()
                : classId != "1" && classId.Length > 0 ? new[] { (r.ClassName ?? "").Replace("''", "'") } : new string[0];
            response.AuditLocations = ts.Select(Location).Where(l => l.Length > 0).Distinct().ToArray();
            // The same rows serve the screen's "use time data" pass and its pay-code audit.
            response.AuditPayCodes = response.AuditPayCodesWithZeroRate = ts
                .GroupBy(t => new { S = (string)t.Attribute("SocialSecurityNum"), I = (string)t.Attribute("PayrollItem") })
                .Select(g =>
                {
                    decimal rate = Rate(g.First());
                    return new QBVIWQbTsAuditDto
                    {
                        SocialSecNum = g.Key.S, EmployeeQuickbooksid = QBID(Employee(g.Key.S)), ItemName = g.Key.I, Rate = rate, OTRate = rate * 1.5m,
                        HolRate = rate * g.Select(HolidayFactor).Max(), Reg = g.Sum(t => (decimal?)t.Attribute("Reg") ?? 0),
                        OT = g.Sum(t => (decimal?)t.Attribute("OT") ?? 0), Holi = g.Sum(t => (decimal?)t.Attribute("Holi") ?? 0)
                    };
                }).ToArray();
        }

        /// <summary>Independent contractors' timesheets ("S") and expenses ("E", units as hours) to bill, grouped by caregiver.</summary>
        IEnumerable<QbCreateBillsProcResultDto> Bills(QBTimesheetRequest r)
        {
            var ts = Timesheets(r, true, r.ReceivedTS, true).ToList();
            var rows = ts.Select(t =>
            {
                decimal rate = Rate(t);
                return Bill(t, "S", (int)t.Attribute("TimesheetID"), (string)Service(t).Attribute("Description"), (decimal)t.Attribute("TotalHours"), rate,
                    (decimal?)t.Attribute("Reg") ?? 0, (decimal?)t.Attribute("OT") ?? 0, (decimal?)t.Attribute("Holi") ?? 0, rate * HolidayFactor(t));
            }).ToList();
            var chosen = new HashSet<string>(ts.Select(t => (string)t.Attribute("TimesheetID")));
            rows.AddRange(store.Rows("Expenses").Where(x => chosen.Contains((string)x.Attribute("TimesheetID")) && !(r.UnpaidTimecards && Flag(x, "Paid")))
                .Select(x => Bill(x, "E", (int)x.Attribute("ExpenseID"), (string)Service(x, "OtherExpenses").Attribute("Description"),
                    (decimal)x.Attribute("Units"), (decimal)x.Attribute("CostPerUnit"), (decimal)x.Attribute("Units"), 0, 0, 0)));
            return rows.OrderBy(b => b.SocialSecNum).ThenBy(b => b.SType == "E").ThenBy(b => b.Date);
        }

        QbCreateBillsProcResultDto Bill(XElement row, string type, int id, string description, decimal hours, decimal rate, decimal reg, decimal ot, decimal holi, decimal holRate)
        {
            XElement e = Employee((string)row.Attribute("SocialSecurityNum")), c = Client((int)row.Attribute("ClientID"));
            return new QbCreateBillsProcResultDto
            {
                SType = type, TimeSheetID = id, SocialSecNum = (string)row.Attribute("SocialSecurityNum"), Eename = Name(e), EmployeeQuickbooksid = QBID(e),
                ClientName = ClientName(c), ClientQuickbooksid = QBID(c), Date = (DateTime)row.Attribute("TSDate"), Description = description,
                ItemName = (string)row.Attribute("PayrollItem") ?? "", Classname = (string)(row.Attribute("ClassName") ?? e?.Attribute("ClassName")) ?? "",
                Locationid = Location(row), Totalhours = hours, Rate = rate, OTRate = rate * 1.5m, Reg = reg, OT = ot, Holi = holi, HolRate = holRate
            };
        }

        IEnumerable<string> AuditLines(QBTimesheetRequest r)
        {
            foreach (var c in r.TmpAuditClients ?? new TmpQbTsAuditClientDto[0])
                yield return "Client " + ClientName(Client(c.ClientID ?? 0)) + ": " + c.Description;
            foreach (var e in r.TmpAuditCragivers ?? new TmpQbTsAuditEEDto[0])
                yield return "Caregiver " + Name(Employee(e.Socialsecnum)) + (string.IsNullOrEmpty(e.ItemName) ? "" : ", payroll item " + e.ItemName)
                    + ": " + e.Description + (e.Rate.HasValue ? " (Generations " + e.Rate + ", QuickBooks " + e.QbRate + ")" : "");
            foreach (var s in (r.TmpAuditServiceItems ?? new TmpQbTsAuditServiceItemDto[0]).Concat(r.TmpAuditServiceItemHolidays ?? new TmpQbTsAuditServiceItemDto[0]))
                yield return "Service " + s.ServiceDescr + ": " + s.Description;
            foreach (var c in r.TmpAuditClasses ?? new TmpQBTsAuditClassDto[0])
                yield return "Class " + c.ClassName + ": " + c.Description;
        }

        int MarkPaid(string table, string idName, IEnumerable<int> ids)
        {
            var set = new HashSet<int>(ids ?? new int[0]);
            var rows = store.Rows(table).Where(t => set.Contains((int)t.Attribute(idName)) && !Flag(t, "Paid")).ToList();
            rows.ForEach(t => t.SetAttributeValue("Paid", "true"));
            return rows.Count;
        }

        static IEnumerable<int> Ids(string list) => (list ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse);
        static bool Flag(XElement row, string name, bool absent = false) => (bool?)row?.Attribute(name) ?? absent;
        static string QBID(XElement row) => (string)row?.Attribute("QuickBooksID") ?? "";
        static string Name(XElement row) => row == null ? "" : ((string)row.Attribute("FirstName") + " " + (string)row.Attribute("LastName")).Trim();
        static string ClientName(XElement row) => row == null ? "" : (string)row.Attribute("LastName") + ", " + (string)row.Attribute("FirstName");

        XElement Table(string name)
        {
            var table = store.Root.Element(name);
            if (table == null)
                store.Root.Add(table = new XElement(name));
            return table;
        }

        XElement Employee(string ssn) => store.Rows("Employees").FirstOrDefault(e => (string)e.Attribute("SocialSecurityNum") == ssn);
        XElement Client(int id) => store.Rows("Clients").FirstOrDefault(c => (int)c.Attribute("ClientID") == id);
        XElement Service(XElement row) => Service(row, "Services");
        XElement Service(XElement row, string table) => store.Rows(table).FirstOrDefault(s => (string)s.Attribute("ServiceCode") == (string)row.Attribute("ServiceCode")) ?? new XElement("Service", new XAttribute("Description", ""));
        static bool IsHoliday(XElement t) => ((decimal?)t.Attribute("Holi") ?? 0) > 0;

        string Location(XElement row)
        {
            string id = (string)Client((int)row.Attribute("ClientID"))?.Attribute("LocationID") ?? (string)row.Attribute("LocationID");
            return (string)store.Rows("Locations").FirstOrDefault(l => (string)l.Attribute("LocationID") == id)?.Attribute("Name") ?? "";
        }

        /// <summary>The caregiver's rate for the timesheet's payroll item, else the rate on the timesheet.</summary>
        decimal Rate(XElement t) => (decimal?)store.Rows("EEPayrollItems").FirstOrDefault(i => (string)i.Attribute("SocialSecNum") == (string)t.Attribute("SocialSecurityNum")
            && (string)i.Attribute("ItemName") == (string)t.Attribute("PayrollItem"))?.Attribute("Rate") ?? (decimal?)t.Attribute("Rate") ?? 0;

        decimal HolidayFactor(XElement t) => (decimal?)store.Rows("Holidays").FirstOrDefault(h => (DateTime)h.Attribute("HolDate") == (DateTime)t.Attribute("TSDate"))?.Attribute("HolPayFactor") ?? 1;
    }
}
