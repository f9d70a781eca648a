/*
 * Maps the SIG_FILIAIS table to an entity whose only declared column is NOME, a varchar of up to
 * 80 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("SIG_FILIAIS")]
    public class Filiais : BaseEntity
    {
        [Column("NOME", TypeName = "varchar")]
        [StringLength(80)]
        public string Nome { get; set; }
    }
}
