// Stands in for QuickBooks Desktop's QBFC13 COM library (Interop.QBFC13): the company file and the request engine.
// The file is one XML element per record (<Customer>, <Employee>, <Invoice>, ...) whose children are named as the
// QBFC properties. Sessions of one process on the same file share one copy; every change is written back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Interop.QBFC13
{
    internal sealed class QBCompany
    {
        static readonly Dictionary<string, QBCompany> open = new Dictionary<string, QBCompany>(StringComparer.OrdinalIgnoreCase);
        static readonly StringComparer Cmp = StringComparer.OrdinalIgnoreCase;

        // The lists (their Ret is I<name>Ret, a query's Detail I<name>RetList); the name groups that must be unique
        // together; what each kind of Ref points at.
        static readonly string[] Lists = { "Customer", "CustomerType", "CustomerMsg", "Employee", "Vendor", "ItemService",
            "ItemOtherCharge", "Class", "PayrollItemWage", "Account", "SalesTaxCode" };
        static readonly string[][] NameGroups = { new[] { "Customer", "Vendor", "Employee" }, new[] { "ItemService", "ItemOtherCharge" } };
        static readonly Dictionary<string, string[]> RefTargets = new Dictionary<string, string[]> {
            { "ParentRef", new[] { "Customer" } }, { "CustomerRef", new[] { "Customer" } }, { "CustomerTypeRef", new[] { "CustomerType" } },
            { "ClassRef", new[] { "Class" } }, { "ItemRef", new[] { "ItemService", "ItemOtherCharge" } }, { "ItemServiceRef", new[] { "ItemService" } },
            { "AccountRef", new[] { "Account" } }, { "ARAccountRef", new[] { "Account" } }, { "APAccountRef", new[] { "Account" } },
            { "ExpenseAccountRef", new[] { "Account" } }, { "CustomerMsgRef", new[] { "CustomerMsg" } }, { "SalesTaxCodeRef", new[] { "SalesTaxCode" } },
            { "VendorRef", new[] { "Vendor" } }, { "EntityRef", new[] { "Employee", "Vendor" } }, { "PayrollItemWageRef", new[] { "PayrollItemWage" } } };
        static readonly string[] Txns = { "Invoice", "Estimate", "Bill", "TimeTracking" };

        readonly string path;
        XDocument doc;
        DateTime stamp;
        int users;
        XElement Root => doc.Root;

        QBCompany(string path)
        {
            this.path = path;
            Load();
        }

        void Load()
        {
            doc = XDocument.Load(path);
            stamp = File.GetLastWriteTimeUtc(path);
            foreach (var r in Root.Elements().Where(e => Lists.Contains(e.Name.LocalName)))
            {
                if (r.Element("ListID") == null) r.AddFirst(new XElement("ListID", NewID()));
                if (r.Element("EditSequence") == null) r.Element("ListID").AddAfterSelf(new XElement("EditSequence", NewSeq()));
            }
            foreach (var r in Root.Elements().Where(e => Lists.Contains(e.Name.LocalName) && e.Element("FullName") == null))
                SetFullName(r);
        }

        internal static QBCompany Open(string path)
        {
            lock (open)
            {
                if (!File.Exists(path)) throw new COMException("BeginSession: could not open the company file \"" + path + "\": the file does not exist.");
                open.TryGetValue(path, out var c);
                try
                {
                    if (c == null) open[path] = c = new QBCompany(path);
                    else if (File.GetLastWriteTimeUtc(path) != c.stamp) c.Load();   // changed on disk since
                }
                catch (Exception ex) { throw new COMException("BeginSession: could not open the company file \"" + path + "\": " + ex.Message); }
                c.users++;
                return c;
            }
        }

        internal void Close()
        {
            lock (open)
            {
                Save();
                if (--users == 0) open.Remove(path);
            }
        }

        void Save()
        {
            doc.Save(path);
            stamp = File.GetLastWriteTimeUtc(path);
        }

        internal IMsgSetResponse Do(List<XElement> requests)
        {
            var set = new IMsgSetResponse();
            lock (open)
            {
                foreach (var rq in requests)
                {
                    IResponse r;
                    try { r = Answer(new XElement(rq)); }
                    catch (QBError e) { r = new IResponse { StatusCode = e.Code, StatusSeverity = "Error", StatusMessage = e.Message }; }
                    set.ResponseList.Items.Add(r);
                }
                if (requests.Any(r => !r.Name.LocalName.EndsWith("Query"))) Save();
            }
            return set;
        }

        sealed class QBError : Exception { public readonly int Code; public QBError(int code, string msg) : base(msg) { Code = code; } }

        static IResponse Ok(IQBBase detail) => new IResponse { StatusCode = 0, StatusSeverity = "Info", StatusMessage = "Status OK", Detail = detail };

        IResponse Answer(XElement rq)
        {
            string kind = rq.Name.LocalName;
            if (kind.EndsWith("Query")) return Query(kind.Substring(0, kind.Length - 5), rq);
            if (kind.EndsWith("Mod")) return Mod(kind.Substring(0, kind.Length - 3), rq);
            string entity = kind.Substring(0, kind.Length - 3);
            return Txns.Contains(entity) ? AddTxn(entity, rq) : AddList(entity, rq);
        }

        // ---- queries ----
        IResponse Query(string entity, XElement rq)
        {
            // The Host reply is fixed: a set product name and just these two supported versions,
            // not the values of an installed QuickBooks.
            if (entity == "Host")
                return Ok(Wrap("I" + entity + "Ret", new XElement("Host", new XElement("ProductName", "QuickBooks stand-in (Interop.QBFC13)"),
                    new[] { "12.0", "13.0" }.Select(v => new XElement("SupportedQBXMLVersion", v)))));
            // Anything not in Lists, transactions included, is answered with one copy of the first
            // stored element of that name, or an empty one, as a single Ret. QuickBooks answers a
            // transaction query with a RetList of every match.
            if (!Lists.Contains(entity))
                return Ok(Wrap("I" + entity + "Ret", new XElement(Root.Element(entity) ?? new XElement(entity))));

            var ids = rq.Elements("ListID").Select(e => e.Value).ToList();
            var names = rq.Elements("FullName").Select(e => e.Value).ToList();
            var filter = rq.Elements().FirstOrDefault(e => e.Name.LocalName.EndsWith("Filter"));
            // Only ActiveStatus, NameFilter and NameRangeFilter are read, and other filters and
            // MaxReturned are ignored. Any status other than ActiveOnly keeps every record, so
            // InactiveOnly also returns active ones, which QuickBooks does not.
            string active = filter?.Element("ActiveStatus")?.Value ?? "ActiveOnly";
            var nf = filter?.Element("NameFilter");
            var range = filter?.Element("NameRangeFilter");

            var found = Root.Elements(entity).Where(r =>
            {
                string full = Val(r, "FullName");
                if (ids.Count > 0 || names.Count > 0)
                    return ids.Contains(Val(r, "ListID")) || names.Contains(full, Cmp);
                if (active == "ActiveOnly" && !IsActive(r)) return false;
                // NameFilter always matches by prefix. Its MatchCriterion is never read, so
                // Contains and EndsWith act as StartsWith here, unlike QuickBooks.
                if (nf != null && !full.StartsWith(Val(nf, "Name") ?? "", StringComparison.OrdinalIgnoreCase)) return false;
                if (range?.Element("FromName") != null && Cmp.Compare(full, Val(range, "FromName")) < 0) return false;
                if (range?.Element("ToName") != null && Cmp.Compare(full, Val(range, "ToName")) > 0) return false;
                return true;
            }).OrderBy(r => Val(r, "FullName"), Cmp).ToList();

            if (found.Count == 0)
                return new IResponse { StatusCode = 1, StatusSeverity = "Info", StatusMessage = "A query request did not find a matching object in QuickBooks" };
            return Ok(Wrap("I" + entity + "RetList", new XElement(entity + "RetList", found.Select(r => new XElement(r)))));
        }

        // ---- list adds and mods ----
        IResponse AddList(string entity, XElement rq)
        {
            var rec = new XElement(entity, rq.Nodes());
            Strip(rec);
            if (entity == "Employee") SetEmployeeName(rec);
            CheckName(rec);
            ResolveRefs(rec, entity);
            rec.AddFirst(new XElement("ListID", NewID()), new XElement("EditSequence", NewSeq()));
            if (rec.Element("IsActive") == null) rec.Add(new XElement("IsActive", "true"));
            SetFullName(rec);
            CheckDuplicate(entity, rec);
            Root.Add(rec);
            return Ok(Wrap("I" + entity + "Ret", new XElement(rec)));
        }

        IResponse Mod(string entity, XElement rq)
        {
            string id = Val(rq, "ListID");
            // Records are matched by ListID only, so a Mod of a transaction, which holds a TxnID,
            // always fails here with 3000, where QuickBooks would change the transaction.
            var old = Root.Elements(entity).FirstOrDefault(r => Val(r, "ListID") == id)
                ?? throw new QBError(3000, "The given object ID \"" + id + "\" in the field \"list id\" is invalid.");
            string seq = Val(rq, "EditSequence");
            // A Mod with no EditSequence is accepted and overwrites the record, whereas QuickBooks
            // requires an EditSequence in every list Mod.
            if (seq != null && seq != Val(old, "EditSequence"))
                throw new QBError(3200, "The provided edit sequence \"" + seq + "\" is out-of-date.");
            rq.Elements("ListID").Remove();
            rq.Elements("EditSequence").Remove();
            ResolveRefs(rq, entity);
            var rec = new XElement(old);
            Merge(rec, rq);
            if (entity == "Employee") SetEmployeeName(rec);
            if (rq.Element("Name") != null) CheckName(rec);
            SetFullName(rec);
            CheckDuplicate(entity, rec);
            rec.Element("EditSequence").Value = NewSeq();
            old.ReplaceWith(rec);
            foreach (var child in Root.Elements(entity).Where(r => r.Element("ParentRef") != null && Val(r.Element("ParentRef"), "ListID") == id))
                Rename(child, Val(rec, "FullName"));
            return Ok(Wrap("I" + entity + "Ret", new XElement(rec)));
        }

        void Rename(XElement rec, string parentFullName)
        {
            rec.Element("ParentRef").SetElementValue("FullName", parentFullName);
            SetFullName(rec);
            string id = Val(rec, "ListID");
            foreach (var child in Root.Elements(rec.Name).Where(r => r.Element("ParentRef") != null && Val(r.Element("ParentRef"), "ListID") == id))
                Rename(child, Val(rec, "FullName"));
        }

        // A Mod's parts overwrite the stored ones ("...Mod" parts land on their plain names); an empty value clears
        // the field; earnings lines replace the whole earnings list.
        static void Merge(XElement rec, XElement mod)
        {
            foreach (var m in mod.Elements().ToList())
            {
                string name = m.Name.LocalName.EndsWith("Mod") ? m.Name.LocalName.Substring(0, m.Name.LocalName.Length - 3) : m.Name.LocalName;
                if (name == "Earnings")
                {
                    if (m.ElementsBeforeSelf("Earnings").Any()) continue;
                    rec.Elements("Earnings").Remove();
                    rec.Add(mod.Elements("Earnings").Select(e => new XElement(e)));
                }
                else if (m.HasElements && !name.EndsWith("Ref"))
                {
                    var target = rec.Element(name);
                    if (target == null) rec.Add(target = new XElement(name));
                    Merge(target, m);
                    if (!target.HasElements) target.Remove();
                }
                else
                {
                    var now = m.HasElements || m.Value.Length > 0 ? new XElement(name, m.Nodes()) : null;
                    var cur = rec.Element(name);
                    if (cur == null) { if (now != null) rec.Add(now); }
                    else if (now == null) cur.Remove();
                    else cur.ReplaceWith(now);
                }
            }
        }

        static void CheckName(XElement rec)
        {
            string name = Val(rec, "Name");
            if (name != null && name.Contains(":"))
                throw new QBError(3090, "There was an error when storing the name \"" + name + "\": a name cannot contain a colon (:), which separates a parent from its sub-item.");
        }

        void CheckDuplicate(string entity, XElement rec)
        {
            var group = NameGroups.FirstOrDefault(g => g.Contains(entity)) ?? new[] { entity };
            string full = Val(rec, "FullName"), id = Val(rec, "ListID");
            if (Root.Elements().Any(r => group.Contains(r.Name.LocalName) && Val(r, "ListID") != id && Cmp.Equals(Val(r, "FullName"), full)))
                throw new QBError(3100, "The name \"" + full + "\" of the list element is already in use.");
        }

        // ---- transactions ----
        IResponse AddTxn(string entity, XElement rq)
        {
            var rec = new XElement(entity, rq.Nodes());
            Strip(rec);
            foreach (var line in rec.Elements().Where(e => e.Name.LocalName.EndsWith("LineAdd")).ToList())
                line.Name = line.Name.LocalName.Substring(0, line.Name.LocalName.Length - 3);
            ResolveRefs(rec, entity);
            rec.AddFirst(new XElement("TxnID", NewID()), new XElement("EditSequence", NewSeq()),
                new XElement("TxnNumber", Root.Elements(entity).Count() + 1));
            double total = 0;
            foreach (var line in rec.Elements().Where(e => e.Name.LocalName.EndsWith("Line")))
            {
                line.AddFirst(new XElement("TxnLineID", NewID()));
                // A line with neither rate nor amount is priced at its item's sales price.
                var item = line.Element("Rate") != null || line.Element("Amount") != null || line.Element("ItemRef") == null ? null
                    : Root.Elements().FirstOrDefault(t => Val(t, "ListID") == Val(line.Element("ItemRef"), "ListID"));
                string price = item?.Descendants().FirstOrDefault(e => e.Name.LocalName == "Price" || e.Name.LocalName == "SalesPrice")?.Value;
                if (price != null) line.Add(new XElement("Rate", price));
                if (line.Element("Amount") == null && line.Element("Quantity") != null && line.Element("Rate") != null)
                    line.Add(new XElement("Amount", Num(Math.Round(Dbl(line, "Quantity") * Dbl(line, "Rate"), 2))));
                if (line.Element("Amount") != null) total += Dbl(line, "Amount");
            }
            // No sales tax, applied amount or balance is worked out. An invoice or estimate gets
            // only Subtotal and a bill only AmountDue, each the rounded sum of line amounts, while
            // QuickBooks also returns the tax and balance totals.
            if (entity != "TimeTracking") rec.Add(new XElement(entity == "Bill" ? "AmountDue" : "Subtotal", Num(Math.Round(total, 2))));
            Root.Add(rec);
            return Ok(IQBBase.At<IQBBase>(new XElement(rec), true));
        }

        // ---- helpers ----
        void ResolveRefs(XElement rec, string owner)
        {
            foreach (var r in rec.Descendants().Where(e => RefTargets.ContainsKey(e.Name.LocalName)).ToList())
            {
                string id = Val(r, "ListID"), name = Val(r, "FullName");
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name)) { r.RemoveNodes(); continue; }
                var target = Root.Elements().FirstOrDefault(t => RefTargets[r.Name.LocalName].Contains(t.Name.LocalName)
                    && (!string.IsNullOrEmpty(id) ? Val(t, "ListID") == id : Cmp.Equals(Val(t, "FullName"), name)));
                var kinds = RefTargets[r.Name.LocalName];
                if (target == null)
                    throw new QBError(3140, "There is an invalid reference to QuickBooks " + (kinds.Length > 1 ? r.Name.LocalName.Replace("Ref", "") : kinds[0]) + " \"" + (id ?? name)
                        + "\" in the " + owner + ". QuickBooks error message: Invalid argument. The specified record does not exist in the list.");
                r.RemoveNodes();
                r.Add(new XElement("ListID", Val(target, "ListID")), new XElement("FullName", Val(target, "FullName")));
            }
        }

        void SetFullName(XElement rec)
        {
            string name = Val(rec, "Name") ?? "";
            var parent = rec.Element("ParentRef");
            rec.SetElementValue("FullName", parent != null ? Val(parent, "FullName") + ":" + name : name);
        }

        static void SetEmployeeName(XElement rec)
        {
            rec.SetElementValue("Name", string.Join(" ", new[] { "FirstName", "MiddleName", "LastName" }
                .Select(f => Val(rec, f)?.Trim()).Where(s => !string.IsNullOrEmpty(s))));
            var pay = rec.Element("EmployeePayrollInfo");
            string use = pay == null ? null : Val(pay, "UseTimeDataToCreatePaychecks");
            if (use != null) pay.SetElementValue("IsUsingTimeDataToCreatePaychecks", use == "UseTimeData" ? "true" : "false");
        }

        // Removes empty values (QuickBooks holds no empty field) and then empty parts.
        static void Strip(XElement e)
        {
            foreach (var c in e.Elements().ToList())
            {
                if (c.HasElements) { Strip(c); if (!c.HasElements) c.Remove(); }
                else if (c.Value.Length == 0) c.Remove();
            }
        }

        static IQBBase Wrap(string type, XElement e)
        {
            var o = (IQBBase)Activator.CreateInstance(typeof(IQBBase).Assembly.GetType("Interop.QBFC13." + type));
            o.Own = e; o.IsRet = true;
            return o;
        }

        static bool IsActive(XElement r) => Val(r, "IsActive") != "false";
        static string Val(XElement e, string name) => e.Element(name)?.Value;
        static double Dbl(XElement e, string name) => double.Parse(Val(e, name), CultureInfo.InvariantCulture);
        static string Num(double v) => v.ToString(CultureInfo.InvariantCulture);

        string NewID()
        {
            int next = (int?)Root.Attribute("NextID") ?? 1;
            Root.SetAttributeValue("NextID", next + 1);
            return (0x80000000L + next).ToString("X") + "-" + DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        string NewSeq()
        {
            long seq = Math.Max(((long?)Root.Attribute("LastEditSequence") ?? 0) + 1, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Root.SetAttributeValue("LastEditSequence", seq);
            return seq.ToString();
        }
    }
}
