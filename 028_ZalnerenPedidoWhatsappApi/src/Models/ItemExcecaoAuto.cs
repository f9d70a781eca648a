/*
 * Entity Framework mapping for the ItemExcecaoAuto table, pairing an optional Item with an
 * optional Grupo2Excecao and a nullable quantity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("ItemExcecaoAuto")]
    public class ItemExcecaoAuto : BaseEntity
    {
        public ItemExcecaoAuto()
        {
        }

        [Column("HandleItem")]
        public long? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        /// <summary>
        /// This key refers to a Grupo2Excecao row, not a GrupoExcecao row, despite the shorter
        /// column name.
        /// </summary>
        [Column("HandleExcecao")]
        public long? HandleExcecao { get; set; }
        [ForeignKey("HandleExcecao")]
        public virtual Grupo2Excecao Grupo2Excecao { get; set; }

        public decimal? Quantidade { get; set; }
    }
}
