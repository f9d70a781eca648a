/*
 * Maps an item classification row with a description and an active flag; the description is both
 * the lookup column and the text form.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("ItemClassificacao")]
    public class ItemClassificacao : BaseEntity
    {
        [EhLookup]
        [Description("ItemClassificacao")]
        [Column("Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// Non-nullable bool, so a new object starts inactive (false) until it is set.
        /// </summary>
        [Column("Ativo")]
        public bool Ativo { get; set; }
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
