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
            var texto = Regex.Replace(valor.ToString(), "(?<=[a-z0-9])([A-Z])|(?<=[a-z])([0-9]+)", " $1$2").ToLowerInvariant();
            return char.ToUpperInvariant(texto[0]) + texto.Substring(1);
        }

        /// <summary>
        /// The words of the member whose value is codigo, e.g. "1" of Protestar = 1 gives
        /// "Protestar"; "" when no member has that value.
        /// </summary>
        public static string Descricao<TEnum>(string codigo) where TEnum : struct, System.Enum
        {
            return int.TryParse(codigo, out var valor) && System.Enum.IsDefined(typeof(TEnum), valor)
                ? ((System.Enum)System.Enum.ToObject(typeof(TEnum), valor)).Descricao()
                : string.Empty;
        }

        /// <summary>
        /// The values of the members as text, in value order.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> Codigos<TEnum>() where TEnum : struct, System.Enum
        {
            foreach (var valor in System.Enum.GetValues(typeof(TEnum)))
                yield return System.Convert.ToInt32(valor).ToString();
        }
    }
}
