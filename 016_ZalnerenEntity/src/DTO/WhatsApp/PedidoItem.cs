/*
 * One item line with nullable decimal amounts and optional PedidoItemExcecoes. Unlike the
 * SowZalneren item, it has no ItemValorCalc or ItemComplemento, and ItemTotal is stored rather
 * than computed.
 */
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.WhatsApp
{
    public class PedidoItem
    {
        public long Handle { get; set; }
        public long Sequencia { get; set; }
        public int HandleItem { get; set; }
        public decimal? ItemQuant { get; set; }
        public decimal? ItemValor { get; set; }
        public decimal? ItemSubtotal { get; set; }
        public decimal? ItemDesconto { get; set; }
        public decimal? ItemTotal { get; set; }
        public string Observacao { get; set; }
        public decimal? ItemValorAcrescimo { get; set; }
        public List<PedidoItemExcecoes> Excecoes { get; set; }
    }
}
