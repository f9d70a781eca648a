using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Infra.Extensions
{
    public static class TransformarListIntExtension
    {
        /// <summary>
        /// The numbers of a separated list, the reverse of TransformarLista: "3,,5" and ',' give
        /// [3, 5]. Null gives an empty list.
        /// </summary>
        public static List<int> TransformarListInt(this string lista, char separador)
        {
            return (lista ?? string.Empty).Split(new[] { separador }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => Convert.ToInt32(s.Trim())).ToList();
        }
    }
}
