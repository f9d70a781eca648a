/*
 * Gives an int's decimal text through Convert.ToString, e.g. -42 becomes "-42", and falls back to
 * an empty string if the conversion throws.
 */
using System;

namespace Zalneren.Component.Boleto.Extensions
{
    public static class Intxtension
    {
        public static string String(this int text)
        {
            try
            {
                return Convert.ToString(text).Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

    }
}
