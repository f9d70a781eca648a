/*
 * One line of a Pedido with nullable decimal amounts, so an unset amount is null rather than 0,
 * plus optional PedidoItemExcecoes entries. ItemTotal is stored, not computed from ItemSubtotal
 * and ItemDesconto.
 */
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.SowZalneren
{
    public class PedidoItem
    {
        public long Handle { get; set; }
        public int HandleItem { get; set; }
        public long Sequencia { get; set; }
        public decimal? ItemQuant { get; set; }
        public decimal? ItemValor { get; set; }
        public decimal? ItemSubtotal { get; set; }
        public decimal? ItemDesconto { get; set; }
        public decimal? ItemTotal { get; set; }
        public string Observacao { get; set; }
        public decimal? ItemValorAcrescimo { get; set; }
        public decimal? ItemValorCalc { get; set; }
        public string ItemComplemento { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<PedidoItemExcecoes> Excecoes { get; set; }
    }
}
