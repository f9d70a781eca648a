/*
 * Plain shape for one item exception in which every field is nullable or a reference, so any field
 * may be absent.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class PeditoItemExcecaoDto
  {
    public long? HandlePeditoItemExcecao { get; set; }
    public string Excecao { get; set; }
    public decimal? QuantidadeExcecao { get; set; }
    public decimal? TotalExcecao { get; set; }
  }
}
