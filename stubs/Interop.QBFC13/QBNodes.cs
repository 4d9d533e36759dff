// Stands in for QuickBooks Desktop's QBFC13 COM library (Interop.QBFC13): the value wrappers, lists and enums.
// Every object is a thin view on an XML element. Request objects build their element on demand, so every
// nested part is ready; Ret objects read a copy of a stored record and give null for what it does not hold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Interop.QBFC13
{
    public enum ENActiveStatus { asActiveOnly, asAll }
    public enum ENBillableStatus { bsBillable = 0, bsNotBillable = 1 }
    public enum ENConnectionType { ctUnknown, ctLocalQBD, ctLocalQBDLaunchUI, ctRemoteQBD, ctRemoteQBOE }
    public enum ENGender { genderMale, genderFemale }
    public enum ENMatchCriterion { mcStartsWith }
    public enum ENOpenMode { omDontCare, omMultiUser, omSingleUser }
    public enum ENORSalesPurchase { orspSalesOrPurchase, orspSalesAndPurchase }
    public enum ENRqOnError { roeContinue }
    public enum ENUseTimeDataToCreatePaychecks { utdtcpDoNotUseTimeData, utdtcpUseTimeData }
    public enum ENWageType { wtHourlyRegular }
    // Same order as the program's QuickBookBase.QBAcctTypeDesc, which the numeric code is cast to.
    public enum ENAccountType
    {
        atAccountsPayable, atAccountsReceivable, atBank, atCostOfGoodsSold, atCreditCard, atEquity, atExpense, atFixedAsset,
        atIncome, atLongTermLiability, atOtherAsset, atOtherCurrentAsset, atOtherCurrentLiability, atOtherExpense, atOtherIncome, atNonPosting
    }

    public class IQBBase
    {
        internal IQBBase Up;      // request side: parent view
        internal string Tag;      // element name under the parent; null = an OR level on the parent's element
        internal XElement Own;    // fixed element (roots, list entries, Ret objects)
        internal bool IsRet;

        internal XElement El(bool create)
        {
            if (Own != null) return Own;
            var p = Up.El(create);
            if (p == null || Tag == null) return p;
            var e = p.Element(Tag);
            if (e == null && create) p.Add(e = new XElement(Tag));
            return e;
        }

        internal static T At<T>(XElement e, bool ret) where T : IQBBase, new() => new T { Own = e, IsRet = ret };

        internal T N<T>([CallerMemberName] string tag = null) where T : IQBBase, new()
        {
            if (!IsRet) return new T { Up = this, Tag = tag };
            var e = El(false).Element(tag);
            return e == null ? null : At<T>(e, true);
        }

        // An OR level: the same element; on a Ret null unless one of its choices is there.
        internal T Or<T>(params string[] choices) where T : IQBBase, new()
        {
            if (!IsRet) return new T { Up = this };
            var e = El(false);
            return choices.Any(c => e.Element(c) != null) ? At<T>(e, true) : null;
        }

        internal T L<T>(string item) where T : QBListBase, new()
        {
            if (IsRet && !El(false).Elements(item).Any()) return null;
            return new T { Up = this, Item = item, IsRet = IsRet };
        }

        internal IQBStringType S([CallerMemberName] string t = null) => N<IQBStringType>(t);
        internal IQBIDType I([CallerMemberName] string t = null) => N<IQBIDType>(t);
        internal IQBBoolType B([CallerMemberName] string t = null) => N<IQBBoolType>(t);
        internal IQBPriceType P([CallerMemberName] string t = null) => N<IQBPriceType>(t);
        internal IQBAmountType A([CallerMemberName] string t = null) => N<IQBAmountType>(t);
        internal IQBDateType D([CallerMemberName] string t = null) => N<IQBDateType>(t);
        internal IQBBaseRef R([CallerMemberName] string t = null) => N<IQBBaseRef>(t);
        internal IAddress Adr([CallerMemberName] string t = null) => N<IAddress>(t);
    }

    public class QBValue<T> : IQBBase
    {
        static readonly Dictionary<string, int> MaxLen = new Dictionary<string, int> {
            { "Name", 41 }, { "CompanyName", 41 }, { "FirstName", 25 }, { "MiddleName", 5 }, { "LastName", 25 }, { "Phone", 21 },
            { "AltPhone", 21 }, { "Addr1", 41 }, { "Addr2", 41 }, { "Addr3", 41 }, { "City", 31 }, { "State", 21 }, { "PostalCode", 13 } };
        static readonly string[] ShortNames = { "ClassAdd", "ItemServiceAdd", "ItemOtherChargeAdd", "CustomerTypeAdd", "PayrollItemWageAdd" };

        public T GetValue() => (T)FromText(typeof(T), El(false).Value);
        public string GetAsString() => El(false).Value;
        public void SetEmpty() => El(true).Value = "";
        public void SetValue(T value)
        {
            string s = ToText(value);
            if (MaxLen.TryGetValue(Tag ?? "", out int max))
            {
                var root = Up; while (root.Up != null) root = root.Up;
                if (Tag == "Name" && ShortNames.Contains(root.Own.Name.LocalName)) max = 31;
                if (s.Length > max)
                    throw new ArgumentException($"The value \"{s}\" is too long for field {Tag}: the maximum length is {max}.");
            }
            El(true).Value = s;
        }

        internal static string ToText(object v)
        {
            switch (v)
            {
                case null: return "";
                case bool b: return b ? "true" : "false";
                case DateTime d: return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case double x: return x.ToString(CultureInfo.InvariantCulture);
                case Enum e: return Regex.Replace(e.ToString(), "^[a-z]+", "");
                default: return v.ToString();
            }
        }

        internal static object FromText(Type t, string s)
        {
            if (t == typeof(bool)) return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(double)) return double.Parse(s, CultureInfo.InvariantCulture);
            if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture);
            if (t.IsEnum) return Enum.GetValues(t).Cast<object>().First(v => ToText(v) == s);
            return s;
        }
    }

    public class IQBStringType : QBValue<string> { }
    public class IQBIDType : QBValue<string> { }
    public class IQBBoolType : QBValue<bool> { }
    public class IQBPriceType : QBValue<double> { }
    public class IQBAmountType : QBValue<double> { }
    public class IQBQuanType : QBValue<double> { }
    public class IQBDateType : QBValue<DateTime> { }
    public class IQBENActiveStatusType : QBValue<ENActiveStatus> { }
    public class IQBENBillableStatusType : QBValue<ENBillableStatus> { }
    public class IQBENGenderType : QBValue<ENGender> { }
    public class IQBENMatchCriterionType : QBValue<ENMatchCriterion> { }
    public class IQBENUseTimeDataToCreatePaychecksType : QBValue<ENUseTimeDataToCreatePaychecks> { }
    public class IQBENWageTypeType : QBValue<ENWageType> { }
    public class IQBENAccountTypeType : QBValue<ENAccountType> { }
    /// <summary>
    /// This wrapper holds plain text here, whereas QBFC13's IQBENPreferredDeliveryMethodType holds
    /// an ENPreferredDeliveryMethod enum, so GetValue returns the element's text rather than an
    /// enum value.
    /// </summary>
    public class IQBENPreferredDeliveryMethodType : QBValue<string> { }
    public class IQBTimeIntervalType : QBValue<string>
    {
        public void SetValue(short hour, short minute, short second, bool isNegative) =>
            SetValue((isNegative ? "-" : "") + $"PT{hour}H{minute}M{second}S");
    }

    public class QBListBase : IQBBase
    {
        internal string Item;     // element name of the entries; null = every child
        internal List<XElement> Items() =>
            El(false)?.Elements().Where(e => Item == null || e.Name.LocalName == Item).ToList() ?? new List<XElement>();
        public int Count => Items().Count;
    }

    public class QBList<T> : QBListBase where T : IQBBase, new()
    {
        public T GetAt(int index) => At<T>(Items()[index], IsRet);
        public T Append() { var e = new XElement(Item); El(true).Add(e); return At<T>(e, false); }
    }

    // ListIDList / FullNameList on requests, SupportedQBXMLVersionList on IHostRet.
    public class IBSTRList : QBListBase
    {
        public void Add(string value) => El(true).Add(new XElement(Item, value));
        public string GetAt(int index) => Items()[index].Value;
    }
}
