/*
 * Converts a string to long, returning 0 whenever conversion throws.
 */
using System;

namespace Zalneren.Component.Infra.Extensions
{
    public static class ConverterInt64Extension
    {
        public static long ConverterInt64(this string text)
        {
            try
            {
                return Convert.ToInt64(text);
            }
            catch
            {
                // Overflow, bad format and any other exception all give 0.
                return 0;
            }
        }
    }
}
