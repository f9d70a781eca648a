/*
 * Maps the UF table with a 2-character Sigla, a 30-character Nome and an optional link to a Pais
 * through HandlePais.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("UF")]
  public class Uf : BaseEntity
  {
    public Uf()
    {
    }

    /// <summary>
    /// The key is nullable, so a row may have no Pais, and the navigation is then null.
    /// </summary>
    [Column("HandlePais")]
    public long? HandlePais { get; set; }
    [ForeignKey("HandlePais")]
    public virtual Pais Pais { get; set; }
    
    [StringLength(2)]
    public string Sigla { get; set; }
    
    [StringLength(30)]
    public string Nome { get; set; }
  }
}
