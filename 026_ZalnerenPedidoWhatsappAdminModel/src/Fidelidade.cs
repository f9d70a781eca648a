/*
 * Maps a Fidelidade row for a branch with a Regra code of up to 10 characters, an informational
 * text of up to 255 characters and an integer FatorConversao. The FidelidadeContaCorrente and
 * FidelidadeItens rows point back to it through their HandleFidelidade column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Fidelidade")]
    public class Fidelidade : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(10)]
        [Column("Regra")]
        public string Regra { get; set; }

        [StringLength(255)]
        [Column("Informativo")]
        public string Informativo { get; set; }

        [Column("FatorConversao")]
        public int? FatorConversao { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // The text form is the key only, e.g. "5".
            get { return string.Format("{0}", Handle); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
