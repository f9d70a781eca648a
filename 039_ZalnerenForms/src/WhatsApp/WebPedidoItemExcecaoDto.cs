/*
 * Display row for one exception of an order item; ProblemaPedidoItemExcecao is "sim" when no
 * exception is mapped, and Excecao is then empty.
 */
namespace Zalneren.Forms.WhatsApp
{
    public class WebPedidoItemExcecaoDto
    {
        public int Handle { get; set; }
        public int HandleWeb { get; set; }
        public string CodAdicional { get; set; }
        public string NomeAdicional { get; set; }
        public decimal Valor { get; set; }
        public string Excecao { get; set; }
        public string ProblemaPedidoItemExcecao { get; set; }
    }
}
