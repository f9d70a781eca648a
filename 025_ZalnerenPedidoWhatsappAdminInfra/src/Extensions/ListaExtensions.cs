using System.Collections;
using System.Globalization;
using System.Linq;
using System.Web;

namespace CalbeVo.Integracao.Infra.Extensions
{
    public static class ListaExtensions
    {
        /// <summary>
        /// Joins the items with the separator, ready to stand inside a script array: text is quoted
        /// and escaped, numbers and other values are written in the invariant culture.
        /// </summary>
        public static string TransformarLista(this IEnumerable lista, char separador)
        {
            return string.Join(separador.ToString(), lista.Cast<object>().Select(item => item is string texto
                ? "\"" + HttpUtility.JavaScriptStringEncode(texto) + "\""
                : System.Convert.ToString(item, CultureInfo.InvariantCulture)));
        }
    }
}
