/*
 * Maps the Unidade table with a 3-character Sigla, a 30-character Descricao and an optional
 * QuantidadeFracionada, where null is distinct from 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("Unidade")]
  public class Unidade : BaseEntity
  {
    public Unidade()
    {
    }

    [StringLength(3)]
    public string Sigla { get; set; }
    [StringLength(30)]
    public string Descricao { get; set; }
    public decimal? QuantidadeFracionada { get; set; }
  }
}
