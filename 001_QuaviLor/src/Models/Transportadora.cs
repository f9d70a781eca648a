/*
 * Maps TRANSPORTADORAS rows to a Handle and Nome; the key is set by the application, not the
 * database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("TRANSPORTADORAS")]
    public class Transportadora : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("NOME")]
        public string Nome { get; set; }
    }
}
