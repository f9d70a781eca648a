/*
 * Describes one order line for printing: code, descriptions and quantity, plus exception,
 * composition and observation texts as strings and as Texto lists; unlike ExtratoItem it has no
 * value or total fields.
 */
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{
    public class PedidoItem
    {
        /// <summary>
        /// The five lists start empty, so callers can add entries without creating them first.
        /// </summary>
        public PedidoItem()
        {
            ListaExcecao = new List<Texto>();
            ListaComposicao = new List<Texto>();
            ListaObservacao = new List<Texto>();
            ListaExcecaoSemObservacao = new List<Texto>();
            ListaComposicaoExcecao = new List<CompExcecao>();
        }
        public string Codigo { get; set; }
        public string DescricaoItem { get; set; }

        public string DescricaoDif { get; set; }

        public decimal Qtd { get; set; }

        public string Ordem { get; set; }

        public string Excecao { get; set; }

        /// <summary>
        /// Each string and its list are independent; nothing here keeps them matching.
        /// </summary>
        public List<Texto> ListaExcecao { get; set; }
        public string Composicao { get; set; }
        public List<Texto> ListaComposicao { get; set; }
        public string Observacao { get; set; }
        public List<Texto> ListaObservacao { get; set; }
        public string ExcecaoSemObservacao { get; set; }
        public List<Texto> ListaExcecaoSemObservacao { get; set; }
        public int NumeroPedido { get; set; }

        public List<CompExcecao> ListaComposicaoExcecao { get; set; }
    }

}
