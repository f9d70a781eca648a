/*
 * Maps the RamoAtividade table with a single Descricao column beyond what BaseEntity defines.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("RamoAtividade")]
  public class RamoAtividade : BaseEntity
  {
    public string Descricao { get; set; }
  }
}
