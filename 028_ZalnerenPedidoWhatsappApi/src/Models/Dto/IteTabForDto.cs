/*
 * Plain carrier tying an item, a table and a formula to a Preco; only HandleFilial is nullable,
 * while the other handles read as 0 when unset.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class IteTabForDto
  {
    public long Handle { get; set; }
    public long HandleItem { get; set; }
    public long HandleTabela { get; set; }
    public long HandleFormula { get; set; }

    public long? HandleFilial { get; set; }
    public decimal Preco { get; set; }
  }
}
