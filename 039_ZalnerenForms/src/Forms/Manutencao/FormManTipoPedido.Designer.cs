namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTipoPedido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bsTipoPedido;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnomalias;

        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeral;

        private DevExpress.XtraEditors.CheckEdit chkVerificaDadosCadastrais;

        private DevExpress.XtraEditors.SpinEdit edtValorBoleto;

        private DevExpress.XtraEditors.LabelControl lblValorBoleto;

        private DevExpress.XtraEditors.LabelControl lblTipoDoctoBoleto;

        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoctoBoleto;

        private DevExpress.XtraEditors.LabelControl lblTipoDoctoCarteira;

        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoctoCarteira;

        private DevExpress.XtraEditors.CheckEdit chkVerificaCondicaoPagto;

        private DevExpress.XtraEditors.TextEdit edtDiasPrazoMedio;

        private DevExpress.XtraEditors.LabelControl lblDiasPrazoMedio;

        private DevExpress.XtraEditors.CheckEdit chkVerificaPrazoMedio;

        private DevExpress.XtraEditors.CheckEdit chkVerificaTabelaPreco;

        private DevExpress.XtraEditors.TextEdit edtQtdDiasSpc;

        private DevExpress.XtraEditors.LabelControl lblQtdDiasSpc;

        private DevExpress.XtraEditors.SpinEdit edtValorPedidoSpc;

        private DevExpress.XtraEditors.LabelControl lblValorPedidoSpc;

        private DevExpress.XtraEditors.CheckEdit chkVerificaSpc;

        private DevExpress.XtraEditors.CheckEdit ckdVerificarValorMinimo;

        private DevExpress.XtraEditors.CheckEdit ckdPedidoAgendadosSemPeriodicidade;

        private DevExpress.XtraEditors.GroupControl gCconferencia;

        private DevExpress.XtraEditors.CheckEdit ckdUtilizaConferencia;

        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoConferencia;

        private DevExpress.XtraEditors.ComboBoxEdit cbbPreçoPorPessoa;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.CheckEdit chkNotaPorProduto;

        private DevExpress.XtraEditors.LabelControl lblPlataforma;

        private DevExpress.XtraEditors.CheckEdit chkEhParaImprimirExtrato;

        private DevExpress.XtraEditors.CheckEdit chkEhParaImprimirPedidoItem;

        private DevExpress.XtraEditors.SimpleButton btnReiniciarNumeroPedido;

        private DevExpress.XtraEditors.TextEdit edtNomeCodigoAutomaticoPedido;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.ButtonEdit edtPathModeloPedidoFichaFoods;

        private DevExpress.XtraEditors.LabelControl lblModeloPathFichaPedido;

        private DevExpress.XtraEditors.CheckEdit chkIntegrarComFoodyDelivery;

        private DevExpress.XtraEditors.LabelControl lblQtdViasExtrado;

        private DevExpress.XtraEditors.TextEdit edtOrdem;

        private DevExpress.XtraEditors.TextEdit edtQtdViasExtratoFoods;

        private DevExpress.XtraEditors.LabelControl lblCodigo;

        private DevExpress.XtraEditors.TextEdit edtQtdViasPedidoFoods;

        private DevExpress.XtraEditors.TextEdit edtCodigo;

        private DevExpress.XtraEditors.LabelControl lblQtdViasPedido;

        private DevExpress.XtraEditors.LabelControl lblOrdem;

        private DevExpress.XtraEditors.ButtonEdit edtCaminhoExtratoFoods;

        private DevExpress.XtraEditors.ComboBoxEdit lkpModelo;

        private DevExpress.XtraEditors.LabelControl lblCaminhoExtrato;

        private DevExpress.XtraEditors.LabelControl lblModelo;

        private DevExpress.XtraEditors.ButtonEdit edtCaminhoPedidoFoods;

        private DevExpress.XtraEditors.LabelControl labelControl4;

        private DevExpress.XtraEditors.LabelControl lblCaminhoPedido;

        private DevExpress.XtraEditors.TextEdit edtDescricao;

        private DevExpress.XtraEditors.LabelControl lblCondicao;

        private DevExpress.XtraEditors.ComboBoxEdit cbbAcaoRepeticaoItem;

        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;

        private DevExpress.XtraEditors.LabelControl lblAcaoRepeticaoItem;

        private DevExpress.XtraEditors.CheckEdit chkParcPrazoentrega;

        private DevExpress.XtraEditors.CheckEdit chkAvisarDtVenc;

        private DevExpress.XtraEditors.LabelControl lblFilial;

        private DevExpress.XtraEditors.CheckEdit chkItemDesc;

        private DevExpress.XtraEditors.LabelControl lblImpressora;

        private DevExpress.XtraEditors.CheckEdit chkVerificarComissao;

        private DevExpress.XtraEditors.ComboBoxEdit lkpImpressora;

        private DevExpress.XtraEditors.ComboBoxEdit cbbFrete;

        private DevExpress.XtraEditors.LabelControl lblFormato;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.ComboBoxEdit lkpFormato;

        private DevExpress.XtraEditors.LookUpEdit lkpCondicao;

        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;

        private DevExpress.XtraEditors.CheckEdit chkCondicao;

        private DevExpress.XtraEditors.LabelControl lblTabela;

        private DevExpress.XtraEditors.GroupControl grpIndicadorPresenca;

        private DevExpress.XtraEditors.LookUpEdit lkpIndicadorPresenca;

        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;

        private DevExpress.XtraEditors.CheckEdit chkEditarUltimoCustoItem;

        private DevExpress.XtraEditors.LabelControl lblPreco;

        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;

        private DevExpress.XtraEditors.LabelControl lblTipoNota;

        private DevExpress.XtraEditors.GroupControl grpEmissaoPedido;

        private DevExpress.XtraEditors.RadioGroup rdgEmissaoPedido;

        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;

        private DevExpress.XtraEditors.GroupControl grpFinanceiro;

        private DevExpress.XtraEditors.TextEdit edtCarenciaDias;

        private DevExpress.XtraEditors.LabelControl lblCarenciaDias;

        private DevExpress.XtraEditors.CheckEdit chkContasAbertas;

        private DevExpress.XtraEditors.CheckEdit chkContasVencidas;

        private DevExpress.XtraEditors.CheckEdit chkPedidosAbertos;

        private DevExpress.XtraEditors.CheckEdit chkVerificaLimite;

        private DevExpress.XtraEditors.LabelControl lblCentroCusto;

        private DevExpress.XtraEditors.GroupControl grpEstoque;

        private DevExpress.XtraEditors.CheckEdit chkReservaEstoque;

        private DevExpress.XtraEditors.CheckEdit chkReservaMatprima;

        private DevExpress.XtraEditors.CheckEdit chkPermiteEstNeg;

        private DevExpress.XtraEditors.CheckEdit chkPedirLote;

        private DevExpress.XtraEditors.TextEdit edtQtdItens;

        private DevExpress.XtraEditors.LabelControl lblQtdItens;


        private DevExpress.XtraEditors.LabelControl lblFormaLanc;

        private DevExpress.XtraEditors.ComboBoxEdit ccbFormaLanc;

        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zalneren.Forms.Forms.Manutencao.FormManTipoPedido));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsTipoPedido = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageAnomalias = new DevExpress.XtraTab.XtraTabPage();
            this.chkVerificaDadosCadastrais = new DevExpress.XtraEditors.CheckEdit();
            this.edtValorBoleto = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorBoleto = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDoctoBoleto = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoctoBoleto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDoctoCarteira = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoctoCarteira = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkVerificaCondicaoPagto = new DevExpress.XtraEditors.CheckEdit();
            this.edtDiasPrazoMedio = new DevExpress.XtraEditors.TextEdit();
            this.lblDiasPrazoMedio = new DevExpress.XtraEditors.LabelControl();
            this.chkVerificaPrazoMedio = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerificaTabelaPreco = new DevExpress.XtraEditors.CheckEdit();
            this.edtQtdDiasSpc = new DevExpress.XtraEditors.TextEdit();
            this.lblQtdDiasSpc = new DevExpress.XtraEditors.LabelControl();
            this.edtValorPedidoSpc = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorPedidoSpc = new DevExpress.XtraEditors.LabelControl();
            this.chkVerificaSpc = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageGeral = new DevExpress.XtraTab.XtraTabPage();
            this.ckdVerificarValorMinimo = new DevExpress.XtraEditors.CheckEdit();
            this.ckdPedidoAgendadosSemPeriodicidade = new DevExpress.XtraEditors.CheckEdit();
            this.gCconferencia = new DevExpress.XtraEditors.GroupControl();
            this.ckdUtilizaConferencia = new DevExpress.XtraEditors.CheckEdit();
            this.cbbTipoConferencia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbPreçoPorPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkNotaPorProduto = new DevExpress.XtraEditors.CheckEdit();
            this.lblPlataforma = new DevExpress.XtraEditors.LabelControl();
            this.chkEhParaImprimirExtrato = new DevExpress.XtraEditors.CheckEdit();
            this.chkEhParaImprimirPedidoItem = new DevExpress.XtraEditors.CheckEdit();
            this.btnReiniciarNumeroPedido = new DevExpress.XtraEditors.SimpleButton();
            this.edtNomeCodigoAutomaticoPedido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtPathModeloPedidoFichaFoods = new DevExpress.XtraEditors.ButtonEdit();
            this.lblModeloPathFichaPedido = new DevExpress.XtraEditors.LabelControl();
            this.chkIntegrarComFoodyDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.lblQtdViasExtrado = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.edtQtdViasExtratoFoods = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdViasPedidoFoods = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblQtdViasPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.edtCaminhoExtratoFoods = new DevExpress.XtraEditors.ButtonEdit();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaminhoExtrato = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.edtCaminhoPedidoFoods = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCaminhoPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.cbbAcaoRepeticaoItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAcaoRepeticaoItem = new DevExpress.XtraEditors.LabelControl();
            this.chkParcPrazoentrega = new DevExpress.XtraEditors.CheckEdit();
            this.chkAvisarDtVenc = new DevExpress.XtraEditors.CheckEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.chkItemDesc = new DevExpress.XtraEditors.CheckEdit();
            this.lblImpressora = new DevExpress.XtraEditors.LabelControl();
            this.chkVerificarComissao = new DevExpress.XtraEditors.CheckEdit();
            this.lkpImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFormato = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFormato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkCondicao = new DevExpress.XtraEditors.CheckEdit();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.grpIndicadorPresenca = new DevExpress.XtraEditors.GroupControl();
            this.lkpIndicadorPresenca = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkEditarUltimoCustoItem = new DevExpress.XtraEditors.CheckEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.grpEmissaoPedido = new DevExpress.XtraEditors.GroupControl();
            this.rdgEmissaoPedido = new DevExpress.XtraEditors.RadioGroup();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpFinanceiro = new DevExpress.XtraEditors.GroupControl();
            this.edtCarenciaDias = new DevExpress.XtraEditors.TextEdit();
            this.lblCarenciaDias = new DevExpress.XtraEditors.LabelControl();
            this.chkContasAbertas = new DevExpress.XtraEditors.CheckEdit();
            this.chkContasVencidas = new DevExpress.XtraEditors.CheckEdit();
            this.chkPedidosAbertos = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerificaLimite = new DevExpress.XtraEditors.CheckEdit();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.grpEstoque = new DevExpress.XtraEditors.GroupControl();
            this.chkReservaEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.chkReservaMatprima = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermiteEstNeg = new DevExpress.XtraEditors.CheckEdit();
            this.chkPedirLote = new DevExpress.XtraEditors.CheckEdit();
            this.edtQtdItens = new DevExpress.XtraEditors.TextEdit();
            this.lblQtdItens = new DevExpress.XtraEditors.LabelControl();
            this.lblFormaLanc = new DevExpress.XtraEditors.LabelControl();
            this.ccbFormaLanc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageAnomalias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaDadosCadastrais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoctoBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoctoCarteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaCondicaoPagto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasPrazoMedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaPrazoMedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaTabelaPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdDiasSpc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPedidoSpc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaSpc.Properties)).BeginInit();
            this.xtraTabPageGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdVerificarValorMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPedidoAgendadosSemPeriodicidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCconferencia)).BeginInit();
            this.gCconferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdUtilizaConferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoConferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreçoPorPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotaPorProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirExtrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirPedidoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeCodigoAutomaticoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathModeloPedidoFichaFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrarComFoodyDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdViasExtratoFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdViasPedidoFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoExtratoFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoPedidoFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoRepeticaoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParcPrazoentrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvisarDtVenc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndicadorPresenca)).BeginInit();
            this.grpIndicadorPresenca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditarUltimoCustoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissaoPedido)).BeginInit();
            this.grpEmissaoPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEmissaoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFinanceiro)).BeginInit();
            this.grpFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCarenciaDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContasAbertas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContasVencidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidosAbertos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstoque)).BeginInit();
            this.grpEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaMatprima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteEstNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedirLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbFormaLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(496, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(576, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 649);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(661, 2);
            this.panelControlLinhaBottom.TabIndex = 100;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 651);
            this.panelControlBarra.Size = new System.Drawing.Size(661, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(661, 28);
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
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "*.repx";
            this.openFileDialog1.Filter = "repx|*.repx";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 28);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageAnomalias;
            this.xtraTabControl1.Size = new System.Drawing.Size(661, 621);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeral,
            this.xtraTabPageAnomalias});
            // 
            // xtraTabPageAnomalias
            // 
            this.xtraTabPageAnomalias.Controls.Add(this.chkVerificaDadosCadastrais);
            this.xtraTabPageAnomalias.Controls.Add(this.edtValorBoleto);
            this.xtraTabPageAnomalias.Controls.Add(this.lblValorBoleto);
            this.xtraTabPageAnomalias.Controls.Add(this.lblTipoDoctoBoleto);
            this.xtraTabPageAnomalias.Controls.Add(this.lkpTipoDoctoBoleto);
            this.xtraTabPageAnomalias.Controls.Add(this.lblTipoDoctoCarteira);
            this.xtraTabPageAnomalias.Controls.Add(this.lkpTipoDoctoCarteira);
            this.xtraTabPageAnomalias.Controls.Add(this.chkVerificaCondicaoPagto);
            this.xtraTabPageAnomalias.Controls.Add(this.edtDiasPrazoMedio);
            this.xtraTabPageAnomalias.Controls.Add(this.lblDiasPrazoMedio);
            this.xtraTabPageAnomalias.Controls.Add(this.chkVerificaPrazoMedio);
            this.xtraTabPageAnomalias.Controls.Add(this.chkVerificaTabelaPreco);
            this.xtraTabPageAnomalias.Controls.Add(this.edtQtdDiasSpc);
            this.xtraTabPageAnomalias.Controls.Add(this.lblQtdDiasSpc);
            this.xtraTabPageAnomalias.Controls.Add(this.edtValorPedidoSpc);
            this.xtraTabPageAnomalias.Controls.Add(this.lblValorPedidoSpc);
            this.xtraTabPageAnomalias.Controls.Add(this.chkVerificaSpc);
            this.xtraTabPageAnomalias.Name = "xtraTabPageAnomalias";
            this.xtraTabPageAnomalias.Size = new System.Drawing.Size(659, 596);
            this.xtraTabPageAnomalias.Text = "Anomalias";
            // 
            // chkVerificaDadosCadastrais
            // 
            this.chkVerificaDadosCadastrais.Location = new System.Drawing.Point(161, 36);
            this.chkVerificaDadosCadastrais.Name = "chkVerificaDadosCadastrais";
            this.chkVerificaDadosCadastrais.Properties.Caption = "Verificar Dados Cad.";
            this.chkVerificaDadosCadastrais.Size = new System.Drawing.Size(129, 20);
            this.chkVerificaDadosCadastrais.StyleController = this.styleController;
            this.chkVerificaDadosCadastrais.TabIndex = 6;
            // 
            // edtValorBoleto
            // 
            this.edtValorBoleto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorBoleto.Location = new System.Drawing.Point(352, 87);
            this.edtValorBoleto.Name = "edtValorBoleto";
            this.edtValorBoleto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorBoleto.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorBoleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorBoleto.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorBoleto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorBoleto.Properties.EditFormat.FormatString = "N02";
            this.edtValorBoleto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorBoleto.Properties.Mask.EditMask = "N02";
            this.edtValorBoleto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorBoleto.Size = new System.Drawing.Size(96, 20);
            this.edtValorBoleto.StyleController = this.styleController;
            this.edtValorBoleto.TabIndex = 15;
            // 
            // lblValorBoleto
            // 
            this.lblValorBoleto.Location = new System.Drawing.Point(315, 91);
            this.lblValorBoleto.Name = "lblValorBoleto";
            this.lblValorBoleto.Size = new System.Drawing.Size(31, 13);
            this.lblValorBoleto.TabIndex = 14;
            this.lblValorBoleto.Text = "Valor :";
            // 
            // lblTipoDoctoBoleto
            // 
            this.lblTipoDoctoBoleto.Location = new System.Drawing.Point(300, 65);
            this.lblTipoDoctoBoleto.Name = "lblTipoDoctoBoleto";
            this.lblTipoDoctoBoleto.Size = new System.Drawing.Size(37, 13);
            this.lblTipoDoctoBoleto.TabIndex = 13;
            this.lblTipoDoctoBoleto.Text = "Boleto :";
            // 
            // lkpTipoDoctoBoleto
            // 
            this.lkpTipoDoctoBoleto.Location = new System.Drawing.Point(352, 61);
            this.lkpTipoDoctoBoleto.Name = "lkpTipoDoctoBoleto";
            this.lkpTipoDoctoBoleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoctoBoleto.Size = new System.Drawing.Size(287, 20);
            this.lkpTipoDoctoBoleto.StyleController = this.styleController;
            this.lkpTipoDoctoBoleto.TabIndex = 13;
            this.lkpTipoDoctoBoleto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoctoBoleto_ButtonClick);
            this.lkpTipoDoctoBoleto.Validated += new System.EventHandler(this.lkpTipoDoctoBoleto_Validated);
            // 
            // lblTipoDoctoCarteira
            // 
            this.lblTipoDoctoCarteira.Location = new System.Drawing.Point(300, 39);
            this.lblTipoDoctoCarteira.Name = "lblTipoDoctoCarteira";
            this.lblTipoDoctoCarteira.Size = new System.Drawing.Size(46, 13);
            this.lblTipoDoctoCarteira.TabIndex = 11;
            this.lblTipoDoctoCarteira.Text = "Carteira :";
            // 
            // lkpTipoDoctoCarteira
            // 
            this.lkpTipoDoctoCarteira.Location = new System.Drawing.Point(352, 35);
            this.lkpTipoDoctoCarteira.Name = "lkpTipoDoctoCarteira";
            this.lkpTipoDoctoCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoctoCarteira.Size = new System.Drawing.Size(287, 20);
            this.lkpTipoDoctoCarteira.StyleController = this.styleController;
            this.lkpTipoDoctoCarteira.TabIndex = 12;
            this.lkpTipoDoctoCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoctoCarteira_ButtonClick);
            this.lkpTipoDoctoCarteira.Validated += new System.EventHandler(this.lkpTipoDoctoCarteira_Validated);
            // 
            // chkVerificaCondicaoPagto
            // 
            this.chkVerificaCondicaoPagto.Location = new System.Drawing.Point(300, 13);
            this.chkVerificaCondicaoPagto.Name = "chkVerificaCondicaoPagto";
            this.chkVerificaCondicaoPagto.Properties.Caption = "Verificar Condição Pagamento";
            this.chkVerificaCondicaoPagto.Size = new System.Drawing.Size(204, 20);
            this.chkVerificaCondicaoPagto.StyleController = this.styleController;
            this.chkVerificaCondicaoPagto.TabIndex = 10;
            // 
            // edtDiasPrazoMedio
            // 
            this.edtDiasPrazoMedio.Location = new System.Drawing.Point(195, 87);
            this.edtDiasPrazoMedio.Name = "edtDiasPrazoMedio";
            this.edtDiasPrazoMedio.Size = new System.Drawing.Size(46, 20);
            this.edtDiasPrazoMedio.StyleController = this.styleController;
            this.edtDiasPrazoMedio.TabIndex = 9;
            // 
            // lblDiasPrazoMedio
            // 
            this.lblDiasPrazoMedio.Location = new System.Drawing.Point(161, 91);
            this.lblDiasPrazoMedio.Name = "lblDiasPrazoMedio";
            this.lblDiasPrazoMedio.Size = new System.Drawing.Size(27, 13);
            this.lblDiasPrazoMedio.TabIndex = 8;
            this.lblDiasPrazoMedio.Text = "Dias :";
            // 
            // chkVerificaPrazoMedio
            // 
            this.chkVerificaPrazoMedio.Location = new System.Drawing.Point(161, 62);
            this.chkVerificaPrazoMedio.Name = "chkVerificaPrazoMedio";
            this.chkVerificaPrazoMedio.Properties.Caption = "Verificar Prazo Médio";
            this.chkVerificaPrazoMedio.Size = new System.Drawing.Size(129, 20);
            this.chkVerificaPrazoMedio.StyleController = this.styleController;
            this.chkVerificaPrazoMedio.TabIndex = 7;
            // 
            // chkVerificaTabelaPreco
            // 
            this.chkVerificaTabelaPreco.Location = new System.Drawing.Point(161, 13);
            this.chkVerificaTabelaPreco.Name = "chkVerificaTabelaPreco";
            this.chkVerificaTabelaPreco.Properties.Caption = "Verificar Tabela Preço";
            this.chkVerificaTabelaPreco.Size = new System.Drawing.Size(133, 20);
            this.chkVerificaTabelaPreco.StyleController = this.styleController;
            this.chkVerificaTabelaPreco.TabIndex = 5;
            // 
            // edtQtdDiasSpc
            // 
            this.edtQtdDiasSpc.Location = new System.Drawing.Point(48, 61);
            this.edtQtdDiasSpc.Name = "edtQtdDiasSpc";
            this.edtQtdDiasSpc.Size = new System.Drawing.Size(46, 20);
            this.edtQtdDiasSpc.StyleController = this.styleController;
            this.edtQtdDiasSpc.TabIndex = 4;
            // 
            // lblQtdDiasSpc
            // 
            this.lblQtdDiasSpc.Location = new System.Drawing.Point(11, 65);
            this.lblQtdDiasSpc.Name = "lblQtdDiasSpc";
            this.lblQtdDiasSpc.Size = new System.Drawing.Size(27, 13);
            this.lblQtdDiasSpc.TabIndex = 3;
            this.lblQtdDiasSpc.Text = "Dias :";
            // 
            // edtValorPedidoSpc
            // 
            this.edtValorPedidoSpc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPedidoSpc.Location = new System.Drawing.Point(48, 35);
            this.edtValorPedidoSpc.Name = "edtValorPedidoSpc";
            this.edtValorPedidoSpc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorPedidoSpc.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorPedidoSpc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPedidoSpc.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorPedidoSpc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPedidoSpc.Properties.EditFormat.FormatString = "N02";
            this.edtValorPedidoSpc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPedidoSpc.Properties.Mask.EditMask = "N02";
            this.edtValorPedidoSpc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorPedidoSpc.Size = new System.Drawing.Size(96, 20);
            this.edtValorPedidoSpc.StyleController = this.styleController;
            this.edtValorPedidoSpc.TabIndex = 2;
            // 
            // lblValorPedidoSpc
            // 
            this.lblValorPedidoSpc.Location = new System.Drawing.Point(11, 39);
            this.lblValorPedidoSpc.Name = "lblValorPedidoSpc";
            this.lblValorPedidoSpc.Size = new System.Drawing.Size(31, 13);
            this.lblValorPedidoSpc.TabIndex = 1;
            this.lblValorPedidoSpc.Text = "Valor :";
            // 
            // chkVerificaSpc
            // 
            this.chkVerificaSpc.Location = new System.Drawing.Point(11, 13);
            this.chkVerificaSpc.Name = "chkVerificaSpc";
            this.chkVerificaSpc.Properties.Caption = "Verificar SPC";
            this.chkVerificaSpc.Size = new System.Drawing.Size(86, 20);
            this.chkVerificaSpc.StyleController = this.styleController;
            this.chkVerificaSpc.TabIndex = 0;
            // 
            // xtraTabPageGeral
            // 
            this.xtraTabPageGeral.Controls.Add(this.cbbPlataforma);
            this.xtraTabPageGeral.Controls.Add(this.ckdVerificarValorMinimo);
            this.xtraTabPageGeral.Controls.Add(this.ckdPedidoAgendadosSemPeriodicidade);
            this.xtraTabPageGeral.Controls.Add(this.gCconferencia);
            this.xtraTabPageGeral.Controls.Add(this.cbbPreçoPorPessoa);
            this.xtraTabPageGeral.Controls.Add(this.labelControl3);
            this.xtraTabPageGeral.Controls.Add(this.chkNotaPorProduto);
            this.xtraTabPageGeral.Controls.Add(this.lblPlataforma);
            this.xtraTabPageGeral.Controls.Add(this.chkEhParaImprimirExtrato);
            this.xtraTabPageGeral.Controls.Add(this.chkEhParaImprimirPedidoItem);
            this.xtraTabPageGeral.Controls.Add(this.btnReiniciarNumeroPedido);
            this.xtraTabPageGeral.Controls.Add(this.edtNomeCodigoAutomaticoPedido);
            this.xtraTabPageGeral.Controls.Add(this.labelControl2);
            this.xtraTabPageGeral.Controls.Add(this.edtPathModeloPedidoFichaFoods);
            this.xtraTabPageGeral.Controls.Add(this.lblModeloPathFichaPedido);
            this.xtraTabPageGeral.Controls.Add(this.chkIntegrarComFoodyDelivery);
            this.xtraTabPageGeral.Controls.Add(this.lblQtdViasExtrado);
            this.xtraTabPageGeral.Controls.Add(this.edtOrdem);
            this.xtraTabPageGeral.Controls.Add(this.edtQtdViasExtratoFoods);
            this.xtraTabPageGeral.Controls.Add(this.lblCodigo);
            this.xtraTabPageGeral.Controls.Add(this.edtQtdViasPedidoFoods);
            this.xtraTabPageGeral.Controls.Add(this.edtCodigo);
            this.xtraTabPageGeral.Controls.Add(this.lblQtdViasPedido);
            this.xtraTabPageGeral.Controls.Add(this.lblOrdem);
            this.xtraTabPageGeral.Controls.Add(this.edtCaminhoExtratoFoods);
            this.xtraTabPageGeral.Controls.Add(this.lkpModelo);
            this.xtraTabPageGeral.Controls.Add(this.lblCaminhoExtrato);
            this.xtraTabPageGeral.Controls.Add(this.lblModelo);
            this.xtraTabPageGeral.Controls.Add(this.edtCaminhoPedidoFoods);
            this.xtraTabPageGeral.Controls.Add(this.labelControl4);
            this.xtraTabPageGeral.Controls.Add(this.lblCaminhoPedido);
            this.xtraTabPageGeral.Controls.Add(this.edtDescricao);
            this.xtraTabPageGeral.Controls.Add(this.lblCondicao);
            this.xtraTabPageGeral.Controls.Add(this.cbbAcaoRepeticaoItem);
            this.xtraTabPageGeral.Controls.Add(this.lkpFilial);
            this.xtraTabPageGeral.Controls.Add(this.lblAcaoRepeticaoItem);
            this.xtraTabPageGeral.Controls.Add(this.chkParcPrazoentrega);
            this.xtraTabPageGeral.Controls.Add(this.chkAvisarDtVenc);
            this.xtraTabPageGeral.Controls.Add(this.lblFilial);
            this.xtraTabPageGeral.Controls.Add(this.chkItemDesc);
            this.xtraTabPageGeral.Controls.Add(this.lblImpressora);
            this.xtraTabPageGeral.Controls.Add(this.chkVerificarComissao);
            this.xtraTabPageGeral.Controls.Add(this.lkpImpressora);
            this.xtraTabPageGeral.Controls.Add(this.cbbFrete);
            this.xtraTabPageGeral.Controls.Add(this.lblFormato);
            this.xtraTabPageGeral.Controls.Add(this.labelControl1);
            this.xtraTabPageGeral.Controls.Add(this.lkpFormato);
            this.xtraTabPageGeral.Controls.Add(this.lkpCondicao);
            this.xtraTabPageGeral.Controls.Add(this.lkpTabela);
            this.xtraTabPageGeral.Controls.Add(this.chkCondicao);
            this.xtraTabPageGeral.Controls.Add(this.lblTabela);
            this.xtraTabPageGeral.Controls.Add(this.grpIndicadorPresenca);
            this.xtraTabPageGeral.Controls.Add(this.cbbPreco);
            this.xtraTabPageGeral.Controls.Add(this.chkEditarUltimoCustoItem);
            this.xtraTabPageGeral.Controls.Add(this.lblPreco);
            this.xtraTabPageGeral.Controls.Add(this.lkpTipoNota);
            this.xtraTabPageGeral.Controls.Add(this.lblTipoNota);
            this.xtraTabPageGeral.Controls.Add(this.grpEmissaoPedido);
            this.xtraTabPageGeral.Controls.Add(this.lkpCentroCusto);
            this.xtraTabPageGeral.Controls.Add(this.grpFinanceiro);
            this.xtraTabPageGeral.Controls.Add(this.lblCentroCusto);
            this.xtraTabPageGeral.Controls.Add(this.grpEstoque);
            this.xtraTabPageGeral.Controls.Add(this.lblFormaLanc);
            this.xtraTabPageGeral.Controls.Add(this.ccbFormaLanc);
            this.xtraTabPageGeral.Name = "xtraTabPageGeral";
            this.xtraTabPageGeral.Size = new System.Drawing.Size(659, 596);
            this.xtraTabPageGeral.Text = "Geral";
            // 
            // ckdVerificarValorMinimo
            // 
            this.ckdVerificarValorMinimo.Location = new System.Drawing.Point(320, 560);
            this.ckdVerificarValorMinimo.Name = "ckdVerificarValorMinimo";
            this.ckdVerificarValorMinimo.Properties.Caption = "Verificar Valor Mínimo";
            this.ckdVerificarValorMinimo.Size = new System.Drawing.Size(255, 20);
            this.ckdVerificarValorMinimo.StyleController = this.styleController;
            this.ckdVerificarValorMinimo.TabIndex = 63;
            // 
            // ckdPedidoAgendadosSemPeriodicidade
            // 
            this.ckdPedidoAgendadosSemPeriodicidade.Location = new System.Drawing.Point(320, 539);
            this.ckdPedidoAgendadosSemPeriodicidade.Name = "ckdPedidoAgendadosSemPeriodicidade";
            this.ckdPedidoAgendadosSemPeriodicidade.Properties.Caption = "Bloquear Pedidos Agendados Periódicamente";
            this.ckdPedidoAgendadosSemPeriodicidade.Size = new System.Drawing.Size(255, 20);
            this.ckdPedidoAgendadosSemPeriodicidade.StyleController = this.styleController;
            this.ckdPedidoAgendadosSemPeriodicidade.TabIndex = 62;
            // 
            // gCconferencia
            // 
            this.gCconferencia.Controls.Add(this.ckdUtilizaConferencia);
            this.gCconferencia.Controls.Add(this.cbbTipoConferencia);
            this.gCconferencia.Location = new System.Drawing.Point(11, 541);
            this.gCconferencia.Name = "gCconferencia";
            this.gCconferencia.Size = new System.Drawing.Size(284, 49);
            this.gCconferencia.TabIndex = 57;
            this.gCconferencia.Text = "Conferência Pedido / Tipo";
            // 
            // ckdUtilizaConferencia
            // 
            this.ckdUtilizaConferencia.Location = new System.Drawing.Point(7, 26);
            this.ckdUtilizaConferencia.Name = "ckdUtilizaConferencia";
            this.ckdUtilizaConferencia.Properties.Caption = "Utiliza Conferência";
            this.ckdUtilizaConferencia.Size = new System.Drawing.Size(118, 20);
            this.ckdUtilizaConferencia.StyleController = this.styleController;
            this.ckdUtilizaConferencia.TabIndex = 28;
            // 
            // cbbTipoConferencia
            // 
            this.cbbTipoConferencia.EditValue = "";
            this.cbbTipoConferencia.Location = new System.Drawing.Point(129, 25);
            this.cbbTipoConferencia.Name = "cbbTipoConferencia";
            this.cbbTipoConferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoConferencia.Properties.DropDownRows = 2;
            this.cbbTipoConferencia.Properties.Items.AddRange(new object[] {
            "Conferência Foods",
            "Conferência Pedido"});
            this.cbbTipoConferencia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoConferencia.Size = new System.Drawing.Size(147, 20);
            this.cbbTipoConferencia.StyleController = this.styleController;
            this.cbbTipoConferencia.TabIndex = 59;
            // 
            // cbbPreçoPorPessoa
            // 
            this.cbbPreçoPorPessoa.Location = new System.Drawing.Point(107, 316);
            this.cbbPreçoPorPessoa.Name = "cbbPreçoPorPessoa";
            this.cbbPreçoPorPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreçoPorPessoa.Properties.Items.AddRange(new object[] {
            "Preço Tabela",
            "Preço Pessoa",
            "Preço Pessoa/Tabela"});
            this.cbbPreçoPorPessoa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreçoPorPessoa.Size = new System.Drawing.Size(139, 20);
            this.cbbPreçoPorPessoa.StyleController = this.styleController;
            this.cbbPreçoPorPessoa.TabIndex = 61;
            this.cbbPreçoPorPessoa.ToolTip = "Ação ao repetir item no pedido";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 319);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "Utiliza Preço :";
            // 
            // chkNotaPorProduto
            // 
            this.chkNotaPorProduto.Location = new System.Drawing.Point(13, 340);
            this.chkNotaPorProduto.Name = "chkNotaPorProduto";
            this.chkNotaPorProduto.Properties.Caption = "Notas por Produto";
            this.chkNotaPorProduto.Size = new System.Drawing.Size(113, 20);
            this.chkNotaPorProduto.StyleController = this.styleController;
            this.chkNotaPorProduto.TabIndex = 59;
            this.chkNotaPorProduto.ToolTip = "Criar uma nota para cada unidade de produto contida no pedido.";
            this.chkNotaPorProduto.CheckedChanged += new System.EventHandler(this.chkNotaPorProduto_CheckedChanged);
            // 
            // lblPlataforma
            // 
            this.lblPlataforma.Location = new System.Drawing.Point(435, 270);
            this.lblPlataforma.Name = "lblPlataforma";
            this.lblPlataforma.Size = new System.Drawing.Size(59, 13);
            this.lblPlataforma.TabIndex = 57;
            this.lblPlataforma.Text = "Plataforma :";
            // 
            // chkEhParaImprimirExtrato
            // 
            this.chkEhParaImprimirExtrato.Location = new System.Drawing.Point(583, 162);
            this.chkEhParaImprimirExtrato.Name = "chkEhParaImprimirExtrato";
            this.chkEhParaImprimirExtrato.Properties.Caption = "Imprimir";
            this.chkEhParaImprimirExtrato.Size = new System.Drawing.Size(62, 20);
            this.chkEhParaImprimirExtrato.StyleController = this.styleController;
            this.chkEhParaImprimirExtrato.TabIndex = 27;
            this.chkEhParaImprimirExtrato.ToolTip = "Imprimir Extrato";
            // 
            // chkEhParaImprimirPedidoItem
            // 
            this.chkEhParaImprimirPedidoItem.Location = new System.Drawing.Point(583, 137);
            this.chkEhParaImprimirPedidoItem.Name = "chkEhParaImprimirPedidoItem";
            this.chkEhParaImprimirPedidoItem.Properties.Caption = "Imprimir";
            this.chkEhParaImprimirPedidoItem.Size = new System.Drawing.Size(62, 20);
            this.chkEhParaImprimirPedidoItem.StyleController = this.styleController;
            this.chkEhParaImprimirPedidoItem.TabIndex = 22;
            this.chkEhParaImprimirPedidoItem.ToolTip = "Imprimir Pedido";
            // 
            // btnReiniciarNumeroPedido
            // 
            this.btnReiniciarNumeroPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_edit;
            this.btnReiniciarNumeroPedido.Location = new System.Drawing.Point(526, 340);
            this.btnReiniciarNumeroPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnReiniciarNumeroPedido.Name = "btnReiniciarNumeroPedido";
            this.btnReiniciarNumeroPedido.Size = new System.Drawing.Size(119, 24);
            this.btnReiniciarNumeroPedido.TabIndex = 52;
            this.btnReiniciarNumeroPedido.Tag = "-1";
            this.btnReiniciarNumeroPedido.Text = "&Reiniciar Número";
            this.btnReiniciarNumeroPedido.ToolTip = "Para reiniciar a numeração dos pedidos";
            this.btnReiniciarNumeroPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnReiniciarNumeroPedido.Click += new System.EventHandler(this.btnReiniciarNumeroPedido_Click);
            // 
            // edtNomeCodigoAutomaticoPedido
            // 
            this.edtNomeCodigoAutomaticoPedido.Location = new System.Drawing.Point(383, 342);
            this.edtNomeCodigoAutomaticoPedido.Name = "edtNomeCodigoAutomaticoPedido";
            this.edtNomeCodigoAutomaticoPedido.Properties.MaxLength = 250;
            this.edtNomeCodigoAutomaticoPedido.Size = new System.Drawing.Size(140, 20);
            this.edtNomeCodigoAutomaticoPedido.StyleController = this.styleController;
            this.edtNomeCodigoAutomaticoPedido.TabIndex = 51;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(288, 345);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Cod. Aut. Pedido :";
            // 
            // edtPathModeloPedidoFichaFoods
            // 
            this.edtPathModeloPedidoFichaFoods.Location = new System.Drawing.Point(107, 188);
            this.edtPathModeloPedidoFichaFoods.Name = "edtPathModeloPedidoFichaFoods";
            this.edtPathModeloPedidoFichaFoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPathModeloPedidoFichaFoods.Size = new System.Drawing.Size(538, 20);
            this.edtPathModeloPedidoFichaFoods.StyleController = this.styleController;
            this.edtPathModeloPedidoFichaFoods.TabIndex = 29;
            this.edtPathModeloPedidoFichaFoods.ToolTip = "Caminho do modelo pedido ficha utilizado no Foods";
            this.edtPathModeloPedidoFichaFoods.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPathModeloPedidoFichaFoods.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathModeloPedidoFichaFoods_ButtonClick);
            // 
            // lblModeloPathFichaPedido
            // 
            this.lblModeloPathFichaPedido.Location = new System.Drawing.Point(15, 192);
            this.lblModeloPathFichaPedido.Name = "lblModeloPathFichaPedido";
            this.lblModeloPathFichaPedido.Size = new System.Drawing.Size(69, 13);
            this.lblModeloPathFichaPedido.TabIndex = 28;
            this.lblModeloPathFichaPedido.Text = "Modelo Ficha :";
            // 
            // chkIntegrarComFoodyDelivery
            // 
            this.chkIntegrarComFoodyDelivery.Location = new System.Drawing.Point(139, 342);
            this.chkIntegrarComFoodyDelivery.Name = "chkIntegrarComFoodyDelivery";
            this.chkIntegrarComFoodyDelivery.Properties.Caption = "Integrar FoodyDelivery";
            this.chkIntegrarComFoodyDelivery.Size = new System.Drawing.Size(138, 20);
            this.chkIntegrarComFoodyDelivery.StyleController = this.styleController;
            this.chkIntegrarComFoodyDelivery.TabIndex = 49;
            this.chkIntegrarComFoodyDelivery.ToolTip = "Indica que será utilizado o Preço configurado na Pessoa ao lançar Itens no Pedido";
            this.chkIntegrarComFoodyDelivery.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblQtdViasExtrado
            // 
            this.lblQtdViasExtrado.Location = new System.Drawing.Point(499, 166);
            this.lblQtdViasExtrado.Name = "lblQtdViasExtrado";
            this.lblQtdViasExtrado.Size = new System.Drawing.Size(26, 13);
            this.lblQtdViasExtrado.TabIndex = 25;
            this.lblQtdViasExtrado.Text = "Vias :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(232, 12);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 5;
            this.edtOrdem.Size = new System.Drawing.Size(84, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 3;
            // 
            // edtQtdViasExtratoFoods
            // 
            this.edtQtdViasExtratoFoods.Location = new System.Drawing.Point(532, 162);
            this.edtQtdViasExtratoFoods.Name = "edtQtdViasExtratoFoods";
            this.edtQtdViasExtratoFoods.Size = new System.Drawing.Size(46, 20);
            this.edtQtdViasExtratoFoods.StyleController = this.styleController;
            this.edtQtdViasExtratoFoods.TabIndex = 26;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(15, 16);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código :";
            // 
            // edtQtdViasPedidoFoods
            // 
            this.edtQtdViasPedidoFoods.Location = new System.Drawing.Point(532, 138);
            this.edtQtdViasPedidoFoods.Name = "edtQtdViasPedidoFoods";
            this.edtQtdViasPedidoFoods.Size = new System.Drawing.Size(46, 20);
            this.edtQtdViasPedidoFoods.StyleController = this.styleController;
            this.edtQtdViasPedidoFoods.TabIndex = 21;
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(107, 12);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(79, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            this.edtCodigo.TabStop = false;
            // 
            // lblQtdViasPedido
            // 
            this.lblQtdViasPedido.Location = new System.Drawing.Point(500, 140);
            this.lblQtdViasPedido.Name = "lblQtdViasPedido";
            this.lblQtdViasPedido.Size = new System.Drawing.Size(26, 13);
            this.lblQtdViasPedido.TabIndex = 20;
            this.lblQtdViasPedido.Text = "Vias :";
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(188, 16);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 2;
            this.lblOrdem.Text = "Ordem :";
            // 
            // edtCaminhoExtratoFoods
            // 
            this.edtCaminhoExtratoFoods.Location = new System.Drawing.Point(107, 162);
            this.edtCaminhoExtratoFoods.Name = "edtCaminhoExtratoFoods";
            this.edtCaminhoExtratoFoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCaminhoExtratoFoods.Size = new System.Drawing.Size(386, 20);
            this.edtCaminhoExtratoFoods.StyleController = this.styleController;
            this.edtCaminhoExtratoFoods.TabIndex = 24;
            this.edtCaminhoExtratoFoods.ToolTip = "Caminho do modelo extrato utilizado no Foods";
            this.edtCaminhoExtratoFoods.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtCaminhoExtratoFoods.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoExtratoFoods_ButtonClick);
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(421, 12);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpModelo.Size = new System.Drawing.Size(224, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 5;
            this.lkpModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Validated += new System.EventHandler(this.lkpModelo_Validated);
            // 
            // lblCaminhoExtrato
            // 
            this.lblCaminhoExtrato.Location = new System.Drawing.Point(15, 166);
            this.lblCaminhoExtrato.Name = "lblCaminhoExtrato";
            this.lblCaminhoExtrato.Size = new System.Drawing.Size(80, 13);
            this.lblCaminhoExtrato.TabIndex = 23;
            this.lblCaminhoExtrato.Text = "Modelo Extrato :";
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(321, 16);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(91, 13);
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Text = "Modelo de Pedido :";
            // 
            // edtCaminhoPedidoFoods
            // 
            this.edtCaminhoPedidoFoods.Location = new System.Drawing.Point(107, 137);
            this.edtCaminhoPedidoFoods.Name = "edtCaminhoPedidoFoods";
            this.edtCaminhoPedidoFoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCaminhoPedidoFoods.Size = new System.Drawing.Size(386, 20);
            this.edtCaminhoPedidoFoods.StyleController = this.styleController;
            this.edtCaminhoPedidoFoods.TabIndex = 19;
            this.edtCaminhoPedidoFoods.ToolTip = "Caminho do modelo pedido utilizado no Foods";
            this.edtCaminhoPedidoFoods.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtCaminhoPedidoFoods.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoPedidoFoods_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Descrição :";
            // 
            // lblCaminhoPedido
            // 
            this.lblCaminhoPedido.Location = new System.Drawing.Point(15, 141);
            this.lblCaminhoPedido.Name = "lblCaminhoPedido";
            this.lblCaminhoPedido.Size = new System.Drawing.Size(76, 13);
            this.lblCaminhoPedido.TabIndex = 18;
            this.lblCaminhoPedido.Text = "Modelo Pedido :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(107, 37);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(538, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 7;
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(15, 66);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(54, 13);
            this.lblCondicao.TabIndex = 8;
            this.lblCondicao.Text = "Condição : ";
            // 
            // cbbAcaoRepeticaoItem
            // 
            this.cbbAcaoRepeticaoItem.Location = new System.Drawing.Point(107, 291);
            this.cbbAcaoRepeticaoItem.Name = "cbbAcaoRepeticaoItem";
            this.cbbAcaoRepeticaoItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcaoRepeticaoItem.Properties.Items.AddRange(new object[] {
            "Ignorar",
            "Avisar",
            "Bloquear"});
            this.cbbAcaoRepeticaoItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbAcaoRepeticaoItem.Size = new System.Drawing.Size(79, 20);
            this.cbbAcaoRepeticaoItem.StyleController = this.styleController;
            this.cbbAcaoRepeticaoItem.TabIndex = 43;
            this.cbbAcaoRepeticaoItem.ToolTip = "Ação ao repetir item no pedido";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(107, 87);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(538, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 13;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lblAcaoRepeticaoItem
            // 
            this.lblAcaoRepeticaoItem.Location = new System.Drawing.Point(15, 295);
            this.lblAcaoRepeticaoItem.Name = "lblAcaoRepeticaoItem";
            this.lblAcaoRepeticaoItem.Size = new System.Drawing.Size(80, 13);
            this.lblAcaoRepeticaoItem.TabIndex = 42;
            this.lblAcaoRepeticaoItem.Text = "Repetição Item :";
            // 
            // chkParcPrazoentrega
            // 
            this.chkParcPrazoentrega.Location = new System.Drawing.Point(404, 63);
            this.chkParcPrazoentrega.Name = "chkParcPrazoentrega";
            this.chkParcPrazoentrega.Properties.Caption = "Gerar parcelas baseado no prazo de entrega";
            this.chkParcPrazoentrega.Size = new System.Drawing.Size(241, 20);
            this.chkParcPrazoentrega.StyleController = this.styleController;
            this.chkParcPrazoentrega.TabIndex = 11;
            // 
            // chkAvisarDtVenc
            // 
            this.chkAvisarDtVenc.Location = new System.Drawing.Point(192, 292);
            this.chkAvisarDtVenc.Name = "chkAvisarDtVenc";
            this.chkAvisarDtVenc.Properties.Caption = "Avisar quando o vencimento for menor que a data do pedido";
            this.chkAvisarDtVenc.Size = new System.Drawing.Size(317, 20);
            this.chkAvisarDtVenc.StyleController = this.styleController;
            this.chkAvisarDtVenc.TabIndex = 44;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(15, 91);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 12;
            this.lblFilial.Text = "Filial :";
            // 
            // chkItemDesc
            // 
            this.chkItemDesc.Location = new System.Drawing.Point(252, 316);
            this.chkItemDesc.Name = "chkItemDesc";
            this.chkItemDesc.Properties.Caption = "Permitir alterar a descrição do item";
            this.chkItemDesc.Size = new System.Drawing.Size(193, 20);
            this.chkItemDesc.StyleController = this.styleController;
            this.chkItemDesc.TabIndex = 47;
            // 
            // lblImpressora
            // 
            this.lblImpressora.Location = new System.Drawing.Point(15, 116);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(61, 13);
            this.lblImpressora.TabIndex = 14;
            this.lblImpressora.Text = "Impressora :";
            // 
            // chkVerificarComissao
            // 
            this.chkVerificarComissao.Location = new System.Drawing.Point(532, 292);
            this.chkVerificarComissao.Name = "chkVerificarComissao";
            this.chkVerificarComissao.Properties.Caption = "&Verificar comissão";
            this.chkVerificarComissao.Size = new System.Drawing.Size(113, 20);
            this.chkVerificarComissao.StyleController = this.styleController;
            this.chkVerificarComissao.TabIndex = 45;
            // 
            // lkpImpressora
            // 
            this.lkpImpressora.Location = new System.Drawing.Point(107, 112);
            this.lkpImpressora.Name = "lkpImpressora";
            this.lkpImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpImpressora.Size = new System.Drawing.Size(292, 20);
            this.lkpImpressora.StyleController = this.styleController;
            this.lkpImpressora.TabIndex = 15;
            this.lkpImpressora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImpressora_ButtonClick);
            this.lkpImpressora.Validated += new System.EventHandler(this.lkpImpressora_Validated);
            // 
            // cbbFrete
            // 
            this.cbbFrete.EditValue = "CIF";
            this.cbbFrete.Location = new System.Drawing.Point(600, 241);
            this.cbbFrete.Name = "cbbFrete";
            this.cbbFrete.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbFrete.Properties.Appearance.Options.UseBackColor = true;
            this.cbbFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFrete.Properties.ImmediatePopup = true;
            this.cbbFrete.Properties.Items.AddRange(new object[] {
            "CIF",
            "FOB",
            "TER",
            "SEF"});
            this.cbbFrete.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFrete.Size = new System.Drawing.Size(45, 20);
            this.cbbFrete.StyleController = this.styleController;
            this.cbbFrete.TabIndex = 37;
            this.cbbFrete.ToolTip = "CIF=Emitente, FOB=Dest/Rem, TER=Terceiros, SEF=Sem Frete";
            this.cbbFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFormato
            // 
            this.lblFormato.Location = new System.Drawing.Point(404, 116);
            this.lblFormato.Name = "lblFormato";
            this.lblFormato.Size = new System.Drawing.Size(100, 13);
            this.lblFormato.TabIndex = 16;
            this.lblFormato.Text = "Formato Impressão :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(561, 245);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Frete :";
            // 
            // lkpFormato
            // 
            this.lkpFormato.Location = new System.Drawing.Point(510, 112);
            this.lkpFormato.Name = "lkpFormato";
            this.lkpFormato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFormato.Size = new System.Drawing.Size(135, 20);
            this.lkpFormato.StyleController = this.styleController;
            this.lkpFormato.TabIndex = 17;
            this.lkpFormato.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormato_ButtonClick);
            this.lkpFormato.Validated += new System.EventHandler(this.lkpFormato_Validated);
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(128, 62);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(271, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 10;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(107, 216);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(449, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 31;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Validated += new System.EventHandler(this.lkpTabela_Validated);
            // 
            // chkCondicao
            // 
            this.chkCondicao.Location = new System.Drawing.Point(105, 63);
            this.chkCondicao.Name = "chkCondicao";
            this.chkCondicao.Properties.Caption = "";
            this.chkCondicao.Size = new System.Drawing.Size(18, 20);
            this.chkCondicao.StyleController = this.styleController;
            this.chkCondicao.TabIndex = 9;
            this.chkCondicao.CheckStateChanged += new System.EventHandler(this.chkCndPgto_CheckStateChanged);
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(15, 220);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 30;
            this.lblTabela.Text = "Tabela :";
            // 
            // grpIndicadorPresenca
            // 
            this.grpIndicadorPresenca.Controls.Add(this.lkpIndicadorPresenca);
            this.grpIndicadorPresenca.Location = new System.Drawing.Point(321, 486);
            this.grpIndicadorPresenca.Name = "grpIndicadorPresenca";
            this.grpIndicadorPresenca.Size = new System.Drawing.Size(325, 49);
            this.grpIndicadorPresenca.TabIndex = 56;
            this.grpIndicadorPresenca.Text = "Indicação de Atendimento Presencial";
            // 
            // lkpIndicadorPresenca
            // 
            this.lkpIndicadorPresenca.Location = new System.Drawing.Point(10, 25);
            this.lkpIndicadorPresenca.Name = "lkpIndicadorPresenca";
            this.lkpIndicadorPresenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndicadorPresenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndicadorPresenca.Properties.DisplayMember = "Descricao";
            this.lkpIndicadorPresenca.Properties.NullText = "";
            this.lkpIndicadorPresenca.Properties.ShowHeader = false;
            this.lkpIndicadorPresenca.Properties.ValueMember = "Codigo";
            this.lkpIndicadorPresenca.Size = new System.Drawing.Size(302, 20);
            this.lkpIndicadorPresenca.StyleController = this.styleController;
            this.lkpIndicadorPresenca.TabIndex = 1;
            this.lkpIndicadorPresenca.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da oper" +
    "ação";
            this.lkpIndicadorPresenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(600, 216);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(45, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 33;
            // 
            // chkEditarUltimoCustoItem
            // 
            this.chkEditarUltimoCustoItem.Location = new System.Drawing.Point(451, 316);
            this.chkEditarUltimoCustoItem.Name = "chkEditarUltimoCustoItem";
            this.chkEditarUltimoCustoItem.Properties.Caption = "Permitir alterar último custo do item";
            this.chkEditarUltimoCustoItem.Size = new System.Drawing.Size(194, 20);
            this.chkEditarUltimoCustoItem.StyleController = this.styleController;
            this.chkEditarUltimoCustoItem.TabIndex = 48;
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(560, 220);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 32;
            this.lblPreco.Text = "Preço :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(107, 241);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(449, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 35;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(15, 245);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(53, 13);
            this.lblTipoNota.TabIndex = 34;
            this.lblTipoNota.Text = "Tipo Nota :";
            // 
            // grpEmissaoPedido
            // 
            this.grpEmissaoPedido.Controls.Add(this.rdgEmissaoPedido);
            this.grpEmissaoPedido.Location = new System.Drawing.Point(11, 486);
            this.grpEmissaoPedido.Name = "grpEmissaoPedido";
            this.grpEmissaoPedido.Size = new System.Drawing.Size(284, 49);
            this.grpEmissaoPedido.TabIndex = 55;
            this.grpEmissaoPedido.Text = "Emissão do Pedido";
            // 
            // rdgEmissaoPedido
            // 
            this.rdgEmissaoPedido.Location = new System.Drawing.Point(9, 23);
            this.rdgEmissaoPedido.Name = "rdgEmissaoPedido";
            this.rdgEmissaoPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgEmissaoPedido.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Automático"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Confirma"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Não")});
            this.rdgEmissaoPedido.Size = new System.Drawing.Size(267, 23);
            this.rdgEmissaoPedido.StyleController = this.styleController;
            this.rdgEmissaoPedido.TabIndex = 0;
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(107, 266);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(120, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 39;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
            // 
            // grpFinanceiro
            // 
            this.grpFinanceiro.Controls.Add(this.edtCarenciaDias);
            this.grpFinanceiro.Controls.Add(this.lblCarenciaDias);
            this.grpFinanceiro.Controls.Add(this.chkContasAbertas);
            this.grpFinanceiro.Controls.Add(this.chkContasVencidas);
            this.grpFinanceiro.Controls.Add(this.chkPedidosAbertos);
            this.grpFinanceiro.Controls.Add(this.chkVerificaLimite);
            this.grpFinanceiro.Location = new System.Drawing.Point(320, 367);
            this.grpFinanceiro.Name = "grpFinanceiro";
            this.grpFinanceiro.Size = new System.Drawing.Size(325, 113);
            this.grpFinanceiro.TabIndex = 54;
            this.grpFinanceiro.Text = "Financeiro";
            // 
            // edtCarenciaDias
            // 
            this.edtCarenciaDias.Location = new System.Drawing.Point(88, 88);
            this.edtCarenciaDias.Name = "edtCarenciaDias";
            this.edtCarenciaDias.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCarenciaDias.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCarenciaDias.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.edtCarenciaDias.Size = new System.Drawing.Size(46, 20);
            this.edtCarenciaDias.StyleController = this.styleController;
            this.edtCarenciaDias.TabIndex = 27;
            this.edtCarenciaDias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCarenciaDias_KeyPress);
            this.edtCarenciaDias.Leave += new System.EventHandler(this.edtCarenciaDias_Leave);
            // 
            // lblCarenciaDias
            // 
            this.lblCarenciaDias.Location = new System.Drawing.Point(10, 91);
            this.lblCarenciaDias.Name = "lblCarenciaDias";
            this.lblCarenciaDias.Size = new System.Drawing.Size(72, 13);
            this.lblCarenciaDias.TabIndex = 4;
            this.lblCarenciaDias.Text = "Dias Carência :";
            // 
            // chkContasAbertas
            // 
            this.chkContasAbertas.Enabled = false;
            this.chkContasAbertas.Location = new System.Drawing.Point(119, 46);
            this.chkContasAbertas.Name = "chkContasAbertas";
            this.chkContasAbertas.Properties.Caption = "Contas Abertas";
            this.chkContasAbertas.Size = new System.Drawing.Size(100, 20);
            this.chkContasAbertas.StyleController = this.styleController;
            this.chkContasAbertas.TabIndex = 2;
            // 
            // chkContasVencidas
            // 
            this.chkContasVencidas.Enabled = false;
            this.chkContasVencidas.Location = new System.Drawing.Point(8, 66);
            this.chkContasVencidas.Name = "chkContasVencidas";
            this.chkContasVencidas.Properties.Caption = "Contas Vencidas";
            this.chkContasVencidas.Size = new System.Drawing.Size(100, 20);
            this.chkContasVencidas.StyleController = this.styleController;
            this.chkContasVencidas.TabIndex = 3;
            // 
            // chkPedidosAbertos
            // 
            this.chkPedidosAbertos.Enabled = false;
            this.chkPedidosAbertos.Location = new System.Drawing.Point(8, 46);
            this.chkPedidosAbertos.Name = "chkPedidosAbertos";
            this.chkPedidosAbertos.Properties.Caption = "Pedidos Abertos";
            this.chkPedidosAbertos.Size = new System.Drawing.Size(101, 20);
            this.chkPedidosAbertos.TabIndex = 1;
            // 
            // chkVerificaLimite
            // 
            this.chkVerificaLimite.Location = new System.Drawing.Point(8, 25);
            this.chkVerificaLimite.Name = "chkVerificaLimite";
            this.chkVerificaLimite.Properties.Caption = "Verificar Limite Crédito";
            this.chkVerificaLimite.Size = new System.Drawing.Size(131, 20);
            this.chkVerificaLimite.StyleController = this.styleController;
            this.chkVerificaLimite.TabIndex = 0;
            this.chkVerificaLimite.CheckStateChanged += new System.EventHandler(this.chkVerificarLimiteCred_CheckStateChanged);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(15, 270);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(71, 13);
            this.lblCentroCusto.TabIndex = 38;
            this.lblCentroCusto.Text = "Centro Custo :";
            // 
            // grpEstoque
            // 
            this.grpEstoque.Controls.Add(this.chkReservaEstoque);
            this.grpEstoque.Controls.Add(this.chkReservaMatprima);
            this.grpEstoque.Controls.Add(this.chkPermiteEstNeg);
            this.grpEstoque.Controls.Add(this.chkPedirLote);
            this.grpEstoque.Controls.Add(this.edtQtdItens);
            this.grpEstoque.Controls.Add(this.lblQtdItens);
            this.grpEstoque.Location = new System.Drawing.Point(11, 367);
            this.grpEstoque.Name = "grpEstoque";
            this.grpEstoque.Size = new System.Drawing.Size(284, 113);
            this.grpEstoque.TabIndex = 53;
            this.grpEstoque.Text = "Estoque";
            // 
            // chkReservaEstoque
            // 
            this.chkReservaEstoque.Location = new System.Drawing.Point(7, 66);
            this.chkReservaEstoque.Name = "chkReservaEstoque";
            this.chkReservaEstoque.Properties.Caption = "Reservar &Estoque";
            this.chkReservaEstoque.Size = new System.Drawing.Size(109, 20);
            this.chkReservaEstoque.StyleController = this.styleController;
            this.chkReservaEstoque.TabIndex = 2;
            // 
            // chkReservaMatprima
            // 
            this.chkReservaMatprima.Location = new System.Drawing.Point(7, 46);
            this.chkReservaMatprima.Name = "chkReservaMatprima";
            this.chkReservaMatprima.Properties.Caption = "Reservar Matéria P&rima";
            this.chkReservaMatprima.Size = new System.Drawing.Size(132, 20);
            this.chkReservaMatprima.StyleController = this.styleController;
            this.chkReservaMatprima.TabIndex = 1;
            // 
            // chkPermiteEstNeg
            // 
            this.chkPermiteEstNeg.Location = new System.Drawing.Point(7, 25);
            this.chkPermiteEstNeg.Name = "chkPermiteEstNeg";
            this.chkPermiteEstNeg.Properties.Caption = "Permitir Estoque &Negativo";
            this.chkPermiteEstNeg.Size = new System.Drawing.Size(145, 20);
            this.chkPermiteEstNeg.StyleController = this.styleController;
            this.chkPermiteEstNeg.TabIndex = 0;
            // 
            // chkPedirLote
            // 
            this.chkPedirLote.Location = new System.Drawing.Point(197, 88);
            this.chkPedirLote.Name = "chkPedirLote";
            this.chkPedirLote.Properties.Caption = "Pedir &Lote";
            this.chkPedirLote.Size = new System.Drawing.Size(75, 20);
            this.chkPedirLote.TabIndex = 5;
            // 
            // edtQtdItens
            // 
            this.edtQtdItens.Location = new System.Drawing.Point(106, 87);
            this.edtQtdItens.Name = "edtQtdItens";
            this.edtQtdItens.Size = new System.Drawing.Size(56, 20);
            this.edtQtdItens.StyleController = this.styleController;
            this.edtQtdItens.TabIndex = 4;
            // 
            // lblQtdItens
            // 
            this.lblQtdItens.Location = new System.Drawing.Point(11, 91);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Size = new System.Drawing.Size(89, 13);
            this.lblQtdItens.TabIndex = 3;
            this.lblQtdItens.Text = "Máximo de Itens : ";
            // 
            // lblFormaLanc
            // 
            this.lblFormaLanc.Location = new System.Drawing.Point(236, 270);
            this.lblFormaLanc.Name = "lblFormaLanc";
            this.lblFormaLanc.Size = new System.Drawing.Size(71, 13);
            this.lblFormaLanc.TabIndex = 40;
            this.lblFormaLanc.Text = "Formas Lanç. :";
            this.lblFormaLanc.Click += new System.EventHandler(this.lblFormaLanc_Click);
            // 
            // ccbFormaLanc
            // 
            this.ccbFormaLanc.Location = new System.Drawing.Point(313, 266);
            this.ccbFormaLanc.Name = "ccbFormaLanc";
            this.ccbFormaLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbFormaLanc.Properties.Items.AddRange(new object[] {
            "Padrão",
            "Confecção",
            "Móveis"});
            this.ccbFormaLanc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccbFormaLanc.Size = new System.Drawing.Size(120, 20);
            this.ccbFormaLanc.StyleController = this.styleController;
            this.ccbFormaLanc.TabIndex = 41;
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(498, 267);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManTipoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(661, 687);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManTipoPedido";
            this.Text = "Tipo Pedido";
            this.Shown += new System.EventHandler(this.FormManTipoPedido_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageAnomalias.ResumeLayout(false);
            this.xtraTabPageAnomalias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaDadosCadastrais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoctoBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoctoCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaCondicaoPagto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasPrazoMedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaPrazoMedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaTabelaPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdDiasSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPedidoSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaSpc.Properties)).EndInit();
            this.xtraTabPageGeral.ResumeLayout(false);
            this.xtraTabPageGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdVerificarValorMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPedidoAgendadosSemPeriodicidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCconferencia)).EndInit();
            this.gCconferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckdUtilizaConferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoConferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreçoPorPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotaPorProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirExtrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirPedidoItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeCodigoAutomaticoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathModeloPedidoFichaFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrarComFoodyDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdViasExtratoFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdViasPedidoFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoExtratoFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoPedidoFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoRepeticaoItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParcPrazoentrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvisarDtVenc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndicadorPresenca)).EndInit();
            this.grpIndicadorPresenca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditarUltimoCustoItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissaoPedido)).EndInit();
            this.grpEmissaoPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgEmissaoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFinanceiro)).EndInit();
            this.grpFinanceiro.ResumeLayout(false);
            this.grpFinanceiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCarenciaDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContasAbertas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContasVencidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidosAbertos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificaLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstoque)).EndInit();
            this.grpEstoque.ResumeLayout(false);
            this.grpEstoque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaMatprima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteEstNeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedirLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbFormaLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
