namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoNota : FormMan
    {
        #region Código gerado pelo Designer de Windows Form

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTipoNota));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbpTipoNota = new DevExpress.XtraTab.XtraTabControl();
            this.tabCadastro = new DevExpress.XtraTab.XtraTabPage();
            this.pnlCadastro = new DevExpress.XtraEditors.PanelControl();
            this.ckdImportacaoSomaIcmsTotalNota = new DevExpress.XtraEditors.CheckEdit();
            this.ckdTipoNotaPadraoImportacao = new DevExpress.XtraEditors.CheckEdit();
            this.chkPossuiControleFidelidade = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeExtratoPDV = new DevExpress.XtraEditors.CheckEdit();
            this.grpImpressao = new DevExpress.XtraEditors.GroupControl();
            this.lkpImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImpressora = new DevExpress.XtraEditors.LabelControl();
            this.lkpFormatoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFormatoNota = new DevExpress.XtraEditors.LabelControl();
            this.grpFinanceiro = new DevExpress.XtraEditors.GroupControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDoc = new DevExpress.XtraEditors.LabelControl();
            this.chkPedirConfGerarFinan = new DevExpress.XtraEditors.CheckEdit();
            this.chkGerarDocFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.grpFaturamento = new DevExpress.XtraEditors.GroupControl();
            this.chkHabilitarNotasReferenciadas = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubstTribSomarParcela1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkEstoqueVisualizar = new DevExpress.XtraEditors.CheckEdit();
            this.lkpTipoNotaTransf = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkCteCargaPerigosa = new DevExpress.XtraEditors.CheckEdit();
            this.chkHabilitarInfImportacao = new DevExpress.XtraEditors.CheckEdit();
            this.chkUtilizarPrecoPessoa = new DevExpress.XtraEditors.CheckEdit();
            this.lkpAcumuladores = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAtualizarPedido = new DevExpress.XtraEditors.CheckEdit();
            this.chkTransferencia = new DevExpress.XtraEditors.CheckEdit();
            this.chkUltimoCusto = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustoMedio = new DevExpress.XtraEditors.CheckEdit();
            this.lblAcumuladores = new DevExpress.XtraEditors.LabelControl();
            this.chkAtualizarEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.grpControlesGerais = new DevExpress.XtraEditors.GroupControl();
            this.lkpComissao = new DevExpress.XtraEditors.LookUpEdit();
            this.chkUtilizarComissao = new DevExpress.XtraEditors.CheckEdit();
            this.chkAvisarVencimento = new DevExpress.XtraEditors.CheckEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.chkPemitirCondicao = new DevExpress.XtraEditors.CheckEdit();
            this.chkHabilitarTransp = new DevExpress.XtraEditors.CheckEdit();
            this.chkPedirDadosPessoa = new DevExpress.XtraEditors.CheckEdit();
            this.grpPrincipal = new DevExpress.XtraEditors.GroupControl();
            this.chkExportarTeltevoDash = new DevExpress.XtraEditors.CheckEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTribAplic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTribAplic = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkBalcao = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostraTipoNota = new DevExpress.XtraEditors.CheckEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtMaxItens = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxItens = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.edtNatOp = new DevExpress.XtraEditors.TextEdit();
            this.lblNatOp = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.tabNotaFiscal = new DevExpress.XtraTab.XtraTabPage();
            this.gpbItem = new DevExpress.XtraEditors.GroupControl();
            this.grpImportacaoNFe = new DevExpress.XtraEditors.GroupControl();
            this.rdgImportacaoCampoBuscaItem = new DevExpress.XtraEditors.RadioGroup();
            this.lblImportacaoCampoBuscaItem = new DevExpress.XtraEditors.LabelControl();
            this.chkImportacaoSemNfeStatus = new DevExpress.XtraEditors.CheckEdit();
            this.chkImportacaoRecalcularImpostos = new DevExpress.XtraEditors.CheckEdit();
            this.chkImportacaoRecalcularNumeracao = new DevExpress.XtraEditors.CheckEdit();
            this.grpFretePago = new DevExpress.XtraEditors.GroupControl();
            this.rdgFretePago = new DevExpress.XtraEditors.RadioGroup();
            this.grpPedido = new DevExpress.XtraEditors.GroupControl();
            this.chkTrocaMercadoria = new DevExpress.XtraEditors.CheckEdit();
            this.chkConsiderarCustoLote = new DevExpress.XtraEditors.CheckEdit();
            this.chkFaturarPedidoMarcado = new DevExpress.XtraEditors.CheckEdit();
            this.chkMarcarPedVendaFut = new DevExpress.XtraEditors.CheckEdit();
            this.grpIndicadorPresenca = new DevExpress.XtraEditors.GroupControl();
            this.lkpIndicadorPresenca = new DevExpress.XtraEditors.LookUpEdit();
            this.grpItem = new DevExpress.XtraEditors.GroupControl();
            this.chkItemAplicarAlteracoes = new DevExpress.XtraEditors.CheckEdit();
            this.edtItemPercDescontoPermitido = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemPercDescontoPermitido = new DevExpress.XtraEditors.LabelControl();
            this.chkPermiteSelecionarItensPed = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermiteAlterarVlrItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermiteAlterarDescItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkPromocao = new DevExpress.XtraEditors.CheckEdit();
            this.pnlNotaFiscal = new DevExpress.XtraEditors.PanelControl();
            this.grpImpostosNota = new DevExpress.XtraEditors.GroupControl();
            this.edtPercReducaoIssqn = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercReducaoISSQN = new DevExpress.XtraEditors.LabelControl();
            this.chkPermitirEditarImpostos = new DevExpress.XtraEditors.CheckEdit();
            this.chkCosumidor = new DevExpress.XtraEditors.CheckEdit();
            this.chkIssQN = new DevExpress.XtraEditors.CheckEdit();
            this.chkCofins = new DevExpress.XtraEditors.CheckEdit();
            this.chkPIS = new DevExpress.XtraEditors.CheckEdit();
            this.chkIPI = new DevExpress.XtraEditors.CheckEdit();
            this.chkIRRF = new DevExpress.XtraEditors.CheckEdit();
            this.chkServico = new DevExpress.XtraEditors.CheckEdit();
            this.chkCodCidade = new DevExpress.XtraEditors.CheckEdit();
            this.grpMensagem = new DevExpress.XtraEditors.GroupControl();
            this.edtNFMensagem2 = new DevExpress.XtraEditors.TextEdit();
            this.edtNFMensagem1 = new DevExpress.XtraEditors.TextEdit();
            this.grpEmissaoNota = new DevExpress.XtraEditors.GroupControl();
            this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
            this.rdgNFOrigem = new DevExpress.XtraEditors.RadioGroup();
            this.lkpSerieScan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpSerie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.edtModeloDocto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.grpEmissaoNF = new DevExpress.XtraEditors.GroupControl();
            this.rdgEmissaoNF = new DevExpress.XtraEditors.RadioGroup();
            this.tabContabil = new DevExpress.XtraTab.XtraTabPage();
            this.gpbCentroCustos = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkCentroCusto = new DevExpress.XtraEditors.CheckEdit();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpIcmsRecuperar = new DevExpress.XtraEditors.GroupControl();
            this.lkpIcmsCtaRec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpIcmsCtaRecFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.grpICMS = new DevExpress.XtraEditors.GroupControl();
            this.lkpIcmsCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpIcmsCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.gpbContabilizacaoOutros = new DevExpress.XtraEditors.GroupControl();
            this.cbbTipoCalculoCMV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoCalculoCMV = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.gpbContabilizacaoHistorico = new DevExpress.XtraEditors.GroupControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtHistoricoRef = new DevExpress.XtraEditors.MemoEdit();
            this.toolTipHisComplemento = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.chkSepararImpostos = new DevExpress.XtraEditors.CheckEdit();
            this.gpbContabilizacaoAPrazo = new DevExpress.XtraEditors.GroupControl();
            this.lkpApCtaContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpApCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.gpbContabilizacaoAVista = new DevExpress.XtraEditors.GroupControl();
            this.lkpAvCtaContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpAvCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.chkNContabiliza = new DevExpress.XtraEditors.CheckEdit();
            this.bsTipoNota = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbpTipoNota)).BeginInit();
            this.tbpTipoNota.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdImportacaoSomaIcmsTotalNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdTipoNotaPadraoImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiControleFidelidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoPDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImpressao)).BeginInit();
            this.grpImpressao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormatoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFinanceiro)).BeginInit();
            this.grpFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedirConfGerarFinan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarDocFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).BeginInit();
            this.grpFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarNotasReferenciadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubstTribSomarParcela1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstoqueVisualizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaTransf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCteCargaPerigosa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarInfImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPrecoPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcumuladores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUltimoCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustoMedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlesGerais)).BeginInit();
            this.grpControlesGerais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvisarVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPemitirCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarTransp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedirDadosPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrincipal)).BeginInit();
            this.grpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExportarTeltevoDash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribAplic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostraTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNatOp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            this.tabNotaFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItem)).BeginInit();
            this.gpbItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpImportacaoNFe)).BeginInit();
            this.grpImportacaoNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgImportacaoCampoBuscaItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportacaoSemNfeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportacaoRecalcularImpostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportacaoRecalcularNumeracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFretePago)).BeginInit();
            this.grpFretePago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgFretePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPedido)).BeginInit();
            this.grpPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrocaMercadoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarCustoLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFaturarPedidoMarcado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarPedVendaFut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndicadorPresenca)).BeginInit();
            this.grpIndicadorPresenca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).BeginInit();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemAplicarAlteracoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemPercDescontoPermitido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteSelecionarItensPed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteAlterarVlrItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteAlterarDescItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotaFiscal)).BeginInit();
            this.pnlNotaFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpImpostosNota)).BeginInit();
            this.grpImpostosNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercReducaoIssqn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermitirEditarImpostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCosumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIssQN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIRRF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMensagem)).BeginInit();
            this.grpMensagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFMensagem2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFMensagem1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissaoNota)).BeginInit();
            this.grpEmissaoNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
            this.grpOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgNFOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSerieScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModeloDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissaoNF)).BeginInit();
            this.grpEmissaoNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEmissaoNF.Properties)).BeginInit();
            this.tabContabil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbCentroCustos)).BeginInit();
            this.gpbCentroCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcmsRecuperar)).BeginInit();
            this.grpIcmsRecuperar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCtaRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCtaRecFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpICMS)).BeginInit();
            this.grpICMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoOutros)).BeginInit();
            this.gpbContabilizacaoOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoCalculoCMV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoHistorico)).BeginInit();
            this.gpbContabilizacaoHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHistoricoRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSepararImpostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoAPrazo)).BeginInit();
            this.gpbContabilizacaoAPrazo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpApCtaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpApCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoAVista)).BeginInit();
            this.gpbContabilizacaoAVista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAvCtaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAvCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNContabiliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoNota)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(603, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(683, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(768, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(768, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(768, 28);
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
            // tbpTipoNota
            // 
            this.tbpTipoNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpTipoNota.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbpTipoNota.Location = new System.Drawing.Point(0, 28);
            this.tbpTipoNota.Name = "tbpTipoNota";
            this.tbpTipoNota.SelectedTabPage = this.tabCadastro;
            this.tbpTipoNota.Size = new System.Drawing.Size(768, 495);
            this.tbpTipoNota.TabIndex = 0;
            this.tbpTipoNota.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCadastro,
            this.tabNotaFiscal,
            this.tabContabil});
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlCadastro);
            this.tabCadastro.Controls.Add(this.grpPrincipal);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Size = new System.Drawing.Size(766, 470);
            this.tabCadastro.Text = "Cadastro";
            // 
            // pnlCadastro
            // 
            this.pnlCadastro.Controls.Add(this.ckdImportacaoSomaIcmsTotalNota);
            this.pnlCadastro.Controls.Add(this.ckdTipoNotaPadraoImportacao);
            this.pnlCadastro.Controls.Add(this.chkPossuiControleFidelidade);
            this.pnlCadastro.Controls.Add(this.chkImprimeExtratoPDV);
            this.pnlCadastro.Controls.Add(this.grpImpressao);
            this.pnlCadastro.Controls.Add(this.grpFinanceiro);
            this.pnlCadastro.Controls.Add(this.grpFaturamento);
            this.pnlCadastro.Controls.Add(this.grpControlesGerais);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCadastro.Location = new System.Drawing.Point(0, 135);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(766, 335);
            this.pnlCadastro.TabIndex = 1;
            // 
            // ckdImportacaoSomaIcmsTotalNota
            // 
            this.ckdImportacaoSomaIcmsTotalNota.Location = new System.Drawing.Point(541, 312);
            this.ckdImportacaoSomaIcmsTotalNota.Name = "ckdImportacaoSomaIcmsTotalNota";
            this.ckdImportacaoSomaIcmsTotalNota.Properties.Caption = "Importação Soma Icms Total Nota";
            this.ckdImportacaoSomaIcmsTotalNota.Size = new System.Drawing.Size(188, 20);
            this.ckdImportacaoSomaIcmsTotalNota.StyleController = this.styleController;
            this.ckdImportacaoSomaIcmsTotalNota.TabIndex = 20;
            // 
            // ckdTipoNotaPadraoImportacao
            // 
            this.ckdTipoNotaPadraoImportacao.Location = new System.Drawing.Point(541, 292);
            this.ckdTipoNotaPadraoImportacao.Name = "ckdTipoNotaPadraoImportacao";
            this.ckdTipoNotaPadraoImportacao.Properties.Caption = "Tipo Nota Padrão Importação";
            this.ckdTipoNotaPadraoImportacao.Size = new System.Drawing.Size(166, 20);
            this.ckdTipoNotaPadraoImportacao.StyleController = this.styleController;
            this.ckdTipoNotaPadraoImportacao.TabIndex = 19;
            this.ckdTipoNotaPadraoImportacao.EditValueChanged += new System.EventHandler(this.ckdTipoNotaPadraoImportacao_EditValueChanged);
            // 
            // chkPossuiControleFidelidade
            // 
            this.chkPossuiControleFidelidade.Location = new System.Drawing.Point(362, 312);
            this.chkPossuiControleFidelidade.Name = "chkPossuiControleFidelidade";
            this.chkPossuiControleFidelidade.Properties.Caption = "Possui Controle de Fidelidade";
            this.chkPossuiControleFidelidade.Size = new System.Drawing.Size(173, 20);
            this.chkPossuiControleFidelidade.StyleController = this.styleController;
            this.chkPossuiControleFidelidade.TabIndex = 18;
            // 
            // chkImprimeExtratoPDV
            // 
            this.chkImprimeExtratoPDV.Location = new System.Drawing.Point(362, 292);
            this.chkImprimeExtratoPDV.Name = "chkImprimeExtratoPDV";
            this.chkImprimeExtratoPDV.Properties.Caption = "Imprimir Extrato no PDV";
            this.chkImprimeExtratoPDV.Size = new System.Drawing.Size(145, 20);
            this.chkImprimeExtratoPDV.StyleController = this.styleController;
            this.chkImprimeExtratoPDV.TabIndex = 17;
            // 
            // grpImpressao
            // 
            this.grpImpressao.Controls.Add(this.lkpImpressora);
            this.grpImpressao.Controls.Add(this.lblImpressora);
            this.grpImpressao.Controls.Add(this.lkpFormatoNota);
            this.grpImpressao.Controls.Add(this.lblFormatoNota);
            this.grpImpressao.Location = new System.Drawing.Point(362, 200);
            this.grpImpressao.Name = "grpImpressao";
            this.grpImpressao.Size = new System.Drawing.Size(367, 86);
            this.grpImpressao.TabIndex = 3;
            this.grpImpressao.Text = "Impressão";
            // 
            // lkpImpressora
            // 
            this.lkpImpressora.Location = new System.Drawing.Point(100, 58);
            this.lkpImpressora.Name = "lkpImpressora";
            this.lkpImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpImpressora.Size = new System.Drawing.Size(257, 20);
            this.lkpImpressora.StyleController = this.styleController;
            this.lkpImpressora.TabIndex = 3;
            this.lkpImpressora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImpressora_ButtonClick);
            this.lkpImpressora.Validated += new System.EventHandler(this.lkpImpressora_Validated);
            // 
            // lblImpressora
            // 
            this.lblImpressora.Location = new System.Drawing.Point(8, 60);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(61, 13);
            this.lblImpressora.TabIndex = 2;
            this.lblImpressora.Text = "Impressora :";
            // 
            // lkpFormatoNota
            // 
            this.lkpFormatoNota.Location = new System.Drawing.Point(100, 32);
            this.lkpFormatoNota.Name = "lkpFormatoNota";
            this.lkpFormatoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFormatoNota.Size = new System.Drawing.Size(257, 20);
            this.lkpFormatoNota.StyleController = this.styleController;
            this.lkpFormatoNota.TabIndex = 1;
            this.lkpFormatoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormatoNota_ButtonClick);
            this.lkpFormatoNota.Validated += new System.EventHandler(this.lkpFormatoNota_Validated);
            // 
            // lblFormatoNota
            // 
            this.lblFormatoNota.Location = new System.Drawing.Point(8, 35);
            this.lblFormatoNota.Name = "lblFormatoNota";
            this.lblFormatoNota.Size = new System.Drawing.Size(73, 13);
            this.lblFormatoNota.TabIndex = 0;
            this.lblFormatoNota.Text = "Formato Nota :";
            // 
            // grpFinanceiro
            // 
            this.grpFinanceiro.Controls.Add(this.lkpPortador);
            this.grpFinanceiro.Controls.Add(this.lkpBanco);
            this.grpFinanceiro.Controls.Add(this.lkpAcrescimo);
            this.grpFinanceiro.Controls.Add(this.lkpTipoDoc);
            this.grpFinanceiro.Controls.Add(this.lblPortador);
            this.grpFinanceiro.Controls.Add(this.lblBanco);
            this.grpFinanceiro.Controls.Add(this.lblAcrescimo);
            this.grpFinanceiro.Controls.Add(this.lblTipoDoc);
            this.grpFinanceiro.Controls.Add(this.chkPedirConfGerarFinan);
            this.grpFinanceiro.Controls.Add(this.chkGerarDocFinanceiro);
            this.grpFinanceiro.Location = new System.Drawing.Point(362, 6);
            this.grpFinanceiro.Name = "grpFinanceiro";
            this.grpFinanceiro.Size = new System.Drawing.Size(367, 189);
            this.grpFinanceiro.TabIndex = 2;
            this.grpFinanceiro.Text = "Financeiro";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(99, 150);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(257, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 9;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Validated += new System.EventHandler(this.lkpPortador_Validated);
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(99, 125);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(257, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 7;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Validated += new System.EventHandler(this.lkpBanco_Validated);
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(99, 100);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(257, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 5;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Validated += new System.EventHandler(this.lkpAcrescimo_Validated);
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(99, 75);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(257, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 3;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Validated += new System.EventHandler(this.lkpTipoDoc_Validated);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(7, 152);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(60, 13);
            this.lblPortador.TabIndex = 8;
            this.lblPortador.Text = "Portadores :";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(7, 127);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(41, 13);
            this.lblBanco.TabIndex = 6;
            this.lblBanco.Text = "Bancos :";
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(7, 102);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(60, 13);
            this.lblAcrescimo.TabIndex = 4;
            this.lblAcrescimo.Text = "Acréscimos :";
            // 
            // lblTipoDoc
            // 
            this.lblTipoDoc.Location = new System.Drawing.Point(7, 78);
            this.lblTipoDoc.Name = "lblTipoDoc";
            this.lblTipoDoc.Size = new System.Drawing.Size(84, 13);
            this.lblTipoDoc.TabIndex = 2;
            this.lblTipoDoc.Text = "Tipo Documento :";
            // 
            // chkPedirConfGerarFinan
            // 
            this.chkPedirConfGerarFinan.Location = new System.Drawing.Point(5, 48);
            this.chkPedirConfGerarFinan.Name = "chkPedirConfGerarFinan";
            this.chkPedirConfGerarFinan.Properties.Caption = "Pedir confirmação para Gerar o Financeiro";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
