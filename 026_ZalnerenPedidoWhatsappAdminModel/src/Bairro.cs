/*
 * Maps a row of the Bairro table to an entity linked to a city and a branch, holding a name, a
 * copy of the name without accents, a decimal value and an ordering number. The key, branch
 * handle, trade handle and platform come from BaseEntity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Bairro")]
    public class Bairro : BaseEntity
    {
        /// <summary>
        /// Nullable, so a neighbourhood can be saved without a city; the Cidade navigation below is
        /// resolved through this column.
        /// </summary>
        [Column("HandleCidade")]
        public long? HandleCidade { get; set; }
        [ForeignKey("HandleCidade")]
        public virtual Cidade Cidade { get; set; }

        /// <summary>
        /// Reuses the HandleFilial column inherited from BaseEntity as its foreign key, so no
        /// separate column is declared here.
        /// </summary>
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(60)]
        [Column("Nome")]
        public string Nome { get; set; }

        [Column("Valor")]
        public decimal? Valor { get; set; }

        [Column("Ordem")]
        public int? Ordem { get; set; }

        [StringLength(60)]
        [Column("NomeSemAcento")]
        public string NomeSemAcento { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // The text form is only the key, e.g. Handle 42 gives "42"; an unsaved entity gives
            // "0".
            get { return string.Format("{0}", Handle); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
