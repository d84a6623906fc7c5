/*
 * Codes the kinds of document an email link can belong to, in steps of 10 from Invoices to Letter,
 * with None 0 as the default.
 */
namespace Mellelix.CommonUtilities
{
    public enum EmailLinkTypes
    {
        None    = 0,
        Invoices = 10,
        Packing_Slips = 20,
        Quotes = 30,
        Statements = 40,
        Receipts = 50,
        Purchase_Order = 60,
        Remittance_Advice = 70,
        Letter = 80
    }
}
