/*
 * Maps rows of the CIDADES table to an entity with a name, an optional UF_HANDLE link and an
 * optional code, and reports its table name through the overridden Tabela property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("CIDADES")]
   public class Cidade : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [StringLength(50)]
        [Column("NOME")]
        public string Nome { get; set; }

        [Column("UF_HANDLE")]
        public int? UfHandle { get; set; }
        public override string Tabela => "CIDADES";

        [Column("CODIGO")]
        public int? Codigo { get; set; }

    }
}
