/*
 * Central table of string keys used to look up view models, views and host windows by name,
 * grouped by module. Nothing here runs or holds state: every member is a const string, and an
 * entry is found only if the string passed matches the registered name character for character.
 * Most values repeat their field name, while the specific views and windows use a
 * "Module.ViewName" form. Several window keys are repeated verbatim in PopupWindowConstants, so
 * the two sets must be edited together.
 */
namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Because these are const fields, each value is copied into the calling assembly when that
    /// assembly compiles, so changing a string here has no effect on an already-built caller until
    /// it is rebuilt. The class is static, so there is no instance and no order of initialisation
    /// to respect.
    /// </summary>
    public static class MefConstants
    {
        // Common - Admin ViewModels
        public const string ManageStaffEmergencyContactViewModel = "ManageStaffEmergencyContactViewModel";
        /// <summary>
        /// The field name and its string are independent. Renaming a field leaves the lookup key
        /// unchanged, while editing the string silently changes which registered entry is found,
        /// with no compile error to flag a mismatch.
        /// </summary>
        public const string AddEditStaffViewModel = "AddEditStaffViewModel";
        public const string SearchStaffViewModel = "SearchStaffViewModel";
        public const string StaffDefaultsViewModel = "StaffDefaultsViewModel";
        public const string StaffSetupViewModel = "StaffSetupViewModel";
        public const string StaffSignatureViewModel = "StaffSignatureViewModel";
        public const string AuditViewModel = "AuditViewModel";
        public const string CompaniesViewModel = "CompaniesViewModel";
        public const string ImportExportViewModel = "ImportExportViewModel";
        public const string InitialSetupViewModel = "InitialSetupViewModel";
        public const string ManageBackupsViewModel = "ManageBackupsViewModel";
        public const string ManageStandardNotesViewModel = "ManageStandardNotesViewModel";
        // Cashbook
        public const string ManageImportExportViewModel = "ManageImportExportViewModel";
        /// <summary>
        /// Cashbook import/export and purge screens share one table with the common admin screens,
        /// so a value repeated under another field resolves to the same entry.
        /// </summary>
        public const string PurgeDataViewModel = "PurgeDataViewModel";
        // Common - Admin Views
        public const string AboutViewModel = "AboutViewModel";
        public const string AuditDetailViewModel = "AuditDetailViewModel";
        /// <summary>
        /// These keys are for dialogs opened from the admin area; a lookup compares the whole
        /// string, so each value must be copied exactly from where the view model is registered.
        /// </summary>
        public const string ConnectedUsersViewModel = "ConnectedUsersViewModel";
        public const string CreateBackupViewModel = "CreateBackupViewModel";
        public const string DefaultBackupFolderViewModel = "DefaultBackupFolderViewModel";
        public const string FinancialYearViewModel = "FinancialYearViewModel";
        public const string LocalBackupViewModel = "LocalBackupViewModel";
        public const string RollbackOptionsViewModel = "RollbackOptionsViewModel";
        public const string RollbackViewModel = "RollbackViewModel";
        public const string ScheduledBackupsViewModel = "ScheduledBackupsViewModel";
        public const string RestoreBackupViewModel = "RestoreBackupViewModel";
        public const string SystemDefaultsViewModel = "SystemDefaultsViewModel ";
        public const string SystemSetupViewModel = "SystemSetupViewModel";
        // CMS
        public const string ChangeAuditViewModel = "ChangeAuditViewModel";
        /// <summary>
        /// The CMS keys cover email queue handling, custom fields, notes and the ribbon. Each is
        /// just the view model's name with no module part, so the key does not depend on which
        /// module holds the class.
        /// </summary>
        public const string CommandModeViewModel = "CommandModeViewModel";
        public const string HoldQueuedEmailRangeViewModel = "HoldQueuedEmailRangeViewModel";
        public const string EmailEditDetailViewModel = "EmailEditDetailViewModel";
        public const string EmailPurgeDateViewModel = "EmailPurgeDateViewModel";
        public const string AutoCloseViewModel = "AutoCloseViewModel";
        public const string DocumentsViewModel = "DocumentsViewModel";
        public const string ImagesViewModel = "ImagesViewModel";
        public const string ManageCustomFieldLookupViewModel = "ManageCustomFieldLookupViewModel";
        public const string ManageCustomFieldViewModel = "ManageCustomFieldViewModel";
        public const string NoteViewModel = "NoteViewModel";
        public const string PartyDetailsViewModel = "PartyDetailsViewModel";
        public const string RibbonMenuViewModel = "RibbonMenuViewModel";
        public const string SetupCustomFieldsViewModel = "SetupCustomFieldsViewModel";
        public const string StandardNoteViewModel = "StandardNoteViewModel";
        // Common ViewModels
        public const string HomePageViewModel = "HomePageViewModel";
        /// <summary>
        /// The shell-level keys for the main window, home page and startup follow the same
        /// plain-name format as the module keys.
        /// </summary>
        public const string MainWindowViewModel = "MainWindowViewModel";
        public const string StartupViewModel = "StartupViewModel";
        // Common - Reporting/Generic PopUps
        public const string EnterDescriptionViewModel = "EnterDescriptionViewModel";
        /// <summary>
        /// These generic popups carry no module name in their keys, so the same entry can be
        /// requested from any module.
        /// </summary>
        public const string ManageNoteViewModel = "ManageNoteViewModel";
        public const string AddEditStandardNoteViewModel = "AddEditStandardNoteViewModel";
        public const string ReportViewerViewModel = "ReportViewerViewModel";
        // Licencing ViewModels
        public const string LicenceRegisterViewModel = "LicenceRegisterViewModel";
        /// <summary>
        /// LicenceReadOnlyView keeps its string exactly as written, and a lookup must use that
        /// value.
        /// </summary>
        public const string LicenceAgreementViewModel = "LicenceAgreementViewModel";
        public const string LicenceExpiredViewModel = "LicenceExpiredViewModel";
        public const string LicenceDemoViewModel = "LicenceDemoViewModel";
        public const string LicenceGracePeriodViewModel = "LicenceGracePeriodViewModel";
        public const string LicenceReadOnlyView = "LicenceReadOnlyView";
        // Login ViewModels
        public const string ReloginViewModel = "ReloginViewModel";
        // Common ViewModels
        public const string EntityLookupViewModel = "EntityLookupViewModel";
        /// <summary>
        /// These are common data-entry and selection dialogs, such as date entry, entity lookup and
        /// print preview. The keys are shared by every module rather than copied per module.
        /// </summary>
        public const string EnterDateViewModel = "EnterDateViewModel";
        public const string EnterCloseOffDetailsViewModel = "EnterCloseOffDetailsViewModel";
        public const string ManageLookupExternalViewModel = "ManageLookupExternalViewModel";
        public const string SelectEntityViewModel = "SelectEntityViewModel";
        public const string PrintPreviewViewModel = "PrintPreviewViewModel";
        public const string ImageSelectViewModel = "ImageSelectViewModel";
        public const string SignaturesViewModel = "SignaturesViewModel";
        public const string EntityCustomFieldViewModel = "EntityCustomFieldViewModel";
        public const string SelectModuleViewModel = "SelectModuleViewModel";
        public const string LinksViewModel = "LinksViewModel";
        // Common - Admin ViewModels
        public const string AddEditLookupExternalViewModel = "AddEditLookupExternalViewModel ";
        public const string ManageAssociatedContactViewModel = "ManageAssociatedContactViewModel";
        public const string ManageContactViewModel = "ManageContactViewModel";
        // Security ViewModels
        public const string LoginViewModel = "LoginViewModel";
        // Common ViewModels
        public const string ManageServersViewModel = "ManageServersViewModel";
        public const string AddServerDefinitionViewModel = "AddServerDefinitionViewModel ";
        //Security Views
        public const string LicenceEnterViewModel = "LicenceEnterViewModel";
        /// <summary>
        /// Users, groups, permissions, passwords and licence management each have their own key.
        /// Adding a screen means adding a constant whose value matches the name it is found under.
        /// </summary>
        public const string UserManagementViewModel = "UserManagementViewModel";
        public const string PasswordChangeViewModel = "PasswordChangeViewModel";
        public const string ManageGroupViewModel = "ManageGroupViewModel";
        public const string AddGroupToUserViewModel = "AddGroupToUserViewModel";
        public const string AddUserToGroupViewModel = "AddUserToGroupViewModel";
        public const string EditPermissionsViewModel = "EditPermissionsViewModel";
        public const string UserPreferencesSetupViewModel = "UserPreferencesSetupViewModel";
        public const string LicenceManagementViewModel = "LicenceManagementViewModel";
        // Reporting
        public const string ReportViewModel = "ReportViewModel";
        /// <summary>
        /// These are the reporting keys for parameter entry, label scheduling and the report
        /// editor. The host window for the report viewer is keyed separately, as
        /// Common_ReportViewerView further down.
        /// </summary>
        public const string LabelSchedularViewModel = "LabelSchedularViewModel";
        public const string ReportParameterViewModel = "ReportParameterViewModel";
        public const string ManageReportEditorViewModel = "ManageReportEditorViewModel";
        public const string ReportEditorViewModel = "ReportEditorViewModel ";
        // Fixed Asset Module Specific
        public const string FixedAssetLabelViewModel = "FixedAssetLabelViewModel";
        /// <summary>
        /// The fixed asset keys cover setup and defaults, then depreciation, revaluation,
        /// adjustment, sale, reconciliation and journal export. Several of their dialog windows
        /// also have dotted keys further down.
        /// </summary>
        public const string SearchFixedAssetViewModel = "SearchFixedAssetViewModel";
        public const string AddEditFixedAssetViewModel = "AddEditFixedAssetViewModel";
        public const string AssetDepreciationViewModel = "AssetDepreciationViewModel";
        public const string AssetLocationViewModel = "AssetLocationViewModel";
        public const string AssetMngExportJournalsViewModel = "AssetMngExportJournalsViewModel";
        public const string AssetReconciliationViewModel = "AssetReconciliationViewModel";
        public const string AssetTransactionViewModel = "AssetTransactionViewModel";
        public const string AssetTypeLocationViewModel = "AssetTypeLocationViewModel";
        public const string AssetTypeViewModel = "AssetTypeViewModel";
        public const string FixedAssetGLCodeViewModel = "FixedAssetGLCodeViewModel";
        public const string FixedAssetSetupViewModel = "FixedAssetSetupViewModel";
        public const string FixedAssetDefaultsViewModel = "FixedAssetDefaultsViewModel";
        public const string ProcessDepreciationViewModel = "ProcessDepreciationViewModel";
        public const string IncreaseAssetValueViewModel = "IncreaseAssetValueViewModel";
        public const string AssetAdjustmentViewModel = "AssetAdjustmentViewModel";
        public const string SellAssetViewModel = "SellAssetViewModel";

        #region Finance Module

        // Generic Financial ViewModels
        public const string FinAccountSearchSimple2ViewModel = "FinAccountSearchSimple2ViewModel";
        // Financial View Specific
        public const string FinAccountViewModel = "FinAccountViewModel";
        // ViewModel Specific
        public const string AddEditCurrencyViewModel = "AddEditCurrencyViewModel";
        /// <summary>
        /// The finance keys are grouped into currency, tax, budget and branch setup.
        /// </summary>
        public const string AddEditTaxRatesViewModel = "AddEditTaxRatesViewModel ";
        public const string BaseCurrencyViewModel = "BaseCurrencyViewModel";
        public const string EditCurrencyRateViewModel = "EditCurrencyRateViewModel";
        public const string FinBudgetAddPercentageViewModel = "FinBudgetAddPercentageViewModel";
        public const string FinControlLinksViewModel = "FinControlLinksViewModel";
        public const string FinCopyBudgetViewModel = "FinCopyBudgetViewModel";
        public const string FinManageBranchesViewModel = "FinManageBranchesViewModel";
        public const string FinManageBudgetTypesViewModel = "FinManageBudgetTypesViewModel";
        public const string FinSingleAccountBudgetViewModel = "FinSingleAccountBudgetViewModel";
        public const string ManageCurrencyViewModel = "ManageCurrencyViewModel";
        public const string ManageProductTaxRatesViewModel = "ManageProductTaxRatesViewModel";
        public const string ManageTaxRegionsViewModel = "ManageTaxRegionsViewModel";
        public const string ManageTaxGroupsViewModel = "ManageTaxGroupsViewModel";
        public const string ManageTaxRatesViewModel = "ManageTaxRatesViewModel";
        public const string ManageTaxRulesViewModel = "ManageTaxRulesViewModel";
        // Journals
        public const string FinJournalBatchAddEditViewModel = "FinJournalBatchAddEditViewModel";
        public const string FinJournalBatchesViewModel = "FinJournalBatchesViewModel";
        // Finance
        public const string FinManageBudgetsViewModel = "FinManageBudgetsViewModel ";
        public const string FinSetupViewModel = "FinSetupViewModel";
        // Reporting
        public const string FinAccountBalancesViewModel = "FinAccountBalancesViewModel";
        public const string FinAccountTransactionsViewModel = "FinAccountTransactionsViewModel";
        #endregion
        // Cashbook
        public const string CbBankRecViewModel = "CbBankRecViewModel";
        /// <summary>
        /// The cashbook keys carry a Cb prefix in both field and string, which keeps them apart
        /// from the generic import/export names used elsewhere.
        /// </summary>
        public const string CbBankRecPaymentViewModel = "CbBankRecPaymentViewModel";
        public const string CbBankRecReceiptViewModel = "CbBankRecReceiptViewModel";
        public const string CbPrepareBankDepositViewModel = "CbPrepareBankDepositViewModel";
        public const string CbSelectCashDrawerViewModel = "CbSelectCashDrawerViewModel";
        public const string CbImportGeneralViewModel = "CbImportGeneralViewModel";
        public const string CbReverseBankTranViewModel = "CbReverseBankTranViewModel";
        public const string CbImportBankTransViewModel = "CbImportBankTransViewModel";
        public const string CbImportRulesViewModel = "CbImportRulesViewModel";
        // PopUps
        public const string ManageProductsViewModel = "ManageProductsViewModel";
        /// <summary>
        /// Products, types, groups, sub-groups, locations, barcodes, pricing levels and labels each
        /// have an add/edit key. Where a list screen exists, there is also a manage key.
        /// </summary>
        public const string ManageProductGroupsViewModel = "ManageProductGroupsViewModel";
        public const string ManageProductLocationsViewModel = "ManageProductLocationsViewModel";
        public const string AddEditProductLocationViewModel = "AddEditProductLocationViewModel";
        public const string AddEditProductViewModel = "AddEditProductViewModel";
        public const string AddEditProductTypeViewModel = "AddEditProductTypeViewModel";
        public const string ViewOnlyProductViewModel = "ViewOnlyProductViewModel";
        public const string AutoGenerateNumberViewModel = "AutoGenerateNumberViewModel ";
        public const string ProductBarcodesViewModel = "ProductBarcodesViewModel";
        public const string ManageProductTypesViewModel = "ManageProductTypesViewModel";
        public const string ProductPricingLevelsViewModel = "ProductPricingLevelsViewModel";
        public const string AddEditProductGroupViewModel = "AddEditProductGroupViewModel";
        public const string AddEditProductSubGroupViewModel = "AddEditProductSubGroupViewModel";
        public const string SelectProductPricingViewModel = "SelectProductPricingViewModel";
        public const string ProductRecalculatePricesViewModel = "ProductRecalculatePricesViewModel";
        public const string ProductLabelViewModel = "ProductLabelViewModel";
        // Stocktake Specific
        public const string StocktakeViewModel = "StocktakeViewModel";
        /// <summary>
        /// The stocktake keys run from creating a stocktake, through item selection, to entry by
        /// quantity or by batch code.
        /// </summary>
        public const string AddStocktakeViewModel = "AddStocktakeViewModel";
        public const string SelectStocktakeItemsViewModel = "SelectStocktakeItemsViewModel";
        public const string ProductStocktakeEntryViewModel = "ProductStocktakeEntryViewModel";
        public const string ProductStocktakeBatchCodeViewModel = "ProductStocktakeBatchCodeViewModel";
        public const string ProductStocktakeBatchQuantityViewModel = "ProductStocktakeBatchQuantityViewModel";
        public const string ManagePricebooksViewModel = "ManagePricebooksViewModel";
        // Customer pop ups
        public const string AddEditCustomerViewModel = "AddEditCustomerViewModel";
        /// <summary>
        /// ManageCustomerCompulsoryFieldsView keeps its string as written and is requested with
        /// exactly that value.
        /// </summary>
        public const string ManageCustomersViewModel = "ManageCustomersViewModel ";
        public const string AddEditCustomerGroupViewModel = "AddEditCustomerGroupViewModel";
        public const string ManageCustomerGroupsViewModel = "ManageCustomerGroupsViewModel";
        public const string AddEditCustomerRegionViewModel = "AddEditCustomerRegionViewModel";
        public const string ManageCustomerRegionsViewModel = "ManageCustomerRegionsViewModel";
        public const string AddEditCustomerContractRateViewModel = "AddEditCustomerContractRateViewModel";
        public const string CustomerHistoryViewModel = "CustomerHistoryViewModel";
        public const string ManageCustomerCompulsoryFieldsView = "ManageCustomerCompulsoryFieldsView";
        // Email
        public const string EmailDefaultsViewModel = "EmailDefaultsViewModel";

        // Generic Views
        public const string AddEditStaffView = "AddEditStaffView";

        /// <summary>
        /// Generic view keys are bare names, unlike the dotted keys that follow. A bare name such
        /// as "AddEditStaffView" therefore never equals a dotted one such as "Staff.DefaultsView".
        /// </summary>
        public const string SearchStaffView = "SearchStaffView";

        // Specific Views
        public const string FixedAssetSetup_EditDepreciationView = "FixedAssetSetup.EditDepreciationView";
        /// <summary>
        /// Specific view keys take the form "Module.ViewName": the text before the dot names the
        /// area and the text after it names the view, as in "FixedAsset.SellAssetView". Most of
        /// these strings also appear in PopupWindowConstants, so a caller using either class
        /// reaches the same entry, and both copies must change together.
        /// </summary>
        public const string FixedAsset_StartReconciliationView = "FixedAsset.StartReconciliationView";
        public const string FixedAsset_MissingAssetRecView = "FixedAsset.MissingAssetRecView";
        /// <summary>
        /// This key has no "FixedAsset." prefix, so it is matched as the bare string
        /// "AssetAdjustmentView". PopupWindowConstants repeats it unchanged.
        /// </summary>
        public const string FixedAsset_AssetAdjustmentView = "AssetAdjustmentView";
        public const string FixedAsset_DefaultsView = "FixedAsset.DefaultsView";
        public const string FixedAsset_SellAssetView = "FixedAsset.SellAssetView";
        public const string FixedAsset_GLCodeView = "FixedAsset.GLCodeView";
        public const string FixedAsset_SetupView = "FixedAsset.SetupView";
        public const string FixedAsset_ProcessDepreciationView = "FixedAsset.ProcessDepreciationView";
        public const string FixedAsset_IncreaseAssetValueView = "FixedAsset.IncreaseAssetValueView";
        public const string Staff_DefaultsView = "Staff.DefaultsView";
        public const string Admin_SystemDefaultsView = "Admin.SystemDefaultsView";
        public const string Admin_LicenceRegisterView = "Admin.LicenceRegisterView";
        public const string Admin_ExportParametersView = "Admin.ExportParametersView";
        /// <summary>
        /// This export key is absent from PopupWindowConstants, whereas the staff defaults, system
        /// defaults, licence register and export parameters keys above are all repeated there.
        /// </summary>
        public const string Admin_ExportDataParametersView = "Admin.ExportDataParametersView";
        /// <summary>
        /// Like the asset adjustment key, this one carries no module prefix and is matched as
        /// "ManageServersView".
        /// </summary>
        public const string Security_ManageServersView = "ManageServersView";
        public const string Security_UserPreferencesView = "Security.UserPreferencesView";

        // Generic Windows
        public const string Common_ProgressDialog = "Common.ProgressDialog";
        /// <summary>
        /// These keys name host windows in plain, non-closable, tool, auto-closing and progress
        /// variants, together with shared content views such as the custom field and contact
        /// editors. ProgressDialog, GenericWindow, GenericWindowNonClosable and ReportViewerView
        /// are repeated in PopupWindowConstants with identical values.
        /// </summary>
        public const string Common_GenericWindow = "Common.GenericWindow";
        public const string Common_AutoCloseWindow = "Common.AutoCloseWindow";
        public const string Common_GenericWindowNonClosable = "Common.GenericWindowNonClosable";
        public const string Common_GenericToolWindow = "Common.GenericToolWindow";
        public const string Common_ReportViewerView = "Common.ReportViewerView";
        public const string Common_EntityLookupSearchView = "Common.EntityLookupSearchView";
        public const string Common_ManageCustomFieldLookupView = "Common.ManageCustomFieldLookupView";
        public const string Common_ManageCustomFieldView = "Common.ManageCustomFieldView";
        public const string Common_AboutViewWindow = "Common.AboutViewWindow";
        public const string Common_SelectModuleView = "Common.SelectModuleView";
        public const string Common_AddEditDeliveryAddressView = "Common.AddEditDeliveryAddressView";
        public const string Common_AddEditContactView = "Common.AddEditContactView";
        public const string Common_AddEmailLinkView = "Common.AddEmailLinkView";
        public const string Common_ToastNotificationWindow = "Common.ToastNotificationWindow";
        // Bank Rec Split
        public const string Cashbook_BankRecSplitView = "Cashbook.BankRecSplitView";
        // Bank Rec Split - Import Code To
        public const string Cashbook_ImportCodeToView = "Cashbook.ImportCodeToView";
    }
}
