/*
 * Maps one order line in the PedidoItem table. A line holds its sequence, its parent order, an
 * optional combo, the item and its unit, a stored description and complement, a quantity and
 * factor, the unit and calculated values, and the subtotal, discount, surcharge and total. Members
 * marked NotMapped hold working state that EF does not store with the row: the original complement
 * and value, an exception group, the last sale and a list of exceptions. SowZalneren formats the
 * line as an HTML summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("PedidoItem")]
    public class PedidoItem : BaseEntity
    {
        /// <summary>
        /// Starts Excecoes empty so exceptions can be added at once, and they are not saved through
        /// this list.
        /// </summary>
        public PedidoItem()
        {
            Excecoes = new List<PedidoItemExcecao>();
        }

        [Column("Sequencia")]
        public long Sequencia { get; set; }


        /// <summary>
        /// Non-nullable, unlike the order's own keys, so every line must belong to an order and
        /// point at an item.
        /// </summary>
        [Column("HandlePedido")]
        public long HandlePedido { get; set; }
        [ForeignKey("HandlePedido")]
        public virtual Pedido Pedido { get; set; }

        [Column("HandleCombo")]
        public Nullable<long> HandleCombo { get; set; }
        [ForeignKey("HandleCombo")]
        public virtual Combo Combo { get; set; }

        [Column("HandleItem")]
        public long HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [StringLength(100)]
        [Description("Descrição")]
        public string ItemDescricao { get; set; }

        [StringLength(35)]
        [Description("Complemento")]
        public string ItemComplemento { get; set; }

        [DecimalPrecision(18, 2)]
        [Description("Quantidade")]
        public Nullable<decimal> ItemQuant { get; set; }
        public Nullable<decimal> ItemFator { get; set; }

        [Moeda]
        [Description("Valor")]
        public Nullable<decimal> ItemValor { get; set; }

        [Moeda]
        public Nullable<decimal> ItemValorCalc { get; set; }

        /// <summary>
        /// Subtotal, discount, surcharge and total are separate stored values, and the class does
        /// not compute ItemTotal from them.
        /// </summary>
        [Moeda]
        [Description("SubTotal")]
        public Nullable<decimal> ItemSubtotal { get; set; }

        [Moeda]
        [Description("Desconto")]
        public Nullable<decimal> ItemDesconto { get; set; }

        [Moeda]
        [Description("Total")]
        public Nullable<decimal> ItemTotal { get; set; }


        [Column("HandleUnidade")]
        public Nullable<long> HandleUnidade { get; set; }
        [ForeignKey("HandleUnidade")]
        [Description("Unidade")]
        public virtual Unidade Unidade { get; set; }

        [StringLength(2000)]
        public string DescLonga { get; set; }

        [StringLength(180)]
        [Description("Observação")]
        public string Observacao { get; set; }

        [Moeda]
        [Description("Acréscimo")]
        public Nullable<decimal> ItemValorAcrescimo { get; set; }

        /// <summary>
        /// Not mapped, so it is held only in memory beside the stored complement and value.
        /// </summary>
        [NotMapped]
        public string ItemComplementoOriginal { get; set; }

        [NotMapped]
        public Nullable<decimal> ItemValorOriginal { get; set; }

        [NotMapped]
        public Nullable<long> HandleGrupo2Excecao { get; set; }

        [NotMapped]
        public Nullable<long> UltimaVenda { get; set; }

        [NotMapped]
        public List<PedidoItemExcecao> Excecoes { get; set; }

        [NotMapped]
        public decimal DescontoPercentual { get; set; }

        /// <summary>
        /// Quantity uses N2 and money values use C2 in the current culture, and a null value prints
        /// empty, so a null ItemDesconto gives "Desc: ".
        /// </summary>
        [NotMapped]
        [Description("Pedido")]
        public string SowZalneren => $"{ItemDescricao}<br>Qtd: {ItemQuant:N2}<br>Vlr Unit: {ItemValor:C2}<br>Desc: {ItemDesconto:C2}<br>Acres: {ItemValorAcrescimo:C2}<br>Total: {ItemTotal:C2}";
    }
}
