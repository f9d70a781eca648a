/*
 * Maps Grupo3, a Filial-linked group with a code, two name columns, a short name and a nullable
 * QuantidadeItensComposicao count. Lookup, ValueLookup and ToString all return the same
 * Handle|Nome string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Grupo3")]
    public class Grupo3 : BaseEntity
    {

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }
      

        [StringLength(20)]
        [Column("Codigo")]
        public string Codigo { get; set; }

        [StringLength(50)]
        [Column("Nome")]
        public string Nome { get; set; }

        [StringLength(50)]
        [Column("Nome2")]
        public string Nome2 { get; set; }
        
        [StringLength(10)]
        [Column("Reduzido")]
        public string Reduzido { get; set; }

        /// <summary>
        /// QuantidadeItensComposicao is a nullable short, so it holds at most 32767.
        /// </summary>
        [Column("QuantidadeItensComposicao")]
        public short? QuantidadeItensComposicao { get; set; }
       

        /// <summary>
        /// NotMapped is placed on ValueLookup, not on Lookup; Lookup has no setter, and a get-only
        /// property is not mapped as a column by convention.
        /// </summary>
        [NotMapped]
        public override string ValueLookup => Lookup;

        public virtual string Lookup => $"{Handle}|{Nome}";
        public override string ToString()
        {
            return Lookup;
        }
    }
}
