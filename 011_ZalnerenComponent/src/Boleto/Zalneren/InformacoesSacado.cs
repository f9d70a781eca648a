/*
 * Joins the Html of every entry. When novaLinha is false, the first six characters, which are the
 * leading "<br />", are dropped.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class InformacoesSacado : List<InformacaoSacado>
    {
        public string GeraHtml(bool novaLinha)
        {
            var data = "";
            if (Count == 0)
                return data;

            data = this.Aggregate(data, (current, item) => current + item.Html);

            if (!novaLinha)
                data = data.Substring(6);

            return data;
        }
    }
}
