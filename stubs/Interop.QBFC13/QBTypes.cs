// Stands in for QuickBooks Desktop's QBFC13 COM library (Interop.QBFC13): the request, Ret and RetList types
// the program uses, each a thin typed view (see QBNodes.cs). Property names are the element names in the company file.
namespace Interop.QBFC13
{
    // Shared parts
    public class IQBBaseRef : IQBBase { public IQBIDType ListID => I(); public IQBStringType FullName => S(); }
    public class IAddress : IQBBase
    {
        public IQBStringType Addr1 => S(); public IQBStringType Addr2 => S(); public IQBStringType Addr3 => S();
        public IQBStringType City => S(); public IQBStringType State => S(); public IQBStringType PostalCode => S();
        public IQBStringType Country => S();
    }
    public class IEmployeeAddress : IQBBase
    {
        public IQBStringType Addr1 => S(); public IQBStringType Addr2 => S(); public IQBStringType City => S();
        public IQBStringType State => S(); public IQBStringType PostalCode => S();
    }

    // List query filters
    public class INameFilter : IQBBase { public IQBENMatchCriterionType MatchCriterion => N<IQBENMatchCriterionType>(); public IQBStringType Name => S(); }
    public class INameRangeFilter : IQBBase { public IQBStringType FromName => S(); public IQBStringType ToName => S(); }
    public class IORNameFilter : IQBBase { public INameFilter NameFilter => N<INameFilter>(); public INameRangeFilter NameRangeFilter => N<INameRangeFilter>(); }
    public class IListFilter : IQBBase
    {
        public IQBENActiveStatusType ActiveStatus => N<IQBENActiveStatusType>();
        public IORNameFilter ORNameFilter => Or<IORNameFilter>();
    }
    public class ICustomerListFilter : IListFilter { }
    public class IVendorListFilter : IListFilter { }
    public class IListWithClassFilter : IQBBase { public IQBENActiveStatusType ActiveStatus => N<IQBENActiveStatusType>(); }
    public class IORListQuery : IQBBase
    {
        public IBSTRList ListIDList => L<IBSTRList>("ListID");
        public IBSTRList FullNameList => L<IBSTRList>("FullName");
        public IListFilter ListFilter => N<IListFilter>();
    }
    public class IORCustomerListQuery : IQBBase
    {
        public IBSTRList ListIDList => L<IBSTRList>("ListID");
        public ICustomerListFilter CustomerListFilter => N<ICustomerListFilter>();
    }
    public class IORVendorListQuery : IQBBase
    {
        public IBSTRList ListIDList => L<IBSTRList>("ListID");
        public IVendorListFilter VendorListFilter => N<IVendorListFilter>();
    }
    public class IORListQueryWithOwnerIDAndClass : IQBBase
    {
        public IBSTRList FullNameList => L<IBSTRList>("FullName");
        public IListWithClassFilter ListWithClassFilter => N<IListWithClassFilter>();
    }
    public class IORAccountListQuery : IQBBase { public IBSTRList FullNameList => L<IBSTRList>("FullName"); }

    // Queries
    public class ICustomerQuery : IQBBase { public IORCustomerListQuery ORCustomerListQuery => Or<IORCustomerListQuery>(); }
    public class IVendorQuery : IQBBase { public IORVendorListQuery ORVendorListQuery => Or<IORVendorListQuery>(); }
    public class IListQuery : IQBBase { public IORListQuery ORListQuery => Or<IORListQuery>(); }
    public class IEmployeeQuery : IListQuery { }
    public class IClassQuery : IListQuery { }
    public class ICustomerTypeQuery : IListQuery { }
    public class ICustomerMsgQuery : IListQuery { }
    public class IPayrollItemWageQuery : IListQuery { }
    public class IItemQuery : IQBBase { public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass => Or<IORListQueryWithOwnerIDAndClass>(); }
    public class IItemServiceQuery : IItemQuery { }
    public class IItemOtherChargeQuery : IItemQuery { }
    public class IAccountQuery : IQBBase { public IORAccountListQuery ORAccountListQuery => Or<IORAccountListQuery>(); }

