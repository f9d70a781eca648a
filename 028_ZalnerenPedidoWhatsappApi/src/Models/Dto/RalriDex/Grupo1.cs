/*
 * Plain handle-and-name pair, used as Produto.Grupo1.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class Grupo1
  {
    public long Handle { get; set; }
    public string Nome { get; set; }
  }
}
