/*
 * Maps the TabelaFreteKm table as a KmInicial to KmFinal range with a Valor; the class itself
 * holds no rule on range order or overlap.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("TabelaFreteKm")]
  public class TabelaFreteKm : BaseEntity
  {
    public TabelaFreteKm()
    {
    }

    public decimal KmInicial { get; set; }
    public decimal KmFinal { get; set; }
    public decimal Valor { get; set; }
  }
}
