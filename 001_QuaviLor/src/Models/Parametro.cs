/*
 * Maps PARAMETROS rows, each holding a Modulo, a Descricao and a text Valor.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("PARAMETROS")]
    public class Parametro : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("MODULO")]
        public string Modulo { get; set; }

        [Column("DESCRICAO")]
        public string Descricao { get; set; }

        /// <summary>
        /// Valor is a string, so numeric or boolean settings must be parsed by the reader.
        /// </summary>
        [Column("VALOR")]
        public string Valor { get; set; }
    }
}
