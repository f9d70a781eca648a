/*
 * Maps rows of table GRUPOS1 to an entity keyed by HANDLE, with code, name, short name and type
 * text columns.
 */
using Zalneren.Component;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace QuaviLor.Models
{
    [Table("GRUPOS1")]
    public class Grupo1 : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }

        [Column("REDUZIDO")]
        public string NomeReduzido { get; set; }
        public string Tipo { get; set; }
    }
}
