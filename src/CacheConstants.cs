/*
 * Supplies the string keys under which lookup lists, settings and per-login counters are stored in
 * and read from the application cache, grouped into regions by module. Every value is a distinct
 * const string. C# copies const values into each assembly that references them, so a changed value
 * reaches a caller only after that caller is recompiled. Keys come in three shapes: bare names,
 * dotted module prefixes and underscore prefixes. Only the two login entries hold a placeholder.
 */
namespace Mellelix.CommonUtilities
{
	/// <summary>
	/// Definition of constants used as keys into the <b>ApplicationCache</b> class.  
    /// (Longest key length:75 - plus size of namespace)
	/// </summary>
	public static class CacheConstants
	{
		// System_________________________________________________________________
		#region System
        public const string Licence = "Licence";
        /// <summary>
        /// Holds one composite-format placeholder rather than a fixed key. Filling it with
        /// string.Format and an identifier such as user1 gives "user1.LoginFailedAttemptCount", so
        /// each identifier gets its own failure-count entry.
        /// </summary>
        public const string LoginFailedAttemptCountFormat = "{0}.LoginFailedAttemptCount";
        /// <summary>
        /// Filled the same way as the count key, so for one identifier the two entries share a
        /// prefix and differ only in the suffix, e.g. "user1.LoginLastFailedAt" beside
        /// "user1.LoginFailedAttemptCount".
        /// </summary>
        public const string LoginLastFailedAtFormat = "{0}.LoginLastFailedAt";

        /// <summary>
        /// Bare keys like this one carry no module prefix and sit in one flat space with the dotted
        /// keys. Only their distinct spelling across the whole class keeps two lists from sharing
        /// an entry.
        /// </summary>
        public const string StaffDepartments = "StaffDepartments";
		public const string StaffResultAll = "StaffResultAll";
        public const string StaffTabDisplayTypes = "StaffTabDisplayTypes";
        public const string SystemTransactionDates = "SystemTransactionDates";
		public const string SystemEventCategories = "SystemEventCategories";
		public const string SystemEventTypes = "SystemEventTypes";
        public const string ImportRoutineDataTypes = "ImportRoutineDataTypes";
        public const string ExportRoutineDataTypes = "ExportRoutineDataTypes";
        public const string DataConverterTypes = "DataConverterTypes ";
        /// <summary>
        /// The System_ constants put a dot in their values, while the other system keys in this
        /// region are bare names. Callers go through the constant rather than retyping the string.
        /// </summary>
        public const string System_DecimalPlaces = "System.DecimalPlaces";
        public const string System_TemplateTypes = "System.TemplateTypes";
        public const string LookupExternals = "LookupExternals";
        public const string LookupInternals = "LookupInternals";

        public const string Reports = "Reports";
        public const string ReportFavourites = "ReportFavourites";
        public const string GeneralReportLayouts = "GeneralReportLayouts";

        public const string StandardNotes = "StandardNotes";
        #endregion

        // AdminSettings_________________________________________________________
        #region AdminSettings
        public const string ApplicationSettings = "ApplicationSettings";
        public const string Countries = "Countries";
        /// <summary>
        /// Distinct from Countries, so the country list and the default country occupy two separate
        /// entries.
        /// </summary>
        public const string DefaultCountry = "DefaultCountry";
        #endregion

        // Audit_________________________________________________________________
		#region Audit
		public const string AuditChangeEntityKey = "AuditChangeEntityKey";
		#endregion

		// FixedAssets___________________________________________________________
		#region FixedAssets

		public const string AssetTypes = "AssetTypes";
		/// <summary>
		/// The Full and plain variants are different strings, so each is stored under its own key.
		/// </summary>
		public const string AssetTypesFull = "AssetTypesFull";
		public const string AssetType = "AssetType";
		/// <summary>
		/// Active and inactive sets, and their Full forms, each have a key of their own, giving
		/// four entries for asset locations.
		/// </summary>
		public const string AssetLocationsActive = "AssetLocationsActive";
		public const string AssetLocationsInactive = "AssetLocationsInactive";
		public const string AssetLocationsFullActive = "AssetLocationsFullActive";
		public const string AssetLocationsFullInactive = "AssetLocationsFullInactive";
		public const string AssetGroups = "AssetGroups";
		public const string DepreciationTypes = "DepreciationTypes";
		public const string DepreciationsActive = "DepreciationsActive";
		public const string Depreciations = "Depreciations";

		/// <summary>
		/// Differs from the ApplicationSettings key in the AdminSettings region, so the two strings
		/// address different entries.
		/// </summary>
		public const string ApplicationSettingContext = "ApplicationSettingContext";
		public const string FinanceCompanies = "FinanceCompanies";
		public const string AssetPaymentTypes = "AssetPaymentTypes";
		public const string AssetPaymentFrequencies = "AssetPaymentFrequencies";
		public const string AssetFrequencyTypes = "AssetFrequencyTypes";
		public const string InsuranceCompanies = "InsuranceCompanies";
		public const string InsuranceTypes = "InsuranceTypes";
		public const string WarrantyTypes = "WarrantyTypes";
		public const string ExportJournalTypes = "ExportJournalTypes";
		/// <summary>
		/// A bare, unprefixed key despite sitting in the FixedAssets region. Regions only group the
		/// source and add nothing to the value.
		/// </summary>
		public const string Users = "Users";
		public const string FixedAssetDisplayTypes = "FixedAssetDisplayTypes";
		public const string FixedAssetDepnReversalTypes = "FixedAssetDepnReversalTypes";
		#endregion


