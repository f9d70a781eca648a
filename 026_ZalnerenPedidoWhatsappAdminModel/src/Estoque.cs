/*
 * Maps a stock snapshot for one item, linked to a branch and an item. It records total stock,
 * available stock, the quantity in sales orders, the handle and name of the stocking branch, and
 * the date of the figures. Its lookup is the key once the row is saved, and SowZalneren gives a
 * labelled line for small screens.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Estoque")]
    public class Estoque : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }
        [Column("ItemHandle")]
        public long? ItemHandle { get; set; }
        [ForeignKey("ItemHandle")]
        public virtual Item Item { get; set; }
        [Column("QuantidadeEstoque")]
        public decimal? QuantidadeEstoque { get; set; }
        [Column("QuantidadeEstoqueDisponivel")]
        public decimal? QuantidadeEstoqueDisponivel { get; set; }
        [Column("QuantidadePedidoVenda")]
        public decimal? QuantidadePedidoVenda { get; set; }
        /// <summary>
        /// Typed int, unlike the long handles elsewhere, and it has no navigation property, so only
        /// this raw number and the name in NomeFilialEstoque are stored.
        /// </summary>
        [Column("HandleFilialEstoque")]
        public int? HandleFilialEstoque { get; set; }
        [StringLength(150)]
        [Column("NomeFilialEstoque")]
        public string NomeFilialEstoque { get; set; }
        [Column("DataEstoque")]
        public DateTime? DataEstoque { get; set; }

        [NotMapped]
        public virtual string Lookup
        {
            // Handle 0 gives an empty string and Handle 12 gives "12".
            get { return Handle > 0 ? string.Format("{0}", Handle) : ""; }
        }

        public override string ToString()
        {
            return Lookup;
        }

        #region SowZalneren
        [NotMapped]
        [Description("Condição")]
        [EhLookup("hidden-lg hidden-md hidden-sm")]
        public string SowZalneren
        {
            // Shows the inherited Plataforma value after the label, printed through the enum's
            // ToString.
            get { return string.Format("Descrição: {0}", Plataforma); }
        }
        #endregion
    }
}
