/*
 * Maps the Tabela table with a 35-character description, three 10-character Preco columns and a
 * required link to a Formula.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("Tabela")]
  public class Tabela : BaseEntity
  {
    public Tabela()
    {
    }

    [StringLength(35)]
    public string Descricao { get; set; }
    /// <summary>
    /// Preco1 to Preco3 are strings, not decimals, so they hold text capped at 10 characters.
    /// </summary>
    [StringLength(10)]
    public string Preco1 { get; set; }
    [StringLength(10)]
    public string Preco2 { get; set; }
    [StringLength(10)]
    public string Preco3 { get; set; }

    /// <summary>
    /// HandleFormula is non-nullable, so every row names a Formula, and an unset key reads as 0.
    /// </summary>
    [Column("HandleFormula")]
    public long HandleFormula { get; set; }
    [ForeignKey("HandleFormula")]
    public virtual Formula Formula { get; set; }
  }
}
