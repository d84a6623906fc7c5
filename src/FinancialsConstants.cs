/*
 * Defines financial codes for account and object types, funds transfers, bank reconciliation, grid
 * and display choices, tax return frequency, journal sources, budget categories, bank accounts and
 * CSV import rules. Some enums count from 0 and some step in thousands. FinJournalSource keeps
 * 1000000 for Other, as EventCategory does.
 */
namespace Mellelix.CommonUtilities
{
    #region FinancialConstants

    public enum FinancialAccountType
    {
        /// <summary>
        /// Implicit numbering runs from None 0 to Equity 8, so inserting a type shifts every later
        /// value.
        /// </summary>
        None,
        Income,
        Expense,
        Current_Asset,
        Intangible_Asset,
        Fixed_Asset,
        Current_Liability,
        Term_Liability,
        Equity
    }

    public enum FinancialObjectType
    {
        None = 0,
        Transaction = 1,
        Account_Group = 2,
        Consolidation = 3,
        Opening_Inventory = 4,
        Closing_Inventory = 5,
        Year_End = 6,
        Totaling = 7
    }

    public enum FundsTransferType
    {
        Standalone = 1000,
        BankRec = 2000
    }

    public enum BankRecTransactionType
    {
        None       = 0,
        Standard   = 1,
        TaxRefund  = 2,
        TaxPayment = 3
    }

    public enum FinancialGridViewDef 
    {
        /// <summary>
        /// Grid view definitions run 0 to 5 in declaration order.
        /// </summary>
        Standard             = 0,
        TransactionsCB       = 1,
        AccountsSortOrder    = 2,
        ClosingInv           = 3,
        YearEnd              = 4,
        StandardCurrentAsset = 5
    }

    public enum FinancialDisplayType 
    {
        AccountCode     = 1000,
        AccountName     = 2000,
        AccountCodeAndName = 3000
    }

    public enum FinAccountViewTypes
    {
        General = 0,
        Group = 1,
        Bank = 2
    }

    public enum FinTaxReturnFrequency
    {
        None = 0,
        /// <summary>
        /// OneMonthly, TwoMonthly and SixMonthly take 1000, 2000 and 3000, so the value does not
        /// give the month count.
        /// </summary>
        OneMonthly   = 1000,
        TwoMonthly   = 2000,
        SixMonthly   = 3000
    }

    public enum FinJournalSource
    { 
        Journal_Batch    = 1000,
        Cashbook         = 2000,
        General_Ledger   = 3000,
        Products         = 4000,
        Customers        = 5000,
        Suppliers        = 6000,
        Job_Management   = 7000,
        Other            = 1000000
    }

    public enum BudgetCategory
    {
        Profit_and_Loss = 1000,
        Balance_Sheet = 2000,
        All = 3000
    }

    public enum BankAccountType
    {
        Bank = 1000,
        CreditCard = 2000
    }

    public enum BankAccountImages
    {
        ANZ = 1001,
        ASB = 1002,
        BNZ = 1003,
        CTY = 1004,
        CWB = 1005,
        HSBC = 1006,
        KIWI = 1007,
        NBA = 1008,
        TNB = 1009,
        PTB = 1010,
        TSB = 1011,
        UTD = 1012,
        WTB = 1013,
        WPB = 1014
    }

    public enum BankAccountPart
    {
        /// <summary>
        /// Implicit values 0 to 3 follow the part order BankID, BankBranch, AccountBase,
        /// AccountSuffix.
        /// </summary>
        BankID,
        BankBranch,
        AccountBase,
        AccountSuffix
    }

    public enum CSVImportSystemRules
    {
        /// <summary>
        /// Starts at 1, so 0 names no rule.
        /// </summary>
        Add_Text = 1,
        Replace_Text = 2,
        Add_Value = 3,
        Subtract_Value = 4,
        Multiply_Value = 5,
        Divide_By_Value = 6
    }
    #endregion
}
