using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorCTe));
            this.tbcGerenciador = new DevExpress.XtraTab.XtraTabControl();
            this.tabRepositorio = new DevExpress.XtraTab.XtraTabPage();
            this.gridNotasCTe = new DevExpress.XtraGrid.GridControl();
            this.cmsGridGerenciador = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridNotasExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridNotas = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridNotas = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewNotasCTe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGerarBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnExcluirBoleto = new DevExpress.XtraBars.BarButtonItem();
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
            this.lblStatusServicoCTe = new DevExpress.XtraEditors.LabelControl();
            this.lblSta = new DevExpress.XtraEditors.LabelControl();
            this.lblAmbienteCTe = new DevExpress.XtraEditors.LabelControl();
            this.lblAmb = new DevExpress.XtraEditors.LabelControl();
            this.lblModoCTe = new DevExpress.XtraEditors.LabelControl();
            this.lblModoServ = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkDiagnosticMode = new DevExpress.XtraEditors.CheckEdit();
            this.grpOutras = new DevExpress.XtraEditors.GroupControl();
            this.chkValidarRegrasAntesEnvio = new DevExpress.XtraEditors.CheckEdit();
            this.cbbFusoHorario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFusoHorario = new DevExpress.XtraEditors.LabelControl();
            this.grpDacte = new DevExpress.XtraEditors.GroupControl();
            this.edtDacteHandleNotaEdicao = new DevExpress.XtraEditors.TextEdit();
            this.btnEditarDacte = new DevExpress.XtraEditors.SimpleButton();
            this.lblDacteImpressoraPadrao = new DevExpress.XtraEditors.LabelControl();
            this.edtDacteImpressoraPadrao = new DevExpress.XtraEditors.ButtonEdit();
            this.chkDacteImprimirAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.lblDacteDelimitador = new DevExpress.XtraEditors.LabelControl();
            this.edtDacteDelimitador = new DevExpress.XtraEditors.TextEdit();
            this.lblDacteQuantidadeCopias = new DevExpress.XtraEditors.LabelControl();
            this.edtDacteQuantidadeCopias = new DevExpress.XtraEditors.SpinEdit();
            this.cbbDacteModoImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDacteModoImpressao = new DevExpress.XtraEditors.LabelControl();
            this.edtDacteFraseHomologacao = new DevExpress.XtraEditors.TextEdit();
            this.lblDacteFraseHomologacao = new DevExpress.XtraEditors.LabelControl();
            this.edtDacteFraseContingencia = new DevExpress.XtraEditors.TextEdit();
            this.lblDacteFraseContigencia = new DevExpress.XtraEditors.LabelControl();
            this.edtDactePathArquivoLogotipo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDactePathArquivoLogotipo = new DevExpress.XtraEditors.LabelControl();
            this.edtDactePathArquivoModelo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDactePathArquivoModelo = new DevExpress.XtraEditors.LabelControl();
            this.cbbDacteFormatoImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDacteFormatoImpressao = new DevExpress.XtraEditors.LabelControl();
            this.grpEmailRemetente = new DevExpress.XtraEditors.GroupControl();
            this.btnEditarMensagemEmailCancelamento = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailArquivoMensagemCancelamento = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEmailMensagemCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.btnEditarMensagemEmail = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailArquivoMensagem = new DevExpress.XtraEditors.ButtonEdit();
            this.chkEmailEnviarAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailAnexarDactePdf = new DevExpress.XtraEditors.CheckEdit();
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
            this.gridColumnInutControle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutAno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutNrInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutNrFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutJustificativa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutNrProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInutMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumnCCeHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCCeChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCCeDtHrEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCCeSeqEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCCeEmailEnviado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCCeTexto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbNovaCartaCorrecao = new DevExpress.XtraEditors.GroupControl();
            this.lblCCeDescEvento = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeDescEvento = new DevExpress.XtraEditors.TextEdit();
            this.lblCCeCorrecao = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeTextoCorrecao = new DevExpress.XtraEditors.MemoEdit();
            this.toolTipCartaCorrecao = new DevExpress.Utils.ToolTipController(this.components);
            this.lblCCeDtHrEvento = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeDtHrEvento = new DevExpress.XtraEditors.DateEdit();
            this.edtCCeCondicao = new DevExpress.XtraEditors.MemoEdit();
            this.btnCCeCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lblCCeSeqEvento = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeSeqEvento = new DevExpress.XtraEditors.TextEdit();
            this.lblCCeChave = new DevExpress.XtraEditors.LabelControl();
            this.edtCCeChave = new DevExpress.XtraEditors.TextEdit();
            this.pnlOpcoesCCe = new DevExpress.XtraEditors.PanelControl();
            this.btnCCeEditarModelo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCCeEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.tabUtilitarios = new DevExpress.XtraTab.XtraTabPage();
            this.gpbUtilOutros = new DevExpress.XtraEditors.GroupControl();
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
            this.bsInutilizacao = new System.Windows.Forms.BindingSource(this.components);
            this.fbdCaminho = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdGeral = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGerenciador)).BeginInit();
            this.tbcGerenciador.SuspendLayout();
            this.tabRepositorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotasCTe)).BeginInit();
            this.cmsGridGerenciador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasCTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAuxProc)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpOutras)).BeginInit();
            this.grpOutras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidarRegrasAntesEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFusoHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDacte)).BeginInit();
            this.grpDacte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteHandleNotaEdicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteImpressoraPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDacteImprimirAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteDelimitador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteQuantidadeCopias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDacteModoImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteFraseHomologacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteFraseContingencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDactePathArquivoLogotipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDactePathArquivoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDacteFormatoImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailRemetente)).BeginInit();
            this.grpEmailRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagemCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailEnviarAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAnexarDactePdf.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDescEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeTextoCorrecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDtHrEvento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDtHrEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeSeqEvento.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.bsInutilizacao)).BeginInit();
            this.SuspendLayout();
            // styleController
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
            // tbcGerenciador
            this.tbcGerenciador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcGerenciador.Location = new System.Drawing.Point(0, 0);
            this.tbcGerenciador.Name = "tbcGerenciador";
            this.tbcGerenciador.SelectedTabPage = this.tabRepositorio;
            this.tbcGerenciador.Size = new System.Drawing.Size(784, 561);
            this.tbcGerenciador.TabIndex = 0;
            this.tbcGerenciador.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRepositorio,
            this.tabConfiguracoes,
            this.tabInutilizacoes,
            this.tabCartasCorrecoes,
            this.tabUtilitarios});
            // tabRepositorio
            this.tabRepositorio.Controls.Add(this.gridNotasCTe);
            this.tabRepositorio.Controls.Add(this.panelControlBarra);
            this.tabRepositorio.Controls.Add(this.panelControlFiltro);
            this.tabRepositorio.Name = "tabRepositorio";
            this.tabRepositorio.Size = new System.Drawing.Size(782, 536);
            this.tabRepositorio.Text = "Repositório";
            // gridNotasCTe
            this.gridNotasCTe.ContextMenuStrip = this.cmsGridGerenciador;
            this.gridNotasCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridNotasCTe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridNotasCTe.Location = new System.Drawing.Point(0, 71);
            this.gridNotasCTe.LookAndFeel.UseWindowsXPTheme = true;
            this.gridNotasCTe.MainView = this.gridViewNotasCTe;
            this.gridNotasCTe.Name = "gridNotasCTe";
            this.gridNotasCTe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAuxProc});
            this.gridNotasCTe.Size = new System.Drawing.Size(782, 425);
            this.gridNotasCTe.TabIndex = 1;
            this.gridNotasCTe.UseEmbeddedNavigator = true;
            this.gridNotasCTe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasCTe});
            // cmsGridGerenciador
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
            // mniExpGridNotasExcel
            this.mniExpGridNotasExcel.Name = "mniExpGridNotasExcel";
            this.mniExpGridNotasExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasExcel.Text = "Exportar para Excel";
            this.mniExpGridNotasExcel.Click += new System.EventHandler(this.mniExpGridNotasExcel_Click);
            // mniExpGridNotasTxt
            this.mniExpGridNotasTxt.Name = "mniExpGridNotasTxt";
            this.mniExpGridNotasTxt.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasTxt.Text = "Exportar para Texto";
            this.mniExpGridNotasTxt.Click += new System.EventHandler(this.mniExpGridNotasTxt_Click);
            // mniExpGridNotasPDF
            this.mniExpGridNotasPDF.Name = "mniExpGridNotasPDF";
            this.mniExpGridNotasPDF.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasPDF.Text = "Exportar para PDF";
            this.mniExpGridNotasPDF.Click += new System.EventHandler(this.mniExpGridNotasPDF_Click);
            // mniExpGridNotasHtml
            this.mniExpGridNotasHtml.Name = "mniExpGridNotasHtml";
            this.mniExpGridNotasHtml.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridNotasHtml.Text = "Exportar para HTML";
            this.mniExpGridNotasHtml.Click += new System.EventHandler(this.mniExpGridNotasHtml_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem1.Text = "-";
            // mniSalvarLayoutGridNotas
            this.mniSalvarLayoutGridNotas.Name = "mniSalvarLayoutGridNotas";
            this.mniSalvarLayoutGridNotas.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridNotas.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridNotas.Click += new System.EventHandler(this.mniSalvarLayoutGridNotas_Click);
            // mniRestaurarLayoutGridNotas
            this.mniRestaurarLayoutGridNotas.Name = "mniRestaurarLayoutGridNotas";
            this.mniRestaurarLayoutGridNotas.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridNotas.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridNotas.Click += new System.EventHandler(this.mniRestaurarLayoutGridNotas_Click);
            // gridViewNotasCTe
            this.gridViewNotasCTe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasCTe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasCTe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasCTe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNotasCTe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNotasCTe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNotasCTe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNotasCTe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn31,
            this.gridColumn14,
            this.gridColumn18,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn17,
            this.gridColumn15,
            this.gridColumn32,
            this.gridColumn16,
            this.gridColumn4,
            this.gridColumn34,
            this.gridColumn33,
            this.gridColumnTotalNota,
            this.gridColumn20,
            this.gridColumn22,
            this.gridColumn51,
            this.gridColumn21,
            this.gridColumn30,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn23,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn50,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5});
            this.gridViewNotasCTe.GridControl = this.gridNotasCTe;
            this.gridViewNotasCTe.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotasCTe.Name = "gridViewNotasCTe";
            this.gridViewNotasCTe.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotasCTe.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotasCTe.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNotasCTe.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotasCTe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNotasCTe.OptionsView.ShowFooter = true;
            this.gridViewNotasCTe.OptionsView.ShowGroupedColumns = true;
            this.gridViewNotasCTe.OptionsView.ShowGroupPanel = false;
            // gridColumn3
            this.gridColumn3.Caption = "Controle";
            this.gridColumn3.FieldName = "handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowShowHide = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 60;
            // gridColumn12
            this.gridColumn12.Caption = "Número";
            this.gridColumn12.FieldName = "numero";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 57;
            // gridColumn13
            this.gridColumn13.Caption = "Série ";
            this.gridColumn13.FieldName = "serie";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 40;
            // gridColumn31
            this.gridColumn31.Caption = "Data";
            this.gridColumn31.FieldName = "data";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            // gridColumn14
            this.gridColumn14.Caption = "Dt. Emissão";
            this.gridColumn14.FieldName = "data_emissao";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // gridColumn18
            this.gridColumn18.Caption = "Ent/Sai";
            this.gridColumn18.FieldName = "ent_sai";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 45;
            // gridColumn35
            this.gridColumn35.Caption = "Tipo Nota";
            this.gridColumn35.FieldName = "tipo_nota";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 6;
            this.gridColumn35.Width = 200;
            // gridColumn36
            this.gridColumn36.Caption = "Dt. Cancel";
            this.gridColumn36.FieldName = "canc_data";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 7;
            // gridColumn17
            this.gridColumn17.Caption = "Nome do Emitente";
            this.gridColumn17.FieldName = "emitente_nome";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            this.gridColumn17.Width = 200;
            // gridColumn15
            this.gridColumn15.Caption = "E-mail do Emitente";
            this.gridColumn15.FieldName = "emitente_email";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 9;
            // gridColumn32
            this.gridColumn32.Caption = "Nome do Remetente";
            this.gridColumn32.FieldName = "remetente_nome";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 10;
            // gridColumn16
            this.gridColumn16.Caption = "E-mail do Remetente";
            this.gridColumn16.FieldName = "remetente_email";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 11;
            // gridColumn4
            this.gridColumn4.Caption = "Nome do Destinatário";
            this.gridColumn4.FieldName = "destinatario_nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            // gridColumn34
            this.gridColumn34.Caption = "E-mail do Destinatário";
            this.gridColumn34.FieldName = "destinatario_email";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 13;
            // gridColumn33
            this.gridColumn33.Caption = "RNTRC";
            this.gridColumn33.FieldName = "rntrc";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 14;
            // gridColumnTotalNota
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
            this.gridColumnTotalNota.VisibleIndex = 15;
            this.gridColumnTotalNota.Width = 65;
            // gridColumn20
            this.gridColumn20.Caption = "Situação";
            this.gridColumn20.FieldName = "cte_situacao";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 16;
            // gridColumn22
            this.gridColumn22.Caption = "Chave";
            this.gridColumn22.FieldName = "cte_chave";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 17;
            this.gridColumn22.Width = 250;
            // gridColumn51
            this.gridColumn51.Caption = "Ambiente";
            this.gridColumn51.FieldName = "cte_ambiente";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 18;
            // gridColumn21
            this.gridColumn21.Caption = "Modo";
            this.gridColumn21.FieldName = "cte_modo";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 19;
            this.gridColumn21.Width = 64;
            // gridColumn30
            this.gridColumn30.Caption = "Informação";
            this.gridColumn30.FieldName = "cte_mensagem";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 20;
            this.gridColumn30.Width = 150;
            // gridColumn24
            this.gridColumn24.Caption = "E-mail";
            this.gridColumn24.FieldName = "cte_emailenviado";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 21;
            // gridColumn25
            this.gridColumn25.Caption = "Impressa";
            this.gridColumn25.FieldName = "cte_dacteimpressa";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 22;
            // gridColumn23
            this.gridColumn23.Caption = "Nr. Recibo";
            this.gridColumn23.FieldName = "cte_nrrecibo";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 23;
            this.gridColumn23.Width = 100;
            // gridColumn26
            this.gridColumn26.Caption = "Protoc. Envio";
            this.gridColumn26.FieldName = "cte_nrprotenvio";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 24;
            this.gridColumn26.Width = 100;
            // gridColumn27
            this.gridColumn27.Caption = "Dt. Autorização";
            this.gridColumn27.DisplayFormat.FormatString = "{0:dd/MM/yyyy HH:mm:ss}";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn27.FieldName = "cte_dtautorizacao";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 25;
            this.gridColumn27.Width = 100;
            // gridColumn28
            this.gridColumn28.Caption = "Protoc. Cancel";
            this.gridColumn28.FieldName = "cte_nrprotcancelamento";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 26;
            // gridColumn29
            this.gridColumn29.Caption = "Dt. Cancel Sefaz";
            this.gridColumn29.DisplayFormat.FormatString = "{0:dd/MM/yyyy HH:mm:ss}";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn29.FieldName = "cte_dtcancelamento";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 27;
            // gridColumn50
            this.gridColumn50.Caption = "E-mail Destinatário";
            this.gridColumn50.FieldName = "cte_email_destinatario";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.ReadOnly = true;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 28;
            // gridColumn1
            this.gridColumn1.Caption = "Tipo Serviço";
            this.gridColumn1.FieldName = "cte_tipo_servico";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 29;
            // gridColumn2
            this.gridColumn2.Caption = "Finalidade";
            this.gridColumn2.FieldName = "cte_finalidade";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 30;
            // gridColumn5
            this.gridColumn5.Caption = "Versão Manual";
            this.gridColumn5.FieldName = "cte_versaomanual";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 31;
            // repositoryItemAuxProc
            this.repositoryItemAuxProc.Name = "repositoryItemAuxProc";
            // panelControlBarra
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 496);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(782, 40);
            this.panelControlBarra.TabIndex = 2;
            // btnMenu
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Enabled = false;
            this.btnMenu.Location = new System.Drawing.Point(234, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(59, 30);
            this.btnMenu.TabIndex = 60;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // popupMenu
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGerarBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnExcluirBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnConsultarFinanceiro)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // bbtnConsultarFinanceiro
            this.bbtnConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbtnConsultarFinanceiro.Id = 24;
            this.bbtnConsultarFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbtnConsultarFinanceiro.Name = "bbtnConsultarFinanceiro";
            this.bbtnConsultarFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConsultarFinanceiro_ItemClick);
            // bbtnGerarBoleto
            this.bbtnGerarBoleto.Caption = "Visualizar Boletos";
            this.bbtnGerarBoleto.Id = 25;
            this.bbtnGerarBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbtnGerarBoleto.Name = "bbtnGerarBoleto";
            this.bbtnGerarBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGerarBoleto_ItemClick);
            // bbtnExcluirBoleto
            this.bbtnExcluirBoleto.Caption = "Excluir Boleto";
            this.bbtnExcluirBoleto.Id = 26;
            this.bbtnExcluirBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.bbtnExcluirBoleto.Name = "bbtnExcluirBoleto";
            this.bbtnExcluirBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnExcluirBoleto_ItemClick);
            // barmMenu
            this.barmMenu.DockControls.Add(this.barDockControl5);
            this.barmMenu.DockControls.Add(this.barDockControl6);
            this.barmMenu.DockControls.Add(this.barDockControl7);
            this.barmMenu.DockControls.Add(this.barDockControl8);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnConsultarFinanceiro,
            this.bbtnGerarBoleto,
            this.bbtnExcluirBoleto});
            this.barmMenu.MaxItemId = 27;
            // barDockControl5
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barmMenu;
            this.barDockControl5.Size = new System.Drawing.Size(784, 0);
            // barDockControl6
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 561);
            this.barDockControl6.Manager = this.barmMenu;
            this.barDockControl6.Size = new System.Drawing.Size(784, 0);
            // barDockControl7
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barmMenu;
            this.barDockControl7.Size = new System.Drawing.Size(0, 561);
            // barDockControl8
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(784, 0);
            this.barDockControl8.Manager = this.barmMenu;
            this.barDockControl8.Size = new System.Drawing.Size(0, 561);
            // btnAtualizar
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizar.Enabled = false;
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAtualizar.Location = new System.Drawing.Point(195, 5);
            this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();

		}
    }
}
