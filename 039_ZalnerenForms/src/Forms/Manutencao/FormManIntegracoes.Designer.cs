namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManIntegracoes{
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManIntegracoes));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject149 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject150 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject151 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject152 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject157 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject158 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject159 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject160 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsIntegracoes = new System.Windows.Forms.BindingSource(this.components);
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.edtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.edtChave = new DevExpress.XtraEditors.TextEdit();
            this.lblChave = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoPedido = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.edtUrlAtualizarPedido = new DevExpress.XtraEditors.TextEdit();
            this.lblUrlAtualizarPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.edtUserNameRestaurante = new DevExpress.XtraEditors.TextEdit();
            this.lblUserNameRestaurante = new DevExpress.XtraEditors.LabelControl();
            this.edtPasswordRestaurante = new DevExpress.XtraEditors.TextEdit();
            this.lblPasswordRestaurante = new DevExpress.XtraEditors.LabelControl();
            this.tbcMarketPlace = new DevExpress.XtraTab.XtraTabControl();
            this.tabReinventt = new DevExpress.XtraTab.XtraTabPage();
            this.tabiFood = new DevExpress.XtraTab.XtraTabPage();
            this.chkAtualizarMapeamentoItens = new DevExpress.XtraEditors.CheckEdit();
            this.edtUrliFood = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabZalneren = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoZalneren = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlZalneren = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtPasswordRestauranteZalneren = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtUserNameRestauranteZalneren = new DevExpress.XtraEditors.TextEdit();
            this.tabJDyC = new DevExpress.XtraTab.XtraTabPage();
            this.edtTokenJDyC = new DevExpress.XtraEditors.TextEdit();
            this.lblKeyJDyC = new DevExpress.XtraEditors.LabelControl();
            this.edtKeyJDyC = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlJDyC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tabElnoNo = new DevExpress.XtraTab.XtraTabPage();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaElnoNo = new DevExpress.XtraEditors.TextEdit();
            this.lblLoginMaxMM = new DevExpress.XtraEditors.LabelControl();
            this.edtLoginElnoNo = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlElnoNo = new DevExpress.XtraEditors.TextEdit();
            this.lblUrlMaxMM = new DevExpress.XtraEditors.LabelControl();
            this.lblSenhaMaxMM = new DevExpress.XtraEditors.LabelControl();
            this.tabPedidoWhatsApp = new DevExpress.XtraTab.XtraTabPage();
            this.lblCodigoWhatsApp = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoWhatsApp = new DevExpress.XtraEditors.TextEdit();
            this.lblTelaDeAberturaPadraoAoVisualizar = new DevExpress.XtraEditors.LabelControl();
            this.cbbTelaDeAberturaPadraoAoVisualizar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckdImprimirPedidoAoAceitar = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeExtratoAceitarPedido = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtTempoSyncPedidoWhatsapp = new DevExpress.XtraEditors.TextEdit();
            this.lkpTipoPedidoWhatsapp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtUrlPedidoWhatsapp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaPedidoWhatsapp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtLoginPedidoWhatsapp = new DevExpress.XtraEditors.TextEdit();
            this.tabDeliveryDireto = new DevExpress.XtraTab.XtraTabPage();
            this.lkpTipoPedidoDD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.edtTokenDD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoDD = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlDD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaDD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtLoginDD = new DevExpress.XtraEditors.TextEdit();
            this.tabOutros = new DevExpress.XtraTab.XtraTabPage();
            this.tabIfoodMerchant = new DevExpress.XtraTab.XtraTabPage();
            this.txtMerchantId = new DevExpress.XtraEditors.TextEdit();
            this.lkpMerchantId = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIdExterno = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoIfood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoIfood = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoiFood = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoiFood = new DevExpress.XtraEditors.TextEdit();
            this.lblStatusRetirar = new DevExpress.XtraEditors.LabelControl();
            this.lkpFoodsStatusRetirar = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFoodsStatusEntregue = new DevExpress.XtraEditors.LabelControl();
            this.lkpFoodsStatusEntregue = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFoodsStatusSaiuEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lkpFoodsStatusSaiuEntrega = new DevExpress.XtraEditors.LookUpEdit();
            this.chkImprimeExtratoAceitarPedidoiFoodMerchant = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cbbAcaoAceitar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoVerificador = new DevExpress.XtraEditors.TextEdit();
            this.btnSolicitarToken = new DevExpress.XtraEditors.SimpleButton();
            this.lkpAplicacaoIfood = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.hpLink2 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.edtCodigoAtivacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edtRefreshToken = new DevExpress.XtraEditors.TextEdit();
            this.edtAccessToken = new DevExpress.XtraEditors.TextEdit();
            this.btnSolicitarCodigo = new DevExpress.XtraEditors.SimpleButton();
            this.edtUrlIfoodMerchant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tabAcconDelivery = new DevExpress.XtraTab.XtraTabPage();
            this.lblTelaDeAberturaPadraoAoVisualizarAccon = new DevExpress.XtraEditors.LabelControl();
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckdImprimirPedidoAoAceitarAccon = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeExtratoAceitarPedidoAccon = new DevExpress.XtraEditors.CheckEdit();
            this.btnSolicitarTokenAcconDelivery = new DevExpress.XtraEditors.SimpleButton();
            this.edtTokenAcconDelivery = new DevExpress.XtraEditors.TextEdit();
            this.labelTokenAcconDelivery = new DevExpress.XtraEditors.LabelControl();
            this.labelRedeAcconDelivery = new DevExpress.XtraEditors.LabelControl();
            this.edtRedeAcconDelivery = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlAcconDelivery = new DevExpress.XtraEditors.TextEdit();
            this.labelUrlAcconDelivery = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaAcconDelivery = new DevExpress.XtraEditors.TextEdit();
            this.labelLoginAcconDelivery = new DevExpress.XtraEditors.LabelControl();
            this.labelSenhaAcconDelivery = new DevExpress.XtraEditors.LabelControl();
            this.edtLoginAcconDelivery = new DevExpress.XtraEditors.TextEdit();
            this.tabanotaAI = new DevExpress.XtraTab.XtraTabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI = new DevExpress.XtraEditors.LabelControl();
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckdImprimirPedidoAoAceitarAnotaAI = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeExtratoAceitarPedidoAnotaAI = new DevExpress.XtraEditors.CheckEdit();
            this.lkpTipoPedidoAnotaAI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoAnotaAI = new DevExpress.XtraEditors.LabelControl();
            this.edtTokenanotaAI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.edtIDLojaanotaAI = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlanotaAI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.tabMarketPlace = new DevExpress.XtraTab.XtraTabPage();
            this.lkpTipoAbatimentoMarketPlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lblSyncMarketPlace = new DevExpress.XtraEditors.LabelControl();
            this.edtTempoSyncMarketPlace = new DevExpress.XtraEditors.TextEdit();
            this.lkpTipoPedidoMarketPlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoMarketPlace = new DevExpress.XtraEditors.LabelControl();
            this.edtPasswordMarketPlace = new DevExpress.XtraEditors.TextEdit();
            this.lblClientIdMarketPlace = new DevExpress.XtraEditors.LabelControl();
            this.edtClientIDMarketPlace = new DevExpress.XtraEditors.TextEdit();
            this.edtUrlMarketPlace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.lblSenhaMarketPlace = new DevExpress.XtraEditors.LabelControl();
            this.lblCgcCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjIntermediador = new DevExpress.XtraEditors.TextEdit();
            this.lkpTipoIntegracao = new DevExpress.XtraEditors.LookUpEdit();
            this.btnBuscarMerchantId = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlAtualizarPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserNameRestaurante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPasswordRestaurante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarketPlace)).BeginInit();
            this.tbcMarketPlace.SuspendLayout();
            this.tabReinventt.SuspendLayout();
            this.tabiFood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarMapeamentoItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrliFood.Properties)).BeginInit();
            this.tabZalneren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoZalneren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlZalneren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPasswordRestauranteZalneren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserNameRestauranteZalneren.Properties)).BeginInit();
            this.tabJDyC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenJDyC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKeyJDyC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlJDyC.Properties)).BeginInit();
            this.tabElnoNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaElnoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginElnoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlElnoNo.Properties)).BeginInit();
            this.tabPedidoWhatsApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoWhatsApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelaDeAberturaPadraoAoVisualizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImprimirPedidoAoAceitar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoSyncPedidoWhatsapp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoWhatsapp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlPedidoWhatsapp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaPedidoWhatsapp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginPedidoWhatsapp.Properties)).BeginInit();
            this.tabDeliveryDireto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginDD.Properties)).BeginInit();
            this.tabIfoodMerchant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMerchantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoIfood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoiFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFoodsStatusRetirar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFoodsStatusEntregue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFoodsStatusSaiuEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoAceitar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoVerificador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAplicacaoIfood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoAtivacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefreshToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAccessToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlIfoodMerchant.Properties)).BeginInit();
            this.tabAcconDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImprimirPedidoAoAceitarAccon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedidoAccon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenAcconDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRedeAcconDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlAcconDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaAcconDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginAcconDelivery.Properties)).BeginInit();
            this.tabanotaAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImprimirPedidoAoAceitarAnotaAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedidoAnotaAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoAnotaAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenanotaAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIDLojaanotaAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlanotaAI.Properties)).BeginInit();
            this.tabMarketPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoAbatimentoMarketPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoSyncMarketPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoMarketPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPasswordMarketPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientIDMarketPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlMarketPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjIntermediador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoIntegracao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.None;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(375, 6);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.None;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(455, 6);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 509);
            this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(6);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(548, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(6);
            this.lblTitulo.Size = new System.Drawing.Size(0, 19);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 511);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(6);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(10);
            this.panelControlBarra.Size = new System.Drawing.Size(548, 38);
            this.panelControlBarra.TabIndex = 9;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Margin = new System.Windows.Forms.Padding(6);
            this.pnlTitulo.Size = new System.Drawing.Size(548, 28);
            this.pnlTitulo.TabIndex = 0;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Location = new System.Drawing.Point(22, 40);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(48, 13);
            this.lblEmpresa.TabIndex = 4;
            this.lblEmpresa.Text = "Empresa :";
            // 
            // edtEmpresa
            // 
            this.edtEmpresa.Location = new System.Drawing.Point(79, 36);
            this.edtEmpresa.Name = "edtEmpresa";
            this.edtEmpresa.Properties.MaxLength = 60;
            this.edtEmpresa.Size = new System.Drawing.Size(428, 20);
            this.edtEmpresa.StyleController = this.styleController;
            this.edtEmpresa.TabIndex = 5;
            this.edtEmpresa.Tag = ".";
            // 
            // edtChave
            // 
            this.edtChave.EditValue = "";
            this.edtChave.Location = new System.Drawing.Point(79, 62);
            this.edtChave.Name = "edtChave";
            this.edtChave.Properties.MaxLength = 60;
            this.edtChave.Size = new System.Drawing.Size(428, 20);
            this.edtChave.StyleController = this.styleController;
            this.edtChave.TabIndex = 7;
            this.edtChave.Tag = ".";
            // 
            // lblChave
            // 
            this.lblChave.Location = new System.Drawing.Point(32, 66);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new System.Drawing.Size(38, 13);
            this.lblChave.TabIndex = 6;
            this.lblChave.Text = "Chave :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(75, 43);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(286, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 2;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lblFilial
            // 
            this.lblFilial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFilial.Location = new System.Drawing.Point(42, 46);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 1;
            this.lblFilial.Text = "Filial :";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(79, 10);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.MaxLength = 10;
            this.edtCodigo.Size = new System.Drawing.Size(100, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            this.edtCodigo.Tag = ".";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(27, 13);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código : ";
            // 
            // edtCodigoPedido
            // 
            this.edtCodigoPedido.Location = new System.Drawing.Point(407, 10);
            this.edtCodigoPedido.Name = "edtCodigoPedido";
            this.edtCodigoPedido.Properties.MaxLength = 10;
            this.edtCodigoPedido.Size = new System.Drawing.Size(100, 20);
            this.edtCodigoPedido.StyleController = this.styleController;
            this.edtCodigoPedido.TabIndex = 3;
            this.edtCodigoPedido.Tag = ".";
            // 
            // lblCodigoPedido
            // 
            this.lblCodigoPedido.Location = new System.Drawing.Point(323, 13);
            this.lblCodigoPedido.Name = "lblCodigoPedido";
            this.lblCodigoPedido.Size = new System.Drawing.Size(78, 13);
            this.lblCodigoPedido.TabIndex = 2;
            this.lblCodigoPedido.Text = "Código Pedido : ";
            // 
            // edtUrl
            // 
            this.edtUrl.EditValue = "";
            this.edtUrl.Location = new System.Drawing.Point(79, 88);
            this.edtUrl.Name = "edtUrl";
            this.edtUrl.Properties.MaxLength = 255;
            this.edtUrl.Size = new System.Drawing.Size(428, 20);
            this.edtUrl.StyleController = this.styleController;
            this.edtUrl.TabIndex = 9;
            this.edtUrl.Tag = ".";
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(50, 92);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(20, 13);
            this.lblUrl.TabIndex = 8;
            this.lblUrl.Text = "Url :";
            // 
            // edtUrlAtualizarPedido
            // 
            this.edtUrlAtualizarPedido.EditValue = "";
            this.edtUrlAtualizarPedido.Location = new System.Drawing.Point(79, 114);
            this.edtUrlAtualizarPedido.Name = "edtUrlAtualizarPedido";
            this.edtUrlAtualizarPedido.Properties.MaxLength = 255;
            this.edtUrlAtualizarPedido.Size = new System.Drawing.Size(428, 20);
            this.edtUrlAtualizarPedido.StyleController = this.styleController;
            this.edtUrlAtualizarPedido.TabIndex = 11;
            this.edtUrlAtualizarPedido.Tag = ".";
            // 
            // lblUrlAtualizarPedido
            // 
            this.lblUrlAtualizarPedido.Location = new System.Drawing.Point(9, 118);
            this.lblUrlAtualizarPedido.Name = "lblUrlAtualizarPedido";
            this.lblUrlAtualizarPedido.Size = new System.Drawing.Size(61, 13);
            this.lblUrlAtualizarPedido.TabIndex = 10;
            this.lblUrlAtualizarPedido.Text = "Url Atualiza :";
            // 
            // lblTipoIntegracao
            // 
            this.lblTipoIntegracao.Location = new System.Drawing.Point(399, 46);
            this.lblTipoIntegracao.Name = "lblTipoIntegracao";
            this.lblTipoIntegracao.Size = new System.Drawing.Size(30, 13);
            this.lblTipoIntegracao.TabIndex = 3;
            this.lblTipoIntegracao.Text = "Tipo : ";
            // 
            // edtUserNameRestaurante
            // 
            this.edtUserNameRestaurante.Location = new System.Drawing.Point(117, 40);
            this.edtUserNameRestaurante.Name = "edtUserNameRestaurante";
            this.edtUserNameRestaurante.Properties.MaxLength = 60;
            this.edtUserNameRestaurante.Size = new System.Drawing.Size(157, 20);
            this.edtUserNameRestaurante.StyleController = this.styleController;
            this.edtUserNameRestaurante.TabIndex = 10020;
            this.edtUserNameRestaurante.Tag = ".";
            // 
            // lblUserNameRestaurante
            // 
            this.lblUserNameRestaurante.Location = new System.Drawing.Point(78, 43);
            this.lblUserNameRestaurante.Name = "lblUserNameRestaurante";
            this.lblUserNameRestaurante.Size = new System.Drawing.Size(32, 13);
            this.lblUserNameRestaurante.TabIndex = 10019;
            this.lblUserNameRestaurante.Text = "Login :";
            this.lblUserNameRestaurante.ToolTip = "UserName do restaurante no iFood";
            // 
            // edtPasswordRestaurante
            // 
            this.edtPasswordRestaurante.Location = new System.Drawing.Point(350, 40);
            this.edtPasswordRestaurante.Name = "edtPasswordRestaurante";
            this.edtPasswordRestaurante.Properties.MaxLength = 60;
            this.edtPasswordRestaurante.Properties.PasswordChar = '*';
            this.edtPasswordRestaurante.Size = new System.Drawing.Size(157, 20);
            this.edtPasswordRestaurante.StyleController = this.styleController;
            this.edtPasswordRestaurante.TabIndex = 10022;
            this.edtPasswordRestaurante.Tag = ".";
            this.edtPasswordRestaurante.ToolTip = "Senha do restaurante no iFood";
            // 
            // lblPasswordRestaurante
            // 
            this.lblPasswordRestaurante.Location = new System.Drawing.Point(307, 43);
            this.lblPasswordRestaurante.Name = "lblPasswordRestaurante";
            this.lblPasswordRestaurante.Size = new System.Drawing.Size(37, 13);
            this.lblPasswordRestaurante.TabIndex = 10021;
            this.lblPasswordRestaurante.Text = "Senha :";
            // 
            // tbcMarketPlace
            // 
            this.tbcMarketPlace.Location = new System.Drawing.Point(10, 95);
            this.tbcMarketPlace.Name = "tbcMarketPlace";
            this.tbcMarketPlace.SelectedTabPage = this.tabReinventt;
            this.tbcMarketPlace.Size = new System.Drawing.Size(525, 405);
            this.tbcMarketPlace.TabIndex = 7;
            this.tbcMarketPlace.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabReinventt,
            this.tabiFood,
            this.tabZalneren,
            this.tabJDyC,
            this.tabElnoNo,
            this.tabPedidoWhatsApp,
            this.tabDeliveryDireto,
            this.tabOutros,
            this.tabIfoodMerchant,
            this.tabAcconDelivery,
            this.tabanotaAI,
            this.tabMarketPlace});
            // 
            // tabReinventt
            // 
            this.tabReinventt.Controls.Add(this.edtChave);
            this.tabReinventt.Controls.Add(this.lblEmpresa);
            this.tabReinventt.Controls.Add(this.edtEmpresa);
            this.tabReinventt.Controls.Add(this.edtUrl);
            this.tabReinventt.Controls.Add(this.lblUrl);
            this.tabReinventt.Controls.Add(this.edtUrlAtualizarPedido);
            this.tabReinventt.Controls.Add(this.lblUrlAtualizarPedido);
            this.tabReinventt.Controls.Add(this.lblChave);
            this.tabReinventt.Controls.Add(this.lblCodigo);
            this.tabReinventt.Controls.Add(this.edtCodigo);
            this.tabReinventt.Controls.Add(this.lblCodigoPedido);
            this.tabReinventt.Controls.Add(this.edtCodigoPedido);
            this.tabReinventt.Name = "tabReinventt";
            this.tabReinventt.Size = new System.Drawing.Size(523, 380);
            this.tabReinventt.Text = "Reinventt";
            // 
            // tabiFood
            // 
            this.tabiFood.Controls.Add(this.chkAtualizarMapeamentoItens);
            this.tabiFood.Controls.Add(this.edtUrliFood);
            this.tabiFood.Controls.Add(this.labelControl1);
            this.tabiFood.Controls.Add(this.edtPasswordRestaurante);
            this.tabiFood.Controls.Add(this.lblUserNameRestaurante);
            this.tabiFood.Controls.Add(this.lblPasswordRestaurante);
            this.tabiFood.Controls.Add(this.edtUserNameRestaurante);
            this.tabiFood.Name = "tabiFood";
            this.tabiFood.Size = new System.Drawing.Size(523, 380);
            this.tabiFood.Text = "iFood";
            // 
            // chkAtualizarMapeamentoItens
            // 
            this.chkAtualizarMapeamentoItens.Location = new System.Drawing.Point(117, 101);
            this.chkAtualizarMapeamentoItens.Name = "chkAtualizarMapeamentoItens";
            this.chkAtualizarMapeamentoItens.Properties.Caption = "Atualizar Mapeamento de Itens";
            this.chkAtualizarMapeamentoItens.Size = new System.Drawing.Size(233, 20);
            this.chkAtualizarMapeamentoItens.TabIndex = 10029;
            // 
            // edtUrliFood
            // 
            this.edtUrliFood.EditValue = "";
            this.edtUrliFood.Location = new System.Drawing.Point(117, 14);
            this.edtUrliFood.Name = "edtUrliFood";
            this.edtUrliFood.Properties.MaxLength = 255;
            this.edtUrliFood.Size = new System.Drawing.Size(390, 20);
            this.edtUrliFood.StyleController = this.styleController;
            this.edtUrliFood.TabIndex = 10018;
            this.edtUrliFood.Tag = ".";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(90, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 13);
            this.labelControl1.TabIndex = 10017;
            this.labelControl1.Text = "Url :";
            // 
            // tabZalneren
            // 
            this.tabZalneren.Controls.Add(this.labelControl2);
            this.tabZalneren.Controls.Add(this.edtCodigoZalneren);
            this.tabZalneren.Controls.Add(this.edtUrlZalneren);
            this.tabZalneren.Controls.Add(this.labelControl3);
            this.tabZalneren.Controls.Add(this.edtPasswordRestauranteZalneren);
            this.tabZalneren.Controls.Add(this.labelControl4);
            this.tabZalneren.Controls.Add(this.labelControl5);
            this.tabZalneren.Controls.Add(this.edtUserNameRestauranteZalneren);
            this.tabZalneren.Name = "tabZalneren";
            this.tabZalneren.Size = new System.Drawing.Size(523, 380);
            this.tabZalneren.Text = "Zalneren";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.Appearance.Options.UseImageAlign = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 10033;
            this.labelControl2.Text = "Código : ";
            // 
            // edtCodigoZalneren
            // 
            this.edtCodigoZalneren.Location = new System.Drawing.Point(57, 64);
            this.edtCodigoZalneren.Name = "edtCodigoZalneren";
            this.edtCodigoZalneren.Properties.MaxLength = 10;
            this.edtCodigoZalneren.Size = new System.Drawing.Size(100, 20);
            this.edtCodigoZalneren.StyleController = this.styleController;
            this.edtCodigoZalneren.TabIndex = 10034;
            this.edtCodigoZalneren.Tag = ".";
            // 
            // edtUrlZalneren
            // 
            this.edtUrlZalneren.EditValue = "";
            this.edtUrlZalneren.Location = new System.Drawing.Point(57, 12);
            this.edtUrlZalneren.Name = "edtUrlZalneren";
            this.edtUrlZalneren.Properties.MaxLength = 255;
            this.edtUrlZalneren.Size = new System.Drawing.Size(448, 20);
            this.edtUrlZalneren.StyleController = this.styleController;
            this.edtUrlZalneren.TabIndex = 10028;
            this.edtUrlZalneren.Tag = ".";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 13);
            this.labelControl3.TabIndex = 10027;
            this.labelControl3.Text = "Url :";
            // 
            // edtPasswordRestauranteZalneren
            // 
            this.edtPasswordRestauranteZalneren.Location = new System.Drawing.Point(348, 38);
            this.edtPasswordRestauranteZalneren.Name = "edtPasswordRestauranteZalneren";
            this.edtPasswordRestauranteZalneren.Properties.MaxLength = 60;
            this.edtPasswordRestauranteZalneren.Properties.PasswordChar = '*';
            this.edtPasswordRestauranteZalneren.Size = new System.Drawing.Size(157, 20);
            this.edtPasswordRestauranteZalneren.StyleController = this.styleController;
            this.edtPasswordRestauranteZalneren.TabIndex = 10032;
            this.edtPasswordRestauranteZalneren.Tag = ".";
            this.edtPasswordRestauranteZalneren.ToolTip = "Senha do restaurante no iFood";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 10029;
            this.labelControl4.Text = "Login :";
            this.labelControl4.ToolTip = "UserName do restaurante no iFood";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(305, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 10031;
            this.labelControl5.Text = "Senha :";
            // 
            // edtUserNameRestauranteZalneren
            // 
            this.edtUserNameRestauranteZalneren.Location = new System.Drawing.Point(57, 38);
            this.edtUserNameRestauranteZalneren.Name = "edtUserNameRestauranteZalneren";
            this.edtUserNameRestauranteZalneren.Properties.MaxLength = 60;
            this.edtUserNameRestauranteZalneren.Size = new System.Drawing.Size(157, 20);
            this.edtUserNameRestauranteZalneren.StyleController = this.styleController;
            this.edtUserNameRestauranteZalneren.TabIndex = 10030;
            this.edtUserNameRestauranteZalneren.Tag = ".";
            // 
            // tabJDyC
            // 
            this.tabJDyC.Controls.Add(this.edtTokenJDyC);
            this.tabJDyC.Controls.Add(this.lblKeyJDyC);
            this.tabJDyC.Controls.Add(this.edtKeyJDyC);
            this.tabJDyC.Controls.Add(this.edtUrlJDyC);
            this.tabJDyC.Controls.Add(this.labelControl7);
            this.tabJDyC.Controls.Add(this.labelControl8);
            this.tabJDyC.Name = "tabJDyC";
            this.tabJDyC.Size = new System.Drawing.Size(523, 380);
            this.tabJDyC.Text = "JDyC";
            // 
            // edtTokenJDyC
            // 
            this.edtTokenJDyC.EditValue = "";
            this.edtTokenJDyC.Location = new System.Drawing.Point(74, 65);
            this.edtTokenJDyC.Name = "edtTokenJDyC";
            this.edtTokenJDyC.Properties.MaxLength = 60;
            this.edtTokenJDyC.Size = new System.Drawing.Size(428, 20);
            this.edtTokenJDyC.StyleController = this.styleController;
            this.edtTokenJDyC.TabIndex = 10018;
            this.edtTokenJDyC.Tag = ".";
            // 
            // lblKeyJDyC
            // 
            this.lblKeyJDyC.Location = new System.Drawing.Point(40, 42);
            this.lblKeyJDyC.Name = "lblKeyJDyC";
            this.lblKeyJDyC.Size = new System.Drawing.Size(25, 13);
            this.lblKeyJDyC.TabIndex = 10015;
            this.lblKeyJDyC.Text = "Key :";
            // 
            // edtKeyJDyC
            // 
            this.edtKeyJDyC.Location = new System.Drawing.Point(74, 39);
            this.edtKeyJDyC.Name = "edtKeyJDyC";
            this.edtKeyJDyC.Properties.MaxLength = 60;
            this.edtKeyJDyC.Size = new System.Drawing.Size(428, 20);
            this.edtKeyJDyC.StyleController = this.styleController;
            this.edtKeyJDyC.TabIndex = 10016;
            this.edtKeyJDyC.Tag = ".";
            // 
            // edtUrlJDyC
            // 
            this.edtUrlJDyC.EditValue = "";
            this.edtUrlJDyC.Location = new System.Drawing.Point(74, 13);
            this.edtUrlJDyC.Name = "edtUrlJDyC";
            this.edtUrlJDyC.Properties.MaxLength = 255;
            this.edtUrlJDyC.Size = new System.Drawing.Size(428, 20);
            this.edtUrlJDyC.StyleController = this.styleController;
            this.edtUrlJDyC.TabIndex = 10020;
            this.edtUrlJDyC.Tag = ".";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(45, 17);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 10019;
            this.labelControl7.Text = "Url :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(29, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 13);
            this.labelControl8.TabIndex = 10017;
            this.labelControl8.Text = "Token :";
            // 
            // tabElnoNo
            // 
            this.tabElnoNo.Controls.Add(this.lkpTipoPedido);
            this.tabElnoNo.Controls.Add(this.lblTipoPedido);
            this.tabElnoNo.Controls.Add(this.edtSenhaElnoNo);
            this.tabElnoNo.Controls.Add(this.lblLoginMaxMM);
            this.tabElnoNo.Controls.Add(this.edtLoginElnoNo);
            this.tabElnoNo.Controls.Add(this.edtUrlElnoNo);
            this.tabElnoNo.Controls.Add(this.lblUrlMaxMM);
            this.tabElnoNo.Controls.Add(this.lblSenhaMaxMM);
            this.tabElnoNo.Name = "tabElnoNo";
            this.tabElnoNo.Size = new System.Drawing.Size(523, 380);
            this.tabElnoNo.Text = "ElnoNo";
            // 
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(80, 91);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(428, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 7;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpTipoPedido_EditValueChanging);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // lblTipoPedido
            // 
            this.lblTipoPedido.Location = new System.Drawing.Point(15, 94);
            this.lblTipoPedido.Name = "lblTipoPedido";
            this.lblTipoPedido.Size = new System.Drawing.Size(59, 13);
            this.lblTipoPedido.TabIndex = 6;
            this.lblTipoPedido.Text = "Tipo Pedido:";
            // 
            // edtSenhaElnoNo
            // 
            this.edtSenhaElnoNo.EditValue = "";
            this.edtSenhaElnoNo.Location = new System.Drawing.Point(80, 65);
            this.edtSenhaElnoNo.Name = "edtSenhaElnoNo";
            this.edtSenhaElnoNo.Properties.MaxLength = 60;
            this.edtSenhaElnoNo.Size = new System.Drawing.Size(428, 20);
            this.edtSenhaElnoNo.StyleController = this.styleController;
            this.edtSenhaElnoNo.TabIndex = 5;
            this.edtSenhaElnoNo.Tag = ".";
            // 
            // lblLoginMaxMM
            // 
            this.lblLoginMaxMM.Location = new System.Drawing.Point(42, 42);
            this.lblLoginMaxMM.Name = "lblLoginMaxMM";
            this.lblLoginMaxMM.Size = new System.Drawing.Size(32, 13);
            this.lblLoginMaxMM.TabIndex = 2;
            this.lblLoginMaxMM.Text = "Login :";
            // 
            // edtLoginElnoNo
            // 
            this.edtLoginElnoNo.Location = new System.Drawing.Point(80, 39);
            this.edtLoginElnoNo.Name = "edtLoginElnoNo";
            this.edtLoginElnoNo.Properties.MaxLength = 60;
            this.edtLoginElnoNo.Size = new System.Drawing.Size(428, 20);
            this.edtLoginElnoNo.StyleController = this.styleController;
            this.edtLoginElnoNo.TabIndex = 3;
            this.edtLoginElnoNo.Tag = ".";
            // 
            // edtUrlElnoNo
            // 
            this.edtUrlElnoNo.EditValue = "";
            this.edtUrlElnoNo.Location = new System.Drawing.Point(80, 13);
            this.edtUrlElnoNo.Name = "edtUrlElnoNo";
            this.edtUrlElnoNo.Properties.MaxLength = 255;
            this.edtUrlElnoNo.Size = new System.Drawing.Size(428, 20);
            this.edtUrlElnoNo.StyleController = this.styleController;
            this.edtUrlElnoNo.TabIndex = 1;
            this.edtUrlElnoNo.Tag = ".";
            // 
            // lblUrlMaxMM
            // 
            this.lblUrlMaxMM.Location = new System.Drawing.Point(54, 16);
            this.lblUrlMaxMM.Name = "lblUrlMaxMM";
            this.lblUrlMaxMM.Size = new System.Drawing.Size(20, 13);
            this.lblUrlMaxMM.TabIndex = 0;
            this.lblUrlMaxMM.Text = "Url :";
            // 
            // lblSenhaMaxMM
            // 
            this.lblSenhaMaxMM.Location = new System.Drawing.Point(37, 69);
            this.lblSenhaMaxMM.Name = "lblSenhaMaxMM";
            this.lblSenhaMaxMM.Size = new System.Drawing.Size(37, 13);
            this.lblSenhaMaxMM.TabIndex = 4;
            this.lblSenhaMaxMM.Text = "Senha :";
            // 
            // tabPedidoWhatsApp
            // 
            this.tabPedidoWhatsApp.Controls.Add(this.lblCodigoWhatsApp);
            this.tabPedidoWhatsApp.Controls.Add(this.edtCodigoWhatsApp);
            this.tabPedidoWhatsApp.Controls.Add(this.lblTelaDeAberturaPadraoAoVisualizar);
            this.tabPedidoWhatsApp.Controls.Add(this.cbbTelaDeAberturaPadraoAoVisualizar);
            this.tabPedidoWhatsApp.Controls.Add(this.ckdImprimirPedidoAoAceitar);
            this.tabPedidoWhatsApp.Controls.Add(this.chkImprimeExtratoAceitarPedido);
            this.tabPedidoWhatsApp.Controls.Add(this.labelControl12);
            this.tabPedidoWhatsApp.Controls.Add(this.edtTempoSyncPedidoWhatsapp);
            this.tabPedidoWhatsApp.Controls.Add(this.lkpTipoPedidoWhatsapp);
            this.tabPedidoWhatsApp.Controls.Add(this.labelControl11);
            this.tabPedidoWhatsApp.Controls.Add(this.edtUrlPedidoWhatsapp);
            this.tabPedidoWhatsApp.Controls.Add(this.labelControl6);
            this.tabPedidoWhatsApp.Controls.Add(this.edtSenhaPedidoWhatsapp);
            this.tabPedidoWhatsApp.Controls.Add(this.labelControl9);
            this.tabPedidoWhatsApp.Controls.Add(this.labelControl10);
            this.tabPedidoWhatsApp.Controls.Add(this.edtLoginPedidoWhatsapp);
            this.tabPedidoWhatsApp.Name = "tabPedidoWhatsApp";
            this.tabPedidoWhatsApp.Size = new System.Drawing.Size(523, 380);
            this.tabPedidoWhatsApp.Text = "Pedido Whatsapp";
            // 
            // lblCodigoWhatsApp
            // 
            this.lblCodigoWhatsApp.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodigoWhatsApp.Appearance.Options.UseImageAlign = true;
            this.lblCodigoWhatsApp.Location = new System.Drawing.Point(302, 145);
            this.lblCodigoWhatsApp.Name = "lblCodigoWhatsApp";
            this.lblCodigoWhatsApp.Size = new System.Drawing.Size(43, 13);
            this.lblCodigoWhatsApp.TabIndex = 10047;
            this.lblCodigoWhatsApp.Text = "Código : ";
            // 
            // edtCodigoWhatsApp
            // 
            this.edtCodigoWhatsApp.Location = new System.Drawing.Point(348, 142);
            this.edtCodigoWhatsApp.Name = "edtCodigoWhatsApp";
            this.edtCodigoWhatsApp.Properties.MaxLength = 10;
            this.edtCodigoWhatsApp.Size = new System.Drawing.Size(157, 20);
            this.edtCodigoWhatsApp.StyleController = this.styleController;
            this.edtCodigoWhatsApp.TabIndex = 10048;
            this.edtCodigoWhatsApp.Tag = ".";
            // 
            // lblTelaDeAberturaPadraoAoVisualizar
            // 
            this.lblTelaDeAberturaPadraoAoVisualizar.Location = new System.Drawing.Point(255, 93);
            this.lblTelaDeAberturaPadraoAoVisualizar.Name = "lblTelaDeAberturaPadraoAoVisualizar";
            this.lblTelaDeAberturaPadraoAoVisualizar.Size = new System.Drawing.Size(87, 13);
            this.lblTelaDeAberturaPadraoAoVisualizar.TabIndex = 10045;
            this.lblTelaDeAberturaPadraoAoVisualizar.Text = "Tela Visualização :";
            // 
            // cbbTelaDeAberturaPadraoAoVisualizar
            // 
            this.cbbTelaDeAberturaPadraoAoVisualizar.EditValue = "";
            this.cbbTelaDeAberturaPadraoAoVisualizar.Location = new System.Drawing.Point(348, 90);
            this.cbbTelaDeAberturaPadraoAoVisualizar.Name = "cbbTelaDeAberturaPadraoAoVisualizar";
            this.cbbTelaDeAberturaPadraoAoVisualizar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbTelaDeAberturaPadraoAoVisualizar.Properties.Appearance.Options.UseBackColor = true;
            this.cbbTelaDeAberturaPadraoAoVisualizar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTelaDeAberturaPadraoAoVisualizar.Properties.Items.AddRange(new object[] {
            "DeliveryBalcão",
            "CentralDelivery"});
            this.cbbTelaDeAberturaPadraoAoVisualizar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTelaDeAberturaPadraoAoVisualizar.Size = new System.Drawing.Size(157, 20);
            this.cbbTelaDeAberturaPadraoAoVisualizar.StyleController = this.styleController;
            this.cbbTelaDeAberturaPadraoAoVisualizar.TabIndex = 10046;
            this.cbbTelaDeAberturaPadraoAoVisualizar.ToolTip = "Valor que será considerado no rateio dos itens";
            this.cbbTelaDeAberturaPadraoAoVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            // 
            // ckdImprimirPedidoAoAceitar
            // 
            this.ckdImprimirPedidoAoAceitar.Location = new System.Drawing.Point(322, 116);
            this.ckdImprimirPedidoAoAceitar.Name = "ckdImprimirPedidoAoAceitar";
            this.ckdImprimirPedidoAoAceitar.Properties.Caption = "Imprimir Pedido ao aceitar pedido";
            this.ckdImprimirPedidoAoAceitar.Size = new System.Drawing.Size(183, 20);
            this.ckdImprimirPedidoAoAceitar.TabIndex = 10044;
            // 
            // chkImprimeExtratoAceitarPedido
            // 
            this.chkImprimeExtratoAceitarPedido.Location = new System.Drawing.Point(77, 116);
            this.chkImprimeExtratoAceitarPedido.Name = "chkImprimeExtratoAceitarPedido";
            this.chkImprimeExtratoAceitarPedido.Properties.Caption = "Imprimir Extrato ao aceitar pedido";
            this.chkImprimeExtratoAceitarPedido.Size = new System.Drawing.Size(200, 20);
            this.chkImprimeExtratoAceitarPedido.TabIndex = 10043;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl12.Appearance.Options.UseImageAlign = true;
            this.labelControl12.Location = new System.Drawing.Point(38, 93);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(33, 13);
            this.labelControl12.TabIndex = 10041;
            this.labelControl12.Text = "Sync : ";
            // 
            // edtTempoSyncPedidoWhatsapp
            // 
            this.edtTempoSyncPedidoWhatsapp.Location = new System.Drawing.Point(77, 90);
            this.edtTempoSyncPedidoWhatsapp.Name = "edtTempoSyncPedidoWhatsapp";
            this.edtTempoSyncPedidoWhatsapp.Properties.MaxLength = 10;
            this.edtTempoSyncPedidoWhatsapp.Size = new System.Drawing.Size(157, 20);
            this.edtTempoSyncPedidoWhatsapp.StyleController = this.styleController;
            this.edtTempoSyncPedidoWhatsapp.TabIndex = 10042;
            this.edtTempoSyncPedidoWhatsapp.Tag = ".";
            // 
            // lkpTipoPedidoWhatsapp
            // 
            this.lkpTipoPedidoWhatsapp.Location = new System.Drawing.Point(77, 64);
            this.lkpTipoPedidoWhatsapp.Name = "lkpTipoPedidoWhatsapp";
            this.lkpTipoPedidoWhatsapp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedidoWhatsapp.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedidoWhatsapp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoWhatsapp.Size = new System.Drawing.Size(428, 20);
            this.lkpTipoPedidoWhatsapp.StyleController = this.styleController;
            this.lkpTipoPedidoWhatsapp.TabIndex = 10040;
            this.lkpTipoPedidoWhatsapp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoWhatsapp_ButtonClick);
            this.lkpTipoPedidoWhatsapp.Leave += new System.EventHandler(this.lkpTipoPedidoWhatsapp_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 67);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 13);
            this.labelControl11.TabIndex = 10039;
            this.labelControl11.Text = "Tipo Pedido:";
            // 
            // edtUrlPedidoWhatsapp
            // 
            this.edtUrlPedidoWhatsapp.EditValue = "";
            this.edtUrlPedidoWhatsapp.Location = new System.Drawing.Point(77, 12);
            this.edtUrlPedidoWhatsapp.Name = "edtUrlPedidoWhatsapp";
            this.edtUrlPedidoWhatsapp.Properties.MaxLength = 255;
            this.edtUrlPedidoWhatsapp.Size = new System.Drawing.Size(428, 20);
            this.edtUrlPedidoWhatsapp.StyleController = this.styleController;
            this.edtUrlPedidoWhatsapp.TabIndex = 10034;
            this.edtUrlPedidoWhatsapp.Tag = ".";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(51, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 10033;
            this.labelControl6.Text = "Url :";
            // 
            // edtSenhaPedidoWhatsapp
            // 
            this.edtSenhaPedidoWhatsapp.Location = new System.Drawing.Point(348, 38);
            this.edtSenhaPedidoWhatsapp.Name = "edtSenhaPedidoWhatsapp";
            this.edtSenhaPedidoWhatsapp.Properties.MaxLength = 60;
            this.edtSenhaPedidoWhatsapp.Properties.PasswordChar = '*';
            this.edtSenhaPedidoWhatsapp.Size = new System.Drawing.Size(157, 20);
            this.edtSenhaPedidoWhatsapp.StyleController = this.styleController;
            this.edtSenhaPedidoWhatsapp.TabIndex = 10038;
            this.edtSenhaPedidoWhatsapp.Tag = ".";
            this.edtSenhaPedidoWhatsapp.ToolTip = "Senha do restaurante no iFood";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(39, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 13);
            this.labelControl9.TabIndex = 10035;
            this.labelControl9.Text = "Login :";
            this.labelControl9.ToolTip = "UserName do restaurante no iFood";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(305, 41);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(37, 13);
            this.labelControl10.TabIndex = 10037;
            this.labelControl10.Text = "Senha :";
            // 
            // edtLoginPedidoWhatsapp
            // 
            this.edtLoginPedidoWhatsapp.Location = new System.Drawing.Point(77, 38);
            this.edtLoginPedidoWhatsapp.Name = "edtLoginPedidoWhatsapp";
            this.edtLoginPedidoWhatsapp.Properties.MaxLength = 60;
            this.edtLoginPedidoWhatsapp.Size = new System.Drawing.Size(157, 20);
            this.edtLoginPedidoWhatsapp.StyleController = this.styleController;
            this.edtLoginPedidoWhatsapp.TabIndex = 10036;
            this.edtLoginPedidoWhatsapp.Tag = ".";
            // 
            // tabDeliveryDireto
            // 
            this.tabDeliveryDireto.Controls.Add(this.lkpTipoPedidoDD);
            this.tabDeliveryDireto.Controls.Add(this.labelControl18);
            this.tabDeliveryDireto.Controls.Add(this.edtTokenDD);
            this.tabDeliveryDireto.Controls.Add(this.labelControl17);
            this.tabDeliveryDireto.Controls.Add(this.labelControl13);
            this.tabDeliveryDireto.Controls.Add(this.edtCodigoDD);
            this.tabDeliveryDireto.Controls.Add(this.edtUrlDD);
            this.tabDeliveryDireto.Controls.Add(this.labelControl14);
            this.tabDeliveryDireto.Controls.Add(this.edtSenhaDD);
            this.tabDeliveryDireto.Controls.Add(this.labelControl15);
            this.tabDeliveryDireto.Controls.Add(this.labelControl16);
            this.tabDeliveryDireto.Controls.Add(this.edtLoginDD);
            this.tabDeliveryDireto.Name = "tabDeliveryDireto";
            this.tabDeliveryDireto.Size = new System.Drawing.Size(523, 380);
            this.tabDeliveryDireto.Text = "Delivery Direto";
            // 
            // lkpTipoPedidoDD
            // 
            this.lkpTipoPedidoDD.Location = new System.Drawing.Point(71, 116);
            this.lkpTipoPedidoDD.Name = "lkpTipoPedidoDD";
            this.lkpTipoPedidoDD.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedidoDD.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedidoDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoDD.Size = new System.Drawing.Size(428, 20);
            this.lkpTipoPedidoDD.StyleController = this.styleController;
            this.lkpTipoPedidoDD.TabIndex = 10042;
            this.lkpTipoPedidoDD.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoDD_ButtonClick);
            this.lkpTipoPedidoDD.Leave += new System.EventHandler(this.lkpTipoPedidoDD_Leave);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(6, 119);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(59, 13);
            this.labelControl18.TabIndex = 10041;
            this.labelControl18.Text = "Tipo Pedido:";
            // 
            // edtTokenDD
            // 
            this.edtTokenDD.EditValue = "";
            this.edtTokenDD.Location = new System.Drawing.Point(71, 64);
            this.edtTokenDD.Name = "edtTokenDD";
            this.edtTokenDD.Properties.MaxLength = 60;
            this.edtTokenDD.Size = new System.Drawing.Size(428, 20);
            this.edtTokenDD.StyleController = this.styleController;
            this.edtTokenDD.TabIndex = 10036;
            this.edtTokenDD.Tag = ".";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(26, 67);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 13);
            this.labelControl17.TabIndex = 10035;
            this.labelControl17.Text = "Token :";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl13.Appearance.Options.UseImageAlign = true;
            this.labelControl13.Location = new System.Drawing.Point(25, 93);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 13);
            this.labelControl13.TabIndex = 10033;
            this.labelControl13.Text = "Código : ";
            // 
            // edtCodigoDD
            // 
            this.edtCodigoDD.Location = new System.Drawing.Point(71, 90);
            this.edtCodigoDD.Name = "edtCodigoDD";
            this.edtCodigoDD.Properties.MaxLength = 10;
            this.edtCodigoDD.Size = new System.Drawing.Size(100, 20);
            this.edtCodigoDD.StyleController = this.styleController;
            this.edtCodigoDD.TabIndex = 10034;
            this.edtCodigoDD.Tag = ".";
            // 
            // edtUrlDD
            // 
            this.edtUrlDD.EditValue = "";
            this.edtUrlDD.Location = new System.Drawing.Point(71, 12);
            this.edtUrlDD.Name = "edtUrlDD";
            this.edtUrlDD.Properties.MaxLength = 255;
            this.edtUrlDD.Size = new System.Drawing.Size(428, 20);
            this.edtUrlDD.StyleController = this.styleController;
            this.edtUrlDD.TabIndex = 10028;
            this.edtUrlDD.Tag = ".";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(43, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 13);
            this.labelControl14.TabIndex = 10027;
            this.labelControl14.Text = "Url :";
            // 
            // edtSenhaDD
            // 
            this.edtSenhaDD.Location = new System.Drawing.Point(342, 38);
            this.edtSenhaDD.Name = "edtSenhaDD";
            this.edtSenhaDD.Properties.MaxLength = 60;
            this.edtSenhaDD.Properties.PasswordChar = '*';
            this.edtSenhaDD.Size = new System.Drawing.Size(157, 20);
            this.edtSenhaDD.StyleController = this.styleController;
            this.edtSenhaDD.TabIndex = 10032;
            this.edtSenhaDD.Tag = ".";
            this.edtSenhaDD.ToolTip = "Senha do restaurante no iFood";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(31, 41);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(32, 13);
            this.labelControl15.TabIndex = 10029;
            this.labelControl15.Text = "Login :";
            this.labelControl15.ToolTip = "UserName do restaurante no iFood";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(299, 41);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 10031;
            this.labelControl16.Text = "Senha :";
            // 
            // edtLoginDD
            // 
            this.edtLoginDD.Location = new System.Drawing.Point(71, 38);
            this.edtLoginDD.Name = "edtLoginDD";
            this.edtLoginDD.Properties.MaxLength = 60;
            this.edtLoginDD.Size = new System.Drawing.Size(157, 20);
            this.edtLoginDD.StyleController = this.styleController;
            this.edtLoginDD.TabIndex = 10030;
            this.edtLoginDD.Tag = ".";
            // 
            // tabOutros
            // 
            this.tabOutros.Name = "tabOutros";
            this.tabOutros.Size = new System.Drawing.Size(523, 380);
            this.tabOutros.Text = "Outros";
            // 
            // tabIfoodMerchant
            // 
            this.tabIfoodMerchant.Controls.Add(this.btnBuscarMerchantId);
            this.tabIfoodMerchant.Controls.Add(this.txtMerchantId);
            this.tabIfoodMerchant.Controls.Add(this.lkpMerchantId);
            this.tabIfoodMerchant.Controls.Add(this.lblIdExterno);
            this.tabIfoodMerchant.Controls.Add(this.lkpTipoPedidoIfood);
            this.tabIfoodMerchant.Controls.Add(this.lblTipoPedidoIfood);
            this.tabIfoodMerchant.Controls.Add(this.lblCodigoiFood);
            this.tabIfoodMerchant.Controls.Add(this.edtCodigoiFood);
            this.tabIfoodMerchant.Controls.Add(this.lblStatusRetirar);
            this.tabIfoodMerchant.Controls.Add(this.lkpFoodsStatusRetirar);
            this.tabIfoodMerchant.Controls.Add(this.lblFoodsStatusEntregue);
            this.tabIfoodMerchant.Controls.Add(this.lkpFoodsStatusEntregue);
            this.tabIfoodMerchant.Controls.Add(this.lblFoodsStatusSaiuEntrega);
            this.tabIfoodMerchant.Controls.Add(this.lkpFoodsStatusSaiuEntrega);
            this.tabIfoodMerchant.Controls.Add(this.chkImprimeExtratoAceitarPedidoiFoodMerchant);
            this.tabIfoodMerchant.Controls.Add(this.labelControl26);
            this.tabIfoodMerchant.Controls.Add(this.cbbAcaoAceitar);
            this.tabIfoodMerchant.Controls.Add(this.labelControl25);
            this.tabIfoodMerchant.Controls.Add(this.labelControl24);
            this.tabIfoodMerchant.Controls.Add(this.edtCodigoVerificador);
            this.tabIfoodMerchant.Controls.Add(this.btnSolicitarToken);
            this.tabIfoodMerchant.Controls.Add(this.lkpAplicacaoIfood);
            this.tabIfoodMerchant.Controls.Add(this.labelControl23);
            this.tabIfoodMerchant.Controls.Add(this.labelControl22);
            this.tabIfoodMerchant.Controls.Add(this.hpLink2);
            this.tabIfoodMerchant.Controls.Add(this.edtCodigoAtivacao);
            this.tabIfoodMerchant.Controls.Add(this.labelControl21);
            this.tabIfoodMerchant.Controls.Add(this.labelControl20);
            this.tabIfoodMerchant.Controls.Add(this.edtRefreshToken);
            this.tabIfoodMerchant.Controls.Add(this.edtAccessToken);
            this.tabIfoodMerchant.Controls.Add(this.btnSolicitarCodigo);
            this.tabIfoodMerchant.Controls.Add(this.edtUrlIfoodMerchant);
            this.tabIfoodMerchant.Controls.Add(this.labelControl19);
            this.tabIfoodMerchant.Name = "tabIfoodMerchant";
            this.tabIfoodMerchant.Size = new System.Drawing.Size(523, 380);
            this.tabIfoodMerchant.Text = "Ifood Merchant";
            // 
            // txtMerchantId
            // 
            this.txtMerchantId.EditValue = "";
            this.txtMerchantId.Location = new System.Drawing.Point(254, 240);
            this.txtMerchantId.Name = "txtMerchantId";
            this.txtMerchantId.Properties.MaxLength = 255;
            this.txtMerchantId.Properties.ReadOnly = true;
            this.txtMerchantId.Size = new System.Drawing.Size(248, 20);
            this.txtMerchantId.StyleController = this.styleController;
            this.txtMerchantId.TabIndex = 10045;
            this.txtMerchantId.Tag = ".";
            // 
            // lkpMerchantId
            // 
            this.lkpMerchantId.Location = new System.Drawing.Point(103, 240);
            this.lkpMerchantId.Name = "lkpMerchantId";
            this.lkpMerchantId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpMerchantId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpMerchantId.Properties.DisplayMember = "Descricao";
            this.lkpMerchantId.Properties.NullText = "";
            this.lkpMerchantId.Properties.ShowHeader = false;
            this.lkpMerchantId.Properties.ValueMember = "Codigo";
            this.lkpMerchantId.Size = new System.Drawing.Size(145, 20);
            this.lkpMerchantId.StyleController = this.styleController;
            this.lkpMerchantId.TabIndex = 10044;
            this.lkpMerchantId.Tag = ".";
            this.lkpMerchantId.ToolTip = "Definir o ID de cada loja, 1 ID por integração";
            this.lkpMerchantId.EditValueChanged += new System.EventHandler(this.lkpMerchantId_EditValueChanged);
            // 
            // lblIdExterno
            // 
            this.lblIdExterno.Location = new System.Drawing.Point(34, 243);
            this.lblIdExterno.Name = "lblIdExterno";
            this.lblIdExterno.Size = new System.Drawing.Size(63, 13);
            this.lblIdExterno.TabIndex = 10043;
            this.lblIdExterno.Text = "Merchant ID:";
            // 
            // lkpTipoPedidoIfood
            // 
            this.lkpTipoPedidoIfood.Location = new System.Drawing.Point(103, 346);
            this.lkpTipoPedidoIfood.Name = "lkpTipoPedidoIfood";
            this.lkpTipoPedidoIfood.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedidoIfood.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedidoIfood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject93, serializableAppearanceObject94, serializableAppearanceObject95, serializableAppearanceObject96, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoIfood.Size = new System.Drawing.Size(399, 20);
            this.lkpTipoPedidoIfood.StyleController = this.styleController;
            this.lkpTipoPedidoIfood.TabIndex = 10042;
            this.lkpTipoPedidoIfood.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoIfood_ButtonClick);
            this.lkpTipoPedidoIfood.Leave += new System.EventHandler(this.lkpTipoPedidoIfood_Leave);
            // 
            // lblTipoPedidoIfood
            // 
            this.lblTipoPedidoIfood.Location = new System.Drawing.Point(38, 349);
            this.lblTipoPedidoIfood.Name = "lblTipoPedidoIfood";
            this.lblTipoPedidoIfood.Size = new System.Drawing.Size(59, 13);
            this.lblTipoPedidoIfood.TabIndex = 10041;
            this.lblTipoPedidoIfood.Text = "Tipo Pedido:";
            // 
            // lblCodigoiFood
            // 
            this.lblCodigoiFood.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodigoiFood.Appearance.Options.UseImageAlign = true;
            this.lblCodigoiFood.Location = new System.Drawing.Point(332, 323);
            this.lblCodigoiFood.Name = "lblCodigoiFood";
            this.lblCodigoiFood.Size = new System.Drawing.Size(43, 13);
            this.lblCodigoiFood.TabIndex = 25;
            this.lblCodigoiFood.Text = "Código : ";
            // 
            // edtCodigoiFood
            // 
            this.edtCodigoiFood.Location = new System.Drawing.Point(378, 320);
            this.edtCodigoiFood.Name = "edtCodigoiFood";
            this.edtCodigoiFood.Properties.MaxLength = 10;
            this.edtCodigoiFood.Size = new System.Drawing.Size(124, 20);
            this.edtCodigoiFood.StyleController = this.styleController;
            this.edtCodigoiFood.TabIndex = 26;
            this.edtCodigoiFood.Tag = ".";
            // 
            // lblStatusRetirar
            // 
            this.lblStatusRetirar.Location = new System.Drawing.Point(265, 297);
            this.lblStatusRetirar.Name = "lblStatusRetirar";
            this.lblStatusRetirar.Size = new System.Drawing.Size(74, 13);
            this.lblStatusRetirar.TabIndex = 23;
            this.lblStatusRetirar.Text = "Status Retirar :";
            // 
            // lkpFoodsStatusRetirar
            // 
            this.lkpFoodsStatusRetirar.Location = new System.Drawing.Point(346, 294);
            this.lkpFoodsStatusRetirar.Name = "lkpFoodsStatusRetirar";
            this.lkpFoodsStatusRetirar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFoodsStatusRetirar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFoodsStatusRetirar.Properties.DisplayMember = "Descricao";
            this.lkpFoodsStatusRetirar.Properties.NullText = "";
            this.lkpFoodsStatusRetirar.Properties.ShowHeader = false;
            this.lkpFoodsStatusRetirar.Properties.ValueMember = "Codigo";
            this.lkpFoodsStatusRetirar.Size = new System.Drawing.Size(156, 20);
            this.lkpFoodsStatusRetirar.StyleController = this.styleController;
            this.lkpFoodsStatusRetirar.TabIndex = 24;
            this.lkpFoodsStatusRetirar.Tag = ".";
            // 
            // lblFoodsStatusEntregue
            // 
            this.lblFoodsStatusEntregue.Location = new System.Drawing.Point(254, 271);
            this.lblFoodsStatusEntregue.Name = "lblFoodsStatusEntregue";
            this.lblFoodsStatusEntregue.Size = new System.Drawing.Size(85, 13);
            this.lblFoodsStatusEntregue.TabIndex = 21;
            this.lblFoodsStatusEntregue.Text = "Status Entregue :";
            // 
            // lkpFoodsStatusEntregue
            // 
            this.lkpFoodsStatusEntregue.Location = new System.Drawing.Point(346, 268);
            this.lkpFoodsStatusEntregue.Name = "lkpFoodsStatusEntregue";
            this.lkpFoodsStatusEntregue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFoodsStatusEntregue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFoodsStatusEntregue.Properties.DisplayMember = "Descricao";
            this.lkpFoodsStatusEntregue.Properties.NullText = "";
            this.lkpFoodsStatusEntregue.Properties.ShowHeader = false;
            this.lkpFoodsStatusEntregue.Properties.ValueMember = "Codigo";
            this.lkpFoodsStatusEntregue.Size = new System.Drawing.Size(156, 20);
            this.lkpFoodsStatusEntregue.StyleController = this.styleController;
            this.lkpFoodsStatusEntregue.TabIndex = 22;
            this.lkpFoodsStatusEntregue.Tag = ".";
            // 
            // lblFoodsStatusSaiuEntrega
            // 
            this.lblFoodsStatusSaiuEntrega.Location = new System.Drawing.Point(12, 297);
            this.lblFoodsStatusSaiuEntrega.Name = "lblFoodsStatusSaiuEntrega";
            this.lblFoodsStatusSaiuEntrega.Size = new System.Drawing.Size(85, 13);
            this.lblFoodsStatusSaiuEntrega.TabIndex = 19;
            this.lblFoodsStatusSaiuEntrega.Text = "St. Saiu Entrega :";
            this.lblFoodsStatusSaiuEntrega.Click += new System.EventHandler(this.lblFoodsStatusSaiuEntrega_Click);
            // 
            // lkpFoodsStatusSaiuEntrega
            // 
            this.lkpFoodsStatusSaiuEntrega.Location = new System.Drawing.Point(104, 294);
            this.lkpFoodsStatusSaiuEntrega.Name = "lkpFoodsStatusSaiuEntrega";
            this.lkpFoodsStatusSaiuEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFoodsStatusSaiuEntrega.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFoodsStatusSaiuEntrega.Properties.DisplayMember = "Descricao";
            this.lkpFoodsStatusSaiuEntrega.Properties.NullText = "";
            this.lkpFoodsStatusSaiuEntrega.Properties.ShowHeader = false;
            this.lkpFoodsStatusSaiuEntrega.Properties.ValueMember = "Codigo";
            this.lkpFoodsStatusSaiuEntrega.Size = new System.Drawing.Size(144, 20);
            this.lkpFoodsStatusSaiuEntrega.StyleController = this.styleController;
            this.lkpFoodsStatusSaiuEntrega.TabIndex = 20;
            this.lkpFoodsStatusSaiuEntrega.Tag = ".";
            // 
            // chkImprimeExtratoAceitarPedidoiFoodMerchant
            // 
            this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Location = new System.Drawing.Point(104, 320);
            this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Name = "chkImprimeExtratoAceitarPedidoiFoodMerchant";
            this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Properties.Caption = "Imprimir Extrato ao aceitar pedido";
            this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Size = new System.Drawing.Size(185, 20);
            this.chkImprimeExtratoAceitarPedidoiFoodMerchant.TabIndex = 18;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(66, 271);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(31, 13);
            this.labelControl26.TabIndex = 16;
            this.labelControl26.Text = "Ação :";
            // 
            // cbbAcaoAceitar
            // 
            this.cbbAcaoAceitar.EditValue = "";
            this.cbbAcaoAceitar.Location = new System.Drawing.Point(103, 268);
            this.cbbAcaoAceitar.Name = "cbbAcaoAceitar";
            this.cbbAcaoAceitar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbAcaoAceitar.Properties.Appearance.Options.UseBackColor = true;
            this.cbbAcaoAceitar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcaoAceitar.Properties.Items.AddRange(new object[] {
            "Aceitar",
            "Faturar",
            "Faturar Pagto OnLine"});
            this.cbbAcaoAceitar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbAcaoAceitar.Size = new System.Drawing.Size(145, 20);
            this.cbbAcaoAceitar.StyleController = this.styleController;
            this.cbbAcaoAceitar.TabIndex = 17;
            this.cbbAcaoAceitar.ToolTip = "Valor que será considerado no rateio dos itens";
            this.cbbAcaoAceitar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl25.Location = new System.Drawing.Point(104, 107);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(400, 53);
            this.labelControl25.TabIndex = 8;
            this.labelControl25.Text = resources.GetString("labelControl25.Text");
            this.labelControl25.Click += new System.EventHandler(this.labelControl25_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(4, 167);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(94, 13);
            this.labelControl24.TabIndex = 9;
            this.labelControl24.Text = "Codigo Verificador :";
            // 
            // edtCodigoVerificador
            // 
            this.edtCodigoVerificador.EditValue = "";
            this.edtCodigoVerificador.Location = new System.Drawing.Point(103, 164);
            this.edtCodigoVerificador.Name = "edtCodigoVerificador";
            this.edtCodigoVerificador.Properties.MaxLength = 255;
            this.edtCodigoVerificador.Size = new System.Drawing.Size(153, 20);
            this.edtCodigoVerificador.StyleController = this.styleController;
            this.edtCodigoVerificador.TabIndex = 10;
            this.edtCodigoVerificador.Tag = ".";
            this.edtCodigoVerificador.Leave += new System.EventHandler(this.edtCodigoVerificador_Leave);
            // 
            // btnSolicitarToken
            // 
            this.btnSolicitarToken.Enabled = false;
            this.btnSolicitarToken.Location = new System.Drawing.Point(262, 161);
            this.btnSolicitarToken.Name = "btnSolicitarToken";
            this.btnSolicitarToken.Size = new System.Drawing.Size(88, 23);
            this.btnSolicitarToken.TabIndex = 11;
            this.btnSolicitarToken.Text = "Solicitar Token";
            this.btnSolicitarToken.Click += new System.EventHandler(this.btnSolicitarToken_Click);
            // 
            // lkpAplicacaoIfood
            // 
            this.lkpAplicacaoIfood.Location = new System.Drawing.Point(104, 8);
            this.lkpAplicacaoIfood.Name = "lkpAplicacaoIfood";
            this.lkpAplicacaoIfood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpAplicacaoIfood.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeApp", "Nome Aplicativo")});
            this.lkpAplicacaoIfood.Properties.DisplayMember = "Descricao";
            this.lkpAplicacaoIfood.Properties.NullText = "";
            this.lkpAplicacaoIfood.Properties.ShowHeader = false;
            this.lkpAplicacaoIfood.Properties.ValueMember = "Codigo";
            this.lkpAplicacaoIfood.Size = new System.Drawing.Size(399, 20);
            this.lkpAplicacaoIfood.StyleController = this.styleController;
            this.lkpAplicacaoIfood.TabIndex = 1;
            this.lkpAplicacaoIfood.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da ope" +
    "ração";
            this.lkpAplicacaoIfood.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.lkpAplicacaoIfood.Validated += new System.EventHandler(this.lkpAplicacaoIfood_Validated);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(46, 11);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(55, 13);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "Aplicação : ";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(41, 87);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(57, 13);
            this.labelControl22.TabIndex = 5;
            this.labelControl22.Text = "User Code :";
            // 
            // hpLink2
            // 
            this.hpLink2.Location = new System.Drawing.Point(266, 62);
            this.hpLink2.Name = "hpLink2";
            this.hpLink2.Size = new System.Drawing.Size(50, 13);
            this.hpLink2.TabIndex = 7;
            this.hpLink2.Text = "Link Direto";
            this.hpLink2.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hpLink2_HyperlinkClick);
            // 
            // edtCodigoAtivacao
            // 
            this.edtCodigoAtivacao.EditValue = "";
            this.edtCodigoAtivacao.Location = new System.Drawing.Point(104, 84);
            this.edtCodigoAtivacao.Name = "edtCodigoAtivacao";
            this.edtCodigoAtivacao.Properties.MaxLength = 255;
            this.edtCodigoAtivacao.Properties.ReadOnly = true;
            this.edtCodigoAtivacao.Size = new System.Drawing.Size(399, 20);
            this.edtCodigoAtivacao.StyleController = this.styleController;
            this.edtCodigoAtivacao.TabIndex = 6;
            this.edtCodigoAtivacao.Tag = ".";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(20, 217);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(77, 13);
            this.labelControl21.TabIndex = 14;
            this.labelControl21.Text = "Refresh Token :";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(26, 191);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 13);
            this.labelControl20.TabIndex = 12;
            this.labelControl20.Text = "Access Token :";
            // 
            // edtRefreshToken
            // 
            this.edtRefreshToken.EditValue = "";
            this.edtRefreshToken.Location = new System.Drawing.Point(103, 214);
            this.edtRefreshToken.Name = "edtRefreshToken";
            this.edtRefreshToken.Properties.MaxLength = 255;
            this.edtRefreshToken.Properties.ReadOnly = true;
            this.edtRefreshToken.Size = new System.Drawing.Size(399, 20);
            this.edtRefreshToken.StyleController = this.styleController;
            this.edtRefreshToken.TabIndex = 15;
            this.edtRefreshToken.Tag = ".";
            // 
            // edtAccessToken
            // 
            this.edtAccessToken.EditValue = "";
            this.edtAccessToken.Location = new System.Drawing.Point(103, 188);
            this.edtAccessToken.Name = "edtAccessToken";
            this.edtAccessToken.Properties.MaxLength = 255;
            this.edtAccessToken.Properties.ReadOnly = true;
            this.edtAccessToken.Size = new System.Drawing.Size(399, 20);
            this.edtAccessToken.StyleController = this.styleController;
            this.edtAccessToken.TabIndex = 13;
            this.edtAccessToken.Tag = ".";
            // 
            // btnSolicitarCodigo
            // 
            this.btnSolicitarCodigo.Location = new System.Drawing.Point(104, 56);
            this.btnSolicitarCodigo.Name = "btnSolicitarCodigo";
            this.btnSolicitarCodigo.Size = new System.Drawing.Size(153, 23);
            this.btnSolicitarCodigo.TabIndex = 4;
            this.btnSolicitarCodigo.Text = "Solicitar Código de Ativação";
            this.btnSolicitarCodigo.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // edtUrlIfoodMerchant
            // 
            this.edtUrlIfoodMerchant.EditValue = "";
            this.edtUrlIfoodMerchant.Location = new System.Drawing.Point(104, 32);
            this.edtUrlIfoodMerchant.Name = "edtUrlIfoodMerchant";
            this.edtUrlIfoodMerchant.Properties.MaxLength = 255;
            this.edtUrlIfoodMerchant.Properties.ReadOnly = true;
            this.edtUrlIfoodMerchant.Size = new System.Drawing.Size(399, 20);
            this.edtUrlIfoodMerchant.StyleController = this.styleController;
            this.edtUrlIfoodMerchant.TabIndex = 3;
            this.edtUrlIfoodMerchant.Tag = ".";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(78, 35);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(20, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Url :";
            // 
            // tabAcconDelivery
            // 
            this.tabAcconDelivery.Controls.Add(this.lblTelaDeAberturaPadraoAoVisualizarAccon);
            this.tabAcconDelivery.Controls.Add(this.cbbTelaDeAberturaPadraoAoVisualizarAccon);
            this.tabAcconDelivery.Controls.Add(this.ckdImprimirPedidoAoAceitarAccon);
            this.tabAcconDelivery.Controls.Add(this.chkImprimeExtratoAceitarPedidoAccon);
            this.tabAcconDelivery.Controls.Add(this.btnSolicitarTokenAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.edtTokenAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.labelTokenAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.labelRedeAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.edtRedeAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.edtUrlAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.labelUrlAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.edtSenhaAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.labelLoginAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.labelSenhaAcconDelivery);
            this.tabAcconDelivery.Controls.Add(this.edtLoginAcconDelivery);
            this.tabAcconDelivery.Name = "tabAcconDelivery";
            this.tabAcconDelivery.PageVisible = false;
            this.tabAcconDelivery.Size = new System.Drawing.Size(523, 380);
            this.tabAcconDelivery.Text = "Accon Delivery";
            // 
            // lblTelaDeAberturaPadraoAoVisualizarAccon
            // 
            this.lblTelaDeAberturaPadraoAoVisualizarAccon.Location = new System.Drawing.Point(5, 152);
            this.lblTelaDeAberturaPadraoAoVisualizarAccon.Name = "lblTelaDeAberturaPadraoAoVisualizarAccon";
            this.lblTelaDeAberturaPadraoAoVisualizarAccon.Size = new System.Drawing.Size(87, 13);
            this.lblTelaDeAberturaPadraoAoVisualizarAccon.TabIndex = 10048;
            this.lblTelaDeAberturaPadraoAoVisualizarAccon.Text = "Tela Visualização :";
            // 
            // cbbTelaDeAberturaPadraoAoVisualizarAccon
            // 
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.EditValue = "";
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Location = new System.Drawing.Point(98, 149);
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Name = "cbbTelaDeAberturaPadraoAoVisualizarAccon";
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties.Appearance.Options.UseBackColor = true;
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties.Items.AddRange(new object[] {
            "DeliveryBalcão",
            "CentralDelivery"});
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Size = new System.Drawing.Size(153, 20);
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.StyleController = this.styleController;
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.TabIndex = 10049;
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.ToolTip = "Valor que será considerado no rateio dos itens";
            this.cbbTelaDeAberturaPadraoAoVisualizarAccon.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            // 
            // ckdImprimirPedidoAoAceitarAccon
            // 
            this.ckdImprimirPedidoAoAceitarAccon.Location = new System.Drawing.Point(301, 149);
            this.ckdImprimirPedidoAoAceitarAccon.Name = "ckdImprimirPedidoAoAceitarAccon";
            this.ckdImprimirPedidoAoAceitarAccon.Properties.Caption = "Imprimir Pedido ao aceitar pedido";
            this.ckdImprimirPedidoAoAceitarAccon.Size = new System.Drawing.Size(183, 20);
            this.ckdImprimirPedidoAoAceitarAccon.TabIndex = 10047;
            // 
            // chkImprimeExtratoAceitarPedidoAccon
            // 
            this.chkImprimeExtratoAceitarPedidoAccon.Location = new System.Drawing.Point(301, 94);
            this.chkImprimeExtratoAceitarPedidoAccon.Name = "chkImprimeExtratoAceitarPedidoAccon";
            this.chkImprimeExtratoAceitarPedidoAccon.Properties.Caption = "Imprimir Extrato ao aceitar pedido";
            this.chkImprimeExtratoAceitarPedidoAccon.Size = new System.Drawing.Size(187, 20);
            this.chkImprimeExtratoAceitarPedidoAccon.TabIndex = 10034;
            // 
            // btnSolicitarTokenAcconDelivery
            // 
            this.btnSolicitarTokenAcconDelivery.Enabled = false;
            this.btnSolicitarTokenAcconDelivery.Location = new System.Drawing.Point(98, 92);
            this.btnSolicitarTokenAcconDelivery.Name = "btnSolicitarTokenAcconDelivery";
            this.btnSolicitarTokenAcconDelivery.Size = new System.Drawing.Size(153, 23);
            this.btnSolicitarTokenAcconDelivery.TabIndex = 10033;
            this.btnSolicitarTokenAcconDelivery.Text = "Solicitar Token";
            this.btnSolicitarTokenAcconDelivery.Click += new System.EventHandler(this.btnSolicitarTokenAcconDelivery_Click);
            // 
            // edtTokenAcconDelivery
            // 
            this.edtTokenAcconDelivery.EditValue = "";
            this.edtTokenAcconDelivery.Location = new System.Drawing.Point(96, 121);
            this.edtTokenAcconDelivery.Name = "edtTokenAcconDelivery";
            this.edtTokenAcconDelivery.Properties.MaxLength = 60;
            this.edtTokenAcconDelivery.Properties.ReadOnly = true;
            this.edtTokenAcconDelivery.Size = new System.Drawing.Size(392, 20);
            this.edtTokenAcconDelivery.StyleController = this.styleController;
            this.edtTokenAcconDelivery.TabIndex = 10032;
            this.edtTokenAcconDelivery.Tag = ".";
            // 
            // labelTokenAcconDelivery
            // 
            this.labelTokenAcconDelivery.Location = new System.Drawing.Point(51, 124);
            this.labelTokenAcconDelivery.Name = "labelTokenAcconDelivery";
            this.labelTokenAcconDelivery.Size = new System.Drawing.Size(36, 13);
            this.labelTokenAcconDelivery.TabIndex = 10031;
            this.labelTokenAcconDelivery.Text = "Token :";
            // 
            // labelRedeAcconDelivery
            // 
            this.labelRedeAcconDelivery.Location = new System.Drawing.Point(59, 70);
            this.labelRedeAcconDelivery.Name = "labelRedeAcconDelivery";
            this.labelRedeAcconDelivery.Size = new System.Drawing.Size(29, 13);
            this.labelRedeAcconDelivery.TabIndex = 10029;
            this.labelRedeAcconDelivery.Text = "Rede:";
            // 
            // edtRedeAcconDelivery
            // 
            this.edtRedeAcconDelivery.Location = new System.Drawing.Point(97, 66);
            this.edtRedeAcconDelivery.Name = "edtRedeAcconDelivery";
            this.edtRedeAcconDelivery.Properties.MaxLength = 60;
            this.edtRedeAcconDelivery.Size = new System.Drawing.Size(391, 20);
            this.edtRedeAcconDelivery.StyleController = this.styleController;
            this.edtRedeAcconDelivery.TabIndex = 10030;
            this.edtRedeAcconDelivery.Tag = ".";
            this.edtRedeAcconDelivery.Leave += new System.EventHandler(this.edtCodigoVerificador_Leave);
            // 
            // edtUrlAcconDelivery
            // 
            this.edtUrlAcconDelivery.EditValue = "";
            this.edtUrlAcconDelivery.Location = new System.Drawing.Point(98, 14);
            this.edtUrlAcconDelivery.Name = "edtUrlAcconDelivery";
            this.edtUrlAcconDelivery.Properties.MaxLength = 255;
            this.edtUrlAcconDelivery.Size = new System.Drawing.Size(390, 20);
            this.edtUrlAcconDelivery.StyleController = this.styleController;
            this.edtUrlAcconDelivery.TabIndex = 10024;
            this.edtUrlAcconDelivery.Tag = ".";
            this.edtUrlAcconDelivery.Leave += new System.EventHandler(this.edtSenhaAcconDelivery_Leave);
            // 
            // labelUrlAcconDelivery
            // 
            this.labelUrlAcconDelivery.Location = new System.Drawing.Point(71, 18);
            this.labelUrlAcconDelivery.Name = "labelUrlAcconDelivery";
            this.labelUrlAcconDelivery.Size = new System.Drawing.Size(20, 13);
            this.labelUrlAcconDelivery.TabIndex = 10023;
            this.labelUrlAcconDelivery.Text = "Url :";
            // 
            // edtSenhaAcconDelivery
            // 
            this.edtSenhaAcconDelivery.Location = new System.Drawing.Point(331, 40);
            this.edtSenhaAcconDelivery.Name = "edtSenhaAcconDelivery";
            this.edtSenhaAcconDelivery.Properties.MaxLength = 60;
            this.edtSenhaAcconDelivery.Properties.PasswordChar = '*';
            this.edtSenhaAcconDelivery.Size = new System.Drawing.Size(157, 20);
            this.edtSenhaAcconDelivery.StyleController = this.styleController;
            this.edtSenhaAcconDelivery.TabIndex = 10028;
            this.edtSenhaAcconDelivery.Tag = ".";
            this.edtSenhaAcconDelivery.ToolTip = "Senha do restaurante no iFood";
            this.edtSenhaAcconDelivery.Leave += new System.EventHandler(this.edtSenhaAcconDelivery_Leave);
            // 
            // labelLoginAcconDelivery
            // 
            this.labelLoginAcconDelivery.Location = new System.Drawing.Point(59, 43);
            this.labelLoginAcconDelivery.Name = "labelLoginAcconDelivery";
            this.labelLoginAcconDelivery.Size = new System.Drawing.Size(32, 13);
            this.labelLoginAcconDelivery.TabIndex = 10025;
            this.labelLoginAcconDelivery.Text = "Login :";
            this.labelLoginAcconDelivery.ToolTip = "UserName do restaurante no iFood";
            // 
            // labelSenhaAcconDelivery
            // 
            this.labelSenhaAcconDelivery.Location = new System.Drawing.Point(288, 43);
            this.labelSenhaAcconDelivery.Name = "labelSenhaAcconDelivery";
            this.labelSenhaAcconDelivery.Size = new System.Drawing.Size(37, 13);
            this.labelSenhaAcconDelivery.TabIndex = 10027;
            this.labelSenhaAcconDelivery.Text = "Senha :";
            // 
            // edtLoginAcconDelivery
            // 
            this.edtLoginAcconDelivery.Location = new System.Drawing.Point(98, 40);
            this.edtLoginAcconDelivery.Name = "edtLoginAcconDelivery";
            this.edtLoginAcconDelivery.Properties.MaxLength = 60;
            this.edtLoginAcconDelivery.Size = new System.Drawing.Size(157, 20);
            this.edtLoginAcconDelivery.StyleController = this.styleController;
            this.edtLoginAcconDelivery.TabIndex = 10026;
            this.edtLoginAcconDelivery.Tag = ".";
            this.edtLoginAcconDelivery.Leave += new System.EventHandler(this.edtLoginAcconDelivery_Leave);
            // 
            // tabanotaAI
            // 
            this.tabanotaAI.Controls.Add(this.button1);
            this.tabanotaAI.Controls.Add(this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI);
            this.tabanotaAI.Controls.Add(this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI);
            this.tabanotaAI.Controls.Add(this.ckdImprimirPedidoAoAceitarAnotaAI);
            this.tabanotaAI.Controls.Add(this.chkImprimeExtratoAceitarPedidoAnotaAI);
            this.tabanotaAI.Controls.Add(this.lkpTipoPedidoAnotaAI);
            this.tabanotaAI.Controls.Add(this.lblTipoPedidoAnotaAI);
            this.tabanotaAI.Controls.Add(this.edtTokenanotaAI);
            this.tabanotaAI.Controls.Add(this.labelControl27);
            this.tabanotaAI.Controls.Add(this.edtIDLojaanotaAI);
            this.tabanotaAI.Controls.Add(this.edtUrlanotaAI);
            this.tabanotaAI.Controls.Add(this.labelControl28);
            this.tabanotaAI.Controls.Add(this.labelControl29);
            this.tabanotaAI.Name = "tabanotaAI";
            this.tabanotaAI.Size = new System.Drawing.Size(523, 380);
            this.tabanotaAI.Text = "anota.AI";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 172);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(496, 23);
            this.button1.TabIndex = 10050;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblTelaDeAberturaPadraoAoVisualizarAnotaAI
            // 
            this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI.Location = new System.Drawing.Point(12, 123);
            this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI.Name = "lblTelaDeAberturaPadraoAoVisualizarAnotaAI";
            this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI.Size = new System.Drawing.Size(87, 13);
            this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI.TabIndex = 10048;
            this.lblTelaDeAberturaPadraoAoVisualizarAnotaAI.Text = "Tela Visualização :";
            // 
            // cbbTelaDeAberturaPadraoAoVisualizarAnotaAI
            // 
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.EditValue = "";
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Location = new System.Drawing.Point(105, 120);
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Name = "cbbTelaDeAberturaPadraoAoVisualizarAnotaAI";
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties.Appearance.Options.UseBackColor = true;
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties.Items.AddRange(new object[] {
            "DeliveryBalcão",
            "CentralDelivery"});
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Size = new System.Drawing.Size(168, 20);
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.StyleController = this.styleController;
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.TabIndex = 10049;
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.ToolTip = "Valor que será considerado no rateio dos itens";
            this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            // 
            // ckdImprimirPedidoAoAceitarAnotaAI
            // 
            this.ckdImprimirPedidoAoAceitarAnotaAI.Location = new System.Drawing.Point(323, 120);
            this.ckdImprimirPedidoAoAceitarAnotaAI.Name = "ckdImprimirPedidoAoAceitarAnotaAI";
            this.ckdImprimirPedidoAoAceitarAnotaAI.Properties.Caption = "Imprimir Pedido ao aceitar pedido";
            this.ckdImprimirPedidoAoAceitarAnotaAI.Size = new System.Drawing.Size(183, 20);
            this.ckdImprimirPedidoAoAceitarAnotaAI.TabIndex = 10047;
            // 
            // chkImprimeExtratoAceitarPedidoAnotaAI
            // 
            this.chkImprimeExtratoAceitarPedidoAnotaAI.Location = new System.Drawing.Point(323, 146);
            this.chkImprimeExtratoAceitarPedidoAnotaAI.Name = "chkImprimeExtratoAceitarPedidoAnotaAI";
            this.chkImprimeExtratoAceitarPedidoAnotaAI.Properties.Caption = "Imprimir Extrato ao aceitar pedido";
            this.chkImprimeExtratoAceitarPedidoAnotaAI.Size = new System.Drawing.Size(185, 20);
            this.chkImprimeExtratoAceitarPedidoAnotaAI.TabIndex = 10046;
            // 
            // lkpTipoPedidoAnotaAI
            // 
            this.lkpTipoPedidoAnotaAI.Location = new System.Drawing.Point(105, 94);
            this.lkpTipoPedidoAnotaAI.Name = "lkpTipoPedidoAnotaAI";
            this.lkpTipoPedidoAnotaAI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedidoAnotaAI.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedidoAnotaAI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoAnotaAI.Size = new System.Drawing.Size(403, 20);
            this.lkpTipoPedidoAnotaAI.StyleController = this.styleController;
            this.lkpTipoPedidoAnotaAI.TabIndex = 10045;
            this.lkpTipoPedidoAnotaAI.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoAnotaAI_ButtonClick);
            this.lkpTipoPedidoAnotaAI.Leave += new System.EventHandler(this.lkpTipoPedidoAnotaAI_Leave);
            // 
            // lblTipoPedidoAnotaAI
            // 
            this.lblTipoPedidoAnotaAI.Location = new System.Drawing.Point(38, 97);
            this.lblTipoPedidoAnotaAI.Name = "lblTipoPedidoAnotaAI";
            this.lblTipoPedidoAnotaAI.Size = new System.Drawing.Size(59, 13);
            this.lblTipoPedidoAnotaAI.TabIndex = 10044;
            this.lblTipoPedidoAnotaAI.Text = "Tipo Pedido:";
            // 
            // edtTokenanotaAI
            // 
            this.edtTokenanotaAI.EditValue = "";
            this.edtTokenanotaAI.Location = new System.Drawing.Point(105, 68);
            this.edtTokenanotaAI.Name = "edtTokenanotaAI";
            this.edtTokenanotaAI.Properties.MaxLength = 500;
            this.edtTokenanotaAI.Size = new System.Drawing.Size(403, 20);
            this.edtTokenanotaAI.StyleController = this.styleController;
            this.edtTokenanotaAI.TabIndex = 10024;
            this.edtTokenanotaAI.Tag = ".";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(53, 45);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(41, 13);
            this.labelControl27.TabIndex = 10021;
            this.labelControl27.Text = "ID Loja :";
            // 
            // edtIDLojaanotaAI
            // 
            this.edtIDLojaanotaAI.Location = new System.Drawing.Point(105, 42);
            this.edtIDLojaanotaAI.Name = "edtIDLojaanotaAI";
            this.edtIDLojaanotaAI.Properties.MaxLength = 60;
            this.edtIDLojaanotaAI.Size = new System.Drawing.Size(403, 20);
            this.edtIDLojaanotaAI.StyleController = this.styleController;
            this.edtIDLojaanotaAI.TabIndex = 10022;
            this.edtIDLojaanotaAI.Tag = ".";
            // 
            // edtUrlanotaAI
            // 
            this.edtUrlanotaAI.EditValue = "";
            this.edtUrlanotaAI.Location = new System.Drawing.Point(105, 16);
            this.edtUrlanotaAI.Name = "edtUrlanotaAI";
            this.edtUrlanotaAI.Properties.MaxLength = 255;
            this.edtUrlanotaAI.Size = new System.Drawing.Size(403, 20);
            this.edtUrlanotaAI.StyleController = this.styleController;
            this.edtUrlanotaAI.TabIndex = 10026;
            this.edtUrlanotaAI.Tag = ".";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(74, 20);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(20, 13);
            this.labelControl28.TabIndex = 10025;
            this.labelControl28.Text = "Url :";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(58, 71);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 13);
            this.labelControl29.TabIndex = 10023;
            this.labelControl29.Text = "Token :";
            // 
            // tabMarketPlace
            // 
            this.tabMarketPlace.Controls.Add(this.lkpTipoAbatimentoMarketPlace);
            this.tabMarketPlace.Controls.Add(this.labelControl30);
            this.tabMarketPlace.Controls.Add(this.lblSyncMarketPlace);
            this.tabMarketPlace.Controls.Add(this.edtTempoSyncMarketPlace);
            this.tabMarketPlace.Controls.Add(this.lkpTipoPedidoMarketPlace);
            this.tabMarketPlace.Controls.Add(this.lblTipoPedidoMarketPlace);
            this.tabMarketPlace.Controls.Add(this.edtPasswordMarketPlace);
            this.tabMarketPlace.Controls.Add(this.lblClientIdMarketPlace);
            this.tabMarketPlace.Controls.Add(this.edtClientIDMarketPlace);
            this.tabMarketPlace.Controls.Add(this.edtUrlMarketPlace);
            this.tabMarketPlace.Controls.Add(this.labelControl31);
            this.tabMarketPlace.Controls.Add(this.lblSenhaMarketPlace);
            this.tabMarketPlace.Name = "tabMarketPlace";
            this.tabMarketPlace.Size = new System.Drawing.Size(523, 380);
            this.tabMarketPlace.Text = "MercadoLivre";
            // 
            // lkpTipoAbatimentoMarketPlace
            // 
            this.lkpTipoAbatimentoMarketPlace.Location = new System.Drawing.Point(105, 120);
            this.lkpTipoAbatimentoMarketPlace.Name = "lkpTipoAbatimentoMarketPlace";
            this.lkpTipoAbatimentoMarketPlace.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoAbatimentoMarketPlace.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoAbatimentoMarketPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject109, serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoAbatimentoMarketPlace.Size = new System.Drawing.Size(403, 20);
            this.lkpTipoAbatimentoMarketPlace.StyleController = this.styleController;
            this.lkpTipoAbatimentoMarketPlace.TabIndex = 9;
            this.lkpTipoAbatimentoMarketPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoAbatimentoMarketPlace_ButtonClick);
            this.lkpTipoAbatimentoMarketPlace.Leave += new System.EventHandler(this.lkpTipoAbatimentoMarketPlace_Leave);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(14, 123);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(85, 13);
            this.labelControl30.TabIndex = 8;
            this.labelControl30.Text = "Tipo Abatimento :";
            // 
            // lblSyncMarketPlace
            // 
            this.lblSyncMarketPlace.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSyncMarketPlace.Appearance.Options.UseImageAlign = true;
            this.lblSyncMarketPlace.Location = new System.Drawing.Point(66, 149);
            this.lblSyncMarketPlace.Name = "lblSyncMarketPlace";
            this.lblSyncMarketPlace.Size = new System.Drawing.Size(33, 13);
            this.lblSyncMarketPlace.TabIndex = 10;
            this.lblSyncMarketPlace.Text = "Sync : ";
            // 
            // edtTempoSyncMarketPlace
            // 
            this.edtTempoSyncMarketPlace.Location = new System.Drawing.Point(105, 146);
            this.edtTempoSyncMarketPlace.Name = "edtTempoSyncMarketPlace";
            this.edtTempoSyncMarketPlace.Properties.MaxLength = 10;
            this.edtTempoSyncMarketPlace.Size = new System.Drawing.Size(157, 20);
            this.edtTempoSyncMarketPlace.StyleController = this.styleController;
            this.edtTempoSyncMarketPlace.TabIndex = 11;
            this.edtTempoSyncMarketPlace.Tag = ".";
            // 
            // lkpTipoPedidoMarketPlace
            // 
            this.lkpTipoPedidoMarketPlace.Location = new System.Drawing.Point(105, 94);
            this.lkpTipoPedidoMarketPlace.Name = "lkpTipoPedidoMarketPlace";
            this.lkpTipoPedidoMarketPlace.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedidoMarketPlace.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedidoMarketPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoMarketPlace.Size = new System.Drawing.Size(403, 20);
            this.lkpTipoPedidoMarketPlace.StyleController = this.styleController;
            this.lkpTipoPedidoMarketPlace.TabIndex = 7;
            this.lkpTipoPedidoMarketPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoMarketPlace_ButtonClick);
            this.lkpTipoPedidoMarketPlace.Leave += new System.EventHandler(this.lkpTipoPedidoMarketPlace_Leave);
            // 
            // lblTipoPedidoMarketPlace
            // 
            this.lblTipoPedidoMarketPlace.Location = new System.Drawing.Point(37, 97);
            this.lblTipoPedidoMarketPlace.Name = "lblTipoPedidoMarketPlace";
            this.lblTipoPedidoMarketPlace.Size = new System.Drawing.Size(62, 13);
            this.lblTipoPedidoMarketPlace.TabIndex = 6;
            this.lblTipoPedidoMarketPlace.Text = "Tipo Pedido :";
            // 
            // edtPasswordMarketPlace
            // 
            this.edtPasswordMarketPlace.EditValue = "";
            this.edtPasswordMarketPlace.Location = new System.Drawing.Point(105, 68);
            this.edtPasswordMarketPlace.Name = "edtPasswordMarketPlace";
            this.edtPasswordMarketPlace.Properties.MaxLength = 500;
            this.edtPasswordMarketPlace.Size = new System.Drawing.Size(403, 20);
            this.edtPasswordMarketPlace.StyleController = this.styleController;
            this.edtPasswordMarketPlace.TabIndex = 5;
            this.edtPasswordMarketPlace.Tag = ".";
            // 
            // lblClientIdMarketPlace
            // 
            this.lblClientIdMarketPlace.Location = new System.Drawing.Point(51, 45);
            this.lblClientIdMarketPlace.Name = "lblClientIdMarketPlace";
            this.lblClientIdMarketPlace.Size = new System.Drawing.Size(48, 13);
            this.lblClientIdMarketPlace.TabIndex = 2;
            this.lblClientIdMarketPlace.Text = "Client ID :";
            // 
            // edtClientIDMarketPlace
            // 
            this.edtClientIDMarketPlace.Location = new System.Drawing.Point(105, 42);
            this.edtClientIDMarketPlace.Name = "edtClientIDMarketPlace";
            this.edtClientIDMarketPlace.Properties.MaxLength = 60;
            this.edtClientIDMarketPlace.Size = new System.Drawing.Size(403, 20);
            this.edtClientIDMarketPlace.StyleController = this.styleController;
            this.edtClientIDMarketPlace.TabIndex = 3;
            this.edtClientIDMarketPlace.Tag = ".";
            // 
            // edtUrlMarketPlace
            // 
            this.edtUrlMarketPlace.EditValue = "";
            this.edtUrlMarketPlace.Location = new System.Drawing.Point(105, 16);
            this.edtUrlMarketPlace.Name = "edtUrlMarketPlace";
            this.edtUrlMarketPlace.Properties.MaxLength = 255;
            this.edtUrlMarketPlace.Size = new System.Drawing.Size(403, 20);
            this.edtUrlMarketPlace.StyleController = this.styleController;
            this.edtUrlMarketPlace.TabIndex = 1;
            this.edtUrlMarketPlace.Tag = ".";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(79, 19);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(20, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Text = "Url :";
            // 
            // lblSenhaMarketPlace
            // 
            this.lblSenhaMarketPlace.Location = new System.Drawing.Point(62, 71);
            this.lblSenhaMarketPlace.Name = "lblSenhaMarketPlace";
            this.lblSenhaMarketPlace.Size = new System.Drawing.Size(37, 13);
            this.lblSenhaMarketPlace.TabIndex = 4;
            this.lblSenhaMarketPlace.Text = "Senha :";
            // 
            // lblCgcCpf
            // 
            this.lblCgcCpf.Location = new System.Drawing.Point(37, 72);
            this.lblCgcCpf.Name = "lblCgcCpf";
            this.lblCgcCpf.Size = new System.Drawing.Size(32, 13);
            this.lblCgcCpf.TabIndex = 5;
            this.lblCgcCpf.Text = "CNPJ :";
            // 
            // edtCnpjIntermediador
            // 
            this.edtCnpjIntermediador.Location = new System.Drawing.Point(75, 69);
            this.edtCnpjIntermediador.Name = "edtCnpjIntermediador";
            this.edtCnpjIntermediador.Properties.MaxLength = 20;
            this.edtCnpjIntermediador.Size = new System.Drawing.Size(125, 20);
            this.edtCnpjIntermediador.StyleController = this.styleController;
            this.edtCnpjIntermediador.TabIndex = 6;
            this.edtCnpjIntermediador.Leave += new System.EventHandler(this.edtCnpjIntermediador_Leave);
            // 
            // lkpTipoIntegracao
            // 
            this.lkpTipoIntegracao.Location = new System.Drawing.Point(435, 43);
            this.lkpTipoIntegracao.Name = "lkpTipoIntegracao";
            this.lkpTipoIntegracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipoIntegracao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipoIntegracao.Properties.DisplayMember = "Descricao";
            this.lkpTipoIntegracao.Properties.NullText = "";
            this.lkpTipoIntegracao.Properties.ShowHeader = false;
            this.lkpTipoIntegracao.Properties.ValueMember = "Codigo";
            this.lkpTipoIntegracao.Size = new System.Drawing.Size(96, 20);
            this.lkpTipoIntegracao.StyleController = this.styleController;
            this.lkpTipoIntegracao.TabIndex = 4;
            this.lkpTipoIntegracao.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da ope" +
    "ração";
            this.lkpTipoIntegracao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.lkpTipoIntegracao.EditValueChanged += new System.EventHandler(this.lkpTipoIntegracao_EditValueChanged);
            // 
            // btnBuscarMerchantId
            // 
            this.btnBuscarMerchantId.Enabled = false;
            this.btnBuscarMerchantId.Location = new System.Drawing.Point(356, 161);
            this.btnBuscarMerchantId.Name = "btnBuscarMerchantId";
            this.btnBuscarMerchantId.Size = new System.Drawing.Size(88, 23);
            this.btnBuscarMerchantId.TabIndex = 10046;
            this.btnBuscarMerchantId.Text = "MerchantId";
            this.btnBuscarMerchantId.Click += new System.EventHandler(this.btnBuscarMerchantId_Click);
            // 
            // FormManIntegracoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(548, 549);
            this.Controls.Add(this.lkpTipoIntegracao);
            this.Controls.Add(this.lblCgcCpf);
            this.Controls.Add(this.edtCnpjIntermediador);
            this.Controls.Add(this.tbcMarketPlace);
            this.Controls.Add(this.lblTipoIntegracao);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "FormManIntegracoes";
            this.Text = "Integrações";
            this.Shown += new System.EventHandler(this.FormManIntegracoes_Shown);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblTipoIntegracao, 0);
            this.Controls.SetChildIndex(this.tbcMarketPlace, 0);
            this.Controls.SetChildIndex(this.edtCnpjIntermediador, 0);
            this.Controls.SetChildIndex(this.lblCgcCpf, 0);
            this.Controls.SetChildIndex(this.lkpTipoIntegracao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlAtualizarPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserNameRestaurante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPasswordRestaurante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarketPlace)).EndInit();
            this.tbcMarketPlace.ResumeLayout(false);
            this.tabReinventt.ResumeLayout(false);
            this.tabReinventt.PerformLayout();
            this.tabiFood.ResumeLayout(false);
            this.tabiFood.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarMapeamentoItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrliFood.Properties)).EndInit();
            this.tabZalneren.ResumeLayout(false);
            this.tabZalneren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoZalneren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlZalneren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPasswordRestauranteZalneren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserNameRestauranteZalneren.Properties)).EndInit();
            this.tabJDyC.ResumeLayout(false);
            this.tabJDyC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenJDyC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKeyJDyC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlJDyC.Properties)).EndInit();
            this.tabElnoNo.ResumeLayout(false);
            this.tabElnoNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaElnoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginElnoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlElnoNo.Properties)).EndInit();
            this.tabPedidoWhatsApp.ResumeLayout(false);
            this.tabPedidoWhatsApp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoWhatsApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelaDeAberturaPadraoAoVisualizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImprimirPedidoAoAceitar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoSyncPedidoWhatsapp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoWhatsapp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlPedidoWhatsapp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaPedidoWhatsapp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginPedidoWhatsapp.Properties)).EndInit();
            this.tabDeliveryDireto.ResumeLayout(false);
            this.tabDeliveryDireto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginDD.Properties)).EndInit();
            this.tabIfoodMerchant.ResumeLayout(false);
            this.tabIfoodMerchant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMerchantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoIfood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoiFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFoodsStatusRetirar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFoodsStatusEntregue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFoodsStatusSaiuEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoAceitar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoVerificador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAplicacaoIfood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoAtivacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefreshToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAccessToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlIfoodMerchant.Properties)).EndInit();
            this.tabAcconDelivery.ResumeLayout(false);
            this.tabAcconDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelaDeAberturaPadraoAoVisualizarAccon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImprimirPedidoAoAceitarAccon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedidoAccon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenAcconDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRedeAcconDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlAcconDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaAcconDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginAcconDelivery.Properties)).EndInit();
            this.tabanotaAI.ResumeLayout(false);
            this.tabanotaAI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelaDeAberturaPadraoAoVisualizarAnotaAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImprimirPedidoAoAceitarAnotaAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoAceitarPedidoAnotaAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoAnotaAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenanotaAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIDLojaanotaAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlanotaAI.Properties)).EndInit();
            this.tabMarketPlace.ResumeLayout(false);
            this.tabMarketPlace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoAbatimentoMarketPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoSyncMarketPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoMarketPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPasswordMarketPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientIDMarketPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUrlMarketPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjIntermediador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoIntegracao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
