/*
 * Plain carrier of stock quantities per note, trade and filial handle; the three quantities are
 * independent properties, so nothing here derives QuantidadeDisponivel from the others.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class EstoqueDto
  {
    public long HandleNota { get; set; }
    public long HandleTrade { get; set; }
    public decimal QuantidadeEstoque { get; set; }
    public decimal QuantidadePedidoVenda { get; set; }
    public decimal QuantidadeDisponivel { get; set; }
    public int HandleFilialEstoque { get; set; }
  }
}
