/*
 * Order-line entity linking a Pedido and a Produto by object and Int32 handle. It holds quantity,
 * unit and calculated values, discount, subtotal, total and commission as Double. No totals are
 * computed here, so these values are only as consistent as the code that sets them.
 */
using Zalneren.Entity.DTO.ApiLocal.Geral;
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Pedido
{
    public class PedidoItem : BaseEntity
    {
        public virtual Int32 HandlePedido { get; set; }
        public virtual Int32 HandleProduto { get; set; }
        public virtual string Observacao { get; set; }
        public virtual Pedido Pedido { get; set; }
        public virtual Double PercentualDesconto { get; set; }
        public virtual Produto Produto { get; set; }
        public virtual Double QuantidadeProduto { get; set; }
        public virtual Double ValorDescontoProduto { get; set; }
        public virtual Double ValorProduto { get; set; }
        public virtual Double ValorProdutoCalculado { get; set; }
        public virtual Double ValorSubTotal { get; set; }
        public virtual Double ValorTotal { get; set; }
        public virtual string HandleExterno { get; set; }
        public virtual Double ValorComissao { get; set; }
        public virtual string TipoPreco { get; set; }
    }
}
