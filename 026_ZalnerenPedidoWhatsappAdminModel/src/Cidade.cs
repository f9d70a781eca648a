/*
 * Maps a city row with a two-letter UF code, a name and an Ibge code, linked to a branch through
 * the inherited HandleFilial column; its text form is only the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Cidade")]
    public class Cidade : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(2)]
        [Column("UF")]
        public string UF { get; set; }

        [StringLength(50)]
        [Column("Nome")]
        public string Nome { get; set; }

        /// <summary>
        /// Stored as a string of up to 19 characters rather than as a number.
        /// </summary>
        [StringLength(19)]
        [Column("Ibge")]
        public string Ibge { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // Handle 7 gives "7"; the name and UF are not included.
            get { return string.Format("{0}", Handle); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
