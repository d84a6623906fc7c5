/*
 * Enumerations and string constants shared by the modules, for choices held as numbers or passed
 * by name. Most enums give each member an explicit value in steps of 1000, which leaves unused
 * numbers between members, and many attach a DescriptionAttribute whose text can differ from the
 * member name. The reporting types fit together: ReportType places a report in a module category,
 * ReportParameterType and ReportParameterDisplayType classify parameters, ReportListFunction names
 * list sources, and ReportParameterConstants and ReportingConstants hold the exact parameter and
 * dataset strings. PopupWindowConstants repeats several window keys from MefConstants with
 * identical values.
 */
using System;
using System.ComponentModel;

namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Each member's value equals its number of months, so (int)Month.ThreeMonths is 3 and a cast
    /// gives the count directly. None is 0, which is also what an unassigned Month field holds.
    /// </summary>
    public enum Month
    {
        None = 0,
        OneMonth = 1,
        TwoMonths = 2,
        ThreeMonths = 3
    }

    /// <summary>
    /// The descriptions repeat the member names. Default = 0 is also the value of any
    /// NotificationType field that was never set.
    /// </summary>
    public enum NotificationType
    {
        [Description("Default")]
        Default = 0,
        [Description("Information")]
        Information = 1,
        [Description("Update")]
        Update = 2
    }

    /// <summary>
    /// Mr is 0 and there is no None member, so a PartyTitle field that was never assigned reads as
    /// Mr.
    /// </summary>
    public enum PartyTitle
    {
        Mr = 0,
        Mrs = 1,
        Ms = 2,
        Master = 3,
        Miss = 4,
        Dr = 5,
        Sir = 6,
        Dame = 7,
        Rev = 8
    }

    /// <summary>
    /// None = 0 is the default. Casting an integer to an enum never throws, so a stored number
    /// other than 0, 1000 or 2000 becomes an unnamed value rather than an error.
    /// </summary>
    public enum PeriodicChargeEntityType
    {
        None = 0,
        Customer = 1000,
        Supplier = 2000
    }

    /// <summary>
    /// This names the unit of a charge interval, with None = 0 as the unset default. The length of
    /// the interval is not part of the value, so Days = 1000 means days, not a thousand days.
    /// </summary>
    public enum PeriodicChargeFrequencyType
    {
        None = 0,
        Days = 1000,
        Months = 2000
    }

    /// <summary>
    /// No member is 0, yet 0 is what an unassigned PhoneType holds. That value is none of the four
    /// types, so Enum.IsDefined returns false for it and ToString() gives "0".
    /// </summary>
    public enum PhoneType
    {
        Home = 1000,
        Mobile = 2000,
        Fax = 3000,
        Business = 4000
    }

    /// <summary>
    /// Values step by 10 from StaffMember to JournalBatch, so the next multiple of ten (90) is
    /// unused, and Custom sits apart at 1000000. None = 0 is the default.
    /// </summary>
    public enum RecordLockingType
    {
        None = 0,
        StaffMember = 10,
        BankAccount = 20,
        CbImportRule = 30,
        FinancialAccount = 40,
        FixedAsset = 50,
        Product = 60,
        Customer = 70,
        JournalBatch = 80,
        Custom = 1000000
    }

    /// <summary>
    /// These are plain values, not bit flags. Combining Schedule (1000) and Print (2000) with |
    /// gives 2040, not PrintAndSchedule (3000), so the combined case must be chosen as its own
    /// member. There is no 0 member.
    /// </summary>
    public enum ReportParameterDisplayType
    {
        [Description("Schedule")]
        Schedule = 1000,
        [Description("Print")]
        Print = 2000,
        [Description("PrintandSchedule")]
        PrintAndSchedule = 3000,
        [Description("QuickPrintOnly")]
        QuickPrintOnly = 4000
    }

    /// <summary>
    /// SortBy, SortByTwo and SortByThree are consecutive (4000 to 4002) rather than 1000 apart, and
    /// their names match the SortBy, SortByTwo and SortByThree strings in ReportParameterConstants.
    /// Descriptions such as "Sort By 2" and "Group Bys" differ from the member names.
    /// </summary>
    public enum ReportParameterType
    {
        [Description("Range")]
        Range = 1000,
        [Description("List")]
        List = 2000,
        [Description("Single")]
        Single = 3000,
        [Description("Sort By")]
        SortBy = 4000,
        [Description("Sort By 2")]
        SortByTwo = 4001,
        [Description("Sort By 3")]
        SortByThree = 4002,
        [Description("Group Bys")]
        GroupBy = 5000,
        [Description("List Function")]
        ListFunction = 6000
    }

    /// <summary>
    /// Members have no explicit values, so they number from 0 in declaration order, from String = 0
    /// to IntegerWithLookup = 6. Inserting a member anywhere but the end shifts every later number,
    /// which changes what any stored integer maps to.
    /// </summary>
    public enum ReportDataType
    {
        String,
        Integer,
        Boolean,
        DateTime,
        Report,
        StringWithLookup,
        IntegerWithLookup
    }

    /// <summary>
    /// Asc = 0 is the default, so a direction that was never set reads as Asc.
    /// </summary>
    public enum OrderByDirection
    {
        [Description("Asc")]
        Asc = 0,
        [Description("Desc")]
        Desc = 1
    }

    /// <summary>
    /// The thousands place groups reports by module and a small offset picks a sub-category:
    /// FixedAssetJournal = 3002 sits with FixedAsset = 3000, and FinancialBalanceSheet = 4004 with
    /// Financial = 4000. The customer block is different, because it starts at 9000 with
    /// CustomerStatement and the general Customer member is 9004, so a round thousand is not always
    /// the general member of its block.
    /// </summary>
    public enum ReportType
    {
        /// <summary> Generic Report (i.e used for Report Editor) </summary>
        None = 0,
        /// <summary> Generic Report </summary>
        CustomReport = 1000,
        /// <summary> Staff Reports</summary>
        Staff = 2000,
        /// <summary> Fixed Asset / other</summary>
        FixedAsset = 3000,
        /// <summary> FA - Labels</summary>
        LabelFixedAsset = 3001,
        /// <summary> FA -  Journals result in FIN_JOURNAL_BATCH (i.e. like the FIN Reports)</summary>
        FixedAssetJournal = 3002,
        /// <summary> FA - Mainentance Reconciliation Reports </summary>
        FixedAssetReconciliation = 3003,
        /// <summary> Financial </summary>
        Financial = 4000,
        /// <summary> Financial - Misc</summary>
        FinancialMisc = 4001,
        /// <summary> Financial - Chart Exceptions / Chart Reconciliation</summary>
        FinancialChartException = 4002,
        /// <summary> Financial - Other</summary>
        FinancialOther = 4003,
        /// <summary> Financial - Balance Sheet</summary>
        FinancialBalanceSheet = 4004,
        /// <summary> Financial - Profit & Loss / Bank Transactions</summary>
        FinancialProfitLoss = 4005,
        /// <summary> Security</summary>
        Security = 5000,
        /// <summary> Security - Audit</summary>
        SecurityAudit = 5001,
        /// <summary> Admininistration </summary>
        Admin = 6000,
        /// <summary> Cashbook </summary>
        Cashbook = 7000,
        /// <summary> Cashbook - GST</summary>
        Cashbook_Gst = 7001,
        /// <summary> Cashbook - Daily Banking</summary>
        Cashbook_DailyBanking = 7002,
        /// <summary> Product </summary>
        Product = 8000,
        /// <summary> Product - Label </summary>
        ProductLabel = 8001,
        /// <summary> Product - Stocktake</summary>
        ProductStocktake = 8002,
        /// <summary> Customer - Statement </summary>
        CustomerStatement = 9000,
        /// <summary> Customer - Credit Management </summary>
        CustomerCreditManagement = 9001,
        /// <summary> Customer - Finance Charges</summary>
        CustomerFinanceCharges = 9002,
        /// <summary> Customer - Tax Invoices</summary>
        CustomerTaxInvoice = 9003,
        /// <summary> Customer </summary>
        Customer = 9004,
        /// <summary> Customer - Sales Analysis</summary>
        CustomerSalesAnalysis = 9005,
        /// <summary> Customer - Payment Receipt</summary>
        CustomerPaymentReceipt = 9006,
        /// <summary> Customer - Labels </summary>
        CustomerLabel = 9007
    }

    #region Product Specific

    /// <summary>
    /// Can be Default, Customer, Product Owner Product types
    /// </summary>
    public enum ProductDisplayType
    {
        /// <summary>
        /// No member is 0, so an unassigned ProductDisplayType holds an undefined value. The
        /// Description gives each choice's label, for example "Product Code &amp; Description" for
        /// 3000.
        /// </summary>
        [Description("Product Code")]
        ProductCode = 1000,
        /// <summary> Preferred </summary>
        [Description("Product Description")]
        ProductDescription = 2000,
        [Description("Product Code & Description")]
        ProductCodeAndDescription = 3000
    }

    /// <summary>
    /// Values are positions in the list, not amounts: Five_Cents is 1000 and One_Dollar is 4000.
    /// The rounding step therefore has to come from the member itself, never from its number. None
    /// = 0 is the default.
    /// </summary>
    public enum ProductRoundingLevel
    {
        [Description("None")]
        None = 0,
        [Description("Five Cents")]
        Five_Cents = 1000,
        [Description("Ten Cents")]
        Ten_Cents = 2000,
        [Description("Fifty Cents")]
        Fifty_Cents = 3000,
        [Description("One Dollar")]
        One_Dollar = 4000,
        [Description("Two Dollars")]
        Two_Dollars = 5000,
        [Description("Five Dollars")]
        Five_Dollars = 6000
    }

    /// <summary>
    /// The members are numbered 1000 to 1002 consecutively, and there is no 0 member. Both is a
    /// member of its own, and Selling | Cost evaluates to 1001, which is Cost.
    /// </summary>
    public enum ProductPricesType
    {
        [Description("Selling")]
        Selling = 1000,
        [Description("Cost")]
        Cost = 1001,
        [Description("Both")]
        Both = 1002
    }

    /// <summary>
    /// Receipt is labelled "Delivery" and Manual_Sale "ManualSale", so text read from the attribute
    /// differs from the member name. The kitset members share the 4000 block (4000 to 4002), and
    /// the other kinds each take a thousand of their own, up to Customer_Finance_Charge = 14000.
    /// </summary>
    public enum ProductTransactionType
    {
        [Description("None")]
        None = 0,
        [Description("ManualSale")]
        Manual_Sale = 1000,
        [Description("Adjustment")]
        Adjustment = 2000,
        [Description("Invoice")]
        Invoice = 3000,
        [Description("Create Kitset")]
        Create_Kitset = 4000,
        [Description("Product Kitset")]
        Product_Kitset = 4001,
        [Description("Disassemble Kitset")]
        Disassemble_Kitset = 4002,
        [Description("Delivery")]
        Receipt = 5000,
        [Description("Stocktake Adjustment")]
        Stocktake_Adjustment = 6000,
        [Description("Order")]
        Order = 7000,
        [Description("Transfer Between Locations")]
        Transfer = 8000,
        [Description("Customer Invoice")]
        Customer_Invoice = 9000,
        [Description("Supplier Invoice")]
        Supplier_Invoice = 10000,
        [Description("Customer Quote")]
        Customer_Quote = 11000,
        [Description("Customer Backorder")]
        Customer_Backorder = 12000,
        [Description("Customer Payment")]
        Customer_Payment = 13000,
        [Description("Customer Finance Charge")]
        Customer_Finance_Charge = 14000
    }

    /// <summary>
    /// Each kind of line is 1000 apart, with None = 0 as the default, and the Description text is
    /// identical to the member name.
    /// </summary>
    public enum ProductTransactionLineType
    {
        [Description("None")]
        None = 0,
        [Description("Product")]
        Product = 1000,
        [Description("Note")]
        Note = 2000,
        [Description("Subtotal")]
        Subtotal = 3000,
        [Description("GLID")]
        GLID = 4000,
        [Description("TradeIn")]
        TradeIn = 5000
    }

    /// <summary>
    /// None has no explicit value and is the first member, so it is 0; From and To are 1000 and
    /// 2000.
    /// </summary>
    public enum ProductTransferDirection
    {
        None,
        [Description("From")]
        From = 1000,
        [Description("To")]
        To = 2000
    }

    /// <summary>
    /// This has the same names and numbers as ProductTransferDirection but is a separate type, so a
    /// value moves between the two only by an explicit cast. For example,
    /// (ProductLocationDirection)(int)ProductTransferDirection.To gives To, which is 2000.
    /// </summary>
    public enum ProductLocationDirection
    {
        None,
        [Description("From")]
        From = 1000,
        [Description("To")]
        To = 2000
    }

    public enum ProductKitsetType
    {
        [Description("None")]
        None = 0,
        [Description("I buy as Components")]
        IBuyAsComponents = 1000,
        [Description("I buy Complete")]
        IBuyComplete = 2000,
        [Description("I Manufacture")]
        IManufacture = 3000
    }

    /// <summary>
    /// The last two members are labelled by pack size rather than by their names.
    /// Set_Quantity_Per_Purchase_Unit reads "Based on Purchase Pack Size" and
    /// Set_Quantity_Per_Selling_Unit reads "Based on Selling Pack Size".
    /// </summary>
    public enum ProductLabelScheduleType
    {
        [Description("None")]
        None = 0,
        [Description("Number Selling Units Received")]
        Num_Selling_Units_Received = 1000,
        [Description("Number Purchasing Units Received")]
        Num_Purchasing_Units_Received = 2000,
        [Description("Set Quantity")]
        Set_Quantity = 3000,
        [Description("Based on Purchase Pack Size")]
        Set_Quantity_Per_Purchase_Unit = 4000,
        [Description("Based on Selling Pack Size")]
        Set_Quantity_Per_Selling_Unit = 5000
    }

    /// <summary>
    /// The base value and cost price methods come in pairs 10 apart: 4000 is plus a percentage and
    /// 4010 plus an amount, and 5000 and 5010 follow the same pattern. Custom_Price_Rule sits at
    /// 10000, and "Mark Up" has a space that the member Markup lacks.
    /// </summary>
    public enum ProductPricingMethods
    {
        [Description("None")]
        None = 0,
        [Description("Manual Pricing")]
        Manual_Pricing = 1000,
        [Description("Mark Up")]
        Markup = 2000,
        [Description("Margin")]
        Margin = 3000,
        [Description("Base Value Plus Percentage")]
        Base_Value_Plus_Percentage = 4000,
        [Description("Base Value Plus Amount")]
        Base_Value_Plus_Amount = 4010,
        [Description("Cost Price Plus Percentage")]
        Cost_Price_Plus_Percentage = 5000,
        [Description("Cost Price Plus Amount")]
        Cost_Price_Plus_Amount = 5010,
        [Description("Custom Pricing Rule")]
        Custom_Price_Rule = 10000
    }

    /// <summary>
    /// Each movement kind is 1000 apart, None = 0 is the default, and the descriptions repeat the
    /// member names.
    /// </summary>
    public enum ProductSerialMovement
    {
        [Description("None")]
        None = 0,
        [Description("Instock")]
        Instock = 1000,
        [Description("Assemble")]
        Assemble = 2000,
        [Description("Disassemble")]
        Disassemble = 3000,
        [Description("Sold")]
        Sold = 4000,
        [Description("Transferred")]
        Transferred = 5000
    }

    public enum ProductSerialStatus
    {
        [Description("None")]
        None = 0,
        [Description("Available")]
        Available = 1000,
        [Description("InKitset")]
        InKitset = 2000,
        [Description("Unavailable")]
        Unavailable = 3000
    }

    /// <summary>
    /// Both = 3000 is a separate member, not Sold_Only | Purchased_Only, since 1000 | 2000 is 2040.
    /// </summary>
    public enum ProductAvailablityType
    {
        [Description("None")]
        None = 0,
        [Description("Sold Only")]
        Sold_Only = 1000,
        [Description("Purchased Only")]
        Purchased_Only = 2000,
        [Description("Both")]
        Both = 3000
    }

    public enum ProductCostingType
    {
        [Description("None")]
        None = 0,
        [Description("Average Cost")]
        Average_Cost = 1000,
        [Description("Latest Cost")]
        Latest_Cost = 2000
    }

    /// <summary>
    /// The pricing level kinds run from a single product (1000) through type, group and sub-group
    /// to a custom rule (5000). Product_Entity is labelled simply "Product".
    /// </summary>
    public enum ProductPricingLevelType
    {
        [Description("None")]
        None = 0,
        [Description("Product")]
        Product_Entity = 1000,
        [Description("Product Type")]
        Product_Type = 2000,
        [Description("Product Group")]
        Product_Group = 3000,
        [Description("Product Sub Group")]
        Product_Sub_Group = 4000,
        [Description("Custom Price Rule")]
        Product_Custom_Price_Rule = 5000
    }

    /// <summary>
    /// Values 0, 1 and 2 are positions, not row counts; the counts appear only in the Description
    /// text "1000" and "10000". Else is 9999999, far from the others, and Standard = 0 is the
    /// default.
    /// </summary>
    public enum ProductGridViewDef
    {
        [Description("Standard")]
        Standard = 0,
        [Description("1000")]
        First1000 = 1,
        [Description("10000")]
        First10000 = 2,
        [Description("Else")]
        Else = 9999999
    }

    /// <summary>
    /// Product specific
    /// </summary>
    public enum ProductQuantityHandlingType
    {
        [Description("None")]
        None = 0,
        [Description("LIFO")]
        LIFO = 1000,
        [Description("FIFO")]
        FIFO = 2000
    }

    #endregion

    #region Reporting specific

    public enum ReportExportType
    {
        /// <summary>
        /// There are no explicit values, so PDF = 0, RTF = 1, XLS = 2 and TIFF = 3. PDF is
        /// therefore also the value of an unset field, and adding a member anywhere but the end
        /// renumbers the rest.
        /// </summary>
        PDF,
        RTF,
        XLS,
        TIFF
    }

    /// <summary>
    /// The thousands place groups list sources by module: 1000s for fixed asset and admin, 2000s
    /// for finance starting at 2002, 3000s for product and 4000s for customer. No member is 0, so
    /// an unset value names no list. Several names match strings in ReportParameterConstants, such
    /// as FixedAssetTypes and ProductLocations.
    /// </summary>
    public enum ReportListFunction
    {
        /// <summary>
        /// FA
        /// </summary>
        FixedAssetTypes = 1000,
        /// <summary>
        /// FA
        /// </summary>
        FixedAssetLocations = 1001,
        /// <summary>
        /// FA
        /// </summary>
        FixedAssetPeriods = 1002,
        /// <summary>
        /// Admin
        /// </summary>
        SystemEventTypes = 1003,
        /// <summary>
        /// Admin
        /// </summary>
        SystemEventCategories = 1004,
        /// <summary>
        /// Admin
        /// </summary>
        EntityTypes = 1005,
        /// <summary>
        /// FA - Used when result contains no year (i.e Maintenance Rec reports)
        /// </summary>
        FixedAssetPeriodsNoYear = 1006,
        /// <summary>
        /// Fin
        /// </summary>
        FinBankAccounts = 2002,
        /// <summary>
        /// Fin
        /// </summary>
        FinJournalSource = 2003,
        /// <summary>
        /// Fin
        /// </summary>
        FinBankAccountsWithAll = 2004,
        /// <summary>
        /// Product
        /// </summary>
        ProductTypes = 3000,
        ProductStocktakes = 3001,
        /// <summary>
        /// Product
        /// </summary>
        ProductLocations = 3002,
        /// <summary>
        /// Customer
        /// </summary>
        CustomerTypes = 4000,
        CustomerReportSortBySelection = 4001,
        CustomerTransactionTypes = 4002,
        CustomerReportSortByMonthOrYearToDate = 4003
    }

    #endregion

    #region Reporting Specific Constants

    /// <summary>
    /// Commong report specific parameters
    /// </summary>
    public static class ReportParameterConstants
    {
        /// <summary>
        /// Parameter names are matched as strings, so each value must equal the name the report
        /// uses. Most values repeat their field name, but some hold sentinel text instead: "** All
        /// **" and "** Unassigned **" for list entries, and the range ends RangeToInfinte and
        /// StringRangeTo.
        /// </summary>
        public const string AccountID = "AccountID";
        public const string AssetCode = "AssetCode";

        /// <summary>
        /// Could possibly be used anywhere there is a 'List' that contains an 'All' option at top of list
        /// </summary>
        public const string _All_ = "** All **";

        public const string AuditNumber = "AuditNumber";
        public const string AuditNumbers = "AuditNumbers";
        public const string Address1 = "Address1";
        public const string Address2 = "Address2";
        public const string AddressSingleLine = "AddressSingleLine";
        public const string AssociatedContact = "AssociatedContact";
        public const string Barcode = "Barcode";
        public const string BankAccount = "BankAccount";
        public const string CustomerAccountNumber = "CustomerAccountNumber";
        public const string CustomerCode = "CustomerCode";
        public const string CustomerGroup = "CustomerGroup";
        /// <summary>
        /// CustomerOrderBy holds "SortBy", the same string as SortBy below, so both name one
        /// parameter.
        /// </summary>
        public const string CustomerOrderBy = "SortBy";
        public const string CustomerType = "CustomerType";
        public const string CustomerStatementDate = "CustomerStatementDate";
        public const string CustomerIDNatural = "CustomerIDNatural";
        public const string CustomerTransactionType = "CustomerTransactionType";
        public const string CustomerLocation = "CustomerLocation";
        public const string CustomerGroupID = "CustomerGroupID";
        public const string CustomerTypeID = "CustomerTypeID";
        public const string CustomerPaymentMethod = "CustomerPaymentMethod";
        public const string City = "City";
        public const string CustomerAddress = "CustomerAddress";
        public const string DontEmailStatements = "DontEmailStatements";
        public const string Depreciations = "Depreciations";
        public const string Date = "Date";
        public const string DefaultPricingLevel = "DefaultPricingLevel";
        public const string DefaultLocationID = "DefaultLocationID";
        public const string DateRangeOne = "DateRangeOne";
        public const string DateRangeTwo = "DateRangeTwo";
        public const string Description = "Description";
        public const string EntityCode = "EntityCode";
        public const string FirstName = "FirstName";
        public const string FixedAssetTypes = "FixedAssetTypes";
        public const string FixedAssetLocations = "FixedAssetLocations";
        public const string FixedAssetPeriods = "FixedAssetPeriods";
        public const string FixedAssetPeriodsNoYear = "FixedAssetPeriodsNoYear";
        public const string GroupBy = "GroupBy";
        /// <summary>
        /// The Include…Overdue names form a ladder from current through one, two and three periods
        /// overdue, and each one is its own parameter name.
        /// </summary>
        public const string IncludeCurrent = "IncludeCurrent";
        public const string IncludeOnePeriodOverdue = "IncludeOnePeriodOverdue";
        public const string IncludeTwoPeriodsOverdue = "IncludeTwoPeriodsOverdue";
        public const string IncludeThreePeriodsOverdue = "IncludeThreePeriodsOverdue";
        public const string IncludeDeferredBalances = "IncludeDeferredBalances";
        public const string IncludePositiveBalances = "IncludePositiveBalances";
        public const string IncludeNegativeBalances = "IncludeNegativeBalances";
        public const string IncludeNewsletter = "IncludeNewsletter";
        public const string IncludeInactive = "IncludeInactive";
        public const string IncludeGLBalance = "IncludeGLBalance";
        public const string IncludeInactiveCustomers = "IncludeInactiveCustomers";
        public const string IncludeSold = "IncludeSold";
        public const string IncludeAccountsWithNoTransactions = "IncludeAccountsWithNoTransactions";
        public const string InvoiceNumber = "InvoiceNumber";
        public const string IncludeInactiveProducts = "IncludeInactiveProducts";
        public const string LastName = "LastName";
        public const string LabelFormat = "LabelFormat";
        public const string ManagerCode = "ManagerCode";
        public const string MarketingType = "MarketingType";
        public const string ManagerID = "ManagerID";
        public const string MarketingTypeID = "MarketingTypeID";
        /// <summary>
        /// MonthToDate and YearToDate hold text with spaces, "Month To Date" and "Year To Date",
        /// unlike the identifier-style names around them.
        /// </summary>
        public const string MonthToDate = "Month To Date";
        public const string NotRequired = "NotRequired";
        public const string ProductGroup = "ProductGroup";
        public const string ProductCode = "ProductCode";
        public const string ProductSubGroup = "ProductSubGroup";
        public const string ProductType = "ProductType";
        public const string PriceLevel = "PriceLevel";
        public const string PrintCreditStatements = "PrintCreditStatements";
        public const string PrintZeroBalanceStatements = "PrintZeroBalanceStatements";
        public const string PrintOnlyIfDefaultDiscount = "PrintOnlyIfDefaultDiscount";
        public const string PurchaseDate = "PurchaseDate";
        public const string PostCode = "PostCode";
        public const string ProductGroupID = "ProductGroupID";
        public const string ProductSubGroupID = "ProductSubGroupID";
        public const string ProductTypeID = "ProductTypeID";
        public const string ProductLocations = "ProductLocations";
        /// <summary>
        /// This is nine 9s, the largest nine-digit number. As text it has to be parsed before
        /// numeric use, and 999999999 fits in an Int32, whose maximum is 2147483647.
        /// </summary>
        public const string RangeToInfinte = "999999999";
        public const string RegionIncludePaidTransactions = "RegionIncludePaidTransactions";
        public const string ReprintReport = "ReprintReport";
        public const string Reference = "Reference";
        public const string Quantity = "Quantity";
        public const string StaffDepartment = "StaffDepartment";
        public const string StaffCode = "StaffCode";
        public const string SerialNumber = "SerialNumber";
        /// <summary>
        /// Fifteen 'Z' characters used as a string range end. Under ordinal comparison some values
        /// still sort after it: any lowercase letter comes after 'Z', and "ZZZZZZZZZZZZZZZA"
        /// (sixteen characters) comes after it too.
        /// </summary>
        public const string StringRangeTo = "ZZZZZZZZZZZZZZZ";
        public const string SplitReport = "SplitReport";
        public const string ShowContacts = "ShowContacts";
        public const string ShowGLBalance = "ShowGLBalance";
        public const string ShowCosts = "ShowCosts";
        public const string SortOrder = "SortOrder";
        public const string SortBy = "SortBy";
        public const string SortByTwo = "SortByTwo";
        public const string SortByThree = "SortByThree";
        public const string Sales = "Sales";
        public const string TransactionSource = "TransactionSource";
        public const string TopX = "TopX";
        /// <summary>
        /// This is sentinel text in the same "** … **" style as _All_, but a different string, so
        /// the two compare unequal.
        /// </summary>
        public const string _Unassigned_ = "** Unassigned **";
        public const string YearToDate = "Year To Date";
    }

    /// <summary>
    /// Odd results of reporting (i.e some reports require a more detailed dataset than others)
    /// </summary>
    public static class ReportingConstants
    {
        /// <summary>
        /// These dataset names take the form "Module.Name" and are matched as whole strings, in the
        /// same style as the specific view keys in MefConstants.
        /// </summary>
        public const string Staff_Summary = "Staff.Summary";

        public const string Financial_DailyBanking = "Financial.DailyBanking";

        /// <summary>
        /// Needed for health checker
        /// </summary>
        public const string Cashbook_BankRec = "Cashbook.BankRec";

        /// <summary>
        /// Needed because of subreport
        /// </summary>
        public const string Cashbook_TaxDetail = "Cashbook.TaxDetail";

        /// <summary>
        /// Needed because of subreport
        /// </summary>
        public const string Cashbook_TaxSummaryNZ = "Cashbook.TaxSummaryNZ";

        /// <summary>
        /// Needed because of subreport
        /// </summary>
        public const string Cashbook_TaxAdjustmentNZ = "Cashbook.TaxAdjustmentNZ";

        /// <summary>
        /// Needed because of subreport
        /// </summary>
        public const string Cashbook_TaxSummaryAUS = "Cashbook.TaxSummaryAUS";

        /// <summary>
        /// Needed by Direct Credit
        /// </summary>
        public const string Financial_DirectCreditBatch = "Financial.DirectCreditBatch";

        /// <summary>
        /// Needed for labelling
        /// </summary>
        public const string FixedAsset_Label = "FixedAsset.Label";
    }

    #endregion

    /// <summary>
    /// Used by Lookup External ViewModel
    /// </summary>
    public enum ResourceManagerType
    {
        /// <summary>
        /// Used by SQL Server
        /// </summary>
        SharedResource,
        /// <summary>
        /// Used by FTP Server
        /// </summary>
        FTPResource,
        /// <summary>
        /// Used by Oracle - Not used currently
        /// </summary>
        DatabaseResource
    }

    /// <summary>
    /// Used by Lookup External ViewModel
    /// </summary>
    public enum ResourceType
    {
        /// <summary>
        /// There are no explicit values, so Image = 0 through Signature = 3. Image is the unset
        /// default, and inserting a member before Signature renumbers the later ones.
        /// </summary>
        Image,
        File,
        Document,
        Signature
    }

    /// <summary>
    /// These window keys hold the same strings as the matching entries in MefConstants. For
    /// example, FixedAsset_SellAssetView is "FixedAsset.SellAssetView" in both classes, so a change
    /// to one must be made in the other.
    /// </summary>
    public static class PopupWindowConstants
    {
        // Products
        public const string Products_SetupView = "Products.SetupView";
        // Fixed Asset Constants
        public const string FixedAssetSetup_EditDepreciationView = "FixedAssetSetup.EditDepreciationView";
        public const string FixedAsset_StartReconciliationView = "FixedAsset.StartReconciliationView";
        public const string FixedAsset_MissingAssetRecView = "FixedAsset.MissingAssetRecView";
        /// <summary>
        /// This is matched as the bare "AssetAdjustmentView", without the "FixedAsset." prefix its
        /// neighbours carry.
        /// </summary>
        public const string FixedAsset_AssetAdjustmentView = "AssetAdjustmentView";
        public const string FixedAsset_DefaultsView = "FixedAsset.DefaultsView";
        public const string FixedAsset_SellAssetView = "FixedAsset.SellAssetView";
        // Staff Constants
        public const string Staff_DefaultsView = "Staff.DefaultsView";
        // Admin Constants
        public const string Admin_SystemDefaultsView = "Admin.SystemDefaultsView";
        public const string Admin_LicenceRegisterView = "Admin.LicenceRegisterView";
        public const string Admin_ExportParametersView = "Admin.ExportParametersView";
        /// <summary>
        /// Used by the StartupViewModel
        /// </summary>
        public const string ReloginView = "ReloginView";

        /// <summary>
        /// These have the same values as the generic window keys in MefConstants.
        /// </summary>
        public const string Common_ProgressDialog = "Common.ProgressDialog";
        public const string Common_GenericWindow = "Common.GenericWindow";
        public const string Common_GenericWindowNonClosable = "Common.GenericWindowNonClosable";

        // Reporting
        public const string Common_ReportViewerView = "Common.ReportViewerView";
        /// <summary>
        /// The report editor key appears only in this class, as does Products_SetupView, while the
        /// viewer key above also exists in MefConstants.
        /// </summary>
        public const string Common_ReportEditorView = "Common.ReportEditorView";
    }
}
