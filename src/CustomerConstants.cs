/*
 * Defines customer-area codes for custom fields, account and pricing settings, payment and
 * finance-charge terms, direct-debit references, recurring periods, layouts for printed and
 * emailed documents, invoice statuses and transaction types. Most enums pair a None or Default 0
 * with explicit thousand steps. Several rely on implicit numbering, where C# counts up from 0 in
 * declaration order, so inserting a member there shifts every later value.
 */
namespace Mellelix.CommonUtilities
{
    #region Lookups

    /// <summary>
    /// Implicit values: Default 0, Large 1.
    /// </summary>
    public enum CustomFieldSize
    {
        Default,
        Large
    }

    public enum CustomFieldType
    {
        /// <summary>
        /// AlphaNumeric 0, Numeric 1, Date 2, TickBox 3, Currency 4; a member added anywhere but
        /// the end renumbers those after it.
        /// </summary>
        AlphaNumeric,
        Numeric,
        Date,
        TickBox,
        Currency
    }

    public enum CustomerAccountType
    {
        /// <summary>
        /// None has no explicit value and so is 0, below the first named type at 1000.
        /// </summary>
        None,
        Organisation = 1000,
        Individual = 2000
    }

    public enum CustomerContractRatePercentType
    {
        None,
        PercentageAboveCost = 1000,
        PercentageOffSellingPrice = 2000
    }

    public enum CustomerDiscountType
    {
        /// <summary>
        /// No member is 0, so an unset discount type names neither percentage nor dollar.
        /// </summary>
        Percentage = 10,
        Dollar = 20
    }

    public enum CustomerAgingMethod
    {
        None,
        Monthly = 1000,
        NumOfDays = 2000
    }

    public enum CustomerPaymentTypes
    {
        None,
        NumberOfDays = 1000,
        CashSalesOnly = 2000,
        GivenDayAfterEOM = 3000
    }

    public enum CustomerFinanceCharges
    {
        None,
        UseDefaultRate = 1000,
        UseSpecificRate = 2000,
        NoFinanceCharge = 3000
    }

    public enum CustomerDirectDebitOurs
    {
        /// <summary>
        /// The parallel members of this enum and CustomerDirectDebitTheirs share numbers, with
        /// Default 0 in both and, for example, DateOfInvoicePaidTo 4000 and FreeText 5000 in both.
        /// </summary>
        Default,
        OurCompanyName = 1000,
        OurAccountNumber = 2000,
        OurSortKey = 3000,
        DateOfInvoicePaidTo = 4000,
        FreeText = 5000
    }

    public enum CustomerDirectDebitTheirs 
    {
        Default,
        TheirCompanyName = 1000,
        TheirAccountNumber = 2000,
        TheirSortKey = 3000,
        DateOfInvoicePaidTo = 4000,
        FreeText = 5000
    }
    
    public enum CustomerInvoiceRecurringPeriodType
    {
        None,
        /// <summary>
        /// Days 1000 cast to DateIntervalType gives Years, because that enum numbers the units the
        /// other way round.
        /// </summary>
        Days = 1000,
        Months = 2000,
        Years = 3000,
    }

    public enum CustomerTradeinPostSaleType
    {
        DoNotCreateProduct = 0,
        CreateProduct = 10
    }

    public enum CustomerInvoiceLayoutTypes
    {
        None                                      = 0,
        /// <summary>
        /// Each layout here appears in CustomerInvoiceEmailLayoutTypes 100 higher, since Printed
        /// takes 1000 there. Service 1000 becomes 1100, and GSTExclWhenSellRatesInclGST 2100
        /// becomes 2200.
        /// </summary>
        Service                                   = 1000,
        Professional                              = 1100,
        Product                                   = 1200,
        ProductWithDelivery                       = 1300,
        ProductWithDeliveryAndBackOrder           = 1400,
        RemittanceService                         = 1500,
        RemittanceProfessional                    = 1600,
        RemittanceProduct                         = 1700,
        RemittanceProductWithDelivery             = 1800,
        RemittanceProductWithDeliveryAndBackOrder = 1900,
        LandscapeInvoice                          = 2000,
        GSTExclWhenSellRatesInclGST               = 2100
    }

