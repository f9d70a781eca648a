/*
 * Maps table CONFIG_CTB to an entity keyed by HANDLE, a value the database does not generate, and
 * holds the client and supplier account handles as decimals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("CONFIG_CTB")]
    public class ConfigContabil : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }
        [Column("CTA_HANDLE_CLI")]
        public decimal ContaCliente { get; set; }
        [Column("CTA_HANDLE_FOR")]
        public decimal ContaFornecedor { get; set; }
    }
}
