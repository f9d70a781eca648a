/*
 * Entity Framework mapping for the GrupoExcecao table, optionally linked to a Grupo2 and an Item.
 * The selection bounds, quantity and group value are non-nullable decimals, so a new instance
 * starts at 0 for each. The Excecoes list is not mapped and stays null until code fills it.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("GrupoExcecao")]
    public class GrupoExcecao : BaseEntity
    {
        public GrupoExcecao()
        {
        }

        #region Propriedades

        [Column("HandleGrupo2")]
        public long? HandleGrupo2 { get; set; }
        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("HandleItem")]
        public long? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [StringLength(100)]
        public string Descricao { get; set; }

        /// <summary>
        /// Nothing in this type enforces SelecaoMinima being at most SelecaoMaxima, or either being
        /// non-negative.
        /// </summary>
        public decimal SelecaoMinima { get; set; }

        public decimal SelecaoMaxima { get; set; }

        public decimal Quantidade { get; set; }

        public decimal ValorGrupo { get; set; }

        [StringLength(50)]
        public string Ordem { get; set; }

        #endregion

        #region NotMapped

        /// <summary>
        /// Not loaded by Entity Framework; callers that read it must fill it first or handle null.
        /// </summary>
        [NotMapped]
        public IList<Grupo2Excecao> Excecoes { get; set; }

        #endregion
    }
}
