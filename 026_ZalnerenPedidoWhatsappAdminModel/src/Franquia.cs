/*
 * Maps a franchise row with a name, a link, a logo path and a message text of up to 8000
 * characters, plus an unmapped uploaded image file. Branches reference it through HandleFranquia,
 * and its text form is the name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Franquia")]
    public class Franquia : BaseEntity
    {
        [EhLookup]
        [StringLength(255)]
        [Column("Nome")]
        public string Nome { get; set; }

        [StringLength(255)]
        [Column("Link")]
        public string Link { get; set; }

        [StringLength(255)]
        [Column("Logo")]
        public string Logo { get; set; }

        [StringLength(8000)]
        [Column("TextoMensagem")]
        public string TextoMensagem { get; set; }

        /// <summary>
        /// Not mapped, so this entity never writes the uploaded file itself to the table.
        /// </summary>
        [NotMapped]
        public HttpPostedFileBase ImageFile { get; set; }

        [NotMapped]
        [Description("Franquia")]
        public virtual string Lookup
        {
            get { return string.Format("{0}", Nome); }
        }

        public override string ToString()
        {
            return Lookup;
        }
    }
}
