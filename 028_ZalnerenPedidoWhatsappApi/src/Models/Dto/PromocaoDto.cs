/*
 * Plain carrier of a handle, description and value, each of which may be null.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class PromocaoDto
  {
    public long? Handle { get; set; }
    public string Descricao { get; set; }
    public decimal? Valor { get; set; }
  }
}
