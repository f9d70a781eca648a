/*
 * Maps the SyncTabelas table. Each row records a table name of up to 100 characters, an optional
 * record handle and an optional DataHora.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("SyncTabelas")]
  public class SyncTabelas : BaseEntity
  {
    public SyncTabelas()
    {
    }

    public DateTime? DataHora { get; set; }
    public long? HandleRegistro { get; set; }

    [StringLength(100)]
    public string Tabela { get; set; }
  }
}
