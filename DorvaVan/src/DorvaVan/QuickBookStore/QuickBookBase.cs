/*
 * Maps QuickBooks numeric account types to readable labels and builds an empty account table,
 * alongside static QBFC13 session state shared across the application. GetQBAcctTypeDesc casts a
 * short into QBAcctTypeDesc and reads that member's Description attribute, while GetAccountTable
 * supplies the column layout that callers fill with account rows.
 */
using System;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Data;

namespace DorvaVan.QuickBookStore
{
	#region Class QuickBookBase
	public class QuickBookBase
	{
		#region "Enumeration"
        /// <summary>
        /// Members take the implicit values 0 to 15 in declaration order, which GetQBAcctTypeDesc
        /// relies on when it casts a numeric type, so inserting or reordering members changes every
        /// label lookup.
        /// </summary>
        public enum QBAcctTypeDesc
        {
            [Description("Accts Payable")]
            AcctsPayable,
            [Description("Accts Receivable")]
            AcctsReceivable,
            [Description("Bank Account")]
            BankAccount,
            [Description("Cost Of Goods Sold")]
            CostOfGoodsSold,
            [Description("Credit Card Account")]
            CreditCardAccount,
            [Description("Equity")]
            Equity,
            [Description("Expense")]
            Expense,
            [Description("Fixed Asset")]
            FixedAsset,
            [Description("Income")]
            Income,
            [Description("Long Term Liability")]
            LongTermLiability,
            [Description("Other Asset")]
            OtherAsset,
            [Description("Other Current Asset")]
            OtherCurrentAsset,
            [Description("Other Current Liability")]
            OtherCurrentLiability,
            [Description("Other Expense")]
            OtherExpense,
            [Description("Other Income")]
            OtherIncome,
            [Description("NonPosting")]
            NonPosting,
        }
		#endregion
		#region "Local Variables"
        /// <summary>
        /// Static, so one session manager and its flag are shared by all code using this class;
        /// bSetSession starts false.
        /// </summary>
        public static Interop.QBFC13.QBSessionManager sm;
        public static bool bSetSession = false;

        private static string _strArg;
        public static string strArg
        {
            get { return _strArg; }
            set { _strArg = value; }
        }
		#endregion

        /// <summary>
        /// Returns a new table with no rows and four string columns, which callers fill using these
        /// exact column names.
        /// </summary>
        public static DataTable GetAccountTable()
        {
            DataTable table = new DataTable("Account");
            table.Columns.Add(new DataColumn("Account Type", System.Type.GetType("System.String")));
            table.Columns.Add(new DataColumn("Account Name", System.Type.GetType("System.String")));
            table.Columns.Add(new DataColumn("Account Num", System.Type.GetType("System.String")));
            table.Columns.Add(new DataColumn("Account ListID", System.Type.GetType("System.String")));
            return table;
        }

        public static string GetQBAcctTypeDesc(short intAccType)
        {
            // For example, 2 becomes BankAccount, whose attribute yields "Bank Account"; the
            // member name is returned only when no Description attribute is found.
            Enum myEnum = (QBAcctTypeDesc)intAccType;
            DescriptionAttribute[] attributes = (DescriptionAttribute[])myEnum.GetType().GetField(myEnum.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length != 0)
            {
                return attributes[0].Description;
            }
            return myEnum.ToString();
        }
	}
    #endregion	
}
