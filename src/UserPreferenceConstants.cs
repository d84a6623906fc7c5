/*
 * Holds the string keys for per-user preference settings, in the same dotted Module.Setting form
 * as the permission keys, grouped into a System section and per-module sections. Most modules get
 * a ModuleColour key and a tab display key, while System keys carry no module name. Every value
 * differs from every permission key string, so a preference key and a permission key never
 * coincide.
 */
namespace Mellelix.CommonUtilities
{
    public static class UserPreferenceConstants
    {
        #region Constants
        #region System
        public const string System_LoadSearchGridAsDefault = "System.LoadSearchGridAsDefault";
        public const string System_SubtleTabHighlight = "System.SubtleTabHighlight";        
        public const string System_MinimiseRibbon = "System.MinimiseRibbon";
        public const string System_DataEntryWindowsPopup = "System.DataEntryWindowsPopup";
        public const string System_HideNonCriticalQuestions = "System.HideNonCriticalQuestions";
        public const string System_PrintReportsShowPrintDialog = "System.PrintReportsShowPrintDialog";
        public const string System_UseStaffAsLocationDefault = "System.UseStaffAsLocationDefault";
        #endregion System

        #region Staff
        public const string Staff_ModuleColour = "Staff.ModuleColour";
        public const string Staff_LoadSearchAsDefault = "Staff.LoadSearchAsDefault";
        public const string Staff_TabHeaderDisplayType = "Staff.TabDisplayType";
        #endregion Staff

        #region FixedAsset
        public const string FixedAsset_ModuleColour = "FixedAsset.ModuleColour";
        public const string FixedAsset_DefaultSelectedTabEnquiry = "FixedAsset.DefaultSelectedTabEnquiry";
        public const string FixedAsset_TabHeaderDisplayType = "FixedAsset.TabDisplayType";
        #endregion

        #region Financials

        public const string Financials_ModuleColour = "Financials.ModuleColour";
        public const string Financials_TabHeaderDisplayType = "Financials.TabDisplayType";
        
        #endregion

        #region Cashbook

        public const string Cashbook_ModuleColour = "Cashbook.ModuleColour";
        public const string Financial_DefaultSelectedTabEnquiry = "Financial.DefaultSelectedTabEnquiry";
        public const string Financial_DefaultBankAccount ="Financial.DefaultBankAccount";

        #endregion

        #region Products

        public const string Products_ModuleColour = "Products.ModuleColour";
        /// <summary>
        /// KitsetRepriceType is the only Products preference besides colour and tab display.
        /// </summary>
        public const string Products_KitsetRepriceType = "Products.KitsetRepriceType";
        public const string Products_TabHeaderDisplayType = "Products.TabHeaderDisplayType";
        #endregion

        #region Customers
        /// <summary>
        /// Customers has only a default enquiry tab key, matching the DefaultSelectedTabEnquiry
        /// keys of FixedAsset and the Cashbook region.
        /// </summary>
        public const string Customer_DefaultSelectedTabEnquiry = "Customer.DefaultSelectedTabEnquiry";
        #endregion
        #endregion
    }
}
