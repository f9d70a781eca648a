/*
 * Maps SIG_FILIAIS rows, adding only a varchar NOME column of at most 80 characters to the
 * inherited members.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Bi.Tabelas
{
    [Table("SIG_FILIAIS")]
    public class Filiais : BaseEntity
    {
        [StringLength(80), Column("NOME", TypeName = "varchar")]
        public string Nome { get; set; }
    }
}
