/*
 * Maps table G_PEDIDOS to an order entity holding numbering, customer text fields, monetary
 * totals, delivery and counter flags, audit columns and its item lines. Apart from Handle and
 * PrevisaoMinutos, every numeric and date property is nullable, so code reading them must handle
 * missing values. Tabela overrides a BaseEntity member with the literal table name.
 */
using Zalneren.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("G_PEDIDOS")]
    public class Pedido : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("FIL_HANDLE")]
        public int? HandleFilial { get; set; }

        [Column("NUMERO")]
        public int? Numero { get; set; }

        public DateTime? Data { get; set; }

        [Column("TPED_HANDLE")]
        public int? HandleTipoPedido { get; set; }

        /// <summary>
        /// TipoPedido is resolved through HandleTipoPedido (TPED_HANDLE), so a null handle leaves
        /// this navigation empty.
        /// </summary>
        [ForeignKey("HandleTipoPedido")]
        public virtual TipoPedido TipoPedido { get; set; }

        [Column("MODELO")]
        public int? HandleModelo { get; set; }

        [Column("TNO_HANDLE")]
        public int? HandleTipoNota { get; set; }

        /// <summary>
        /// Financeiro, Preco, Data and Total carry no Column attribute and map by convention to
        /// columns of the same name.
        /// </summary>
        public string Financeiro { get; set; }

        [Column("TAB_HANDLE")]
        public int? HandleTabelaPreco { get; set; }

        public string Preco { get; set; }

        [Column("PES_HANDLE")]
        public int? HandlePessoa { get; set; }

        [Column("PEC_HANDLE")]
        public int? HandlePessoaComplemento { get; set; }

        [Column("VALIDADE")]
        public DateTime? Validade { get; set; }

        [Column("DESCONTO_PORC")]
        public decimal? PercentualDesconto { get; set; }

        public decimal? Total { get; set; }

        [Column("CND_HANDLE")]
        public int? HandleCondicaoPagamento { get; set; }

        [Column("QTD_CONTRATADA")]
        public decimal? QuantidadeContratada { get; set; }

        [Column("VALOR_IPI")]
        public decimal? ValorIpi { get; set; }

        [Column("PEDIDO_EXTERNO")]
        public string PedidoExterno { get; set; }

        /// <summary>
        /// LIBERADO is a nullable byte rather than a bool, so its values are numbers, not true or
        /// false.
        /// </summary>
        [Column("LIBERADO")]
        public byte? PedidoLiberado { get; set; }

        [Column("LG_CC_HANDLE")]
        public int? HandleCentroCusto { get; set; }

        [Column("VEN_HANDLE")]
        public int? HandleVendedor { get; set; }

        [Column("OBS1")]
        public string Observacao1 { get; set; }

        [Column("OBS2")]
        public string Observacao2 { get; set; }

        [Column("OBS3")]
        public string Observacao3 { get; set; }

        [Column("OBS4")]
        public string Observacao4 { get; set; }

        [Column("OBS5")]
        public string Observacao5 { get; set; }

        [Column("OBS6")]
        public string Observacao6 { get; set; }

        [Column("HORA")]
        public DateTime? HoraPedido { get; set; }

        /// <summary>
        /// GPE_HANDLE_ORIGEM is a plain nullable int with no navigation property declared.
        /// </summary>
        [Column("GPE_HANDLE_ORIGEM")]
        public int? HandlePedidoOrigem { get; set; }

        [Column("TRA_HANDLE")]
        public int? HandleTransportadora { get; set; }

        [Column("INDICADOR_PRESENCA")]
        public short? IndicadorPresenca { get; set; }

        /// <summary>
        /// HandleMesa and HandleCartao are plain handles without navigations, so loading the
        /// related rows needs a separate query.
        /// </summary>
        [Column("FOODS_MESA_HANDLE")]
        public int? HandleMesa { get; set; }

        [Column("FOODS_CARTAO_HANDLE")]
        public int? HandleCartao { get; set; }

        /// <summary>
        /// The I_USU, I_DATA and I_HORA columns keep user, date and time in separate columns, and
        /// A_USU, A_DATA and A_HORA further down follow the same pattern.
        /// </summary>
        [Column("I_USU")]
        public string UsuarioInclusao { get; set; }

        [Column("I_DATA")]
        public DateTime? DataInclusao { get; set; }

        [Column("I_HORA")]
        public DateTime? HoraInclusao { get; set; }

        /// <summary>
        /// ValorAcrescimo maps VALOR_FINANC, so the property and column names differ, and SQL must
        /// be traced by the column name.
        /// </summary>
        [Column("VALOR_FINANC")]
        public decimal? ValorAcrescimo { get; set; }

        [Column("TOTAL_DESCONTO")]
        public decimal? ValorDesconto { get; set; }

        [Column("VALOR_TROCO")]
        public decimal? ValorTroco { get; set; }

        [Column("VALOR_FRETE")]
        public decimal? ValorFrete { get; set; }

        [Column("TOTAL_ITENS")]
        public decimal? ValorTotalProdutos { get; set; }

        [Column("STATUS_PRODUCAO")]
        public int? StatusProducao { get; set; }


        /// <summary>
        /// Itens is filled from PedidoItem rows whose Pedido navigation points to this order, and
        /// virtual allows lazy loading.
        /// </summary>
        [InverseProperty("Pedido")]
        public virtual ICollection<PedidoItem> Itens { get; set; }

        /// <summary>
        /// The CLI_ columns store customer name, address and contact as text on the order row
        /// itself, separate from HandlePessoa.
        /// </summary>
        [Column("CLI_NOME")]
        public string PessoaNome { get; set; }

        [Column("CLI_ENDERECO_COMPLETO")]
        public string PessoaEndereco { get; set; }

        [Column("CLI_BAIRRO")]
        public string PessoaBairro { get; set; }

        [Column("CLI_FONE")]
        public string PessoaFone { get; set; }

        [Column("CLI_CIDADE")]
        public string PessoaCidade { get; set; }

        [Column("CLI_ESTADO")]
        public string PessoaEstado { get; set; }

        [Column("CLI_CEP")]
        public string PessoaCep { get; set; }

        [Column("ENTREGA_HANDLE")]
        public int? HandleEntrega { get; set; }

        [Column("ENT_HANDLE")]
        public int? HandleEntregador { get; set; }

        [Column("A_USU")]
        public string UsuarioAlt { get; set; }

        [Column("A_DATA")]
        public DateTime? DataAlt { get; set; }

        [Column("A_HORA")]
        public DateTime? HoraAlt { get; set; }


        [Column("VALOR_OUTROS")]
        public decimal? ValorOutros { get; set; }

        [Column("FRETE")]
        public string Frete { get; set; }

        [Column("PESO_BRUTO")]
        public decimal? PesoBruto { get; set; }

        [Column("PESO_LIQUIDO")]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// Inativo, FoodsDelivery and FoodsBalcao are nullable, so null is a third state distinct
        /// from false.
        /// </summary>
        [Column("INATIVO")]
        public bool? Inativo { get; set; }

        [Column("FOODS_DELIVERY")]
        public bool? FoodsDelivery { get; set; }

        [Column("FOODS_BALCAO")]
        public bool? FoodsBalcao { get; set; }

        [Column("FOODS_QTD_PESSOAS")]
        public int? FoodsQtdPessoas { get; set; }

        [Column("FOODS_BALCAO_SENHA")]
        public int? FoodsBalcaoSenha { get; set; }

        /// <summary>
        /// PrevisaoMinutos is a non-nullable int, so a database null in this column fails when the
        /// row is loaded, and new orders default to 0.
        /// </summary>
        [Column("PREVISAO_MINUTOS")]
        public int PrevisaoMinutos { get; set; }

        [Column("MOTIVO_BLOQUEIO")]
        public string MotivoBloqueio { get; set; }

        [Column("GERENTE_OBS")]
        public string GerenteObs { get; set; }

        [Column("FIN_DATA")]
        public DateTime? FinData { get; set; }

        [Column("FIN_USU")]
        public string FinUsu { get; set; }

        /// <summary>
        /// This repeats the name in the Table attribute above, and changing one without the other
        /// makes the two disagree.
        /// </summary>
        public override string Tabela { get; } = "G_PEDIDOS";
    }
}
