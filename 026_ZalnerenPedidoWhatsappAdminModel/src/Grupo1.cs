/*
 * Maps the Grupo1 table, a Filial-linked record with code, name and short-name columns, whose
 * Lookup, ValueLookup and ToString all yield the name alone.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Grupo1")]
    public class Grupo1 : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }


        [StringLength(10)]
        [Column("Codigo")]
        public string Codigo { get; set; }

        [StringLength(50)]
        [Column("Nome")]
        public string Nome { get; set; }

        [StringLength(10)]
        [Column("Reduzido")]
        public string Reduzido { get; set; }

        /// <summary>
        /// Lookup omits Handle, so two rows with the same Nome display identically, and a null Nome
        /// gives an empty string.
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Nome}";
        public override string ValueLookup => Lookup;
        public override string ToString()
        {
            return Lookup;
        }
    }
}
