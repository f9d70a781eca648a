/*
 * Maps the TipoPedido table with a 50-character description, an int AcaoRepetirItem, several
 * optional settings and an optional link to a Tabela.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("TipoPedido")]
  public class TipoPedido : BaseEntity
  {
    public TipoPedido()
    {
    }

    [StringLength(50)]
    public string Descricao { get; set; }
    public int AcaoRepetirItem { get; set; }
    /// <summary>
    /// ReservaEstoque and UtilizaPrecoPessoa are nullable, so unset is distinct from false;
    /// HandleFilialPedido is a nullable int with no navigation, unlike HandleTabela.
    /// </summary>
    public bool? ReservaEstoque { get; set; }
    public int? HandleFilialPedido { get; set; }
    public bool? UtilizaPrecoPessoa { get; set; }

    [Column("HandleTabela")]
    public long? HandleTabela { get; set; }
    [ForeignKey("HandleTabela")]
    public virtual Tabela Tabela { get; set; }

  }
}
