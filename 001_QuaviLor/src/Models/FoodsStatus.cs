/*
 * Maps FOODS_STATUS rows giving a numeric code and description plus three nullable print flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("FOODS_STATUS")]
    public class FoodsStatus : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("CODIGO")]
        public int? Codigo { get; set; }

        [Column("DESCRICAO")]
        public string Descricao { get; set; }

        /// <summary>
        /// Each print flag is bool?, so a null column stays null; a comparison such as == true
        /// treats null the same as false.
        /// </summary>
        [Column("IMPRIME_ETIQUETA")]
        public bool? ImprimeEtiqueta { get; set; }

        [Column("EhParaImprimirPedido")]
        public bool? EhParaImprimirPedido { get; set; }

        [Column("EhParaImprimirExtrato")]
        public bool? EhParaImprimirExtrato { get; set; }
    }
}
