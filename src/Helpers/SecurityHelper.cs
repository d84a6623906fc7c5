using System;
using System.Text;

namespace Mellelix.CommonUtilities.Helpers
{
    public class SecurityHelper
    {
        public static SecurityHelper Instance
        {
            get
            {
                return new SecurityHelper();
            }
        }

        public string ComputeHash(string input)
        {
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);

            byte[] hash = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(inputBytes);

            // StringBuilder to hold the hex encoded string.
            StringBuilder hashString = new StringBuilder(hash.Length);

            // Convert the bytes to hex and append to our mutable string.
            for (int i = 0; i < hash.Length; i++)
                hashString.Append(hash[i].ToString("X2"));

            return hashString.ToString();
        }
    }
}
