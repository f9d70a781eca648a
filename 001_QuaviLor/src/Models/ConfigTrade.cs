/*
 * Maps table CONFIG to an entity with a caller-assigned HANDLE key and the decimal ARREDONDA_QTD
 * column; PessoaBo uses its repository only for its database context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("CONFIG")]
    public class ConfigTrade : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }
        [Column("ARREDONDA_QTD")]
        public decimal ArredondaQtd { get; set; }
    }
}
