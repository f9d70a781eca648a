/*
 * Plain handle-and-name pair, used as Produto.Grupo3.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class Grupo3
  {
    public long Handle { get; set; }
    public string Nome { get; set; }
  }
}
