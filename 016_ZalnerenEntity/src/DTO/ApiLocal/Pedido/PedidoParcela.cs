/*
 * Installment of an order, linking the Pedido and the FormaPagamento by both object and handle,
 * with a number, due date, entry flag and text HandleMobile. ValorParcela is Decimal, unlike the
 * Double amounts in PedidoItem, so converting between them needs an explicit cast.
 */
using Zalneren.Entity.DTO.ApiLocal.Geral;
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Pedido
{
    public class PedidoParcela : BaseEntity
    {
        public virtual bool Alterado { get; set; }
        public virtual DateTime DataVencimento { get; set; }
        public virtual Boolean Entrada { get; set; }
        public virtual FormaPagamento FormaPagamento { get; set; }
        public virtual Int32 HandleFormaPagamento { get; set; }
        public virtual Int32 HandlePedido { get; set; }
        public virtual Int32 Numero { get; set; }
        public virtual Pedido Pedido { get; set; }
        public virtual Decimal ValorParcela { get; set; }
        public virtual string HandleMobile { get; set; }
    }
}
