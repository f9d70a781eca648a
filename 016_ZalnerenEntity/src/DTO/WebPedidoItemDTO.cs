/*
 * One item row that carries HandlePedido as a plain int. Its quantities and values are double and
 * stored independently, so ValorTotal is not computed here from QuantidadeProduto, ValorProduto
 * and ValorDescontoProduto.
 */
namespace Zalneren.Entity.DTO
{
    public class WebPedidoItemDTO
    {
        public double ValorDescontoProduto { get; set; }
        public string CnpjEmpresa { get; set; }
        public int HandleEmpresa { get; set; }
        public int HandlePedido { get; set; }
        public int HandleS { get; set; }
        public int HandleProduto { get; set; }
        public double QuantidadeProduto { get; set; }
        public double ValorSubTotal { get; set; }
        public double ValorTotal { get; set; }
        public double ValorProduto { get; set; }
        public string Observacao { get; set; }
        public string TipoPreco { get; set; }
    }
}
