/*
 * Maps the PromocaoItem table, attaching to an optional Item a date window, a time window, one
 * nullable flag per weekday, and an optional ValorPromocional and PercentualDescontoFixo.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("PromocaoItem")]
  public class PromocaoItem : BaseEntity
  {
    public PromocaoItem()
    {
    }

    [Column("HandleItem")]
    public long? HandleItem { get; set; }
    [ForeignKey("HandleItem")]
    public virtual Item Item { get; set; }

    public DateTime? DataInicio { get; set; }
    public DateTime? DataFim { get; set; }
    /// <summary>
    /// HoraInicio and HoraFim are full nullable DateTime values kept apart from DataInicio and
    /// DataFim; this class neither combines them nor checks their order.
    /// </summary>
    public DateTime? HoraInicio { get; set; }
    public DateTime? HoraFim { get; set; }
    /// <summary>
    /// Each weekday flag is a nullable bool, so a day can be true, false or unset.
    /// </summary>
    public bool? Segunda { get; set; }
    public bool? Terca { get; set; }
    public bool? Quarta { get; set; }
    public bool? Quinta { get; set; }
    public bool? Sexta { get; set; }
    public bool? Sabado { get; set; }
    public bool? Domingo { get; set; }
    public decimal? ValorPromocional { get; set; }
    public decimal? PercentualDescontoFixo { get; set; }
  }
}
