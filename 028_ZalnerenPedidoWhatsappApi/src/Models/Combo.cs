/*
 * Maps the Combo table, where each combo is bound to one Item through the nullable HandleItem key
 * and carries a nullable DesmembrarLancto flag; ComboItem rows point back here through
 * HandleCombo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Combo")]
    public class Combo : BaseEntity
    {
        #region Construtor
        public Combo()
        {

        }
        #endregion

        #region Foreign Key

        [Column("HandleItem")]
        public Int64? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }
        #endregion

        #region Colunas
        public Boolean? DesmembrarLancto { get; set; }
        #endregion

        #region Não Colunas
        #endregion
    }
}
