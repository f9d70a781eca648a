/*
 * Maps one item promotion in PromocaoItem. It holds a date range, a time window and a nullable
 * flag for each weekday from Monday to Sunday, along with a promotional price and a fixed discount
 * percentage. Lookup and ToString return the handle.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("PromocaoItem")]
    public class PromocaoItem : BaseEntity
    {
        [Column("HandleItem")]
        public Nullable<long> HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Column("DataInicio")]
        public Nullable<DateTime> DataInicio { get; set; }

        [Column("DataFim")]
        public Nullable<DateTime> DataFim { get; set; }

        /// <summary>
        /// The start and end hours are DateTime values kept apart from DataInicio and DataFim, and
        /// this class does not combine or compare them.
        /// </summary>
        [Column("HoraInicio")]
        public Nullable<DateTime> HoraInicio { get; set; }

        [Column("HoraFim")]
        public Nullable<DateTime> HoraFim { get; set; }

        /// <summary>
        /// Each weekday flag is nullable, so null stays distinct from false here.
        /// </summary>
        [Column("Segunda")]
        public Nullable<bool> Segunda { get; set; }

        [Column("Terca")]
        public Nullable<bool> Terca { get; set; }

        [Column("Quarta")]
        public Nullable<bool> Quarta { get; set; }

        [Column("Quinta")]
        public Nullable<bool> Quinta { get; set; }

        [Column("Sexta")]
        public Nullable<bool> Sexta { get; set; }

        [Column("Sabado")]
        public Nullable<bool> Sabado { get; set; }

        [Column("Domingo")]
        public Nullable<bool> Domingo { get; set; }

        [Column("ValorPromocional")]
        public Nullable<decimal> ValorPromocional { get; set; }

        [Column("PercentualDescontoFixo")]
        public Nullable<decimal> PercentualDescontoFixo { get; set; }


        [NotMapped]
        public virtual string Lookup => $"{Handle}";

        public override string ToString() { return Lookup; }
    }
}
