/*
 * Maps ITENS_EXCECOES_AUTO rows that tie an item handle to an Excecao and a quantity, with a
 * database-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("ITENS_EXCECOES_AUTO")]
    public class ItemExcecaoAutomatica : BaseEntity
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("HANDLE")]
        public int Handle { get; set; }

        /// <summary>
        /// Produto em que a excessão será preenchida automaticamente.
        /// </summary>
        [Column("ITE_HANDLE")]
        public int? HandleItem { get; set; }

        [Column("EXC_HANDLE")]
        public int? HandleExcecao { get; set; }

        [ForeignKey("HandleExcecao")]
        public virtual Excecao Excecao { get; set; }

        [Column("QUANTIDADE")]
        public decimal? Quantidade { get; set; }

        /// <summary>
        /// Overrides Tabela with the same name as the Table attribute; keep the two equal when
        /// renaming.
        /// </summary>
        public override string Tabela { get; } = "ITENS_EXCECOES_AUTO";
    }
}
