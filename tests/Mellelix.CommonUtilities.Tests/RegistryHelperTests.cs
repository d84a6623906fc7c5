/*
 * Checks that RegistryHelper writes values under the current user and reads them back, for both a
 * string and an int. Reading under a missing key must give null instead of throwing. Each run uses
 * a fresh GUID sub key and deletes that whole tree at the end.
 */
using System;
using Mellelix.CommonUtilities.Helpers;
using Microsoft.Win32;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class RegistryHelperTests
    {
        [Fact]
        public void SavedValueReadsBackAndAMissingKeyReadsNull()
        {
            string subKey = "Software\\MellelixTests\\" + Guid.NewGuid().ToString("N");

            // Saving returns the value it wrote.
            Assert.Equal("C:\\Mellelix", RegistryHelper.SaveRegistryKeyValue(Registry.CurrentUser, subKey, "InstallPath", "C:\\Mellelix"));
            Assert.Equal("C:\\Mellelix", RegistryHelper.ReadRegistryKeyValue(Registry.CurrentUser, subKey, "InstallPath"));
            Assert.Null(RegistryHelper.ReadRegistryKeyValue(Registry.CurrentUser, subKey + "\\Missing", "InstallPath"));
            RegistryHelper.SaveRegistryKeyValue(Registry.CurrentUser, subKey, "Port", 8080);
            // The port comes back as the int 8080, not as the string "8080".
            Assert.Equal(8080, RegistryHelper.ReadRegistryKeyValue(Registry.CurrentUser, subKey, "Port"));

            Registry.CurrentUser.DeleteSubKeyTree(subKey);
        }
    }
}
