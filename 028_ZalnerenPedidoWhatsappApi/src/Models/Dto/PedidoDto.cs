/*
 * Holds the nested order shape and the order-line type. PedidoDto owns a list of PedidoItemDto
 * that its constructor creates empty. PedidoItem is the element type of Pedido.Itens and carries
 * quantity, value, subtotal, discount, surcharge and total, plus a list of PedidoItemExcecoes.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class PedidoDto
  {
    public PedidoDto()
    {
      // Because Produtos starts empty, items can be appended without a null check, although a
      // caller can still replace it with null.
      Produtos = new List<PedidoItemDto>();
    }
    public long? NumeroPedido { get; set; }
    public DateTime? DataPedido { get; set; }
    public decimal? TotalPedido { get; set; }
    public List<PedidoItemDto> Produtos { get; set; }
  }

  public class PedidoItem
  {
    public long Handle { get; set; }
    public int HandleItem { get; set; }
    public string ItemComplemento { get; set; }
    public long Sequencia { get; set; }
    public decimal? ItemQuant { get; set; }
    public decimal? ItemValor { get; set; }
    public decimal? ItemValorCalc { get; set; }
    public decimal? ItemSubtotal { get; set; }
    public decimal? ItemDesconto { get; set; }
    public decimal? ItemTotal { get; set; }
    public string Observacao { get; set; }
    public decimal? ItemValorAcrescimo { get; set; }
    /// <summary>
    /// Unlike PedidoDto.Produtos, Excecoes has no initializer, so it is null on a new PedidoItem.
    /// </summary>
    public List<PedidoItemExcecoes> Excecoes { get; set; }
  }
}
