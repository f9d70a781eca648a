/*
 * Maps the Bacen table to an entity holding a code of at most five characters and a name of at
 * most fifty, both stored as varchar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("Bacen")]
    public class Bacen : BaseEntity
    {
        [StringLength(5)]
        [Column(TypeName = "varchar")]
        public string Codigo { get; set; }

        [StringLength(50)]
        [Column(TypeName = "varchar")]
        public string Nome { get; set; }
    }
}
