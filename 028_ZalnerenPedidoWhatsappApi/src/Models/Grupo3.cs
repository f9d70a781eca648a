/*
 * Entity Framework mapping for the Grupo3 table: code, two names and a short form, with nullable
 * inactive flag and composition item count.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Grupo3")]
    public class Grupo3 : BaseEntity
    {
        public Grupo3()
        {
        }

        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(50)]
        public string Nome { get; set; }

        [StringLength(50)]
        public string Nome2 { get; set; }

        [StringLength(10)]
        public string Reduzido { get; set; }

        public bool? Inativo { get; set; }

        /// <summary>
        /// A nullable short, so null is distinct from 0 and values above 32767 cannot be stored.
        /// </summary>
        public short? QuantidadeItensComposicao { get; set; }
    }
}
