/*
 * Maps GrupoFilial, which stores only a name and a CNPJ of up to 20 characters and has no Filial
 * link of its own; Lookup and ToString return the name alone.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("GrupoFilial")]
    public class GrupoFilial : BaseEntity
    {
        [StringLength(100)]
        [Column("Nome")]
        public string Nome { get; set; }

        [StringLength(20)]
        [Column("Cnpj")]
        public string Cnpj { get; set; }

        [NotMapped]
        public virtual string Lookup => $"{Nome}";
        public override string ToString()
        {
            return Lookup;
        }
    }
}
