/*
 * Entity Framework mapping for the Pedido table: an order header with links to filial, payment
 * condition, order type, person, user, price table, coupon and registered device. It also holds
 * copied client contact and address fields and the order totals. The item and instalment lists are
 * not mapped, so they are not loaded or saved with the header and must be filled separately. The
 * order number is the text ToString returns.
 */
using Zalneren.PedidoWhatsapp.Api.Models.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Pedido")]
    public class Pedido : BaseEntity
    {
        /// <summary>
        /// Only Itens gets an empty list; Parcelas stays null until assigned.
        /// </summary>
        public Pedido()
        {
            Itens = new List<PedidoItem>();
        }

        #region * Identificacao

        [NotMapped]
        public virtual string Lookup
        {
            get
            {
                // Numero is a nullable long, and ToString on a null Nullable returns an empty
                // string, so this branch returns "" when there is no number; otherwise Numero 1234
                // yields "1234".
                if (string.IsNullOrEmpty(Numero.ToString()))
                {
                    return "";
                }

                return string.Format("{0}", Numero);
            }
        }

        /// <summary>
        /// Representação da classe em formato de String
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.Lookup;
        }

        #endregion

        #region * Propriedades

        /// <summary>
        /// Names HandleFilial as its key, a column this class does not declare.
        /// </summary>
        [ForeignKey("HandleFilial")]
        [Description("Filial")]
        public virtual Filial Filial { get; set; }

        [Column("HandleCondicao")]
        public long? HandleCondicao { get; set; }
        [ForeignKey("HandleCondicao")]
        [Description("Condição")]
        public virtual Condicao Condicao { get; set; }

        [Column("HandleTipoPedido")]
        public long? HandleTipoPedido { get; set; }
        [ForeignKey("HandleTipoPedido")]
        [Description("Tipo de Pedido")]
        public virtual TipoPedido TipoPedido { get; set; }

        [Column("HandlePessoa")]
        public long? HandlePessoa { get; set; }
        [ForeignKey("HandlePessoa")]
        [Description("Pessoa")]
        public virtual Pessoas Pessoa { get; set; }

        [Column("HandleUsuario")]
        public long? HandleUsuario { get; set; }
        [ForeignKey("HandleUsuario")]
        [Description("Usuario")]
        public virtual Usuario Usuario { get; set; }

        /// <summary>
        /// Uses the same HandleUsuario column as Usuario, so Vendedor and Usuario always resolve to
        /// the same user row.
        /// </summary>
        [ForeignKey("HandleUsuario")]
        [Description("Vendedor")]
        public virtual Usuario Vendedor { get; set; }

        [Description("Número")]
        public long? Numero { get; set; }

        [Description("Data")]
        public DateTime? Data { get; set; }

        [Description("Digitação")]
        public DateTime? DataDigitacao { get; set; }

        [StringLength(3)]
        [Description("Frete")]
        public string Frete { get; set; }

        [StringLength(50)]
        public string CliFone { get; set; }

        [StringLength(180)]
        public string CliEmail { get; set; }

        [StringLength(60)]
        public string CliNome { get; set; }

        [StringLength(20)]
        public string CliCnpjCpf { get; set; }

        [StringLength(9)]
        public string CliCep { get; set; }

        [StringLength(50)]
        public string CliEndereco { get; set; }

        [StringLength(50)]
        public string CliComplemento { get; set; }

        public int? CliNumeroEndereco { get; set; }

        [StringLength(60)]
        public string CliBairro { get; set; }

        [StringLength(50)]
        public string CliCidade { get; set; }

        [StringLength(2)]
        public string CliEstado { get; set; }

        [StringLength(155)]
        public string CliEnderecoCompleto { get; set; }

        /// <summary>
        /// These totals are stored as given; nothing in this type recomputes them from the items,
        /// discount or freight.
        /// </summary>
        [Description("Total dos Itens")]
        public decimal? TotalItens { get; set; }

        [Description("Desconto")]
        public decimal? TotalDesconto { get; set; }

        [Description("Frete")]
        public decimal? ValorFrete { get; set; }

        [Description("Total")]
        public decimal? Total { get; set; }

        [Description("Troco")]
        public decimal? ValorTroco { get; set; }

        [StringLength(254)]
        [Description("Observação")]
        public string Obs { get; set; }

        /// <summary>
        /// A non-nullable int, so an order without an estimate is stored as 0 minutes.
        /// </summary>
        public int PrevisaoMinutos { get; set; }

        [StringLength(20)]
        public string TipoEntrega { get; set; }

        public decimal? CliKm { get; set; }


        [Column("HandleTabela")]
        public long? HandleTabela { get; set; }
        [ForeignKey("HandleTabela")]
        [Description("Tabela de Preço")]
        public virtual Tabela TabelaPreco { get; set; }

        /// <summary>
        /// Stored through the SituacaoEnum underlying numeric value; renumbering enum members
        /// changes how existing rows are read.
        /// </summary>
        [Column("Situacao")]
        [Description("Situação")]
        public SituacaoEnum Situacao { get; set; }

        [Column("StatusTrade")]
        public string StatusTrade { get; set; }

        [Column("HorarioAgendamento")]
        public string HorarioAgendamento { get; set; }

        [Column("DataEntrega")]
        public DateTime? DataEntrega { get; set; }

        [Column("HandleCupom")]
        public long? HandleCupom { get; set; }
        [ForeignKey("HandleCupom")]
        [Description("Cupom")]
        public virtual CupomDesconto Cupom { get; set; }

        [Column("HandleAparelho")]
        public long? HandleAparelho { get; set; }
        [ForeignKey("HandleAparelho")]
        [Description("Aparelho")]
        public virtual FilialAparelhosRegistrados Aparelho { get; set; }

        [Column("DataMudancaStatus")]
        public DateTime? DataMudancaStatus{ get; set; }

        #endregion

        #region * NotMapped

        /// <summary>
        /// Not mapped, so assigning items here does not insert PedidoItem rows; each PedidoItem is
        /// linked through its own HandlePedido.
        /// </summary>
        [NotMapped]
        public List<PedidoItem> Itens { get; set; }
        [NotMapped]
        public List<PedidoParcela> Parcelas { get; set; }

        #endregion
    }
}
