/*
 * Maps a branch row that holds most per-branch settings. These cover identity and contact data,
 * colours, two title and text pairs plus a second pair suffixed Cardapio, a logo, the address, the
 * WhatsApp order number, delivery and pickup estimates, freight type and fee, email server
 * settings, scheduling values and several display flags. It links upward to a GrupoFilial and a
 * Franquia through nullable handles, while other entities here point to it through their inherited
 * HandleFilial column. Its text form is NomeSite rather than the key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Filial")]
    public class Filial : BaseEntity
    {
        /// <summary>
        /// Nullable, so a branch may have no group; the GrupoFilial navigation below is loaded
        /// through it.
        /// </summary>
        [Description("Grupo Filial")]
        [Column("HandleGrupoFilial")]
        public long? HandleGrupoFilial { get; set; }
        [ForeignKey("HandleGrupoFilial")]
        public virtual GrupoFilial GrupoFilial { get; set; }

        [StringLength(80)]
        [Column("Nome")]
        public string Nome { get; set; }

        [StringLength(80)]
        [Column("Razao")]
        public string Razao { get; set; }

        [StringLength(20)]
        [Column("Fone")]
        public string Fone { get; set; }

        [StringLength(20)]
        [Column("CnpjCpf")]
        public string CnpjCpf { get; set; }

        [StringLength(20)]
        [Column("NomeSite")]
        public string NomeSite { get; set; }

        [StringLength(20)]
        [Column("BackgroudColor")]
        public string BackgroudColor { get; set; }

        [StringLength(20)]
        [Column("FontColor")]
        public string FontColor { get; set; }

        [StringLength(20)]
        [Column("TitleColor")]
        public string TitleColor { get; set; }

        /// <summary>
        /// Titles are capped at 31 characters and their matching texts at 80, in both the plain
        /// pairs and the Cardapio pairs.
        /// </summary>
        [StringLength(31)]
        [Column("Titulo01")]
        public string Titulo01 { get; set; }

        [StringLength(80)]
        [Column("Texto01")]
        public string Texto01 { get; set; }

        [StringLength(31)]
        [Column("Titulo02")]
        public string Titulo02 { get; set; }

        [StringLength(80)]
        [Column("Texto02")]
        public string Texto02 { get; set; }

        /// <summary>
        /// Holds up to 255 characters, which is room for a path or file name rather than image
        /// data.
        /// </summary>
        [StringLength(255)]
        [Column("Logo")]
        public string Logo { get; set; }

        /// <summary>
        /// Nullable decimal, so a branch may have no value set.
        /// </summary>
        [Column("ValorPedidoMinimo")]
        public decimal? ValorPedidoMinimo { get; set; }

        [StringLength(255)]
        [Column("Endereco")]
        public string Endereco { get; set; }

        [StringLength(20)]
        [Column("Numero")]
        public string Numero { get; set; }

        [StringLength(100)]
        [Column("Complemento")]
        public string Complemento { get; set; }

        [StringLength(100)]
        [Column("Bairro")]
        public string Bairro { get; set; }

        [StringLength(20)]
        [Column("Cep")]
        public string Cep { get; set; }

        [StringLength(100)]
        [Column("Cidade")]
        public string Cidade { get; set; }

        [StringLength(2)]
        [Column("Estado")]
        public string Estado { get; set; }

        /// <summary>
        /// Kept as text of up to 20 characters, so a leading plus sign or leading zeros are
        /// preserved.
        /// </summary>
        [StringLength(20)]
        [Column("NumeroWhatsAppPedido")]
        public string NumeroWhatsAppPedido { get; set; }

        /// <summary>
        /// Both estimates are nullable integers, and this class fixes no unit for them.
        /// </summary>
        [Column("PrevisaoEntregaMin")]
        public int? PrevisaoEntregaMin { get; set; }

        [Column("PrevisaoRetiraMin")]
        public int? PrevisaoRetiraMin { get; set; }

        [StringLength(25)]
        [Column("TipoFrete")]
        public string TipoFrete { get; set; }

        [StringLength(255)]
        [Column("MensagemTaxaEntrega")]
        public string MensagemTaxaEntrega { get; set; }

        /// <summary>
        /// Nullable decimal kept on the branch, separate from the Valor stored on each Bairro row.
        /// </summary>
        [Column("TaxaEntrega")]
        public decimal? TaxaEntrega { get; set; }

        [StringLength(31)]
        [Column("Titulo01Cardapio")]
        public string Titulo01Cardapio { get; set; }

        [StringLength(80)]
        [Column("Texto01Cardapio")]
        public string Texto01Cardapio { get; set; }

        [StringLength(31)]
        [Column("Titulo02Cardapio")]
        public string Titulo02Cardapio { get; set; }

        [StringLength(80)]
        [Column("Texto02Cardapio")]
        public string Texto02Cardapio { get; set; }

        [StringLength(255)]
        [Column("ApiKeyHere")]
        public string ApiKeyHere { get; set; }

        [StringLength(20)]
        [Column("ConfigPrecoPizza")]
        public string ConfigPrecoPizza { get; set; }

        [Column("PossuiIntegracao")]
        public bool? PossuiIntegracao { get; set; }

        /// <summary>
        /// Stored as a plain int rather than an enum, so its values are not checked here.
        /// </summary>
        [Column("TipoAtendimento")]
        public int? TipoAtendimento { get; set; }

        [Description("Obrigatório Enviar Pedido Pelo WhatsApp")]
        [Column("ObrigatorioEnviarPedidoPeloWhatsApp")]
        public bool? ObrigatorioEnviarPedidoPeloWhatsApp { get; set; }

        /// <summary>
        /// HandleTabela and HandleRamoAtividade have no navigation properties, so only the raw
        /// numbers are mapped.
        /// </summary>
        [Column("HandleTabela")]
        public long? HandleTabela { get; set; }

        [Column("HandleRamoAtividade")]
        public long? HandleRamoAtividade { get; set; }

        [StringLength(255)]
        [Column("PathRelPedidoSowZalneren")]
        public string PathRelPedidoSowZalneren { get; set; }

        /// <summary>
        /// The email columns, through EmailAtivarSsl, are all nullable, so any code that reads them
        /// has to handle missing values.
        /// </summary>
        [StringLength(255)]
        [Column("EmailHost")]
        public string EmailHost { get; set; }

        [StringLength(255)]
        [Column("EmailUsuario")]
        public string EmailUsuario { get; set; }

        [StringLength(255)]
        [Column("EmailSenha")]
        public string EmailSenha { get; set; }

        [Column("EmailPorta")]
        public int? EmailPorta { get; set; }

        [Column("Timeout")]
        public int? Timeout { get; set; }

        [Column("EmailAtivarSsl")]
        public bool? EmailAtivarSsl { get; set; }

        /// <summary>
        /// Has no StringLength limit, unlike the other text columns in this class.
        /// </summary>
        [Column("MensagemPedidoEmail")]
        public string MensagemPedidoEmail { get; set; }

        [Column("LimiteRetirada")]
        public int? LimiteRetirada { get; set; }

        [Column("IntervaloAgendamento")]
        public int? IntervaloAgendamento { get; set; }

        [Column("UtilizaHorarioAgendamento")]
        public bool? UtilizaHorarioAgendamento { get; set; }

        /// <summary>
        /// Nullable, so a branch may belong to no Franquia; the navigation below uses it.
        /// </summary>
        [Column("HandleFranquia")]
        [Description("Franquia")]
        public long? HandleFranquia { get; set; }
        [ForeignKey("HandleFranquia")]
        public virtual Franquia Franquia { get; set; }
        /// <summary>
        /// From here down the properties have no Column attribute, so their column names follow the
        /// property names by convention.
        /// </summary>
        [Description("MostarExcecaoPedidoVenda")]
        public bool? MostarExcecaoPedidoVenda { get; set; }
        /// <summary>
        /// Nullable enum, so a branch can leave the layout unset.
        /// </summary>
        [Description("LayoutTelaItensSowZalneren")]
        public Enum.LayoutTelaItensEnum? LayoutTelaItensSowZalneren { get; set; }
        [Description("PermiteDigitacaoPreco")]
        public bool? PermiteDigitacaoPreco { get; set; }
        [Description("QuantidadeInteira")]
        public bool? QuantidadeInteira { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other settings, so a new branch object starts with 0 unless
        /// this is set.
        /// </summary>
        [Description("DiasPrevisaoEntrega")]
        public int DiasPrevisaoEntrega { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // Uses NomeSite, so a branch with no site name prints as an empty string.
            get { return string.Format("{0}", NomeSite); }
        }

        public override string ToString()
        {
            return Lookup;
        }
        #endregion
    }
}
