/*
 * Converts an int to its trimmed text form through an extension method.
 */
using System;

namespace Zalneren.Component.Boleto.Zalneren.Extensions
{
    public static class Intxtension
    {
        public static string String(this int text)
        {
            try
            {
                return Convert.ToString(text)
                    .Trim();
            }
            catch
            {
                // Any exception during conversion yields an empty string.
                return string.Empty;
            }
        }
    }
}
