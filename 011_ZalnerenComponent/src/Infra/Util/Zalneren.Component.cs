/*
 * Offers a one-way MD5 hex digest (Encrypt) and a symmetric pair, _Encrypt and _Decrypt, that use
 * TripleDES in ECB mode with PKCS7 padding and a key derived from Key. _Encrypt returns Base64
 * text. _Decrypt reverses it and returns its input unchanged when that input is empty, not
 * Base64-shaped, or fails to decrypt, so callers may pass text that is either encrypted or plain.
 * A round trip works only if both calls use the same useHashing value.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Zalneren.Component.Infra.Util
{
    public static class Crypto
    {
        private const string Key = "<chave-placeholder>";

        /// <summary>
        /// Hashes the ASCII bytes of the input, so non-ASCII characters count as "?". The 16-byte
        /// digest becomes 32 hex characters, and useHashing is ignored.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing = true)
        {
            byte[] keyArray;

            MD5 md5 = MD5.Create();

            keyArray = md5.ComputeHash(Encoding.ASCII.GetBytes(toEncrypt));

            var sBuilder = new StringBuilder();
            for (var i = 0; i < keyArray.Length; i++)
            {
                // "X2" gives each byte two uppercase hex digits; for example, 10 becomes "0A".
                sBuilder.Append(keyArray[i].ToString("X2"));
            }

            return sBuilder.ToString();
        }

        public static string _Decrypt(string cipherString, bool useHashing = true)
        {
            if (!string.IsNullOrEmpty(cipherString))
            {
                if (IsBase64String(cipherString))
                {
                    byte[] keyArray;

                    //get the byte code of the string
                    byte[] toEncryptArray = Convert.FromBase64String(cipherString);

                    // With hashing, the 16-byte MD5 of Key serves as a two-key TripleDES key.
                    // Without hashing, the raw UTF-8 bytes of Key must be 16 or 24 bytes long, or
                    // setting tdes.Key throws.
                    if (useHashing)
                    {
                        //if hashing was used get the hash code with regards to your key
                        MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                        keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                        hashmd5.Clear();
                    }
                    else
                    {
                        //if hashing was not implemented get the byte code of the key
                        keyArray = UTF8Encoding.UTF8.GetBytes(Key);
                    }

                    TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                    tdes.Key = keyArray;
                    // ECB encrypts each 8-byte block on its own and needs no IV, so the same key,
                    // mode and padding on both sides are all a round trip needs.
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    ICryptoTransform cTransform = tdes.CreateDecryptor();
                    byte[] resultArray;
                    try
                    {
                        resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0,
                            toEncryptArray.Length);
                    }
                    catch (CryptographicException)
                    {
                        tdes.Clear();
                        // A wrong key or corrupted data surfaces here, usually as a padding error,
                        // and the input is handed back instead of throwing.
                        return cipherString;
                    }
                    tdes.Clear();
                    string _Decrypt = UTF8Encoding.UTF8.GetString(resultArray);
                    return _Decrypt;
                }
                else
                {
                    return cipherString;
                }
            }
            return cipherString;
        }

        public static string _Encrypt(string toEncrypt, bool useHashing = true)
        {
            byte[] keyArray;
            // UTF-8 here matches the UTF-8 decoding in _Decrypt.
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(Key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            // PKCS7 pads to the next multiple of 8 bytes. For example, 5 bytes of text become 8
            // bytes of cipher and 12 Base64 characters, while 8 bytes gain a full extra block and
            // become 16.
            byte[] resultArray =
              cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();

            //Return the encrypted data into unreadable string format
            string _encrypt = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            return _encrypt;
        }

        //Check chars for A-Z,a-z,0-9,+,/ followed by up to three '='
        private static bool IsBase64String(this string s)
        {
            s = s.Trim();
            // A shape check only. For example, "QUJD" passes and "QUJ" fails on length.
            // Surrounding whitespace is trimmed, which matches Convert.FromBase64String ignoring
            // it.
            return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
        }
    }
}
