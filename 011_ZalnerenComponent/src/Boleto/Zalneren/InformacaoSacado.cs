/*
 * Holds one or more lines of payer information and renders them as HTML, with each line prefixed
 * by a line break, or as one string joined with " - ". Html turns ["Rua A", "Centro"] into "<br
 * />Rua A<br />Centro".
 */
using System.Linq;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class InformacaoSacado
    {
        private readonly string[] _data;

        public InformacaoSacado(string info)
        {
            _data = new[] {info};
        }

        public InformacaoSacado(string linha1, string linha2)
        {
            _data = new[] {linha1, linha2};
        }
        public InformacaoSacado(string[] linhas)
        {
            _data = linhas;
        }

        public string Html => _data.Aggregate("", (current, s) => current + ("<br />" + s));

        public static string Render(string linha1, string linha2, bool novaLinha)
        {
            return Render(new[] {linha1, linha2}, novaLinha);
        }

        public static string Render(string[] linhas, bool novaLinha)
        {
            var data = linhas.Aggregate("", (current, s) => current + " - " + s);
            // Dropping the first three characters removes the leading " - ", so " - A - B" becomes
            // "A - B". An empty array yields "", and Substring(3) then throws.
            if (!novaLinha)
                data = data.Substring(3);
            return data;
        }
    }
}
