/*
 * Maps table UF: the integer key sits in column UF, the two-character Sigla column is exposed as
 * Nome, and Tabela is overridden to return "UF".
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("UF")]
    public class Estado : BaseEntity
    {
        [Key]
        [Column("UF")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }
        [StringLength(2)]
        [Column("Sigla")]
        public string Nome { get; set; }
        public override string Tabela { get; } = "UF";
    }
}
