/*
 * Maps a FidelidadeContaCorrente row that records a decimal value and a one-character Tipo against
 * a CPF string. It is linked to a Fidelidade row through HandleFidelidade and to a branch through
 * the inherited HandleFilial.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("FidelidadeContaCorrente")]
    public class FidelidadeContaCorrente : BaseEntity
    {
        [Column("HandleFidelidade")]
        public long? HandleFidelidade { get; set; }
        [ForeignKey("HandleFidelidade")]
        public virtual Fidelidade Fidelidade { get; set; }

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// Stored as text of up to 20 characters, so dots and a dash fit alongside the digits; no
        /// format check is made here.
        /// </summary>
        [StringLength(20)]
        [Column("Cpf")]
        public string Cpf { get; set; }

        [Column("Valor")]
        public decimal? Valor { get; set; }

        /// <summary>
        /// Allows only one character, and this class enforces no set of allowed codes.
        /// </summary>
        [StringLength(1)]
        [Column("Tipo")]
        public string Tipo { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // Returns the key only, e.g. Handle 9 gives "9".
            get { return string.Format("{0}", Handle); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
