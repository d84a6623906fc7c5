/*
 * Two staff display choices, valued 1000 and 2000; value 0 names neither.
 */
namespace Mellelix.CommonUtilities
{
    public enum StaffDisplayType
    {
        Name = 1000,
        StaffCode = 2000,
    }
}
