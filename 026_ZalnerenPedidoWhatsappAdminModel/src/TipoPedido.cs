/*
 * Maps one order type in TipoPedido. It holds a description, the action taken when an item
 * repeats, stock-reservation and person-price flags, an order branch handle and a linked price
 * table. Lookup, ValueLookup, SowZalneren and ToString all yield the description.
 */
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("TipoPedido")]
    public class TipoPedido : BaseEntity
    {
        public TipoPedido()
        { }

        [StringLength(50)]
        [EhLookup]
        [Description("Descricao")]
        public string Descricao { get; set; }



        /// <summary>
        /// A non-nullable enum, so a new TipoPedido defaults to Ignorar, value 0.
        /// </summary>
        [Description("Repetir Item")]
        public AcaoRepetirItemEnum AcaoRepetirItem { get; set; }


        [Description("ReservaEstoque")]
        public Nullable<bool> ReservaEstoque { get; set; }

        /// <summary>
        /// Typed int here, while the other handles in this model are long.
        /// </summary>
        [Description("HandleFilialPedido")]
        public Nullable<int> HandleFilialPedido { get; set; }


        [Description("UtilizaPrecoPessoa")]
        public Nullable<bool> UtilizaPrecoPessoa { get; set; }


        [Column("HandleTabela")]
        public Nullable<long> HandleTabela { get; set; }
        [ForeignKey("HandleTabela")]
        public virtual Tabela TabelaPreco { get; set; }


        [NotMapped]
        [Description("Descrição")]
        public string SowZalneren => $"{Descricao}";

        [NotMapped]
        public virtual string Lookup => $"{Descricao}";

        public override string ValueLookup => Lookup;

        public override string ToString(){ return Lookup; }
    }
}
