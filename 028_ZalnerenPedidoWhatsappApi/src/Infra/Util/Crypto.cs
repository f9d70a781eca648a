/*
 * Holds two unrelated string transforms: Encrypt makes a one-way MD5 hex digest, while _Encrypt
 * and _Decrypt are a reversible Triple DES pair (ECB, PKCS7 padding, Base64 text) sharing a key
 * derived from the Key constant. _Decrypt returns input that does not look like Base64 unchanged.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Zalneren.PedidoWhatsapp.Api.Infra.Util
{
    public static class Crypto
    {
        private const string Key = "CHANGE_ME_ENCRYPTION_KEY";

        public static string Encrypt(string toEncrypt, bool useHashing = true)
        {
            // ASCII encoding turns characters outside ASCII into '?', so different non-ASCII
            // inputs can give the same digest; the 16 hash bytes become 32 uppercase hex digits.
            var data = System.Text.Encoding.ASCII.GetBytes(toEncrypt);
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(data);
                var sb = new StringBuilder();
                foreach (var t in hash)
                    sb.Append(t.ToString("X2"));
                return sb.ToString();
            }
        }

        public static string _Decrypt(string cipherString, bool useHashing = true)
        {
            if (string.IsNullOrEmpty(cipherString) || !IsBase64String(cipherString)) return cipherString;
            var keyArray = new byte[0];
            var toEncryptArray = Convert.FromBase64String(cipherString);

            // With hashing the key is the 16-byte MD5 of the Key text, which Triple DES accepts as
            // a two-part key; without it the raw UTF-8 bytes must be 16 or 24 long or setting
            // tdes.Key throws.
            if (useHashing)
            {
                var md5 = new MD5CryptoServiceProvider();
                keyArray = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                md5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(Key);
            var tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            var cTransform = tdes.CreateDecryptor();
            var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            // A wrong key or damaged input usually fails with a padding CryptographicException
            // rather than returning text.
            var returnString = Encoding.UTF8.GetString(resultArray);
            return returnString;
        }

        public static string _Encrypt(string toEncrypt, bool useHashing = true)
        {
            byte[] keyArray;
            var toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);
            if (useHashing)
            {
                var md5 = new MD5CryptoServiceProvider();
                keyArray = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                md5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(Key);
            var tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            var cTransform = tdes.CreateEncryptor();
            var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            var returnString = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            return returnString;
        }

        private static bool IsBase64String(this string s)
        {
            // Only the shape is checked: length a multiple of 4 and Base64 characters followed by
            // up to three '='. For example "abcd" passes, so a plain four-letter value is sent to
            // decryption.
            s = s.Trim();
            return s.Length % 4 == 0 && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
        }
    }
}
