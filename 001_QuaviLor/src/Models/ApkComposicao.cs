/*
 * Plain data holder used as an entry of ApkPedido.ListaComposicao, pairing an item handle and
 * optional value with its exception list and text fields.
 */
using System.Collections.Generic;

namespace QuaviLor.Models
{
    public class ApkComposicao
    {
        public int HandleItem { get; set; }
        public List<ApkExcecao> ListaExcecoes { get; set; }
        public decimal? Valor { get; set; }

        public string DescricaoItem { get; set; }
        public string DescricaoExcecoes { get; set; }
        public string NomeSabor { get; set; }
        public string ObservacaoExcecao { get; set; }
    }
}
