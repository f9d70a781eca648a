using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace QuaviLor.Infra
{
    public static class StringExtension
    {

        /// <summary>
        /// Removes a single leading comma and then the surrounding spaces. For example ", sem
        /// cebola" gives "sem cebola". Null or empty input gives an empty string.
        /// </summary>
        public static string AjustarDescricaoExcecoes(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            return value.Substring(value[0] == ',' ? 1 : 0).Trim();
        }

        /// <summary>
        /// Replaces only the first match and returns text unchanged when there is none. text must
        /// not be null.
        /// </summary>
        public static string ReplaceFirst(this string text, string search, string replace)
        {
            int pos = text.IndexOf(search);
            if (pos < 0)
            {
                return text;
            }

            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, for example "(11) 9-8" gives "1198". texto must not
        /// be null.
        /// </summary>
        public static string RemoverNaoNumericos(this string texto)
        {
            var num = "";
            var numeros = "0123456789";

            for (int i = 0; i < texto.Length; i++)
                if (numeros.IndexOf(texto[i]) != -1)
                    num += texto[i];

            return num;
        }

        /// <summary>
        /// Joins the text and the value with the separator; an empty side is left out, so
        /// "CEBOLA".Add("", ",") gives "CEBOLA".
        /// </summary>
        public static string Add(this string texto, string valor, string separador)
        {
            if (string.IsNullOrEmpty(valor))
                return texto ?? string.Empty;

            return string.IsNullOrEmpty(texto) ? valor : texto + separador + valor;
        }

        /// <summary>
        /// The file name at the end of a path or URL, for example "fotos/pizza.jpg" gives
        /// "pizza.jpg". Null gives an empty string.
        /// </summary>
        public static string GetNomeArquivo(this string caminho)
        {
            if (string.IsNullOrEmpty(caminho))
                return string.Empty;

            return caminho.Substring(caminho.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }

        /// <summary>
        /// The code as a number, for example " 0042" gives 42; a code that is not a number gives 0.
        /// </summary>
        public static long ConverterParaLong(this string texto)
        {
            return long.TryParse(texto?.Trim(), out var numero) ? numero : 0;
        }
    }
}
