/*
 * Lists and manages one document model's notes for the selected filial (lkpFilial): it opens the
 * note maintenance form for insert and edit, deletes notes, runs external reports for the focused
 * row, and builds the SQL filter that limits the grid. The constructor stores the maintenance form
 * type in ClassForm, which Insert and Update instantiate and show as a modal dialog.
 * BeforeLoadData needs _filial to be set first; it reads a per-filial XML filter file saved under
 * the user's config path and turns its values into the Filter string. _filtroDataIniEmissao and
 * _filtroDataFimEmissao keep the emission range that this filter used. The many designer fields
 * back the tabs for notes, settings, inutilizations, utilities and ACBr.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Zalneren.Componentes.eDoc.Enum;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : Zalneren.Forms.FormBase
    {
        /// <summary>
        /// Row handle of the grid's focused row; the constructor starts it at 0.
        /// </summary>
        private int focusedRowHandle;
        /// <summary>
        /// Filial handle passed to the maintenance form as its default filial when a note is
        /// inserted.
        /// </summary>
        private int _handleFilial;
        private int _handleCliente;
        /// <summary>
        /// Emission dates last used by BeforeLoadData; null when the matching bound was left out of
        /// the filter.
        /// </summary>
        private DateTime? _filtroDataIniEmissao;
        private DateTime? _filtroDataFimEmissao;
        private HelperComponente helperComponente;
        private TypeIntegracaoEnum typeIntegracaoEnum;
        private DocEletronicoBll docEletronicoBll;
        private SearchHelper helper;
        /// <summary>
        /// Token list for this form, typed by a nested TokenNFCe type.
        /// </summary>
        private List<FormPesGerenciadorNFCe.TokenNFCe> _listTokenNFCe;
        private DevExpress.XtraTab.XtraTabControl tbcGerenciador;
        private DevExpress.XtraTab.XtraTabPage tabRepositorio;
        protected GridControl gridNotasNFCe;
        public GridView gridViewNotasNFCe;
        private GridColumn gridColumn3;
        private GridColumn gridColumn35;
        private GridColumn gridColumn18;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn17;
        private GridColumn gridColumn15;
        private GridColumn gridColumnTotalNota;
        private GridColumn gridColumn22;
        private GridColumn gridColumn30;
        private GridColumn gridColumn23;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn29;
        public PanelControl panelControlBarra;
        public SimpleButton btnAtualizar;
        public SimpleButton btnFiltrar;
        public SimpleButton btnView;
        public SimpleButton btnDelete;
        public SimpleButton btnEdit;
        public SimpleButton btnInsert;
        private SimpleButton btnEnviar;
        private SimpleButton btnCancelar;
        private SimpleButton btnVisualizar;
        private SimpleButton btnEmailDest;
        public SimpleButton btnDuplicar;
        public SimpleButton btnClose;
        protected PanelControl panelControlFiltro;
        private LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private SimpleButton btnAplicarConfig;
        private GridColumn gridColumn1;
        private SimpleButton btnVerificarStatus;
        private LabelControl lblStatusServicoNFCe;
        private LabelControl lblSta;
        private LabelControl lblAmbienteNFCe;
        private LabelControl lblAmb;
        private LabelControl lblModoNFCe;
        private LabelControl lblModoServ;
        private DevExpress.XtraTab.XtraTabPage tabInutilizacoes;
        private GroupControl gpbInutilizacoes;
        protected GridControl gridInutilizacoes;
        public GridView gridViewInutilizacoes;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GroupControl gpbNovaInutilizacao;
        public SimpleButton btnInutCancelar;
        public SimpleButton btnInutConfirmar;
        private LabelControl lblInutJustificativa;
        private TextEdit edtInutJustificativa;
        private LabelControl lblInutNumero_F;
        private TextEdit edtInutNumero_F;
        private LabelControl labelControl6;
        private LabelControl lblInutNumero_I;
        private TextEdit edtInutNumero_I;
        private LabelControl lblInutSerie;
        private TextEdit edtInutSerie;
        private LabelControl lblInutAno;
        private TextEdit edtInutAno;
        private BindingSource bsInutilizacao;
        private FolderBrowserDialog fbdCaminho;
        private OpenFileDialog ofdGeral;
        public ContextMenuStrip cmsGridGerenciador;
        private ToolStripMenuItem mniExpGridNotasExcel;
        private ToolStripMenuItem mniExpGridNotasTxt;
        private ToolStripMenuItem mniExpGridNotasXml;
        private ToolStripMenuItem mniExpGridNotasHtml;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mniSalvarLayoutGridNotas;
        private ToolStripMenuItem mniRestaurarLayoutOriginal;
        private GroupControl grpDanfce;
        private LabelControl lblDanfceImpressoraPadrao;
        private ButtonEdit edtDanfceImpressoraPadrao;
        private LabelControl lblDanfceDelimitador;
        private TextEdit edtDanfceDelimitador;
        private LabelControl lblDanfceQuantidadeCopias;
        private SpinEdit edtDanfceQuantidadeCopias;
        private ComboBoxEdit cbbDanfceModoImpressao;
        private LabelControl lblDanfceModoImpressao;
        private TextEdit edtDanfceFraseHomologacao;
        private LabelControl lblDanfceFraseHomologacao;
        private TextEdit edtDanfceFraseContingencia;
        private LabelControl lblDanfceFraseContigencia;
        private ButtonEdit edtDanfcePathArquivoLogotipo;
        private LabelControl lblDanfcePathArquivoLogotipo;
        private ButtonEdit edtDanfcePathArquivoModelo;
        private LabelControl lblDanfcePathArquivoModelo;
        private ComboBoxEdit cbbDanfceFormatoImpressao;
        private LabelControl lblDanfceFormatoImpressao;
        private GroupControl grpEmailRemetente;
        private CheckEdit chkEmailEnviarAutomatico;
        private CheckEdit chkEmailAnexarDanfcePdf;
        private CheckEdit chkEmailAutenticacaoSSL;
        private LabelControl lblEmailTimeout;
        private LabelControl lblEmailSenha;
        private SpinEdit edtEmailTimeout;
        private TextEdit edtEmailSenha;
        private TextEdit edtEmailUsuario;
        private LabelControl lblEmailUsuario;
        private LabelControl lblEmailMensagem;
        private LabelControl lblEmailAssunto;
        private TextEdit edtEmailAssunto;
        private TextEdit edtEmailEnderecoCopia;
        private LabelControl lblEmailEnderecoCopia;
        private LabelControl lblEmailEndereco;
        private TextEdit edtEmailEndereco;
        private LabelControl lblEmailPorta;
        private TextEdit edtEmailPorta;
        private TextEdit edtEmailSmtp;
        private LabelControl lblEmailSmtp;
        private GroupControl grpCertificado;
        private ComboBoxEdit cbbCertificadoNome;
        private LabelControl lblCertificadoVencimento;
        private DateEdit edtCertificadoVencimento;
        private LabelControl lblCertificadoPinCode;
        private TextEdit edtCertificadoPinCode;
        private ComboBoxEdit cbbCertificadoTipo;
        private LabelControl lblCertificadoTipo;
        private LabelControl lblCertificadoNome;
        private GroupControl grpContingencia;
        private LabelControl lblContingenciaJustificativa;
        private TextEdit edtContingenciaJustificativa;
        private LabelControl lblContingenciaData;
        private DateEdit edtContingenciaData;
        private GroupControl grpReceita;
        private LabelControl lblReceitaVersaoManual;
        private ComboBoxEdit cbbReceitaVersaoManual;
        private ComboBoxEdit cbbReceitaModo;
        private LabelControl lblReceitaModo;
        private LabelControl lblReceitaAmbiente;
        private ComboBoxEdit cbbReceitaAmbiente;
        private GridColumn gridColumn16;
        private ComboBoxEdit cbbCertificadoModelo;
        private LabelControl lblCertificadoModelo;
        private GroupControl grpOutras;
        private LabelControl lblTokenId;
        private CheckEdit chkValidarRegrasAntesEnvio;
        private ComboBoxEdit cbbFusoHorario;
        private LabelControl lblFusoHorario;
        private SimpleButton btnSincronizar;
        private CheckEdit chkDanfceImprimirItens;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private SimpleButton btnEditarDanfce;
        private TextEdit edtDanfceHandleNotaEdicao;
        private LabelControl lblTokenNumero;
        private TextEdit edtTokenNumero;
        private LabelControl lblValidCertificado;
        private LabelControl lblValidadeCertificado;
        public ComboBoxEdit lkpFilial;
        private ComboBoxEdit cbbTokenId;
        private DevExpress.XtraTab.XtraTabPage tabUtilitarios;
        private GroupControl gpbGerarBackupArquivos;
        private ComboBoxEdit cbbBackupTipoArquivos;
        private LabelControl lblBackupTipoArquivos;
        private LabelControl lblBackupSituacao;
        private ComboBoxEdit cbbBackupSituacao;
        public DateEdit edtBackupEmissaoFinal;
        private LabelControl lblBackupEmissaoInicial;
        private LabelControl lblBackupEmissaoFinal;
        public DateEdit edtBackupEmissaoInicial;
        private TextEdit edtBackupEmail;
        private LabelControl lblBackupEmail;
        public ComboBoxEdit lkpBackupCliente;
        private LabelControl lblBackupCliente;
        private LabelControl lblBackupTipoNotas;
        public SimpleButton btnBackupGerar;
        private TextEdit edtBackupNomeArquivoZip;
        private CheckEdit chkBackupCompactarArquivos;
        private LabelControl lblBackupDiretorio;
        private ButtonEdit edtBackupDiretorio;
        public ButtonEdit edtBackupTipoNotas;
        private GridColumn gridColumn28;
        private SimpleButton btnEditarMensagemEmail;
        private ButtonEdit edtEmailArquivoMensagem;
        private SimpleButton btnImprimir;
        private GroupControl gpbUtilOutros;
        public SimpleButton btnExcluirNotasHomologacao;
        private GroupControl grpConfigItem;
        private ComboBoxEdit cbbItemFormatoInfAdicional;
        private LabelControl lblItemFormatoInfAdicional;
        private ComboBoxEdit cbbItemFormatoDescricao;
        private LabelControl lblItemFormatoDescricao;
        private SimpleButton btnEditarMensagemEmailCancelamento;
        private ButtonEdit edtEmailArquivoMensagemCancelamento;
        private LabelControl lblEmailMensagemCancelamento;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbtnPedidosVinculados;
        private DevExpress.XtraBars.BarButtonItem bbtnConsultarFinanceiro;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DropDownButton btnMenu;
        private DevExpress.XtraBars.BarButtonItem bbtnGerarBoleto;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraBars.BarManager barReport;
        public DropDownButton btnReport;
        private GridColumn gridColumn19;
        public SimpleButton btnImportarNFCe;
        private GridColumn gridColumn31;
        private GroupControl groupControl2;
        private CheckEdit chkEnviarResponsavelTecnico;
        public SimpleButton btnSelecionarTodos;
        public SimpleButton btnDesmarcarTodos;
        private GridColumn gridColumn32;
        private CheckEdit chkDiagnosticMode;
        private DevExpress.XtraBars.BarButtonItem bbiAjustesFiscais;
        private LabelControl lblIntervaloAviso;
        private TextEdit edtIntervaloAviso;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private LabelControl labelControl2;
        private ComboBoxEdit cbbImpressao;
        private GridColumn gridColumn36;
        private DevExpress.XtraBars.BarButtonItem barButtonExcluirBoleto;
        private DevExpress.XtraTab.XtraTabPage tabACBr;
        private LabelControl labelControl5;
        private TextEdit edtNumeroSerie;
        private System.Windows.Forms.ComboBox cmbXmlSign;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbHttp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCrypt;
        private System.Windows.Forms.Label label4;
        private LabelControl labelControl4;
        private TextEdit edtSenhaCertificado;
        private ButtonEdit edtPathCertificadoDigital;
        private LabelControl labelControl3;
        private MemoEdit memoConfigIniACBr;
        private SimpleButton btnAplicarConfigIniACBr;
        private LabelControl labelControl8;
        private TextEdit edtEmailACBr;
        private LabelControl labelControl7;
        private TextEdit edtSenhaEmailACBr;
        private System.Windows.Forms.ComboBox cmbAmbiente;
        private System.Windows.Forms.Label label1;
        private SimpleButton btnLocalizar;
        private TextEdit edtLocalizar;
        private GridColumn gridColumn37;
        private SimpleButton sbResetACBrINI;

        /// <summary>
        /// Key of the record last opened for maintenance: set by Insert when the dialog returns a
        /// key, and by Update before its dialog is shown.
        /// </summary>
        protected object handleManutencao { get; set; }
        /// <summary>
        /// Name of the key column, set to "handle" in the constructor, which matches the column
        /// read in reportItem_ItemPress.
        /// </summary>
        private string Key { get; set; }
        private string Chave { get; set; }
        /// <summary>
        /// Type that Insert and Update create through Activator and cast to FormManNotas. Any other
        /// type makes the cast throw, and their catch blocks show that as an error message.
        /// </summary>
        private Type ClassForm { get; set; }
        /// <summary>
        /// SQL condition text built by BeforeLoadData. Each clause is appended with a leading " AND
        /// ", so the filial clause has to come first.
        /// </summary>
        private string Filter { get; set; }
        private bool UserClosing { get; set; }
        private bool inclusaoContinua { get; set; }
        private SigFiliais _filial { get; set; }
        private ConfigNfce _configNFCe { get; set; }
        private ConfigNfe _configNFe { get; set; }

        private Zalneren.Entity.Pesquisa pesquisa = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the key, the screen identifier and the maintenance form type after the designer
        /// controls exist, then assigns the button bar panel to controlPermiteDireiroAcesso.
        /// </summary>
        public FormPesGerenciadorNFCe()
        {
            this.InitializeComponent();

            this.Key = "handle";
            this.Chave = "PesGerenciadorNFCe";

            this.ClassForm = typeof(FormManNotas);

            this.inclusaoContinua = false;
            this.UserClosing = false;

            this.focusedRowHandle = 0;
            this.controlPermiteDireiroAcesso = this.panelControlBarra;

            this.helperComponente = new HelperComponente();
        }

        private void reportItem_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked bar item's Id doubles as the report handle, so each report item must be
            // created with the Id of its report.
            Relatorios relatorio = RelatorioBLL.LoadRelatoriosPorHandle(Convert.ToInt32(e.Item.Id));

            // With an empty grid or a group row focused the report receives code 0, not a handle.
            int codigo = this.gridViewNotasNFCe.RowCount > 0 && this.gridViewNotasNFCe.GetFocusedRowCellValue("handle") is int focado
                            ? focado
                            : 0;

            // The report gets the current user's login, the configured company, a fixed "Trade"
            // argument, the report's Base and the focused note code as text.
            new Zalneren.Forms.Util.SistemasExternos().ExecutarRelatorio(
                                        Zalneren.Forms.GlobalUsuario.Usuario.Login,
                                        Zalneren.Forms.Util.GlobalConfig.Config.Empresa,
                                        "Trade",
                                        relatorio.Base,
                                        codigo.ToString());
        }

        /// <summary>
        /// Opens the maintenance form in insert mode for this document model with the default
        /// filial. Returns true only when the dialog closes with OK. Returns false when ClassForm
        /// is null, when the user cancels, or when an exception was caught and shown.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (this.ClassForm != null)
                {
                    using (FormManNotas formNotas = (FormManNotas)Activator.CreateInstance(this.ClassForm))
                    {
                        formNotas.Operation = OperationForm.Insert;
                        formNotas._modeloDocto = 65;
                        // _handleFilial is copied as it is at this moment, so a later change of
                        // filial does not reach a form that is already open.
                        formNotas._handleFilialPadrao = _handleFilial;

                        if (formNotas.ShowDialog() == DialogResult.OK)
                        {
                            // A null KeyValue leaves handleManutencao with its previous value,
                            // even though the insert still counts as successful.
                            if (formNotas.KeyValue != null) this.handleManutencao = formNotas.KeyValue;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // With an inner exception the message shows both texts separated by a blank line,
                // otherwise only the outer message.
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }
            return false;
        }

        /// <summary>
        /// Opens the maintenance form for an existing key, in the given operation mode (None by
        /// default). A null value or a null ClassForm returns false without showing any dialog.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (this.ClassForm != null && value != null)
                {
                    using (FormManNotas formNotas = (FormManNotas)Activator.CreateInstance(this.ClassForm))
                    {
                        formNotas._modeloDocto = 65;
                        formNotas.Operation = op;
                        formNotas.KeyValue = value;
                        // handleManutencao is assigned before the dialog opens, so it holds this
                        // key even when the user cancels or an exception follows.
                        this.handleManutencao = value;

                        // Any result other than OK falls through to the false return at the end of
                        // the method.
                        if (formNotas.ShowDialog() == DialogResult.OK)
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
        /// The value must be a boxed int, because the unboxing cast throws for any other type. This
        /// method has no try/catch, so load and delete exceptions reach the caller.
        /// </summary>
        protected virtual void Delete(object value)
        {
            Zalneren.Entity.Notas nota = new NotasBLL().LoadNota((int)value);

            // Two separate NotasBLL instances are used: one to load the note and one to delete it.
            bool excluida = new NotasBLL().ExcluirNota(nota, GlobalUsuario.Usuario.Login);

            // Only success is reported here. The message repeats the deleted note's series and
            // number so the user can decide whether that number needs to be inutilized.
            if (excluida)
                ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.NotaExcluidaComSucesso + "\n\nVerifique a necessidade de inutilizar o número da nota excluída.\nSérie = " + nota.Serie + "\nNúmero = " + nota.Numero);
        }

        /// <summary>
        /// Rebuilds Filter and the emission date fields from the saved filter file, or from
        /// defaults when the file does not exist. With no filial selected it returns at once, and
        /// Filter and the date fields keep their previous values.
        /// </summary>
        public virtual void BeforeLoadData()
        {
            if (this._filial == null) return;

            // One filter file per filial. For example, filial handle 3 gives PathConfig followed
            // by "FormFiltroGerenciadorNFCe_Filial_3.xml".
            string pathFilter = string.Format("{0}FormFiltroGerenciadorNFCe_Filial_" + this._filial.Handle.ToString() + ".xml", GlobalUsuario.PathConfig);

            // These defaults, from one month ago to today, apply only when no filter file exists.
            // AddMonths clamps to the end of a month, so from 31/03 the start becomes 28/02 or
            // 29/02.
            string filtroDataInicio = DateTime.Now.AddMonths(-1).ToString("dd/MM/yyyy");
            string filtroDataFinal = DateTime.Now.ToString("dd/MM/yyyy");
            string filtroCancelamentoInicial = "";
            string filtroCancelamentoFinal = "";

            string filtroNotaNumeroInicial = "";
            string filtroNotaNumeroFinal = "";

            // A total of 0 means no bound, because the total clauses below are added only for
            // values greater than zero.
            decimal filtroTotalInicial = 0;
            decimal filtroTotalFinal = 0;

            string filtroTipoNota = "";
            string filtroCliente = "";
            string filtroVendedor = "";

            // Filter is reset here, so clauses from an earlier call never build up.
            this.Filter = "NTA.FIL_HANDLE = " + this._filial.Handle.ToString();

            // Once the file exists, every node it lacks becomes empty or 0. A file without
            // EmissaoInicial therefore leaves no lower emission bound instead of the one-month
            // default.
            if (File.Exists(pathFilter))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(pathFilter);

                XmlNodeList xnList = xml.SelectNodes("Root/Filter/EmissaoInicial");
                // Only the first matching element is read; any further duplicates of the same node
                // are ignored.
                filtroDataInicio = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/EmissaoFinal");
                filtroDataFinal = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/CancelamentoInicial");
                filtroCancelamentoInicial = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/CancelamentoFinal");
                filtroCancelamentoFinal = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/NtaNumeroInicial");
                filtroNotaNumeroInicial = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/NtaNumeroFinal");
                filtroNotaNumeroFinal = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/TotalInicial");
                // Totals are converted with Convert.ToDecimal, so a node with non-numeric text
                // throws here and the filter is not finished.
                filtroTotalInicial = xnList.Count > 0 ? Convert.ToDecimal((xnList.Item(0) as XmlElement).InnerText) : 0;

                xnList = xml.SelectNodes("Root/Filter/TotalFinal");
                filtroTotalFinal = xnList.Count > 0 ? Convert.ToDecimal((xnList.Item(0) as XmlElement).InnerText) : 0;

                xnList = xml.SelectNodes("Root/Filter/TipoNota");
                filtroTipoNota = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/Cliente");
                filtroCliente = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;

                xnList = xml.SelectNodes("Root/Filter/Vendedor");
                filtroVendedor = xnList.Count > 0 ? (xnList.Item(0) as XmlElement).InnerText : string.Empty;
            }

            // An empty start date clears _filtroDataIniEmissao to null, so callers can tell that
            // no lower bound was applied.
            if (!string.IsNullOrEmpty(filtroDataInicio))
            {
                this._filtroDataIniEmissao = Convert.ToDateTime(filtroDataInicio);
                // DateTimeUtil.DateTimeSQL formats the parsed date for the quoted SQL literal.
                this.Filter += string.Format(" AND NTA.DATA_EMISSAO >= '{0}'", DateTimeUtil.DateTimeSQL(this._filtroDataIniEmissao.Value));
            }
            else
                this._filtroDataIniEmissao = null;

            if (!string.IsNullOrEmpty(filtroDataFinal))
            {
                this._filtroDataFimEmissao = Convert.ToDateTime(filtroDataFinal);
                this.Filter += string.Format(" AND NTA.DATA_EMISSAO <= '{0}'", DateTimeUtil.DateTimeSQL(this._filtroDataFimEmissao.Value));
            }
            else
                this._filtroDataFimEmissao = null;

            // These fixed conditions are always appended, whatever the saved filter holds: the
            // document model, the excluded IMPORTADA status, origin 'P' and active rows only.
            // COALESCE turns NULL columns into '' or 0 so such rows are still compared.
            this.Filter += " AND NTA.MODELO_DOCTO = " + 65.ToString();
            this.Filter += " AND COALESCE(NTA.NFE_STATUS,'') <> 'IMPORTADA'";
            this.Filter += " AND COALESCE(NTA.NF_ORIGEM,'') = 'P'";
            this.Filter += " AND COALESCE(NTA.INATIVO,0) = 0";

            // Cancellation bounds only narrow the query and are not kept in any field.
            if (!string.IsNullOrEmpty(filtroCancelamentoInicial))
            {
                DateTime dtCancIni = Convert.ToDateTime(filtroCancelamentoInicial);
                this.Filter += string.Format(" AND NTA.CANC_DATA >= '{0}'", DateTimeUtil.DateTimeSQL(dtCancIni));
            }

            if (!string.IsNullOrEmpty(filtroCancelamentoFinal))
            {
                DateTime dtCancFim = Convert.ToDateTime(filtroCancelamentoFinal);
                this.Filter += string.Format(" AND NTA.CANC_DATA <= '{0}'", DateTimeUtil.DateTimeSQL(dtCancFim));
            }

            // Note numbers are compared as quoted literals. Single quotes are doubled first, so
            // "12'3" becomes '12''3'.
            if (!string.IsNullOrEmpty(filtroNotaNumeroInicial))
                this.Filter += string.Format(" AND NTA.NUMERO >= '{0}'", filtroNotaNumeroInicial.Replace("'", "''"));

            if (!string.IsNullOrEmpty(filtroNotaNumeroFinal))
                this.Filter += string.Format(" AND NTA.NUMERO <= '{0}'", filtroNotaNumeroFinal.Replace("'", "''"));

            // The decimal's text may use a comma as separator depending on the culture. The comma
            // is replaced by a dot for SQL, so 1234,50 becomes 1234.50.
            if (filtroTotalInicial > 0)
                this.Filter = string.Format("{0} AND NTA.f_TOTALNOTA >= {1}", this.Filter, filtroTotalInicial.ToString().Replace(',', '.'));

            if (filtroTotalFinal > 0)
                this.Filter = string.Format("{0} AND NTA.f_TOTALNOTA <= {1}", this.Filter, filtroTotalFinal.ToString().Replace(',', '.'));

            // Saved combo values hold the code before a '|'. Only that first part is trimmed and
            // parsed, so "15 | Venda" gives TNO_HANDLE = 15.
            if (!string.IsNullOrEmpty(filtroTipoNota))
            {
                string[] split = filtroTipoNota.Split('|');
                this.Filter += string.Format(" AND NTA.TNO_HANDLE = {0}", Convert.ToInt32(split[0].Trim()));
            }

            if (!string.IsNullOrEmpty(filtroCliente))
            {
                string[] split = filtroCliente.Split('|');
                // The client's saved value is a person code, not a handle, so it is translated
                // through PessoasBLL before it is used in the clause.
                string handle = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
                this.Filter += string.Format(" AND NTA.PES_HANDLE = {0}", handle);
            }

            if (!string.IsNullOrEmpty(filtroVendedor))
            {
                string[] split = filtroVendedor.Split('|');
                // The seller filter keeps notes that have a NOTA_VENDEDOR row linking them to this
                // seller's handle, which is parsed from the part before the '|'.
                this.Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_VENDEDOR WHERE NTA_HANDLE = NTA.HANDLE AND VEN_HANDLE = {0})", Convert.ToInt32(split[0].Trim()));
            }
        }
    }
}
