/*
 * Defines the integer codes shared across modules for lookup grids, external and internal lookup
 * lists, import and export routines, entities, modules, packages, events, audit fields and
 * numbering sequences. Each enum groups its members into numeric blocks, mostly by module, but
 * each enum uses its own block layout. One number can therefore mean different things: 4000 is
 * Customer in MellelixEntity, Cashbook in MellelixModules, AuditChangeEntityKey in LookupInternal
 * and Customer_CustomerTypes in LookupExternal. Every value is explicit, so reordering members is
 * harmless, while changing a number changes what an existing stored value maps to.
 */
namespace Mellelix.CommonUtilities
{
	// LookupGrid enums
	#region LookupGrids
	public enum LookupGridType 
	{
		/// <summary>
		/// Each value is a module-based number: 1500s are staff, 2500s fixed assets, 3500s
		/// financials, 4500s products and 5500s customers, in line with MellelixModules. A new grid
		/// belongs in its module's block so the numbering stays grouped.
		/// </summary>
		None = 0,
		/// <summary>
		/// Most blocks start at their base plus one (1501, 2501, 4501). The financials and
		/// customers blocks start on the base itself (3500, 5500), so a new grid follows the
		/// pattern of its own block.
		/// </summary>
		Staff = 1501,
		FixedAssets = 2501,
		FixedAssetsSale = 2502,
		FixedAssetReconciliation = 2503,
		FixedAssetsAdjust = 2504,
		FixedAssetTypes = 2505,
		FinancialsStandard = 3500,
		FinancialsTransaction = 3501,
		FinancialsConsolidationLookup = 3502,
		FinancialsClosingInv = 3503,
		FinancialsYearEnd = 3504,
		FinancialsBankRec = 3505,
		FinancialsStandardCurrentAsset = 3506,
		Product = 4501,
		ProductTypes = 4502,
		ProductGroups = 4503,
		ProductSubGroups = 4504,
		ProductBarcodes = 4505,
		ProductsSaleable = 4506,
		ProductsReceivable = 4507,
        Customers = 5500,
        CustomerGroups = 5501,
        CustomerRegions = 5502,
	}

	/// <summary>
	/// Has no zero member, so default(LookupExternal) and any unset field hold 0, which names no
	/// entry. The first block begins at 1001 and mixes staff and fixed-asset lookups; financials,
	/// products and customers then take 2000, 3000 and 4000.
	/// </summary>
	public enum LookupExternal 
	{
		StaffDepartments = 1001,
		Depreciations = 1002,
		FinanceCompanies = 1003,
		AssetPaymentTypes = 1004,
		InsuranceCompanies = 1005,
		InsuranceTypes = 1006,
		WarrantyTypes = 1007,

		FinBranches = 2000,
		FinAccountBudgetTypes = 2001,
		FinBankingGroups = 2002,
		FinBankingMethods = 2003,

		ProductPricingLevels = 3000,
		ProductReportLayouts = 3001,
		ProductSerialStatus = 3002,
		ProductLastSavedSerial = 3003,

        /// <summary>
        /// The customer block runs without gaps from 4000 to 4012, so the next free customer value
        /// is 4013.
        /// </summary>
        Customer_CustomerTypes    = 4000,
        Customer_MarketingTypes   = 4001,
        Customer_CustomerGroups   = 4002,
        Customer_EmailLinks       = 4003,
        Customer_QuoteStatus      = 4004,
        Customer_SmsTemplates = 4005,
        Customer_SmsContactTemplates = 4006,
        Customer_SmsMarketingTemplates = 4007,
        Customer_ReportSortBySelection = 4008,
        Customer_ReportSortByMonthOrYearToDate = 4009,
        Customer_CustomerRegions = 4010,
        Customer_ReportLayouts = 4011,
        Customer_Address = 4012,
    }

	/// <summary>
	/// Shares its numbers with LookupExternal: 1001 is AssetPaymentFrequencies here but
	/// Depreciations there. An integer therefore identifies a lookup only together with the enum it
	/// came from. The fixed-asset block also carries FinancialsDisplayType at 1006, and the
	/// products block starts at 7001 rather than 7000.
	/// </summary>
	public enum LookupInternal 
	{
		// FixedAssets_________________________________________________________
		DepreciationTypes = 1000,
		AssetPaymentFrequencies = 1001,

		AssetFinanceFreqType = 1002,
		AssetJournalExportTypes = 1003,
		FixedAssetDisplayType = 1004,
		FixedAssetDepnReversalTypes = 1005,
		
