namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporte
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotasTransporte));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions valorTotalPrest_EditorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject valorTotalPrest_Appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject valorTotalPrest_Appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject valorTotalPrest_Appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject valorTotalPrest_Appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsNotas = new System.Windows.Forms.BindingSource(this.components);
            this.pgcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabNota = new DevExpress.XtraTab.XtraTabPage();
            this.pnlNota = new DevExpress.XtraEditors.PanelControl();
            this.gpbServicoImpostos = new DevExpress.XtraEditors.GroupControl();
            this.lblVTPrest = new DevExpress.XtraEditors.LabelControl();
            this.edtValorTotalPrest = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsSubstAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsReducao = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsReducao = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsRetido = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsBaseSubst = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubstTrib = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsAliq = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsBase = new DevExpress.XtraEditors.LabelControl();
            this.edtTribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtTribCfop = new DevExpress.XtraEditors.TextEdit();
            this.lblCfop = new DevExpress.XtraEditors.LabelControl();
            this.lblIcmsCst = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsCst = new DevExpress.XtraEditors.TextEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblIteDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItemServico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpbNota = new System.Windows.Forms.GroupBox();
            this.chkIndGlobalizado = new DevExpress.XtraEditors.CheckEdit();
            this.btnLocalReceb = new DevExpress.XtraEditors.SimpleButton();
            this.btnLocalExped = new DevExpress.XtraEditors.SimpleButton();
            this.btnLocalEmissao = new DevExpress.XtraEditors.SimpleButton();
            this.btnLocalOrigem = new DevExpress.XtraEditors.SimpleButton();
            this.btnLocalDestino = new DevExpress.XtraEditors.SimpleButton();
            this.lkpLocalReceb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpLocalExped = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPesUF = new DevExpress.XtraEditors.TextEdit();
            this.lblPesUF = new DevExpress.XtraEditors.LabelControl();
            this.edtPesEnderecoCompleto = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPesCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtPesCidade = new DevExpress.XtraEditors.TextEdit();
            this.lblPesEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtXDetRetira = new DevExpress.XtraEditors.MemoEdit();
            this.lblXDetRetira = new DevExpress.XtraEditors.LabelControl();
            this.chkRetira = new DevExpress.XtraEditors.CheckEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblToma = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblPesRecebedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesRecebedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesExpedidor = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesExpedidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCidHandleFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCidHandleIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCidHandleEnv = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkLota = new DevExpress.XtraEditors.CheckEdit();
            this.lblCiot = new DevExpress.XtraEditors.LabelControl();
            this.edtCiot = new DevExpress.XtraEditors.TextEdit();
            this.edtDPrev = new DevExpress.XtraEditors.DateEdit();
            this.lblDPrev = new DevExpress.XtraEditors.LabelControl();
            this.edtHrEmissao = new DevExpress.XtraEditors.TimeEdit();
            this.lblHrEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtDtEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblDtEmissao = new DevExpress.XtraEditors.LabelControl();
            this.lkpToma = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpForPag = new DevExpress.XtraEditors.LookUpEdit();
            this.edtRntrc = new DevExpress.XtraEditors.TextEdit();
            this.lblForPag = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpCTe = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRntrc = new DevExpress.XtraEditors.LabelControl();
            this.lblTpCTe = new DevExpress.XtraEditors.LabelControl();
            this.lblPesDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesDestinatario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesRemetente = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesRemetente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesEmitente = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesEmitente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPesConta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesConta = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTpServ = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpTpServ = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblModal = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpModal = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.tabCte = new DevExpress.XtraTab.XtraTabPage();
            this.pgcCte = new DevExpress.XtraTab.XtraTabControl();
            this.tabCargas = new DevExpress.XtraTab.XtraTabPage();
            this.gpbCarga = new DevExpress.XtraEditors.GroupControl();
            this.pnlCarga = new DevExpress.XtraEditors.PanelControl();
            this.grdCarga = new DevExpress.XtraGrid.GridControl();
            this.bsCarga = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwCarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCUnid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTpMed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandleCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtXOutCat = new DevExpress.XtraEditors.TextEdit();
            this.lblXOutCat = new DevExpress.XtraEditors.LabelControl();
            this.edtProPred = new DevExpress.XtraEditors.TextEdit();
            this.lblProPred = new DevExpress.XtraEditors.LabelControl();
            this.lblValorCarga = new DevExpress.XtraEditors.LabelControl();
            this.edtVCarga = new DevExpress.XtraEditors.SpinEdit();
            this.pnlManutCarga = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirCarga = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarCarga = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirCarga = new DevExpress.XtraEditors.SimpleButton();
            this.tabComponentes = new DevExpress.XtraTab.XtraTabPage();
            this.gpbComponente = new DevExpress.XtraEditors.GroupControl();
            this.pnlComponente = new DevExpress.XtraEditors.PanelControl();
            this.grdComponente = new DevExpress.XtraGrid.GridControl();
            this.bsComponente = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwComponente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnXNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandleComponente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutComponente = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirComponente = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarComponente = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirComponente = new DevExpress.XtraEditors.SimpleButton();
            this.tabDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.gbpDocumentos = new DevExpress.XtraEditors.GroupControl();
            this.pgcDoctos = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocNF = new DevExpress.XtraTab.XtraTabPage();
            this.gpbDocNF = new DevExpress.XtraEditors.GroupControl();
            this.pnlDocNF = new DevExpress.XtraEditors.PanelControl();
            this.grdDocNF = new DevExpress.XtraGrid.GridControl();
            this.bsDocNF = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocNF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDEmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVicms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVnf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandleDocNF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocNF = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocNF = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDocNF = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDocNF = new DevExpress.XtraEditors.SimpleButton();
            this.tabDocNFe = new DevExpress.XtraTab.XtraTabPage();
            this.gpbDocNFe = new DevExpress.XtraEditors.GroupControl();
            this.pnlDocNFe = new DevExpress.XtraEditors.PanelControl();
            this.grdDocNFe = new DevExpress.XtraGrid.GridControl();
            this.bsDocNFe = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDPrev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandleDocNFe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocNFe = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocNFe = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDocNFe = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDocNFe = new DevExpress.XtraEditors.SimpleButton();
            this.tabDocOutros = new DevExpress.XtraTab.XtraTabPage();
            this.gpbDocOutros = new DevExpress.XtraEditors.GroupControl();
            this.pnlDocOutros = new DevExpress.XtraEditors.PanelControl();
            this.grdDocOutros = new DevExpress.XtraGrid.GridControl();
            this.bsDocOutros = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocOutros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTpDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNDocOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDEmiOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVDocFisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandleDocOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocOutros = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocOutros = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDocOutros = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDocOutros = new DevExpress.XtraEditors.SimpleButton();
            this.tabSeguros = new DevExpress.XtraTab.XtraTabPage();
            this.gpbSeguro = new DevExpress.XtraEditors.GroupControl();
            this.pnlSeguro = new DevExpress.XtraEditors.PanelControl();
            this.grdSeguro = new DevExpress.XtraGrid.GridControl();
            this.bsSeguro = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwSeguro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutSeguro = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirSeguro = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarSeguro = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirSeguro = new DevExpress.XtraEditors.SimpleButton();
            this.tabVeiculos = new DevExpress.XtraTab.XtraTabPage();
            this.grpVeiculos = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdVeiculo = new DevExpress.XtraGrid.GridControl();
            this.bsVeiculo = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwVeiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirVeiculo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarVeiculo = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirVeiculo = new DevExpress.XtraEditors.SimpleButton();
            this.tabMotoristas = new DevExpress.XtraTab.XtraTabPage();
            this.grpMotoristas = new DevExpress.XtraEditors.GroupControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.grdMotorista = new DevExpress.XtraGrid.GridControl();
            this.bsMotorista = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwMotorista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirMotorista = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarMotorista = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirMotorista = new DevExpress.XtraEditors.SimpleButton();
            this.tabProdPerigoso = new DevExpress.XtraTab.XtraTabPage();
            this.grpProdPerigoso = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.grdProdPerigoso = new DevExpress.XtraGrid.GridControl();
            this.bsProdPerigoso = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwProdPerigoso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirProdPerigoso = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarProdPerigoso = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirProdPerigoso = new DevExpress.XtraEditors.SimpleButton();
            this.tabDocAnteriores = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDocAnteriores = new DevExpress.XtraEditors.PanelControl();
            this.grdDocAnteriores = new DevExpress.XtraGrid.GridControl();
            this.bsNotaTransporteDocAnt = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocAnteriores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocAnt = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDocAnt = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDocAnt = new DevExpress.XtraEditors.SimpleButton();
            this.tabCteOutros = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grpCTeComplemento = new DevExpress.XtraEditors.GroupControl();
            this.edtChaveCteComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblChaveCteComplemento = new DevExpress.XtraEditors.LabelControl();
            this.grpCTeAnulacao = new DevExpress.XtraEditors.GroupControl();
            this.edtDEmiDeclaracaoTomador = new DevExpress.XtraEditors.DateEdit();
            this.lblDEmiDeclaracaoTomador = new DevExpress.XtraEditors.LabelControl();
            this.edtChaveCteAnulacao = new DevExpress.XtraEditors.TextEdit();
            this.lblChaveCteAnulacao = new DevExpress.XtraEditors.LabelControl();
            this.tabOutros = new DevExpress.XtraTab.XtraTabPage();
            this.gpbPartilhaICMS = new System.Windows.Forms.GroupBox();
            this.lblTotalPartilhaValorUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPartilhaValorUfOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalPartilhaUfDestino = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalPartilhaValorFcpUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalPartilhaValorFcpUfDestino = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalPartilhaValorUfOrigem = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalPartilhaValorUfDestino = new DevExpress.XtraEditors.SpinEdit();
            this.lblPartilhaUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPartilhaUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lblPartilhaUfOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalNota = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalNota = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lkpItemCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemContaContabilRec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemContaFinanceiraRec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemContaContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemContaFinanceira = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContaContabilRec = new DevExpress.XtraEditors.LabelControl();
            this.lblContaFinanceiraRec = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lblContaContabil = new DevExpress.XtraEditors.LabelControl();
            this.lblContaFinanceira = new DevExpress.XtraEditors.LabelControl();
            this.gpbParcelas = new System.Windows.Forms.GroupBox();
            this.grdParcelas = new DevExpress.XtraGrid.GridControl();
            this.bsParcelas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbObservacoes = new System.Windows.Forms.GroupBox();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.edtObs4 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs3 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs2 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs1 = new DevExpress.XtraEditors.TextEdit();
            this.bsIcms = new System.Windows.Forms.BindingSource(this.components);
            this.bsComplemento = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsTransp = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcPrincipal)).BeginInit();
            this.pgcPrincipal.SuspendLayout();
            this.tabNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNota)).BeginInit();
            this.pnlNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbServicoImpostos)).BeginInit();
            this.gpbServicoImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTotalPrest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSubstAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsReducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBaseSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsCst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemServico.Properties)).BeginInit();
            this.gpbNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndGlobalizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLocalReceb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLocalExped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesEnderecoCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtXDetRetira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesRecebedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesExpedidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidHandleFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidHandleIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidHandleEnv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDPrev.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDPrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHrEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpToma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpForPag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpCTe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesRemetente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            this.tabCte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgcCte)).BeginInit();
            this.pgcCte.SuspendLayout();
            this.tabCargas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbCarga)).BeginInit();
            this.gpbCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCarga)).BeginInit();
            this.pnlCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtXOutCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProPred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutCarga)).BeginInit();
            this.pnlManutCarga.SuspendLayout();
            this.tabComponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbComponente)).BeginInit();
            this.gpbComponente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlComponente)).BeginInit();
            this.pnlComponente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComponente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComponente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwComponente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutComponente)).BeginInit();
            this.pnlManutComponente.SuspendLayout();
            this.tabDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbpDocumentos)).BeginInit();
            this.gbpDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgcDoctos)).BeginInit();
            this.pgcDoctos.SuspendLayout();
            this.tabDocNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDocNF)).BeginInit();
            this.gpbDocNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocNF)).BeginInit();
            this.pnlDocNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocNF)).BeginInit();
            this.pnlManutDocNF.SuspendLayout();
            this.tabDocNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDocNFe)).BeginInit();
            this.gpbDocNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocNFe)).BeginInit();
            this.pnlDocNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocNFe)).BeginInit();
            this.pnlManutDocNFe.SuspendLayout();
            this.tabDocOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDocOutros)).BeginInit();
            this.gpbDocOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocOutros)).BeginInit();
            this.pnlDocOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocOutros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocOutros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocOutros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocOutros)).BeginInit();
            this.pnlManutDocOutros.SuspendLayout();
            this.tabSeguros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbSeguro)).BeginInit();
            this.gpbSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeguro)).BeginInit();
            this.pnlSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutSeguro)).BeginInit();
            this.pnlManutSeguro.SuspendLayout();
            this.tabVeiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVeiculos)).BeginInit();
            this.grpVeiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tabMotoristas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMotoristas)).BeginInit();
            this.grpMotoristas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMotorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMotorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.tabProdPerigoso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdPerigoso)).BeginInit();
            this.grpProdPerigoso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProdPerigoso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdPerigoso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProdPerigoso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.tabDocAnteriores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocAnteriores)).BeginInit();
            this.pnlDocAnteriores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteDocAnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.tabCteOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCTeComplemento)).BeginInit();
            this.grpCTeComplemento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveCteComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCTeAnulacao)).BeginInit();
            this.grpCTeAnulacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmiDeclaracaoTomador.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmiDeclaracaoTomador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveCteAnulacao.Properties)).BeginInit();
            this.tabOutros.SuspendLayout();
            this.gpbPartilhaICMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaValorFcpUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaValorUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaValorUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaContabilRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaFinanceiraRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaFinanceira.Properties)).BeginInit();
            this.gpbParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
            this.gpbObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(784, 2);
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
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(784, 28);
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
            this.pgcPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pgcPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcPrincipal.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.pgcPrincipal.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.pgcPrincipal.Location = new System.Drawing.Point(0, 28);
            this.pgcPrincipal.Name = "pgcPrincipal";
            this.pgcPrincipal.SelectedTabPage = this.tabNota;
            this.pgcPrincipal.Size = new System.Drawing.Size(784, 495);
            this.pgcPrincipal.TabIndex = 10048;
            this.pgcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNota,
            this.tabCte,
            this.tabOutros});
            // 
            // tabNota
            // 
            this.tabNota.Controls.Add(this.pnlNota);
            this.tabNota.Name = "tabNota";
            this.tabNota.Size = new System.Drawing.Size(778, 467);
            this.tabNota.Text = "Nota";
            // 
            // pnlNota
            // 
            this.pnlNota.Controls.Add(this.gpbServicoImpostos);
            this.pnlNota.Controls.Add(this.gpbNota);
            this.pnlNota.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNota.Location = new System.Drawing.Point(0, 0);
            this.pnlNota.Name = "pnlNota";
            this.pnlNota.Size = new System.Drawing.Size(778, 471);
            this.pnlNota.TabIndex = 10037;
            // 
            // gpbServicoImpostos
            // 
            this.gpbServicoImpostos.Controls.Add(this.lblVTPrest);
            this.gpbServicoImpostos.Controls.Add(this.edtValorTotalPrest);
            this.gpbServicoImpostos.Controls.Add(this.labelControl27);
            this.gpbServicoImpostos.Controls.Add(this.labelControl4);
            this.gpbServicoImpostos.Controls.Add(this.labelControl26);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsSubstAliq);
            this.gpbServicoImpostos.Controls.Add(this.edtItemQuantidade);
            this.gpbServicoImpostos.Controls.Add(this.lblQuantidade);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsReducao);
            this.gpbServicoImpostos.Controls.Add(this.lblIcmsReducao);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsRetido);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsBaseSubst);
            this.gpbServicoImpostos.Controls.Add(this.lblSubstTrib);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsValor);
            this.gpbServicoImpostos.Controls.Add(this.lblIcmsPerc);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsAliq);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsBase);
            this.gpbServicoImpostos.Controls.Add(this.lblIcmsBase);
            this.gpbServicoImpostos.Controls.Add(this.edtTribCfopDesc);
            this.gpbServicoImpostos.Controls.Add(this.edtTribCfop);
            this.gpbServicoImpostos.Controls.Add(this.lblCfop);
            this.gpbServicoImpostos.Controls.Add(this.lblIcmsCst);
            this.gpbServicoImpostos.Controls.Add(this.edtIcmsCst);
            this.gpbServicoImpostos.Controls.Add(this.edtItemValor);
            this.gpbServicoImpostos.Controls.Add(this.lblValor);
            this.gpbServicoImpostos.Controls.Add(this.edtItemDescricao);
            this.gpbServicoImpostos.Controls.Add(this.lblIteDescricao);
            this.gpbServicoImpostos.Controls.Add(this.lblItem);
            this.gpbServicoImpostos.Controls.Add(this.lkpItemServico);
            this.gpbServicoImpostos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbServicoImpostos.Location = new System.Drawing.Point(2, 346);
            this.gpbServicoImpostos.Name = "gpbServicoImpostos";
            this.gpbServicoImpostos.Size = new System.Drawing.Size(774, 120);
            this.gpbServicoImpostos.TabIndex = 1;
            this.gpbServicoImpostos.Text = "Serviço / Impostos";
            this.gpbServicoImpostos.Enter += new System.EventHandler(this.gpbServicoImpostos_Enter);
            // 
            // lblVTPrest
            // 
            this.lblVTPrest.Location = new System.Drawing.Point(273, 77);
            this.lblVTPrest.Name = "lblVTPrest";
            this.lblVTPrest.Size = new System.Drawing.Size(34, 13);
            this.lblVTPrest.TabIndex = 15;
            this.lblVTPrest.Text = "Total : ";
            // 
            // edtValorTotalPrest
            // 
            this.edtValorTotalPrest.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorTotalPrest.Location = new System.Drawing.Point(313, 73);
            this.edtValorTotalPrest.Name = "edtValorTotalPrest";
            this.edtValorTotalPrest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, valorTotalPrest_EditorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), valorTotalPrest_Appearance1, valorTotalPrest_Appearance2, valorTotalPrest_Appearance3, valorTotalPrest_Appearance4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorTotalPrest.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorTotalPrest.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTotalPrest.Properties.EditFormat.FormatString = "N02";
            this.edtValorTotalPrest.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTotalPrest.Properties.Mask.EditMask = "N02";
            this.edtValorTotalPrest.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorTotalPrest.Properties.ReadOnly = true;
            this.edtValorTotalPrest.Size = new System.Drawing.Size(91, 20);
            this.edtValorTotalPrest.StyleController = this.styleController;
            this.edtValorTotalPrest.TabIndex = 16;
            this.edtValorTotalPrest.TabStop = false;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(659, 77);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(43, 13);
            this.labelControl27.TabIndex = 21;
            this.labelControl27.Text = "Imposto:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(659, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Imposto:";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(637, 77);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(11, 13);
            this.labelControl26.TabIndex = 20;
            this.labelControl26.Text = "%";
            // 
            // edtIcmsSubstAliq
            // 
            this.edtIcmsSubstAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsSubstAliq.Location = new System.Drawing.Point(595, 73);
            this.edtIcmsSubstAliq.Name = "edtIcmsSubstAliq";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
