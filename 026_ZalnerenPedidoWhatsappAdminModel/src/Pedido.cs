/*
 * Maps one order row in the Pedido table. It holds keys to the payment condition, order type,
 * customer, salesperson and price table, along with the order number and dates, the customer's
 * contact and address fields stored on the order itself, the money totals and the delivery
 * details. Itens and DescontoPercentual are not mapped, so EF does not load or save them, and the
 * item list starts empty from the constructor. Lookup and ToString give the order number, and
 * SowZalneren builds an HTML summary from the order and its loaded Pessoa and Vendedor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Pedido")]
    public class Pedido : BaseEntity
    {
        public Pedido()
        {
            // Starts Itens as an empty list so items can be added without a null check, and this
            // list is not persisted with the order.
            Itens = new List<PedidoItem>();
        }

        /// <summary>
        /// The condition, order type, customer and salesperson keys are all nullable, so an order
        /// can be saved before any of them is set.
        /// </summary>
        [Column("HandleCondicao")]
        public Nullable<long> HandleCondicao { get; set; }
        [ForeignKey("HandleCondicao")]
        [Description("Condição")]
        public virtual Condicao Condicao { get; set; }

        [Column("HandleTipoPedido")]
        public Nullable<long> HandleTipoPedido { get; set; }
        [ForeignKey("HandleTipoPedido")]
        [Description("Tipo de Pedido")]
        public virtual TipoPedido TipoPedido { get; set; }

        [Column("HandlePessoa")]
        public Nullable<long> HandlePessoa { get; set; }
        [ForeignKey("HandlePessoa")]
        [Description("Pessoa")]
        public virtual Pessoa Pessoa { get; set; }

        /// <summary>
        /// The HandleUsuario column feeds the navigation named Vendedor, whose Nome is what
        /// SowZalneren prints.
        /// </summary>
        [Column("HandleUsuario")]
        public Nullable<long> HandleUsuario { get; set; }
        [ForeignKey("HandleUsuario")]
        [Description("Vendedor")]
        public virtual Usuario Vendedor { get; set; }

        [Description("Número")]
        public Nullable<long> Numero { get; set; }

        [Description("Data")]
        public Nullable<DateTime> Data { get; set; }

        [Description("Digitação")]
        public Nullable<DateTime> DataDigitacao { get; set; }

        /// <summary>
        /// Limited to three characters, and the class does not restrict which codes go here.
        /// </summary>
        [StringLength(3)]
        [Description("Frete")]
        public string Frete { get; set; }

        #region Cliente
        /// <summary>
        /// These customer fields live on the order with their own length limits, so they can differ
        /// from the linked Pessoa record.
        /// </summary>
        [StringLength(50)] public string CliFone { get; set; }
        [StringLength(180)] public string CliEmail { get; set; }
        [StringLength(60)] public string CliNome { get; set; }
        [StringLength(20)] public string CliCnpjCpf { get; set; }
        /// <summary>
        /// Nine characters fits a CEP written with its hyphen, as in 12345-678.
        /// </summary>
        [StringLength(9)] public string CliCep { get; set; }
        [StringLength(50)] public string CliEndereco { get; set; }
        [StringLength(50)] public string CliComplemento { get; set; }
        /// <summary>
        /// An int, so an address number containing letters cannot be stored here.
        /// </summary>
        public Nullable<int> CliNumeroEndereco { get; set; }
        [StringLength(60)] public string CliBairro { get; set; }
        [StringLength(50)] public string CliCidade { get; set; }
        [StringLength(2)] public string CliEstado { get; set; }
        [StringLength(155)] public string CliEnderecoCompleto { get; set; }
        #endregion Cliente

        /// <summary>
        /// The totals are stored as given, and nothing in this class derives Total from TotalItens,
        /// TotalDesconto and ValorFrete.
        /// </summary>
        [Description("Total dos Itens")]
        [Moeda] public Nullable<decimal> TotalItens { get; set; }

        [Description("Desconto")]
        [Moeda] public Nullable<decimal> TotalDesconto { get; set; }

        [Description("Frete")]
        [Moeda] public Nullable<decimal> ValorFrete { get; set; }

        [Description("Total")]
        [Moeda] public Nullable<decimal> Total { get; set; }

        [Description("Troco")]
        [Moeda] public Nullable<decimal> ValorTroco { get; set; }

        [StringLength(360)]
        [Description("Observação")]
        public string Obs { get; set; }

        /// <summary>
        /// Non-nullable, so an order without a forecast stores zero minutes.
        /// </summary>
        public int PrevisaoMinutos { get; set; }

        [StringLength(20)]
        public string TipoEntrega { get; set; }

        public decimal? CliKm { get; set; }

        [Column("HandleTabela")]
        public Nullable<long> HandleTabela { get; set; }
        [ForeignKey("HandleTabela")]
        [Description("Tabela de Preço")]
        public virtual Tabela TabelaPreco { get; set; }

        /// <summary>
        /// Stored in the Situacao column as the enum value, and printed by its name in SowZalneren.
        /// </summary>
        [Column("Situacao")]
        [Description("Situação")]
        public SituacaoEnum Situacao { get; set; }

        [Column("StatusTrade")]
        public string StatusTrade { get; set; }

        [Column("HorarioAgendamento")]
        public string HorarioAgendamento { get; set; }


        [Column("DataEntrega")]
        [Description("Entrega")]
        public DateTime? DataEntrega { get; set; }


        /// <summary>
        /// Not mapped, so it exists only in memory while the order is handled.
        /// </summary>
        [NotMapped]
        public decimal DescontoPercentual { get; set; }

        [NotMapped]
        public List<PedidoItem> Itens { get; set; }

        /// <summary>
        /// Numero.ToString() on a null long? gives an empty string, so an order without a number
        /// yields "" and order 1205 yields "1205".
        /// </summary>
        [NotMapped]
        public virtual string Lookup => string.IsNullOrEmpty(Numero.ToString()) ? "" : $"{Numero}";

        public override string ToString()
        { return Lookup; }


        /// <summary>
        /// Builds HTML separated by &lt;br&gt;. A null Pessoa or Vendedor prints empty, the date
        /// uses dd/MM/yy, and Total uses C2 in the current culture, so Total 150.5 under pt-BR
        /// shows R$ 150,50.
        /// </summary>
        [NotMapped]
        [Description("Pedido")]
        public string SowZalneren => $"Pedido: {Numero} - {Data:dd/MM/yy} - {Situacao}<br>Cliente: {(this.Pessoa != null ? this.Pessoa.Lookup : "")}<br>Cidade: {this.Pessoa?.Cidade}<br>UF: {this.Pessoa?.Uf} <br>Total: {Total:C2}<br>Vendedor: {(this.Vendedor != null ? this.Vendedor.Nome : "")}";


    }
}
