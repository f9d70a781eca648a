/*
 * Maps G_ITENS_PED_EXCECAO rows recording an Excecao applied to a PedidoItem, with quantity, unit
 * value and total; the key is database-assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("G_ITENS_PED_EXCECAO")]
    public class PedidoItemExcecao : BaseEntity
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("HANDLE")]
        public int Handle { get; set; }

        [Column("GIP_HANDLE")]
        public int? HandlePedidoItem { get; set; }

        [ForeignKey("HandlePedidoItem")]
        public virtual PedidoItem PedidoItem { get; set; }

        [Column("EXC_HANDLE")]
        public int? HandleExcecao { get; set; }

        [ForeignKey("HandleExcecao")]
        public virtual Excecao Excecao { get; set; }

        [Column("QUANTIDADE")]
        public decimal? Quantidade { get; set; }

        [Column("VALOR")]
        public decimal? Valor { get; set; }

        /// <summary>
        /// Nothing here derives Total from Quantidade and Valor, so whatever value the writer sets
        /// is what gets saved, for example 3.00 for 2 at 1.50.
        /// </summary>
        [Column("TOTAL")]
        public decimal? Total { get; set; }

        [Column("EXC_COMPOSICAO")]
        public bool? EhExcComposicao { get; set; }

        /// <summary>
        /// Tabela repeats the Table attribute name and must match it.
        /// </summary>
        public override string Tabela { get; } = "G_ITENS_PED_EXCECAO";
    }
}
