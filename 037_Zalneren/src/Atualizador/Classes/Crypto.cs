using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace Zalneren.Atualizador.Classes
{
    public static class Crypto
    {
        private const string Key = "CHANGE_ME_ENCRYPTION_KEY";

        public static string Encrypt(string toEncrypt, bool useHashing = true)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(toEncrypt);

            byte[] hash = MD5.Create().ComputeHash(bytes);

            StringBuilder hashString = new StringBuilder();
            foreach (var c in hash)
                hashString.Append(c.ToString("X2"));

            return hashString.ToString();
        }

        public static string _Decrypt(string cipherString, bool useHashing = true)
        {
            if (!string.IsNullOrEmpty(cipherString) && cipherString.IsBase64String()) 
            {
                byte[] keyArray;
                byte[] toEncryptArray = Convert.FromBase64String(cipherString);

                if (useHashing)
                {
                    MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                    keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Key));
                    hashmd5.Clear();
                }
                else
                    keyArray = Encoding.UTF8.GetBytes(Key);

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();

                string result = Encoding.UTF8.GetString(resultArray);
                return result;
            }
            return cipherString;
        }

        public static string _Encrypt(string toEncrypt, bool useHashing = true)
        {
            byte[] keyArray;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                hashmd5.Clear();
            }
            else
                keyArray = Encoding.UTF8.GetBytes(Key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();

            string result = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            return result;
        }

        private static bool IsBase64String(this string s)
        {
            s = s.Trim();
            return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);

        }
    }
}
