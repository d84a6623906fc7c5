/*
 * Tax mode choices; Inclusive is 0, so it is the enum default.
 */
namespace Mellelix.CommonUtilities
{
    public enum TaxModeType
    {
        Inclusive = 0,
        Exclusive = 1,
    }
}
