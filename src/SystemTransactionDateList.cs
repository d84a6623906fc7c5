/*
 * Month choices valued at the month number times 1000, so Month7 is 7000, and Month0, at 0, is the
 * enum default.
 */
namespace Mellelix.CommonUtilities
{
    public enum SystemTransactionDateList
    {
        Month0 = 0,
        Month1 = 1000,
        Month2 = 2000,
        Month3 = 3000,
        Month4 = 4000,
        Month5 = 5000,
        Month6 = 6000,
        Month7 = 7000,
        Month8 = 8000,
        Month9 = 9000,
        Month10 = 10000,
        Month11 = 11000,
        Month12 = 12000,
    }

}
