// The back office's database, as the BackEnd stand-in keeps it: one XML file read at start and
// written back after each change. A row's attributes fill the same-named members of a wire type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace BackEnd
{
    /// <summary>A Failure answer: its message goes to the caller as FaultMessage.</summary>
    public class Fault : Exception
    {
        public Fault(string message) : base(message) { }
    }

    public sealed class Store
    {
        readonly string path;
        readonly XDocument document;
        public readonly XElement Root;
        /// <summary>Issued access tokens and the user signed in with each (null until Login).</summary>
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public Store(string path)
        {
            this.path = path;
            document = XDocument.Load(path);
            Root = document.Root;
        }

        public string AgencyID => (string)Root.Attribute("AgencyID");

        public IEnumerable<XElement> Rows(string table) => Root.Element(table)?.Elements() ?? Enumerable.Empty<XElement>();

        public XElement AdminOptions => Root.Element("AdminOptions");

        public void Save()
        {
            string tmp = path + ".tmp";
            document.Save(tmp);
            File.Copy(tmp, path, true);
            File.Delete(tmp);
        }

        public string NewToken()
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = null;
            return token;
        }

        public void SignIn(string token, string user) => tokens[token] = user;

        public int SignedInUsers => tokens.Values.Where(u => u != null).Distinct(StringComparer.OrdinalIgnoreCase).Count();

        /// <summary>
        /// Runs one request under the store's lock: an AccessToken this store did not issue, a Fault
        /// or any other error gives Failure with its message; otherwise the answer is Success.
        /// </summary>
        public T Run<T>(string accessToken, Func<T> body) where T : new()
        {
            lock (this)
            {
                try
                {
                    if (accessToken == null || !tokens.ContainsKey(accessToken))
                        throw new Fault("Your session is not valid. Please sign in again.");
                    return Answer(body(), "Success", null);
                }
                catch (Exception ex)
                {
                    return Answer(new T(), "Failure", ex.Message);
                }
            }
        }

        public static T Answer<T>(T response, string acknowledge, string faultMessage)
        {
            Set(response, "Acknowledge", acknowledge);
            Set(response, "FaultMessage", faultMessage);
            return response;
        }

        public static string Key(string[] loadOptions) => loadOptions != null && loadOptions.Length > 0 ? loadOptions[0] : null;

        public static Fault Unknown(string what, string key) => new Fault("The back end does not answer " + what + " '" + key + "'.");

        /// <summary>A new T filled from the row's attributes.</summary>
        public static T Map<T>(XElement row) where T : new()
        {
            var o = new T();
            if (row != null)
                foreach (var a in row.Attributes())
                    Set(o, a.Name.LocalName, a.Value);
            return o;
        }

        /// <summary>Writes the named members of o into the row; a null value removes the attribute.</summary>
        public static void Put(XElement row, object o, params string[] names)
        {
            foreach (string name in names)
            {
                var m = Member(o.GetType(), name);
                object v = m is PropertyInfo p ? p.GetValue(o) : ((FieldInfo)m).GetValue(o);
                row.SetAttributeValue(name, v is DateTime d ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss")
                    : v is bool b ? (b ? "true" : "false") : Convert.ToString(v, CultureInfo.InvariantCulture));
            }
        }

        static MemberInfo Member(Type t, string name)
        {
            const BindingFlags f = BindingFlags.Public | BindingFlags.Instance;
            return (MemberInfo)t.GetProperty(name, f) ?? t.GetField(name, f)
                ?? t.GetProperties(f).Cast<MemberInfo>().Concat(t.GetFields(f))
                    .FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Sets the member of that name (exact, else ignoring case) from text; names with no member are skipped.</summary>
        public static void Set(object o, string name, string text)
        {
            var m = Member(o.GetType(), name);
            if (m is PropertyInfo p && !p.CanWrite) return;
            Type t = m is PropertyInfo pi ? pi.PropertyType : (m as FieldInfo)?.FieldType;
            if (t == null) return;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            object v = text == null || (text.Length == 0 && u != typeof(string)) ? null
                : u.IsEnum ? Enum.Parse(u, text, true)
                : Convert.ChangeType(text, u, CultureInfo.InvariantCulture);
            if (v == null && t.IsValueType && Nullable.GetUnderlyingType(t) == null) return;
            if (m is PropertyInfo prop) prop.SetValue(o, v); else ((FieldInfo)m).SetValue(o, v);
        }

        /// <summary>A report as the real server's PDF, rendered plainly: the title, then one text line per row, 55 to a page.</summary>
        public static byte[] Pdf(string title, IEnumerable<string> rows)
        {
            var all = new[] { title, "" }.Concat(rows).ToList();
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            for (int i = 0; i < all.Count; i += 55)
            {
                string text = "BT /F1 10 Tf 13 TL 40 780 Td\n" + string.Concat(all.Skip(i).Take(55)
                    .Select(l => "(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n")) + "ET";
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            // One byte per character (Latin-1), so the lengths and offsets above hold.
            return System.Text.Encoding.GetEncoding(28591).GetBytes(pdf.ToString());
        }
    }
}
