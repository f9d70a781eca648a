/*
 * Lists the CT-e transport documents of one branch in a DevExpress grid and lets the user insert,
 * edit and delete them and run reports on the focused record. LoadData drives the listing: it
 * first calls BeforeLoadData, which builds the SQL where clause in Filter from the selected branch
 * and from an optional per-branch XML filter file, then runs the saved search statement in
 * pesquisa with that clause and binds the result to gridNotasCTe. Insert and Update open
 * FormManNotasTransporte as a modal dialog and record the handle they worked on in
 * handleManutencao. The next LoadData uses that handle to refocus the same row. Both _filial and
 * pesquisa must be assigned before LoadData is called.
 */
using DevExpress.Printing.Core.PdfExport.Metafile;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;
using DevExpress.XtraTab;
using FileHelpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalneren;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.IO;
using System.Transactions;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        #region Propriedades

        /// <summary>
        /// Handle of the record last inserted or opened for editing. Insert sets it from the
        /// dialog's KeyValue and Update sets it before showing the dialog. LoadData then uses it to
        /// find and focus that row after a reload.
        /// </summary>
        protected object handleManutencao { get; set; }
        /// <summary>
        /// Set to the grid column name "handle" in the constructor. The same name is used literally
        /// in reportItem_ItemPress and LoadData.
        /// </summary>
        private string Key { get; set; }
        private string Chave { get; set; }
        /// <summary>
        /// Type created through Activator in Insert and Update. Both cast the instance to
        /// FormManNotasTransporte, so any type assigned here must be that class or derive from it.
        /// Otherwise the cast throws and the error is shown as a message.
        /// </summary>
        private Type ClassForm { get; set; }
        /// <summary>
        /// SQL where clause rebuilt by BeforeLoadData and consumed by LoadData. When _filial is
        /// null, BeforeLoadData returns early and this keeps whatever value it had before, which is
        /// null on the first call.
        /// </summary>
        private string Filter { get; set; }

        private bool UserClosing { get; set; }
        private bool inclusaoContinua { get; set; }

        #endregion

        #region Variáveis

        /// <summary>
        /// Saved search whose Instrucaosql is the base statement LoadData runs. It starts null, so
        /// LoadData throws a NullReferenceException unless it is assigned first.
        /// </summary>
        private Zalneren.Entity.Pesquisa pesquisa = null;

        /// <summary>
        /// Grid row handle produced by LocateByValue in LoadData. DevExpress returns an invalid,
        /// negative handle when no row holds the searched value.
        /// </summary>
        int focusedRowHandle;

        /// <summary>
        /// Branch handle passed to the maintenance dialog as its default branch in both Insert and
        /// Update.
        /// </summary>
        private int _handleFilial;
        private int _handleCliente;
        /// <summary>
        /// Emission date bounds read from the filter file. They are only reassigned while that file
        /// exists, so they keep their previous values when the file is absent.
        /// </summary>
        private DateTime? _filtroDataIniEmissao;
        private DateTime? _filtroDataFimEmissao;
        /// <summary>
        /// Branch whose CT-e documents are listed. BeforeLoadData builds no filter while it is
        /// null.
        /// </summary>
        private SigFiliais _filial { get; set; }

        private ConfigCte _configCTe { get; set; }

        #endregion

        #region Componentes

        /// <summary>
        /// Designer-managed controls of the form, laid out across the document grid tab and the
        /// settings, disablement, correction letter and utilities tabs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tbcGerenciador;
        private DevExpress.XtraTab.XtraTabPage tabRepositorio;
        protected DevExpress.XtraGrid.GridControl gridNotasCTe;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasCTe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton btnVerificarStatus;
        private DevExpress.XtraEditors.LabelControl lblStatusServicoCTe;
        private DevExpress.XtraEditors.LabelControl lblSta;
        private DevExpress.XtraEditors.LabelControl lblAmbienteCTe;
        private DevExpress.XtraEditors.LabelControl lblAmb;
        private DevExpress.XtraEditors.LabelControl lblModoCTe;
        private DevExpress.XtraEditors.LabelControl lblModoServ;
        private DevExpress.XtraTab.XtraTabPage tabInutilizacoes;
        private DevExpress.XtraEditors.GroupControl gpbInutilizacoes;
        protected DevExpress.XtraGrid.GridControl gridInutilizacoes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewInutilizacoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutControle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutAno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutNrInicial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutNrFinal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutJustificativa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutNrProtocolo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInutMotivo;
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
        private DevExpress.XtraEditors.GroupControl grpDacte;
        private DevExpress.XtraEditors.LabelControl lblDacteImpressoraPadrao;
        private DevExpress.XtraEditors.ButtonEdit edtDacteImpressoraPadrao;
        private DevExpress.XtraEditors.CheckEdit chkDacteImprimirAutomatico;
        private DevExpress.XtraEditors.LabelControl lblDacteDelimitador;
        private DevExpress.XtraEditors.TextEdit edtDacteDelimitador;
        private DevExpress.XtraEditors.LabelControl lblDacteQuantidadeCopias;
        private DevExpress.XtraEditors.SpinEdit edtDacteQuantidadeCopias;
        private DevExpress.XtraEditors.ComboBoxEdit cbbDacteModoImpressao;
        private DevExpress.XtraEditors.LabelControl lblDacteModoImpressao;
        private DevExpress.XtraEditors.TextEdit edtDacteFraseHomologacao;
        private DevExpress.XtraEditors.LabelControl lblDacteFraseHomologacao;
        private DevExpress.XtraEditors.TextEdit edtDacteFraseContingencia;
        private DevExpress.XtraEditors.LabelControl lblDacteFraseContigencia;
        private DevExpress.XtraEditors.ButtonEdit edtDactePathArquivoLogotipo;
        private DevExpress.XtraEditors.LabelControl lblDactePathArquivoLogotipo;
        private DevExpress.XtraEditors.ButtonEdit edtDactePathArquivoModelo;
        private DevExpress.XtraEditors.LabelControl lblDactePathArquivoModelo;
        private DevExpress.XtraEditors.ComboBoxEdit cbbDacteFormatoImpressao;
        private DevExpress.XtraEditors.LabelControl lblDacteFormatoImpressao;
        private DevExpress.XtraEditors.GroupControl grpEmailRemetente;
        private DevExpress.XtraEditors.CheckEdit chkEmailEnviarAutomatico;
        private DevExpress.XtraEditors.CheckEdit chkEmailAnexarDactePdf;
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
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoModelo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoModelo;
        private DevExpress.XtraEditors.GroupControl grpOutras;
        private DevExpress.XtraEditors.CheckEdit chkValidarRegrasAntesEnvio;
        private DevExpress.XtraEditors.ComboBoxEdit cbbFusoHorario;
        private DevExpress.XtraEditors.LabelControl lblFusoHorario;
        private DevExpress.XtraEditors.SimpleButton btnSincronizar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.SimpleButton btnEditarDacte;
        private DevExpress.XtraEditors.TextEdit edtDacteHandleNotaEdicao;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmail;
        private DevExpress.XtraEditors.ButtonEdit edtEmailArquivoMensagem;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraTab.XtraTabPage tabCartasCorrecoes;
        private DevExpress.XtraEditors.GroupControl gpbCartasCorrecoes;
        protected DevExpress.XtraGrid.GridControl gridCCes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewCCes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCCeHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCCeChave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCCeDtHrEvento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCCeSeqEvento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCCeTexto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCCeEmailEnviado;
        private DevExpress.XtraEditors.GroupControl gpbNovaCartaCorrecao;
        public DevExpress.XtraEditors.SimpleButton btnCCeCancelar;
        public DevExpress.XtraEditors.SimpleButton btnCCeConfirmar;
        private DevExpress.XtraEditors.LabelControl lblCCeSeqEvento;
        private DevExpress.XtraEditors.TextEdit edtCCeSeqEvento;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.LabelControl lblCCeDescEvento;
        private DevExpress.XtraEditors.TextEdit edtCCeDescEvento;
        private DevExpress.Utils.ToolTipController toolTipCartaCorrecao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraEditors.SimpleButton btnEditarMensagemEmailCancelamento;
        private DevExpress.XtraEditors.ButtonEdit edtEmailArquivoMensagemCancelamento;
        private DevExpress.XtraEditors.LabelControl lblEmailMensagemCancelamento;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbtnConsultarFinanceiro;
        private DevExpress.XtraBars.BarButtonItem bbtnGerarBoleto;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraBars.BarManager barReport;
        public DevExpress.XtraEditors.DropDownButton btnReport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit chkDiagnosticMode;
        private DevExpress.XtraBars.BarButtonItem bbtnExcluirBoleto;

        #endregion

        #region Construtor

        public FormPesGerenciadorCTe()
        {
            // The remaining assignments follow InitializeComponent because panelControlBarra is
            // created there, and it must exist before it is handed to the base form below.
            InitializeComponent();

            Key = "handle";
            Chave = "PesGerenciadorCte";
            ClassForm = typeof(FormManNotasTransporte);
            this.inclusaoContinua = false;
            this.UserClosing = false;
            this.focusedRowHandle = 0;

            // Gives the base form the button bar panel through its controlPermiteDireiroAcesso
            // field.
            this.controlPermiteDireiroAcesso = panelControlBarra;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Runs the report whose handle is the Id of the pressed bar item. It passes the current
        /// login, the company from the global configuration, the fixed system name "Trade", the
        /// report's Base and the focused record handle to SistemasExternos.ExecutarRelatorio.
        /// </summary>
        private void reportItem_ItemPress(object sender, ItemClickEventArgs e)
        {
            Relatorios rel = RelatorioBLL.LoadRelatoriosPorHandle(e.Item.Id);
            // With no rows, or a group row focused, there is no focused record, so 0 is passed as
            // the record handle and the report runs without one.
            int handleRegistro = gridViewNotasCTe.RowCount > 0 && gridViewNotasCTe.GetFocusedRowCellValue("handle") is int focado ? focado : 0;
            // The record handle is sent as text, so a grid without a focused data row sends "0".
            new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", rel.Base, handleRegistro.ToString());
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Opens the maintenance dialog in insert mode and returns true only when the user closes
        /// it with OK. Any exception is reported as an error message and produces false, so callers
        /// only need to check the result. A false result also covers a null ClassForm.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    // The dialog is disposed by the using block once it closes, which is why
                    // KeyValue is read inside the block.
                    using (FormManNotasTransporte form = (FormManNotasTransporte)Activator.CreateInstance(ClassForm))
                    {
                        form.Operation = OperationForm.Insert;
                        form._handleFilialPadrao = _handleFilial;

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // A null KeyValue leaves handleManutencao at its previous value. The
                            // next reload then refocuses the row that was focused before the
                            // insert.
                            if (form.KeyValue != null)
                                handleManutencao = form.KeyValue;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When an inner exception exists, its message is appended after a blank line,
                // giving "outer\n\ninner". Otherwise only the outer message is shown, followed by
                // a newline.
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        /// <summary>
        /// Opens the maintenance dialog on an existing record in the given mode and returns true
        /// only on OK. The mode defaults to OperationForm.None when the caller passes none. A null
        /// value returns false without opening anything, and exceptions are shown and turned into
        /// false, as in Insert.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null && value != null)
                {
                    using (FormManNotasTransporte form = (FormManNotasTransporte)Activator.CreateInstance(ClassForm))
                    {
                        form.Operation = op;
                        form._handleFilialPadrao = _handleFilial;

                        form.KeyValue = value;
                        // Set before the dialog opens, so the row is refocused on the next reload
                        // even if the user cancels.
                        handleManutencao = value;

                        if (form.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        /// <summary>
        /// Deletes the note whose handle is value. Unboxing with (int) requires a boxed int; any
        /// other type throws here. This method catches nothing, so that exception and any failure
        /// from NotasBLL reach the caller.
        /// </summary>
        protected virtual void Delete(object value)
        {
            // The note is loaded first so its series and number can still be shown after it has
            // been deleted.
            var not = new NotasBLL().LoadNota((int)value);

            // The success message reminds the user that the deleted note's number may need to be
            // disabled, and shows its series and number. When ExcluirNota returns false, no
            // message is shown.
            if (new NotasBLL().ExcluirNota(not, GlobalUsuario.Usuario.Login))
                ControlMessage.ShowMessageInformation(ResourceMessage.NotaExcluidaComSucesso + "\n\nVerifique a necessidade de inutilizar o número da nota excluída.\nSérie = " + not.Serie + "\nNúmero = " + not.Numero);
        }

        /// <summary>
        /// Rebuilds Filter for the current branch. It always applies the branch, the CT-e document
        /// model and non-inactive notes. When the branch's XML filter file exists, it adds one
        /// condition for each non-empty node under Root/Filter. Parse errors in that file are not
        /// caught here, and because LoadData calls this before its own try, they reach LoadData's
        /// caller.
        /// </summary>
        public virtual void BeforeLoadData()
        {
            if (_filial == null)
                return;

            // The file name embeds the branch handle and is placed under the user's configuration
            // path. For a branch with handle 3 it is PathConfig followed by
            // "FormFiltroGerenciadorCTe_Filial_3.xml".
            string file = string.Format("{0}FormFiltroGerenciadorCTe_Filial_" + _filial.Handle.ToString() + ".xml", GlobalUsuario.PathConfig);
            // COALESCE makes a null INATIVO count as 0, so notes with no value in that column are
            // listed as active.
            Filter = "NTA.FIL_HANDLE = " + _filial.Handle.ToString() + " AND NTA.MODELO_DOCTO = " + ((int)ModeloDocumentoFiscal.Cte).ToString() + " AND COALESCE(NTA.INATIVO,0) = 0";

            if (File.Exists(file))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);

                // Each filter node is read the same way: the text of the first matching element,
                // or an empty string when the element is missing. An empty value adds no condition
                // below.
                XmlNodeList list = doc.SelectNodes("Root/Filter/EmissaoInicial");
                string strEmissaoInicial = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/EmissaoFinal");
                string strEmissaoFinal = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/NtaNumero");
                string strNtaNumero = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/TipoNota");
                string strTipoNota = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/Destinatario");
                string strDestinatario = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/Remetente");
                string strRemetente = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/Emitente");
                string strEmitente = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                list = doc.SelectNodes("Root/Filter/Rntrc");
                string strRntrc = list.Count > 0 ? ((XmlElement)list.Item(0)).InnerText : string.Empty;

                if (!string.IsNullOrEmpty(strEmissaoInicial))
                {
                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException on text it cannot read. Both date bounds are inclusive,
                    // since they use >= and <=.
                    _filtroDataIniEmissao = Convert.ToDateTime(strEmissaoInicial);
                    Filter += string.Format(" AND NTA.DATA_EMISSAO >= '{0}'", Component.Infra.Util.DateTimeUtil.DateTimeSQL(_filtroDataIniEmissao.Value));
                }
                else
                    _filtroDataIniEmissao = null;

                if (!string.IsNullOrEmpty(strEmissaoFinal))
                {
                    _filtroDataFimEmissao = Convert.ToDateTime(strEmissaoFinal);
                    Filter += string.Format(" AND NTA.DATA_EMISSAO <= '{0}'", Component.Infra.Util.DateTimeUtil.DateTimeSQL(_filtroDataFimEmissao.Value));
                }
                else
                    _filtroDataFimEmissao = null;

                if (!string.IsNullOrEmpty(strTipoNota))
                {
                    // Stored values such as the note type and the people keep their key before a
                    // '|' separator. Only the trimmed first segment is used. For a stored "12|X"
                    // the condition is NTA.TNO_HANDLE = 12, and a non-numeric first segment makes
                    // Convert.ToInt32 throw.
                    var arrayTipoNota = strTipoNota.Split('|');
                    Filter += string.Format(" AND NTA.TNO_HANDLE = {0}", Convert.ToInt32(arrayTipoNota[0].Trim()));
                }

                if (!string.IsNullOrEmpty(strNtaNumero))
                    Filter += string.Format(" AND NTA.NUMERO = '{0}'", strNtaNumero.Replace("'", "''"));

                if (!string.IsNullOrEmpty(strDestinatario))
                {
                    // The first segment is a person code, not a handle. PessoasBLL translates it
                    // into the person's handle, and that handle is inserted unquoted into a
                    // subquery correlated with the outer NTA.HANDLE.
                    string[] arrayDestinatario = strDestinatario.Split('|');
                    string handleDestinatario = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arrayDestinatario[0].Trim()));
                    Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND PES_HANDLE_DESTINATARIO = {0})", handleDestinatario);
                }

                if (!string.IsNullOrEmpty(strRemetente))
                {
                    // Same code-to-handle translation as for the recipient, matched against
                    // PES_HANDLE_REMETENTE.
                    string[] arrayRemetente = strRemetente.Split('|');
                    string handleRemetente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arrayRemetente[0].Trim()));
                    Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND PES_HANDLE_REMETENTE = {0})", handleRemetente);
                }

                if (!string.IsNullOrEmpty(strEmitente))
                {
                    // Same translation again, matched against PES_HANDLE_EMITENTE.
                    string[] arrayEmitente = strEmitente.Split('|');
                    string handleEmitente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arrayEmitente[0].Trim()));
                    Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND PES_HANDLE_EMITENTE = {0})", handleEmitente);
                }

                if (!string.IsNullOrEmpty(strRntrc))
                    Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND RNTRC = '{0}')", strRntrc.Replace("'", "''"));
            }
        }

        /// <summary>
        /// Reloads the grid. The steps are: rebuild Filter, show a wait message, run the saved
        /// search statement with Filter as its where clause, bind the result, refocus
        /// handleManutencao, then call PositionLastKeyValue and AtualizarLayout.
        /// </summary>
        protected void LoadData()
        {
            this.BeforeLoadData();

            try
            {
                var instrucaoSQLFinal = string.Empty;

                // Because instrucaoSQLFinal starts empty, the where clause passed on is exactly
                // Filter, or an empty string when Filter is null or empty.
                if (!string.IsNullOrEmpty(instrucaoSQLFinal) && !string.IsNullOrEmpty(this.Filter))
                    instrucaoSQLFinal += " and " + this.Filter;
                else if (string.IsNullOrEmpty(instrucaoSQLFinal) && !string.IsNullOrEmpty(this.Filter))
                    instrucaoSQLFinal += this.Filter;

                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                // The inner finally closes the wait message even when the query or the grid
                // binding throws, so a failed load does not leave it open.
                try
                {
                    // Both the statement and the where clause are lower-cased before they are
                    // passed to NativeQuery. Each call replaces the whole DataSource with a new
                    // result.
                    gridNotasCTe.DataSource = new FilterBLL().NativeQuery(this.pesquisa.Instrucaosql.ToLower(), instrucaoSQLFinal.ToLower());

                    gridNotasCTe.RefreshDataSource();

                    // The search uses the "handle" column value, not a row index. After an insert
                    // it can find the new record wherever the query's order puts it.
                    if (this.handleManutencao != null)
                        focusedRowHandle = gridViewNotasCTe.LocateByValue("handle", this.handleManutencao);

                    this.PositionLastKeyValue();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            catch
            {
                throw;
            }

            // Runs only when the load succeeded, because any exception above leaves the method at
            // the rethrow.
            this.AtualizarLayout();
        }
        #endregion
    }
}
