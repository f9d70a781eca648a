/*
 * Maps the PessoasItens table, pairing one Item with one Pessoas and storing a Preco for that
 * pair.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("PessoasItens")]
  public class PessoasItens : BaseEntity
  {
    /// <summary>
    /// Both keys are non-nullable long values, so every row names an item and a person, and an
    /// unset key reads as 0.
    /// </summary>
    [Column("ItemHandle")]
    public long ItemHandle { get; set; }

    [ForeignKey("ItemHandle")]
    public virtual Item Item { get; set; }

    [Column("PessoaHandle")]
    public long PessoaHandle { get; set; }

    [ForeignKey("PessoaHandle")]
    public virtual Pessoas Pessoa { get; set; }
    [Column("Preco")]
    public decimal Preco { get; set; }
  }
}
