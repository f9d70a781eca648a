namespace Zalneren.Component.Infra.Extensions
{
    public static class RemoverFormatacaoExtension
    {
        /// <summary>
        /// Drops the punctuation of a CNPJ, CPF, CEP or phone number (. - / \ ( ) and spaces).
        /// </summary>
        public static string RemoverFormatacao(this string texto)
        {
            return texto.Replace(".", "").Replace("-", "").Replace("/", "").Replace("\\", "")
                .Replace("(", "").Replace(")", "").Replace(" ", "");
        }
    }
}
