/*
 * Maps a message row linked to a user through a nullable HandleUsuario column, holding the message
 * text and a required end date. Its lookup is the key once the row is saved, and SowZalneren gives
 * a labelled line for small screens.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("MensagemSowZalneren")]
    public class MensagemSowZalneren : BaseEntity
    {
        [Column("HandleUsuario")]
        public long? HandleUsuario { get; set; }
        [ForeignKey("HandleUsuario")]
        public virtual Usuario Usuario { get; set; }
        [Column("Mensagem")]
        public string Mensagem { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an object left unset carries DateTime.MinValue.
        /// </summary>
        [Column("DataFinal")]
        public DateTime DataFinal { get; set; }

        [NotMapped]
        public virtual string Lookup
        {
            // Handle 0 gives an empty string, so an unsaved message shows no key.
            get { return Handle > 0 ? string.Format("{0}", Handle) : ""; }
        }

        public override string ToString()
        {
            return Lookup;
        }

        #region SowZalneren
        [NotMapped]
        [Description("Mensagem")]
        [EhLookup("hidden-lg hidden-md hidden-sm")]
        public string SowZalneren
        {
            // Prefixes the raw message with a label, e.g. "Oi" gives "Mensagem: Oi".
            get { return string.Format("Mensagem: {0}", Mensagem); }
        }
        #endregion
    }
}
