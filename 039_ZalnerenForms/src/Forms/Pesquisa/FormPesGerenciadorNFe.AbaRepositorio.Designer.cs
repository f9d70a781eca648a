namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesGerenciadorNFe
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.tbcGerenciador = new DevExpress.XtraTab.XtraTabControl();
            this.tabRepositorio = new DevExpress.XtraTab.XtraTabPage();
            this.gridNotasNFe = new DevExpress.XtraGrid.GridControl();
            this.cmsGridGerenciador = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridNotasExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridNotas = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridNotas = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewNotasNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpcSelecaoNFe = new DevExpress.XtraEditors.GroupControl();
            this.edtSelecQtdTot = new DevExpress.XtraEditors.SpinEdit();
            this.edtSelecQtdReg = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecQtdTot = new DevExpress.XtraEditors.LabelControl();
            this.lblSelecQtdReg = new DevExpress.XtraEditors.LabelControl();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmailDest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExcluirBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPedidosVinculados = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAlterarTipoNota = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAjustesFiscais = new DevExpress.XtraBars.BarButtonItem();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.DropDownButton();
            this.popReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barReport = new DevExpress.XtraBars.BarManager(this.components);
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnValidar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.lblValidadeCertificado = new DevExpress.XtraEditors.LabelControl();
            this.lblValidCertificado = new DevExpress.XtraEditors.LabelControl();
            this.btnVerificarStatus = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatusServicoNFe = new DevExpress.XtraEditors.LabelControl();
            this.lblSta = new DevExpress.XtraEditors.LabelControl();
            this.lblAmbienteNFe = new DevExpress.XtraEditors.LabelControl();
            this.lblAmb = new DevExpress.XtraEditors.LabelControl();
            this.lblModoNFe = new DevExpress.XtraEditors.LabelControl();
            this.lblModoServ = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkDiagnosticMode = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnviarResponsavelTecnico = new DevExpress.XtraEditors.CheckEdit();
            this.btnPessoasAutorizadasXml = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.edtDownloadDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDownloadDiretorio = new DevExpress.XtraEditors.LabelControl();
            this.grpConfigItem = new DevExpress.XtraEditors.GroupControl();
            this.cbbItemFormatoInfAdicional = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemFormatoInfAdicional = new DevExpress.XtraEditors.LabelControl();
            this.cbbItemFormatoDescricao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemFormatoDescricao = new DevExpress.XtraEditors.LabelControl();
            this.grpOutras = new DevExpress.XtraEditors.GroupControl();
            this.chkValidarRegrasAntesEnvio = new DevExpress.XtraEditors.CheckEdit();
            this.cbbFusoHorario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFusoHorario = new DevExpress.XtraEditors.LabelControl();
            this.grpDanfe = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbbImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkDanfeImprimirMensagemPartilha = new DevExpress.XtraEditors.CheckEdit();
            this.chkDanfeImprimirMensagemFCP = new DevExpress.XtraEditors.CheckEdit();
            this.edtDanfeHandleNotaEdicao = new DevExpress.XtraEditors.TextEdit();
            this.btnEditarDanfe = new DevExpress.XtraEditors.SimpleButton();
            this.chkDanfeImprimirDuplicatas = new DevExpress.XtraEditors.CheckEdit();
            this.lblDanfeImpressoraPadrao = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfeImpressoraPadrao = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDanfeDelimitador = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfeDelimitador = new DevExpress.XtraEditors.TextEdit();
            this.lblDanfeQuantidadeCopias = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfeQuantidadeCopias = new DevExpress.XtraEditors.SpinEdit();
            this.cbbDanfeModoImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDanfeModoImpressao = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfeFraseHomologacao = new DevExpress.XtraEditors.TextEdit();
            this.lblDanfeFraseHomologacao = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfeFraseContingencia = new DevExpress.XtraEditors.TextEdit();
            this.lblDanfeFraseContigencia = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfePathArquivoLogotipo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDanfePathArquivoLogotipo = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfePathArquivoModelo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDanfePathArquivoModelo = new DevExpress.XtraEditors.LabelControl();
            this.cbbDanfeFormatoImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDanfeFormatoImpressao = new DevExpress.XtraEditors.LabelControl();
            this.grpEmailRemetente = new DevExpress.XtraEditors.GroupControl();
            this.btnEditarMensagemEmailCancelamento = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailArquivoMensagemCancelamento = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEmailMensagemCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.btnEditarMensagemEmail = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailArquivoMensagem = new DevExpress.XtraEditors.ButtonEdit();
            this.chkEmailEnviarAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailAnexarDanfePdf = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailAutenticacaoSSL = new DevExpress.XtraEditors.CheckEdit();
            this.lblEmailTimeout = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.edtEmailSenha = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailMensagem = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailAssunto = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailAssunto = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailEnderecoCopia = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailEnderecoCopia = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailPorta = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailPorta = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailSmtp = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailSmtp = new DevExpress.XtraEditors.LabelControl();
            this.grpCertificado = new DevExpress.XtraEditors.GroupControl();
            this.cbbCertificadoModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoModelo = new DevExpress.XtraEditors.LabelControl();
            this.cbbCertificadoNome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtCertificadoVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblCertificadoPinCode = new DevExpress.XtraEditors.LabelControl();
            this.edtCertificadoPinCode = new DevExpress.XtraEditors.TextEdit();
            this.cbbCertificadoTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificadoNome = new DevExpress.XtraEditors.LabelControl();
            this.grpContingencia = new DevExpress.XtraEditors.GroupControl();
            this.lblContingenciaJustificativa = new DevExpress.XtraEditors.LabelControl();
            this.edtContingenciaJustificativa = new DevExpress.XtraEditors.TextEdit();
            this.lblContingenciaData = new DevExpress.XtraEditors.LabelControl();
            this.edtContingenciaData = new DevExpress.XtraEditors.DateEdit();
            this.grpReceita = new DevExpress.XtraEditors.GroupControl();
            this.lblReceitaVersaoManual = new DevExpress.XtraEditors.LabelControl();
            this.cbbReceitaVersaoManual = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbReceitaModo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReceitaModo = new DevExpress.XtraEditors.LabelControl();
            this.lblReceitaAmbiente = new DevExpress.XtraEditors.LabelControl();
            this.cbbReceitaAmbiente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAplicarConfig = new DevExpress.XtraEditors.SimpleButton();
            this.tabInutilizacoes = new DevExpress.XtraTab.XtraTabPage();
            this.gpbInutilizacoes = new DevExpress.XtraEditors.GroupControl();
            this.gridInutilizacoes = new DevExpress.XtraGrid.GridControl();
            this.cmsGridInutilizacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridInutExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridInutTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridInutPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridInutHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridInut = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridInut = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewInutilizacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbNovaInutilizacao = new DevExpress.XtraEditors.GroupControl();
            this.btnInutCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnInutConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lblInutJustificativa = new DevExpress.XtraEditors.LabelControl();
            this.edtInutJustificativa = new DevExpress.XtraEditors.TextEdit();
            this.lblInutNumero_F = new DevExpress.XtraEditors.LabelControl();
            this.edtInutNumero_F = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblInutNumero_I = new DevExpress.XtraEditors.LabelControl();
            this.edtInutNumero_I = new DevExpress.XtraEditors.TextEdit();
            this.lblInutSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtInutSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblInutAno = new DevExpress.XtraEditors.LabelControl();
            this.edtInutAno = new DevExpress.XtraEditors.TextEdit();
            this.tabCartasCorrecoes = new DevExpress.XtraTab.XtraTabPage();
            this.gpbCartasCorrecoes = new DevExpress.XtraEditors.GroupControl();
            this.gridCCes = new DevExpress.XtraGrid.GridControl();
            this.cmsGridCCe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridCCeExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridCCeTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridCCePdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridCCeHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridCCe = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridCCe = new System.Windows.Forms.ToolStripMenuItem();
            this.bsCCe = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCCes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbNovaCartaCorrecao = new DevExpress.XtraEditors.GroupControl();
            this.lblCCeCorrecao = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeTextoCorrecao = new DevExpress.XtraEditors.MemoEdit();
            this.lblCCeDtHrEvento = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeDtHrEvento = new DevExpress.XtraEditors.DateEdit();
            this.edtCCeCondicao = new DevExpress.XtraEditors.MemoEdit();
            this.btnCCeCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lblCCeSeqEvento = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeSeqEvento = new DevExpress.XtraEditors.TextEdit();
            this.lblCCeCodOrgao = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeCodOrgao = new DevExpress.XtraEditors.TextEdit();
            this.lblCCeTpEvento = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeTpEvento = new DevExpress.XtraEditors.TextEdit();
            this.lblCCeChave = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeChave = new DevExpress.XtraEditors.TextEdit();
            this.pnlOpcoesCCe = new DevExpress.XtraEditors.PanelControl();
            this.btnCCeEditarModelo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.tabUtilitarios = new DevExpress.XtraTab.XtraTabPage();
            this.gpbUtilOutros = new DevExpress.XtraEditors.GroupControl();
            this.btnImportarNFe = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirNotasHomologacao = new DevExpress.XtraEditors.SimpleButton();
            this.gpbGerarBackupArquivos = new DevExpress.XtraEditors.GroupControl();
            this.edtBackupTipoNotas = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBackupGerar = new DevExpress.XtraEditors.SimpleButton();
            this.edtBackupNomeArquivoZip = new DevExpress.XtraEditors.TextEdit();
            this.chkBackupCompactarArquivos = new DevExpress.XtraEditors.CheckEdit();
            this.lblBackupDiretorio = new DevExpress.XtraEditors.LabelControl();
            this.edtBackupDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.edtBackupEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblBackupEmail = new DevExpress.XtraEditors.LabelControl();
            this.lkpBackupCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBackupCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupTipoNotas = new DevExpress.XtraEditors.LabelControl();
            this.edtBackupEmissaoFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblBackupEmissaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupEmissaoFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtBackupEmissaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.cbbBackupTipoArquivos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBackupTipoArquivos = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupSituacao = new DevExpress.XtraEditors.LabelControl();
            this.cbbBackupSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabACBr = new DevExpress.XtraTab.XtraTabPage();
            this.sbResetACBrINI = new DevExpress.XtraEditors.SimpleButton();
            this.btnLocalizar = new DevExpress.XtraEditors.SimpleButton();
            this.edtLocalizar = new DevExpress.XtraEditors.TextEdit();
            this.cmbAmbiente = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailACBr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaEmailACBr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroSerie = new DevExpress.XtraEditors.TextEdit();
            this.cmbXmlSign = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbHttp = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCrypt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaCertificado = new DevExpress.XtraEditors.TextEdit();
            this.edtPathCertificadoDigital = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoConfigIniACBr = new DevExpress.XtraEditors.MemoEdit();
            this.btnAplicarConfigIniACBr = new DevExpress.XtraEditors.SimpleButton();
            this.bsInutilizacao = new System.Windows.Forms.BindingSource(this.components);
            this.fbdCaminho = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdGeral = new System.Windows.Forms.OpenFileDialog();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGerenciador)).BeginInit();
            this.tbcGerenciador.SuspendLayout();
            this.tabRepositorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotasNFe)).BeginInit();
            this.cmsGridGerenciador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSelecaoNFe)).BeginInit();
            this.gpcSelecaoNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtdTot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtdReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagnosticMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarResponsavelTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDownloadDiretorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfigItem)).BeginInit();
            this.grpConfigItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbItemFormatoInfAdicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbItemFormatoDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutras)).BeginInit();
            this.grpOutras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidarRegrasAntesEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFusoHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDanfe)).BeginInit();
            this.grpDanfe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanfeImprimirMensagemPartilha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanfeImprimirMensagemFCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfeHandleNotaEdicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanfeImprimirDuplicatas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfeImpressoraPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfeDelimitador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfeQuantidadeCopias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDanfeModoImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfeFraseHomologacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfeFraseContingencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfePathArquivoLogotipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfePathArquivoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDanfeFormatoImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailRemetente)).BeginInit();
            this.grpEmailRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagemCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailEnviarAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAnexarDanfePdf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAutenticacaoSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailAssunto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEnderecoCopia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailSmtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado)).BeginInit();
            this.grpCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoPinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContingencia)).BeginInit();
            this.grpContingencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContingenciaJustificativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContingenciaData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContingenciaData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceita)).BeginInit();
            this.grpReceita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReceitaVersaoManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReceitaModo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReceitaAmbiente.Properties)).BeginInit();
            this.tabInutilizacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbInutilizacoes)).BeginInit();
            this.gpbInutilizacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInutilizacoes)).BeginInit();
            this.cmsGridInutilizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInutilizacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNovaInutilizacao)).BeginInit();
            this.gpbNovaInutilizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutJustificativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutNumero_F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutNumero_I.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutAno.Properties)).BeginInit();
            this.tabCartasCorrecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbCartasCorrecoes)).BeginInit();
            this.gpbCartasCorrecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCCes)).BeginInit();
            this.cmsGridCCe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCCes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNovaCartaCorrecao)).BeginInit();
            this.gpbNovaCartaCorrecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeTextoCorrecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDtHrEvento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDtHrEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeSeqEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeCodOrgao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeTpEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesCCe)).BeginInit();
            this.pnlOpcoesCCe.SuspendLayout();
            this.tabUtilitarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbUtilOutros)).BeginInit();
            this.gpbUtilOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbGerarBackupArquivos)).BeginInit();
            this.gpbGerarBackupArquivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupTipoNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupNomeArquivoZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupCompactarArquivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupDiretorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBackupCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmissaoFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmissaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmissaoInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmissaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBackupTipoArquivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBackupSituacao.Properties)).BeginInit();
            this.tabACBr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLocalizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailACBr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaEmailACBr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaCertificado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathCertificadoDigital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoConfigIniACBr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInutilizacao)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // tbcGerenciador
            // 
            this.tbcGerenciador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcGerenciador.Location = new System.Drawing.Point(0, 0);
            this.tbcGerenciador.Name = "tbcGerenciador";
            this.tbcGerenciador.SelectedTabPage = this.tabRepositorio;
            this.tbcGerenciador.Size = new System.Drawing.Size(784, 599);
            this.tbcGerenciador.TabIndex = 0;
            this.tbcGerenciador.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRepositorio,
            this.tabConfiguracoes,
            this.tabInutilizacoes,
            this.tabCartasCorrecoes,
            this.tabUtilitarios,
            this.tabACBr});
            this.tbcGerenciador.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcGerenciador_SelectedPageChanged);
            // 
            // tabRepositorio
            // 
            this.tabRepositorio.Controls.Add(this.gridNotasNFe);
            this.tabRepositorio.Controls.Add(this.gpcSelecaoNFe);
            this.tabRepositorio.Controls.Add(this.panelControlBarra);
            this.tabRepositorio.Controls.Add(this.panelControlFiltro);
            this.tabRepositorio.Name = "tabRepositorio";
            this.tabRepositorio.Size = new System.Drawing.Size(782, 574);
            this.tabRepositorio.Text = "Repositório";
            // 
            // gridNotasNFe
            // 
            this.gridNotasNFe.ContextMenuStrip = this.cmsGridGerenciador;
            this.gridNotasNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridNotasNFe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridNotasNFe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridNotasNFe.Location = new System.Drawing.Point(0, 71);
            this.gridNotasNFe.LookAndFeel.UseWindowsXPTheme = true;
            this.gridNotasNFe.MainView = this.gridViewNotasNFe;
            this.gridNotasNFe.Name = "gridNotasNFe";
            this.gridNotasNFe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAuxProc});
            this.gridNotasNFe.Size = new System.Drawing.Size(782, 411);
            this.gridNotasNFe.TabIndex = 1;
            this.gridNotasNFe.UseEmbeddedNavigator = true;
            this.gridNotasNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasNFe});
            // 
            // cmsGridGerenciador
            // 
            this.cmsGridGerenciador.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridGerenciador.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridNotasExcel,
            this.mniExpGridNotasTxt,
            this.mniExpGridNotasPDF,
            this.mniExpGridNotasHtml,
            this.toolStripMenuItem1,
            this.mniSalvarLayoutGridNotas,
            this.mniRestaurarLayoutGridNotas});
            this.cmsGridGerenciador.Name = "contextMenuStrip1";
            this.cmsGridGerenciador.Size = new System.Drawing.Size(206, 158);
            // 
            // mniExpGridNotasExcel
            // 
            this.mniExpGridNotasExcel.Name = "mniExpGridNotasExcel";
            this.mniExpGridNotasExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasExcel.Text = "Exportar para Excel";
            this.mniExpGridNotasExcel.Click += new System.EventHandler(this.mniExpGridNotasExcel_Click);
            // 
            // mniExpGridNotasTxt
            // 
            this.mniExpGridNotasTxt.Name = "mniExpGridNotasTxt";
            this.mniExpGridNotasTxt.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasTxt.Text = "Exportar para Texto";
            this.mniExpGridNotasTxt.Click += new System.EventHandler(this.mniExpGridNotasTxt_Click);
            // 
            // mniExpGridNotasPDF
            // 
            this.mniExpGridNotasPDF.Name = "mniExpGridNotasPDF";
            this.mniExpGridNotasPDF.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasPDF.Text = "Exportar para PDF";
            this.mniExpGridNotasPDF.Click += new System.EventHandler(this.mniExpGridNotasPDF_Click);
            // 
            // mniExpGridNotasHtml
            // 
            this.mniExpGridNotasHtml.Name = "mniExpGridNotasHtml";
            this.mniExpGridNotasHtml.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasHtml.Text = "Exportar para HTML";
            this.mniExpGridNotasHtml.Click += new System.EventHandler(this.mniExpGridNotasHtml_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem1.Text = "-";
            // 
            // mniSalvarLayoutGridNotas
            // 
            this.mniSalvarLayoutGridNotas.Name = "mniSalvarLayoutGridNotas";
            this.mniSalvarLayoutGridNotas.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridNotas.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridNotas.Click += new System.EventHandler(this.mniSalvarLayoutGridNotas_Click);
            // 
            // mniRestaurarLayoutGridNotas
            // 
            this.mniRestaurarLayoutGridNotas.Name = "mniRestaurarLayoutGridNotas";
            this.mniRestaurarLayoutGridNotas.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridNotas.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridNotas.Click += new System.EventHandler(this.mniRestaurarLayoutGridNotas_Click);
            // 
            // gridViewNotasNFe
            // 
            this.gridViewNotasNFe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasNFe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasNFe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasNFe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNotasNFe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNotasNFe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNotasNFe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNotasNFe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn17,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumnTotalNota,
            this.gridColumn20,
            this.gridColumn35,
            this.gridColumn16,
            this.gridColumn12,
            this.gridColumn28,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn30,
            this.gridColumn29,
            this.gridColumn21,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn41,
            this.gridColumn19,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47});
            this.gridViewNotasNFe.GridControl = this.gridNotasNFe;
            this.gridViewNotasNFe.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotasNFe.Name = "gridViewNotasNFe";
            this.gridViewNotasNFe.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotasNFe.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotasNFe.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNotasNFe.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotasNFe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNotasNFe.OptionsView.ShowFooter = true;
            this.gridViewNotasNFe.OptionsView.ShowGroupedColumns = true;
            this.gridViewNotasNFe.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.Caption = " ";
            this.gridColumnAuxProc.ColumnEdit = this.repositoryItemAuxProc;
            this.gridColumnAuxProc.FieldName = "aux_proc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.AllowMove = false;
            this.gridColumnAuxProc.OptionsColumn.AllowShowHide = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 25;
            // 
            // repositoryItemAuxProc
            // 
            this.repositoryItemAuxProc.AutoHeight = false;
            this.repositoryItemAuxProc.Name = "repositoryItemAuxProc";
            this.repositoryItemAuxProc.CheckStateChanged += new System.EventHandler(this.repositoryItemAuxProc_CheckStateChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Controle";
            this.gridColumn3.FieldName = "handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowShowHide = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Número";
            this.gridColumn1.FieldName = "numero";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 57;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Série ";
            this.gridColumn13.FieldName = "serie";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 34;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Dt. Emissão";
            this.gridColumn14.FieldName = "data_emissao";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Nome Cliente";
            this.gridColumn17.FieldName = "pes_nome";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 200;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "E-mail Cliente";
            this.gridColumn15.FieldName = "pes_email";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Ent/Sai";
            this.gridColumn18.FieldName = "ent_sai";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            this.gridColumn18.Width = 45;
            // 
            // gridColumnTotalNota
            // 
            this.gridColumnTotalNota.Caption = "Total";
            this.gridColumnTotalNota.DisplayFormat.FormatString = "N02";
            this.gridColumnTotalNota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotalNota.FieldName = "f_totalnota";
            this.gridColumnTotalNota.Name = "gridColumnTotalNota";
            this.gridColumnTotalNota.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalNota.OptionsColumn.AllowShowHide = false;
            this.gridColumnTotalNota.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnTotalNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_totalnota", "{0:n02}")});
            this.gridColumnTotalNota.Visible = true;
            this.gridColumnTotalNota.VisibleIndex = 8;
            this.gridColumnTotalNota.Width = 65;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Condição Pgto";
            this.gridColumn20.FieldName = "cnd_descricao";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 9;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Status";
            this.gridColumn35.FieldName = "nfe_status";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 10;
            this.gridColumn35.Width = 200;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Tipo Nota";
            this.gridColumn16.FieldName = "tno_handle";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Modo";
            this.gridColumn12.FieldName = "nfe_modo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            this.gridColumn12.Width = 64;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Ambiente";
            this.gridColumn28.FieldName = "nfe_ambiente";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 13;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Chave";
            this.gridColumn22.FieldName = "nfe_chave";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 14;
            this.gridColumn22.Width = 250;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Nr. Recibo";
            this.gridColumn23.FieldName = "nfe_recibo";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 15;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Protoc. Envio";
            this.gridColumn26.FieldName = "nfe_protocolo_envio";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 16;
            this.gridColumn26.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Dt. Autorização";
            this.gridColumn27.FieldName = "nfe_data_autorizacao";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 17;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Informação";
            this.gridColumn30.FieldName = "nfe_erro";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 18;
            this.gridColumn30.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Dt. Cancel Sefaz";
            this.gridColumn29.FieldName = "nfe_data_cancelamento";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 19;
            this.gridColumn29.Width = 150;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Protoc. Cancel";
            this.gridColumn21.FieldName = "nfe_protocolo_cancelamento";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 20;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "E-mail";
            this.gridColumn24.FieldName = "nfe_email_enviado";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 21;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Impressa";
            this.gridColumn25.FieldName = "nfe_impressa";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 22;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "E-mail Transportadora";
            this.gridColumn41.FieldName = "tra_email";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 23;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Versão Manual";
            this.gridColumn19.FieldName = "nfe_versao_manual";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 24;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Forma de Pagamento";
            this.gridColumn42.FieldName = "np_forma_pagamento";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 25;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Motivo Canc.";
            this.gridColumn43.FieldName = "canc_motivo";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 26;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "CNPJ/CPF";
            this.gridColumn44.FieldName = "pessoa_cgc_cpf";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 27;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Intermediador";
            this.gridColumn45.FieldName = "intermediador";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 28;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Endereço";
            this.gridColumn46.FieldName = "endereco";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 29;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Vendedor";
            this.gridColumn47.FieldName = "vendedor";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 30;
            // 
            // gpcSelecaoNFe
            // 
            this.gpcSelecaoNFe.Controls.Add(this.edtSelecQtdTot);
            this.gpcSelecaoNFe.Controls.Add(this.edtSelecQtdReg);
            this.gpcSelecaoNFe.Controls.Add(this.lblSelecQtdTot);
            this.gpcSelecaoNFe.Controls.Add(this.lblSelecQtdReg);
            this.gpcSelecaoNFe.Controls.Add(this.btnEnviar);
            this.gpcSelecaoNFe.Controls.Add(this.btnImprimir);
            this.gpcSelecaoNFe.Controls.Add(this.btnNenhum);
            this.gpcSelecaoNFe.Controls.Add(this.btnEmailDest);
            this.gpcSelecaoNFe.Controls.Add(this.btnSincronizar);
            this.gpcSelecaoNFe.Controls.Add(this.btnTodos);
            this.gpcSelecaoNFe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpcSelecaoNFe.Location = new System.Drawing.Point(0, 482);
            this.gpcSelecaoNFe.Name = "gpcSelecaoNFe";
            this.gpcSelecaoNFe.Size = new System.Drawing.Size(782, 52);
            this.gpcSelecaoNFe.TabIndex = 4;
            this.gpcSelecaoNFe.Text = "Registros a Processar";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
