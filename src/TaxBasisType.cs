/*
 * Tax basis choices, Payment 1000 and Invoice 2000; the default 0 matches neither.
 */
namespace Mellelix.CommonUtilities
{
    public enum TaxBasisType
    {
        Payment = 1000,
        Invoice = 2000,
    }
}
