/*
 * Maps a neighbourhood row of table Bairro, tied to an optional Cidade through HandleCidade, with
 * a name, an unaccented name, an optional value and order, and a computed Descricao.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Bairro")]
    public class Bairro : BaseEntity
    {
        public Bairro()
        {

        }

        [Column("HandleCidade")]
        public long? HandleCidade { get; set; }

        [ForeignKey("HandleCidade")]
        public virtual Cidade Cidade { get; set; }

        [StringLength(60)]
        public string Nome { get; set; }

        public decimal? Valor { get; set; }

        public Nullable<int> Ordem { get; set; }

        [StringLength(60)]
        public string NomeSemAcento { get; set; }

        [NotMapped]
        public string Descricao
        {
            get
            {
                // Yields "Nome|city name", e.g. "Centro|" when Cidade is null or not loaded.
                return String.Format("{0}|{1}", this.Nome, this.Cidade != null ? this.Cidade.Nome : "");
            }
        }

    }
}
