using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesGerenciadorNFCe
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbcGerenciador = new DevExpress.XtraTab.XtraTabControl();
            this.tabRepositorio = new DevExpress.XtraTab.XtraTabPage();
            this.gridNotasNFCe = new DevExpress.XtraGrid.GridControl();
            this.cmsGridGerenciador = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridNotasExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasXml = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridNotas = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewNotasNFCe = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSelecionarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnGerarBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExcluirBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPedidosVinculados = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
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
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmailDest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.lblValidadeCertificado = new DevExpress.XtraEditors.LabelControl();
            this.lblValidCertificado = new DevExpress.XtraEditors.LabelControl();
            this.btnVerificarStatus = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatusServicoNFCe = new DevExpress.XtraEditors.LabelControl();
            this.lblSta = new DevExpress.XtraEditors.LabelControl();
            this.lblAmbienteNFCe = new DevExpress.XtraEditors.LabelControl();
            this.lblAmb = new DevExpress.XtraEditors.LabelControl();
            this.lblModoNFCe = new DevExpress.XtraEditors.LabelControl();
            this.lblModoServ = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.edtIntervaloAviso = new DevExpress.XtraEditors.TextEdit();
            this.lblIntervaloAviso = new DevExpress.XtraEditors.LabelControl();
            this.chkDiagnosticMode = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnviarResponsavelTecnico = new DevExpress.XtraEditors.CheckEdit();
            this.grpConfigItem = new DevExpress.XtraEditors.GroupControl();
            this.cbbItemFormatoInfAdicional = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemFormatoInfAdicional = new DevExpress.XtraEditors.LabelControl();
            this.cbbItemFormatoDescricao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemFormatoDescricao = new DevExpress.XtraEditors.LabelControl();
            this.grpOutras = new DevExpress.XtraEditors.GroupControl();
            this.cbbTokenId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTokenNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtTokenNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblTokenId = new DevExpress.XtraEditors.LabelControl();
            this.chkValidarRegrasAntesEnvio = new DevExpress.XtraEditors.CheckEdit();
            this.cbbFusoHorario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFusoHorario = new DevExpress.XtraEditors.LabelControl();
            this.grpDanfce = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbbImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDanfceHandleNotaEdicao = new DevExpress.XtraEditors.TextEdit();
            this.btnEditarDanfce = new DevExpress.XtraEditors.SimpleButton();
            this.chkDanfceImprimirItens = new DevExpress.XtraEditors.CheckEdit();
            this.lblDanfceImpressoraPadrao = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfceImpressoraPadrao = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDanfceDelimitador = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfceDelimitador = new DevExpress.XtraEditors.TextEdit();
            this.lblDanfceQuantidadeCopias = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfceQuantidadeCopias = new DevExpress.XtraEditors.SpinEdit();
            this.cbbDanfceModoImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDanfceModoImpressao = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfceFraseHomologacao = new DevExpress.XtraEditors.TextEdit();
            this.lblDanfceFraseHomologacao = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfceFraseContingencia = new DevExpress.XtraEditors.TextEdit();
            this.lblDanfceFraseContigencia = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfcePathArquivoLogotipo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDanfcePathArquivoLogotipo = new DevExpress.XtraEditors.LabelControl();
            this.edtDanfcePathArquivoModelo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDanfcePathArquivoModelo = new DevExpress.XtraEditors.LabelControl();
            this.cbbDanfceFormatoImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDanfceFormatoImpressao = new DevExpress.XtraEditors.LabelControl();
            this.grpEmailRemetente = new DevExpress.XtraEditors.GroupControl();
            this.btnEditarMensagemEmailCancelamento = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailArquivoMensagemCancelamento = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEmailMensagemCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.btnEditarMensagemEmail = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailArquivoMensagem = new DevExpress.XtraEditors.ButtonEdit();
            this.chkEmailEnviarAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailAnexarDanfcePdf = new DevExpress.XtraEditors.CheckEdit();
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
            this.tabUtilitarios = new DevExpress.XtraTab.XtraTabPage();
            this.gpbUtilOutros = new DevExpress.XtraEditors.GroupControl();
            this.btnImportarNFCe = new DevExpress.XtraEditors.SimpleButton();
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
            this.sbResetACBrINI = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGerenciador)).BeginInit();
            this.tbcGerenciador.SuspendLayout();
            this.tabRepositorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotasNFCe)).BeginInit();
            this.cmsGridGerenciador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasNFCe)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.edtIntervaloAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagnosticMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarResponsavelTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfigItem)).BeginInit();
            this.grpConfigItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbItemFormatoInfAdicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbItemFormatoDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutras)).BeginInit();
            this.grpOutras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTokenId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTokenNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidarRegrasAntesEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFusoHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDanfce)).BeginInit();
            this.grpDanfce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfceHandleNotaEdicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanfceImprimirItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfceImpressoraPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfceDelimitador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfceQuantidadeCopias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDanfceModoImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfceFraseHomologacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfceFraseContingencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfcePathArquivoLogotipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDanfcePathArquivoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDanfceFormatoImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailRemetente)).BeginInit();
            this.grpEmailRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagemCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailEnviarAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAnexarDanfcePdf.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInutilizacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNovaInutilizacao)).BeginInit();
            this.gpbNovaInutilizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutJustificativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutNumero_F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutNumero_I.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutAno.Properties)).BeginInit();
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
            this.tbcGerenciador.Size = new System.Drawing.Size(893, 568);
            this.tbcGerenciador.TabIndex = 1;
            this.tbcGerenciador.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRepositorio,
            this.tabConfiguracoes,
            this.tabInutilizacoes,
            this.tabUtilitarios,
            this.tabACBr});
            this.tbcGerenciador.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcGerenciador_SelectedPageChanged);
            // 
            // tabRepositorio
            // 
            this.tabRepositorio.Controls.Add(this.gridNotasNFCe);
            this.tabRepositorio.Controls.Add(this.panelControlBarra);
            this.tabRepositorio.Controls.Add(this.panelControlFiltro);
            this.tabRepositorio.Name = "tabRepositorio";
            this.tabRepositorio.Size = new System.Drawing.Size(891, 543);
            this.tabRepositorio.Text = "Repositório";
            // 
            // gridNotasNFCe
            // 
            this.gridNotasNFCe.ContextMenuStrip = this.cmsGridGerenciador;
            this.gridNotasNFCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridNotasNFCe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridNotasNFCe.Location = new System.Drawing.Point(0, 71);
            this.gridNotasNFCe.LookAndFeel.UseWindowsXPTheme = true;
            this.gridNotasNFCe.MainView = this.gridViewNotasNFCe;
            this.gridNotasNFCe.Name = "gridNotasNFCe";
            this.gridNotasNFCe.Size = new System.Drawing.Size(891, 432);
            this.gridNotasNFCe.TabIndex = 1;
            this.gridNotasNFCe.UseEmbeddedNavigator = true;
            this.gridNotasNFCe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasNFCe});
            // 
            // cmsGridGerenciador
            // 
            this.cmsGridGerenciador.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridGerenciador.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridNotasExcel,
            this.mniExpGridNotasTxt,
            this.mniExpGridNotasXml,
            this.mniExpGridNotasHtml,
            this.toolStripMenuItem1,
            this.mniSalvarLayoutGridNotas,
            this.mniRestaurarLayoutOriginal});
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
            // mniExpGridNotasXml
            // 
            this.mniExpGridNotasXml.Name = "mniExpGridNotasXml";
            this.mniExpGridNotasXml.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasXml.Text = "Exportar para PDF";
            this.mniExpGridNotasXml.Click += new System.EventHandler(this.mniExpGridNotasXml_Click);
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
            // mniRestaurarLayoutOriginal
            // 
            this.mniRestaurarLayoutOriginal.Name = "mniRestaurarLayoutOriginal";
            this.mniRestaurarLayoutOriginal.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutOriginal.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutOriginal.Click += new System.EventHandler(this.mniRestaurarLayoutOriginal_Click);
            // 
            // gridViewNotasNFCe
            // 
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNotasNFCe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNotasNFCe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridColumn19,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn36,
            this.gridColumn37});
            this.gridViewNotasNFCe.GridControl = this.gridNotasNFCe;
            this.gridViewNotasNFCe.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotasNFCe.Name = "gridViewNotasNFCe";
            this.gridViewNotasNFCe.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotasNFCe.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotasNFCe.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNotasNFCe.OptionsSelection.MultiSelect = true;
            this.gridViewNotasNFCe.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotasNFCe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNotasNFCe.OptionsView.ShowFooter = true;
            this.gridViewNotasNFCe.OptionsView.ShowGroupedColumns = true;
            this.gridViewNotasNFCe.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Controle";
            this.gridColumn3.FieldName = "handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 71;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Número";
            this.gridColumn1.FieldName = "numero";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Série ";
            this.gridColumn13.FieldName = "serie";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 34;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Dt. Emissão";
            this.gridColumn14.FieldName = "data_emissao";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Nome Cliente";
            this.gridColumn17.FieldName = "pes_nome";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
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
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Ent/Sai";
            this.gridColumn18.FieldName = "ent_sai";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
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
            this.gridColumnTotalNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_totalnota", "{0:n02}")});
            this.gridColumnTotalNota.Visible = true;
            this.gridColumnTotalNota.VisibleIndex = 7;
            this.gridColumnTotalNota.Width = 65;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Condição Pgto";
            this.gridColumn20.FieldName = "cnd_descricao";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Status";
            this.gridColumn35.FieldName = "nfe_status";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 9;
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
            this.gridColumn16.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Modo";
            this.gridColumn12.FieldName = "nfe_modo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 64;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Ambiente";
            this.gridColumn28.FieldName = "nfe_ambiente";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 12;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Chave";
            this.gridColumn22.FieldName = "nfe_chave";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 13;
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
            this.gridColumn23.VisibleIndex = 14;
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
            this.gridColumn26.VisibleIndex = 15;
            this.gridColumn26.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Dt. Autorização";
            this.gridColumn27.FieldName = "nfe_data_autorizacao";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 16;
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
            this.gridColumn30.VisibleIndex = 17;
            this.gridColumn30.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Dt. Cancel Sefaz";
            this.gridColumn29.FieldName = "nfe_data_cancelamento";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 18;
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
            this.gridColumn21.VisibleIndex = 19;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "E-mail";
            this.gridColumn24.FieldName = "nfe_email_enviado";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 20;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Impressa";
            this.gridColumn25.FieldName = "nfe_impressa";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 21;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Versão Manual";
            this.gridColumn19.FieldName = "nfe_versao_manual";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 23;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Forma de Pagamento";
            this.gridColumn31.FieldName = "np_forma_pagamento";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 22;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Motivo Canc.";
            this.gridColumn32.FieldName = "canc_motivo";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 24;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "CNPJ/CPF";
            this.gridColumn33.FieldName = "pessoa_cgc_cpf";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 25;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Intermediador";
            this.gridColumn34.FieldName = "intermediador";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 26;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Endereço";
            this.gridColumn36.FieldName = "endereco";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 27;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Vendedor";
            this.gridColumn37.FieldName = "vendedor";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 28;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSelecionarTodos);
            this.panelControlBarra.Controls.Add(this.btnDesmarcarTodos);
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.btnAtualizar);
            this.panelControlBarra.Controls.Add(this.btnReport);
            this.panelControlBarra.Controls.Add(this.btnFiltrar);
            this.panelControlBarra.Controls.Add(this.btnView);
            this.panelControlBarra.Controls.Add(this.btnDelete);
            this.panelControlBarra.Controls.Add(this.btnEdit);
            this.panelControlBarra.Controls.Add(this.btnInsert);
            this.panelControlBarra.Controls.Add(this.btnVisualizar);
            this.panelControlBarra.Controls.Add(this.btnEnviar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnImprimir);
            this.panelControlBarra.Controls.Add(this.btnEmailDest);
            this.panelControlBarra.Controls.Add(this.btnSincronizar);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 503);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(891, 40);
            this.panelControlBarra.TabIndex = 2;
            // 
            // btnSelecionarTodos
            // 
            this.btnSelecionarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelecionarTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnSelecionarTodos.Location = new System.Drawing.Point(253, 5);
            this.btnSelecionarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelecionarTodos.Name = "btnSelecionarTodos";
            this.btnSelecionarTodos.Size = new System.Drawing.Size(30, 30);
            this.btnSelecionarTodos.TabIndex = 71;
            this.btnSelecionarTodos.Tag = "-1";
            this.btnSelecionarTodos.ToolTip = "Selecionar todos os pedidos para impressão";
            this.btnSelecionarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSelecionarTodos.Click += new System.EventHandler(this.btnSelecionarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDesmarcarTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(223, 5);
            this.btnDesmarcarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(30, 30);
            this.btnDesmarcarTodos.TabIndex = 72;
            this.btnDesmarcarTodos.Tag = "-1";
            this.btnDesmarcarTodos.ToolTip = "Desmarcar todos os pedidos para impressão";
            this.btnDesmarcarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Enabled = false;
            this.btnMenu.Location = new System.Drawing.Point(343, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(59, 30);
            this.btnMenu.TabIndex = 60;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGerarBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExcluirBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPedidosVinculados, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnConsultarFinanceiro),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAjustesFiscais)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // bbtnGerarBoleto
            // 
            this.bbtnGerarBoleto.Caption = "Visualizar Boletos";
            this.bbtnGerarBoleto.Id = 25;
            this.bbtnGerarBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbtnGerarBoleto.Name = "bbtnGerarBoleto";
            this.bbtnGerarBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGerarBoleto_ItemClick);
            // 
            // barButtonExcluirBoleto
            // 
            this.barButtonExcluirBoleto.Caption = "Excluir Boleto";
            this.barButtonExcluirBoleto.Id = 27;
            this.barButtonExcluirBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.barButtonExcluirBoleto.Name = "barButtonExcluirBoleto";
            this.barButtonExcluirBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExcluirBoleto_ItemClick);
            // 
            // bbtnPedidosVinculados
            // 
            this.bbtnPedidosVinculados.Caption = "Pedidos Vinculados";
            this.bbtnPedidosVinculados.Hint = "Pedidos Vinculados a Nota";
            this.bbtnPedidosVinculados.Id = 20;
            this.bbtnPedidosVinculados.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.bbtnPedidosVinculados.Name = "bbtnPedidosVinculados";
            this.bbtnPedidosVinculados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPedidosVinculados_ItemClick);
            // 
            // bbtnConsultarFinanceiro
            // 
            this.bbtnConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbtnConsultarFinanceiro.Id = 24;
            this.bbtnConsultarFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbtnConsultarFinanceiro.Name = "bbtnConsultarFinanceiro";
            this.bbtnConsultarFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConsultarFinanceiro_ItemClick);
            // 
            // bbiAjustesFiscais
            // 
            this.bbiAjustesFiscais.Caption = "Ajustes Fiscais";
            this.bbiAjustesFiscais.Id = 26;
            this.bbiAjustesFiscais.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.bbiAjustesFiscais.Name = "bbiAjustesFiscais";
            this.bbiAjustesFiscais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAjustesFiscais_ItemClick);
            // 
            // barmMenu
            // 
            this.barmMenu.DockControls.Add(this.barDockControl5);
            this.barmMenu.DockControls.Add(this.barDockControl6);
            this.barmMenu.DockControls.Add(this.barDockControl7);
            this.barmMenu.DockControls.Add(this.barDockControl8);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnPedidosVinculados,
            this.bbtnConsultarFinanceiro,
            this.bbtnGerarBoleto,
            this.bbiAjustesFiscais,
            this.barButtonExcluirBoleto});
            this.barmMenu.MaxItemId = 28;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
