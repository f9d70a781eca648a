/*
 * Maps ITENS_COMBO rows, each linking a combo (CBO_HANDLE) to an included item (ITE_HANDLE) with
 * its description and application-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("ITENS_COMBO")]
    public class ComboItem : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("CBO_HANDLE")]
        public int HandleCombo { get; set; }

        [Column("ITE_HANDLE")]
        public int HandleItemCombo { get; set; }

        [Column("ITE_DESCRICAO")]
        public string DescricaoItem { get; set; }

        /// <summary>
        /// Ordem, Quantidade and ValorVenda are all nullable, so a row may lack any of them.
        /// </summary>
        [Column("ORDEM")]
        public short? Ordem { get; set; }

        [Column("QUANTIDADE")]
        public decimal? Quantidade { get; set; }

        [Column("VENDA_VALOR")]
        public decimal? ValorVenda { get; set; }
    }
}
