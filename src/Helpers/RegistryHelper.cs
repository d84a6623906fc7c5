/*
 * Reads and writes single named values under a registry subkey of a given base key, opening the
 * subkey for each call and closing it before returning.
 */
using Microsoft.Win32;

namespace Mellelix.CommonUtilities.Helpers
{
    public static class RegistryHelper
    {
        public static object ReadRegistryKeyValue(RegistryKey baseRegKey, string subKey, string keyName)
        {
            // OpenSubKey opens read-only and returns null for a missing subkey, so a missing
            // subkey or value both give null rather than an exception.
            RegistryKey regKey = baseRegKey.OpenSubKey(subKey);
            object value;

            if (regKey == null)
            {
                value = null;
            }
            else
            {
                value = regKey.GetValue(keyName);
                regKey.Close();
            }

            return value;
        }

        public static object SaveRegistryKeyValue(RegistryKey baseRegKey, string subKey, string keyName, object keyValue)
        {
            // CreateSubKey opens the subkey writable, creating it and any missing parents first.
            RegistryKey regKey = baseRegKey.CreateSubKey(subKey);
            regKey.SetValue(keyName, keyValue);
            regKey.Close();

            return keyValue.ToString();
        }
    }
}
