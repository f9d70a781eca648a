/*
 * Entity Framework mapping for the Pais table: a short code, a name of up to 25 characters, a
 * 7-character IBGE code and a non-nullable BACEN handle.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Pais")]
    public class Pais : BaseEntity
    {
        public Pais()
        {
        }

        [StringLength(5)]
        public string Sigla { get; set; }

        [StringLength(25)]
        public string Nome { get; set; }

        [StringLength(7)]
        public string Ibge { get; set; }

        public int HandleBacen { get; set; }
    }
}