		// Financials__________________________________________________________
		FinancialsDisplayType = 1006,

		// StaffMember_________________________________________________________
		StaffDisplayType = 2000,

		// Admin_______________________________________________________________
		SystemRollbackFrequency = 3000,
		/// <summary>
		/// Admin lookups fill 3000 to 3015 without gaps.
		/// </summary>
		SystemRollbackCapLimit = 3001,
		SystemModules = 3002,
		FinObjectTypes = 3003,
		FinAccountTypes = 3004,
		BankAccountTypes = 3005,
		FinBudgetCategories = 3006,
		TaxBasisTypes = 3007,
		BankAccountImages = 3008,
		SystemTransactionDateList = 3009,
		SystemEventCategories = 3010,
		SystemEventTypes = 3011,
		ImportRoutineDataTypes = 3012,
		ExportRoutineDataTypes = 3013,
        EmailLinkTypes = 3014,
        FinTaxReturnFrequency = 3015,

		// AuditGlobal_________________________________________________________
		AuditChangeEntityKey = 4000,

		// System Settings_____________________________________________________
		SystemLockoutDateCategories = 5000,
        SystemDataConverterTypes    = 5001,
        SystemDecimalPlaces         = 5002,
        SystemSmsTemplateTypes = 5003,
        
		// Cashbook____________________________________________________________
		CashbookImportAssignToType = 6000,

		// Products____________________________________________________________
		ProductRoundingLevel = 7001,
		ProductLabelScheduleType = 7002,
		ProductAvailabilityType = 7003,
		ProductCostingType = 7004,
		ProductQuantityHandlingType = 7005,
		ProductTransactionType = 7006,
		ProductDisplayType = 7007,
		ProductPricingLevelType = 7008,

		// Customers___________________________________________________________
		CustomerPaymentTerms         = 8000,
		/// <summary>
		/// Customer lookups run from 8000 to 8015 without gaps.
		/// </summary>
		CustomerFinanceCharges       = 8001,
        CustomerDirectDebitRefOurs   = 8002,
        CustomerDirectDebitRefTheirs = 8003,
        CustomerInvoiceRecurringPeriodType = 8004,
	    CustomerTradeInPostSaleType  = 8005,
        CustomerInvoiceStatusTypes = 8006,
        CustomerBackorderPriorities = 8007,
        CustomerStatementTypes = 8008,
        CustomerInvoiceLayoutTypes = 8009,
        CustomerQuoteLayoutTypes = 8010,
        CustomerPackingSlipLayoutTypes = 8011,
        CustomerInvoicesEmailLayoutTypes = 8012,
        CustomerQuotesEmailLayoutTypes = 8013,
        CustomerStatementsEmailLayoutTypes = 8014,
        CustomerTransactionTypes = 8015,
    }
    #endregion

    #region Export/Import Routines
    /// <summary>
    /// Each value here equals the import value for the same fixed-asset or financial routine, so
    /// those members convert by cast with unchanged meaning. Only ImportRoutineDataTypes has
    /// Cashbook 2000 and ProdStocktake 4001.
    /// </summary>
    public enum ExportRoutineDataTypes
    {
        FixedAsset = 1000,
        FixedAsset_Types = 1001,

        FinChartOfAccounts = 3000,
        FinBudgets = 3001,
        FinTransactions = 3002
    }

    public enum ImportRoutineDataTypes
    {
        FixedAsset = 1000,
        FixedAsset_Types = 1001,

        Cashbook = 2000,

        FinChartOfAccounts = 3000,
        FinBudgets = 3001,
        FinTransactions = 3002,

        /// <summary>
        /// The products import block begins at 4001, not at its base 4000.
        /// </summary>
        ProdStocktake = 4001
    }

    /// <summary>
    /// Import and Export sit a thousand apart and neither is 0, so default(ImportExportType) names
    /// no member; the same holds for ImportExportFileType.
    /// </summary>
    public enum ImportExportType
    {
        Import = 1000,
        Export = 2000
    }

    public enum ImportExportFileType 
    {
        XML = 1000,
        CSV = 2000,
        TSV = 3000
    }

    /// <summary>
    /// None 0 is the default; a set rule is either SystemRule or Column.
    /// </summary>
    public enum ImportExportMappingRuleType 
    {
        None = 0,
        SystemRule = 1,
        Column = 2
    }
    #endregion

