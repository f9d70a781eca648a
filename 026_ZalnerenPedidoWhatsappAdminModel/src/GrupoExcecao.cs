/*
 * Maps GrupoExcecao, a group of exceptions owned optionally by a Grupo2 or an Item, with a
 * required description and four required decimal amounts: SelecaoMinima, SelecaoMaxima, Quantidade
 * and ValorGrupo. Grupo2Excecao rows point back to it through HandleGrupoExcecao. Lookup and
 * ToString return only the Handle.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("GrupoExcecao")]
    public class GrupoExcecao : BaseEntity
    {

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [Column("HandleGrupo2")]
        public long? HandleGrupo2 { get; set; }

        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("HandleItem")]
        public long? HandleItem { get; set; }

        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Required]
        [StringLength(100)]
        [Column("Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// Required cannot fail on a non-nullable decimal because it always has a value, so an
        /// unset amount is saved as 0; the class sets no ordering between SelecaoMinima and
        /// SelecaoMaxima.
        /// </summary>
        [Required]
        [Column("SelecaoMinima")]
        public decimal SelecaoMinima { get; set; }

        [Required]
        [Column("SelecaoMaxima")]
        public decimal SelecaoMaxima { get; set; }

        [Required]
        [Column("Quantidade")]
        public decimal Quantidade { get; set; }

        [Required]
        [Column("ValorGrupo")]
        public decimal ValorGrupo { get; set; }

        /// <summary>
        /// Ordem allows 50 characters here, but only 5 on Grupo2Excecao.
        /// </summary>
        [StringLength(50)]
        [Column("Ordem")]
        public string Ordem { get; set; }

        /// <summary>
        /// Lookup is the Handle alone, for example "12", with no description text.
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Handle}";
        public override string ToString()
        {
            return Lookup;
        }
    }
}
