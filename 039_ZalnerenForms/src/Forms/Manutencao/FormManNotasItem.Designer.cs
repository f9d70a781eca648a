namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotasItem));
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
            this.pgcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabDados = new DevExpress.XtraTab.XtraTabPage();
            this.tbcImpostos = new DevExpress.XtraTab.XtraTabControl();
            this.tabImpostosFederais = new DevExpress.XtraTab.XtraTabPage();
            this.edtCofinsBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblPis = new DevExpress.XtraEditors.LabelControl();
            this.lblCofins = new DevExpress.XtraEditors.LabelControl();
            this.edtPisValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtCofinsValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtPisBase = new DevExpress.XtraEditors.SpinEdit();
            this.edtPisAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtCofinsAliq = new DevExpress.XtraEditors.SpinEdit();
            this.lblPisPerc = new DevExpress.XtraEditors.LabelControl();
            this.lblCofinsPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtCofinsSuframa = new DevExpress.XtraEditors.SpinEdit();
            this.lblCofinsSuframa = new DevExpress.XtraEditors.LabelControl();
            this.tabImpostos = new DevExpress.XtraTab.XtraTabPage();
            this.gb_SubstituicaoTributariaND = new System.Windows.Forms.GroupBox();
            this.lblValorICMSSubstituto = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsRetidoND = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorICMSSubstituto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsBaseSubstND = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtSubstIcmsAliqND = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsIsento = new DevExpress.XtraEditors.SpinEdit();
            this.gb_SubstituicaoTributaria = new System.Windows.Forms.GroupBox();
            this.edtIcmsRetido = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsBaseSubst = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubstTrib = new DevExpress.XtraEditors.LabelControl();
            this.edtSubstIcmsAliq = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsIsento = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsOutro = new DevExpress.XtraEditors.SpinEdit();
            this.lkpTribCFOP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIcmsOutro = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsSuframa = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsSuframa = new DevExpress.XtraEditors.LabelControl();
            this.gpbNatOperacao = new System.Windows.Forms.GroupBox();
            this.lblIcmsCst = new DevExpress.XtraEditors.LabelControl();
            this.edtCofinsCst = new DevExpress.XtraEditors.TextEdit();
            this.edtPisCst = new DevExpress.XtraEditors.TextEdit();
            this.edtIcmsCst = new DevExpress.XtraEditors.TextEdit();
            this.lblCfopIssqn = new DevExpress.XtraEditors.LabelControl();
            this.lblCfopSubst = new DevExpress.XtraEditors.LabelControl();
            this.lblCfop = new DevExpress.XtraEditors.LabelControl();
            this.edtIpiCst = new DevExpress.XtraEditors.TextEdit();
            this.lblTribCFOP = new DevExpress.XtraEditors.LabelControl();
            this.edtClassifFiscal = new DevExpress.XtraEditors.TextEdit();
            this.lblClassifFiscal = new DevExpress.XtraEditors.LabelControl();
            this.tabBenef = new DevExpress.XtraTab.XtraTabPage();
            this.edtIcmsDesonerado = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtMotivoBeneficio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoBeneficio = new DevExpress.XtraEditors.TextEdit();
            this.lblCodBeneficio = new DevExpress.XtraEditors.LabelControl();
            this.tabIPI = new DevExpress.XtraTab.XtraTabPage();
            this.gcTributosDevolvidos = new DevExpress.XtraEditors.GroupControl();
            this.edtPercIPIDevol = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorIpiDevolvido = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorIPIDevol = new DevExpress.XtraEditors.SpinEdit();
            this.lblCodigoEnquadramentoLegalIPI = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoEnquadramentoLegalIPI = new DevExpress.XtraEditors.TextEdit();
            this.tabTribMonofasica = new DevExpress.XtraTab.XtraTabPage();
            this.edtqBCMonoRet = new DevExpress.XtraEditors.SpinEdit();
            this.lblqBCMonoRet = new DevExpress.XtraEditors.LabelControl();
            this.edtadRemICMSRet = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtvICMSMono = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.gpbPartilhaICMS = new System.Windows.Forms.GroupBox();
            this.edtPartilhaValorFcpUfDestino = new DevExpress.XtraEditors.SpinEdit();
            this.edtPartilhaValorUfOrigem = new DevExpress.XtraEditors.SpinEdit();
            this.edtPartilhaValorUfDestino = new DevExpress.XtraEditors.SpinEdit();
            this.lblPartilhaValorUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblPartilhaValorFcpUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblPartilhaValorUfOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtTribTributacaoFormula = new DevExpress.XtraEditors.TextEdit();
            this.lblTribTributacaoFormula = new DevExpress.XtraEditors.LabelControl();
            this.edtIssValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblIssPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtIssAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtIssBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblIss = new DevExpress.XtraEditors.LabelControl();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDiferenca = new DevExpress.XtraEditors.SpinEdit();
            this.lblDiferenca = new DevExpress.XtraEditors.LabelControl();
            this.btnAtualizarImpostos = new DevExpress.XtraEditors.SimpleButton();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.lkpLoteEstoque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtValidade = new DevExpress.XtraEditors.DateEdit();
            this.lblValidade = new DevExpress.XtraEditors.LabelControl();
            this.lblComissaoPerc = new DevExpress.XtraEditors.LabelControl();
            this.chkIRRF = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbatimento = new DevExpress.XtraEditors.CheckEdit();
            this.edtIcmsValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtIpiValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsAliq = new DevExpress.XtraEditors.SpinEdit();
            this.lblIpiPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtIpiAliq = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercComissao = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcms = new DevExpress.XtraEditors.LabelControl();
            this.edtIpiBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblIpi = new DevExpress.XtraEditors.LabelControl();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtPercComissao = new DevExpress.XtraEditors.SpinEdit();
            this.edtDescontoPerc = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtIteUnidadeAssoc = new DevExpress.XtraEditors.TextEdit();
            this.edtQtdVolume = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdVolume = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblPesoLiquido = new DevExpress.XtraEditors.LabelControl();
            this.edtPesoLiquido = new DevExpress.XtraEditors.SpinEdit();
            this.lblPesoBruto = new DevExpress.XtraEditors.LabelControl();
            this.edtPesoBruto = new DevExpress.XtraEditors.SpinEdit();
            this.edtIteUnidade = new DevExpress.XtraEditors.TextEdit();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtIteComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblIteComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtIteDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblIteDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabContasObserv = new DevExpress.XtraTab.XtraTabPage();
            this.gpbPlanoConta = new System.Windows.Forms.GroupBox();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaContabilRec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaFinanceiraRec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaFinanceira = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContaContabilRec = new DevExpress.XtraEditors.LabelControl();
            this.lblContaFinanceiraRec = new DevExpress.XtraEditors.LabelControl();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblContaContabil = new DevExpress.XtraEditors.LabelControl();
            this.lblContaFinanceira = new DevExpress.XtraEditors.LabelControl();
            this.gpbDescLonga = new System.Windows.Forms.GroupBox();
            this.edtDescLonga6 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga5 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga4 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga3 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga2 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga1 = new DevExpress.XtraEditors.TextEdit();
            this.tabInfImportacao = new DevExpress.XtraTab.XtraTabPage();
            this.gpbII = new System.Windows.Forms.GroupBox();
            this.edtNfeP05vIOF = new DevExpress.XtraEditors.SpinEdit();
            this.lbNfeP05vIOF = new DevExpress.XtraEditors.LabelControl();
            this.lblNfeP04vII = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeP04vII = new DevExpress.XtraEditors.SpinEdit();
            this.lblNfeP03vDespAdu = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeP03vDespAdu = new DevExpress.XtraEditors.SpinEdit();
            this.edtNfeP02vBC = new DevExpress.XtraEditors.SpinEdit();
            this.lblNfeP02vBC = new DevExpress.XtraEditors.LabelControl();
            this.gpbADI = new System.Windows.Forms.GroupBox();
            this.edtNfeI29vDescDI = new DevExpress.XtraEditors.SpinEdit();
            this.lblNfeI29vDescDI = new DevExpress.XtraEditors.LabelControl();
            this.lblNfeI28cFabricante = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI28cFabricante = new DevExpress.XtraEditors.TextEdit();
            this.lblNfeI27nSeqAdic = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI27nSeqAdic = new DevExpress.XtraEditors.TextEdit();
            this.edtNfeI26nAdicao = new DevExpress.XtraEditors.TextEdit();
            this.lblNfeI26nAdicao = new DevExpress.XtraEditors.LabelControl();
            this.gpbDI = new System.Windows.Forms.GroupBox();
            this.lblNfeI23bVafrmm = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI23bVafrmm = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNfeI23eUfTerceiro = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI23eUfTerceiro = new DevExpress.XtraEditors.TextEdit();
            this.edtNfeI23dCnpj = new DevExpress.XtraEditors.TextEdit();
            this.lblNfeI23dCnpj = new DevExpress.XtraEditors.LabelControl();
            this.cbbNfeI23cTpIntermedio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNfeI23cTpIntermedio = new DevExpress.XtraEditors.LabelControl();
            this.cbbNfeI23aTpViaTransp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNfeI23aTpViaTransp = new DevExpress.XtraEditors.LabelControl();
            this.lblNfeI24cExportador = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI24cExportador = new DevExpress.XtraEditors.TextEdit();
            this.lblNfeI23dDesemb = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI23dDesemb = new DevExpress.XtraEditors.DateEdit();
            this.lblNfeI22UfDesemb = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI22UfDesemb = new DevExpress.XtraEditors.TextEdit();
            this.lblNfeI21xLocDesemb = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI21xLocDesemb = new DevExpress.XtraEditors.TextEdit();
            this.edtNfeI20dDI = new DevExpress.XtraEditors.DateEdit();
            this.lblNfeI20dDI = new DevExpress.XtraEditors.LabelControl();
            this.edtNfeI19nDI = new DevExpress.XtraEditors.TextEdit();
            this.lblNfeI19nDI = new DevExpress.XtraEditors.LabelControl();
            this.TabSiagro = new DevExpress.XtraTab.XtraTabPage();
            this.gpbSiagro = new System.Windows.Forms.GroupBox();
            this.lkpCpf = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCpfAgronomo = new DevExpress.XtraEditors.LabelControl();
            this.lblVolumeRec = new DevExpress.XtraEditors.LabelControl();
            this.lblReceituario = new DevExpress.XtraEditors.LabelControl();
            this.edtVolumeRec = new DevExpress.XtraEditors.SpinEdit();
            this.edtReceituario = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdItensEmbalagem = new DevExpress.XtraGrid.GridControl();
            this.bsItensEmbalagem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItensEmbalagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItemNotaEmbalagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItemNotaEmabalagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItemNotaEmbalagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarEstoque = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcPrincipal)).BeginInit();
            this.pgcPrincipal.SuspendLayout();
            this.tabDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcImpostos)).BeginInit();
            this.tbcImpostos.SuspendLayout();
            this.tabImpostosFederais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsSuframa.Properties)).BeginInit();
            this.tabImpostos.SuspendLayout();
            this.gb_SubstituicaoTributariaND.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetidoND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSSubstituto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBaseSubstND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubstIcmsAliqND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsIsento.Properties)).BeginInit();
            this.gb_SubstituicaoTributaria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBaseSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubstIcmsAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsOutro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribCFOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSuframa.Properties)).BeginInit();
            this.gpbNatOperacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsCst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisCst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsCst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiCst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClassifFiscal.Properties)).BeginInit();
            this.tabBenef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsDesonerado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivoBeneficio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBeneficio.Properties)).BeginInit();
            this.tabIPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTributosDevolvidos)).BeginInit();
            this.gcTributosDevolvidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercIPIDevol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIPIDevol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoEnquadramentoLegalIPI.Properties)).BeginInit();
            this.tabTribMonofasica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtqBCMonoRet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtadRemICMSRet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtvICMSMono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            this.gpbPartilhaICMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaValorFcpUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaValorUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaValorUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribTributacaoFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIssValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIssAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIssBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiferenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIRRF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbatimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescontoPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidadeAssoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoBruto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            this.tabContasObserv.SuspendLayout();
            this.gpbPlanoConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaContabilRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFinanceiraRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFinanceira.Properties)).BeginInit();
            this.gpbDescLonga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga1.Properties)).BeginInit();
            this.tabInfImportacao.SuspendLayout();
            this.gpbII.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeP05vIOF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeP04vII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeP03vDespAdu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeP02vBC.Properties)).BeginInit();
            this.gpbADI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI29vDescDI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI28cFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI27nSeqAdic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI26nAdicao.Properties)).BeginInit();
            this.gpbDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI23bVafrmm.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI23eUfTerceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI23dCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNfeI23cTpIntermedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNfeI23aTpViaTransp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI24cExportador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI23dDesemb.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI23dDesemb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI22UfDesemb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI21xLocDesemb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI20dDI.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI20dDI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNfeI19nDI.Properties)).BeginInit();
            this.TabSiagro.SuspendLayout();
            this.gpbSiagro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVolumeRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceituario.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensEmbalagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensEmbalagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensEmbalagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(587, 10);
            this.btnConfirmar.Size = new System.Drawing.Size(80, 24);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(667, 10);
            this.btnFechar.Size = new System.Drawing.Size(80, 24);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 480);
            this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(6);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(757, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(6);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConsultarEstoque);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 482);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(6);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(10);
            this.panelControlBarra.Size = new System.Drawing.Size(757, 44);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarEstoque, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Margin = new System.Windows.Forms.Padding(6);
            this.pnlTitulo.Size = new System.Drawing.Size(757, 29);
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
            // pgcPrincipal
            // 
            this.pgcPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcPrincipal.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.pgcPrincipal.Location = new System.Drawing.Point(0, 29);
            this.pgcPrincipal.Name = "pgcPrincipal";
            this.pgcPrincipal.SelectedTabPage = this.tabDados;
            this.pgcPrincipal.Size = new System.Drawing.Size(757, 453);
            this.pgcPrincipal.TabIndex = 0;
            this.pgcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDados,
            this.tabContasObserv,
            this.tabInfImportacao,
            this.TabSiagro});
            // 
            // tabDados
            // 
            this.tabDados.Controls.Add(this.tbcImpostos);
            this.tabDados.Controls.Add(this.edtValorAcrescimo);
            this.tabDados.Controls.Add(this.lblValorAcrescimo);
            this.tabDados.Controls.Add(this.gpbPartilhaICMS);
            this.tabDados.Controls.Add(this.edtTribTributacaoFormula);
            this.tabDados.Controls.Add(this.lblTribTributacaoFormula);
            this.tabDados.Controls.Add(this.edtIssValor);
            this.tabDados.Controls.Add(this.lblIssPerc);
            this.tabDados.Controls.Add(this.edtIssAliq);
            this.tabDados.Controls.Add(this.edtIssBase);
            this.tabDados.Controls.Add(this.lblIss);
            this.tabDados.Controls.Add(this.lblTabela);
            this.tabDados.Controls.Add(this.lkpTabela);
            this.tabDados.Controls.Add(this.edtDiferenca);
            this.tabDados.Controls.Add(this.lblDiferenca);
            this.tabDados.Controls.Add(this.btnAtualizarImpostos);
            this.tabDados.Controls.Add(this.lblLote);
            this.tabDados.Controls.Add(this.lkpLoteEstoque);
            this.tabDados.Controls.Add(this.edtValidade);
            this.tabDados.Controls.Add(this.lblValidade);
            this.tabDados.Controls.Add(this.lblComissaoPerc);
            this.tabDados.Controls.Add(this.chkIRRF);
            this.tabDados.Controls.Add(this.chkAbatimento);
            this.tabDados.Controls.Add(this.edtIcmsValor);
            this.tabDados.Controls.Add(this.edtIpiValor);
            this.tabDados.Controls.Add(this.lblIcmsPerc);
            this.tabDados.Controls.Add(this.edtIcmsAliq);
            this.tabDados.Controls.Add(this.lblIpiPerc);
            this.tabDados.Controls.Add(this.edtIpiAliq);
            this.tabDados.Controls.Add(this.lblPercComissao);
            this.tabDados.Controls.Add(this.edtIcmsBase);
            this.tabDados.Controls.Add(this.lblIcms);
            this.tabDados.Controls.Add(this.edtIpiBase);
            this.tabDados.Controls.Add(this.lblIpi);
            this.tabDados.Controls.Add(this.lblDescontoPerc);
            this.tabDados.Controls.Add(this.edtPercComissao);
            this.tabDados.Controls.Add(this.edtDescontoPerc);
            this.tabDados.Controls.Add(this.lblTotal);
            this.tabDados.Controls.Add(this.edtTotal);
            this.tabDados.Controls.Add(this.edtDesconto);
            this.tabDados.Controls.Add(this.lblDesconto);
            this.tabDados.Controls.Add(this.edtSubTotal);
            this.tabDados.Controls.Add(this.lblSubTotal);
            this.tabDados.Controls.Add(this.edtIteUnidadeAssoc);
            this.tabDados.Controls.Add(this.edtQtdVolume);
            this.tabDados.Controls.Add(this.lblQtdVolume);
            this.tabDados.Controls.Add(this.edtValor);
            this.tabDados.Controls.Add(this.lblValor);
            this.tabDados.Controls.Add(this.lblPesoLiquido);
            this.tabDados.Controls.Add(this.edtPesoLiquido);
            this.tabDados.Controls.Add(this.lblPesoBruto);
            this.tabDados.Controls.Add(this.edtPesoBruto);
            this.tabDados.Controls.Add(this.edtIteUnidade);
            this.tabDados.Controls.Add(this.edtQuantidade);
            this.tabDados.Controls.Add(this.lblQuantidade);
            this.tabDados.Controls.Add(this.edtIteComplemento);
            this.tabDados.Controls.Add(this.lblIteComplemento);
            this.tabDados.Controls.Add(this.edtIteDescricao);
            this.tabDados.Controls.Add(this.lblIteDescricao);
            this.tabDados.Controls.Add(this.lblPreco);
            this.tabDados.Controls.Add(this.cbbPreco);
            this.tabDados.Controls.Add(this.lblItem);
            this.tabDados.Controls.Add(this.lkpItem);
            this.tabDados.Name = "tabDados";
            this.tabDados.Size = new System.Drawing.Size(755, 428);
            this.tabDados.Text = "Dados";
            // 
            // tbcImpostos
            // 
            this.tbcImpostos.Location = new System.Drawing.Point(407, 109);
            this.tbcImpostos.Name = "tbcImpostos";
            this.tbcImpostos.SelectedTabPage = this.tabImpostosFederais;
            this.tbcImpostos.Size = new System.Drawing.Size(340, 244);
            this.tbcImpostos.TabIndex = 58;
            this.tbcImpostos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabImpostos,
            this.tabImpostosFederais,
            this.tabBenef,
            this.tabIPI,
            this.tabTribMonofasica});
            // 
            // tabImpostosFederais
            // 
            this.tabImpostosFederais.Controls.Add(this.edtCofinsBase);
            this.tabImpostosFederais.Controls.Add(this.lblPis);
            this.tabImpostosFederais.Controls.Add(this.lblCofins);
            this.tabImpostosFederais.Controls.Add(this.edtPisValor);
            this.tabImpostosFederais.Controls.Add(this.edtCofinsValor);
            this.tabImpostosFederais.Controls.Add(this.edtPisBase);
            this.tabImpostosFederais.Controls.Add(this.edtPisAliq);
            this.tabImpostosFederais.Controls.Add(this.edtCofinsAliq);
            this.tabImpostosFederais.Controls.Add(this.lblPisPerc);
            this.tabImpostosFederais.Controls.Add(this.lblCofinsPerc);
            this.tabImpostosFederais.Controls.Add(this.edtCofinsSuframa);
            this.tabImpostosFederais.Controls.Add(this.lblCofinsSuframa);
            this.tabImpostosFederais.Name = "tabImpostosFederais";
            this.tabImpostosFederais.Size = new System.Drawing.Size(338, 219);
            this.tabImpostosFederais.Text = "Federais";
            // 
            // edtCofinsBase
            // 
            this.edtCofinsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCofinsBase.Location = new System.Drawing.Point(63, 45);
            this.edtCofinsBase.Name = "edtCofinsBase";
            this.edtCofinsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCofinsBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtCofinsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsBase.Properties.EditFormat.FormatString = "N02";
            this.edtCofinsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsBase.Properties.Mask.EditMask = "N02";
            this.edtCofinsBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCofinsBase.Properties.ReadOnly = true;
            this.edtCofinsBase.Size = new System.Drawing.Size(95, 20);
            this.edtCofinsBase.StyleController = this.styleController;
            this.edtCofinsBase.TabIndex = 5;
            this.edtCofinsBase.TabStop = false;
            // 
            // lblPis
            // 
            this.lblPis.Location = new System.Drawing.Point(34, 22);
            this.lblPis.Name = "lblPis";
            this.lblPis.Size = new System.Drawing.Size(23, 13);
            this.lblPis.TabIndex = 0;
            this.lblPis.Text = "PIS :";
            // 
            // lblCofins
            // 
            this.lblCofins.Location = new System.Drawing.Point(12, 49);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(45, 13);
            this.lblCofins.TabIndex = 4;
            this.lblCofins.Text = "COFINS :";
            // 
            // edtPisValor
            // 
            this.edtPisValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisValor.Location = new System.Drawing.Point(226, 19);
            this.edtPisValor.Name = "edtPisValor";
            this.edtPisValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPisValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisValor.Properties.EditFormat.FormatString = "N02";
            this.edtPisValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisValor.Properties.Mask.EditMask = "N02";
            this.edtPisValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPisValor.Properties.ReadOnly = true;
            this.edtPisValor.Size = new System.Drawing.Size(97, 20);
            this.edtPisValor.StyleController = this.styleController;
            this.edtPisValor.TabIndex = 3;
            this.edtPisValor.TabStop = false;
            // 
            // edtCofinsValor
            // 
            this.edtCofinsValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCofinsValor.Location = new System.Drawing.Point(226, 45);
            this.edtCofinsValor.Name = "edtCofinsValor";
            this.edtCofinsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCofinsValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtCofinsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsValor.Properties.EditFormat.FormatString = "N02";
            this.edtCofinsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsValor.Properties.Mask.EditMask = "N02";
            this.edtCofinsValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCofinsValor.Properties.ReadOnly = true;
            this.edtCofinsValor.Size = new System.Drawing.Size(97, 20);
            this.edtCofinsValor.StyleController = this.styleController;
            this.edtCofinsValor.TabIndex = 7;
            this.edtCofinsValor.TabStop = false;
            // 
            // edtPisBase
            // 
            this.edtPisBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisBase.Location = new System.Drawing.Point(63, 19);
            this.edtPisBase.Name = "edtPisBase";
            this.edtPisBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPisBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisBase.Properties.EditFormat.FormatString = "N02";
            this.edtPisBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisBase.Properties.Mask.EditMask = "N02";
            this.edtPisBase.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPisBase.Properties.ReadOnly = true;
            this.edtPisBase.Size = new System.Drawing.Size(95, 20);
            this.edtPisBase.StyleController = this.styleController;
            this.edtPisBase.TabIndex = 1;
            this.edtPisBase.TabStop = false;
            // 
            // edtPisAliq
            // 
            this.edtPisAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisAliq.Location = new System.Drawing.Point(165, 19);
            this.edtPisAliq.Name = "edtPisAliq";
            this.edtPisAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPisAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisAliq.Properties.EditFormat.FormatString = "N02";
            this.edtPisAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisAliq.Properties.Mask.EditMask = "N02";
            this.edtPisAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPisAliq.Properties.ReadOnly = true;
            this.edtPisAliq.Size = new System.Drawing.Size(42, 20);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
        #endregion
    }
}
