using System.Text.RegularExpressions;
using Zalneren.Component.Infra.Util;

namespace Zalneren.EDoc
{
    /// <summary>
    /// Text helpers the document builders call as extensions of string (they are missing from
    /// Zalneren.Component.Infra.Extensions.StringExtension). Declared in the enclosing namespace of
    /// every Zalneren.EDoc file, so these are found before any same-named extension of the usings.
    /// </summary>
    internal static class StringExtension
    {
        /// <summary>
        /// Drops the symbols ¹²³ºª°£¢§´ and line breaks, collapses whitespace runs to one space and
        /// escapes the XML characters, as the document fields need ("&amp;" is not escaped twice).
        /// </summary>
        public static string RemoverCaracteresEspeciaisXml(this string texto)
        {
            if (texto == null) return "";
            foreach (char simbolo in "¹²³ºª°£¢§´")
                texto = texto.Replace(simbolo.ToString(), "");
            texto = texto.Replace("\n", "").Replace("\r", "");
            texto = Regex.Replace(texto, @"\s+", " ").Trim();
            return texto.Replace("&amp;", "&").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                        .Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        public static string FormatarCPF(this string cpf) => Validacao.FormatarCPF(cpf);

        public static string FormatarCNPJ(this string cnpj) => Validacao.FormatarCNPJ(cnpj);
    }
}
