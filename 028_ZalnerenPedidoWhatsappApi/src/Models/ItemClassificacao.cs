/*
 * Maps the ItemClassificacao table with a description and a non-nullable Ativo flag that defaults
 * to false.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("ItemClassificacao")]
  public class ItemClassificacao : BaseEntity
  {
    public string Descricao { get; set; }
    public bool Ativo { get; set; }
  }
}
