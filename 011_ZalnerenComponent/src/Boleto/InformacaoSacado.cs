/*
 * Joins lines of text about the payer. InformacaoSacado prefixes each line with "<br />" for HTML,
 * Render joins lines with " - ", and InformacoesSacado concatenates the HTML of its items.
 */
using System.Linq;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto
{
    public class InformacaoSacado
    {
        private readonly string[] _data;

        public InformacaoSacado(string info)
        {
            _data = new[]
                {
                    info,
                };
        }

        public InformacaoSacado(string linha1, string linha2)
        {
            _data = new[]
                {
                    linha1,
                    linha2,
                };
        }

        public InformacaoSacado(string[] linhas)
        {
            _data = linhas;
        }

        public string Html
        {
            get { return _data.Aggregate("", (current, s) => current + "<br />" + s); }
        }

        public static string Render(string linha1, string linha2, bool novaLinha)
        {
            return Render(new[]
                {
                    linha1, linha2,
                }, novaLinha);
        }

        public static string Render(string[] linhas, bool novaLinha)
        {
            var aggregate = linhas.Aggregate("", (current, s) => current + " - " + s);

            // Drops the leading " - ": Render("A","B",false) gives "A - B", while true gives " - A
            // - B". An empty array with false throws.
            if (!novaLinha) aggregate = aggregate.Substring(3);

            return aggregate;
        }
    }

    public class InformacoesSacado : List<InformacaoSacado>
    {
        public string GeraHtml(bool novaLinha)
        {
            var html = "";

            if (Count == 0) return html;

            html = this.Aggregate(html, (current, item) => current + item.Html);

            // Removes the first six characters, the leading "<br />": items holding "A" and "B"
            // give "A<br />B". The Count check above keeps an empty collection out of this step.
            if (!novaLinha) html = html.Substring(6);

            return html;
        }
    }
}
