/*
 * Maps the PedidoItemExcecao table, linking each row to one PedidoItem and one Grupo2Excecao
 * through nullable keys and storing quantity, value and total.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("PedidoItemExcecao")]
  public class PedidoItemExcecao : BaseEntity
  {
    public PedidoItemExcecao()
    {
    }

    /// <summary>
    /// Both keys are nullable, so a row may lack its item or exception link, and the matching
    /// navigation is then null.
    /// </summary>
    [Column("HandlePedidoItem")]
    public long? HandlePedidoItem { get; set; }
    [ForeignKey("HandlePedidoItem")]
    public virtual PedidoItem PedidoItem { get; set; }

    [Column("HandleGrupo2Excecao")]
    public long? HandleGrupo2Excecao { get; set; }
    [ForeignKey("HandleGrupo2Excecao")]
    public virtual Grupo2Excecao Grupo2Excecao { get; set; }

    public decimal? Quantidade { get; set; }
    public decimal? Valor { get; set; }
    public decimal? Total { get; set; }
    /// <summary>
    /// ExcComposicao is a nullable bool with three states: true, false or unset.
    /// </summary>
    public bool? ExcComposicao { get; set; }
  }
}
