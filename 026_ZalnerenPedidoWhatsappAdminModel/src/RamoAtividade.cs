/*
 * Maps a RamoAtividade row holding only a description, which serves as both the lookup column and
 * the text form. Filial has a HandleRamoAtividade column with no navigation property to this
 * class.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("RamoAtividade")]
    public class RamoAtividade : BaseEntity
    {
        [EhLookup]
        [Description("RamoAtividade")]
        [Column("Descricao")]
        public string Descricao { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // A null description prints as an empty string.
            get { return string.Format("{0}", Descricao); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
