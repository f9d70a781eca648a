/*
 * Plain handle-and-name pair, used as Produto.Grupo2.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class Grupo2
  {
    public long Handle { get; set; }
    public string Nome { get; set; }
  }
}
