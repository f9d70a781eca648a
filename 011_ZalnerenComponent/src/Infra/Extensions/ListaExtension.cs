using System.Collections.Generic;

namespace Zalneren.Component.Infra.Extensions
{
    public static class ListaExtension
    {
        /// <summary>
        /// Joins the values with the separator: [1, 2, 3] and ',' give "1,2,3".
        /// </summary>
        public static string TransformarLista<T>(this IEnumerable<T> lista, char separador)
        {
            return string.Join(separador.ToString(), lista);
        }
    }
}