    // Customers (jobs are customers with a ParentRef), customer types and messages, classes
    public class ICustomerAdd : IQBBase
    {
        public IQBStringType Name => S(); public IQBBaseRef ParentRef => R(); public IQBStringType CompanyName => S();
        public IQBStringType FirstName => S(); public IQBStringType MiddleName => S(); public IQBStringType LastName => S();
        public IAddress BillAddress => Adr(); public IAddress ShipAddress => Adr();
        public IQBStringType Phone => S(); public IQBStringType AltPhone => S(); public IQBStringType Email => S();
        public IQBBaseRef CustomerTypeRef => R();
    }
    public class ICustomerMod : ICustomerAdd { public IQBIDType ListID => I(); public IQBStringType EditSequence => S(); }
    public class ICustomerRet : IQBBase
    {
        public IQBIDType ListID => I(); public IQBStringType EditSequence => S(); public IQBStringType FullName => S();
        public IQBBoolType IsActive => B(); public IQBStringType Email => S();
        public IQBENPreferredDeliveryMethodType PreferredDeliveryMethod => N<IQBENPreferredDeliveryMethodType>();
        public IQBStringType Name => S(); public IQBStringType FirstName => S(); public IQBStringType MiddleName => S();
        public IQBStringType LastName => S(); public IAddress BillAddress => Adr(); public IQBStringType Phone => S();
        public IQBBaseRef CustomerTypeRef => R();
    }
    public class INamedAdd : IQBBase { public IQBStringType Name => S(); public IQBBoolType IsActive => B(); }
    public class ICustomerTypeAdd : INamedAdd { }
    public class ICustomerMsgAdd : INamedAdd { }
    public class IClassAdd : INamedAdd { }
    public class INamedRet : IQBBase { public IQBIDType ListID => I(); public IQBStringType Name => S(); public IQBStringType FullName => S(); }
    public class ICustomerTypeRet : INamedRet { }
    public class IClassRet : INamedRet { }
    public class ICustomerMsgRet : IQBBase { public IQBStringType Name => S(); }

    // Employees and their earnings
    public class IEarnings : IQBBase
    {
        public IQBBaseRef PayrollItemWageRef => R();
        public IORRate ORRate => Or<IORRate>("Rate");
    }
    public class IORRate : IQBBase { public IQBPriceType Rate => P(); }
    public class IEarningsList : QBList<IEarnings> { }
    public class IOREarnings : IQBBase { public IEarningsList EarningsList => L<IEarningsList>("Earnings"); }
    public class IEmployeePayrollInfo : IQBBase
    {
        public IQBBaseRef ClassRef => R();
        public IOREarnings OREarnings => Or<IOREarnings>("Earnings");
        public IQBENUseTimeDataToCreatePaychecksType UseTimeDataToCreatePaychecks => N<IQBENUseTimeDataToCreatePaychecksType>();
        public IQBBoolType IsUsingTimeDataToCreatePaychecks => B();
    }
    public class IEmployeePayrollInfoMod : IEmployeePayrollInfo { }
    public class IEmployeeMod : IQBBase
    {
        public IQBIDType ListID => I(); public IQBStringType EditSequence => S();
        public IQBStringType FirstName => S(); public IQBStringType MiddleName => S(); public IQBStringType LastName => S();
        public IQBStringType PrintAs => S(); public IQBStringType Phone => S(); public IQBStringType AltPhone => S();
        public IQBStringType Email => S(); public IQBDateType BirthDate => D();
        public IEmployeeAddress EmployeeAddress => N<IEmployeeAddress>();
        public IEmployeePayrollInfoMod EmployeePayrollInfoMod => N<IEmployeePayrollInfoMod>();
    }
    public class IEmployeeAdd : IQBBase
    {
        public IQBStringType FirstName => S(); public IQBStringType MiddleName => S(); public IQBStringType LastName => S();
        public IQBStringType PrintAs => S(); public IQBStringType Phone => S(); public IQBStringType AltPhone => S();
        public IQBStringType Email => S(); public IQBStringType SSN => S(); public IQBENGenderType Gender => N<IQBENGenderType>();
        public IQBDateType BirthDate => D(); public IQBDateType HiredDate => D();
        public IEmployeeAddress EmployeeAddress => N<IEmployeeAddress>();
        public IEmployeePayrollInfo EmployeePayrollInfo => N<IEmployeePayrollInfo>();
    }
    public class IEmployeeRet : IQBBase
    {
        public IQBIDType ListID => I(); public IQBStringType EditSequence => S(); public IQBStringType Name => S();
        public IQBStringType SSN => S(); public IEmployeeAddress EmployeeAddress => N<IEmployeeAddress>();
        public IEmployeePayrollInfo EmployeePayrollInfo => N<IEmployeePayrollInfo>();
        public IQBStringType FirstName => S(); public IQBStringType MiddleName => S(); public IQBStringType LastName => S();
        public IQBStringType Phone => S(); public IQBStringType AltPhone => S(); public IQBStringType Email => S();
        public IQBBoolType IsActive => B();
    }

