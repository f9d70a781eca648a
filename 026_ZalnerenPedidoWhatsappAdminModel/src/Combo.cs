/*
 * Maps a combo row that points to one item through a nullable HandleItem column, with an optional
 * DesmembrarLancto flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Combo")]
    public class Combo : BaseEntity
    {
        [Column("HandleItem")]
        public long? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        /// <summary>
        /// Has no Column attribute, so its column name follows the property name by convention.
        /// </summary>
        public Boolean? DesmembrarLancto { get; set; }
    }
}
