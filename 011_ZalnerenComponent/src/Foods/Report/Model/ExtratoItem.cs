/*
 * Describes one statement line: code, descriptions, quantity, unit value and total, plus
 * exception, composition and observation texts kept both as single strings and as Texto lists,
 * with log time and user.
 */
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{
    public class ExtratoItem
    {
        /// <summary>
        /// All five lists start empty, so they can be filled without null checks.
        /// </summary>
        public ExtratoItem()
        {
            ListaExcecao = new List<Texto>();
            ListaComposicao = new List<Texto>();
            ListaObservacao = new List<Texto>();
            ListaExcecaoSemObservacao = new List<Texto>();
            ListaComposicaoExcecao = new List<CompExcecao>();
        }
        public string Ordem { get; set; }
        public string Codigo { get; set; }
        public string DescricaoItem { get; set; }

        public string DescricaoItem2 { get; set; }

        public decimal Qtd { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Total is stored, not derived from Qtd and Valor; callers keep it consistent.
        /// </summary>
        public decimal Total { get; set; }

        public string Excecao { get; set; }

        /// <summary>
        /// Each string and its list are set independently; nothing here keeps them in sync.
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

        public string LogHora { get; set; }
        public string LogUsuario { get; set; }

        public string ItemUnd { get; set; }
    }
}
