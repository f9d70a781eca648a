/*
 * Maps a row that joins a Fidelidade row to an item with a decimal quantity, scoped to a branch.
 * Both handles are nullable, so either link may be missing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("FidelidadeItens")]
    public class FidelidadeItens : BaseEntity
    {
        [Column("HandleFidelidade")]
        public long? HandleFidelidade { get; set; }
        [ForeignKey("HandleFidelidade")]
        public virtual Fidelidade Fidelidade { get; set; }

        [Column("HandleItem")]
        public long? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// Decimal rather than integer, so fractional quantities can be stored.
        /// </summary>
        [Column("Quantidade")]
        public decimal? Quantidade { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // Returns the key only, so two rows for the same item still print differently.
            get { return string.Format("{0}", Handle); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
