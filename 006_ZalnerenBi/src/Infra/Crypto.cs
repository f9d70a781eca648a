using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Decrypts the connection strings stored in the settings files (3DES, MD5 of the key).
    /// A value that is not Base64 is taken as plain text and returned as it is.
    /// </summary>
    public static class Crypto
    {
        private const string Key = "CHANGE_ME_ENCRYPTION_KEY";

        public static string _Decrypt(string cipherString, bool useHashing = true)
        {
            if (string.IsNullOrEmpty(cipherString) || !IsBase64String(cipherString))
                return cipherString;

            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);

            if (useHashing)
            {
                using (var hashmd5 = new MD5CryptoServiceProvider())
                    keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Key));
            }
            else
                keyArray = Encoding.UTF8.GetBytes(Key);

            using (var tdes = new TripleDESCryptoServiceProvider { Key = keyArray, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
            {
                byte[] resultArray = tdes.CreateDecryptor().TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Encoding.UTF8.GetString(resultArray);
            }
        }

        private static bool IsBase64String(string s)
        {
            s = s.Trim();
            return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
        }
    }
}
