/*
 * Checks that SecurityHelper.Instance.ComputeHash returns a string's full MD5 digest as 32
 * upper-case hexadecimal digits.
 */
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class SecurityHelperTests
    {
        [Fact]
        public void ComputeHashGivesTheWholeMd5InUpperCaseHex()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", SecurityHelper.Instance.ComputeHash("abc"));
            // An empty input still yields the full standard digest, not an empty string.
            Assert.Equal("D41D8CD98F00B204E9800998ECF8427E", SecurityHelper.Instance.ComputeHash(string.Empty));
        }
    }
}
