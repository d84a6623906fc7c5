namespace Mellelix.CommonUtilities
{
    ///<summary>
    /// Mediator Constants Class containing all message constant strings for CommonUtilities
    ///</summary> 
    public static class MediatorConstants
    {
        #region [ Fixed Asset Messages ]

        /// <summary>
        /// This message is called to show duplicates exists and a user needs to handle it
        /// </summary>
        public const string FixedAsset_DuplicateMessage = "FixedAsset.DuplicateMessage";
        /// <summary>
        /// This message is called to add a asset record
        /// </summary>
        public const string FixedAsset_AddMessage = "FixedAsset.AddMessage";
        /// <summary>
        /// This message is called to edit a asset record
        /// </summary>
        public const string FixedAsset_EditMessage = "FixedAsset.EditMessage";
        /// <summary>
        /// This message is called to search for an asset record
        /// </summary>
        public const string FixedAsset_SearchMessage = "FixedAsset.SearchMessage";
        /// <summary>
        /// This message is called to view a asset record
        /// </summary>
        public const string FixedAsset_ViewMessage = "FixedAsset.ViewMessage";

        /// <summary>
        /// This message is called when the Purchase Value is changed for a fixed asset
        /// </summary>
        public const string FixedAsset_PurchaseValueChangedMessage = "FixedAsset.PurchaseValueChangedMessage";

        /// <summary>
        /// This message is called when the Purchase Date is changed for a fixed asset
        /// </summary>
        public const string FixedAsset_PurchaseDateChangedMessage = "FixedAsset.PurchaseDateChangedMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to recalculate the Book Value of a fixed asset
        /// </summary>
        public const string FixedAsset_RecalculateBookValueMessage = "FixedAsset.RecalculateBookValueMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to manage the journals of fixed assets
        /// </summary>
        public const string FixedAsset_ManageJournalsMessage = "FixedAsset.ManageJournalsMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to perform the Asset Reconciliation processes
        /// </summary>
        public const string FixedAsset_ManageFixedAssetRecMessage = "FixedAsset.ManageFixedAssetRecMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to transfer the Location of a fixed asset in Asset Reconciliation
        /// </summary>
        public const string FixedAsset_ReconciliationTransferAssetMessage = "FixedAsset.ReconciliationTransferAssetMessage";

        /// <summary>
        /// This message is called to Get the Location name in the FixedAssetSetupViewModel
        /// </summary>
        public const string FixedAsset_GetRecLocationMessage = "FixedAsset.GetRecLocationMessage";

        /// <summary>
        /// This message is called to set the Location name in the FixedAssetReconciliationViewModel
        /// </summary>
        public const string FixedAsset_SetRecLocationMessage = "FixedAsset.SetRecLocationMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to process depreciation of fixed asset entries
        /// </summary>
        public const string FixedAsset_ProcessDepreciationMessage = "FixedAsset.ProcessDepreciationMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to increase the asset value of a fixed asset
        /// </summary>
        public const string FixedAsset_IncreaseAssetValueMessage = "FixedAsset.IncreaseAssetValueMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to Sell an existing fixed asset
        /// </summary>
        public const string FixedAsset_SellFixedAssetMessage = "FixedAsset.SellFixedAssetMessage";

        /// <summary>
        /// This message is called notify ViewModels for setup completion
        /// </summary>
        public const string FixedAsset_SetupMessage = "FixedAsset.SetupMessage";
        /// <summary>
        /// This message is called notify ViewModels for setup editing
        /// </summary>
        public const string FixedAsset_EditingMessage = "FixedAsset.EditingMessage";
        /// <summary>
        /// This message is called notify ViewModels for setup data defaults
        /// </summary>
        public const string FixedAsset_DefaultsMessage = "FixedAsset.DefaultMessage";
        /// <summary>
        /// This message is called notify ViewModels for setup data changed
        /// </summary>
        public const string FixedAsset_TypesChangedMessage = "FixedAsset.TypesChangedMessage";

        /// <summary>
        /// This message is called to refresh the grid data for asset locations
        /// </summary>
        public const string FixedAsset_LocationsAddedMessage = "FixedAsset.LocationsAddedMessage";

        /// <summary>
        /// This message is called to refresh the grid data for assets
        /// </summary>
        public const string FixedAsset_AssetSaved = "FixedAsset.AssetSaved";
        /// <summary>
        /// This message is called to refresh the grid data for assets
        /// </summary>
        public const string FixedAsset_RefreshAssetGrid = "FixedAsset.RefreshAssetGrid ";

        /// <summary>
        /// This message is called to open the form that allows the user to adjustment the value / depreciation of a fixed asset
        /// </summary>
        public const string FixedAsset_AssetAdjustmentMessage = "FixedAsset.AssetAdjustmentMessage";

        /// <summary>
        /// This message is called to open the form that allows the user to edit certain depreciation features for a fixed asset
        /// </summary>
        public const string FixedAsset_EditDepreciationMessage = "FixedAsset.EditDepreciationMessage";

        /// <summary>
        /// This message is called to reorder the asset types
        /// </summary>
        public const string FixedAsset_ReorderAssetTypes = "FixedAsset.ReorderAssetTypes";

        /// <summary>
        /// This message is called to resequence the asset types
        /// </summary>
        public const string FixedAsset_ResequenceAssetTypes = "FixedAsset.ResequenceAssetTypes";

        /// <summary>
        /// This message is called to reorder the asset locations
        /// </summary>
        public const string FixedAsset_ReorderAssetLocations = "FixedAsset.ReorderAssetLocations";

        /// <summary>
        /// This message is called to resequence the asset locations
        /// </summary>
        public const string FixedAsset_ResequenceAssetLocations = "FixedAsset.ResequenceAssetLocations";

        /// <summary>
        /// This message is called to expand the asset types list items
        /// </summary>
        public const string FixedAsset_AssetTypesExpand = "FixedAsset.AssetTypesExpand";

        /// <summary>
        /// This message is called to expand the asset locations list items
        /// </summary>
        public const string FixedAsset_AssetLocationsExpand = "FixedAsset.AssetLocationsExpand";

        /// <summary>
        /// This message is called to notify a department of update on remove link
        /// </summary>
        public const string FixedAsset_SwapDepartment = "FixedAsset.SwapDepartment";

        #endregion

        #region [ Reporting Related Messages ]


        /// <summary>
        /// This message is called to show the Label Parameters when an item is selected
        /// </summary>
        public const string Report_LoadLabelScheduleViewMessage = "Report.LoadLabelScheduleViewMessage";

        /// <summary>
        /// This message is called to show the Label Parameters when an item is selected
        /// </summary>
        public const string Report_LoadLabelScheduleViewByNameMessage = "Report.LoadLabelParameterViewMessage";

        /// <summary>
        /// This message is called to show the Report Parameters when an item is selected
        /// </summary>
        public const string Report_LoadReportViewMessage = "Report.LoadReportViewMessage";

        /// <summary>
        /// This message is called to show the Report Parameters when an item is selected
        /// </summary>
        public const string Report_LoadReportViewCustomMessage = "Report.LoadReportViewCustomMessage";

        /// <summary>
        /// This message is called to refresh the favourites list
        /// </summary>
        public const string Report_RefreshFavouriteReportsMessage = "Report.RefreshFavouriteReportsMessage";


        /// <summary>
        /// This message is called to refresh the cashbook gst reports
        /// </summary>
        public const string Report_RefreshCashbookGstReportsMessage = "Report.RefreshCashbookGstReportsMessage";


        /// <summary>
        /// This message is called to indicate that the report has been processed
        /// </summary>
        public const string Report_Processed = "Report.Processed";


        /// <summary>
        /// This message is called to show the Report Parameters for a specific report
        /// </summary>
        public const string Report_LoadReportParameterViewMessage = "Report.LoadReportParameterViewMessage";

        /// <summary>
        /// This message is called to show the Print Label form with a specific label schedule
        /// </summary>
        public const string Report_LoadPrintLabelViewMessage = "Report.LoadPrintLabelViewMessage";

        /// <summary>
        /// Called to reprint a report
        /// </summary>
        public const string Report_ReprintReportMessage = "Report.ReprintReportMessage";

        /// <summary>
        /// Called to reprint a report without showing the dialog
        /// </summary>
        public const string Report_ReprintReportSilentMessage = "Report.ReprintReportSilentMessage";
        #endregion

        #region [ Staff Setup Messages ]

        /// <summary>
        /// This message is called to show duplicates exists and a user needs to handle it
        /// </summary>
        public const string Staff_DuplicateMessage = "Staff.DuplicateMessage";

        /// <summary>
        /// This message is called to Add a Staff record
        /// </summary>
        public const string Staff_AddMessage = "Staff.AddMessage";

        /// <summary>
        /// This message is called to edit a Staff record
        /// </summary>
        public const string Staff_EditMessage = "Staff.EditMessage";

        /// <summary>
        /// This message is called to View a Staff record
        /// </summary>
        public const string Staff_ViewMessage = "Staff.ViewMessage";

        /// <summary>
        /// This message is called to Search Staff records
        /// </summary>
        public const string Staff_SearchMessage = "Staff.SearchMessage";

        /// <summary>
        /// This message is called notify ViewModels for setup completion
        /// </summary>
        public const string Staff_SetupMessage = "Staff.SetupMessage";
        /// <summary>
        /// This message is called notify ViewModels for setup data defaults
        /// </summary>
        public const string Staff_DefaultsMessage = "Staff.DefaultMessage";

        /// <summary>
        /// This message is called notify ViewModels for setup editing
        /// </summary>
        public const string Staff_EditingMessage = "Staff.EditingMessage";

        /// <summary>
        /// This message is called to refresh the staff grid data
        /// </summary>
        public const string Staff_RefreshStaffGrid = "Staff.RefreshStaffGrid";

        /// <summary>
        /// This message is called to refresh the customer people grid and update the dataview link
        /// </summary>
        public const string Staff_StaffMemberSaved = "Staff.StaffMemberSaved";

        /// <summary>
        /// This message is called notify ViewModels for data setup changed
        /// </summary>
        public const string Staff_DepartmentsChangedMessage = "Staff.DepartmentsChangedMessage";

        #endregion

        #region [ Security and Login Messages ]

        /// <summary>
        /// This message is called from the MainWindow to re-login 
        /// </summary>
        public const string Security_ReLoginMessage = "Security.ReLoginMessage";
        /// <summary>
        /// This message is called by LoginView's ViewModel with the Login's status.
        /// </summary>
        public const string Security_LoginStatus = "Security.LoginStatus";

        /// <summary>
        /// This message is called by LoginView's ViewModel to set the login status text on the main window
        /// </summary>
        public const string Security_LoginDisplayStatus = "Security.LoginDisplayStatus";

        /// <summary>
        /// This message is called when login is loaded for the first time
        /// </summary>
        public const string Security_LoginLoaded = "Security.LoginLoaded";

        /// <summary>
        /// This message is called when the session times out
        /// </summary>
        public const string Security_LoginTimeout = "Security.LoginTimeout";


        /// <summary>
        /// This message is called to refresh the users grid in the admin workspace of the main window
        /// </summary>
        public const string Security_RefreshUsersMessage = "Security.RefreshUsersMessage";

        #endregion

        #region [ Common Messages ]
        /// <summary>
        /// This message is called when showing the select entity view. 
        /// </summary>
        public const string Common_SelectEntityViewMessage = "Common.SelectEntityViewMessage";

        /// <summary>
        /// This message is called to show the about screen
        /// </summary>
        public const string Common_AboutMessage = "Common.AboutMessage";

        /// <summary>
        ///This message is called to clear any opened tabs before start of each financial year task
        /// </summary>
        public const string Common_ClearAutoOpenedTabsMessage = "Common.ClearAutoOpenedTabsMessage ";

        /// <summary>
        /// This message is called to inform LookupViewModel that lookup grid has been closed
        /// </summary>
        public const string Common_LookupGridClosedMessage = "Common.LookupGridClosedMessage";

        /// <summary>
        /// This message is called to close the EntityLookupView
        /// </summary>
        public const string Common_CloseEntityLookupViewMessage = "Common.CloseEntityLookupViewMessage ";

        /// <summary>
        /// This message is called to refresh the databases list
        /// </summary>
        public const string Common_RefreshDatabasesMessage = "Common.RefreshDatabasesMessage";

        /// <summary>
        /// This message is called to show the ServerList window
        /// </summary>
        public const string Common_ManageServersMessage = "Common.ManageServersMessage";

        /// <summary>
        /// When user is in a search box, we may need to open a seek if string
        /// is not found
        /// </summary>
        public const string Common_AutoSeekMessage = "Common.AutoSeekMessage";

        /// <summary>
        /// Indication that the startup view has been activated and displayed. Only listen for
        /// this message is you need to act on this event (ie show and entity selection screen)
        /// </summary>
        public const string Common_StartupViewActivatedMessage = "Common.StartupViewActivatedMessage";

        /// <summary>
        /// The value is the key the mediator matches on. A public const is copied into every
        /// assembly that uses it when that assembly is built. Changing the text therefore needs all
        /// those assemblies rebuilt, or senders and listeners will stop finding each other.
        /// </summary>
        public const string Common_PartyCountryChangedMessage = "Common.PartyCountryChangedMessage";

        /// <summary>
        /// This message is called from TransactionViewModelBase notify UI that a lookup value for the custom field has changed
        /// </summary>
        public const string Common_CustomFieldLookupValueMessage = "Common.CustomFieldLookupValueMessage";

        /// <summary>
        /// Message name for opening a document. Senders and listeners must use this same constant
        /// so the text matches exactly.
        /// </summary>
        public const string Common_OpenDocumentMessage = "Common.OpenDocumentMessage";

        /// <summary>
        /// This message is called from the search & setup tab to minimize the ribbon
        /// </summary>
        public const string Common_MinimizeRibbonPopupMessage = "Common_MinimizeRibbonPopupMessage";

        /// <summary>
        /// Message name for a session being reactivated. Since the value is compiled into each
        /// caller, renaming the text means rebuilding every assembly that sends or listens for it.
        /// </summary>
        public const string Common_SessionReactivated = "Common.SessionReactivated";

        /// <summary>
        /// This message is called to display after generating a report.
        /// </summary>
        public const string Common_LoadDefaultSearchView = "Common.LoadDefaultSearchView";

        /// <summary>
        /// Message name sent when a custom field has been added.
        /// </summary>
        public const string Common_CustomFieldAdded = "Common.CustomFieldAdded";

        /// <summary>
        /// Message name sent to refresh the standard notes.
        /// </summary>
        public const string Common_RefreshStandardNotes = "Common.RefreshStandardNotes";

        /// <summary>
        /// Message name sent to reorder the lookup externals.
        /// </summary>
        public const string Common_ReorderLookupExternals = "Common.ReorderLookupExternals";

        /// <summary>
        /// Message name sent to reorder the custom fields.
        /// </summary>
        public const string Common_ReorderCustomFields = "Common.ReorderCustomFields";

        /// <summary>
        /// Message name for checking the locked company while closing. Its value is distinct from
        /// the Partner lock and unlock names, so it does not reach their listeners.
        /// </summary>
        public const string Common_CheckLockedCompanyOnClosing = "Common.CheckLockedCompanyOnClosing";

        /// <summary>
        /// Message name for links. The value is just the region prefix and the member name, with
        /// nothing more specific added.
        /// </summary>
        public const string Common_Links = "Common.Links";

        /// <summary>
        /// Message name sent when the lookup externals have changed.
        /// </summary>
        public const string Common_LookupExternalsChanged = "Common.LookupExternalsChanged";

        /// <summary>
        /// Message name sent when a standard note has been selected.
        /// </summary>
        public const string Common_StandardNoteSelected = "Common.StandardNoteSelected";

        /// <summary>
        /// Message name for a record being locked.
        /// </summary>
        public const string Common_RecordLocked = "Common.RecordLocked";

        /// <summary>
        /// Message name sent when a grid has been filtered.
        /// </summary>
        public const string Common_GridFiltered = "Common.GridFiltered";

        #endregion

        #region [ Administration Messages ]

        /// <summary>
        /// This message is called to show the queue emails form
        /// </summary>
        public const string Admin_QueuedEmailsMessage = "Admin.QueuedEmailsMessage";

        /// <summary>
        /// This message is called to show the user management form
        /// </summary>
        public const string Admin_UserManagementMessage = "Admin.UserManagementMessage";

        /// <summary>
        /// This message is called to show the licence management form
        /// </summary>
        public const string Admin_LicenceManagementMessage = "Admin.LicenceManagementMessage";

        /// <summary>
        /// This message is called to show the company management form
        /// </summary>
        public const string Admin_CompanyManagementMessage = "Admin.CompanyManagementMessage";

        /// <summary>
        /// This message is called to show the restore backup view
        /// </summary>
        public const string Admin_RestoreBackupMessage = "Admin.RestoreBackupMessage";

        /// <summary>
        /// This message is called to show the rollback view
        /// </summary>
        public const string Admin_RollbackMessage = "Admin.RollbackMessage";

        /// <summary>
        /// This message is called to show the manage backups view
        /// </summary>
        public const string Admin_ManageBackupsMessage = "Admin.ManageBackupsMessage";

        /// <summary>
        /// This message is called to show the system defaults view
        /// </summary>
        public const string Admin_SystemDefaultsMessage = "Admin.SystemDefaultsMessage";

        /// <summary>
        /// This message is called to show the import export view
        /// </summary>
        public const string Admin_ManageImportExportMessage = "Admin.ManageImportExportMessage";

        /// <summary>
        /// This message is called to show the delete company view
        /// </summary>
        public const string Admin_DeleteCompanyMessage = "Admin.DeleteCompanyMessage";

        /// <summary>
        /// This message is called to show the audit view
        /// </summary>
        public const string Admin_AuditMessage = "Admin.AuditMessage";

        /// <summary>
        /// This message is called to show the purge data view
        /// </summary>
        public const string Admin_PurgeDataMessage = "Admin.PurgeDataMessage";

        /// <summary>
        /// This message is called when changes are made to the import routines 
        /// </summary>
        public const string Admin_ImportRoutinesChangedMessage = "Admin.ImportRoutinesChanged";

        /// <summary>
        /// This message is called when changes are made to the export routines 
        /// </summary>
        public const string Admin_ExportRoutinesChangedMessage = "Admin.ExportRoutinesChanged";

        /// <summary>
        /// This message is called when changes are made to the app settings 
        /// </summary>
        public const string Admin_AppSettingsChangedMessage = "Admin.AppSettingsChangedMessage";

        /// <summary>
        /// This message is called to get check for software updates from the web service
        /// </summary>
        public const string Admin_CheckUpdatesMessage = "Admin.CheckUpdatesMessage";

        /// <summary>
        /// This message is called to open the software updates configure window
        /// </summary>
        public const string Admin_ConfigureUpdatesMessage = "Admin.ConfigureUpdatesMessage";

        /// <summary>
        /// This message is called when a licence is registered
        /// </summary>
        public const string Admin_LicenceRegistered = "Admin.LicenceRegistered";

        /// <summary>
        /// This message is called when the user has decided to logout
        /// </summary>
        public const string Admin_Logout = "Admin.Logout";

        /// <summary>
        /// This message is called when the user has decided to exist
        /// </summary>
        public const string Admin_OnExit = "Admin.OnExit";

        /// <summary>
        /// This message is called to show the store notes view
        /// </summary>
        public const string Admin_ManageStandardNotesMessage = "Admin.ManageStandardNotesMessage";

        /// <summary>
        /// This message is called when an unhandled exception has occured to log it
        /// </summary>
        public const string Admin_LogUnhandledException = "Admin.LogUnhandledException";

        /// <summary>
        /// This message is called to setup the user preferences
        /// </summary>
        public const string Admin_UserPreferencesSetupMessage = "Admin.UserPreferencesSetupMessage";

        /// <summary>
        /// This message is called to setup the system properties
        /// </summary>
        public const string Admin_SystemSetupMessage = "Admin.SystemSetupMessage";

        /// <summary>
        /// This message is called to show the report editor form
        /// </summary>
        public const string Admin_ManageReportEditorMessage = "Admin.ManageReportEditorMessage";

        /// <summary>
        /// Message name for the data converter, grouped with the administration messages.
        /// </summary>
        public const string Admin_DataConverter = "Admin.DataConverter";

        /// <summary>
        /// Message name for entering the opening balances for a year. It is a different value from
        /// the conversion balances name below, so each reaches its own listeners.
        /// </summary>
        public const string Admin_EnterOpeningYearBalances = "Admin.EnterOpeningYearBalances";

        /// <summary>
        /// Message name for entering the opening conversion balances.
        /// </summary>
        public const string Admin_EnterOpeningConversionBalances = "Admin.EnterOpeningConversionBalances";

        #endregion

        #region [ Financial Messages ]

        /// <summary>
        /// Message name for closing the financial year.
        /// </summary>
        public const string Financial_CloseFinancialYear = "Financial.CloseFinancialYear";

        /// <summary>
        /// This message uses to navigate to add new FinancialAccount view
        /// </summary>
        public const string Financial_AccountAdd = "Financial.AccountAdd";

        /// <summary>
        /// This message uses to duplicate an existing FinancialAccount and navigate to add new FinancialAccount view
        /// </summary>
        public const string Financial_AccountDuplicate = "Financial.AccountDuplicate";

        /// <summary>
        /// This message uses to navigate to edit existing FinancialAccount view
        /// </summary>
        public const string Financial_AccountEdit = "Financial.AccountEdit";

        /// <summary>
        /// This message uses to navigate to view FinancialAccount view
        /// </summary>
        public const string Financial_AccountView = "Financial.AccountView";

        /// <summary>
        /// This message uses to navigate to add new Account Group view
        /// </summary>
        public const string Financial_AccountGroupAdd = "Financial.AccountGroupAdd";

        /// <summary>
        /// This message uses to navigate to edit Account Group view
        /// </summary>
        public const string Financial_AccountGroupEdit = "Financial.AccountGroupEdit";

        /// <summary>
        /// This message uses to navigate to view Account Group view
        /// </summary>
        public const string Financial_AccountGroupView = "Financial.AccountGroupView";

        /// <summary>
        /// This message uses to navigate to add new Account Bank view
        /// </summary>
        public const string Financial_AccountBankAdd = "Financial.AccountBankAdd";

        /// <summary>
        /// This message uses to navigate to Edit Account Bank view
        /// </summary>
        public const string Financial_AccountBankEdit = "Financial.AccountBankEdit";

        /// <summary>
        /// This message uses to navigate to view Account Bank view
        /// </summary>
        public const string Financial_AccountBankView = "Financial.AccountBankView";

        /// <summary>
        /// This message uses to navigate to Account Search view
        /// </summary>
        public const string Financial_AccountSearch = "Financial.AccountSearch";

        /// <summary>
        /// Message name for account editing. It follows the "Editing" naming used in other regions.
        /// </summary>
        public const string Financial_AccountEditingMessage = "Financial.AccountEditingMessage";

        /// <summary>
        /// Message name for toggling edit mode in the financial area.
        /// </summary>
        public const string Financial_ToggleEditModeMessage = "Financial.ToggleEditModeMessage";

        /// <summary>
        /// This message uses to load Account Search view with simply and without entity select
        /// </summary>
        public const string Financial_AccountSearchSimple = "Financial.AccountSearchSimple";

        /// <summary>
        /// This message uses to load Account Search view with simply and without entity select
        /// </summary>
        public const string Financial_AccountSearchSimple2 = "Financial.AccountSearchSimple2";

        /// <summary>
        /// This message uses to navigate to the foreign currency revaluation view
        /// </summary>
        public const string Financial_ForeignCurrencyRevaluation = "Financial.ForeignCurrencyRevaluation";

        /// <summary>
        /// Message sent to the setup & defaults workspace to indicate entity selection complete and ready to do setup
        /// </summary>
        public const string Financial_SetupMessage = "Financial.SetupMessage";

        /// <summary>
        /// This message uses to navigate to Manage Journal Batches view
        /// </summary>
        public const string Financial_ManageJournalBatches = "Financial.ManageJournalBatches";

        /// <summary>
        /// This message uses to navigate to Edit Journal Batches view
        /// </summary>
        public const string Financial_JournalBatchEdit = "Financial.JournalBatchEdit";

        /// <summary>
        /// This message uses to navigate to Add Journal Batches view
        /// </summary>
        public const string Financial_JournalBatchAdd = "Financial.JournalBatchAdd";

        /// <summary>
        /// This message uses to navigate to View Journal Batches view
        /// </summary>
        public const string Financial_JournalBatchView = "Financial.JournalBatchView";

        /// <summary>
        /// The value ends with a space, so a sender or listener that types the name as a literal
        /// without that space will not match. Always refer to this constant rather than retyping
        /// the text.
        /// </summary>
        public const string Financial_JournalBatchEditingMessage = "Financial.JournalBatchEditingMessage ";

        /// <summary>
        /// This message uses to navigate to symmediatornchronize  Journal Batches view's grid with up down buttons.
        /// </summary>
        public const string Financial_JournalBatchEntryReorder = "Financial.JournalBatchEntryReorder";

        /// <summary>
        /// This message uses to navigate to trigger symmediatornchronization of search account grid and journalbatch entry grid when  an account is removed from search grid.
        /// </summary>
        public const string Financial_SearchAccountsGridUpdate = "Financial.SearchAccountsGridUpdate";

        /// <summary>
        /// This message uses to navigate to trigger symmediatornchronization of search account grid and journalbatch entry grid when  an account is saved.
        /// </summary>
        public const string Financial_SearchAccountsGridAccountUpdate = "Financial.SearchAccountsGridAccountUpdate";

        /// <summary>
        /// The value ends with a space, so only this constant, or a literal with the same trailing
        /// space, reaches the same listeners. Keep the space unless every sender and receiver is
        /// rebuilt at the same time.
        /// </summary>
        public const string Financial_JournalBatchGridUpdateMessage = "Financial.JournalBatchGridUpdateMessage ";

        /// <summary>
        /// This message uses to navigate to trigger opening manage budget screen
        /// </summary>
        public const string Financial_ManageBudgets = "Financial.ManageBudgets";

        /// <summary>
        /// This message uses to navigate to trigger opening copy budget form
        /// </summary>
        public const string Financial_CopyBudget = "Financial.CopyBudget";

        /// <summary>
        /// This message uses to update the datagrid with the results from the copy budget function.
        /// </summary>
        public const string Financial_CopyBudgetResult = "Financial.CopyBudgetResult";

        /// <summary>
        /// This message uses to navigate to trigger opening add percentage budget form
        /// </summary>
        public const string Financial_BudgetAddPercentage = "Financial.BudgetAddPercentage";

        /// <summary>
        /// This message uses to update the datagrid with the results of the add percentage function.
        /// </summary>
        public const string Financial_BudgetAddPercentageResult = "Financial.AddPercentageResult";

        /// <summary>
        /// Message name for searching accounts. Its value differs from "Financial.AccountSearch",
        /// so the two names do not reach each other's listeners.
        /// </summary>
        public const string Financial_SearchAccounts = "Financial.SearchAccounts";

        /// <summary>
        /// This message is used to create new Account 
        /// </summary>
        public const string Financial_NewAccount = "Financial.NewAccount";

        /// <summary>
        /// This message is used to open Account details in Edit mode 
        /// </summary>
        public const string Financial_AddEditAccount = "Financial.AddEditAccount";

        /// <summary>
        /// This message indicates that FinancialAccountSearch window is opened in View mode or Edit Mode
        /// </summary>
        public const string Financial_ChartOfAccountsViewMode = "Financial.ChartOfAccountsViewMode";

        /// <summary>
        /// Message name sent when budgets have been modified.
        /// </summary>
        public const string Financial_BudgetsModified = "Financial.BudgetsModified";

        /// <summary>
        /// Message name sent when branches have been modified.
        /// </summary>
        public const string Financial_BranchesModified = "Financial.BranchesModified";

        /// <summary>
        /// Message name for editing a cell in a journal line.
        /// </summary>
        public const string Financial_JournalLineEditCell = "Financial.JournalLineEditCell";

        /// <summary>
        /// This message will trigger to update exchange rates from currency editor
        /// </summary>
        public const string Financial_CurrencyRateChanged = "Financial.CurrencyRateChanged";

        /// <summary>
        /// This message trigger to refresh the tax regions
        /// </summary>
        public const string Financial_TaxRegionsChanged = "Financial.TaxRegionsChanged";

        /// <summary>
        /// This message trigger to navigate to ChangeFinancialYearStartWindow
        /// </summary>
        public const string Financial_ChangeFinancialYearStart = "Financial.ChangeFinancialYearStart";

        /// <summary>
        /// This message will trigger to update manage branch data from Chart of Accounts module
        /// </summary>
        public const string Financial_ManageBranchesGridUpdateMessage = "Financial_ManageBranchesGridUpdateMessage";

        #endregion

        #region [ Cashbook messsages ]
        /// <summary>
        /// This message is called to load BankRecTransaction workspace
        /// </summary>
        public const string Cashbook_BankRec = "Cashbook.BankRec";

        /// <summary>
        /// This message is called to open the Payment edit module for a bank rec transaction
        /// </summary>
        public const string Cashbook_BankRecPayment = "Cashbook.BankRecPayment";

        /// <summary>
        /// This message is called to open the Receipt edit module for a bank rec transaction
        /// </summary>
        public const string Cashbook_BankRecReceipt = "Cashbook.BankRecReceipt";

        /// <summary>
        /// This message is called to open the Funds Transfer edit module for a bank rec transaction
        /// </summary>
        public const string Cashbook_BankRecFundsTransfer = "Cashbook.BankRecFundsTransfer";

        /// <summary>
        /// This message is called to open the Deposit edit module for a bank deposit
        /// </summary>
        public const string Cashbook_PrepareBankDeposit = "Cashbook.PrepareBankDeposit";

        /// <summary>
        /// This message is called to open the Cash Drawer select module for a bank deposit
        /// </summary>
        public const string Cashbook_SelectCashDrawer = "Cashbook.SelectCashDrawer";

        /// <summary>
        /// This message is called to open the Split tran edit module for a bank deposit
        /// </summary>
        public const string Cashbook_BankRecSplit = "Cashbook.BankRecSplit";

        /// <summary>
        /// This message is called to open the statement line detail edit module for a bank deposit
        /// </summary>
        public const string Cashbook_StatementLineDetail = "Cashbook.StatementLineDetail";

        /// <summary>
        /// This message is called to open the statement lines for the selected bank account in BankRec
        /// </summary>
        public const string Cashbook_BankRecBankAccountChanged = "Cashbook.BankRecBankAccountChanged";

        /// <summary>
        /// This message is called to focus the new line read only field on entry to the grid
        /// </summary>
        public const string Cashbook_BankStatementNewLineFocus = "Cashbook.BankStatementNewLineFocus";

        /// <summary>
        /// This message is called to focus the new line read only field on entry to the grid
        /// </summary>
        public const string Cashbook_BankStatementDetailNewLineFocus = "Cashbook.BankStatementDetailNewLineFocus";

        /// <summary>
        /// This message is called to Refresh BankRec Line
        /// </summary>
        public const string Cashbook_StatementLineRefresh = "Cashbook.StatementLineRefresh";

        /// <summary>
        /// This message is called to set the current selected child of a master detail statement line 
        /// </summary>
        public const string Cashbook_ChildStatementLineFocus = "Cashbook.ChildStatementLineFocus";

        /// <summary>
        /// This message is called to open the import electronic bank statement for processing
        /// </summary>
        public const string Cashbook_ImportBankTrans = "Cashbook.ImportBankTrans";

        /// <summary>
        /// This message is called to close the window
        /// </summary>
        public const string Cashbook_ImportBankTransCloseWindow = "Cashbook.ImportBankTransCloseWindow";

        /// <summary>
        /// This message is called to refresh the general tab in the import bank trans
        /// </summary>
        public const string Cashbook_ImportBankTransRefreshGeneral = "Cashbook.ImportBankTransRefreshGeneral";

        /// <summary>
        /// This message is called to close off the GST on the electronic bank statement
        /// </summary>
        public const string Cashbook_CloseOffTax = "Cashbook.CloseOffTax";

        /// <summary>
        /// This message is called to create an import rule
        /// </summary>
        public const string Cashbook_CreateImportRule = "Cashbook.CreateImportRule";

        /// <summary>
        /// This message is called to show reports associated with the bank rec tran
        /// </summary>
        public const string Cashbook_ReprintReports = "Cashbook.ReprintReports";

        /// <summary>
        /// This message is called to refresh the bank rec transaction grid
        /// </summary>
        public const string Cashbook_RefreshBankRecTransactions = "Cashbook.RefreshBankRecTransactions";

        /// <summary>
        /// This message is called to refresh the import rules grid
        /// </summary>
        public const string Cashbook_RefreshImportRules = "Cashbook.RefreshImportRules";

        /// <summary>
        /// Message name for reversing a cashbook transaction.
        /// </summary>
        public const string Cashbook_ReverseTransaction = "Cashbook.ReverseTransaction";

        /// <summary>
        /// This message is called to refresh the bank deposit transaction grid
        /// </summary>
        public const string Cashbook_RefreshBankDeposit = "Cashbook.RefreshBankDeposit";

        /// <summary>
        /// This message is called to recalculate the bank deposit because the type changed
        /// </summary>
        public const string Cashbook_BankDepositChangeType = "Cashbook.BankDepositChangeType";

        /// <summary>
        /// This message is called to call the save bank deposit in the VM
        /// </summary>
        public const string Cashbook_SaveBankDeposit = "Cashbook.SaveBankDeposit";

        /// <summary>
        /// This message is called to refresh the bank account used in a deposit after save
        /// </summary>
        public const string Cashbook_RefreshBankAccount = "Cashbook.RefreshBankAccount";

        /// <summary>
        /// This message is called to refresh the totals and unreconciled on BankRecReceipt view
        /// </summary>
        public const string Cashbook_RefreshBankRecReceiptBalance = "Cashbook.RefreshBankRecReceiptBalance";

        /// <summary>
        /// This message is called to refresh the totals and unreconciled on BankRecPayment view
        /// </summary>
        public const string Cashbook_RefreshBankRecPaymentBalance = "Cashbook.RefreshBankRecPaymentBalance";

        /// <summary>
        /// This message is called to show and hide the quantity and unit of measure
        /// </summary>
        public const string Cashbook_ShowHideQuantityUnitColumns = "Cashbook.ShowHideQuantityColumns";

        /// <summary>
        /// This message is called to show and hide the tax region columns
        /// </summary>
        public const string Cashbook_ShowHideTaxRegionColumns = "Cashbook.ShowHideTaxRegionColumns";

        /// <summary>
        /// This message is called to save the bank rec transaction lines
        /// </summary>
        public const string Cashbook_SaveBankRecTransactions = "Cashbook.SaveBankRecTransactions";

        /// <summary>
        /// Message name for inserting a bank rec transaction line that has been validated.
        /// </summary>
        public const string Cashbook_InsertValidatedBankRecTransLine = "Cashbook.InsertValidatedBankRecTransLine";

        #endregion

        #region [ Products messsages ]

        /// <summary>
        /// Message sent to the setup & defaults workspace to indicate entity selection complete and ready to do setup
        /// </summary>
        public const string Products_SetupMessage = "Products.SetupMessage";

        /// <summary>
        /// This message is called to load the manage products screen
        /// </summary>
        public const string Products_ManageProductsMessage = "Products.ManageProductsMessage";

        /// <summary>
        /// This message is called to add a product record
        /// </summary>
        public const string Products_AddProductMessage = "Products.AddProductMessage";

        /// <summary>
        /// This message is called to duplicate a product record
        /// </summary>
        public const string Products_DuplicateProductMessage = "Products.DuplicateProductMessage";

        /// <summary>
        /// This message is called to edit a product record
        /// </summary>
        public const string Products_EditProductMessage = "Products.EditProductMessage";

        /// <summary>
        /// This message is called to view a product record
        /// </summary>
        public const string Products_ViewProductMessage = "Products.ViewProductMessage";

        /// <summary>
        /// Message name for product editing. It follows the "Editing" naming used in other regions.
        /// </summary>
        public const string Products_EditingMessage = "Products.EditingMessage";

        /// <summary>
        /// This message is called to update the manage products datagrid
        /// </summary>
        public const string Products_RefreshProductsGridMessage = "Products.RefreshProductsMessage";

        /// <summary>
        /// This message is called to load the manual sale screen
        /// </summary>
        public const string Products_ManualSaleMessage = "Products.ManualSaleMessage";

        /// <summary>
        /// This message is called to load the receive products screen
        /// </summary>
        public const string Products_ReceiveProductsMessage = "Products.ReceiveProductsMessage";

        /// <summary>
        /// This message is called to load the transfer products screen
        /// </summary>
        public const string Products_TransferProductsMessage = "Products.TransferProductsMessage";

        /// <summary>
        /// This message is called to load the write off products screen
        /// </summary>
        public const string Products_WriteOffProductsMessage = "Products.WriteOffProductsMessage";

        /// <summary>
        /// This message is called to load the order products screen
        /// </summary>
        public const string Products_OrderProductsMessage = "Products.OrderProductsMessage";

        /// <summary>
        /// This message is called to load the serial history screen
        /// </summary>
        public const string Products_SerialHistoryMessage = "Products.SerialHistoryMessage";

        /// <summary>
        /// This message is called to load the assembly / dissassembly screen
        /// </summary>
        public const string Products_AssembleKitsetMessage = "Products.AssembleKitsetMessage";

        /// <summary>
        /// This message is called to load the dissassembly screen
        /// </summary>
        public const string Products_DisassembleKitsetMessage = "Products.DisassembleKitsetMessage";

        /// <summary>
        /// This message is called to show Barcode products
        /// </summary>
        public const string Products_SearchBarcodesMessage = "Products.SearchBarcodesMessage";

        /// <summary>
        /// This message is called to load the stocktake screen
        /// </summary>
        public const string Products_StocktakeMessage = "Products.StocktakeMessage";

        /// <summary>
        /// This message is called to load the manage pricebooks screen
        /// </summary>
        public const string Products_ManagePricebooksMessage = "Products.ManagePricebooksMessage";
        #endregion

        #region [Customer Messages]

        /// <summary>
        /// Message name for customer setup. It follows the "SetupMessage" naming used in other
        /// regions.
        /// </summary>
        public const string Customers_SetupMessage = "Customers.SetupMessage";

        /// <summary>
        /// This message is called to load the manage customers form with a filter for the search at a level of the current entity
        /// </summary>
        public const string Customers_ManageCustomersMessage = "Customers.ManageCustomersMessage";

        /// <summary>
        /// This message is called to add a customer
        /// </summary>
        public const string Customers_AddCustomerMessage = "Customers.AddCustomerMessage";

        /// <summary>
        /// This message is called to edit a customer
        /// </summary>
        public const string Customers_EditCustomerMessage = "Customers.EditCustomerMessage";

        /// <summary>
        /// This message is called to view a customer
        /// </summary>
        public const string Customers_ViewCustomerMessage = "Customers.ViewCustomerMessage";

        /// <summary>
        /// This message is called to tell view model's that the workspace is setting and in a HQ window, i.e. editing/adding
        /// </summary>
        public const string Customers_EditingMessage = "Customers.EditingMessage";

        /// <summary>
        /// Called to refresh customer grid
        /// </summary>
        public const string Customers_RefreshCustomersGridMessage = "Customers.RefreshCustomersGridMessage ";

        /// <summary>
        /// This message is used to open the select customer window
        /// </summary>
        public const string Customers_SelectCustomerMessage = "Customers.SelectCustomerMessage";

        /// <summary>
        /// Open the enter invoice window
        /// </summary>
        public const string Customers_EnterInvoiceMessage = "Customers.EnterInvoiceMessage";

        /// <summary>
        /// This access to pending invoices
        /// </summary>
        public const string Customers_PendingInvoicesMessage = "Customers.PendingInvoicesMessage";

        /// <summary>
        /// This message refresh the pending quotes
        /// </summary>
        public const string Customers_RefreshPendingQuotesMessage = "Customers.RefreshPendingQuotesMessage";

        /// <summary>
        /// This message filter for quotes with the specified customer
        /// </summary>
        public const string Customers_PendingQuotesCustomersMessage = "Customers.PendingQuotesCustomerMessage";

        /// <summary>
        /// This message filter for quotes with no customer specified
        /// </summary>
        public const string Customers_PendingQuotesAllMessage = "Customers.PendingQuotesAllMessage ";

        /// <summary>
        /// This message deletes the expired quotes
        /// </summary>
        public const string Customers_DeleteExpiredQuotesMessage = "Customers.DeleteExpiredQuotesMessage";

        /// <summary>
        /// This message duplicates or copies a quote
        /// </summary>
        public const string Customers_DuplicateQuoteMessage = "Customers.DuplicateQuoteMessage";

        /// <summary>
        /// This message loads the manage invoices view
        /// </summary>
        public const string Customers_ManageInvoicesMessage = "Customers.ManageInvoicesMessage";


        /// <summary>
        /// This message refreshes the manage invoices view
        /// </summary>
        public const string Customers_RefreshManageInvoicesMessage = "Customers.RefreshManageInvoicesMessage";

        /// <summary>
        /// This message loads the manage backorders view
        /// </summary>
        public const string Customers_ManageBackordersMessage = "Customers.ManageBackordersMessage";

        /// <summary>
        /// This message is called to show the product history view
        /// </summary>
        public const string Customers_ProductHistoryMessage = "Customers.ProductHistoryMessage";

        /// <summary>
        /// Message name for refreshing the product history. It is separate from the name that opens
        /// the product history view.
        /// </summary>
        public const string Customers_RefreshProductHistoryMessage = "Customers.RefreshProductHistoryMessage";

        /// <summary>
        /// This message is called to refresh the manage backorders view
        /// </summary>
        public const string Customers_RefreshManageBackordersMessage = "Customers.RefreshManageBackordersMessage";

        /// <summary>
        /// This message loads the manage payments window
        /// </summary>
        public const string Customers_ManagePaymentsMessage = "Customers.ManagePaymentsMessage";

        /// <summary>
        /// This messsage loads the print statements window
        /// </summary>
        public const string Customers_PrintStatementsMessage = "Customers.PrintStatementsMessage";

        /// <summary>
        /// Message name for credit management.
        /// </summary>
        public const string Customers_CreditManagementMessage = "Customers.CreditManagementMessage";

        /// <summary>
        /// Message name for electronic marketing.
        /// </summary>
        public const string Customers_ElectronicMarketingMessage = "Customers.ElectronicMarketingMessage";

        /// <summary>
        /// This message is called to launch the enter adjustment window
        /// </summary>
        public const string Customers_EnterAdjustmentMessage = "Customers.EnterAdjustmentMessage";

        /// <summary>
        /// The value uses an underscore where most names in this region use a dot. Any code that
        /// matches on the dotted "Customers." form will not see this message. Register and send it
        /// only through this constant.
        /// </summary>
        public const string Customers_FinanceChargesMessage = "Customers_FinanceChargesMessage";

        /// <summary>
        /// Like the finance charges name above, the value uses an underscore and has no dotted
        /// "Customers." form. Its text must stay exactly as written for existing listeners to keep
        /// matching.
        /// </summary>
        public const string Customers_MatchInvoicesToCreditNotesMessage = "Customers_MatchInvoicesToCreditNotesMessage";

        #endregion

        #region " Partner Support "

        /// <summary>
        /// This message is called to lock a company
        /// </summary>
        public const string Partner_LockCompany = "Partner.LockCompany";

        /// <summary>
        /// This message is called to unlock a company
        /// </summary>
        public const string Partner_UnlockCompany = "Partner.UnlockCompany";

        /// <summary>
        ///  This method is used when save or dialog window in active
        /// </summary>       
        public const string Partner_CommandMode = "Partner.CommandMode";
        #endregion

    }
}
