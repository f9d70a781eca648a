/*
 * Extensions that turn strings and nullable ints into int, with 0 as fallback.
 */
using System;

namespace Zalneren.Component.Infra.Extensions
{
    public static class ConverterInt32Extension
    {
        public static int ConverterInt32(this string text)
        {
            try
            {
                return Convert.ToInt32(text);
            }
            catch
            {
                // Bad format or overflow gives 0, so real zero and bad input look alike.
                return 0;
            }
        }

        /// <summary>An empty value gives 0.</summary>
        public static int ToInt(this int? valor) => valor ?? 0;
    }
}
