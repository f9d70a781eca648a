/*
 * Maps one row of the IteTabFor table, which ties an item to a price table and a formula within a
 * branch. The row stores nine percentage columns and nine value columns, each named by two digits
 * from 1 to 3, plus lower and upper variation limits and a commission percentage. The item, table
 * and formula keys are nullable, so a row can be saved without any of them, and the Filial
 * navigation is keyed by HandleFilial. The lookup text is only the handle.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("IteTabFor")]
    public class IteTabFor : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// Nullable, so a row may be saved with no item, and Item then loads as null.
        /// </summary>
        [Column("HandleItem")]
        public Nullable<long> HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Column("HandleTabela")]
        public Nullable<long> HandleTabela { get; set; }
        [ForeignKey("HandleTabela")]
        public virtual Tabela Tabela { get; set; }

        [Column("HandleFormula")]
        public Nullable<long> HandleFormula { get; set; }
        [ForeignKey("HandleFormula")]
        public virtual Formula Formula { get; set; }

        /// <summary>
        /// Porc11 through Porc33 are nine independent nullable percentages, and the class applies
        /// no range check and no link to the matching Valor columns.
        /// </summary>
        [Column("Porc11")]
        public Nullable<decimal> Porc11 { get; set; }

        [Column("Porc12")]
        public Nullable<decimal> Porc12 { get; set; }

        [Column("Porc13")]
        public Nullable<decimal> Porc13 { get; set; }

        [Column("Porc21")]
        public Nullable<decimal> Porc21 { get; set; }

        [Column("Porc22")]
        public Nullable<decimal> Porc22 { get; set; }

        [Column("Porc23")]
        public Nullable<decimal> Porc23 { get; set; }

        [Column("Porc31")]
        public Nullable<decimal> Porc31 { get; set; }

        [Column("Porc32")]
        public Nullable<decimal> Porc32 { get; set; }

        [Column("Porc33")]
        public Nullable<decimal> Porc33 { get; set; }

        /// <summary>
        /// Valor11 through Valor33 follow the same two-digit naming as the Porc columns, and each
        /// is nullable with nothing here tying it to its Porc partner.
        /// </summary>
        [Column("Valor11")]
        public Nullable<decimal> Valor11 { get; set; }

        [Column("Valor12")]
        public Nullable<decimal> Valor12 { get; set; }

        [Column("Valor13")]
        public Nullable<decimal> Valor13 { get; set; }

        [Column("Valor21")]
        public Nullable<decimal> Valor21 { get; set; }

        [Column("Valor22")]
        public Nullable<decimal> Valor22 { get; set; }

        [Column("Valor23")]
        public Nullable<decimal> Valor23 { get; set; }

        [Column("Valor31")]
        public Nullable<decimal> Valor31 { get; set; }

        [Column("Valor32")]
        public Nullable<decimal> Valor32 { get; set; }

        [Column("Valor33")]
        public Nullable<decimal> Valor33 { get; set; }

        /// <summary>
        /// Both variation bounds are stored as given, with no check between VariacaoAbaixo and
        /// VariacaoAcima.
        /// </summary>
        [Column("VariacaoAbaixo")]
        public Nullable<decimal> VariacaoAbaixo { get; set; }

        [Column("VariacaoAcima")]
        public Nullable<decimal> VariacaoAcima { get; set; }

        [Column("PercComissao")]
        public Nullable<decimal> PercComissao { get; set; }

        /// <summary>
        /// Not mapped to a column, and it yields only the handle as text, so Handle 42 gives "42".
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Handle}";

        /// <summary>
        /// Delegates to Lookup, so ToString and Lookup always match.
        /// </summary>
        public override string ToString() { return Lookup; }
    }
}