    // Vendors
    public class IVendorMod : IQBBase
    {
        public IQBIDType ListID => I(); public IQBStringType EditSequence => S();
        public IQBStringType FirstName => S(); public IQBStringType MiddleName => S(); public IQBStringType LastName => S();
        public IAddress VendorAddress => Adr(); public IQBStringType Phone => S(); public IQBStringType AltPhone => S();
        public IQBStringType Email => S(); public IQBBoolType IsVendorEligibleFor1099 => B();
    }
    /// <summary>
    /// Through IVendorMod this type also exposes ListID and EditSequence, which the QBFC VendorAdd
    /// request does not have.
    /// </summary>
    public class IVendorAdd : IVendorMod { public IQBStringType Name => S(); public IQBStringType VendorTaxIdent => S(); }
    public class IVendorRet : IVendorAdd { public IQBBoolType IsActive => B(); }

    // Service and other-charge items
    public class IORPrice : IQBBase { public IQBPriceType Price => P(); }
    public class ISalesOrPurchase : IQBBase
    {
        public IQBStringType Desc => S(); public IORPrice ORPrice => Or<IORPrice>("Price"); public IQBBaseRef AccountRef => R();
    }
    public class ISalesAndPurchase : IQBBase { public IQBStringType SalesDesc => S(); public IQBPriceType SalesPrice => P(); }
    public class IORSalesPurchase : IQBBase
    {
        public ISalesOrPurchase SalesOrPurchase => N<ISalesOrPurchase>();
        public ISalesAndPurchase SalesAndPurchase => N<ISalesAndPurchase>();
        public ENORSalesPurchase ortype => El(false)?.Element("SalesAndPurchase") != null
            ? ENORSalesPurchase.orspSalesAndPurchase : ENORSalesPurchase.orspSalesOrPurchase;
    }
    public class ISalesOrPurchaseMod : IQBBase { public IORPrice ORPrice => Or<IORPrice>("Price"); }
    public class ISalesAndPurchaseMod : IQBBase { public IQBPriceType SalesPrice => P(); }
    public class IORSalesPurchaseMod : IQBBase
    {
        public ISalesOrPurchaseMod SalesOrPurchaseMod => N<ISalesOrPurchaseMod>();
        public ISalesAndPurchaseMod SalesAndPurchaseMod => N<ISalesAndPurchaseMod>();
    }
    public class IItemAdd : IQBBase
    {
        public IQBStringType Name => S(); public IQBBoolType IsActive => B();
        public IORSalesPurchase ORSalesPurchase => Or<IORSalesPurchase>("SalesOrPurchase", "SalesAndPurchase");
    }
    public class IItemServiceAdd : IItemAdd { }
    public class IItemOtherChargeAdd : IItemAdd { }
    public class IItemMod : IQBBase
    {
        public IQBIDType ListID => I(); public IQBStringType EditSequence => S(); public IQBBoolType IsActive => B();
        public IORSalesPurchaseMod ORSalesPurchaseMod => Or<IORSalesPurchaseMod>();
    }
    public class IItemServiceMod : IItemMod { }
    public class IItemOtherChargeMod : IItemMod { }
    public class IItemRet : IItemAdd { public IQBIDType ListID => I(); public IQBStringType EditSequence => S(); public IQBStringType FullName => S(); }
    public class IItemServiceRet : IItemRet { }
    public class IItemOtherChargeRet : IItemRet { }

    // Payroll wage items, accounts, sales tax codes, company, preferences, host
    public class IPayrollItemWageAdd : INamedAdd
    {
        public IQBENWageTypeType WageType => N<IQBENWageTypeType>(); public IQBBaseRef ExpenseAccountRef => R();
    }
    public class IPayrollItemWageRet : IQBBase { public IQBIDType ListID => I(); public IQBStringType Name => S(); }
    public class IAccountRet : IQBBase
    {
        public IQBIDType ListID => I(); public IQBStringType FullName => S(); public IQBStringType AccountNumber => S();
        public IQBENAccountTypeType AccountType => N<IQBENAccountTypeType>();
    }
    public class ISalesTaxCodeRet : IQBBase { public IQBStringType Name => S(); }
    public class ICompanyRet : IQBBase { public IQBStringType Email => S(); }
    public class IAccountingPreferences : IQBBase { public IQBBoolType IsUsingClassTracking => B(); }
    public class ICurrentAppAccessRights : IQBBase { public IQBBoolType IsPersonalDataAccessAllowed => B(); }
    public class IPreferencesRet : IQBBase
    {
        public IAccountingPreferences AccountingPreferences => N<IAccountingPreferences>();
        public ICurrentAppAccessRights CurrentAppAccessRights => N<ICurrentAppAccessRights>();
    }
    public class IHostRet : IQBBase { public IBSTRList SupportedQBXMLVersionList => L<IBSTRList>("SupportedQBXMLVersion"); }

