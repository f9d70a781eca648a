/*
 * String helpers. Encrypt returns a one-way MD5 digest in hex. _Encrypt and _Decrypt are a
 * reversible TripleDES pair in ECB mode with PKCS7 padding; they are keyed from the Key constant
 * and write or read Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace TaskManager.Api.Infra.Util
{
	public static class Crypto
    {
		private const string Key = "YOUR_ENCRYPTION_KEY";

		public static string Encrypt(string toEncrypt, bool useHashing = true)
		{
			// Characters outside ASCII are encoded as '?' before hashing. Each of the 16 digest
			// bytes becomes two uppercase hex digits, for example 0x0A gives "0A", so the result
			// has 32 characters.
			byte[] inputStringByteArray = Encoding.ASCII.GetBytes(toEncrypt);
			byte[] hashResult = MD5.Create().ComputeHash(inputStringByteArray);
			StringBuilder hashResultSB = new StringBuilder();

			foreach (byte b in hashResult)
			{
				hashResultSB.Append(b.ToString("X2"));
			}

			return hashResultSB.ToString();
		}

		public static string _Decrypt(string cipherString, bool useHashing = true)
		{
			// Null, empty or non-Base64 input is returned unchanged, so plain text passes straight
			// through.
			if (!string.IsNullOrEmpty(cipherString) && IsBase64String(cipherString))
			{
				// verifica null e se é um valor criptografado
				byte[] keyArray;
				byte[] toEncryptArray = Convert.FromBase64String(cipherString);

				// useHashing must match the value used in _Encrypt; otherwise a different key is
				// derived and decryption fails. Hashing gives a 16-byte MD5 digest, which is a
				// valid TripleDES key length.
				if (useHashing)
				{
					MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
					keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Key));
					hashmd5.Clear();
				}
				else
				{
					keyArray = Encoding.UTF8.GetBytes(Key);
				}

				TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
				tDes.Key = keyArray;
				tDes.Mode = CipherMode.ECB;
				tDes.Padding = PaddingMode.PKCS7;

				ICryptoTransform cTransform = tDes.CreateDecryptor();

				byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

				tDes.Clear();
				var i = Encoding.UTF8.GetString(resultArray, 0, resultArray.Length);
				return i;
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
				keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Key));

				hashmd5.Clear();
			}
			else
			{
				// Without hashing, the key's UTF-8 bytes must be 16 or 24 long, or setting
				// tDes.Key throws.
				keyArray = Encoding.UTF8.GetBytes(Key);
			}

			TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
			tDes.Key = keyArray;
			tDes.Mode = CipherMode.ECB;
			tDes.Padding = PaddingMode.PKCS7;

			ICryptoTransform cTransform = tDes.CreateEncryptor();
			byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
			tDes.Clear();
			// The output is Base64, the form _Decrypt checks for before it decrypts.
			string result = Convert.ToBase64String(resultArray, 0, resultArray.Length);
			return result;
		}

		private static bool IsBase64String(this string s)
		{
			s = s.Trim();
			// Checks shape only: the length must be a multiple of 4 and the text may hold only
			// Base64 characters with trailing '='. For example, "abcd" passes.
			return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
		}
	}
}
