/*
 * Entity Framework mapping for the IteTabFor table, joining one Item, one Tabela and one Formula.
 * It stores two three-by-three sets of numbers, Porc11 to Porc33 and Valor11 to Valor33, plus
 * lower and upper variation limits and a commission percentage. Every numeric column is a
 * non-nullable decimal, so unset values are saved as 0 rather than null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("IteTabFor")]
    public class IteTabFor : BaseEntity
    {
        public IteTabFor()
        {
        }

        /// <summary>
        /// All three foreign keys are non-nullable longs, so by convention each row requires an
        /// Item, a Tabela and a Formula.
        /// </summary>
        [Column("HandleItem")]
        public long HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Column("HandleTabela")]
        public long HandleTabela { get; set; }
        [ForeignKey("HandleTabela")]
        public virtual Tabela Tabela { get; set; }

        [Column("HandleFormula")]
        public long HandleFormula { get; set; }
        [ForeignKey("HandleFormula")]
        public virtual Formula Formula { get; set; }

        public decimal Porc11 { get; set; }

        public decimal Porc12 { get; set; }

        public decimal Porc13 { get; set; }

        public decimal Porc21 { get; set; }

        public decimal Porc22 { get; set; }

        public decimal Porc23 { get; set; }

        public decimal Porc31 { get; set; }

        public decimal Porc32 { get; set; }

        public decimal Porc33 { get; set; }

        /// <summary>
        /// The Valor grid mirrors the Porc grid index for index; keep the two sets aligned when
        /// adding or renaming cells.
        /// </summary>
        public decimal Valor11 { get; set; }

        public decimal Valor12 { get; set; }

        public decimal Valor13 { get; set; }

        public decimal Valor21 { get; set; }

        public decimal Valor22 { get; set; }

        public decimal Valor23 { get; set; }

        public decimal Valor31 { get; set; }

        public decimal Valor32 { get; set; }

        public decimal Valor33 { get; set; }

        public decimal VariacaoAbaixo { get; set; }

        public decimal VariacaoAcima { get; set; }

        public decimal PercComissao { get; set; }
    }
}
