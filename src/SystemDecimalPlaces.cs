/*
 * Decimal place choices valued at their count times 1000, e.g. Two_Decimals is 2000.
 */
namespace Mellelix.CommonUtilities
{
    public enum SystemDecimalPlaces
    {
        No_Decimals = 0,
        One_Decimal = 1000,
        Two_Decimals = 2000,
        Three_Decimals = 3000,
        Four_decimals = 4000
    }
}