		// Financials. Currencies________________________________________________
		#region Currencies
		public const string Currencies = "Currencies";
		/// <summary>
		/// The dotted Currencies keys are independent strings, not children of the bare Currencies
		/// key, so each subset is stored and looked up on its own.
		/// </summary>
		public const string Currencies_Active = "Currencies.Active";
		public const string Currencies_Available = "Currencies.Available";
		public const string Currencies_Major = "Currencies.Major";
		#endregion

		// Financials.Settings________________________________________________
		#region Financials.Settings

		public const string Currency_Base = "Currency.Base";
		public const string Financials_Branches = "Financials.Branches";
		public const string Financials_FinAccountTypes = "Financials.FinAccountTypes";
		public const string Financials_FinObjectTypes = "Financials.FinObjectTypes";
		public const string Financials_FinBankAccountTypes = "Financials.FinBankAccountTypes ";

		public const string Financials_GLAccounts = "Financials.GLAccounts";
		public const string Financials_GLAccountsLite = "Financials.GLAccountsLite";
		public const string Financials_GLAccountsResult = "Financials.GLAccountsResult";

		public const string Financials_BudgetTypes = "Financials.BudgetTypes";
		public const string Financials_BudgetCategories = "Financials.BudgetCategories";
		public const string Financials_TaxBasisTypes = "Financials.TaxBasisTypes";
		
		public const string Financials_TaxRates = "Financials.TaxRates";
		public const string Financials_TaxRegions = "Financials.TaxRegions";
		public const string Financials_TaxGroups = "Financials.TaxGroups";
		#endregion


		// Cashbook.______________________________________________________________
		#region Cashbook
		public const string Cashbook_BankAccounts = "Cashbook_BankAccounts";
		/// <summary>
		/// Cashbook keys join prefix and name with an underscore, not the dot used by the
		/// Financials and Products keys.
		/// </summary>
		public const string Cashbook_ImportAssignToType = "Cashbook_ImportAssignToType";
		#endregion

		// Products.______________________________________________________________
		#region Products
		// General LookupData
		public const string Product_PricingLevels  = "Products.PricingLevels";
		/// <summary>
		/// Product lookups come in Active/Inactive pairs. Pricing methods come in four forms,
		/// crossing active state with Lite or Full, and each form has its own key.
		/// </summary>
		public const string Product_TypesActive    = "Products.TypesActive";
		public const string Product_TypesInactive  = "Products.TypesInactive";
		public const string Product_AvailabilityType  = "Products.AvailabilityType";
		public const string Product_ScheduleLabelType = "Products.ScheduleLabelType";
		public const string Product_LocationsActive = "Products.LocationsActive";
		public const string Product_LocationsInactive = "Products.LocationsInactive";
		public const string Product_GroupsActive = "Products.GroupsActive";
		public const string Product_GroupsInactive = "Products.GroupsInactive";
		public const string Product_SubGroupsActive = "Products.SubGroupsActive";
		public const string Product_SubGroupsInactive = "Products.SubGroupsInactive";
		public const string Product_RoundingLevel = "Products.RoundingLevel";
		public const string Product_PricingMethodAllActiveLite = "Products.PricingMethodAllActiveLite";
		public const string Product_PricingMethodAllActiveFull = "Products.PricingMethodAllActiveFull";
		public const string Product_PricingMethodAllInactiveLite = "Products.PricingMethodAllInactiveLite";
		public const string Product_PricingMethodAllInactiveFull = "Products.PricingMethodAllInactiveFull";
		public const string Product_CostingTypes = "Products.CostingTypes";
		public const string Product_QuantityHandlingTypes = "Products.QuantityHandlingTypes";

		// Product
		public const string Product_DisplayTypes = "Product.ProductDisplayTypes";

		/// <summary>
		/// These product keys use the singular "Product." prefix, while the lookup keys above use
		/// "Products.", so the two groups differ in their prefix text.
		/// </summary>
		public const string Product_ReportLayouts = "Product.ReportLayouts";
		public const string Product_LastSelectedSerialNumber = "Product.LastSelectedSerialNumber";
		#endregion
        
        #region Customer
        // General LookupData
        public const string Customer_CustomerTypes = "Customer.CustomerTypes";

        /// <summary>
        /// The value ends in "CustomersList" while the constant ends in CustomersLite, so a search
        /// of stored keys needs the value, not the constant name.
        /// </summary>
        public const string Customer_CustomersLite = "Customer.CustomersList";
        #endregion
    }

}
