/*
 * Wraps a single decimal Valor, which defaults to 0.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class RetornoDto
  {
    public decimal Valor { get; set; }
  }
}
