/*
 * Extension methods that convert strings to and from Base64. The overloads without an encoding
 * forward to the encoding overloads using UTF-8.
 */
using System;
using System.Text;

namespace Zalneren.Pagamento.OnLine.Infra
{
    public static class StringExtensions
    {
        public static string ToBase64(this string text)
        {
            return ToBase64(text, Encoding.UTF8);
        }

        public static string ToBase64(this string text, Encoding encoding)
        {
            // Null or empty input is returned as it is, so null stays null.
            if (string.IsNullOrEmpty(text))
                return text;

            return Convert.ToBase64String(encoding.GetBytes(text));
        }

        public static bool TryParseBase64(this string text, out string decodedText)
        {
            return TryParseBase64(text, Encoding.UTF8, out decodedText);
        }

        public static bool TryParseBase64(this string text, Encoding encoding, out string decodedText)
        {
            // Null or empty input returns false but echoes the input in decodedText.
            if (string.IsNullOrEmpty(text))
            {
                decodedText = text;
                return false;
            }

            try
            {
                byte[] data = Convert.FromBase64String(text);
                decodedText = encoding.GetString(data);
                return true;
            }
            catch (Exception)
            {
                // Any exception from malformed Base64 or from decoding gives null and false
                // instead of propagating.
                decodedText = null;
                return false;
            }
        }
    }
}
