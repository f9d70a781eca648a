/*
 * Maps CONDICOES rows with a description, a FOODS-module visibility flag and a payment integration
 * code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("CONDICOES")]
    public class Condicao : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Being bool?, an unset column reads as null, which is distinct from false.
        /// </summary>
        [Column("VISIVEL_MODULO_FOODS")]
        public bool? VisivelModuloFoods { get; set; }
        
        [Column("CodigoIntegracaoPagamento")]
        public string CodigoIntegracaoPagamento { get; set; }
    }
}
