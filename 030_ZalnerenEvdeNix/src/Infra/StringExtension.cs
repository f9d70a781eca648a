namespace Zalneren.Infra
{
    public static class StringExtension
    {
        /// <summary>
        /// Keeps only the digits 0 to 9, for example "12.345.678/0001-90" gives "12345678000190".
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
        /// Drops the punctuation of a CNPJ, CPF or phone number (. - / \ ( ) and spaces).
        /// </summary>
        public static string RemoverFormatacao(this string texto)
        {
            return texto.Replace(".", "").Replace("-", "").Replace("/", "").Replace("\\", "")
                        .Replace("(", "").Replace(")", "").Replace(" ", "");
        }
    }
}
