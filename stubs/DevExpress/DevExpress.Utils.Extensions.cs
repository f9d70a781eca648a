// Stand-in for DevExpress.Utils.Extensions, written from the project's calls (not the vendor's code):
// removing the items of a collection that match a condition.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils.Extensions
{
    public static class CollectionExtensions
    {
        public static void Remove<T>(this ICollection<T> colecao, Func<T, bool> condicao)
        {
            foreach (T item in colecao.Where(condicao).ToList())
                colecao.Remove(item);
        }
    }
}