    #region Other Generic Enums
    public enum MellelixEntity
    {
        /// <summary>
        /// The entity codes use the same hundreds as MellelixModules for Staff 1500, Products 2000
        /// and FixedAsset 2500. Financials 3500 matches too. Customer is 4000 here but 5500 in
        /// MellelixModules, where 4000 is Cashbook. Do not assume the two enums can be converted
        /// into each other.
        /// </summary>
        None = 0,
        StaffMember = 1500,
        Product = 2000,
        /// <summary>
        /// Sub-entities take the values just after their parent. ProductTransaction 2001 follows
        /// Product 2000, FALocation and FAType 2501 and 2502 follow FixedAsset 2500, and
        /// CustomerContact and CustomerInvoiceQuote 4001 and 4002 follow Customer 4000.
        /// </summary>
        ProductTransaction = 2001,
        FixedAsset = 2500,
        FALocation = 2501,
        FAType = 2502,
        FinAccountGL = 3500,
        Customer = 4000,
        CustomerContact = 4001,
        CustomerInvoiceQuote = 4002,
        /// <summary>
        /// The lookup entity shares the 5000 block with MellelixModules.Suppliers. This enum has no
        /// supplier entity.
        /// </summary>
        LookupStaffDepartment = 5000,
    }

    /// <summary>
    /// Modules step by 500 from Admin 1000 to POS 6500, with None 0 as the default.
    /// </summary>
    public enum MellelixModules
    {
        None = 0,
        Admin = 1000,
        Staff = 1500,
        /// <summary>
        /// Products is 2000 here and 4500 is JobManagement, while LookupGridType numbers its
        /// product grids from 4501. Product grid codes therefore cannot be mapped to this enum by
        /// their block.
        /// </summary>
        Products = 2000,
        FixedAsset = 2500,
        Financials = 3500,
        Cashbook = 4000,
        JobManagement = 4500,
        Suppliers = 5000,
        Customers = 5500,
        Letters = 6000,
        POS = 6500
    }

    public enum MellelixPackages
    {
        /// <summary>
        /// Unlike MellelixModules, the package values run from 1 to 5 with no gaps.
        /// </summary>
        None = 0,
        Financials = 1,
        Fundamentals = 2,
        Professional = 3,
        Elite = 4,
        Fixed_Assets = 5
    }

    public enum EmailToUse
    {
        /// <summary>
        /// Personal is 0, so an unset EmailToUse reads as Personal.
        /// </summary>
        Personal = 0,
        Business = 1,
        Both = 2
    }

    public enum EntityNavigation
    {
        /// <summary>
        /// First is 0 and the default; the four moves run 0 to 3 in navigation order.
        /// </summary>
        First = 0,
        Previous = 1,
        Next = 2,
        Last = 3
    }

    public enum DateIntervalType
    {
        /// <summary>
        /// Units run from largest to smallest, Years 1000 to Days 3000. This is the reverse of
        /// CustomerInvoiceRecurringPeriodType, where Days is 1000.
        /// </summary>
        Years = 1000,
        Months = 2000,
        Days = 3000
    }

    public enum DataConverterType
    {
        MellelixFoxproV6 = 1000,
        MellelixSelect = 1001
    }

    public enum LockoutDateModuleType
    {
        /// <summary>
        /// The lockout module values are small sequential numbers, not the MellelixModules codes.
        /// Master is 1, with no zero entry.
        /// </summary>
        Master = 1,
        FixedAssets = 2,
        Financials = 3,
        Products = 4,
        Customers = 5
    }

    public enum LockoutDateType
    {
        None = 0,
        FixedPeriod = 1,
        MovingRange = 2,
        CurrentLastMonth = 3
    }

    public enum EventCategory
    {
        /// <summary>
        /// Categories step in thousands from Client 1000 to Suppliers 14000. Import and Export
        /// share the 5000 block as 5000 and 5001, and Other at 1000000 leaves every value below it
        /// open.
        /// </summary>
        Client = 1000,
        Security = 2000,
        Staff = 3000,
        FixedAsset = 4000,
        Import = 5000,
        Export = 5001,
        Purge = 6000,
        DatabaseUpdate = 7000,
        Financial = 8000,
        System = 9000,
        Admin = 10000,
        Products = 11000,
        Cashbook = 12000,
        Customers = 13000,
        Suppliers = 14000,
        Other = 1000000
    }

