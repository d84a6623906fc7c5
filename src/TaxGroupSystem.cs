/*
 * Tax group choices numbered from 1, so the default value 0 names none.
 */
namespace Mellelix.CommonUtilities
{
    public enum TaxGroupSystem
    {
        Custom = 1,
        Zero_Rated = 2,
        Exempt = 3
    }
}
