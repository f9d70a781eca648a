using System.Text.RegularExpressions;

namespace Zalneren.Component.Boleto.Zalneren.Extensions
{
    internal static class EnumExtension
    {
        /// <summary>
        /// The member name as words, e.g. PedidoBaixa gives "Pedido baixa".
        /// </summary>
        public static string Descricao(this System.Enum valor)
        {
            var texto = Regex.Replace(valor.ToString(), "(?<=[a-z0-9])([A-Z])", " $1").ToLowerInvariant();
            return char.ToUpperInvariant(texto[0]) + texto.Substring(1);
        }
    }
}
