/*
 * Maps the Filial table, the branch record that several other entities here point to through
 * HandleFilial. It carries identity and contact data, the address, site colours and texts,
 * ordering settings such as minimum order value, delivery fee and lead times, outgoing e-mail
 * settings, payment gateway keys and app settings. Some keys come with a navigation (GrupoFilial,
 * franquia, Tabela), while HandleRamoAtividade and HandlePessoa are bare numbers. NotMapped
 * members carry image bytes, base64 text and the open flag alongside the stored columns, and EF
 * never persists them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalneren.PedidoWhatsapp.Api.Models.Enum;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Filial")]
    public class Filial : BaseEntity
    {
        #region Construtor
        public Filial()
        {

        }
        #endregion

        #region Foreign Key
        
        /// <summary>
        /// Group navigation joined on HandleGrupoFilial.
        /// </summary>
        [Column("HandleGrupoFilial")]
        public Int64? HandleGrupoFilial { get; set; }
        [ForeignKey("HandleGrupoFilial")]
        public virtual GrupoFilial GrupoFilial { get; set; }
        #endregion

        #region Colunas

        [StringLength(80)]
        public string Nome { get; set; }

        [StringLength(80)]
        public string Razao { get; set; }

        [StringLength(20)]
        public string Fone { get; set; }

        [StringLength(20)]
        public string CnpjCpf { get; set; }

        [StringLength(20)]
        public string NomeSite { get; set; }

        [StringLength(20)]
        public string BackgroudColor { get; set; }

        [StringLength(20)]
        public string FontColor { get; set; }

        [StringLength(20)]
        public string TitleColor { get; set; }

        [StringLength(31)]
        public string Titulo01 { get; set; }

        [StringLength(80)]
        public string Texto01 { get; set; }

        [StringLength(31)]
        public string Titulo02 { get; set; }

        [StringLength(80)]
        public string Texto02 { get; set; }

        [StringLength(255)]
        public string Logo { get; set; }

        /// <summary>
        /// Nullable decimal, so null means no minimum is stored, which is distinct from a minimum
        /// of 0.
        /// </summary>
        public decimal? ValorPedidoMinimo { get; set; }

        #region Dados complemento
        [StringLength(255)]
        public string Endereco { get; set; }
        [StringLength(20)]
        public string Numero { get; set; }
        [StringLength(100)]
        public string Complemento { get; set; }
        [StringLength(100)]
        public string Bairro { get; set; }
        [StringLength(20)]
        public string Cep { get; set; }
        [StringLength(100)]
        public string Cidade { get; set; }
        [StringLength(2)]
        public string Estado { get; set; }
        #endregion

        [StringLength(20)]
        public string NumeroWhatsAppPedido { get; set; }

        /// <summary>
        /// Nullable integers, so unset estimates read as null rather than zero.
        /// </summary>
        public Int32? PrevisaoEntregaMin { get; set; }
        public Int32? PrevisaoRetiraMin { get; set; }
        public decimal? TaxaEntrega { get; set; }
        [StringLength(255)]
        public string MensagemTaxaEntrega { get; set; }
        [StringLength(25)]
        public string TipoFrete { get; set; }
        #endregion

        #region Colunas Imagens
        /// <summary>
        /// Not stored; this holds the logo as bytes, while Logo holds a string of up to 255
        /// characters.
        /// </summary>
        [NotMapped]
        public byte[] LogoByte { get; set; }
        #endregion

        #region Nao Mapeado
        /// <summary>
        /// Not a column, so this value exists only on the loaded object and must be set by whatever
        /// code reads the branch.
        /// </summary>
        [NotMapped]
        public bool EstaAberto { get; set; }
        #endregion

        #region Colunas CardapioPage
        [StringLength(31)]
        public string Titulo01Cardapio { get; set; }

        [StringLength(80)]
        public string Texto01Cardapio { get; set; }

        [StringLength(31)]
        public string Titulo02Cardapio { get; set; }

        [StringLength(80)]
        public string Texto02Cardapio { get; set; }

        [StringLength(255)]
        public string ApiKeyHere { get; set; }

        [StringLength(20)]
        public string ConfigPrecoPizza { get; set; }

        public Boolean? PossuiIntegracao { set; get;}

        public int? TipoAtendimento { get; set; }
        #endregion

        #region Foreign Key

        /// <summary>
        /// A second Foreign Key region; the key and its Tabela navigation map like the earlier
        /// ones, because regions have no effect on EF.
        /// </summary>
        [Column("HandleTabela")]
        public Int64? HandleTabela { get; set; }
        [ForeignKey("HandleTabela")]
        public virtual Tabela Tabela { get; set; }
        #endregion
        #region Colunas
        public int? Preco { get; set; }

        public Boolean? PossuiValidacaoEndereco { set; get; }

        [StringLength(255)]
        public string ImagemPadraoPizza { get; set; }
        #endregion

        public Boolean? ObrigatorioEnviarPedidoPeloWhatsApp { get; set; }

        #region SowZalneren
        [Column("HandleRamoAtividade")]
        public Int64? HandleRamoAtividade { set; get; }
        public string PathRelPedidoSowZalneren { get; set; }
        #endregion

        #region Envio Pedido Vendas por E-mail

        /// <summary>
        /// Outgoing e-mail settings stored as plain columns; the port and the timeout are nullable
        /// ints, so unset values come back as null rather than as defaults.
        /// </summary>
        public string EmailHost { get; set; }

        public string EmailUsuario { get; set; }

        public string EmailSenha { get; set; }

        public int? EmailPorta { get; set; }

        public int? Timeout { get; set; }

        public Boolean? EmailAtivarSsl { get; set; }

        public string MensagemPedidoEmail { get; set; }
        #endregion

        public int? LimiteRetirada { get; set; }

        public int? IntervaloAgendamento { get; set; }

        public bool? UtilizaHorarioAgendamento { get; set; }

        /// <summary>
        /// Navigation of type GrupoFilial joined on HandleFranquia, which makes it a second link
        /// into the same table that GrupoFilial uses.
        /// </summary>
        [Column("HandleFranquia")]
        public Int64? HandleFranquia { get; set; }
        [ForeignKey("HandleFranquia")]
        public virtual GrupoFilial franquia { get; set; }

        /// <summary>
        /// The gateway name and the public and secret keys are stored as ordinary columns of up to
        /// 50 and 255 characters.
        /// </summary>
        [StringLength(50)]
        public string GatewayPagamento { get; set; }

        [StringLength(255)]
        public string ChavePublica { get; set; }
        [StringLength(255)]
        public string ChaveSecreta { get; set; }
        /// <summary>
        /// Not persisted byte payloads that accompany the path columns ImagemPadraoPizza and
        /// PathRelPedidoSowZalneren.
        /// </summary>
        [NotMapped]
        public byte[] ImagemPadraoPizzaByte { get; set; }
        [NotMapped]
        public byte[] PathRelPedidoSowZalnerenByte { get; set; }
        public Boolean? MostarExcecaoPedidoVenda { get; set; }
        /// <summary>
        /// Nullable enum, which EF stores by default as its underlying integer value.
        /// </summary>
        public LayoutTelaItensEnum? LayoutTelaItensSowZalneren { get; set; }
        public bool? PermiteDigitacaoPreco { get; set; }
        public Boolean? QuantidadeInteira { get; set; }
        public int? DiasPrevisaoEntrega { get; set; }
        public int? QtdAparelhosLiberadosTeltevoVendas { get; set; }


        [StringLength(60)]
        public string ChaveApps { get; set; }

        /// <summary>
        /// Bare key column with no navigation property, so EF loads no related person for it.
        /// </summary>
        [Column("HandlePessoa")]
        public Int64? HandlePessoa { get; set; }
        /// <summary>
        /// Not stored; this base64 text is filled outside the table mapping.
        /// </summary>
        [NotMapped]
        public string FotoBase64 { get; set; }
        #region Control
        #endregion
    }
}
