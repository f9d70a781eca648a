/*
 * Entity Framework mapping for the Grupo2Excecao table, whose rows may each point at a Grupo2, an
 * Item and a GrupoExcecao, all optionally. The Ite-prefixed columns are mapped like the others.
 * Quantidade and Mark exist only in memory: they are never read from or written to the database.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Grupo2Excecao")]
    public class Grupo2Excecao : BaseEntity
    {
        /// <summary>
        /// Quantidade and Mark are not mapped, so these constructor values are what every instance
        /// starts with, including one materialised from a query.
        /// </summary>
        public Grupo2Excecao()
        {
            this.Quantidade = 0;
            this.Mark = false;
        }
        #region * Propriedades

        [Column("HandleGrupo2")]
        public long? HandleGrupo2 { get; set; }
        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("HandleItem")]
        public long? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Column("HandleGrupoExcecao")]
        public long? HandleGrupoExcecao { get; set; }
        [ForeignKey("HandleGrupoExcecao")]
        public virtual GrupoExcecao GrupoExcecao { get; set; }

        [StringLength(50)]
        public string Excecao { get; set; }

        public decimal? Valor { get; set; }

        public bool? Ativa { get; set; }

        /// <summary>
        /// Ordem is stored as text, so any ordering on it is lexical: "10" sorts before "9".
        /// </summary>
        [StringLength(5)]
        public string Ordem { get; set; }

        #endregion*

        #region * Itens

        public int? IteHandle { get; set; }

        public decimal? IteQuantidade { get; set; }

        [StringLength(15)]
        public string IteTipoValor { get; set; }

        public decimal? IteValorInformado { get; set; }

        #endregion

        #region * NotMapped

        [NotMapped]
        public decimal Quantidade { get; set; }

        [NotMapped]
        public bool Mark { get; set; }

        #endregion

    }
}
