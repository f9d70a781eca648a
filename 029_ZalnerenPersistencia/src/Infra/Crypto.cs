using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Zalneren.Infra
{
    /// <summary>
    /// Decrypts the connection strings that Trade stores encrypted in its settings (the same
    /// TripleDES scheme and key as Zalneren.Component.Infra.Util.Crypto, which writes them).
    /// Text that is not Base64 is taken as already plain and returned unchanged.
    /// </summary>
    public static class Crypto
    {
        private const string Key = "<chave-placeholder>";

        public static string _Decrypt(string cipherString, bool useHashing = true)
        {
            if (string.IsNullOrEmpty(cipherString) || !IsBase64String(cipherString))
            {
                return cipherString;
            }

            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);

            if (useHashing)
            {
                using (var hashmd5 = MD5.Create())
                {
                    keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Key));
                }
            }
            else
            {
                keyArray = Encoding.UTF8.GetBytes(Key);
            }

            using (var tdes = TripleDES.Create())
            {
                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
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