    // Ret lists (a query's Detail)
    public class ICustomerRetList : QBList<ICustomerRet> { }
    public class ICustomerTypeRetList : QBList<ICustomerTypeRet> { }
    public class ICustomerMsgRetList : QBList<ICustomerMsgRet> { }
    public class IEmployeeRetList : QBList<IEmployeeRet> { }
    public class IVendorRetList : QBList<IVendorRet> { }
    public class IItemServiceRetList : QBList<IItemServiceRet> { }
    public class IItemOtherChargeRetList : QBList<IItemOtherChargeRet> { }
    public class IClassRetList : QBList<IClassRet> { }
    public class IPayrollItemWageRetList : QBList<IPayrollItemWageRet> { }
    public class IAccountRetList : QBList<IAccountRet> { }
    public class ISalesTaxCodeRetList : QBList<ISalesTaxCodeRet> { }

    // Transactions
    public class ITxnLine : IQBBase
    {
        public IQBBaseRef ItemRef => R(); public IQBStringType Desc => S(); public IQBQuanType Quantity => N<IQBQuanType>();
        public IQBBaseRef ClassRef => R(); public IQBAmountType Amount => A(); public IQBBaseRef SalesTaxCodeRef => R();
    }
    public class IORRatePriceLevel : IQBBase { public IQBPriceType Rate => P(); }
    public class IInvoiceLineAdd : ITxnLine
    {
        public IORRatePriceLevel ORRatePriceLevel => Or<IORRatePriceLevel>(); public IQBDateType ServiceDate => D();
    }
    public class IEstimateLineAdd : ITxnLine { public IORRate ORRate => Or<IORRate>(); }
    public class IORInvoiceLineAdd : IQBBase { public IInvoiceLineAdd InvoiceLineAdd => Or<IInvoiceLineAdd>(); }
    public class IOREstimateLineAdd : IQBBase { public IEstimateLineAdd EstimateLineAdd => Or<IEstimateLineAdd>(); }
    public class IORInvoiceLineAddList : QBList<IORInvoiceLineAdd> { }
    public class IOREstimateLineAddList : QBList<IOREstimateLineAdd> { }
    public class ISalesTxnAdd : IQBBase
    {
        public IQBBaseRef CustomerRef => R(); public IQBBaseRef ClassRef => R(); public IQBDateType TxnDate => D();
        public IQBBaseRef CustomerMsgRef => R(); public IQBBoolType IsToBeEmailed => B(); public IQBStringType Memo => S();
    }
    public class IInvoiceAdd : ISalesTxnAdd
    {
        public IQBBaseRef ARAccountRef => R(); public IQBBoolType IsToBePrinted => B();
        public IORInvoiceLineAddList ORInvoiceLineAddList => L<IORInvoiceLineAddList>("InvoiceLineAdd");
    }
    public class IEstimateAdd : ISalesTxnAdd
    {
        public IOREstimateLineAddList OREstimateLineAddList => L<IOREstimateLineAddList>("EstimateLineAdd");
    }
    public class IExpenseLineAdd : IQBBase
    {
        public IQBBaseRef AccountRef => R(); public IQBAmountType Amount => A(); public IQBStringType Memo => S();
        public IQBBaseRef CustomerRef => R(); public IQBBaseRef ClassRef => R();
        public IQBENBillableStatusType BillableStatus => N<IQBENBillableStatusType>();
    }
    public class IExpenseLineAddList : QBList<IExpenseLineAdd> { }
    public class IBillAdd : IQBBase
    {
        public IQBBaseRef VendorRef => R(); public IQBBaseRef APAccountRef => R(); public IQBDateType TxnDate => D();
        public IQBDateType DueDate => D(); public IExpenseLineAddList ExpenseLineAddList => L<IExpenseLineAddList>("ExpenseLineAdd");
    }
    public class ITimeTrackingAdd : IQBBase
    {
        public IQBDateType TxnDate => D(); public IQBBaseRef EntityRef => R(); public IQBBaseRef CustomerRef => R();
        public IQBBaseRef ItemServiceRef => R(); public IQBTimeIntervalType Duration => N<IQBTimeIntervalType>();
        public IQBBaseRef ClassRef => R(); public IQBBaseRef PayrollItemWageRef => R(); public IQBStringType Notes => S();
        public IQBENBillableStatusType BillableStatus => N<IQBENBillableStatusType>();
    }
}
