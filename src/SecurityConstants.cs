/*
 * Defines the permission keys as string constants, one per module area and action, with dots
 * joining the segments so that each key reads as a path, as Products.Manage.Pricing extends
 * Products.Manage. Each module starts with a one-segment root key, then groups such as Manage,
 * Actions, Reports or Utilities, then single operations. Because the fields are const, their
 * values are compiled into every assembly that reads them, so changing a value means rebuilding
 * those assemblies too. No methods or state are involved; the class only supplies names.
 */
using System.Collections.Generic;

namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Being static, the class is never instantiated; every value in it is a distinct string, and
    /// that string value, not the field name, is the key.
    /// </summary>
    public static class SecurityConstants
    {
        #region enums
        //suppliers
        public const string Suppliers = "Suppliers";

        //job costing
        public const string JobManagement = "JobManagement";

        // POS
        public const string POS = "POS";

        //product management
        public const string Products = "Products";
        /// <summary>
        /// Field names here mirror the value with underscores in place of dots, so
        /// Products_Manage_Pricing holds Products.Manage.Pricing.
        /// </summary>
        public const string Products_Manage = "Products.Manage";
        public const string Products_Manage_Pricing = "Products.Manage.Pricing";
        /// <summary>
        /// Editing cost prices and editing selling prices are two separate four-segment keys under
        /// Products.Manage.Pricing rather than one shared key.
        /// </summary>
        public const string Products_Manage_Pricing_EditCostPrices = "Products.Manage.Pricing.EditCostPrices";
        public const string Products_Manage_Pricing_EditSellingPrices = "Products.Manage.Pricing.EditSellingPrices";
        public const string Products_Manage_Setup= "Products.Manage.Setup";
        public const string Products_Manage_Add = "Products.Manage.Add";
        /// <summary>
        /// Modify, Enquire and Duplicate sit under Products.Manage.List, one level deeper than the
        /// matching keys of FixedAsset, Financials and Customers, which hang straight off Manage.
        /// </summary>
        public const string Products_Manage_List = "Products.Manage.List";
        public const string Products_Manage_List_Modify = "Products.Manage.List.Modify";
        public const string Products_Manage_List_Enquire = "Products.Manage.List.Enquire";
        public const string Products_Manage_List_Duplicate = "Products.Manage.List.Duplicate ";
        public const string Products_Reports = "Products.Reports";
        public const string Products_SalesAnalysis = "Products.SalesAnalysis";
        public const string Products_Actions = "Products.Actions";
        /// <summary>
        /// Each action key sits one segment below Products.Actions; only Pricebooks goes further
        /// down, to List and Reports levels.
        /// </summary>
        public const string Products_Actions_SerialNumHist = "Products.Actions.SerialNumHist";
        public const string Products_Actions_Order = "Products.Actions.Order";
        public const string Products_Actions_Receive = "Products.Actions.Receive";
        public const string Products_Actions_Transfer = "Products.Actions.Transfer";
        public const string Products_Actions_WriteOff = "Products.Actions.WriteOff";
        public const string Products_Actions_ManualSale = "Products.Actions.ManualSale";
        public const string Products_Actions_UpdatePrices = "Products.Actions.UpdatePrices";
        public const string Products_Actions_UpdatePromotions = "Products.Actions.UpdatePromotions";
        public const string Products_Actions_RecalculateKitsets = "Products.Actions.RecalculateKitsets";
        /// <summary>
        /// Pricebooks is a branch with its own List subgroup (Add, Modify, Delete) and Reports
        /// subgroup.
        /// </summary>
        public const string Products_Actions_Pricebooks = "Products.Actions.Pricebooks";
        public const string Products_Actions_Pricebooks_List = "Products.Actions.Pricebooks.List";
        public const string Products_Actions_Pricebooks_List_Add = "Products.Actions.Pricebooks.List.Add";
        public const string Products_Actions_Pricebooks_List_Modify = "Products.Actions.Pricebooks.List.Modify";
        public const string Products_Actions_Pricebooks_List_Delete = "Products.Actions.Pricebooks.List.Delete";
        public const string Products_Actions_Pricebooks_Reports = "Products.Actions.Pricebooks.Reports";
        /// <summary>
        /// These report keys have five segments, the deepest in the class alongside the Customers
        /// Tabs.Details keys.
        /// </summary>
        public const string Products_Actions_Pricebooks_Reports_ListPrices = "Products.Actions.Pricebooks.Reports.ListPrices";
        public const string Products_Actions_Pricebooks_Reports_ListCosts = "Products.Actions.Pricebooks.Reports.ListCosts";
        public const string Products_Actions_Pricebooks_Reports_ListNotes = "Products.Actions.Pricebooks.Reports.ListNotes";
        public const string Products_Actions_Pricebooks_Reports_SpecA4 = "Products.Actions.Pricebooks.Reports.SpecA4";
        public const string Products_Actions_Pricebooks_Reports_SpecA5 = "Products.Actions.Pricebooks.Reports.SpecA5";
        public const string Products_Actions_Stocktake = "Products.Actions.Stocktake";
        public const string Products_Actions_Labels = "Products.Actions.Labels";
        public const string Products_Utilities = "Products.Utilities";
        public const string Products_Utilities_SwapProductCode = "Products.Utilities.SwapProductCode";
        public const string Products_Utilities_SwapSalesAccount = "Products.Utilities.SwapSalesAccount";
        public const string Products_Utilities_SwapPurchasesAccount = "Products.Utilities.SwapPurchasesAccount";
        public const string Products_Utilities_SwapClosingInventoryAccount = "Products.Utilities.SwapClosingInventoryAccount";
        public const string Products_Utilities_SwapProductGroup = "Products.Utilities.SwapProductGroup";
        public const string Products_Utilities_SwapProductSubGroup = "Products.Utilities.SwapProductSubGroup";
        public const string Products_Utilities_UpdateStockValueGL = "Products.Utilities.UpdateStockValueGL";
        public const string Products_Utilities_RecalculateSellingPrice = "Products.Utilities.RecalulateSellingPrices";
        public const string Products_Utilities_CheckProductIntegrity = "Products.Utilities.CheckProductIntegrity";
        public const string Products_Utilities_InactiveProducts= "Products.Utilities.InactiveProducts";
        public const string Products_Utilities_ToggleDiscountMatrix = "Products.Utilities.ToggleDiscountMatrix";
        public const string Products_Other = "Products.Other";
        public const string Products_Other_ShowCosts = "Products.Other.ShowCosts";

        //staff (employee) management
        public const string Staff = "Staff";
        /// <summary>
        /// Staff_Manage is the parent of every Staff.Manage value below, including four whose field
        /// names leave out the Manage part.
        /// </summary>
        public const string Staff_Manage = "Staff.Manage";
        /// <summary>
        /// Although this field is named Staff_AddStaff, its value lies under Staff.Manage, so
        /// grouping by field name alone misses where it sits.
        /// </summary>
        public const string Staff_AddStaff = "Staff.Manage.AddStaff";
        public const string Staff_ModifyStaff = "Staff.Manage.ModifyStaff";
        public const string Staff_EnquireStaff = "Staff.Manage.EnquireStaff";
        public const string Staff_DuplicateStaff = "Staff.Manage.DuplicateStaff";
        public const string Staff_Manage_List = "Staff.Manage.List";
        public const string Staff_Manage_Setup = "Staff.Manage.Setup";
        /// <summary>
        /// Staff is the only module with a Delete key directly under Manage; FixedAsset keeps its
        /// Delete under Actions.
        /// </summary>
        public const string Staff_Manage_Delete = "Staff.Manage.Delete";
        public const string Staff_Reports = "Staff.Reports";
        public const string Staff_Reports_Summary = "Staff.Reports.Summary";
        public const string Staff_Reports_Phone = "Staff.Reports.Phone";
        public const string Staff_Reports_Address = "Staff.Reports.Address";
        public const string Staff_Reports_Detailed = "Staff.Reports.Detailed";
        /// <summary>
        /// Invoices sits under Staff.Manage, and ByLocation narrows it by one more segment.
        /// </summary>
        public const string Staff_Manage_Invoices = "Staff.Manage.Invoices";
        public const string Staff_Manage_Invoices_ByLocation = "Staff.Manage.Invoices.ByLocation";

        //system management
        public const string Admin = "Admin";
        /// <summary>
        /// Admin keys are split into Defaults, Setup, Actions, Manage and Database groups, each
        /// with its own parent key.
        /// </summary>
        public const string Admin_Defaults = "Admin.Defaults";
        public const string Admin_Defaults_Staff = "Admin.Defaults.Staff";
        public const string Admin_Defaults_System = "Admin.Defaults.System";
        public const string Admin_Setup = "Admin.Setup";
        public const string Admin_Actions = "Admin.Actions";
        public const string Admin_Actions_AuditTrail = "Admin.Actions.AuditTrail";
        public const string Admin_Actions_Licensing = "Admin.Actions.Licensing";
        public const string Admin_Actions_Security = "Admin.Actions.Security";
        /// <summary>
        /// Changing passwords and editing permissions are separate keys under
        /// Admin.Actions.Security.
        /// </summary>
        public const string Admin_Actions_Security_ChangePasswords = "Admin.Actions.Security.ChangePasswords";
        public const string Admin_Actions_Security_EditPermissions = "Admin.Actions.Security.EditPermissions";
        /// <summary>
        /// CanUpdateService and CanUpdateDatabase are named as capabilities rather than screens and
        /// sit directly under Admin.Actions.
        /// </summary>
        public const string Admin_Actions_CanUpdateService = "Admin.Actions.CanUpdateService";
        public const string Admin_Actions_CanUpdateDatabase = "Admin.Actions.CanUpdateDatabase";
        public const string Admin_Manage = "Admin.Manage";
        public const string Admin_Manage_ImportExport = "Admin.Manage.ImportExport";
        public const string Admin_Manage_Companies = "Admin.Manage.Companies";
        /// <summary>
        /// Admin.Manage.CloseFinYear and Financials.Actions.CloseOffYear are different strings, so
        /// each is its own key.
        /// </summary>
        public const string Admin_Manage_CloseFinYear = "Admin.Manage.CloseFinYear";
        public const string Admin_Manage_StandardNotes = "Admin.Manage.StandardNotes";
        public const string Admin_Manage_ReportEditor = "Admin.Manage.ReportEditor";
        /// <summary>
        /// Create, Restore and Schedule are three keys one level under Admin.Database.Backups,
        /// while Purge is a sibling of Backups.
        /// </summary>
        public const string Admin_Database = "Admin.Database";
        public const string Admin_Database_Backups = "Admin.Database.Backups";
        public const string Admin_Database_Backups_Create = "Admin.Database.Backups.Create";
        public const string Admin_Database_Backups_Restore = "Admin.Database.Backups.Restore";
        public const string Admin_Database_Backups_Schedule = "Admin.Database.Backups.Schedule";
        public const string Admin_Database_Purge = "Admin.Database.Purge";

        //fixedassets
        public const string FixedAsset = "FixedAsset";
        /// <summary>
        /// FixedAsset uses the same Manage layout as Customers: Add, Modify, Enquire, Duplicate,
        /// List and Setup, all one segment below Manage.
        /// </summary>
        public const string FixedAsset_Manage = "FixedAsset.Manage";
        public const string FixedAsset_Manage_Add = "FixedAsset.Manage.Add";
        public const string FixedAsset_Manage_Modify = "FixedAsset.Manage.Modify";
        public const string FixedAsset_Manage_Enquire = "FixedAsset.Manage.Enquire";
        public const string FixedAsset_Manage_Duplicate = "FixedAsset.Manage.Duplicate";
        public const string FixedAsset_Manage_List = "FixedAsset.Manage.List";
        public const string FixedAsset_Manage_Setup = "FixedAsset.Manage.Setup";
        public const string FixedAsset_Reports = "FixedAsset.Reports";
        /// <summary>
        /// Each asset operation, from depreciation and value increases to sale, sale reversal,
        /// journals and deletion, is its own key under FixedAsset.Actions.
        /// </summary>
        public const string FixedAsset_Actions = "FixedAsset.Actions";
        public const string FixedAsset_Actions_Depreciation = "FixedAsset.Actions.Depreciation";
        public const string FixedAsset_Actions_IncreaseValue = "FixedAsset.Actions.IncreaseValue";
        public const string FixedAsset_Actions_Sell = "FixedAsset.Actions.Sell";
        public const string FixedAsset_Actions_Labels = "FixedAsset.Actions.Labels";
        public const string FixedAsset_Actions_Journals = "FixedAsset.Actions.Journals";
        public const string FixedAsset_Actions_Reconciliation = "FixedAsset.Actions.Reconciliations";
        public const string FixedAsset_Actions_Adjust = "FixedAsset.Actions.Adjust";
        public const string FixedAsset_Actions_Delete = "FixedAsset.Actions.Delete";
        public const string FixedAsset_Actions_ReverseSale = "FixedAsset.Actions.ReverseSale";


        //Financials
        public const string Financials = "Financials";
        public const string Financials_Manage = "Financials.Manage";
        public const string Financials_Manage_Add = "Financials.Manage.Add";
        public const string Financials_Manage_Modify = "Financials.Manage.Modify";
        public const string Financials_Manage_Enquire = "Financials.Manage.Enquire";
        public const string Financials_Manage_Duplicate = "Financials.Manage.Duplicate";
        public const string Financials_Manage_List = "Financials.Manage.List";
        /// <summary>
        /// ChartOfAccounts is a Manage key that only Financials has, on top of the usual Add,
        /// Modify, Enquire, Duplicate, List and Setup.
        /// </summary>
        public const string Financials_Manage_ChartOfAccounts = "Financials.Manage.ChartOfAccounts";
        public const string Financials_Manage_Setup = "Financials.Manage.Setup";
        public const string Financials_Actions = "Financials.Actions";
        public const string Financials_Actions_ManageJournals = "Financials.Actions.ManageJournals";
        public const string Financials_Actions_ManageBudgets = "Financials.Actions.ManageBudgets";
        public const string Financials_Actions_CloseOffYear = "Financials.Actions.CloseOffYear";
        public const string Financials_Actions_Utilities = "Financials.Actions.Utilities";
        /// <summary>
        /// Like the Admin Can keys, this one is named as a capability and sits under
        /// Financials.Actions.
        /// </summary>
        public const string Financials_Actions_CanPostToControlAccounts = "Financials.Actions.CanPostToControlAccounts";
        /// <summary>
        /// Below Financials.Reports there are only the profit and loss and balance sheet keys.
        /// </summary>
        public const string Financials_Reports = "Financials.Reports";
        public const string Financials_Reports_ProfitAndLoss = "Financials.Reports.ProfitAndLoss";
        public const string Financials_Reports_BalanceSheet = "Financials.Reports.BalanceSheet";

        //Cashbook
        public const string Cashbook = "Cashbook";
        /// <summary>
        /// Cashbook action keys cover bank deposits, reconciliation, importing bank transactions,
        /// payments, receipts and funds transfers.
        /// </summary>
        public const string Cashbook_Actions = "Cashbook.Actions";
        public const string Cashbook_Actions_PrepareBankDeposit = "Cashbook.Actions.PrepareBankDeposit";
        public const string Cashbook_Actions_BankReconciliation = "Cashbook.Actions.BankReconciliation";
        public const string Cashbook_Actions_ImportBankTransactions = "Cashbook.Actions.ImportBankTransactions";
        public const string Cashbook_Actions_EnterPayment = "Cashbook.Actions.EnterPayment";
        public const string Cashbook_Actions_EnterReceipt = "Cashbook.Actions.EnterReceipt";
        public const string Cashbook_Actions_FundsTransfer = "Cashbook.Actions.FundsTransfer";
        public const string Cashbook_CashDrawer = "Cashbook.CashDrawer";
        public const string Cashbook_TaxSummaryReport = "Cashbook.TaxSummaryReport";
        public const string Cashbook_TaxDetailReport = "Cashbook.TaxDetailReport";
        
        
        //customers
        public const string Customers = "Customers";
        /// <summary>
        /// Customers.Manage carries the most branches of any module: the usual Manage keys plus
        /// Tabs, Invoices and Quotes.
        /// </summary>
        public const string Customers_Manage = "Customers.Manage";
        public const string Customers_Manage_Add = "Customers.Manage.Add";
        public const string Customers_Manage_List = "Customers.Manage.List";
        public const string Customers_Manage_Modify = "Customers.Manage.Modify";
        public const string Customers_Manage_Enquire = "Customers.Manage.Enquire";
        public const string Customers_Manage_Duplicate = "Customers.Manage.Duplicate";
        public const string Customers_Manage_Setup = "Customers.Manage.Setup";
        /// <summary>
        /// Tabs splits into TermsPricing and Details, and Details has three five-segment children
        /// for sales rep, manager and customer group.
        /// </summary>
        public const string Customers_Manage_Tabs_TermsPricing = "Customers.Manage.Tabs.TermsPricing";
        public const string Customers_Manage_Tabs_Details = "Customers.Manage.Tabs.Details";
        public const string Customers_Manage_Tabs_Details_SalesRep = "Customers.Manage.Tabs.Details.SalesRep";
        public const string Customers_Manage_Tabs_Details_Manager = "Customers.Manage.Tabs.Details.Manager";
        public const string Customers_Manage_Tabs_Details_CustomerGroup = "Customers.Manage.Tabs.Details.CustomerGroup";
        /// <summary>
        /// Invoices and Quotes each have the same two children, EditDiscounts and EditRates, so the
        /// same edit is keyed separately for each document type.
        /// </summary>
        public const string Customers_Manage_Invoices = "Customers.Manage.Invoices";
        public const string Customers_Manage_Invoices_EditDiscounts = "Customers.Manage.Invoices.EditDiscounts";
        public const string Customers_Manage_Invoices_EditRates = "Customers.Manage.Invoices.EditRates";
        public const string Customers_Manage_Quotes = "Customers.Manage.Quotes";
        public const string Customers_Manage_Quotes_EditDiscounts = "Customers.Manage.Quotes.EditDiscounts";
        public const string Customers_Manage_Quotes_EditRates = "Customers.Manage.Quotes.EditRates";
        #endregion enums
    }
}
