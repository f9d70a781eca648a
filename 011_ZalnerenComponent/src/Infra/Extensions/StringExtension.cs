using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Zalneren.Component.Infra.Extensions
{
    public static class StringExtension
    {
        /// <summary>
        /// The first word of a name, cut to at most tamanho characters. Null gives an empty string.
        /// </summary>
        public static string PegarPrimeiroNome(this string nome, int tamanho)
        {
            var primeiro = (nome ?? string.Empty).Trim().Split(' ')[0];
            return primeiro.Length > tamanho ? primeiro.Substring(0, tamanho) : primeiro;
        }

        /// <summary>Keeps letters, digits and spaces. Null gives an empty string.</summary>
        public static string RemoverCaracteresEspeciais(this string texto)
        {
            return Regex.Replace(texto ?? string.Empty, @"[^\p{L}\p{Nd}\s]", string.Empty);
        }

        /// <summary>string.Format with the text as the format.</summary>
        public static string FormatWith(this string formato, params object[] valores) => string.Format(formato, valores);

        /// <summary>
        /// Pads with zeros on the left up to tamanho; longer text is kept whole. Null counts as "".
        /// </summary>
        public static string CompletarZerosEsquerda(this string texto, int tamanho)
        {
            return (texto ?? string.Empty).PadLeft(tamanho, '0');
        }

        /// <summary>
        /// The first tamanho characters, or the whole text when shorter. Null counts as "".
        /// </summary>
        public static string Copiar(this string texto, int tamanho)
        {
            texto = texto ?? string.Empty;
            return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
        }

        /// <summary>
        /// The text before the first separador; the whole text when it has none.
        /// </summary>
        public static string Antes(this string texto, string separador)
        {
            var posicao = texto.IndexOf(separador, StringComparison.Ordinal);
            return posicao < 0 ? texto : texto.Substring(0, posicao);
        }

        /// <summary>
        /// The text after the first separador; empty when it has none.
        /// </summary>
        public static string Depois(this string texto, string separador)
        {
            var posicao = texto.IndexOf(separador, StringComparison.Ordinal);
            return posicao < 0 ? string.Empty : texto.Substring(posicao + separador.Length);
        }

        /// <summary>
        /// Number part of a "number/digit" or "number-digit" value, e.g. carteira "17/019" gives "17".
        /// </summary>
        public static string Numero(this string texto)
        {
            var posicao = texto.IndexOfAny(new[] { '/', '-' });
            return posicao < 0 ? texto : texto.Substring(0, posicao);
        }

        /// <summary>
        /// Digit part of a "number/digit" or "number-digit" value, e.g. carteira "17/019" gives "019".
        /// </summary>
        public static string Digito(this string texto)
        {
            var posicao = texto.IndexOfAny(new[] { '/', '-' });
            return posicao < 0 ? string.Empty : texto.Substring(posicao + 1);
        }

        /// <summary>
        /// Keeps the digits 0 to 9 and puts substituto in place of every other character, so ""
        /// (the default) drops them: "12.345-6" gives "123456".
        /// </summary>
        public static string RemoverNaoNumericos(this string texto, string substituto = "")
        {
            var sb = new StringBuilder();
            foreach (var c in texto ?? string.Empty)
                sb.Append(c >= '0' && c <= '9' ? c.ToString() : substituto);
            return sb.ToString();
        }

        /// <summary>
        /// Drops every white-space character, line breaks included, so a JSON text fits on one log line.
        /// </summary>
        public static string RemoverEspacoBrancoQuebraLinha(this string texto)
        {
            return new string((texto ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// Every run of white space (line breaks and tabs included) becomes one space, and the ends
        /// are trimmed: " a \t b\n" gives "a b". Null gives "".
        /// </summary>
        public static string RemoverEspacosEmBranco(this string texto)
        {
            return string.Join(" ", (texto ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// A file name made of a title, for the saved layouts and exports: without accents, every
        /// character that is not a letter or digit becomes "_", e.g. "Vendas por Mês/Ano" gives
        /// "Vendas_por_Mes_Ano".
        /// </summary>
        public static string CriarNomeArquivo(this string texto)
        {
            return new string((texto ?? string.Empty).RemoverAcentos().Trim()
                .Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
        }

        public static string RetornaSomenteNumeros(this string texto)
        {
            return texto.RemoverNaoNumericos();
        }

        /// <summary>
        /// True when the text is not empty and holds digits only.
        /// </summary>
        public static bool SomenteNumeros(this string texto)
        {
            return !string.IsNullOrEmpty(texto) && texto.All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// Replaces accented letters by their plain letter, e.g. "São João" gives "Sao Joao".
        /// </summary>
        public static string RemoverAcentos(this string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto;
            var sb = new StringBuilder();
            foreach (var c in texto.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Cuts or pads the text to tamanho: on the left with caractere ('0' by default), or on the
        /// right when completarDireita is true. Null counts as "".
        /// </summary>
        public static string FormatarTexto(this string texto, int tamanho, char caractere = '0', bool completarDireita = false)
        {
            texto = (texto ?? string.Empty).Copiar(tamanho);
            return completarDireita ? texto.PadRight(tamanho, caractere) : texto.PadLeft(tamanho, caractere);
        }

        /// <summary>
        /// The first tamanho characters, or the whole text when shorter.
        /// </summary>
        public static string RetornarSubstring(this string texto, int tamanho)
        {
            return texto.Copiar(tamanho);
        }

        /// <summary>
        /// Escapes &amp;, &lt;, &gt;, quotes and apostrophes for an XML text; null gives "".
        /// </summary>
        public static string RetornarEscapeXml(this string texto)
        {
            return System.Security.SecurityElement.Escape(texto ?? string.Empty);
        }

        /// <summary>
        /// Keeps only the letters, e.g. "123A" gives "A".
        /// </summary>
        public static string RetornaSomenteLetras(this string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsLetter).ToArray());
        }

        /// <summary>
        /// A mobile number: 9 digits starting with 9, or DDD plus those 9 digits (11 digits).
        /// </summary>
        public static bool EhTelefoneCelular(this string telefone)
        {
            var numero = telefone.RemoverNaoNumericos();
            return (numero.Length == 11 && numero[2] == '9') || (numero.Length == 9 && numero[0] == '9');
        }
    }
}
