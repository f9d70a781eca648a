/*
 * Display row for one order item; ProblemaPedidoItem is "sim" when the item has no mapped product,
 * and ItemNaoMapeado keeps the raw name.
 */
namespace Zalneren.Forms.WhatsApp
{
    public class WebPedidoItemDto
    {
        public int Handle { get; set; }
        public int HandleGrupo2 { get; set; }
        public int HandleWeb { get; set; }
        public long Sequencia { get; set; }
        public string Item { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public string ProblemaPedidoItem { get; set; }
        public string ItemNaoMapeado { get; set; }
    }
}
