/*
 * Sets up a maintenance form for one integration record, with tabs of settings for several
 * ordering and delivery services. The constructor depends on InitializeComponent having created
 * the controls, then gives the binding source a new empty Integracoes entity and binds the editors
 * on every tab to its properties through that one source. Several editors share a property:
 * edtCodigo and edtCodigoiFood both bind Codigo, six combos bind TipoPedido.Handle_Descricao and
 * three combos bind TelaDeAberturaPadraoAoVisualizar. It then fills the lookups from BLL calls and
 * marks the filial and integration-type editors as required.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManIntegracoes : FormMan
    {
        private Zalneren.BLL.IntegracoesBLL integracoesBLL;
        private Tipopedido tipoPedidoSelecionado;
        private string authorizationCodeVerifier;
        /// <summary>
        /// The single binding source that every editor binds through, so replacing its DataSource
        /// retargets all bindings at once.
        /// </summary>
        private System.Windows.Forms.BindingSource bsIntegracoes;
        private DevExpress.XtraEditors.LabelControl lblEmpresa;
        private DevExpress.XtraEditors.TextEdit edtEmpresa;
        private DevExpress.XtraEditors.TextEdit edtChave;
        private DevExpress.XtraEditors.LabelControl lblChave;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.TextEdit edtCodigoPedido;
        private DevExpress.XtraEditors.LabelControl lblCodigoPedido;
        private DevExpress.XtraEditors.TextEdit edtUrl;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.TextEdit edtUrlAtualizarPedido;
        private DevExpress.XtraEditors.LabelControl lblUrlAtualizarPedido;
        private DevExpress.XtraEditors.LabelControl lblTipoIntegracao;
        private DevExpress.XtraEditors.TextEdit edtUserNameRestaurante;
        private DevExpress.XtraEditors.LabelControl lblUserNameRestaurante;
        private DevExpress.XtraEditors.TextEdit edtPasswordRestaurante;
        private DevExpress.XtraEditors.LabelControl lblPasswordRestaurante;
        private DevExpress.XtraTab.XtraTabControl tbcMarketPlace;
        private DevExpress.XtraTab.XtraTabPage tabReinventt;
        private DevExpress.XtraTab.XtraTabPage tabiFood;
        private DevExpress.XtraEditors.TextEdit edtUrliFood;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabZalneren;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtCodigoZalneren;
        private DevExpress.XtraEditors.TextEdit edtUrlZalneren;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtPasswordRestauranteZalneren;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtUserNameRestauranteZalneren;
        private DevExpress.XtraEditors.CheckEdit chkAtualizarMapeamentoItens;
        private DevExpress.XtraTab.XtraTabPage tabJDyC;
        private DevExpress.XtraEditors.TextEdit edtTokenJDyC;
        private DevExpress.XtraEditors.LabelControl lblKeyJDyC;
        private DevExpress.XtraEditors.TextEdit edtKeyJDyC;
        private DevExpress.XtraEditors.TextEdit edtUrlJDyC;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraTab.XtraTabPage tabElnoNo;
        private DevExpress.XtraEditors.TextEdit edtSenhaElnoNo;
        private DevExpress.XtraEditors.LabelControl lblLoginMaxMM;
        private DevExpress.XtraEditors.TextEdit edtLoginElnoNo;
        private DevExpress.XtraEditors.TextEdit edtUrlElnoNo;
        private DevExpress.XtraEditors.LabelControl lblUrlMaxMM;
        private DevExpress.XtraEditors.LabelControl lblSenhaMaxMM;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblTipoPedido;
        private DevExpress.XtraTab.XtraTabPage tabPedidoWhatsApp;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoWhatsapp;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit edtUrlPedidoWhatsapp;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtSenhaPedidoWhatsapp;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtLoginPedidoWhatsapp;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit edtTempoSyncPedidoWhatsapp;
        private DevExpress.XtraEditors.CheckEdit chkImprimeExtratoAceitarPedido;
        private DevExpress.XtraEditors.LabelControl lblCgcCpf;
        private DevExpress.XtraEditors.TextEdit edtCnpjIntermediador;
        private DevExpress.XtraTab.XtraTabPage tabOutros;
        private DevExpress.XtraTab.XtraTabPage tabDeliveryDireto;
        private DevExpress.XtraEditors.TextEdit edtTokenDD;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit edtCodigoDD;
        private DevExpress.XtraEditors.TextEdit edtUrlDD;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit edtSenhaDD;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit edtLoginDD;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoDD;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoIntegracao;
        private DevExpress.XtraTab.XtraTabPage tabIfoodMerchant;
        private DevExpress.XtraEditors.SimpleButton btnSolicitarCodigo;
        private DevExpress.XtraEditors.TextEdit edtUrlIfoodMerchant;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit edtRefreshToken;
        private DevExpress.XtraEditors.TextEdit edtAccessToken;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpLink2;
        private DevExpress.XtraEditors.TextEdit edtCodigoAtivacao;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LookUpEdit lkpAplicacaoIfood;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SimpleButton btnSolicitarToken;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit edtCodigoVerificador;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAcaoAceitar;
        private DevExpress.XtraEditors.CheckEdit chkImprimeExtratoAceitarPedidoiFoodMerchant;
        private DevExpress.XtraEditors.LabelControl lblStatusRetirar;
        private DevExpress.XtraEditors.LookUpEdit lkpFoodsStatusRetirar;
        private DevExpress.XtraEditors.LabelControl lblFoodsStatusEntregue;
        private DevExpress.XtraEditors.LookUpEdit lkpFoodsStatusEntregue;
        private DevExpress.XtraEditors.LabelControl lblFoodsStatusSaiuEntrega;
        private DevExpress.XtraEditors.LookUpEdit lkpFoodsStatusSaiuEntrega;
        private DevExpress.XtraEditors.LabelControl lblCodigoiFood;
        private DevExpress.XtraEditors.TextEdit edtCodigoiFood;
        private DevExpress.XtraTab.XtraTabPage tabAcconDelivery;
        private DevExpress.XtraEditors.TextEdit edtTokenAcconDelivery;
        private DevExpress.XtraEditors.LabelControl labelTokenAcconDelivery;
        private DevExpress.XtraEditors.LabelControl labelRedeAcconDelivery;
        private DevExpress.XtraEditors.TextEdit edtRedeAcconDelivery;
        private DevExpress.XtraEditors.TextEdit edtUrlAcconDelivery;
        private DevExpress.XtraEditors.LabelControl labelUrlAcconDelivery;
        private DevExpress.XtraEditors.TextEdit edtSenhaAcconDelivery;
        private DevExpress.XtraEditors.LabelControl labelLoginAcconDelivery;
        private DevExpress.XtraEditors.LabelControl labelSenhaAcconDelivery;
        private DevExpress.XtraEditors.TextEdit edtLoginAcconDelivery;
        private DevExpress.XtraEditors.SimpleButton btnSolicitarTokenAcconDelivery;
        private DevExpress.XtraEditors.CheckEdit chkImprimeExtratoAceitarPedidoAccon;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoIfood;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoIfood;
        private DevExpress.XtraTab.XtraTabPage tabanotaAI;
        private DevExpress.XtraEditors.TextEdit edtTokenanotaAI;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit edtIDLojaanotaAI;
        private DevExpress.XtraEditors.TextEdit edtUrlanotaAI;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit chkImprimeExtratoAceitarPedidoAnotaAI;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoAnotaAI;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoAnotaAI;
        private DevExpress.XtraEditors.LabelControl lblTelaDeAberturaPadraoAoVisualizar;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTelaDeAberturaPadraoAoVisualizar;
        private DevExpress.XtraEditors.CheckEdit ckdImprimirPedidoAoAceitar;
        private DevExpress.XtraEditors.LabelControl lblTelaDeAberturaPadraoAoVisualizarAccon;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTelaDeAberturaPadraoAoVisualizarAccon;
        private DevExpress.XtraEditors.CheckEdit ckdImprimirPedidoAoAceitarAccon;
        private DevExpress.XtraEditors.LabelControl lblTelaDeAberturaPadraoAoVisualizarAnotaAI;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTelaDeAberturaPadraoAoVisualizarAnotaAI;
        private DevExpress.XtraEditors.CheckEdit ckdImprimirPedidoAoAceitarAnotaAI;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraTab.XtraTabPage tabMarketPlace;
        private DevExpress.XtraEditors.TextEdit edtPasswordMarketPlace;
        private DevExpress.XtraEditors.LabelControl lblClientIdMarketPlace;
        private DevExpress.XtraEditors.TextEdit edtClientIDMarketPlace;
        private DevExpress.XtraEditors.TextEdit edtUrlMarketPlace;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl lblSenhaMarketPlace;
        private ComboBoxEdit lkpTipoPedidoMarketPlace;
        private LabelControl lblTipoPedidoMarketPlace;
        private LabelControl lblSyncMarketPlace;
        private TextEdit edtTempoSyncMarketPlace;
        private ComboBoxEdit lkpTipoAbatimentoMarketPlace;
        private LabelControl labelControl30;
        private LabelControl lblCodigoWhatsApp;
        private TextEdit edtCodigoWhatsApp;
        private TextEdit txtMerchantId;
        private LookUpEdit lkpMerchantId;
        private LabelControl lblIdExterno;
        private SimpleButton btnBuscarMerchantId;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so it is ready
        /// when the status lookups are filled below.
        /// </summary>
        private FoodsStatusBLL foodsStatusBll = new FoodsStatusBLL();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initialization order matters here: controls must exist before bindings are added, and
        /// the data source must be set before binding so each property path can be resolved against
        /// the Integracoes type.
        /// </summary>
        public FormManIntegracoes()
        {
            // Must run first. Every later line reads a control or bsIntegracoes, and any of them
            // still being null would throw a NullReferenceException.
            this.InitializeComponent();
            // A single object rather than a list is given as the source, so the BindingSource
            // exposes it as a one-item list and all bindings point at this one entity. The new
            // record starts with whatever defaults the entity's constructor sets.
            this.bsIntegracoes.DataSource = new Zalneren.Entity.Integracoes();
            // Binds a nested path with formatting enabled and DataSourceUpdateMode.Never. The
            // combo shows the filial name, but picking a different filial is not written back to
            // the entity by this binding.
            this.lkpFilial.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "HandleFiliais.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The three-argument overload uses the defaults: formatting disabled and
            // DataSourceUpdateMode.OnValidation. The entity's Codigo changes only when the editor
            // validates, for example when it loses focus, not on each keystroke.
            this.edtCodigo.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "Codigo");
            this.edtCodigoPedido.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "CodigoPedido");
            this.edtEmpresa.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "Empresa");
            this.edtChave.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "Chave");
            this.edtUrlAtualizarPedido.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "UrlAtualizarPedido");
            this.edtUserNameRestaurante.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "UserNameRestaurante");
            this.edtPasswordRestaurante.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "PasswordRestaurante");
            // Second editor bound to the same Codigo property as edtCodigo. A value typed on the
            // iFood tab lands in the same field, and both editors show the same value whenever the
            // bindings refresh.
            this.edtCodigoiFood.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "Codigo");
            this.edtCnpjIntermediador.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "CnpjIntermediador");
            // Two-way binding. With the list set up further down, the stored TipoIntegracao is
            // expected to match one of that list's Valor values for the lookup to show a
            // description.
            this.lkpTipoIntegracao.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoIntegracao");
            // All six order-type combos from here through the marketplace tab bind the same nested
            // display path with DataSourceUpdateMode.Never. They only show the entity's current
            // order type, and a choice made in any of them is not copied into the entity by
            // binding.
            this.lkpTipoPedido.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoPedido.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpTipoPedidoWhatsapp.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoPedido.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpTipoPedidoIfood.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoPedido.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpTipoPedidoDD.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoPedido.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpTipoPedidoAnotaAI.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoPedido.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.lkpTipoPedidoMarketPlace.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "TipoPedido.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The merchant id text box edits IdExterno directly with the default two-way binding,
            // separate from the lkpMerchantId lookup, which has no binding here.
            this.txtMerchantId.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "IdExterno");
            // The access and refresh tokens are ordinary two-way bindings. Whatever text sits in
            // these boxes when they validate is copied into the entity.
            this.edtAccessToken.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "AccessToken");
            this.edtRefreshToken.DataBindings.Add("EditValue", (object)this.bsIntegracoes, "RefreshToken");
            // Binds EditValue, so AcaoAceitar receives the combo's current item value itself
            // rather than its position in the item list.
            this.cbbAcaoAceitar.DataBindings.Add("EditValue", this.bsIntegracoes, "AcaoAceitar");
            // Binds SelectedIndex, so the property stores a position. For example, choosing the
            // second item stores 1. Because three combos on different tabs share this property,
            // their item lists must be in the same order for one index to mean the same screen
            // everywhere. With no item selected the index is -1.
            this.cbbTelaDeAberturaPadraoAoVisualizar.DataBindings.Add("SelectedIndex", this.bsIntegracoes, "TelaDeAberturaPadraoAoVisualizar");
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.DataBindings.Add("SelectedIndex", this.bsIntegracoes, "TelaDeAberturaPadraoAoVisualizar");
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.DataBindings.Add("SelectedIndex", this.bsIntegracoes, "TelaDeAberturaPadraoAoVisualizar");
            // Fills the iFood application lookup from getAplicacaoIfood(), passing NomeApp and
            // Handle as the field names. The lookup holds no data binding, so its selection stays
            // on the control.
            this.lkpAplicacaoIfood.SetDataSource<AplicacaoIfood>(this.getAplicacaoIfood(), "NomeApp", "Handle");
            // The integration types come from a list queried with the key "tipoIntegracao", and a
            // new FuncoesBLL is created just for this call. Descricao and Valor are passed in the
            // same positions as NomeApp and Handle above.
            this.lkpTipoIntegracao.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByHandle("tipoIntegracao"), "Descricao", "Valor");
            // Each of the three status lookups gets its data from its own ListFoodsStatus call,
            // using Descricao and Codigo as the field names. None of them is data-bound here, so a
            // status picked in them is not written to the entity through binding.
            this.lkpFoodsStatusSaiuEntrega.SetDataSource<FoodsStatus>(this.foodsStatusBll.ListFoodsStatus(), "Descricao", "Codigo");
            this.lkpFoodsStatusEntregue.SetDataSource<FoodsStatus>(this.foodsStatusBll.ListFoodsStatus(), "Descricao", "Codigo");
            this.lkpFoodsStatusRetirar.SetDataSource<FoodsStatus>(this.foodsStatusBll.ListFoodsStatus(), "Descricao", "Codigo");
            // The not-empty rules are checked against the controls' own values when the validation
            // provider validates. This is why the filial combo can be required even though its
            // binding never writes back to the entity.
            this.dxValidationProvider.SetValidationRule((Control)this.lkpFilial, (DevExpress.XtraEditors.DXErrorProvider.ValidationRuleBase)this.ValidationRuleNotEmpty);
            // The integration type is the second required field. No other editor on the form gets
            // a rule in this constructor.
            this.dxValidationProvider.SetValidationRule((Control)this.lkpTipoIntegracao, (DevExpress.XtraEditors.DXErrorProvider.ValidationRuleBase)this.ValidationRuleNotEmpty);
        }
    }
}
