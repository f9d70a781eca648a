/*
 * Stores the stock quantities QtEstoque and QtPedido as decimals, keyed by the Handle, IteHandle
 * and FilHandle integers.
 */
namespace Zalneren.Component.Dto
{
    public class EstoqueDto
    {
        public int Handle { get; set; }
        public int IteHandle { get; set; }
        public int FilHandle { get; set; }
        public decimal QtEstoque { get; set; }
        public decimal QtPedido { get; set; }
    }
}