    public enum EventLogEntryTypeMellelix
    {
        /// <summary>
        /// Each value is a distinct power of two. With no Flags attribute, a combined value such as
        /// Error | Warning = 3 can still be held, but ToString prints "3" rather than member names.
        /// </summary>
        Error = 1,
        Warning = 2,
        Information = 4,
        SuccessAudit = 8,
        FailureAudit = 16
    }

    /// <summary>
    /// Holds the unique entity identifer for an Audit change entity as stored in the database
    /// </summary>
    public enum AuditChangeEntityKey
    {
        /// <summary>
        /// AllFields 0 is the default. Field codes have six digits, and the fixed-asset codes split
        /// by entity: 2002xx for the asset itself, 2010xx for locations and 20105x for types.
        /// </summary>
        AllFields = 0,

        // Products_____
        Product_Price1 = 100100,

        // FixedAssets__
        FixedAsset_FinanceDeposit = 200204,
        FixedAsset_FinanceAmount = 200205,
        FixedAsset_FinanceInterestRate = 200206,
        FixedAsset_DepreciationRate1 = 200207,
        FixedAsset_DepreciationRate2 = 200208,
        FixedAsset_DepreciationType1 = 200209,
        FixedAsset_DepreciationType2 = 200210,
        
        /// <summary>
        /// Location and type GL fields share offsets from their block start, from Description +0
        /// and AssetGLID +1 through AdjustGLID +6. For example, LossGLID is 201000 + 5 = 201005 for
        /// a location and 201050 + 5 = 201055 for a type.
        /// </summary>
        FALocation_Description = 201000,
        FALocation_AssetGLID = 201001,
        FALocation_AccumDepGLID = 201002,
        FALocation_ExpenseGLID = 201003,
        FALocation_GainGLID = 201004,
        FALocation_LossGLID = 201005,
        FALocation_AdjustGLID = 201006,

        FAType_Description = 201050,
        FAType_AssetGLID = 201051,
        FAType_AccumDepGLID = 201052,
        FAType_ExpenseGLID = 201053,
        FAType_GainGLID = 201054,
        FAType_LossGLID = 201055,
        FAType_AdjustGLID = 201056,
        
        // StaffMember__
        LookupStaffDepartment_Description = 300000,

        // Financials___
        FinAccountGL_Code = 400100,
        /// <summary>
        /// GL account fields run from 400100 to 400117 without gaps, so a new field would take
        /// 400118.
        /// </summary>
        FinAccountGL_Name = 400101,
        FinAccountGL_Type = 400102,
        FinAccountGL_TaxRate = 400103,
        FinAccountGL_BankType = 400104,
        FinAccountGL_OpeningRecBalance = 400105,
        FinAccountGL_BankAccountNum = 400106,
        FinAccountGL_NextChequeNum = 400107,
        FinAccountGL_DirectDebitAuth = 400108,
        FinAccountGL_Country = 400109,
        FinAccountGL_CreditCardNum  = 400110,
        FinAccountGL_CreditCardName = 400111,
        FinAccountGL_IsActive = 400112,
        FinAccountGL_Function = 400113,
        FinAccountGL_NegativeSwingAccount = 400114,
        FinAccountGL_YearEndAccount = 400115,
        FinAccountGL_OpeningInventoryAccount = 400116,
        FinAccountGL_ClosingInventoryAccount = 400117

    }

    public enum AuditNumType
    {
        None = 0,

        // FixedAsset___
        FixedAssetExportNum     = 1001,

        // Global_______
        GlobalAuditNum          = 1002,
        FinancialBatchNum       = 1003,
        FixedAssetCode          = 1005,
        /// <summary>
        /// Product_ProductCode sits under the global heading, but its 2000 opens the product range
        /// that continues at 2001.
        /// </summary>
        Product_ProductCode     = 2000,

        // Products_____
        Product_TransferNum     = 2001,
        Product_WriteOff        = 2002,
        Product_Order           = 2003,
        Product_ManualSale      = 2004,
        Product_Receipt         = 2005,
        Product_SerialNumber    = 2006,
        Product_TradeInNum      = 2007,

        // Customers____  
        Customer_CustomerIDNatural = 3000,
        /// <summary>
        /// The customer block skips from 3000 to 3002, so 3001 names no member.
        /// </summary>
        Customer_InvoiceOrderNumber = 3002,
        Customer_QuoteNumber        = 3003,
        Customer_InvoiceNumber      = 3004,
        Customer_FinanceCharge      = 3005
    }
}
#endregion
