/*
 * Maps UNIDADE rows: a caller-assigned Handle plus Descricao and Sigla, which have no Column
 * attribute and so map to columns of the same names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("UNIDADE")]
    public class Unidade : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Descricao { get; set; }

        public string Sigla { get; set; }
    }
}
