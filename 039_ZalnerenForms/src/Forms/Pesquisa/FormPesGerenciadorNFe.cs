/*
 * Lists model-55 electronic invoices in a WinForms search form and drives maintenance and reports
 * from the selected row. The constructor fixes the maintenance dialog type (`FormManNotas`), the
 * search key names and the panel used for access rights, and starts the working lists empty.
 * `Insert` and `Update` both create that dialog type through reflection. They pass it the current
 * `_handleFilial` and model 55, record the affected key in `handleManutencao`, and report success
 * only when the dialog closes with OK. `Delete` removes a note by handle through `NotasBLL` and
 * then shows its series and number. `reportItem_ItemPress` sends the focused row's handle to an
 * external report runner.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        /// <summary>
        /// Row handle of the grid's focused row, kept between operations; the constructor resets it
        /// to 0 so a fresh form starts at the first row.
        /// </summary>
        private int focusedRowHandle;
        /// <summary>
        /// Branch handle handed to every maintenance dialog as `_handleFilialPadrao` by both
        /// `Insert` and `Update`, so set it before either is called or the dialog opens with the
        /// default 0.
        /// </summary>
        private int _handleFilial;
        private int _handleCliente;

        /// <summary>
        /// Handles of the rows chosen for batch work; the constructor guarantees a non-null, empty
        /// list so callers can add to it without a null check.
        /// </summary>
        private List<int> _listHandleSelecionados;

        /// <summary>
        /// Messages gathered while an operation runs; like the selection list it is created empty
        /// in the constructor so entries can be added at once.
        /// </summary>
        private List<string> _logExecucao;

        /// <summary>
        /// Key of the record last touched by maintenance. `Insert` sets it to the new record's
        /// `KeyValue` only when the dialog returns OK and a key came back, while `Update` sets it
        /// before the dialog opens, so it holds the edited key even if the user cancels.
        /// </summary>
        protected object handleManutencao { get; set; }

        /// <summary>
        /// Name of the key column, set to "handle" in the constructor; `reportItem_ItemPress` reads
        /// the focused cell under that same column name.
        /// </summary>
        private string Key { get; set; }

        /// <summary>
        /// Identifier of this search screen, fixed to "PesGerenciadorNFe" in the constructor.
        /// </summary>
        private string Chave { get; set; }

        /// <summary>
        /// Type instantiated by `Insert` and `Update` via `Activator.CreateInstance`; the result is
        /// cast to `FormManNotas`, so the type must be `FormManNotas` or derive from it, or the
        /// cast throws and the error box is shown instead of a dialog.
        /// </summary>
        private Type ClassForm { get; set; }

        private string Filter { get; set; }

        private bool UserClosing { get; set; }

        /// <summary>
        /// Set to false in the constructor, so by default the form does not stay in insert mode
        /// after a record is added.
        /// </summary>
        private bool inclusaoContinua { get; set; }

        private DateTime? _filtroDataIniEmissao;
        private DateTime? _filtroDataFimEmissao;

        /// <summary>
        /// Branch entity tied to the NFe settings; its loading is not done in the members here.
        /// </summary>
        private SigFiliais _filial { get; set; }

        private ConfigNfe _configNFe { get; set; }

        /// <summary>
        /// Helper created once in the constructor and kept for the life of the form.
        /// </summary>
        private Zalneren.BLL.HelperComponente helperComponente;

        private Zalneren.Componentes.eDoc.Enum.TypeIntegracaoEnum typeIntegracaoEnum;

        /// <summary>
        /// Search definition for this screen; it starts null and must be assigned before anything
        /// reads it.
        /// </summary>
        private Zalneren.Entity.Pesquisa pesquisa = null;

        private Zalneren.BLL.DocumentoEletronico.DocEletronicoBll docEletronicoBll;

        private SearchHelper helper;

        #region Controles

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl tbcGerenciador;
        private DevExpress.XtraTab.XtraTabPage tabRepositorio;
        /// <summary>
        /// Main grid of notes; its view `gridViewNotasNFe` is where `reportItem_ItemPress` reads
        /// the focused "handle" value.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridNotasNFe;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasNFe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        /// <summary>
        /// Button bar assigned to `controlPermiteDireiroAcesso` in the constructor, so access-right
        /// handling applies to the buttons placed on it.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnAtualizar;
        public DevExpress.XtraEditors.SimpleButton btnFiltrar;
        public DevExpress.XtraEditors.SimpleButton btnView;
        public DevExpress.XtraEditors.SimpleButton btnDelete;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.SimpleButton btnEmailDest;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        protected DevExpress.XtraEditors.PanelControl panelControlFiltro;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private DevExpress.XtraEditors.SimpleButton btnAplicarConfig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnVerificarStatus;
        private DevExpress.XtraEditors.LabelControl lblStatusServicoNFe;
        private DevExpress.XtraEditors.LabelControl lblSta;
        private DevExpress.XtraEditors.LabelControl lblAmbienteNFe;
        private DevExpress.XtraEditors.LabelControl lblAmb;
        private DevExpress.XtraEditors.LabelControl lblModoNFe;
        private DevExpress.XtraEditors.LabelControl lblModoServ;
        private DevExpress.XtraTab.XtraTabPage tabInutilizacoes;
        private DevExpress.XtraEditors.GroupControl gpbInutilizacoes;
        protected DevExpress.XtraGrid.GridControl gridInutilizacoes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewInutilizacoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.GroupControl gpbNovaInutilizacao;
        public DevExpress.XtraEditors.SimpleButton btnInutCancelar;
        public DevExpress.XtraEditors.SimpleButton btnInutConfirmar;
        private DevExpress.XtraEditors.LabelControl lblInutJustificativa;
        private DevExpress.XtraEditors.TextEdit edtInutJustificativa;
        private DevExpress.XtraEditors.LabelControl lblInutNumero_F;
        private DevExpress.XtraEditors.TextEdit edtInutNumero_F;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblInutNumero_I;
        private DevExpress.XtraEditors.TextEdit edtInutNumero_I;
        private DevExpress.XtraEditors.LabelControl lblInutSerie;
        private DevExpress.XtraEditors.TextEdit edtInutSerie;
        private DevExpress.XtraEditors.LabelControl lblInutAno;
        private DevExpress.XtraEditors.TextEdit edtInutAno;
        private System.Windows.Forms.BindingSource bsInutilizacao;
        private System.Windows.Forms.FolderBrowserDialog fbdCaminho;
        private System.Windows.Forms.OpenFileDialog ofdGeral;
        public System.Windows.Forms.ContextMenuStrip cmsGridGerenciador;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasTxt;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridNotas;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutGridNotas;
        private DevExpress.XtraEditors.GroupControl grpDanfe;
        private DevExpress.XtraEditors.LabelControl lblDanfeImpressoraPadrao;
        private DevExpress.XtraEditors.ButtonEdit edtDanfeImpressoraPadrao;
        private DevExpress.XtraEditors.LabelControl lblDanfeDelimitador;
        private DevExpress.XtraEditors.TextEdit edtDanfeDelimitador;
        private DevExpress.XtraEditors.LabelControl lblDanfeQuantidadeCopias;
        private DevExpress.XtraEditors.SpinEdit edtDanfeQuantidadeCopias;
        private DevExpress.XtraEditors.ComboBoxEdit cbbDanfeModoImpressao;
        private DevExpress.XtraEditors.LabelControl lblDanfeModoImpressao;
        private DevExpress.XtraEditors.TextEdit edtDanfeFraseHomologacao;
        private DevExpress.XtraEditors.LabelControl lblDanfeFraseHomologacao;
        private DevExpress.XtraEditors.TextEdit edtDanfeFraseContingencia;
        private DevExpress.XtraEditors.LabelControl lblDanfeFraseContigencia;
        private DevExpress.XtraEditors.ButtonEdit edtDanfePathArquivoLogotipo;
        private DevExpress.XtraEditors.LabelControl lblDanfePathArquivoLogotipo;
        private DevExpress.XtraEditors.ButtonEdit edtDanfePathArquivoModelo;
        private DevExpress.XtraEditors.LabelControl lblDanfePathArquivoModelo;
        private DevExpress.XtraEditors.ComboBoxEdit cbbDanfeFormatoImpressao;
        private DevExpress.XtraEditors.LabelControl lblDanfeFormatoImpressao;
        private DevExpress.XtraEditors.GroupControl grpEmailRemetente;
        private DevExpress.XtraEditors.CheckEdit chkEmailEnviarAutomatico;
        private DevExpress.XtraEditors.CheckEdit chkEmailAnexarDanfePdf;
        private DevExpress.XtraEditors.CheckEdit chkEmailAutenticacaoSSL;
        private DevExpress.XtraEditors.LabelControl lblEmailTimeout;
        private DevExpress.XtraEditors.LabelControl lblEmailSenha;
        private DevExpress.XtraEditors.SpinEdit edtEmailTimeout;
        private DevExpress.XtraEditors.TextEdit edtEmailSenha;
        private DevExpress.XtraEditors.TextEdit edtEmailUsuario;
        private DevExpress.XtraEditors.LabelControl lblEmailUsuario;
        private DevExpress.XtraEditors.LabelControl lblEmailMensagem;
        private DevExpress.XtraEditors.LabelControl lblEmailAssunto;
        private DevExpress.XtraEditors.TextEdit edtEmailAssunto;
        private DevExpress.XtraEditors.TextEdit edtEmailEnderecoCopia;
        private DevExpress.XtraEditors.LabelControl lblEmailEnderecoCopia;
        private DevExpress.XtraEditors.LabelControl lblEmailEndereco;
        private DevExpress.XtraEditors.TextEdit edtEmailEndereco;
        private DevExpress.XtraEditors.LabelControl lblEmailPorta;
        private DevExpress.XtraEditors.TextEdit edtEmailPorta;
        private DevExpress.XtraEditors.TextEdit edtEmailSmtp;
        private DevExpress.XtraEditors.LabelControl lblEmailSmtp;
        private DevExpress.XtraEditors.GroupControl grpCertificado;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoNome;
        private DevExpress.XtraEditors.LabelControl lblCertificadoVencimento;
        private DevExpress.XtraEditors.DateEdit edtCertificadoVencimento;
        private DevExpress.XtraEditors.LabelControl lblCertificadoPinCode;
        private DevExpress.XtraEditors.TextEdit edtCertificadoPinCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoTipo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoTipo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoNome;
        private DevExpress.XtraEditors.GroupControl grpContingencia;
        private DevExpress.XtraEditors.LabelControl lblContingenciaJustificativa;
        private DevExpress.XtraEditors.TextEdit edtContingenciaJustificativa;
        private DevExpress.XtraEditors.LabelControl lblContingenciaData;
        private DevExpress.XtraEditors.DateEdit edtContingenciaData;
        private DevExpress.XtraEditors.GroupControl grpReceita;
        private DevExpress.XtraEditors.LabelControl lblReceitaVersaoManual;
        private DevExpress.XtraEditors.ComboBoxEdit cbbReceitaVersaoManual;
        private DevExpress.XtraEditors.ComboBoxEdit cbbReceitaModo;
        private DevExpress.XtraEditors.LabelControl lblReceitaModo;
        private DevExpress.XtraEditors.LabelControl lblReceitaAmbiente;
        private DevExpress.XtraEditors.ComboBoxEdit cbbReceitaAmbiente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoModelo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoModelo;
        private DevExpress.XtraEditors.GroupControl grpOutras;
        private DevExpress.XtraEditors.CheckEdit chkValidarRegrasAntesEnvio;
        private DevExpress.XtraEditors.ComboBoxEdit cbbFusoHorario;
        private DevExpress.XtraEditors.LabelControl lblFusoHorario;
        private DevExpress.XtraEditors.SimpleButton btnSincronizar;
        private DevExpress.XtraEditors.CheckEdit chkDanfeImprimirDuplicatas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.SimpleButton btnEditarDanfe;
        private DevExpress.XtraEditors.TextEdit edtDanfeHandleNotaEdicao;
        private DevExpress.XtraEditors.LabelControl lblValidCertificado;
        private DevExpress.XtraEditors.LabelControl lblValidadeCertificado;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraTab.XtraTabPage tabUtilitarios;
        private DevExpress.XtraEditors.GroupControl gpbGerarBackupArquivos;
        private DevExpress.XtraEditors.ComboBoxEdit cbbBackupTipoArquivos;
        private DevExpress.XtraEditors.LabelControl lblBackupTipoArquivos;
        private DevExpress.XtraEditors.LabelControl lblBackupSituacao;
        private DevExpress.XtraEditors.ComboBoxEdit cbbBackupSituacao;
        public DevExpress.XtraEditors.DateEdit edtBackupEmissaoFinal;
        private DevExpress.XtraEditors.LabelControl lblBackupEmissaoInicial;
        private DevExpress.XtraEditors.LabelControl lblBackupEmissaoFinal;
        public DevExpress.XtraEditors.DateEdit edtBackupEmissaoInicial;
        private DevExpress.XtraEditors.TextEdit edtBackupEmail;
        private DevExpress.XtraEditors.LabelControl lblBackupEmail;
        public DevExpress.XtraEditors.ComboBoxEdit lkpBackupCliente;
        private DevExpress.XtraEditors.LabelControl lblBackupCliente;
        private DevExpress.XtraEditors.LabelControl lblBackupTipoNotas;
        public DevExpress.XtraEditors.SimpleButton btnBackupGerar;
        private DevExpress.XtraEditors.TextEdit edtBackupNomeArquivoZip;
        private DevExpress.XtraEditors.CheckEdit chkBackupCompactarArquivos;
        private DevExpress.XtraEditors.LabelControl lblBackupDiretorio;
        private DevExpress.XtraEditors.ButtonEdit edtBackupDiretorio;
        public DevExpress.XtraEditors.ButtonEdit edtBackupTipoNotas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmail;
        private DevExpress.XtraEditors.ButtonEdit edtEmailArquivoMensagem;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraTab.XtraTabPage tabCartasCorrecoes;
        private DevExpress.XtraEditors.GroupControl gpbCartasCorrecoes;
        protected DevExpress.XtraGrid.GridControl gridCCes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewCCes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.GroupControl gpbNovaCartaCorrecao;
        public DevExpress.XtraEditors.SimpleButton btnCCeCancelar;
        public DevExpress.XtraEditors.SimpleButton btnCCeConfirmar;
        private DevExpress.XtraEditors.LabelControl lblCCeSeqEvento;
        private DevExpress.XtraEditors.TextEdit edtCCeSeqEvento;
        private DevExpress.XtraEditors.LabelControl lblCCeCodOrgao;
        private DevExpress.XtraEditors.TextEdit edtCCeCodOrgao;
        private DevExpress.XtraEditors.LabelControl lblCCeTpEvento;
        private DevExpress.XtraEditors.TextEdit edtCCeTpEvento;
        private DevExpress.XtraEditors.LabelControl lblCCeChave;
        private DevExpress.XtraEditors.TextEdit edtCCeChave;
        private System.Windows.Forms.BindingSource bsCCe;
        private DevExpress.XtraEditors.MemoEdit edtCCeCondicao;
        private DevExpress.XtraEditors.LabelControl lblCCeCorrecao;
        private DevExpress.XtraEditors.MemoEdit edtCCeTextoCorrecao;
        private DevExpress.XtraEditors.LabelControl lblCCeDtHrEvento;
        private DevExpress.XtraEditors.DateEdit edtCCeDtHrEvento;
        private DevExpress.XtraEditors.PanelControl pnlOpcoesCCe;
        private DevExpress.XtraEditors.SimpleButton btnCCeImprimir;
        private DevExpress.XtraEditors.SimpleButton btnCCeEnviarEmail;
        private DevExpress.XtraEditors.SimpleButton btnCCeVisualizar;
        private DevExpress.XtraEditors.SimpleButton btnCCeEditarModelo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        public System.Windows.Forms.ContextMenuStrip cmsGridCCe;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridCCeExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridCCeTxt;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridCCePdf;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridCCeHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridCCe;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutGridCCe;
        public System.Windows.Forms.ContextMenuStrip cmsGridInutilizacao;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridInutExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridInutTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridInutPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridInutHTML;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridInut;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutGridInut;
        private DevExpress.XtraEditors.GroupControl gpbUtilOutros;
        public DevExpress.XtraEditors.SimpleButton btnExcluirNotasHomologacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        /// <summary>
        /// Check-box editor used by the auxiliary column `gridColumnAuxProc` in the notes grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAuxProc;
        private DevExpress.XtraEditors.GroupControl gpcSelecaoNFe;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.LabelControl lblSelecQtdTot;
        private DevExpress.XtraEditors.LabelControl lblSelecQtdReg;
        private DevExpress.XtraEditors.SpinEdit edtSelecQtdTot;
        private DevExpress.XtraEditors.SpinEdit edtSelecQtdReg;
        private DevExpress.XtraEditors.GroupControl grpConfigItem;
        private DevExpress.XtraEditors.ComboBoxEdit cbbItemFormatoInfAdicional;
        private DevExpress.XtraEditors.LabelControl lblItemFormatoInfAdicional;
        private DevExpress.XtraEditors.ComboBoxEdit cbbItemFormatoDescricao;
        private DevExpress.XtraEditors.LabelControl lblItemFormatoDescricao;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmailCancelamento;
        private DevExpress.XtraEditors.ButtonEdit edtEmailArquivoMensagemCancelamento;
        private DevExpress.XtraEditors.LabelControl lblEmailMensagemCancelamento;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbtnPedidosVinculados;
        private DevExpress.XtraBars.BarButtonItem bbtnConsultarFinanceiro;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        public DevExpress.XtraEditors.SimpleButton btnImportarNFe;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblDownloadDiretorio;
        private DevExpress.XtraEditors.ButtonEdit edtDownloadDiretorio;
        private DevExpress.XtraEditors.SimpleButton btnValidar;
        public DevExpress.XtraEditors.SimpleButton btnPessoasAutorizadasXml;
        public DevExpress.XtraBars.BarManager barReport;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraEditors.DropDownButton btnReport;
        private DevExpress.XtraEditors.CheckEdit chkDanfeImprimirMensagemFCP;
        private DevExpress.XtraEditors.CheckEdit chkDanfeImprimirMensagemPartilha;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraBars.BarButtonItem bbtnAlterarTipoNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit chkEnviarResponsavelTecnico;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.CheckEdit chkDiagnosticMode;
        private DevExpress.XtraBars.BarButtonItem bbiAjustesFiscais;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbbImpressao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraBars.BarButtonItem btnBoleto;
        private DevExpress.XtraBars.BarButtonItem bbiExcluirBoleto;
        private DevExpress.XtraTab.XtraTabPage tabACBr;
        private DevExpress.XtraEditors.SimpleButton btnAplicarConfigIniACBr;
        private DevExpress.XtraEditors.MemoEdit memoConfigIniACBr;
        private DevExpress.XtraEditors.ButtonEdit edtPathCertificadoDigital;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtSenhaCertificado;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtNumeroSerie;
        private System.Windows.Forms.ComboBox cmbXmlSign;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbHttp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCrypt;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtEmailACBr;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit edtSenhaEmailACBr;
        private System.Windows.Forms.ComboBox cmbAmbiente;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit edtLocalizar;
        private DevExpress.XtraEditors.SimpleButton btnLocalizar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraEditors.SimpleButton sbResetACBrINI;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        #endregion Controles

        #region Construtores

        /// <summary>
        /// Sets the fixed search settings and shared state after the designer controls exist, so
        /// every later handler can rely on `ClassForm`, the key names and both lists being in
        /// place.
        /// </summary>
        public FormPesGerenciadorNFe()
        {

            // Must run first: it creates every control, including `panelControlBarra`, which is
            // referenced a few lines below and would still be null before this call.
            InitializeComponent();

            Key = "handle";
            Chave = "PesGerenciadorNFe";
            // Only `FormManNotas` is opened from this screen; changing this type changes the
            // dialog shown by both `Insert` and `Update`.
            ClassForm = typeof(FormManNotas);
            inclusaoContinua = false;
            // Starts false so closing logic can tell a close the user asked for from one the
            // program triggers.
            UserClosing = false;
            this.focusedRowHandle = 0;

            // Hands the button bar to the base form's access control; without it, the bar's
            // buttons would not be covered by that control.
            this.controlPermiteDireiroAcesso = this.panelControlBarra;

            // Created here rather than per call so every handler shares the same helper instance.
            helperComponente = new Zalneren.BLL.HelperComponente();

            // Creates the list only if nothing has already set it, so a list assigned earlier in
            // construction is kept and in every case later code finds a non-null list.
            if (_listHandleSelecionados == null)
                _listHandleSelecionados = new List<int>();

            // Same guard as for the selection list: the log is never null once the constructor
            // returns.
            if (_logExecucao == null)
                _logExecucao = new List<string>();
        }

        #endregion Construtores

        #region Eventos

        /// <summary>
        /// Handles a click on a report entry in a bar menu: the clicked item's `Id` is used as the
        /// report's handle, and the focused note's handle is passed on as the report parameter.
        /// </summary>
        private void reportItem_ItemPress(object sender, ItemClickEventArgs e)
        {
            // Bar item `Id` doubles as the report handle, so each report menu item must be created
            // with the `Id` of the report it runs.
            Relatorios relatorio = RelatorioBLL.LoadRelatoriosPorHandle(e.Item.Id);
            // With an empty grid, or a group row focused, the handle sent is 0.
            int handle = this.gridViewNotasNFe.RowCount > 0 && gridViewNotasNFe.GetFocusedRowCellValue("handle") is int focado ? focado : 0;

            // Hands off to the external report runner with the user's login, the company from the
            // global config, the fixed system name "Trade", the report's `Base` and the note
            // handle as text. For example, focused handle 4821 is sent as "4821", and an empty
            // grid sends "0".
            Zalneren.Forms.Util.SistemasExternos relExterno = new Zalneren.Forms.Util.SistemasExternos();
            relExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", relatorio.Base, handle.ToString());
        }

        #endregion Eventos

        #region Metodos Privados

        /// <summary>
        /// Opens the maintenance dialog in insert mode for a model-55 note. It returns true only
        /// when `ClassForm` is set and the user confirms with OK; a cancel, a missing type or any
        /// exception returns false.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    // The `using` block disposes the modal dialog after `ShowDialog` returns,
                    // whether it was confirmed or cancelled, so a new instance is built on every
                    // call.
                    using (FormManNotas forms = (FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        // Insert mode, the default branch and model 55 are set before `ShowDialog`
                        // so the dialog can read them while it loads.
                        forms.Operation = OperationForm.Insert;
                        forms._handleFilialPadrao = _handleFilial;
                        // 55 is fixed here and in `Update`, so notes created or edited from this
                        // screen always use document model 55.
                        forms._modeloDocto = 55;

                        if (forms.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The key is taken only when the dialog returns one; otherwise
                            // `handleManutencao` keeps its previous value, but the method still
                            // reports success.
                            if (forms.KeyValue != null)
                                handleManutencao = forms.KeyValue;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from creating, casting or showing the dialog end up here rather than
                // reaching the caller. With an inner exception the box shows both messages split
                // by a blank line; for example "Erro ao salvar" over "Timeout" gives "Erro ao
                // salvar\n\nTimeout". Without one it shows the message followed by a single
                // newline.
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        /// <param name="value"></param>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            // Opens the maintenance dialog on an existing record. `value` is the record key and
            // `op` the mode the dialog runs in; with the default `None` the dialog receives no
            // specific mode. It returns true only when `ClassForm` and `value` are both non-null
            // and the dialog closes with OK.
            try
            {
                // A null key or missing type skips the dialog entirely and falls through to return
                // false, without changing `handleManutencao`.
                if (ClassForm != null && value != null)
                {
                    using (FormManNotas forms = (FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        // Mode, branch, model and key all go into the dialog before `ShowDialog`,
                        // because the dialog loads the record from `KeyValue` while opening.
                        forms.Operation = op;
                        forms._handleFilialPadrao = _handleFilial;
                        forms._modeloDocto = 55;
                        forms.KeyValue = value;
                        // Recorded before the dialog is shown, so after a cancel or an exception
                        // inside `ShowDialog` it still points to the record that was opened.
                        handleManutencao = value;

                        if (forms.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Same error box format as in `Insert`: the outer message, then the inner one
                // after a blank line when present.
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        /// <param name="value"></param>
        protected virtual void Delete(object value)
        {
            // `value` must be a boxed int note handle; any other type makes this cast throw. This
            // method has no try/catch, unlike `Insert` and `Update`, so load or delete exceptions
            // reach the caller. The note is loaded first because its series and number are still
            // needed for the message after the record is gone.
            Notas nota = new NotasBLL().LoadNota((int)value);
            // Deletion is recorded under the current user's login; when it returns false nothing
            // is shown and the method ends quietly.
            if (new NotasBLL().ExcluirNota(nota, GlobalUsuario.Usuario.Login))
            {
                // Reminds the user that the deleted number may need to be voided, built from the
                // loaded note. For example, series 1 and number 1520 produce the lines "Série = 1"
                // and "Número = 1520" below the resource success text.
                ControlMessage.ShowMessageInformation(
                    ResourceMessage.NotaExcluidaComSucesso +
                    "\n\nVerifique a necessidade de inutilizar o número da nota excluída.\nSérie = "
                    + nota.Serie +
                    "\nNúmero = "
                    + nota.Numero);
            }
        }

        #endregion Metodos Privados

    }
}
