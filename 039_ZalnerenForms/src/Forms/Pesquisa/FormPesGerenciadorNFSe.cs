/*
 * Runs a WinForms screen that lists one branch's NFS-e service notes (model 70) in a DevExpress
 * grid and edits that branch's NFS-e settings on a second tab. Choosing a branch in lkpFilial
 * loads or creates its ConfigNfse, keeps it in _configNFSe, shows it in the settings controls, and
 * then runs either the optional filter dialog or LoadData. LoadData builds a SQL filter from the
 * branch and from a per-branch XML filter file, runs the stored search query, refocuses the last
 * touched note through handleManutencao, and then AtualizarLayout enables buttons by permission,
 * license and grid content. Row actions read the focused note's "handle" cell and pass it to
 * NFSeUtil, NotasBLL or other forms, and most of them reload the grid afterwards.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.EDoc.NFSe;
using Zalneren.EDoc.NFSe.Componente;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Util;
using Zalneren.Util.Api;
using Zalneren.Util.WhatsApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesGerenciadorNFSe : FormBase
    {
        #region Atributos - Propriedades
        /// <summary>
        /// Grid row handle that PositionLastKeyValue restores. Consultar and Alterar save the
        /// focused row here, and LoadData overwrites it with the row found through handleManutencao
        /// when that key is set.
        /// </summary>
        private int focusedRowHandle;

        /// <summary>
        /// Key of the note last inserted, edited or acted on. LoadData uses it to find and focus
        /// the same note after the grid is refilled, so a reload keeps the user's place.
        /// </summary>
        protected object handleManutencao { get; set; }
        /// <summary>
        /// Name of the grid column that holds each row's primary key. Consultar, Alterar and
        /// btnDelete_Click read linha[Key], and btnDelete_Click refuses to run when it is empty.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Search key passed to PesquisaBLL.LoadPesquisa in the Load handler. The loaded record
        /// supplies the SQL that LoadData runs.
        /// </summary>
        public string Chave { get; set; }
        /// <summary>
        /// Maintenance form type that Insert and Update create by reflection and cast to
        /// FormManNotas, so any replacement type must derive from it.
        /// </summary>
        public Type ClassForm { get; set; }
        /// <summary>
        /// WHERE fragment that BeforeLoadData rebuilds on every LoadData call. While no branch is
        /// chosen it keeps its previous value.
        /// </summary>
        public string Filter { get; set; }
        public bool UserClosing { get; set; }
        /// <summary>
        /// When true, a successful insert asks whether to insert another and then repeats. The
        /// constructor sets it to false.
        /// </summary>
        public bool inclusaoContinua { get; set; }
        /// <summary>
        /// Branch currently shown. lkpFilial_Leave sets it, and it is read when building Filter,
        /// when checking the CNPJ and when creating a config.
        /// </summary>
        private SigFiliais _filial { get; set; }
        /// <summary>
        /// NFS-e settings of _filial. CarregarConfigNFSe loads or creates it, and it is passed to
        /// the NFSeUtil calls. It stays null until a branch with a config is chosen.
        /// </summary>
        private ConfigNfse _configNFSe { get; set; }

        #endregion Atributos - Propriedades

        #region Construtor

        /// <summary>
        /// Sets the grid key column, the search key and the maintenance form type. Nothing is
        /// loaded until the Load and Shown events run and a branch is chosen.
        /// </summary>
        public FormPesGerenciadorNFSe()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "PesGerenciadorNFSe";
            ClassForm = typeof(FormManNotas);
            inclusaoContinua = false;
            UserClosing = false;
            focusedRowHandle = 0;
            controlPermiteDireiroAcesso = panelControlBarra;
        }

        #endregion Construtor

        #region Eventos - Methods

        /// <summary>
        /// Stored search loaded from Chave. LoadData needs it to be non-null because it reads
        /// Instrucaosql, and lkpFilial_Leave skips loading when it is missing.
        /// </summary>
        private Entity.Pesquisa pesquisa = null;
        public string retorno = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handle of the branch whose data is on screen, or zero for none. lkpFilial_Leave compares
        /// against it, so leaving the field without changing the branch does not reload.
        /// </summary>
        public int _handlefilial = 0;
        public PanelControl panelControlBarra;
        public GridView gridViewNotasNFSe;
        private ToolStripMenuItem mniExpGridNotasExcel;
        private ToolStripMenuItem mniExpGridNotasTxt;
        private ToolStripMenuItem mniExpGridNotasPDF;
        private ToolStripMenuItem mniExpGridNotasHtml;
        protected PanelControl panelControlFiltro;
        public SimpleButton btnAtualizar;
        public ContextMenuStrip cmsGridGerenciador;
        protected DevExpress.XtraGrid.GridControl gridNotasNfse;
        public SimpleButton btnFiltrar;
        private SimpleButton btnEnviar;
        private SimpleButton btnCancelar;
        private SimpleButton btnVisualizar;
        private SimpleButton btnEmailDest;
        public SimpleButton btnClose;
        private ComboBoxEdit lkpFilial;
        private LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl tbcGerenciador;
        private DevExpress.XtraTab.XtraTabPage tabRepositorio;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private GroupControl grpReceita;
        private LabelControl lblReceitaAmbiente;
        private ComboBoxEdit cbbReceitaAmbiente;
        private SimpleButton btnAplicarConfig;
        private BindingSource bsinutilizacao;
        private FolderBrowserDialog fbdCaminho;
        private GridColumn gridColumn3;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn18;
        private GridColumn gridColumnTotalNota;
        private GridColumn gridColumn20;
        private GridColumn gridColumn22;
        private GridColumn gridColumn27;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mniRestaurarLayoutOriginal;
        private ToolStripMenuItem mniSalvarLayoutGridNotas;
        private GroupControl grpCertificado;
        private ComboBoxEdit cbbCertificadoNome;
        private LabelControl labelControl2;
        private DateEdit edtCertificadoVencimento;
        private ComboBoxEdit cbbCertificadoTipo;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private GroupControl grpEmailRemetente;
        private CheckEdit chkEmailAutenticacaoSSL;
        private LabelControl lblEmailTimeout;
        private LabelControl lblEmailSenha;
        private SpinEdit edtEmailTimeout;
        private TextEdit edtEmailSenha;
        private TextEdit edtEmailUsuario;
        private LabelControl lblEmailUsuario;
        private TextEdit edtEmailMensagem;
        private LabelControl lblEmailMensagem;
        private LabelControl lblEmailAssunto;
        private TextEdit edtEmailAssunto;
        private TextEdit edtEmailCopia;
        private LabelControl lblEmailCopia;
        private LabelControl lblEmailRemetente;
        private TextEdit edtEmailRemetente;
        private LabelControl lblEmailPorta;
        private TextEdit edtEmailPorta;
        private TextEdit edtEmailServidorSMTP;
        private LabelControl lblEmailServidorSMTP;
        private ComboBoxEdit cbbReceitaVersaoManual;
        private LabelControl labelControl32;
        private GridColumn gridColumn17;
        private GridColumn gridColumn32;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn31;
        public SimpleButton btnEdit;
        public SimpleButton btnView;
        public SimpleButton btnInsert;
        public SimpleButton btnDelete;
        public SimpleButton btnDuplicar;
        private GroupControl grpDadosFilial;
        private LabelControl labelControl4;
        private TextEdit edtIBGE;
        private LabelControl labelControl3;
        private TextEdit edtCnpjCpf;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private TextEdit edtInscMunicipal;
        private LabelControl labelControl11;
        private TextEdit edtCertificadoPinCode;
        private TextEdit edtCidade;
        private GroupControl grpLogoEmitente;
        private ButtonEdit edtCaminhoLogo;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private CheckEdit chkPreencherEmailDestinatarioXml;
        private CheckEdit chkEmailAnexarDanfsePdf;
        private LabelControl lblAmb;
        private LabelControl lblAmbiente;
        private PopupMenu popupMenu;
        private BarButtonItem bbtnConsultarFinanceiro;
        private BarButtonItem bbtnGerarBoleto;
        private BarManager barmMenu;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private BarButtonItem bbtnAlterarTipoNota;
        private SimpleButton btnSincronizar;
        private GridColumn gridColumn4;
        public PopupMenu popReport;
        public BarManager barReport;
        public DropDownButton btnReport;
        private SimpleButton btnAtualizarArquivos;
        private BarButtonItem barButtonExcluirBoleto;
        private LookUpEdit lkpBotTarefa;
        private LabelControl lblBotTarefa;
        private DropDownButton btnMenu;
        private SimpleButton btnEnviarWhatsApp;

        private void reportItem_ItemPress(object sender, ItemClickEventArgs e)
        {
            // The item Id was set to the report's handle in CarregarRelatoriosDaTela, so it
            // identifies which report to load.
            Relatorios r = RelatorioBLL.LoadRelatoriosPorHandle(e.Item.Id);
            // Passes 0 as the note handle when the grid is empty or a group row is focused.
            int ntaHandle = gridViewNotasNFSe.RowCount > 0 && gridViewNotasNFSe.GetFocusedRowCellValue("handle") is int focado ? focado : 0;

            // Runs the report outside the form with the login, the company, a fixed system name
            // argument, the report base and the focused note handle as text.
            new SistemasExternos().ExecutarRelatorio(
                GlobalUsuario.Usuario.Login,
                GlobalConfig.Config.Empresa,
                "Trade",
                r.Base,
                ntaHandle.ToString());
        }

        /// <summary>
        /// Opens the maintenance form in insert mode for model 70, the same model the NTA.MODELO
        /// filter selects. Returns true only when the dialog ends with OK.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    using (FormManNotas form = (FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        form.Operation = OperationForm.Insert;
                        form._modeloTelaNota = "70";
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // Keeping the new note's key lets the following LoadData focus it.
                            if (form.KeyValue != null)
                                handleManutencao = form.KeyValue;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so callers only see false. The inner
                // exception message is appended when there is one.
                ControlMessage.ShowMessageError(ex.InnerException != null ? String.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : String.Format("{0}\n", ex.Message));
            }
            return false;
        }

        /// <summary>
        /// Opens the maintenance form on an existing key in the given mode. Nothing happens when
        /// ClassForm or value is null, and the result is false.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null && value != null)
                {
                    using (FormManNotas form = (FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        form.KeyValue = value;
                        form._modeloTelaNota = "70";
                        // Set before the dialog opens, so the next LoadData focuses this note even
                        // when the dialog is cancelled.
                        handleManutencao = value;
                        form.Operation = op;
                        if (form.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? String.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : String.Format("{0}\n", ex.Message));
            }
            return false;
        }

        protected virtual void Delete(object value)
        {
            // Reloads the note from its key before deleting it. value must be a boxed int, or the
            // cast throws.
            Notas nota = new NotasBLL().LoadNota((int)value);

            if (new NotasBLL().ExcluirNota(nota, GlobalUsuario.Usuario.Login))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// it's becomes it''s.
        /// </summary>
        private static string SqlTexto(string valor)
        {
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits, commas, spaces and hyphens, so a list such as "12a, 4" becomes "12,
        /// 4" before it is placed after = or inside IN (...). Input with none of these characters
        /// gives an empty string.
        /// </summary>
        private static string SqlListaNumerica(string valor)
        {
            return new string(valor.Where(c => char.IsDigit(c) || c == ',' || c == ' ' || c == '-').ToArray());
        }

        /// <summary>
        /// Builds Filter for the current branch. The base clause limits rows to the branch, to
        /// model 70 and to active notes, and each value saved in the branch's filter XML adds one
        /// AND clause. Returns at once when no branch is chosen.
        /// </summary>
        public virtual void BeforeLoadData()
        {
            if (_filial == null)
                return;
            // The file name carries the branch handle; for example, branch 5 reads
            // FormFiltroGerenciadorNFSe_Filial_5.xml in the user config folder. ExecutarFiltro
            // hands the same suffix to the filter dialog.
            string xmlFilePath = String.Format("{0}FormFiltroGerenciadorNFSe_Filial_" + _filial.Handle.ToString() + ".xml", GlobalUsuario.PathConfig);
            // The base filter is set before the file is checked, so a missing file still limits
            // rows by branch, model and active state.
            Filter = "NTA.FIL_HANDLE = " + _filial.Handle.ToString() + " AND NTA.MODELO = " + 70 + " AND COALESCE(NTA.INATIVO,0) = 0";
            if (File.Exists(xmlFilePath))
            {
                XmlDocument xDoc = new XmlDocument();
                // With no resolver set, external DTDs and entities that the file refers to are not
                // fetched.
                xDoc.XmlResolver = null;
                xDoc.Load(xmlFilePath);
                XmlNodeList xNodes;
                // Each setting takes the inner text of its first matching element. An absent
                // element becomes an empty string, or zero for the two totals.
                xNodes = xDoc.SelectNodes("Root/Filter/TipoNota");
                string tipoNota = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/Pessoa");
                string pessoa = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/PessoaNome");
                string pessoaNome = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/Lote");
                string loteHandle = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/OrdemServico");
                string osHandle = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/Vendedor");
                string venHandle = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/NumeroInicial");
                string numeroInicial = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/NumeroFinal");
                string numeroFinal = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/NumeroNFSeInicial");
                string numeroNFSeInicial = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/NumeroNFSeFinal");
                string numeroNFSeFinal = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/DataInicial");
                string dataInicial = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/DataFinal");
                string dataFinal = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/DataEmissaoInicial");
                string dataEmissaoInicial = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/DataEmissaoFinal");
                string dataEmissaoFinal = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/DataCancelamentoInicial");
                string dataCancelamentoInicial = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/DataCancelamentoFinal");
                string dataCancelamentoFinal = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                xNodes = xDoc.SelectNodes("Root/Filter/TotalInicial");
                // Convert.ToDecimal parses with the current culture, so the totals in the file
                // must use that culture's number format.
                decimal totalInicial = xNodes.Count > 0 ? Convert.ToDecimal((xNodes.Item(0) as XmlElement).InnerText) : 0;
                xNodes = xDoc.SelectNodes("Root/Filter/TotalFinal");
                decimal totalFinal = xNodes.Count > 0 ? Convert.ToDecimal((xNodes.Item(0) as XmlElement).InnerText) : 0;
                xNodes = xDoc.SelectNodes("Root/Filter/Item");
                string itemHandle = xNodes.Count > 0 ? (xNodes.Item(0) as XmlElement).InnerText : String.Empty;
                if (!String.IsNullOrEmpty(tipoNota))
                    Filter = String.Format("{0} AND NTA.TNO_HANDLE IN ({1})", Filter, SqlListaNumerica(tipoNota));
                if (!String.IsNullOrEmpty(pessoa))
                {
                    // The person value is split on '|', and only its first part, a numeric person
                    // code, is used to look up the person's handle. A non-numeric first part
                    // throws.
                    string[] linha = pessoa.Split('|');
                    string pesHandle = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(linha[0].Trim()));
                    Filter = String.Format("{0} AND NTA.PES_HANDLE = {1}", Filter, pesHandle);
                }
                // Quotes are doubled and the text goes into a LIKE, so any % or _ in the saved
                // name acts as a wildcard.
                if (!String.IsNullOrEmpty(pessoaNome))
                    Filter = String.Format("{0} AND NTA.PESSOA_NOME LIKE '{1}'", Filter, SqlTexto(pessoaNome));
                // A value of zero for lot, service order or seller means no selection, so no
                // clause is added.
                if (!String.IsNullOrEmpty(loteHandle) && loteHandle != "0")
                    Filter = String.Format("{0} AND NTA.NTAL_HANDLE IN (SELECT NTAL.HANDLE FROM NOTAS_LOTE NTAL WHERE NTAL.HANDLE = NTA.NTAL_HANDLE AND NTAL.PEDL_HANDLE = {1})", Filter, SqlListaNumerica(loteHandle));
                if (!String.IsNullOrEmpty(osHandle) && osHandle != "0")
                    Filter = String.Format("{0} AND NTA.OS_HANDLE = {1}", Filter, SqlListaNumerica(osHandle));
                if (!String.IsNullOrEmpty(venHandle) && venHandle != "0")
                    Filter = String.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_VENDEDOR WHERE NTA_HANDLE = NTA.HANDLE AND VEN_HANDLE IN ({1}))", Filter, SqlListaNumerica(venHandle));
                // Note and NFS-e number bounds are inserted as quoted literals with their quotes
                // doubled.
                if (!String.IsNullOrEmpty(numeroInicial))
                    Filter = String.Format("{0} AND NTA.NUMERO >= '{1}'", Filter, SqlTexto(numeroInicial));
                if (!String.IsNullOrEmpty(numeroFinal))
                    Filter = String.Format("{0} AND NTA.NUMERO <= '{1}'", Filter, SqlTexto(numeroFinal));
                if (!String.IsNullOrEmpty(numeroNFSeInicial))
                    Filter = String.Format("{0} AND NFS.Numero_NFSe >= '{1}'", Filter, SqlTexto(numeroNFSeInicial));
                if (!String.IsNullOrEmpty(numeroNFSeFinal))
                    Filter = String.Format("{0} AND NFS.Numero_NFSe <= '{1}'", Filter, SqlTexto(numeroNFSeFinal));
                // Dates are parsed with the current culture, and DateTimeUtil.DateTimeSQL rewrites
                // them into the text used in the SQL literal.
                if (!String.IsNullOrEmpty(dataInicial))
                    Filter = String.Format("{0} AND NTA.DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicial)));
                if (!String.IsNullOrEmpty(dataFinal))
                    Filter = String.Format("{0} AND NTA.DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinal)));
                if (!String.IsNullOrEmpty(dataEmissaoInicial))
                    Filter = String.Format("{0} AND NTA.DATA_EMISSAO >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataEmissaoInicial)));
                if (!String.IsNullOrEmpty(dataEmissaoFinal))
                    Filter = String.Format("{0} AND NTA.DATA_EMISSAO <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataEmissaoFinal)));
                if (!String.IsNullOrEmpty(dataCancelamentoInicial))
                    Filter = String.Format("{0} AND NTA.CANC_DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataCancelamentoInicial)));
                if (!String.IsNullOrEmpty(dataCancelamentoFinal))
                    Filter = String.Format("{0} AND NTA.CANC_DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataCancelamentoFinal)));
                // Totals apply only when they are above zero. ToString uses the current culture,
                // so a comma decimal separator is swapped for a dot; for example, 1500,75 becomes
                // 1500.75.
                if (totalInicial > 0)
                    Filter = String.Format("{0} AND NTA.f_TOTALNOTA >= {1}", Filter, totalInicial.ToString().Replace(',', '.'));
                if (totalFinal > 0)
                    Filter = String.Format("{0} AND NTA.f_TOTALNOTA <= {1}", Filter, totalFinal.ToString().Replace(',', '.'));
                // The item filter keeps notes that have at least one item among the listed item
                // handles.
                if (!String.IsNullOrEmpty(itemHandle))
                    Filter = String.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM ITENS_NOTA WHERE NTA_HANDLE = NTA.HANDLE AND ITE_HANDLE IN ({1}))", Filter, SqlListaNumerica(itemHandle));
            }
        }

        /// <summary>
        /// Refreshes the grid. It rebuilds Filter, runs the stored search with it behind a wait
        /// message, refocuses the remembered note and then updates the buttons. pesquisa must
        /// already be loaded.
        /// </summary>
        protected void LoadData()
        {
            BeforeLoadData();
            try
            {
                // The local filter starts empty, so it ends up equal to Filter, or stays empty
                // when Filter is empty.
                string filter = string.Empty;

                if (!string.IsNullOrEmpty(filter) && !string.IsNullOrEmpty(Filter))
                    filter = filter + " and " + Filter;
                else if (string.IsNullOrEmpty(filter) && !string.IsNullOrEmpty(Filter))
                    filter += Filter;


                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    // Both the stored SQL and the filter are lowercased before the query runs,
                    // including quoted values such as a name pattern.
                    gridNotasNfse.DataSource = new FilterBLL().NativeQuery(pesquisa.Instrucaosql.ToLower(), filter.ToLower());
                    gridNotasNfse.RefreshDataSource();

                    //Verifica se foi setado algum valor a handleManutencao
                    if (handleManutencao != null)
                        focusedRowHandle = gridViewNotasNFSe.LocateByValue("handle", handleManutencao);

                    PositionLastKeyValue();
                }
                finally
                {
                    // Closing the wait message in finally keeps it from staying up when the query
                    // throws.
                    ControlMessage.CloseMessageWait();
                }
            }
            catch
            {
                throw;
            }
            // Runs after the grid is filled because several buttons depend on whether the grid is
            // empty.
            AtualizarLayout();
        }

        /// <summary>
        /// Loads the stored search for the key. An empty key is ignored, and a missing record only
        /// shows an error, which leaves pesquisa null.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            if (!String.IsNullOrEmpty(chave))
            {
                pesquisa = new PesquisaBLL().LoadPesquisa(chave);
                if (pesquisa == null)
                    ControlMessage.ShowMessageError("A pesquisa (" + chave + ") não foi encontrada.");
            }
        }

        /// <summary>
        /// Reloads the grid and focuses the note with this handle. Actions on a single note use it
        /// afterwards.
        /// </summary>
        protected void LoadData(int handle)
        {
            handleManutencao = handle;
            LoadData();
        }

        /// <summary>
        /// Applies the saved row handle and gives the grid focus, so keyboard navigation continues
        /// from that row.
        /// </summary>
        protected void PositionLastKeyValue()
        {
            gridViewNotasNFSe.FocusedRowHandle = focusedRowHandle;
            gridViewNotasNFSe.Focus();
        }

        /// <summary>
        /// When the NFS-e module parameter is off, the close is posted with BeginInvoke so that it
        /// runs after Load finishes. The search and the saved grid layout are still loaded in the
        /// meantime.
        /// </summary>
        private void FormPesGerenciadorCte_Load(object sender, EventArgs e)
        {
            if (!ParametrosBLL.getUtilizaModuloNFSe())
            {
                ControlMessage.ShowMessage("O parâmetro Utiliza Módulo NFS-e não está ativo.");
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            try
            {
                LoadDataPesquisa(this.Chave);
                // Restores the user's saved column layout under the grid view's name, the same
                // name that the save and restore menu items use.
                grid_LoadConfXml(this.gridViewNotasNFSe, gridViewNotasNFSe.Name);
            }
            catch
            {
                throw;
            }
        }

        private void FormPesGerenciadorCte_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:
                case CloseReason.FormOwnerClosing:
                case CloseReason.MdiFormClosing:
                case CloseReason.None:
                case CloseReason.TaskManagerClosing:
                case CloseReason.UserClosing:
                case CloseReason.WindowsShutDown:
                    break;
            }
        }

        /// <summary>
        /// Fills the certificate name list from a '|'-separated string returned by the helper. An
        /// empty string adds nothing.
        /// </summary>
        private void CarregarListaCertificados()
        {
            using (NFSeXHelper eDoc = new NFSeXHelper(null))
            {
                string listaCertificado = eDoc.GetListaCertificado();
                if (!string.IsNullOrEmpty(listaCertificado))
                {
                    string[] listaCert = listaCertificado.Split('|');
                    foreach (var c in listaCert)
                    {
                        cbbCertificadoNome.Properties.Items.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once the form is visible. It prepares the totals, certificates and report items,
        /// pre-fills the branch and loads the bot task list. Filling lkpFilial.Text does not load
        /// data; that happens when focus leaves the field.
        /// </summary>
        private void FormPesGerenciadorCte_Shown(object sender, EventArgs e)
        {
            AtualizarLayoutTotalizadores();
            CarregarListaCertificados();
            CarregarRelatoriosDaTela();

            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                SigFiliais filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                // Uses the user's default branch first, then the configured branch, and otherwise
                // leaves the field empty.
                lkpFilial.Text = filial != null ? filial.HandleNome : GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "";
            }
            if (lkpFilial.CanFocus)
                lkpFilial.Focus();

            // Each bot task with a positive handle becomes a list entry whose value is its handle,
            // later set from HandleBotTarefa.
            var _lista = managerBll.Consultar<Zalneren.Entity.BotTarefa>(c => c.Handle > 0).Select(s => new Zalneren.Entity.TradeListas()
            {
                Ativo = true,
                Handle = s.Handle,
                Descricao = s.Nome,
                Valor = s.Handle.ToString()
            }).ToList();

            lkpBotTarefa.EditValue = null;
            lkpBotTarefa.SetDataSource(_lista, "Descricao", "Handle");
        }

        /// <summary>
        /// Resolves the typed branch. Only when it differs from the branch on screen does it load
        /// that branch's NFS-e settings and then either the filter dialog or the grid.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lkpFilial.Text))
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (filial != null)
                {
                    if (filial.Handle != _handlefilial)
                    {
                        _filial = filial;
                        lkpFilial.Text = filial != null ? filial.HandleNome : "";
                        // CarregarConfigNFSe returns false when the branch has no config and the
                        // user declines to create one.
                        if (CarregarConfigNFSe())
                        {
                            bool filtrado = false;
                            // When the stored search asks for the filter screen and the dialog is
                            // cancelled, control falls through to a plain LoadData.
                            if (pesquisa != null && pesquisa.AbrirTelaFiltro)
                                filtrado = ExecutarFiltro();

                            if (!filtrado && pesquisa != null)
                                LoadData();
                        }
                        else
                        {
                            // Clearing _filial makes _handlefilial zero below, so leaving the
                            // field again retries the same branch.
                            _filial = null;
                            lkpFilial.Focus();
                        }
                    }
                }
                // Set even when the lookup found nothing, which keeps the previous branch as the
                // current one.
                _handlefilial = _filial != null ? _filial.Handle : 0;
            }
            else
            {
                // An empty field shows the required-field message and keeps focus on the field.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Checks the settings fields in a fixed order and stops at the first problem, switching to
        /// the settings tab and focusing that field. _filial must be set, because its CNPJ is
        /// compared last.
        /// </summary>
        private bool ValidarCamposConfiguracao()
        {
            if (String.IsNullOrEmpty(cbbReceitaAmbiente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ambiente"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaAmbiente.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbReceitaVersaoManual.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Versão"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaVersaoManual.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Certificado Nome"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoNome.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbCertificadoTipo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo do Certificado"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoTipo.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtCidade.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cidade"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtCidade.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtIBGE.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Código IBGE"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtIBGE.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtCnpjCpf.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CNPJ"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtCnpjCpf.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtInscMunicipal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Insc. Municipal"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtInscMunicipal.Focus();
                return false;
            }
            else if (Validacao.RemoverMascara(edtCnpjCpf.Text) != Validacao.RemoverMascara(_filial.CgcCpf))
            {
                ControlMessage.ShowMessage("O CNPJ informado está diferente do CNPJ da Filial.");
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtCnpjCpf.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the focused row's cell as text, or an empty string when no data row is focused,
        /// for example on an empty grid or a group row.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna)
        {
            string retorno = string.Empty;
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
                retorno = gridViewNotasNFSe.GetFocusedRowCellValue(coluna).ToString();
            return retorno;
        }

        /// <summary>
        /// Loads _filial's NFS-e config, offers to create and save one with defaults when none
        /// exists, and then copies it into the settings controls. Returns false only when the user
        /// declines to create it.
        /// </summary>
        private bool CarregarConfigNFSe()
        {
            _configNFSe = new NFSeBLL().getConfiguracoesPorFilial(_filial);
            if (_configNFSe == null)
            {
                if (ControlMessage.ShowMessageConfirmationDefaultNo("A Filial informada não foi configurada para emissão de NFS-e.\nDeseja criar a configuração para emissão de NFS-e desta Filial ?"))
                {
                    _configNFSe = new ConfigNfse();
                    _configNFSe.FilHandle = _filial;
                    _configNFSe.EmailAnexarDanfsePdf = true;
                    _configNFSe.ReceitaModo = "Normal";
                    // A new config gets code 1 only when the ambiente combo is at index 1, and
                    // code 2 otherwise; code 2 is the one the label below shows as Homologação.
                    _configNFSe.ReceitaAmbiente = cbbReceitaAmbiente.SelectedIndex == 1 ? 1 : 2;
                    // Other defaults for a new config are version 2.00, normal mode, the PDF
                    // attached to emails, the CNPJ and municipal registration unmasked from the
                    // branch, and the city data from the branch's city when it has one.
                    _configNFSe.ReceitaVersaoManual = "2.00";
                    _configNFSe.Cnpj = Validacao.RemoverMascara(_filial.CgcCpf);
                    _configNFSe.InscricaoMunicipal = Validacao.RemoverMascara(_filial.InscricaoMunicipal);
                    if (_filial.CidHandle != null)
                    {
                        _configNFSe.CidIbge = _filial.CidHandle.Ibge;
                        _configNFSe.Cidade = _filial.CidHandle.Nome;
                    }
                    // Marks this branch as loaded, so the caller's handle comparison treats it as
                    // the current branch.
                    _handlefilial = _configNFSe.FilHandle != null ? _configNFSe.FilHandle.Handle : 0;
                    // Clears the entity manager before saving, the same sequence SalvarConfigNFSe
                    // uses before its update.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(_configNFSe);
                }
                else
                    return false;
            }

            #region Carregar variáveis
            // Code 1 selects index 1 and any other code selects index 0. The label below shows
            // Homologação only for code 2.
            cbbReceitaAmbiente.SelectedIndex = _configNFSe.ReceitaAmbiente == 1 ? 1 : 0;
            cbbReceitaVersaoManual.Text = _configNFSe.ReceitaVersaoManual;
            if (_configNFSe != null && _configNFSe.ReceitaAmbiente == 2)
            {
                lblAmbiente.Text = "Homologação";
                lblAmbiente.ForeColor = Color.Red;
            }
            else
            {
                lblAmbiente.Text = "Produção";
                lblAmbiente.ForeColor = Color.Green;
            }
            // Stored type codes 0 to 4 map straight to combo indexes, and any other value leaves
            // the selection unchanged. SalvarConfigNFSe maps back by the item text instead.
            switch (_configNFSe.CertificadoTipo)
            {
                case "0":
                    cbbCertificadoTipo.SelectedIndex = 0;
                    break;
                case "1":
                    cbbCertificadoTipo.SelectedIndex = 1;
                    break;
                case "2":
                    cbbCertificadoTipo.SelectedIndex = 2;
                    break;
                case "3":
                    cbbCertificadoTipo.SelectedIndex = 3;
                    break;
                case "4":
                    cbbCertificadoTipo.SelectedIndex = 4;
                    break;
            }
            edtCaminhoLogo.Text = _configNFSe.ImpressaoLogotipoEmitente;
            cbbCertificadoNome.Text = _configNFSe.CertificadoNome;
            edtCertificadoPinCode.Text = _configNFSe.CertificadoPinCode;
            edtIBGE.Text = _configNFSe.CidIbge;
            edtCidade.Text = _configNFSe.Cidade;
            edtCnpjCpf.Text = Validacao.RemoverMascara(_configNFSe.Cnpj);
            edtInscMunicipal.Text = Validacao.RemoverMascara(_configNFSe.InscricaoMunicipal);
            edtEmailServidorSMTP.Text = _configNFSe.EmailSmtp;
            edtEmailPorta.EditValue = _configNFSe.EmailPorta;
            edtEmailRemetente.Text = _configNFSe.EmailRemetente;
            edtEmailCopia.Text = _configNFSe.EmailEnderecoCopia;
            edtEmailAssunto.Text = _configNFSe.EmailAssunto;
            edtEmailMensagem.Text = _configNFSe.EmailMensagem;
            edtEmailUsuario.Text = _configNFSe.EmailUsuario;
            edtEmailSenha.Text = _configNFSe.EmailSenha;
            edtEmailTimeout.EditValue = _configNFSe.EmailTimeOut;
            chkEmailAutenticacaoSSL.Checked = _configNFSe.EmailAutenticacaoSsl;
            chkEmailAnexarDanfsePdf.Checked = _configNFSe.EmailAnexarDanfsePdf;
            chkPreencherEmailDestinatarioXml.Checked = _configNFSe.PreencherEmailDestinatarioXml;
            // A missing bot task is shown as 0, which btnEnviarWhatsApp_Click treats as not set.
            lkpBotTarefa.EditValue = _configNFSe.HandleBotTarefa.HasValue == false ? 0 : _configNFSe.HandleBotTarefa;
            // Warns about production only when the uppercased database server name appears in a
            // constant server list.
            if (lblAmbiente.Text.ToUpper() == "PRODUÇÃO" && Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()))
                ControlMessage.ShowMessage(String.Format("ATENÇÃO!!!\nO ambiente configurado é o de PRODUÇÃO."));

            // Runs after cbbCertificadoNome is filled, because the expiry lookup reads that combo.
            VerificarValidadeCertificado(_filial, _configNFSe);
            #endregion
            return true;
        }

        /// <summary>
        /// Copies the settings controls back into _configNFSe and updates its stored record.
        /// Callers validate first, and _configNFSe must already exist.
        /// </summary>
        private void SalvarConfigNFSe()
        {
            // Ambiente text other than the two listed values leaves the stored code unchanged.
            switch (cbbReceitaAmbiente.Text)
            {
                case "Produção":
                    _configNFSe.ReceitaAmbiente = 1;
                    break;
                case "Homologação":
                    _configNFSe.ReceitaAmbiente = 2;
                    break;
            }
            _configNFSe.ReceitaVersaoManual = cbbReceitaVersaoManual.Text;
            _configNFSe.CertificadoNome = cbbCertificadoNome.Text;
            // Certificate type text that is not recognized is saved as 0, the same code that File
            // uses.
            switch (cbbCertificadoTipo.Text)
            {
                case "File":
                    _configNFSe.CertificadoTipo = "0";
                    break;
                case "SmartCard":
                    _configNFSe.CertificadoTipo = "1";
                    break;
                case "Memory":
                    _configNFSe.CertificadoTipo = "2";
                    break;
                case "LocalMachine":
                    _configNFSe.CertificadoTipo = "3";
                    break;
                case "ActiveDirectory":
                    _configNFSe.CertificadoTipo = "4";
                    break;
                default:
                    _configNFSe.CertificadoTipo = "0";
                    break;
            }
            _configNFSe.ImpressaoLogotipoEmitente = edtCaminhoLogo.Text;
            _configNFSe.Cidade = edtCidade.Text;
            _configNFSe.CidIbge = edtIBGE.Text;
            _configNFSe.Cnpj = Validacao.RemoverMascara(edtCnpjCpf.Text);
            _configNFSe.InscricaoMunicipal = Validacao.RemoverMascara(edtInscMunicipal.Text);
            _configNFSe.CertificadoPinCode = edtCertificadoPinCode.Text;
            _configNFSe.EmailSmtp = edtEmailServidorSMTP.Text;
            // An empty port or timeout is stored as 0. Otherwise the text is converted, and a port
            // that is not a number throws.
            _configNFSe.EmailPorta = !String.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
            _configNFSe.EmailRemetente = edtEmailRemetente.Text;
            _configNFSe.EmailEnderecoCopia = edtEmailCopia.Text;
            _configNFSe.EmailAssunto = edtEmailAssunto.Text;
            _configNFSe.EmailMensagem = edtEmailMensagem.Text;
            _configNFSe.EmailUsuario = edtEmailUsuario.Text;
            _configNFSe.EmailSenha = edtEmailSenha.Text;
            _configNFSe.EmailTimeOut = !String.IsNullOrEmpty(edtEmailTimeout.Text) ? Convert.ToInt32(edtEmailTimeout.EditValue) : 0;
            _configNFSe.EmailAutenticacaoSsl = chkEmailAutenticacaoSSL.Checked;
            _configNFSe.EmailAnexarDanfsePdf = chkEmailAnexarDanfsePdf.Checked;
            _configNFSe.PreencherEmailDestinatarioXml = chkPreencherEmailDestinatarioXml.Checked;
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(_configNFSe, _configNFSe.Handle);
        }

        /// <summary>
        /// The combo button opens the branch search. The chosen handle is written into the field as
        /// text, and lkpFilial_Leave resolves it when focus moves on.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    object val = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (val != null)
                        lkpFilial.Text = val.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Sets which buttons are enabled. Each button is changed only when the user is not denied
        /// it, so a denied button keeps its previous state. Row actions need a non-empty grid and
        /// branch actions a filled branch field; creating, duplicating and sending also need an
        /// unexpired license and the NFS-e module switched on.
        /// </summary>
        private void AtualizarLayout()
        {
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnInsert.Name, handleTela))
                btnInsert.Enabled = lkpFilial.Text != "" && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca) && ParametrosBLL.getUtilizaModuloNFSe();

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEdit.Name, handleTela))
                btnEdit.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnDelete.Name, handleTela))
                btnDelete.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnView.Name, handleTela))
                btnView.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnFiltrar.Name, handleTela))
                btnFiltrar.Enabled = lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnAtualizar.Name, handleTela))
                btnAtualizar.Enabled = lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEnviar.Name, handleTela))
                btnEnviar.Enabled = !gridViewNotasNFSe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca) && ParametrosBLL.getUtilizaModuloNFSe();

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnCancelar.Name, handleTela))
                btnCancelar.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnVisualizar.Name, handleTela))
                btnVisualizar.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEmailDest.Name, handleTela))
                btnEmailDest.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnSincronizar.Name, handleTela))
                btnSincronizar.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnDuplicar.Name, handleTela))
                btnDuplicar.Enabled = !gridViewNotasNFSe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca) && ParametrosBLL.getUtilizaModuloNFSe();


            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnAplicarConfig.Name, handleTela))
                btnAplicarConfig.Enabled = lkpFilial.Text != "";


            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, bbtnAlterarTipoNota.Name, handleTela))
                bbtnAlterarTipoNota.Enabled = !gridViewNotasNFSe.IsEmpty && FaturamentoBLL.getPermitirMudarTipoNota();

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnMenu.Name, handleTela))
                btnMenu.Enabled = !gridViewNotasNFSe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEnviar.Name, handleTela))
                btnEnviarWhatsApp.Enabled = !gridViewNotasNFSe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca) && ParametrosBLL.getUtilizaModuloNFSe();

            // The WhatsApp button is made visible only when AppConfig's database check returns
            // true; otherwise its visibility stays as it was set.
            if (AppConfig.getBdIsZalneren())
                btnEnviarWhatsApp.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The extension decides the format: a name that contains .xlsx in any case gives xlsx, and
        /// any other name gives xls.
        /// </summary>
        private void mniExpGridNotasExcel_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(nomeArq))
            {
                if (nomeArq.ToUpper().Contains(".XLSX"))
                    gridViewNotasNFSe.ExportToXlsx(nomeArq);
                else
                    gridViewNotasNFSe.ExportToXls(nomeArq);
            }
        }

        private void mniExpGridNotasTxt_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento Texto", Application.ProductName, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(nomeArq))
                gridViewNotasNFSe.ExportToText(nomeArq);
        }

        private void mniExpGridNotasPDF_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento PDF", Application.ProductName, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(nomeArq))
                gridViewNotasNFSe.ExportToPdf(nomeArq);
        }

        private void mniExpGridNotasHtml_Click(object sender, EventArgs e)
        {
            string nomeArq = ControlMessage.ShowSaveFileDialog("Documento HTML", Application.ProductName, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(nomeArq))
                gridViewNotasNFSe.ExportToHtml(nomeArq);
        }

        /// <summary>
        /// Saves the column layout under the view's name, which the Load handler reads back.
        /// </summary>
        private void mniSalvarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewNotasNFSe, gridViewNotasNFSe.Name);
        }

        private void mniRestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the view's name.
            grid_DeleteConfXml(gridViewNotasNFSe.Name);
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The reload reads the filter file again, so changes saved by the filter dialog take
            // effect.
            LoadData();
            gridNotasNfse.Focus();
        }

        private void btnAplicarConf_Click(object sender, EventArgs e)
        {
            // Saves only after validation passes, then reloads the config so the controls, the
            // ambiente label and the certificate check match the stored record.
            if (ValidarCamposConfiguracao())
            {
                SalvarConfigNFSe();
                ControlMessage.ShowMessageInformation("Alterações efetuadas com sucesso.");
                CarregarConfigNFSe();
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                int ntaHandle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
                // Sends the focused note with the current branch config, then reloads focused on
                // that note so its new status shows.
                new NFSeUtil().EnviarNFSe(ntaHandle, _configNFSe);
                LoadData(ntaHandle);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                int ntaHandle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
                if (ntaHandle > 0 && ControlMessage.ShowMessageConfirmation("Confirma o cancelamento da NFS-e ?"))
                {
                    // Cancels with the current time and a fixed reason. The grid reloads only when
                    // the cancellation reports success.
                    if (new NFSeUtil().CancelarNotaServico(ntaHandle, DateTime.Now, "Cancelamento NFS-e"))
                        LoadData(ntaHandle);
                }
            }
        }

        private void btnEmailDest_Click(object sender, EventArgs e)
        {
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                int ntaHandle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
                // The recipient address comes from the focused row's tomador_email column.
                new NFSeUtil().EnviarEmailDestinatario(ntaHandle, _configNFSe, getValorRegistroPosicionadoNoGrid("tomador_email"));
            }
        }

        private void edtEmailPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (code 8) are accepted as typed keys in the port field.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a certificate shows its expiry date and can switch the type to index 0.
            if (!String.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                using (NFSeXHelper eDoc = new NFSeXHelper(null))
                {
                    edtCertificadoVencimento.DateTime = eDoc.GetVencimentoCertificado(cbbCertificadoNome.Text);
                }
                getTipoCertiticado();
            }
        }

        /// <summary>
        /// Reads the expiry of the certificate named in the combo, not the one in config. The
        /// validity check for the branch runs only when the config names a certificate.
        /// </summary>
        public void VerificarValidadeCertificado(SigFiliais filial, ConfigNfse config)
        {
            using (NFSeXHelper eDoc = new NFSeXHelper(null))
            {
                edtCertificadoVencimento.DateTime = eDoc.GetVencimentoCertificado(cbbCertificadoNome.Text);
            }
            if (config != null && !string.IsNullOrEmpty(config.CertificadoNome))
                NFCeController.getVerificarValidadeCertificado(filial, Convert.ToDateTime(edtCertificadoVencimento.DateTime));
        }

        private void getTipoCertiticado()
        {
            if (!String.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                // The certificate text is split on commas and only its second part is inspected.
                // For "CN=Example, OU=Certificado PJ A1" the second part contains the marker, so
                // the type becomes index 0.
                string[] dadosCertificado = cbbCertificadoNome.Text.Split(',');
                if (dadosCertificado.Length > 1 && dadosCertificado[1].Contains("OU=Certificado PJ A1"))
                {
                    cbbCertificadoTipo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Opens the focused note read-only. The grid reloads only when the dialog returns OK.
        /// </summary>
        private void Consultar()
        {
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();

            if (linha != null)
            {
                // Saved as a fallback. Update also stores the key in handleManutencao, and
                // LoadData uses that key first.
                focusedRowHandle = gridViewNotasNFSe.FocusedRowHandle;
                if (Update(linha[Key], OperationForm.View))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Edits the focused note after NotasUtil allows an update for it. The grid reloads only
        /// when the dialog returns OK.
        /// </summary>
        protected virtual void Alterar()
        {
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                focusedRowHandle = gridViewNotasNFSe.FocusedRowHandle;
                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(linha[Key], OperationForm.Update))
                    {
                        LoadData();
                        PositionLastKeyValue();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Loads the focused note and asks NotasUtil whether the operation is allowed. The focused
        /// row must hold an int handle.
        /// </summary>
        protected bool ValidarManutencao(OperationForm op)
        {
            int handle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
            Notas nota = new NotasBLL().LoadNota(handle);
            return NotasUtil.ValidarManutencaoNota(nota, op);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Repeats while inclusaoContinua is on and the user confirms, reloading the grid
            // before each new round.
            if (Insert())
            {
                LoadData();
                if (inclusaoContinua && ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?"))
                    btnInsert_Click(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Throws when Key is empty, because the row key could not be read.
            if (string.IsNullOrEmpty(Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));

            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                // Validation runs only after the user confirms, because && stops at a refusal.
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro)
                    && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(linha[Key]);
                        // Removes the row from the grid directly instead of reloading the data.
                        gridViewNotasNFSe.DeleteSelectedRows();
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // The handle is read only when the grid has rows, and it is cast to int.
            int handle = gridViewNotasNFSe.RowCount > 0 ? (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas n = new Notas();
                n = new NotasBLL().LoadNota(handle);
                // Cancelled notes cannot be duplicated.
                if (n.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                    return;
                }
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<Entity.Procedures.p_DuplicarNota> ListaNotas = new List<Entity.Procedures.p_DuplicarNota>();
                    ListaNotas = NotasBLL.DuplicarNota(n.Handle, GlobalUsuario.Usuario.Login);

                    // The first returned entry holds the new note's handle, and that note is then
                    // opened for editing.
                    editarNotaDuplicada(ListaNotas[0].HANDLE_NOTA);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Reloads the grid focused on the copy, then opens it in update mode, and reloads again
        /// only when the dialog returns OK.
        /// </summary>
        private void editarNotaDuplicada(int handleNota)
        {
            if (handleNota > 0)
            {
                LoadData(handleNota);
                if (Update(handleNota, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// Shortcuts work only on the repository tab. F5 refreshes unless the branch field has
        /// focus, because F5 is that editor's search button shortcut. Alt+I, Alt+A and Alt+R need
        /// their buttons enabled, and Alt+H closes the form.
        /// </summary>
        private void FormPesGerenciadorCte_KeyDown(object sender, KeyEventArgs e)
        {
            if (tbcGerenciador.SelectedTabPage == tabRepositorio)
            {
                if ((e.KeyCode == Keys.F5) && (!lkpFilial.ContainsFocus))
                    btnAtualizar_Click(sender, e);
                if ((e.KeyCode == Keys.I) && (e.Modifiers == Keys.Alt) && (btnInsert.Enabled))
                    btnInsert_Click(sender, e);
                if ((e.KeyCode == Keys.A) && (e.Modifiers == Keys.Alt) && (btnEdit.Enabled))
                    btnEdit_Click(sender, e);
                if ((e.KeyCode == Keys.R) && (e.Modifiers == Keys.Alt) && (btnReport.Enabled))
                    btnReport_Click(sender, e);
                if ((e.KeyCode == Keys.H) && (e.Modifiers == Keys.Alt))
                    btnClose_Click(sender, e);
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                int ntaHandle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
                // Shows the focused note's NFS-e through NFSeUtil using the current branch config.
                new NFSeUtil().Visualizar(ntaHandle, _configNFSe);
                NotaNfse nota = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);
            }
        }

        private void edtCaminhoImagem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The combo button picks a JPEG, bitmap or PNG path, and cancelling leaves the text as
            // it is. The delete button clears the path.
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (OpenFileDialog firstBitmapFile = new OpenFileDialog())
                {
                    firstBitmapFile.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                    DialogResult dr = firstBitmapFile.ShowDialog();
                    if (!(dr == System.Windows.Forms.DialogResult.Cancel))
                        edtCaminhoLogo.Text = firstBitmapFile.FileName;
                }
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCaminhoLogo.Text = string.Empty;
        }

        /// <summary>
        /// Changes the focused note's type after three checks: the note is not a fiscal document
        /// model, it is not cancelled, and its NFS-e status, if it has one, allows maintenance.
        /// </summary>
        private void bbtnAlterarTipoNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ntaHandle = gridViewNotasNFSe.RowCount > 0 ? (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle") : 0;
            if (ntaHandle > 0)
            {
                Notas n = new Notas();
                n = new NotasBLL().LoadNota(ntaHandle);
                if (n.ModeloDocto > 0)
                {
                    ControlMessage.ShowMessage("Operação não permitida para documento fiscal.");
                    return;
                }

                if (n.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                    return;
                }

                NotaNfse nf = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);
                // A note with no NFS-e record passes this check.
                if (nf != null && !NFSeBLL.getNFSeStatusPermiteManutencao(nf.Situacao))
                {
                    ControlMessage.ShowMessage("NFS-e com status = " + nf.Situacao + ", não será permitida esta operação.");
                    return;
                }

                using (FormRotMudarTipoNota form = new FormRotMudarTipoNota())
                {
                    form._Nota = n;
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Applies the type chosen in the dialog, then reloads the grid focused on
                        // the note.
                        new NotasBLL().MudarTipoNotaNaNota(n.Handle, form._HandleTipoNota, false, GlobalUsuario.Usuario.Login);
                        LoadData(n.Handle);
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            // Strips the mask when focus leaves, so the CNPJ that is stored and compared holds
            // digits only.
            edtCnpjCpf.Text = Validacao.RemoverMascara(edtCnpjCpf.Text);
        }

        private void edtInscMunicipal_Leave(object sender, EventArgs e)
        {
            edtInscMunicipal.Text = Validacao.RemoverMascara(edtInscMunicipal.Text);
        }

        #endregion Eventos - Methods

        #region Eventos - Métodos?

        /// <summary>
        /// Opens the filter dialog with the branch suffix it uses for its file, for example
        /// _Filial_5. On OK the grid reloads and the method returns true; otherwise nothing is
        /// reloaded.
        /// </summary>
        private bool ExecutarFiltro()
        {
            using (Forms.Util.FormFiltroGerenciadorNFSe f = new Forms.Util.FormFiltroGerenciadorNFSe())
            {
                f.textoTelaFiltro = (_filial != null ? "_Filial_" + _filial.Handle.ToString() : "");
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }
            return false;
        }

        #endregion Eventos - Métodos?

        #region Methods

        private void AtualizarLayoutTotalizadores()
        {
            string ntsmMostTotalizaNota = new ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper();
            bool exibirTotaisNota = ntsmMostTotalizaNota == "TODOS" ? true : ntsmMostTotalizaNota == "ADMINISTRADORES" && GlobalUsuario.Usuario.Administrador ? true : ntsmMostTotalizaNota == "GERENTES" && (GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador);
            if (exibirTotaisNota) gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.Sum;
            else gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.None;
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the drop-down menu with the boleto, note type and financial items.
            btnMenu.ShowDropDown();
        }

        private void bbtnConsultarFinanceiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!String.IsNullOrEmpty(handle))
            {
                using (FormPesFinanceiro form = new FormPesFinanceiro())
                {
                    // Opens the financial search limited to this note through a ("Nota", handle)
                    // origin.
                    form._origemFinanceiro = new Tuple<string, int>("Nota", Convert.ToInt32(handle));
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbtnGerarBoleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ntaHandle = gridViewNotasNFSe.RowCount > 0 ? (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle") : 0;
            if (ntaHandle > 0)
            {
                Notas n = new Notas();
                n = new NotasBLL().LoadNota(ntaHandle);
                // Cancelled notes get a message. Otherwise GerenciadorBoletoNota decides whether
                // the boleto goes to an external billing command keyed by the note handle or to
                // the boleto form.
                if (n.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                }
                else
                {
                    GerenciadorBoletoNota gb = new GerenciadorBoletoNota();
                    if (gb.UtilizaCobreBem(n.Handle.ToString()))
                    {
                        SistemasExternos se = new SistemasExternos();
                        se.ExecutarTradeCobranca("BOLETO_POR_NOTA", n.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        using (FormUtilGerenciadorBoleto form = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, n.Handle.ToString()))
                            form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!String.IsNullOrEmpty(handle))
            {
                int ntaHandle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
                // Asks for confirmation and synchronizes the note. On success it reports the note
                // by handle and reloads the grid focused on it.
                if (ntaHandle > 0 && ControlMessage.ShowMessageConfirmation("Confirma a sincronização da NFS-e ?"))
                {
                    if (new NFSeUtil().SincronizarNFSe(ntaHandle))
                    {
                        ControlMessage.ShowMessageInformation(String.Format("Nota {0} sincronizada com sucesso", handle));
                        LoadData(ntaHandle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #region Report

        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        #endregion Report

        #region Relatórios Dinâmicos

        /// <summary>
        /// Adds one popup item for each report of this screen, with Id set to the report handle and
        /// ItemPress routed to reportItem_ItemPress. When there are no reports, the report button
        /// is hidden.
        /// </summary>
        private void CarregarRelatoriosDaTela()
        {
            var relatorios = RelatorioBLL.ListRelatoriosPorTela(handleTela, GlobalUsuario.Usuario.Nome);
            if (relatorios.Any())
            {
                foreach (var r in relatorios)
                {
                    BarButtonItem bb = new BarButtonItem();
                    bb.Id = r.Handle;
                    bb.Tag = -1;
                    bb.Name = string.Format("btnReport{0}", r.Handle);
                    bb.Caption = r.Descricao;
                    bb.DropDownControl = popReport;
                    bb.ItemPress += new ItemClickEventHandler(reportItem_ItemPress);
                    popReport.AddItem(bb);
                }
            }
            else
                btnReport.Visible = false;
        }

        #endregion Relatórios Dinâmicos

        #endregion Methods

        private void btnAtualizarArquivos_Click(object sender, EventArgs e)
        {
            // Passes the current config, which is null while no configured branch has been chosen.
            new NFSeUtil().AtualizarArquivos(_configNFSe);
        }

        /// <summary>
        /// Deletes the note's boletos after a confirmation that defaults to No. A note without
        /// boletos gets a message, and an empty grid does nothing.
        /// </summary>
        private void barButtonExcluirBoleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ntaHandle = gridViewNotasNFSe.RowCount > 0 ? (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle") : 0;
            if (ntaHandle > 0)
            {
                LimpezaBoleto lb = new LimpezaBoleto();
                if (lb.PossuiBoletoNota(ntaHandle))
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n\nConfirma a exclusão dos Boletos ? "))
                    {
                        string login = GlobalUsuario.Usuario.Login;
                        string pathConfig = GlobalUsuario.PathConfig;
                        lb.LimpBoletoNota(ntaHandle, login, pathConfig);
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A Nota não porssui boleto.");
                }
            }
        }

        /// <summary>
        /// Saves the chosen bot task at once, unlike the other settings, which wait for the apply
        /// button. Nothing is saved when no task is chosen or no config is loaded.
        /// </summary>
        private void lkpBotTarefa_Leave(object sender, EventArgs e)
        {
            if (lkpBotTarefa.EditValue == null || _configNFSe == null) return;

            _configNFSe.HandleBotTarefa = (int)lkpBotTarefa.EditValue;

            managerBll.UpdateAutoTransaction(_configNFSe, _configNFSe.Handle);
        }

        /// <summary>
        /// Schedules the focused note's PDF for sending over WhatsApp. It checks the bot task and
        /// the confirmation, requires an authorized or cancelled NFS-e, writes the XML to the
        /// user's temp folder, exports a PDF, records a WhatsAppBot row and asks the integration
        /// API to schedule it.
        /// </summary>
        private void btnEnviarWhatsApp_Click(object sender, EventArgs e)
        {
            // The integration URL, action and credentials come from appSettings and are read
            // before any other check.
            string UserName = ConfigurationManager.AppSettings["UserName"].ToString();
            string PasswordRestaurante = ConfigurationManager.AppSettings["PasswordRestaurante"].ToString();
            string Acao = ConfigurationManager.AppSettings["Acao"].ToString();
            string Url = ConfigurationManager.AppSettings["UrlIntegracao"].ToString();

            // Zero means no task, matching the 0 that CarregarConfigNFSe shows for a task that is
            // not set.
            if (lkpBotTarefa.EditValue == null || lkpBotTarefa.EditValue.ToString() == "0")
            {
                ControlMessage.ShowMessageError("Para enviar um boleto pelo WhatsApp é obrigatório o preenchimento do BotTarefa na aba de configurações!");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                return;

            DataRow linha = gridViewNotasNFSe.GetFocusedDataRow();
            if (linha != null)
            {
                int ntaHandle = (int)gridViewNotasNFSe.GetFocusedRowCellValue("handle");
                NotaNfse notaNfse = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);
                Notas nota = managerBll.Load<Notas>(ntaHandle);

                // Only AUTORIZADA or CANCELADA notes are sent; any other status gets the
                // not-authorized message.
                if (notaNfse != null && (notaNfse.Situacao == "AUTORIZADA" || notaNfse.Situacao == "CANCELADA"))
                {
                    try
                    {
                        string retornoAPI = new ParametrosBLL().getValorParametro("WEB", "API_BOLETO");
                        CalbeVoWebApi webApi = new CalbeVoWebApi(retornoAPI);

                        WhatsAppManager wam = new WhatsAppManager();
                        StringBuilder sb = new StringBuilder();

                        // A new key from the WhatsappBot sequence links the inserted bot row to
                        // the API call below.
                        int chave = new HandleBLL().GeraHandleSemBase("WhatsappBot");
                        PessoasBLL pessoaBll = new PessoasBLL();

                        // Uses the first customer phone flagged for WhatsApp. No such phone, or
                        // one with no number, stops with an error.
                        PessoasFone p = managerBll.Consultar<PessoasFone>(c => c.PesHandle.Handle == nota.PesHandle.Handle && c.Whatsapp == true).FirstOrDefault();
                        if (p == null)
                            p = new PessoasFone() { NumeroSemMascara = "" };

                        if (String.IsNullOrEmpty(p.NumeroSemMascara))
                        {
                            ControlMessage.ShowMessageError($"No cadastro {nota.PesHandle.Handle} do cliente {nota.PesHandle.Nome} não há um numero de WhatsApp informado!");
                            return;
                        }

                        string fileBase64 = string.Empty;

                        // A cancelled note sends the cancellation file, when one is stored, instead of the
                        // authorization file. The bytes are decoded as UTF-8 and written out as
                        // the XML text.
                        if (notaNfse.Situacao == "AUTORIZADA")
                            fileBase64 = Encoding.UTF8.GetString(notaNfse.Arquivo);
                        else if (notaNfse.Situacao == "CANCELADA")
                            fileBase64 = Encoding.UTF8.GetString(notaNfse.ArquivoCancelamento ?? notaNfse.Arquivo);

                        //Salva o XML para exportar para o PDF
                        string nomeXml = "NFSe" + notaNfse.NumeroNfSe.ToString().PadLeft(6, '0');
                        // The file name pads the NFS-e number to six digits, so number 123 gives
                        // NFSe000123.xml in the user's temp folder. The PDF takes the same base
                        // name.
                        string caminhoXml = $@"{AppConfig.getPathTradeUsuarioTemp(GlobalUsuario.Usuario.Login)}{nomeXml + ".xml"}";
                        File.WriteAllText(caminhoXml, fileBase64);

                        //Gerar PDF para preenchimento
                        string fileName = new NFSeUtil().ExportarNFSeParaPDF(ntaHandle, _configNFSe, caminhoXml, nomeXml + ".pdf");
                        // The exported PDF is read whole into memory for the bot record.
                        byte[] fileBytes = File.ReadAllBytes(fileName);

                        // The document number must convert to int, and the due date falls back to
                        // the current time when the note has no date.
                        WhatsAppBot bot = new WhatsAppBot
                        {
                            Chave = chave.ToString(),
                            Documento = Convert.ToInt32(nota.Numero),
                            LinhaDigitavel = "",
                            Nome = nota.PesHandle.Nome,
                            PDF = fileBytes,
                            Telefone = p.NumeroSemMascara,
                            Usuario = GlobalUsuario.Usuario.Nome,
                            Valor = nota._TotalNota,
                            Vencimento = nota.Data ?? DateTime.Now,
                            ValidadeFinal = DateTime.Now,
                            ValidadeInicial = DateTime.Now
                        };
                        managerBll.InsertAutoTransaction(bot);

                        // The API receives the generated key together with the bot task handle as
                        // its model.
                        var chaveHandleModelo = new { Chave = chave, HandleModelo = (int)lkpBotTarefa.EditValue };

                        CalbeVoWebApi webApi2 = new CalbeVoWebApi(Url, UserName, PasswordRestaurante);

                        RetornoApiCalbeVo retorno = webApi2.Obter(Acao, chaveHandleModelo);

                        // The result's validity decides between the success message and the API's
                        // own message.
                        if (retorno.IsValid)
                            ControlMessage.ShowMessage("Mensagens agendadas com sucesso!");
                        else
                            ControlMessage.ShowMessage(retorno.Message);

                        if (sb.Length > 0)
                        {
                            ControlMessage.ShowMessageInformation(sb.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure shows a generic message followed by the handled exception
                        // text.
                        ControlMessage.ShowMessageError(String.Format("{0}\n\n{1}", String.Format("Não foi possível gerar o(s) boleto(s)."), Zalneren.Component.Infra.Util.MessageException.Tratar(ex)));
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A nota não está autorizada!");
                }
            }
        }

        #region Designer

        /// <summary>
        /// Disposes the components container that owns the menus, bar managers and binding source
        /// created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs and wires every event handler of this form. The grid columns bind to
        /// query fields such as handle, tomador_email and f_totalnota, which the code reads by
        /// name, and the branch editor gets the F5 shortcut that the KeyDown handler leaves to it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPesGerenciadorNFSe));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            panelControlBarra = new PanelControl();
            popupMenu = new PopupMenu(components);
            bbtnGerarBoleto = new BarButtonItem();
            barButtonExcluirBoleto = new BarButtonItem();
            bbtnAlterarTipoNota = new BarButtonItem();
            bbtnConsultarFinanceiro = new BarButtonItem();
            barmMenu = new BarManager(components);
            barDockControl5 = new BarDockControl();
            barDockControl6 = new BarDockControl();
            barDockControl7 = new BarDockControl();
            barDockControl8 = new BarDockControl();
            btnAtualizar = new SimpleButton();
            btnReport = new DropDownButton();
            popReport = new PopupMenu(components);
            barReport = new BarManager(components);
            btnFiltrar = new SimpleButton();
            btnView = new SimpleButton();
            btnDelete = new SimpleButton();
            btnEdit = new SimpleButton();
            btnInsert = new SimpleButton();
            btnVisualizar = new SimpleButton();
            btnEnviar = new SimpleButton();
            btnCancelar = new SimpleButton();
            btnEmailDest = new SimpleButton();
            btnSincronizar = new SimpleButton();
            btnDuplicar = new SimpleButton();
            btnClose = new SimpleButton();
            gridNotasNfse = new DevExpress.XtraGrid.GridControl();
            cmsGridGerenciador = new ContextMenuStrip(components);
            mniExpGridNotasExcel = new ToolStripMenuItem();
            mniExpGridNotasTxt = new ToolStripMenuItem();
            mniExpGridNotasPDF = new ToolStripMenuItem();
            mniExpGridNotasHtml = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            mniSalvarLayoutGridNotas = new ToolStripMenuItem();
            mniRestaurarLayoutOriginal = new ToolStripMenuItem();
            gridViewNotasNFSe = new GridView();
            gridColumn3 = new GridColumn();
            gridColumn35 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn31 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn36 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn32 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumnTotalNota = new GridColumn();
            gridColumn20 = new GridColumn();
            gridColumn22 = new GridColumn();
            gridColumn30 = new GridColumn();
            gridColumn27 = new GridColumn();
            gridColumn1 = new GridColumn();
            gridColumn29 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn4 = new GridColumn();
            panelControlFiltro = new PanelControl();
            lblAmbiente = new LabelControl();
            lblAmb = new LabelControl();
            lkpFilial = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            tbcGerenciador = new DevExpress.XtraTab.XtraTabControl();
            tabRepositorio = new DevExpress.XtraTab.XtraTabPage();
            tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            lkpBotTarefa = new LookUpEdit();
            lblBotTarefa = new LabelControl();
            btnAtualizarArquivos = new SimpleButton();
            grpLogoEmitente = new GroupControl();
            edtCaminhoLogo = new ButtonEdit();
            grpDadosFilial = new GroupControl();
            edtCidade = new TextEdit();
            labelControl6 = new LabelControl();
            labelControl5 = new LabelControl();
            edtInscMunicipal = new TextEdit();
            edtCnpjCpf = new TextEdit();
            labelControl4 = new LabelControl();
            edtIBGE = new TextEdit();
            labelControl3 = new LabelControl();
            grpEmailRemetente = new GroupControl();
            chkPreencherEmailDestinatarioXml = new CheckEdit();
            chkEmailAnexarDanfsePdf = new CheckEdit();
            chkEmailAutenticacaoSSL = new CheckEdit();
            lblEmailTimeout = new LabelControl();
            lblEmailSenha = new LabelControl();
            edtEmailTimeout = new SpinEdit();
            lblEmailMensagem = new LabelControl();
            lblEmailAssunto = new LabelControl();
            edtEmailSenha = new TextEdit();
            edtEmailUsuario = new TextEdit();
            lblEmailUsuario = new LabelControl();
            edtEmailMensagem = new TextEdit();
            edtEmailAssunto = new TextEdit();
            edtEmailCopia = new TextEdit();
            lblEmailCopia = new LabelControl();
            lblEmailRemetente = new LabelControl();
            edtEmailRemetente = new TextEdit();
            lblEmailPorta = new LabelControl();
            edtEmailPorta = new TextEdit();
            edtEmailServidorSMTP = new TextEdit();
            lblEmailServidorSMTP = new LabelControl();
            grpCertificado = new GroupControl();
            labelControl11 = new LabelControl();
            edtCertificadoPinCode = new TextEdit();
            cbbCertificadoNome = new ComboBoxEdit();
            labelControl2 = new LabelControl();
            edtCertificadoVencimento = new DateEdit();
            cbbCertificadoTipo = new ComboBoxEdit();
            labelControl13 = new LabelControl();
            labelControl14 = new LabelControl();
            btnAplicarConfig = new SimpleButton();
            grpReceita = new GroupControl();
            labelControl32 = new LabelControl();
            cbbReceitaVersaoManual = new ComboBoxEdit();
            lblReceitaAmbiente = new LabelControl();
            cbbReceitaAmbiente = new ComboBoxEdit();
            bsinutilizacao = new BindingSource(components);
            fbdCaminho = new FolderBrowserDialog();
            btnEnviarWhatsApp = new SimpleButton();
            btnMenu = new DropDownButton();
            ((ISupportInitialize)styleController).BeginInit();
            ((ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)barmMenu).BeginInit();
            ((ISupportInitialize)popReport).BeginInit();
            ((ISupportInitialize)barReport).BeginInit();
            ((ISupportInitialize)gridNotasNfse).BeginInit();
            cmsGridGerenciador.SuspendLayout();
            ((ISupportInitialize)gridViewNotasNFSe).BeginInit();
            ((ISupportInitialize)panelControlFiltro).BeginInit();
            panelControlFiltro.SuspendLayout();
            ((ISupportInitialize)lkpFilial.Properties).BeginInit();
            ((ISupportInitialize)tbcGerenciador).BeginInit();
            tbcGerenciador.SuspendLayout();
            tabRepositorio.SuspendLayout();
            tabConfiguracoes.SuspendLayout();
            ((ISupportInitialize)lkpBotTarefa.Properties).BeginInit();
            ((ISupportInitialize)grpLogoEmitente).BeginInit();
            grpLogoEmitente.SuspendLayout();
            ((ISupportInitialize)edtCaminhoLogo.Properties).BeginInit();
            ((ISupportInitialize)grpDadosFilial).BeginInit();
            grpDadosFilial.SuspendLayout();
            ((ISupportInitialize)edtCidade.Properties).BeginInit();
            ((ISupportInitialize)edtInscMunicipal.Properties).BeginInit();
            ((ISupportInitialize)edtCnpjCpf.Properties).BeginInit();
            ((ISupportInitialize)edtIBGE.Properties).BeginInit();
            ((ISupportInitialize)grpEmailRemetente).BeginInit();
            grpEmailRemetente.SuspendLayout();
            ((ISupportInitialize)chkPreencherEmailDestinatarioXml.Properties).BeginInit();
            ((ISupportInitialize)chkEmailAnexarDanfsePdf.Properties).BeginInit();
            ((ISupportInitialize)chkEmailAutenticacaoSSL.Properties).BeginInit();
            ((ISupportInitialize)edtEmailTimeout.Properties).BeginInit();
            ((ISupportInitialize)edtEmailSenha.Properties).BeginInit();
            ((ISupportInitialize)edtEmailUsuario.Properties).BeginInit();
            ((ISupportInitialize)edtEmailMensagem.Properties).BeginInit();
            ((ISupportInitialize)edtEmailAssunto.Properties).BeginInit();
            ((ISupportInitialize)edtEmailCopia.Properties).BeginInit();
            ((ISupportInitialize)edtEmailRemetente.Properties).BeginInit();
            ((ISupportInitialize)edtEmailPorta.Properties).BeginInit();
            ((ISupportInitialize)edtEmailServidorSMTP.Properties).BeginInit();
            ((ISupportInitialize)grpCertificado).BeginInit();
            grpCertificado.SuspendLayout();
            ((ISupportInitialize)edtCertificadoPinCode.Properties).BeginInit();
            ((ISupportInitialize)cbbCertificadoNome.Properties).BeginInit();
            ((ISupportInitialize)edtCertificadoVencimento.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)edtCertificadoVencimento.Properties).BeginInit();
            ((ISupportInitialize)cbbCertificadoTipo.Properties).BeginInit();
            ((ISupportInitialize)grpReceita).BeginInit();
            grpReceita.SuspendLayout();
            ((ISupportInitialize)cbbReceitaVersaoManual.Properties).BeginInit();
            ((ISupportInitialize)cbbReceitaAmbiente.Properties).BeginInit();
            ((ISupportInitialize)bsinutilizacao).BeginInit();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = (Color)resources.GetObject("styleController.AppearanceDisabled.BackColor2");
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = (Color)resources.GetObject("styleController.AppearanceFocused.BackColor2");
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = (Color)resources.GetObject("styleController.AppearanceReadOnly.BackColor2");
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("panelControlBarra.Appearance.GradientMode");
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnMenu);
            panelControlBarra.Controls.Add(btnEnviarWhatsApp);
            panelControlBarra.Controls.Add(btnAtualizar);
            panelControlBarra.Controls.Add(btnReport);
            panelControlBarra.Controls.Add(btnFiltrar);
            panelControlBarra.Controls.Add(btnView);
            panelControlBarra.Controls.Add(btnDelete);
            panelControlBarra.Controls.Add(btnEdit);
            panelControlBarra.Controls.Add(btnInsert);
            panelControlBarra.Controls.Add(btnVisualizar);
            panelControlBarra.Controls.Add(btnEnviar);
            panelControlBarra.Controls.Add(btnCancelar);
            panelControlBarra.Controls.Add(btnEmailDest);
            panelControlBarra.Controls.Add(btnSincronizar);
            panelControlBarra.Controls.Add(btnDuplicar);
            panelControlBarra.Controls.Add(btnClose);
            resources.ApplyResources(panelControlBarra, "panelControlBarra");
            panelControlBarra.Name = "panelControlBarra";
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(bbtnGerarBoleto),
                new LinkPersistInfo(barButtonExcluirBoleto),
                new LinkPersistInfo(bbtnAlterarTipoNota, true),
                new LinkPersistInfo(bbtnConsultarFinanceiro)});
            popupMenu.Manager = barmMenu;
            popupMenu.Name = "popupMenu";
            // 
            // bbtnGerarBoleto
            // 
            resources.ApplyResources(bbtnGerarBoleto, "bbtnGerarBoleto");
            bbtnGerarBoleto.Id = 25;
            bbtnGerarBoleto.ImageOptions.Image = Resources.printer;
            bbtnGerarBoleto.Name = "bbtnGerarBoleto";
            bbtnGerarBoleto.ItemClick += new ItemClickEventHandler(bbtnGerarBoleto_ItemClick);
            // 
            // barButtonExcluirBoleto
            // 
            resources.ApplyResources(barButtonExcluirBoleto, "barButtonExcluirBoleto");
            barButtonExcluirBoleto.Id = 27;
            barButtonExcluirBoleto.ImageOptions.Image = Resources.food_deletar;
            barButtonExcluirBoleto.Name = "barButtonExcluirBoleto";
            barButtonExcluirBoleto.ItemClick += new ItemClickEventHandler(barButtonExcluirBoleto_ItemClick);
            // 
            // bbtnAlterarTipoNota
            // 
            resources.ApplyResources(bbtnAlterarTipoNota, "bbtnAlterarTipoNota");
            bbtnAlterarTipoNota.Id = 26;
            bbtnAlterarTipoNota.ImageOptions.Image = Resources.geraped;
            bbtnAlterarTipoNota.Name = "bbtnAlterarTipoNota";
            bbtnAlterarTipoNota.ItemClick += new ItemClickEventHandler(bbtnAlterarTipoNota_ItemClick);
            // 
            // bbtnConsultarFinanceiro
            // 
            resources.ApplyResources(bbtnConsultarFinanceiro, "bbtnConsultarFinanceiro");
            bbtnConsultarFinanceiro.Id = 24;
            bbtnConsultarFinanceiro.ImageOptions.Image = Resources.visualizar;
            bbtnConsultarFinanceiro.Name = "bbtnConsultarFinanceiro";
            bbtnConsultarFinanceiro.ItemClick += new ItemClickEventHandler(bbtnConsultarFinanceiro_ItemClick);
            // 
            // barmMenu
            // 
            barmMenu.DockControls.Add(barDockControl5);
            barmMenu.DockControls.Add(barDockControl6);
            barmMenu.DockControls.Add(barDockControl7);
            barmMenu.DockControls.Add(barDockControl8);
            barmMenu.Form = this;
            barmMenu.Items.AddRange(new BarItem[] {
                bbtnConsultarFinanceiro,
                bbtnGerarBoleto,
                bbtnAlterarTipoNota,
                barButtonExcluirBoleto});
            barmMenu.MaxItemId = 28;
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            resources.ApplyResources(barDockControl5, "barDockControl5");
            barDockControl5.Manager = barmMenu;
            // 
            // barDockControl6
            // 
            barDockControl6.CausesValidation = false;
            resources.ApplyResources(barDockControl6, "barDockControl6");
            barDockControl6.Manager = barmMenu;
            // 
            // barDockControl7
            // 
            barDockControl7.CausesValidation = false;
            resources.ApplyResources(barDockControl7, "barDockControl7");
            barDockControl7.Manager = barmMenu;
            // 
            // barDockControl8
            // 
            barDockControl8.CausesValidation = false;
            resources.ApplyResources(barDockControl8, "barDockControl8");
            barDockControl8.Manager = barmMenu;
            // 
            // btnAtualizar
            // 
            resources.ApplyResources(btnAtualizar, "btnAtualizar");
            btnAtualizar.ImageOptions.Image = (Image)resources.GetObject("btnAtualizar.ImageOptions.Image");
            btnAtualizar.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Click += new EventHandler(btnAtualizar_Click);
            // 
            // btnReport
            // 
            resources.ApplyResources(btnReport, "btnReport");
            btnReport.DropDownControl = popReport;
            btnReport.ImageOptions.Image = Resources.copy;
            btnReport.MenuManager = barReport;
            btnReport.Name = "btnReport";
            btnReport.Tag = "-1";
            btnReport.Click += new EventHandler(btnReport_Click);
            // 
            // popReport
            // 
            popReport.Manager = barReport;
            popReport.Name = "popReport";
            // 
            // barReport
            // 
            barReport.DockingEnabled = false;
            barReport.Form = this;
            barReport.MaxItemId = 2;
            // 
            // btnFiltrar
            // 
            resources.ApplyResources(btnFiltrar, "btnFiltrar");
            btnFiltrar.ImageOptions.Image = Resources.filter_icon;
            btnFiltrar.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnFiltrar.Name = "btnFiltrar";
            btnFiltrar.Tag = "-1";
            btnFiltrar.Click += new EventHandler(btnFiltrar_Click);
            // 
            // btnView
            // 
            resources.ApplyResources(btnView, "btnView");
            btnView.ImageOptions.Image = (Image)resources.GetObject("btnView.ImageOptions.Image");
            btnView.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnView.Name = "btnView";
            btnView.Tag = "-1";
            btnView.Click += new EventHandler(btnView_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(btnDelete, "btnDelete");
            btnDelete.ImageOptions.Image = (Image)resources.GetObject("btnDelete.ImageOptions.Image");
            btnDelete.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnDelete.Name = "btnDelete";
            btnDelete.Tag = "-1";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(btnEdit, "btnEdit");
            btnEdit.ImageOptions.Image = (Image)resources.GetObject("btnEdit.ImageOptions.Image");
            btnEdit.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnEdit.Name = "btnEdit";
            btnEdit.Tag = "-1";
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // 
            // btnInsert
            // 
            resources.ApplyResources(btnInsert, "btnInsert");
            btnInsert.ImageOptions.Image = (Image)resources.GetObject("btnInsert.ImageOptions.Image");
            btnInsert.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnInsert.Name = "btnInsert";
            btnInsert.Tag = "-1";
            btnInsert.Click += new EventHandler(btnInsert_Click);
            // 
            // btnVisualizar
            // 
            resources.ApplyResources(btnVisualizar, "btnVisualizar");
            btnVisualizar.ImageOptions.Image = (Image)resources.GetObject("btnVisualizar.ImageOptions.Image");
            btnVisualizar.Name = "btnVisualizar";
            btnVisualizar.Click += new EventHandler(btnVisualizar_Click);
            // 
            // btnEnviar
            // 
            resources.ApplyResources(btnEnviar, "btnEnviar");
            btnEnviar.ImageOptions.Image = (Image)resources.GetObject("btnEnviar.ImageOptions.Image");
            btnEnviar.Name = "btnEnviar";
            btnEnviar.Click += new EventHandler(btnEnviar_Click);
            // 
            // btnCancelar
            // 
            resources.ApplyResources(btnCancelar, "btnCancelar");
            btnCancelar.ImageOptions.Image = (Image)resources.GetObject("btnCancelar.ImageOptions.Image");
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // btnEmailDest
            // 
            resources.ApplyResources(btnEmailDest, "btnEmailDest");
            btnEmailDest.ImageOptions.Image = (Image)resources.GetObject("btnEmailDest.ImageOptions.Image");
            btnEmailDest.Name = "btnEmailDest";
            btnEmailDest.Click += new EventHandler(btnEmailDest_Click);
            // 
            // btnSincronizar
            // 
            resources.ApplyResources(btnSincronizar, "btnSincronizar");
            btnSincronizar.ImageOptions.Image = Resources.wizard;
            btnSincronizar.Name = "btnSincronizar";
            btnSincronizar.Click += new EventHandler(btnSincronizar_Click);
            // 
            // btnDuplicar
            // 
            resources.ApplyResources(btnDuplicar, "btnDuplicar");
            btnDuplicar.ImageOptions.Image = (Image)resources.GetObject("btnDuplicar.ImageOptions.Image");
            btnDuplicar.Name = "btnDuplicar";
            btnDuplicar.Tag = "-1";
            btnDuplicar.Click += new EventHandler(btnDuplicar_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.ImageOptions.Image = (Image)resources.GetObject("btnClose.ImageOptions.Image");
            btnClose.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnClose.Name = "btnClose";
            btnClose.Tag = "-1";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // gridNotasNfse
            // 
            gridNotasNfse.ContextMenuStrip = cmsGridGerenciador;
            resources.ApplyResources(gridNotasNfse, "gridNotasNfse");
            gridNotasNfse.EmbeddedNavigator.Buttons.Append.Enabled = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridNotasNfse.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridNotasNfse.LookAndFeel.UseWindowsXPTheme = true;
            gridNotasNfse.MainView = gridViewNotasNFSe;
            gridNotasNfse.Name = "gridNotasNfse";
            gridNotasNfse.UseEmbeddedNavigator = true;
            gridNotasNfse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewNotasNFSe});
            // 
            // cmsGridGerenciador
            // 
            cmsGridGerenciador.Items.AddRange(new ToolStripItem[] {
                mniExpGridNotasExcel,
                mniExpGridNotasTxt,
                mniExpGridNotasPDF,
                mniExpGridNotasHtml,
                toolStripMenuItem1,
                mniSalvarLayoutGridNotas,
                mniRestaurarLayoutOriginal});
            cmsGridGerenciador.Name = "contextMenuStrip1";
            resources.ApplyResources(cmsGridGerenciador, "cmsGridGerenciador");
            // 
            // mniExpGridNotasExcel
            // 
            mniExpGridNotasExcel.Name = "mniExpGridNotasExcel";
            resources.ApplyResources(mniExpGridNotasExcel, "mniExpGridNotasExcel");
            mniExpGridNotasExcel.Click += new EventHandler(mniExpGridNotasExcel_Click);
            // 
            // mniExpGridNotasTxt
            // 
            mniExpGridNotasTxt.Name = "mniExpGridNotasTxt";
            resources.ApplyResources(mniExpGridNotasTxt, "mniExpGridNotasTxt");
            mniExpGridNotasTxt.Click += new EventHandler(mniExpGridNotasTxt_Click);
            // 
            // mniExpGridNotasPDF
            // 
            mniExpGridNotasPDF.Name = "mniExpGridNotasPDF";
            resources.ApplyResources(mniExpGridNotasPDF, "mniExpGridNotasPDF");
            mniExpGridNotasPDF.Click += new EventHandler(mniExpGridNotasPDF_Click);
            // 
            // mniExpGridNotasHtml
            // 
            mniExpGridNotasHtml.Name = "mniExpGridNotasHtml";
            resources.ApplyResources(mniExpGridNotasHtml, "mniExpGridNotasHtml");
            mniExpGridNotasHtml.Click += new EventHandler(mniExpGridNotasHtml_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mniSalvarLayoutGridNotas
            // 
            mniSalvarLayoutGridNotas.Name = "mniSalvarLayoutGridNotas";
            resources.ApplyResources(mniSalvarLayoutGridNotas, "mniSalvarLayoutGridNotas");
            mniSalvarLayoutGridNotas.Click += new EventHandler(mniSalvarLayoutGridNotas_Click);
            // 
            // mniRestaurarLayoutOriginal
            // 
            mniRestaurarLayoutOriginal.Name = "mniRestaurarLayoutOriginal";
            resources.ApplyResources(mniRestaurarLayoutOriginal, "mniRestaurarLayoutOriginal");
            mniRestaurarLayoutOriginal.Click += new EventHandler(mniRestaurarLayoutOriginal_Click);
            // 
            // gridViewNotasNFSe
            // 
            gridViewNotasNFSe.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            gridViewNotasNFSe.Appearance.HideSelectionRow.BackColor2 = (Color)resources.GetObject("gridViewNotasNFSe.Appearance.HideSelectionRow.BackColor2");
            gridViewNotasNFSe.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            gridViewNotasNFSe.Appearance.HideSelectionRow.ForeColor = Color.White;
            gridViewNotasNFSe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewNotasNFSe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewNotasNFSe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewNotasNFSe.Columns.AddRange(new GridColumn[] {
                gridColumn3,
                gridColumn35,
                gridColumn18,
                gridColumn12,
                gridColumn13,
                gridColumn31,
                gridColumn14,
                gridColumn36,
                gridColumn17,
                gridColumn15,
                gridColumn32,
                gridColumn16,
                gridColumnTotalNota,
                gridColumn20,
                gridColumn22,
                gridColumn30,
                gridColumn27,
                gridColumn1,
                gridColumn29,
                gridColumn2,
                gridColumn4});
            gridViewNotasNFSe.GridControl = gridNotasNfse;
            resources.ApplyResources(gridViewNotasNFSe, "gridViewNotasNFSe");
            gridViewNotasNFSe.Name = "gridViewNotasNFSe";
            gridViewNotasNFSe.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewNotasNFSe.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewNotasNFSe.OptionsPrint.ExpandAllDetails = true;
            gridViewNotasNFSe.OptionsView.ColumnAutoWidth = false;
            gridViewNotasNFSe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewNotasNFSe.OptionsView.ShowFooter = true;
            gridViewNotasNFSe.OptionsView.ShowGroupedColumns = true;
            gridViewNotasNFSe.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(gridColumn3, "gridColumn3");
            gridColumn3.FieldName = "handle";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn35
            // 
            resources.ApplyResources(gridColumn35, "gridColumn35");
            gridColumn35.FieldName = "tipo_nota";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn18
            // 
            resources.ApplyResources(gridColumn18, "gridColumn18");
            gridColumn18.FieldName = "ent_sai";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(gridColumn12, "gridColumn12");
            gridColumn12.FieldName = "numero";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn13
            // 
            resources.ApplyResources(gridColumn13, "gridColumn13");
            gridColumn13.FieldName = "serie";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn31
            // 
            resources.ApplyResources(gridColumn31, "gridColumn31");
            gridColumn31.FieldName = "data";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(gridColumn14, "gridColumn14");
            gridColumn14.FieldName = "data_emissao";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn36
            // 
            resources.ApplyResources(gridColumn36, "gridColumn36");
            gridColumn36.FieldName = "canc_data";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn17
            // 
            resources.ApplyResources(gridColumn17, "gridColumn17");
            gridColumn17.FieldName = "tomador_nome";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            resources.ApplyResources(gridColumn15, "gridColumn15");
            gridColumn15.FieldName = "tomador_email";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn32
            // 
            resources.ApplyResources(gridColumn32, "gridColumn32");
            gridColumn32.FieldName = "prestador_nome";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn16
            // 
            resources.ApplyResources(gridColumn16, "gridColumn16");
            gridColumn16.FieldName = "prestador_email";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTotalNota
            // 
            resources.ApplyResources(gridColumnTotalNota, "gridColumnTotalNota");
            gridColumnTotalNota.DisplayFormat.FormatString = "N02";
            gridColumnTotalNota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnTotalNota.FieldName = "f_totalnota";
            gridColumnTotalNota.Name = "gridColumnTotalNota";
            gridColumnTotalNota.OptionsColumn.AllowEdit = false;
            gridColumnTotalNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem((SummaryItemType)resources.GetObject("gridColumnTotalNota.Summary"), resources.GetString("gridColumnTotalNota.Summary1"), resources.GetString("gridColumnTotalNota.Summary2"))});
            // 
            // gridColumn20
            // 
            resources.ApplyResources(gridColumn20, "gridColumn20");
            gridColumn20.FieldName = "nfse_situacao";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn22
            // 
            resources.ApplyResources(gridColumn22, "gridColumn22");
            gridColumn22.FieldName = "nfse_chave";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn30
            // 
            resources.ApplyResources(gridColumn30, "gridColumn30");
            gridColumn30.FieldName = "nfse_mensagem";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn27
            // 
            resources.ApplyResources(gridColumn27, "gridColumn27");
            gridColumn27.DisplayFormat.FormatString = "{0:dd/MM/yyyy HH:mm:ss}";
            gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn27.FieldName = "nfse_dtautorizacao";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.FieldName = "nfse_numero";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn29
            // 
            resources.ApplyResources(gridColumn29, "gridColumn29");
            gridColumn29.DisplayFormat.FormatString = "{0:dd/MM/yyyy HH:mm:ss}";
            gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn29.FieldName = "nfse_dtcancelamento";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(gridColumn2, "gridColumn2");
            gridColumn2.FieldName = "numero_lote";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(gridColumn4, "gridColumn4");
            gridColumn4.FieldName = "vencimento_1";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            // 
            // panelControlFiltro
            // 
            panelControlFiltro.Appearance.BackColor = Color.Transparent;
            panelControlFiltro.Appearance.Options.UseBackColor = true;
            panelControlFiltro.BorderStyle = BorderStyles.NoBorder;
            panelControlFiltro.Controls.Add(lblAmbiente);
            panelControlFiltro.Controls.Add(lblAmb);
            panelControlFiltro.Controls.Add(lkpFilial);
            panelControlFiltro.Controls.Add(labelControl1);
            resources.ApplyResources(panelControlFiltro, "panelControlFiltro");
            panelControlFiltro.Name = "panelControlFiltro";
            // 
            // lblAmbiente
            // 
            lblAmbiente.Appearance.Font = (Font)resources.GetObject("lblAmbiente.Appearance.Font");
            lblAmbiente.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblAmbiente, "lblAmbiente");
            lblAmbiente.Name = "lblAmbiente";
            // 
            // lblAmb
            // 
            lblAmb.Appearance.Font = (Font)resources.GetObject("lblAmb.Appearance.Font");
            lblAmb.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblAmb, "lblAmb");
            lblAmb.Name = "lblAmb";
            // 
            // lkpFilial
            // 
            resources.ApplyResources(lkpFilial, "lkpFilial");
            lkpFilial.Name = "lkpFilial";
            lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            lkpFilial.Properties.Appearance.BackColor = Color.White;
            lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            lkpFilial.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lkpFilial.Properties.Buttons")),
                new EditorButton((ButtonPredefines)resources.GetObject("lkpFilial.Properties.Buttons1"), resources.GetString("lkpFilial.Properties.Buttons2"), (int)resources.GetObject("lkpFilial.Properties.Buttons3"), (bool)resources.GetObject("lkpFilial.Properties.Buttons4"), (bool)resources.GetObject("lkpFilial.Properties.Buttons5"), (bool)resources.GetObject("lkpFilial.Properties.Buttons6"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("lkpFilial.Properties.Buttons7"), resources.GetObject("lkpFilial.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("lkpFilial.Properties.Buttons9"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("lkpFilial.Properties.Buttons10"))});
            lkpFilial.StyleController = styleController;
            lkpFilial.ButtonClick += new ButtonPressedEventHandler(lkpFilial_ButtonClick);
            lkpFilial.Leave += new EventHandler(lkpFilial_Leave);
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // tbcGerenciador
            // 
            resources.ApplyResources(tbcGerenciador, "tbcGerenciador");
            tbcGerenciador.Name = "tbcGerenciador";
            tbcGerenciador.SelectedTabPage = tabRepositorio;
            tbcGerenciador.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tabRepositorio,
                tabConfiguracoes});
            // 
            // tabRepositorio
            // 
            tabRepositorio.Controls.Add(gridNotasNfse);
            tabRepositorio.Controls.Add(panelControlBarra);
            tabRepositorio.Controls.Add(panelControlFiltro);
            tabRepositorio.Name = "tabRepositorio";
            resources.ApplyResources(tabRepositorio, "tabRepositorio");
            // 
            // tabConfiguracoes
            // 
            tabConfiguracoes.Controls.Add(lkpBotTarefa);
            tabConfiguracoes.Controls.Add(lblBotTarefa);
            tabConfiguracoes.Controls.Add(btnAtualizarArquivos);
            tabConfiguracoes.Controls.Add(grpLogoEmitente);
            tabConfiguracoes.Controls.Add(grpDadosFilial);
            tabConfiguracoes.Controls.Add(grpEmailRemetente);
            tabConfiguracoes.Controls.Add(grpCertificado);
            tabConfiguracoes.Controls.Add(btnAplicarConfig);
            tabConfiguracoes.Controls.Add(grpReceita);
            tabConfiguracoes.Name = "tabConfiguracoes";
            resources.ApplyResources(tabConfiguracoes, "tabConfiguracoes");
            // 
            // lkpBotTarefa
            // 
            resources.ApplyResources(lkpBotTarefa, "lkpBotTarefa");
            lkpBotTarefa.Name = "lkpBotTarefa";
            lkpBotTarefa.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lkpBotTarefa.Properties.Buttons"))});
            lkpBotTarefa.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(resources.GetString("lkpBotTarefa.Properties.Columns"), resources.GetString("lkpBotTarefa.Properties.Columns1"))});
            lkpBotTarefa.Properties.DisplayMember = "Descricao";
            lkpBotTarefa.Properties.NullText = resources.GetString("lkpBotTarefa.Properties.NullText");
            lkpBotTarefa.Properties.ShowHeader = false;
            lkpBotTarefa.Properties.ValueMember = "Codigo";
            lkpBotTarefa.StyleController = styleController;
            lkpBotTarefa.Leave += new EventHandler(lkpBotTarefa_Leave);
            // 
            // lblBotTarefa
            // 
            resources.ApplyResources(lblBotTarefa, "lblBotTarefa");
            lblBotTarefa.Name = "lblBotTarefa";
            // 
            // btnAtualizarArquivos
            // 
            btnAtualizarArquivos.ImageOptions.Image = (Image)resources.GetObject("btnAtualizarArquivos.ImageOptions.Image");
            resources.ApplyResources(btnAtualizarArquivos, "btnAtualizarArquivos");
            btnAtualizarArquivos.Name = "btnAtualizarArquivos";
            btnAtualizarArquivos.Click += new EventHandler(btnAtualizarArquivos_Click);
            // 
            // grpLogoEmitente
            // 
            grpLogoEmitente.Controls.Add(edtCaminhoLogo);
            resources.ApplyResources(grpLogoEmitente, "grpLogoEmitente");
            grpLogoEmitente.Name = "grpLogoEmitente";
            // 
            // edtCaminhoLogo
            // 
            edtCaminhoLogo.CausesValidation = false;
            resources.ApplyResources(edtCaminhoLogo, "edtCaminhoLogo");
            edtCaminhoLogo.Name = "edtCaminhoLogo";
            edtCaminhoLogo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("edtCaminhoLogo.Properties.Buttons"), resources.GetString("edtCaminhoLogo.Properties.Buttons1"), (int)resources.GetObject("edtCaminhoLogo.Properties.Buttons2"), (bool)resources.GetObject("edtCaminhoLogo.Properties.Buttons3"), (bool)resources.GetObject("edtCaminhoLogo.Properties.Buttons4"), (bool)resources.GetObject("edtCaminhoLogo.Properties.Buttons5"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("edtCaminhoLogo.Properties.Buttons6"), resources.GetObject("edtCaminhoLogo.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("edtCaminhoLogo.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("edtCaminhoLogo.Properties.Buttons9")),
                new EditorButton((ButtonPredefines)resources.GetObject("edtCaminhoLogo.Properties.Buttons10"), resources.GetString("edtCaminhoLogo.Properties.Buttons11"), (int)resources.GetObject("edtCaminhoLogo.Properties.Buttons12"), (bool)resources.GetObject("edtCaminhoLogo.Properties.Buttons13"), (bool)resources.GetObject("edtCaminhoLogo.Properties.Buttons14"), (bool)resources.GetObject("edtCaminhoLogo.Properties.Buttons15"), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("edtCaminhoLogo.Properties.Buttons16"), resources.GetObject("edtCaminhoLogo.Properties.Buttons17"), (DevExpress.Utils.SuperToolTip)resources.GetObject("edtCaminhoLogo.Properties.Buttons18"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("edtCaminhoLogo.Properties.Buttons19"))});
            edtCaminhoLogo.ButtonClick += new ButtonPressedEventHandler(edtCaminhoImagem_ButtonClick);
            // 
            // grpDadosFilial
            // 
            grpDadosFilial.Controls.Add(edtCidade);
            grpDadosFilial.Controls.Add(labelControl6);
            grpDadosFilial.Controls.Add(labelControl5);
            grpDadosFilial.Controls.Add(edtInscMunicipal);
            grpDadosFilial.Controls.Add(edtCnpjCpf);
            grpDadosFilial.Controls.Add(labelControl4);
            grpDadosFilial.Controls.Add(edtIBGE);
            grpDadosFilial.Controls.Add(labelControl3);
            resources.ApplyResources(grpDadosFilial, "grpDadosFilial");
            grpDadosFilial.Name = "grpDadosFilial";
            // 
            // edtCidade
            // 
            resources.ApplyResources(edtCidade, "edtCidade");
            edtCidade.Name = "edtCidade";
            edtCidade.StyleController = styleController;
            // 
            // labelControl6
            // 
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // edtInscMunicipal
            // 
            resources.ApplyResources(edtInscMunicipal, "edtInscMunicipal");
            edtInscMunicipal.Name = "edtInscMunicipal";
            edtInscMunicipal.Properties.MaxLength = 10;
            edtInscMunicipal.StyleController = styleController;
            edtInscMunicipal.Leave += new EventHandler(edtInscMunicipal_Leave);
            // 
            // edtCnpjCpf
            // 
            resources.ApplyResources(edtCnpjCpf, "edtCnpjCpf");
            edtCnpjCpf.Name = "edtCnpjCpf";
            edtCnpjCpf.Properties.Appearance.BackColor = Color.White;
            edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            edtCnpjCpf.Properties.MaxLength = 18;
            edtCnpjCpf.StyleController = styleController;
            edtCnpjCpf.Leave += new EventHandler(edtCnpjCpf_Leave);
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // edtIBGE
            // 
            resources.ApplyResources(edtIBGE, "edtIBGE");
            edtIBGE.Name = "edtIBGE";
            edtIBGE.StyleController = styleController;
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // grpEmailRemetente
            // 
            grpEmailRemetente.Controls.Add(chkPreencherEmailDestinatarioXml);
            grpEmailRemetente.Controls.Add(chkEmailAnexarDanfsePdf);
            grpEmailRemetente.Controls.Add(chkEmailAutenticacaoSSL);
            grpEmailRemetente.Controls.Add(lblEmailTimeout);
            grpEmailRemetente.Controls.Add(lblEmailSenha);
            grpEmailRemetente.Controls.Add(edtEmailTimeout);
            grpEmailRemetente.Controls.Add(lblEmailMensagem);
            grpEmailRemetente.Controls.Add(lblEmailAssunto);
            grpEmailRemetente.Controls.Add(edtEmailSenha);
            grpEmailRemetente.Controls.Add(edtEmailUsuario);
            grpEmailRemetente.Controls.Add(lblEmailUsuario);
            grpEmailRemetente.Controls.Add(edtEmailMensagem);
            grpEmailRemetente.Controls.Add(edtEmailAssunto);
            grpEmailRemetente.Controls.Add(edtEmailCopia);
            grpEmailRemetente.Controls.Add(lblEmailCopia);
            grpEmailRemetente.Controls.Add(lblEmailRemetente);
            grpEmailRemetente.Controls.Add(edtEmailRemetente);
            grpEmailRemetente.Controls.Add(lblEmailPorta);
            grpEmailRemetente.Controls.Add(edtEmailPorta);
            grpEmailRemetente.Controls.Add(edtEmailServidorSMTP);
            grpEmailRemetente.Controls.Add(lblEmailServidorSMTP);
            resources.ApplyResources(grpEmailRemetente, "grpEmailRemetente");
            grpEmailRemetente.Name = "grpEmailRemetente";
            // 
            // chkPreencherEmailDestinatarioXml
            // 
            resources.ApplyResources(chkPreencherEmailDestinatarioXml, "chkPreencherEmailDestinatarioXml");
            chkPreencherEmailDestinatarioXml.Name = "chkPreencherEmailDestinatarioXml";
            chkPreencherEmailDestinatarioXml.Properties.Caption = resources.GetString("chkPreencherEmailDestinatarioXml.Properties.Caption");
            // 
            // chkEmailAnexarDanfsePdf
            // 
            resources.ApplyResources(chkEmailAnexarDanfsePdf, "chkEmailAnexarDanfsePdf");
            chkEmailAnexarDanfsePdf.Name = "chkEmailAnexarDanfsePdf";
            chkEmailAnexarDanfsePdf.Properties.Caption = resources.GetString("chkEmailAnexarDanfsePdf.Properties.Caption");
            // 
            // chkEmailAutenticacaoSSL
            // 
            resources.ApplyResources(chkEmailAutenticacaoSSL, "chkEmailAutenticacaoSSL");
            chkEmailAutenticacaoSSL.Name = "chkEmailAutenticacaoSSL";
            chkEmailAutenticacaoSSL.Properties.Caption = resources.GetString("chkEmailAutenticacaoSSL.Properties.Caption");
            // 
            // lblEmailTimeout
            // 
            resources.ApplyResources(lblEmailTimeout, "lblEmailTimeout");
            lblEmailTimeout.Name = "lblEmailTimeout";
            // 
            // lblEmailSenha
            // 
            resources.ApplyResources(lblEmailSenha, "lblEmailSenha");
            lblEmailSenha.Name = "lblEmailSenha";
            // 
            // edtEmailTimeout
            // 
            resources.ApplyResources(edtEmailTimeout, "edtEmailTimeout");
            edtEmailTimeout.Name = "edtEmailTimeout";
            edtEmailTimeout.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            edtEmailTimeout.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            edtEmailTimeout.Properties.IsFloatValue = false;
            edtEmailTimeout.Properties.Mask.EditMask = resources.GetString("edtEmailTimeout.Properties.Mask.EditMask");
            edtEmailTimeout.Properties.MaxValue = new decimal(new int[] {
                999999999,
                0,
                0,
                0});
            edtEmailTimeout.StyleController = styleController;
            // 
            // lblEmailMensagem
            // 
            resources.ApplyResources(lblEmailMensagem, "lblEmailMensagem");
            lblEmailMensagem.Name = "lblEmailMensagem";
            // 
            // lblEmailAssunto
            // 
            resources.ApplyResources(lblEmailAssunto, "lblEmailAssunto");
            lblEmailAssunto.Name = "lblEmailAssunto";
            // 
            // edtEmailSenha
            // 
            resources.ApplyResources(edtEmailSenha, "edtEmailSenha");
            edtEmailSenha.Name = "edtEmailSenha";
            edtEmailSenha.Properties.MaxLength = 20;
            edtEmailSenha.Properties.PasswordChar = '*';
            edtEmailSenha.StyleController = styleController;
            // 
            // edtEmailUsuario
            // 
            resources.ApplyResources(edtEmailUsuario, "edtEmailUsuario");
            edtEmailUsuario.Name = "edtEmailUsuario";
            edtEmailUsuario.Properties.MaxLength = 50;
            edtEmailUsuario.StyleController = styleController;
            // 
            // lblEmailUsuario
            // 
            resources.ApplyResources(lblEmailUsuario, "lblEmailUsuario");
            lblEmailUsuario.Name = "lblEmailUsuario";
            // 
            // edtEmailMensagem
            // 
            resources.ApplyResources(edtEmailMensagem, "edtEmailMensagem");
            edtEmailMensagem.Name = "edtEmailMensagem";
            edtEmailMensagem.Properties.MaxLength = 500;
            edtEmailMensagem.StyleController = styleController;
            // 
            // edtEmailAssunto
            // 
            resources.ApplyResources(edtEmailAssunto, "edtEmailAssunto");
            edtEmailAssunto.Name = "edtEmailAssunto";
            edtEmailAssunto.Properties.MaxLength = 100;
            edtEmailAssunto.StyleController = styleController;
            // 
            // edtEmailCopia
            // 
            resources.ApplyResources(edtEmailCopia, "edtEmailCopia");
            edtEmailCopia.Name = "edtEmailCopia";
            edtEmailCopia.Properties.MaxLength = 200;
            edtEmailCopia.StyleController = styleController;
            // 
            // lblEmailCopia
            // 
            resources.ApplyResources(lblEmailCopia, "lblEmailCopia");
            lblEmailCopia.Name = "lblEmailCopia";
            // 
            // lblEmailRemetente
            // 
            resources.ApplyResources(lblEmailRemetente, "lblEmailRemetente");
            lblEmailRemetente.Name = "lblEmailRemetente";
            // 
            // edtEmailRemetente
            // 
            resources.ApplyResources(edtEmailRemetente, "edtEmailRemetente");
            edtEmailRemetente.Name = "edtEmailRemetente";
            edtEmailRemetente.Properties.MaxLength = 200;
            edtEmailRemetente.StyleController = styleController;
            // 
            // lblEmailPorta
            // 
            resources.ApplyResources(lblEmailPorta, "lblEmailPorta");
            lblEmailPorta.Name = "lblEmailPorta";
            // 
            // edtEmailPorta
            // 
            resources.ApplyResources(edtEmailPorta, "edtEmailPorta");
            edtEmailPorta.Name = "edtEmailPorta";
            edtEmailPorta.StyleController = styleController;
            edtEmailPorta.KeyPress += new KeyPressEventHandler(edtEmailPorta_KeyPress);
            // 
            // edtEmailServidorSMTP
            // 
            resources.ApplyResources(edtEmailServidorSMTP, "edtEmailServidorSMTP");
            edtEmailServidorSMTP.Name = "edtEmailServidorSMTP";
            edtEmailServidorSMTP.Properties.MaxLength = 50;
            edtEmailServidorSMTP.StyleController = styleController;
            // 
            // lblEmailServidorSMTP
            // 
            resources.ApplyResources(lblEmailServidorSMTP, "lblEmailServidorSMTP");
            lblEmailServidorSMTP.Name = "lblEmailServidorSMTP";
            // 
            // grpCertificado
            // 
            grpCertificado.Controls.Add(labelControl11);
            grpCertificado.Controls.Add(edtCertificadoPinCode);
            grpCertificado.Controls.Add(cbbCertificadoNome);
            grpCertificado.Controls.Add(labelControl2);
            grpCertificado.Controls.Add(edtCertificadoVencimento);
            grpCertificado.Controls.Add(cbbCertificadoTipo);
            grpCertificado.Controls.Add(labelControl13);
            grpCertificado.Controls.Add(labelControl14);
            resources.ApplyResources(grpCertificado, "grpCertificado");
            grpCertificado.Name = "grpCertificado";
            // 
            // labelControl11
            // 
            resources.ApplyResources(labelControl11, "labelControl11");
            labelControl11.Name = "labelControl11";
            // 
            // edtCertificadoPinCode
            // 
            resources.ApplyResources(edtCertificadoPinCode, "edtCertificadoPinCode");
            edtCertificadoPinCode.Name = "edtCertificadoPinCode";
            edtCertificadoPinCode.Properties.PasswordChar = '*';
            edtCertificadoPinCode.StyleController = styleController;
            // 
            // cbbCertificadoNome
            // 
            resources.ApplyResources(cbbCertificadoNome, "cbbCertificadoNome");
            cbbCertificadoNome.Name = "cbbCertificadoNome";
            cbbCertificadoNome.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("cbbCertificadoNome.Properties.Buttons"))});
            cbbCertificadoNome.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbbCertificadoNome.EditValueChanged += new EventHandler(cbbCertificadoNome_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // edtCertificadoVencimento
            // 
            resources.ApplyResources(edtCertificadoVencimento, "edtCertificadoVencimento");
            edtCertificadoVencimento.Name = "edtCertificadoVencimento";
            edtCertificadoVencimento.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("edtCertificadoVencimento.Properties.Buttons"), resources.GetString("edtCertificadoVencimento.Properties.Buttons1"), (int)resources.GetObject("edtCertificadoVencimento.Properties.Buttons2"), (bool)resources.GetObject("edtCertificadoVencimento.Properties.Buttons3"), (bool)resources.GetObject("edtCertificadoVencimento.Properties.Buttons4"), (bool)resources.GetObject("edtCertificadoVencimento.Properties.Buttons5"), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("edtCertificadoVencimento.Properties.Buttons6"), resources.GetObject("edtCertificadoVencimento.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("edtCertificadoVencimento.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("edtCertificadoVencimento.Properties.Buttons9"))});
            edtCertificadoVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            edtCertificadoVencimento.Properties.ReadOnly = true;
            edtCertificadoVencimento.StyleController = styleController;
            edtCertificadoVencimento.TabStop = false;
            // 
            // cbbCertificadoTipo
            // 
            resources.ApplyResources(cbbCertificadoTipo, "cbbCertificadoTipo");
            cbbCertificadoTipo.Name = "cbbCertificadoTipo";
            cbbCertificadoTipo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("cbbCertificadoTipo.Properties.Buttons"))});
            cbbCertificadoTipo.Properties.Items.AddRange(new object[] {
                resources.GetString("cbbCertificadoTipo.Properties.Items"),
                resources.GetString("cbbCertificadoTipo.Properties.Items1"),
                resources.GetString("cbbCertificadoTipo.Properties.Items2"),
                resources.GetString("cbbCertificadoTipo.Properties.Items3"),
                resources.GetString("cbbCertificadoTipo.Properties.Items4")});
            cbbCertificadoTipo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbbCertificadoTipo.StyleController = styleController;
            // 
            // labelControl13
            // 
            resources.ApplyResources(labelControl13, "labelControl13");
            labelControl13.Name = "labelControl13";
            // 
            // labelControl14
            // 
            resources.ApplyResources(labelControl14, "labelControl14");
            labelControl14.Name = "labelControl14";
            // 
            // btnAplicarConfig
            // 
            resources.ApplyResources(btnAplicarConfig, "btnAplicarConfig");
            btnAplicarConfig.ImageOptions.Image = (Image)resources.GetObject("btnAplicarConfig.ImageOptions.Image");
            btnAplicarConfig.Name = "btnAplicarConfig";
            btnAplicarConfig.Click += new EventHandler(btnAplicarConf_Click);
            // 
            // grpReceita
            // 
            grpReceita.Controls.Add(labelControl32);
            grpReceita.Controls.Add(cbbReceitaVersaoManual);
            grpReceita.Controls.Add(lblReceitaAmbiente);
            grpReceita.Controls.Add(cbbReceitaAmbiente);
            resources.ApplyResources(grpReceita, "grpReceita");
            grpReceita.Name = "grpReceita";
            // 
            // labelControl32
            // 
            resources.ApplyResources(labelControl32, "labelControl32");
            labelControl32.Name = "labelControl32";
            // 
            // cbbReceitaVersaoManual
            // 
            resources.ApplyResources(cbbReceitaVersaoManual, "cbbReceitaVersaoManual");
            cbbReceitaVersaoManual.Name = "cbbReceitaVersaoManual";
            cbbReceitaVersaoManual.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("cbbReceitaVersaoManual.Properties.Buttons"))});
            cbbReceitaVersaoManual.Properties.Items.AddRange(new object[] {
                resources.GetString("cbbReceitaVersaoManual.Properties.Items"),
                resources.GetString("cbbReceitaVersaoManual.Properties.Items1")});
            cbbReceitaVersaoManual.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbbReceitaVersaoManual.StyleController = styleController;
            // 
            // lblReceitaAmbiente
            // 
            resources.ApplyResources(lblReceitaAmbiente, "lblReceitaAmbiente");
            lblReceitaAmbiente.Name = "lblReceitaAmbiente";
            // 
            // cbbReceitaAmbiente
            // 
            resources.ApplyResources(cbbReceitaAmbiente, "cbbReceitaAmbiente");
            cbbReceitaAmbiente.Name = "cbbReceitaAmbiente";
            cbbReceitaAmbiente.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("cbbReceitaAmbiente.Properties.Buttons"))});
            cbbReceitaAmbiente.Properties.Items.AddRange(new object[] {
                resources.GetString("cbbReceitaAmbiente.Properties.Items"),
                resources.GetString("cbbReceitaAmbiente.Properties.Items1")});
            cbbReceitaAmbiente.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbbReceitaAmbiente.StyleController = styleController;
            // 
            // btnEnviarWhatsApp
            // 
            resources.ApplyResources(btnEnviarWhatsApp, "btnEnviarWhatsApp");
            btnEnviarWhatsApp.ImageOptions.Image = Resources.exportar;
            btnEnviarWhatsApp.Name = "btnEnviarWhatsApp";
            btnEnviarWhatsApp.Click += new EventHandler(btnEnviarWhatsApp_Click);
            // 
            // btnMenu
            // 
            resources.ApplyResources(btnMenu, "btnMenu");
            btnMenu.DropDownControl = popupMenu;
            btnMenu.Name = "btnMenu";
            // 
            // FormPesGerenciadorNFSe
            // 
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(tbcGerenciador);
            Controls.Add(barDockControl7);
            Controls.Add(barDockControl8);
            Controls.Add(barDockControl6);
            Controls.Add(barDockControl5);
            IconOptions.ShowIcon = false;
            Name = "FormPesGerenciadorNFSe";
            nameForm = "FormBase";
            FormClosing += new FormClosingEventHandler(FormPesGerenciadorCte_FormClosing);
            Load += new EventHandler(FormPesGerenciadorCte_Load);
            Shown += new EventHandler(FormPesGerenciadorCte_Shown);
            KeyDown += new KeyEventHandler(FormPesGerenciadorCte_KeyDown);
            ((ISupportInitialize)styleController).EndInit();
            ((ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)barmMenu).EndInit();
            ((ISupportInitialize)popReport).EndInit();
            ((ISupportInitialize)barReport).EndInit();
            ((ISupportInitialize)gridNotasNfse).EndInit();
            cmsGridGerenciador.ResumeLayout(false);
            ((ISupportInitialize)gridViewNotasNFSe).EndInit();
            ((ISupportInitialize)panelControlFiltro).EndInit();
            panelControlFiltro.ResumeLayout(false);
            panelControlFiltro.PerformLayout();
            ((ISupportInitialize)lkpFilial.Properties).EndInit();
            ((ISupportInitialize)tbcGerenciador).EndInit();
            tbcGerenciador.ResumeLayout(false);
            tabRepositorio.ResumeLayout(false);
            tabConfiguracoes.ResumeLayout(false);
            tabConfiguracoes.PerformLayout();
            ((ISupportInitialize)lkpBotTarefa.Properties).EndInit();
            ((ISupportInitialize)grpLogoEmitente).EndInit();
            grpLogoEmitente.ResumeLayout(false);
            ((ISupportInitialize)edtCaminhoLogo.Properties).EndInit();
            ((ISupportInitialize)grpDadosFilial).EndInit();
            grpDadosFilial.ResumeLayout(false);
            grpDadosFilial.PerformLayout();
            ((ISupportInitialize)edtCidade.Properties).EndInit();
            ((ISupportInitialize)edtInscMunicipal.Properties).EndInit();
            ((ISupportInitialize)edtCnpjCpf.Properties).EndInit();
            ((ISupportInitialize)edtIBGE.Properties).EndInit();
            ((ISupportInitialize)grpEmailRemetente).EndInit();
            grpEmailRemetente.ResumeLayout(false);
            grpEmailRemetente.PerformLayout();
            ((ISupportInitialize)chkPreencherEmailDestinatarioXml.Properties).EndInit();
            ((ISupportInitialize)chkEmailAnexarDanfsePdf.Properties).EndInit();
            ((ISupportInitialize)chkEmailAutenticacaoSSL.Properties).EndInit();
            ((ISupportInitialize)edtEmailTimeout.Properties).EndInit();
            ((ISupportInitialize)edtEmailSenha.Properties).EndInit();
            ((ISupportInitialize)edtEmailUsuario.Properties).EndInit();
            ((ISupportInitialize)edtEmailMensagem.Properties).EndInit();
            ((ISupportInitialize)edtEmailAssunto.Properties).EndInit();
            ((ISupportInitialize)edtEmailCopia.Properties).EndInit();
            ((ISupportInitialize)edtEmailRemetente.Properties).EndInit();
            ((ISupportInitialize)edtEmailPorta.Properties).EndInit();
            ((ISupportInitialize)edtEmailServidorSMTP.Properties).EndInit();
            ((ISupportInitialize)grpCertificado).EndInit();
            grpCertificado.ResumeLayout(false);
            grpCertificado.PerformLayout();
            ((ISupportInitialize)edtCertificadoPinCode.Properties).EndInit();
            ((ISupportInitialize)cbbCertificadoNome.Properties).EndInit();
            ((ISupportInitialize)edtCertificadoVencimento.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)edtCertificadoVencimento.Properties).EndInit();
            ((ISupportInitialize)cbbCertificadoTipo.Properties).EndInit();
            ((ISupportInitialize)grpReceita).EndInit();
            grpReceita.ResumeLayout(false);
            grpReceita.PerformLayout();
            ((ISupportInitialize)cbbReceitaVersaoManual.Properties).EndInit();
            ((ISupportInitialize)cbbReceitaAmbiente.Properties).EndInit();
            ((ISupportInitialize)bsinutilizacao).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
