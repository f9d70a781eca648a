/*
 * Entity Framework mapping for the GrupoFilial table, holding a name of up to 100 characters and a
 * CNPJ of up to 20.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("GrupoFilial")]
    public class GrupoFilial : BaseEntity
    {
        public GrupoFilial()
        {
        }

        [StringLength(100)]
        public string Nome { get; set; }

        [StringLength(20)]
        public string Cnpj { get; set; }
    }
}