    public enum CustomerInvoiceEmailLayoutTypes
    {
        None = 0,
        Printed = 1000,
        Service = 1100,
        Professional = 1200,
        Product = 1300,
        ProductWithDelivery = 1400,
        ProductWithDeliveryAndBackOrder = 1500,
        RemittanceService = 1600,
        RemittanceProfessional = 1700,
        RemittanceProduct = 1800,
        RemittanceProductWithDelivery = 1900,
        RemittanceProductWithDeliveryAndBackOrder = 2000,
        LandscapeInvoice = 2100,
        GSTExclWhenSellRatesInclGST = 2200
    }
    
    public enum CustomerStatementTypes
    {
        None = 0,
        /// <summary>
        /// The email form of each statement type sits 1000 higher, since Printed takes 1000 there,
        /// up to OpenItemInvStatementExcl going from 8000 to 9000. OpenItemInvStatementIncl breaks
        /// the step: it is 9000 here and 9001 there.
        /// </summary>
        BalanceForwardStdRemittance = 1000,
        BalanceForwardR920Remittance = 2000,
        BalanceForwardInvStatementExcl = 3000,
        BalanceForwardInvStatementIncl = 4000,
        OpenItemStdRemittance = 5000,
        OpenItemR920Remittance = 6000,
        OpenItemSideRemittance = 7000,
        OpenItemInvStatementExcl = 8000,
        OpenItemInvStatementIncl = 9000
    }

    public enum CustomerStatementEmailLayoutTypes
    {
        None = 0,
        Printed = 1000,
        BalanceForwardStdRemittance = 2000,
        BalanceForwardR920Remittance = 3000,
        BalanceForwardInvStatementExcl = 4000,
        BalanceForwardInvStatementIncl = 5000,
        OpenItemStdRemittance = 6000,
        OpenItemR920Remittance = 7000,
        OpenItemSideRemittance = 8000,
        OpenItemInvStatementExcl = 9000,
        OpenItemInvStatementIncl = 9001
    }

    public enum CustomerPackingSlipLayoutTypes
    {
        None = 0,
        BackorderWithPrices = 1000,
        BackorderWithoutPrices = 2000,
        NoBackorderWithPrices = 3000,
        NoBackorderWithoutPrices = 4000
    }

    public enum CustomerQuoteLayoutTypes
    {
        None = 0,
        /// <summary>
        /// Each email quote layout is 1000 higher, since Printed takes 1000 there: Quote 1000
        /// becomes 2000 and QuoteSummary 4000 becomes 5000.
        /// </summary>
        Quote = 1000,
        QuoteLetterFormat = 2000,
        QuoteWithImages = 3000,
        QuoteSummary = 4000
    }

    public enum CustomerQuoteEmailLayoutTypes
    {
        None = 0,
        Printed = 1000,
        Quote = 2000,
        QuoteLetterFormat = 3000,
        QuoteWithImages = 4000,
        QuoteSummary = 5000
    }

    public enum InvoiceStatusType
    {
        /// <summary>
        /// All is 0, so an unset status reads as All.
        /// </summary>
        All = 0,
        Pending = 1000,
        Accepted = 2000,
        OnHold = 3000,
	    PendingAndHeld=4000
    }
    
    public enum CustomerTransactionType
    {
        None = 0,
        Invoice = 1000,
        Payment = 2000,
        Discount = 3000,
        Adjustment = 4000,
        FinanceCharge = 5000,
        CreditNote = 6000
    }

    public enum BackorderOrderBy
    {
        /// <summary>
        /// Implicit values: Date 0, Priority 1, Priority_Date 2.
        /// </summary>
        Date,
        Priority,
        Priority_Date
    }

    #endregion
}
