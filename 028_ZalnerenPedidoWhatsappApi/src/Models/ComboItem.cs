/*
 * Maps one component of a combo. The required HandleCombo key ties the row to its Combo, while the
 * optional HandleItem key names the item it contains; the row also holds a description, a
 * quantity, several price figures and an order position.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("ComboItem")]
    public class ComboItem : BaseEntity
    {
        #region Construtor
        public ComboItem()
        {

        }
        #endregion

        #region Foreign Key

        /// <summary>
        /// Declared as a non-nullable Int64, so EF treats the combo relationship as required, and a
        /// new row holds 0 until the key is set.
        /// </summary>
        [Column("HandleCombo")]
        public Int64 HandleCombo { get; set; }
        [ForeignKey("HandleCombo")]
        public virtual Combo Combo { get; set; }

        [Column("HandleItem")]
        public Int64? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }
        #endregion

        #region Colunas
        [StringLength(100)]
        public string Descricao { get; set; }

        public decimal? Quantidade { get; set; }

        public decimal? PrecoValor { get; set; }

        public decimal? CustoValor { get; set; }

        public decimal? VendaValor { get; set; }

        public Int16? Ordem { get; set; }

        public Boolean? UtilizarValorCombo { get; set; }

        #endregion

        #region Não Colunas
        #endregion
    }
}
