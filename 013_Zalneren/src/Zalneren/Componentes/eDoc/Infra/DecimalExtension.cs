/*
 * Formats a decimal with a fixed number of decimal places and a dot separator, whatever the
 * current culture.
 */
using Zalneren.Componentes.eDoc.Enum;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Zalneren.Componentes.eDoc.Infra
{
    internal static class DecimalExtension
    {
        public static string FormataDecimalReceita(this decimal item, int casasDecimais = 2)
        {
            string strCasasDecimais = "";

            // PadLeft on an empty string builds the zeros, so 2 gives "{0:0.00}"; in a comma
            // culture 1234.5 becomes "1234,50", then "1234.50".
            string resultado = string.Format("{0:0." + strCasasDecimais.PadLeft(casasDecimais, '0') + "}", item);

            return resultado.Replace(",", ".");
        }
    }
}
