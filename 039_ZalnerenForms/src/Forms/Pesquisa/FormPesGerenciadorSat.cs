/*
 * Shows CF-e notes for one branch in a grid and runs the actions on them: insert, edit, view,
 * delete, send, cancel, print, e-mail, duplicate, export and reports. Load reads the search
 * definition whose SQL feeds the grid and creates the SAT manager. Shown prepares totals, the
 * report menu and the CFeBll used by send and print, then pre-fills the branch. Leaving the branch
 * field resolves the branch, loads the grid and refreshes the service status. Each LoadData first
 * calls BeforeLoadData, which rebuilds Filter from the branch and its saved filter XML. It then
 * runs the search query with that filter, refocuses the last handled record and re-enables the
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Util;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Properties;
using Zalneren.EDoc.CFE;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Screen built on FormBase, which supplies handleTela, managerBll, styleController and the
    /// grid layout helpers used here; most actions read the focused row's "handle" column and
    /// reload the grid afterwards.
    /// </summary>
    public class FormPesGerenciadorSAT : FormBase
    {

        #region Atributos

        /// <summary>
        /// Grid row handle to refocus after a reload; saved from the grid before view or edit, or
        /// found by LoadData from handleManutencao; starts at 0, the first row.
        /// </summary>
        private int focusedRowHandle;
        /// <summary>
        /// Handle of the branch last resolved in lkpFilial_Leave, 0 when none; lkpFilial_Leave
        /// compares it to spot a branch change, and Insert passes it to the maintenance form as the
        /// default branch.
        /// </summary>
        private int _handleFilial;
        private int _handleCliente;
        /// <summary>
        /// Emission date bounds parsed by BeforeLoadData on every load; each is null when the saved
        /// filter leaves that bound empty.
        /// </summary>
        private DateTime? _filtroDataIniEmissao;
        private DateTime? _filtroDataFimEmissao;
        /// <summary>
        /// Created in the Shown handler, so btnEnviar_Click and btnImprimir_Click need Shown to
        /// have run first.
        /// </summary>
        private CFeBll cfeBll;
        /// <summary>
        /// Created in the Load handler with the SAT type; AtualizarStatusServico queries the
        /// operational status through it.
        /// </summary>
        private ICFe cfeManager;

        #endregion

        #region Propriedades e Classes

        /// <summary>
        /// Key of the record last inserted, edited or requested through LoadData(int); LoadData
        /// looks this value up in the grid so the same record is focused after a reload.
        /// </summary>
        protected object handleManutencao { get; set; }
        /// <summary>
        /// Grid column holding the record key; rows are read through it for view, edit and delete,
        /// and btnDelete_Click throws when it is empty.
        /// </summary>
        private string Key { get; set; }
        /// <summary>
        /// Key passed to PesquisaBLL.LoadPesquisa to fetch the search definition whose SQL fills
        /// the grid.
        /// </summary>
        private String Chave { get; set; }
        /// <summary>
        /// Type built with Activator.CreateInstance for insert, edit and view; it is cast to
        /// FormManNotas, so it must be that type or a subclass.
        /// </summary>
        private Type ClassForm { get; set; }
        /// <summary>
        /// SQL condition text that BeforeLoadData rebuilds on every load, starting from the branch
        /// and adding one AND clause per active filter.
        /// </summary>
        private String Filter { get; set; }
        private Boolean UserClosing { get; set; }
        /// <summary>
        /// When true, a successful insert asks whether to insert another; the constructor sets it
        /// to false.
        /// </summary>
        private Boolean inclusaoContinua { get; set; }
        /// <summary>
        /// Branch chosen in lkpFilial; BeforeLoadData returns early while it is null, and it names
        /// the per-branch filter file.
        /// </summary>
        private SigFiliais _filial { get; set; }
        private ConfigNfce _configNFCe { get; set; }
        /// <summary>
        /// Search definition whose Instrucaosql is the base query; it stays null until Load finds
        /// it, and LoadData dereferences it without a check.
        /// </summary>
        private Zalneren.Entity.Pesquisa pesquisa = null;

        private List<TokenNFCe> _listTokenNFCe;
        private BindingSource bsInutilizacao;

        private FolderBrowserDialog fbdCaminho;
        private OpenFileDialog ofdGeral;

        private class TokenNFCe
        {
            public string Id { get; set; }
            public string Numero { get; set; }
        }

        #endregion

        #region Componentes

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ContextMenuStrip cmsGridGerenciador;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasTxt;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasXml;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridNotasHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridNotas;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutOriginal;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbtnPedidosVinculados;
        private DevExpress.XtraBars.BarButtonItem bbtnConsultarFinanceiro;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem bbtnGerarBoleto;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraBars.BarManager barReport;
        private DevExpress.XtraTab.XtraTabControl tbcGerenciador;
        private DevExpress.XtraTab.XtraTabPage tabRepositorio;
        protected DevExpress.XtraGrid.GridControl gridNotasNFCe;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasNFCe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        public DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        public DevExpress.XtraEditors.SimpleButton btnAtualizar;
        public DevExpress.XtraEditors.DropDownButton btnReport;
        public DevExpress.XtraEditors.SimpleButton btnFiltrar;
        public DevExpress.XtraEditors.SimpleButton btnView;
        public DevExpress.XtraEditors.SimpleButton btnDelete;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnEmailDest;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        protected DevExpress.XtraEditors.PanelControl panelControlFiltro;
        private DevExpress.XtraEditors.LabelControl lblValidadeCertificado;
        private DevExpress.XtraEditors.LabelControl lblValidCertificado;
        private DevExpress.XtraEditors.SimpleButton btnVerificarStatus;
        private DevExpress.XtraEditors.LabelControl lblStatusServicoNFCe;
        private DevExpress.XtraEditors.LabelControl lblSta;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabUtilitarios;
        private DevExpress.XtraEditors.GroupControl gpbUtilOutros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        #endregion

        #region Construtor

        /// <summary>
        /// Sets the defaults the rest of the screen relies on: key column "handle", search key,
        /// maintenance form type, no continuous insert, and focus on the first row.
        /// </summary>
        public FormPesGerenciadorSAT()
        {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "PesGerenciadorNFCe";
            this.ClassForm = typeof(Forms.Manutencao.FormManNotas);
            this.inclusaoContinua = false;
            this.UserClosing = false;
            this.focusedRowHandle = 0;
            controlPermiteDireiroAcesso = panelControlBarra;
        }

        /// <summary>
        /// The pressed item's Id is the report handle, because CarregarRelatoriosDaTela sets it
        /// that way; the focused note handle is passed as the report parameter.
        /// </summary>
        private void reportItem_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rel = RelatorioBLL.LoadRelatoriosPorHandle(e.Item.Id);
            // With an empty grid the parameter is "0" rather than a note handle.
            int handleNota = gridViewNotasNFCe.RowCount > 0 ? Convert.ToInt32(gridViewNotasNFCe.GetFocusedRowCellValue("handle")) : 0;

            SistemasExternos sistemasExternos = new SistemasExternos();
            sistemasExternos.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", rel.Base, handleNota.ToString());
        }

        #endregion

        #region [ Métodos virtuais ]

        /// <summary>
        /// Opens the maintenance form in insert mode for model 59 with the current branch as
        /// default, and returns true only when it closes with OK. A null ClassForm, a cancel or an
        /// exception all return false; exceptions are shown, not rethrown.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (this.ClassForm != null)
                {
                    using (Manutencao.FormManNotas manutencao = (Manutencao.FormManNotas)Activator.CreateInstance(this.ClassForm))
                    {
                        manutencao.Operation = OperationForm.Insert;
                        manutencao._modeloDocto = 59;
                        manutencao._handleFilialPadrao = this._handleFilial;
                        if (manutencao.ShowDialog() == DialogResult.OK)
                        {
                            // Remembering the new key lets the following LoadData focus the
                            // inserted row.
                            if (manutencao.KeyValue != null)
                                this.handleManutencao = manutencao.KeyValue;
                            return true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Adds the inner exception's message after a blank line when there is one, so
                // wrapped data-layer errors stay readable.
                ControlMessage.ShowMessageError(exc.InnerException != null ? string.Format("{0}\n\n{1}", exc.Message, exc.InnerException.Message) : string.Format("{0}\n", exc.Message));
            }
            return false;
        }

        /// <summary>
        /// Opens the maintenance form in mode op on the given key; it returns true only when the
        /// form closes with OK, and a null value or ClassForm returns false without opening
        /// anything.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null && value != null)
                {
                    using (Manutencao.FormManNotas manutencao = (Manutencao.FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        manutencao._modeloDocto = 59;
                        manutencao.Operation = op;
                        manutencao.KeyValue = value;
                        // Set before the dialog is shown, so the next reload focuses this record
                        // even when the dialog was cancelled.
                        this.handleManutencao = value;

                        if (manutencao.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception exc)
            {
                ControlMessage.ShowMessageError(exc.InnerException != null ? string.Format("{0}\n\n{1}", exc.Message, exc.InnerException.Message) : string.Format("{0}\n", exc.Message));
            }
            return false;
            
        }

        /// <summary>
        /// Loads the note again by key and deletes it in the name of the logged-in user; only a
        /// true result shows the message, which carries the series and number to help decide about
        /// voiding that number.
        /// </summary>
        protected virtual void Delete(object value)
        {
            Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(value));
            bool retorno = new NotasBLL().ExcluirNota(nota, GlobalUsuario.Usuario.Login);

            if (retorno)
                ControlMessage.ShowMessageInformation(ResourceMessage.NotaExcluidaComSucesso + "\n\nVerifique a necessidade de inutilizar o número da nota excluída." + "\nSérie = " + nota.Serie + "\nNúmero = " + nota.Numero);
        }

        #endregion [ Métodos virtuais ]

        #region [ Métodos ]

        /// <summary>
        /// Rebuilds Filter from the selected branch plus the filter saved for that branch. Without
        /// a saved file it falls back to the last month of emissions. If no branch is set it
        /// returns and leaves Filter as it was.
        /// </summary>
        public virtual void BeforeLoadData()
        {
            if (this._filial == null)
                return;

            // The file name ends in "_Filial_" plus the branch handle, the same suffix
            // ExecutarFiltro passes to the filter form; branch 3 gives
            // FormFiltroGerenciadorNFCe_Filial_3.xml under PathConfig.
            string path = string.Format("{0}FormFiltroGerenciadorNFCe_Filial_" + this._filial.Handle.ToString() + ".xml", GlobalUsuario.PathConfig);
            // Default window from one month ago to today, for example 15/02/yyyy to 15/03/yyyy
            // when opened on 15/03.
            string emissaoInicial = DateTime.Now.AddMonths(-1).ToString("dd/MM/yyyy");
            string emissaoFinal = DateTime.Now.ToString("dd/MM/yyyy");
            string cancelamentoInicial = "";
            string cancelamentoFinal = "";
            string numeroInicial = "";
            string numeroFinal = "";
            decimal totalInicial = 0;
            decimal totalFinal = 0;
            string tipoNota = "";
            string cliente = "";
            string vendedor = "";
            // Every later condition is appended with a leading AND, so this branch clause must
            // come first.
            this.Filter = "NTA.FIL_HANDLE = " + this._filial.Handle.ToString();

            // Once a file exists, each missing node gives an empty string or 0, replacing the
            // defaults. A file without EmissaoInicial therefore drops the lower date bound instead
            // of keeping the one-month default.
            if (File.Exists(path))
            {
                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                xml.Load(path);

                System.Xml.XmlNodeList nodes = xml.SelectNodes("Root/Filter/EmissaoInicial");
                emissaoInicial = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/EmissaoFinal");
                emissaoFinal = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/CancelamentoInicial");
                cancelamentoInicial = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/CancelamentoFinal");
                cancelamentoFinal = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/NtaNumeroInicial");
                numeroInicial = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/NtaNumeroFinal");
                numeroFinal = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/TotalInicial");
                // Convert.ToDecimal parses with the current culture and throws FormatException on
                // text it cannot read.
                totalInicial = nodes.Count > 0 ? Convert.ToDecimal((nodes.Item(0) as System.Xml.XmlElement).InnerText) : 0;

                nodes = xml.SelectNodes("Root/Filter/TotalFinal");
                totalFinal = nodes.Count > 0 ? Convert.ToDecimal((nodes.Item(0) as System.Xml.XmlElement).InnerText) : 0;

                nodes = xml.SelectNodes("Root/Filter/TipoNota");
                tipoNota = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/Cliente");
                cliente = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nodes = xml.SelectNodes("Root/Filter/Vendedor");
                vendedor = nodes.Count > 0 ? (nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;
            }

            //Criando os filtros conforme a pesquisa selecionada

            if (!string.IsNullOrEmpty(emissaoInicial))
            {
                // Parsed with the current culture; the parsed value is kept in the field and also
                // written into Filter in the SQL form DateTimeUtil gives.
                _filtroDataIniEmissao = Convert.ToDateTime(emissaoInicial);
                this.Filter += string.Format(" AND NTA.DATA_EMISSAO >= '{0}'", DateTimeUtil.DateTimeSQL((DateTime)_filtroDataIniEmissao));
            } else _filtroDataIniEmissao = null;

            if (!string.IsNullOrEmpty(emissaoFinal))
            {
                _filtroDataFimEmissao = Convert.ToDateTime(emissaoFinal);
                this.Filter += string.Format(" AND NTA.DATA_EMISSAO <= '{0}'", DateTimeUtil.DateTimeSQL((DateTime)_filtroDataFimEmissao));
            } else _filtroDataFimEmissao = null;

            //Adicionando filtros CF-e
            this.Filter = this.Filter + " AND NTA.MODELO_DOCTO = " + 59.ToString();
            // COALESCE maps a null status or origin to an empty string: a null status passes the
            // status test, while a null origin fails the origin = 'P' test.
            this.Filter += " AND COALESCE(NTA.NFE_STATUS,'') <> 'IMPORTADA'";
            this.Filter += " AND COALESCE(NTA.NF_ORIGEM,'') = 'P'";
            this.Filter += " AND COALESCE(NTA.INATIVO,0) = 0";

            if (!string.IsNullOrEmpty(cancelamentoInicial))
            {
                DateTime dtCancelamentoInicial = Convert.ToDateTime(cancelamentoInicial);
                this.Filter += string.Format(" AND NTA.CANC_DATA >= '{0}'", DateTimeUtil.DateTimeSQL(dtCancelamentoInicial));
            }

            if (!string.IsNullOrEmpty(cancelamentoFinal))
            {
                DateTime dtCancelamentoFinal = Convert.ToDateTime(cancelamentoFinal);
                this.Filter += string.Format(" AND NTA.CANC_DATA <= '{0}'", DateTimeUtil.DateTimeSQL(dtCancelamentoFinal));
            }

            // Single quotes inside the number are doubled so the value stays inside its SQL
            // literal.
            if (!string.IsNullOrEmpty(numeroInicial))
                this.Filter += string.Format(" AND NTA.NUMERO >= '{0}'", numeroInicial.Replace("'", "''"));

            if (!string.IsNullOrEmpty(numeroFinal))
                this.Filter += string.Format(" AND NTA.NUMERO <= '{0}'", numeroFinal.Replace("'", "''"));

            // A total of 0 means no bound. The decimal is printed with the current culture and any
            // comma is turned into a point, so 10,50 becomes 10.50 in the SQL.
            if (totalInicial > 0)
                this.Filter = string.Format("{0} AND NTA.f_TOTALNOTA >= {1}", this.Filter, totalInicial.ToString().Replace(',', '.'));

            if (totalFinal > 0)
                this.Filter = string.Format("{0} AND NTA.f_TOTALNOTA <= {1}", this.Filter, totalFinal.ToString().Replace(',', '.'));

            if (!string.IsNullOrEmpty(tipoNota))
            {
                // Stored as "code | description"; only the part before the first pipe is trimmed
                // and converted, so "12 | Venda" filters on note type 12.
                string[] s = tipoNota.Split('|');
                this.Filter += string.Format(" AND NTA.TNO_HANDLE = {0}", Convert.ToInt32(s[0].Trim()));
            }

            if (!string.IsNullOrEmpty(cliente))
            {
                string[] s = cliente.Split('|');
                // The saved value holds the client's code, while the note refers to the person's
                // handle, so the code is translated through PessoasBLL first.
                string hCliente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(s[0].Trim()));
                this.Filter += string.Format(" AND NTA.PES_HANDLE = {0}", hCliente);
            }

            if (!string.IsNullOrEmpty(vendedor))
            {
                string[] s = vendedor.Split('|');
                // Keeps only notes that have a NOTA_VENDEDOR row for the chosen seller code.
                this.Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_VENDEDOR WHERE NTA_HANDLE = NTA.HANDLE AND VEN_HANDLE = {0})", Convert.ToInt32(s[0].Trim()));
            }
        }

        /// <summary>
        /// Reloads the grid from the search SQL plus the rebuilt Filter. It needs pesquisa to be
        /// loaded, refocuses handleManutencao when set, and updates the button states. On a query
        /// error the wait message still closes and the exception propagates.
        /// </summary>
        protected void LoadData()
        {
            this.BeforeLoadData();

            try
            {
                string filter = string.Empty;

                // The local filter starts empty, so only the second branch can apply and the
                // result is Filter itself; an empty Filter leaves the query unfiltered.
                if (!string.IsNullOrEmpty(filter) && !string.IsNullOrEmpty(this.Filter))
                    filter = filter + " and " + this.Filter;
                else if (string.IsNullOrEmpty(filter) && !string.IsNullOrEmpty(this.Filter))
                    filter = filter + this.Filter;

                // The finally block closes the wait message even when the query throws; the catch
                // then rethrows, so AtualizarLayout is skipped after an error.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {

                    // Both the query and the filter are lowercased in full, quoted literals
                    // included, before NativeQuery runs them.
                    this.gridNotasNFCe.DataSource = new FilterBLL().NativeQuery(pesquisa.Instrucaosql.ToLower(), filter.ToLower());
                    this.gridNotasNFCe.RefreshDataSource();

                    // When handleManutencao is null, focusedRowHandle keeps its earlier value, so
                    // a plain refresh returns to the previously saved row.
                    if (this.handleManutencao != null)
                        this.focusedRowHandle = gridViewNotasNFCe.LocateByValue(Key, this.handleManutencao);

                    PositionLastKeyValue();
                }
                finally { ControlMessage.CloseMessageWait(); }

            }
            catch
            { throw; }

            // Must follow the grid fill, because several buttons are enabled only when the view is
            // not empty.
            AtualizarLayout();
        }

        /// <summary>
        /// An empty key skips the lookup; an unknown key shows an error and leaves pesquisa null,
        /// and LoadData then fails on it.
        /// </summary>
        private void LoadDataPesquisa(String chave)
        {
            if (!String.IsNullOrEmpty(chave))
            {
                this.pesquisa = new PesquisaBLL().LoadPesquisa(chave);
                if (this.pesquisa == null)
                    ControlMessage.ShowMessageError("A pesquisa (" + chave + ") não foi encontrada.");
            }
        }

        /// <summary>
        /// Sets the key to refocus and reloads; LoadData(0) boxes 0, so the lookup runs for handle
        /// 0 instead of keeping the previous row.
        /// </summary>
        protected void LoadData(int handle)
        {
            this.handleManutencao = handle;
            this.LoadData();
        }

        /// <summary>
        /// Applies the saved row handle and gives the grid focus, so keyboard actions work on that
        /// row at once.
        /// </summary>
        protected void PositionLastKeyValue()
        {
            this.gridViewNotasNFCe.FocusedRowHandle = focusedRowHandle;
            this.gridViewNotasNFCe.Focus();
        }

        #endregion

        #region [ Eventos ]

        /// <summary>
        /// Order matters: the search definition and saved grid layout come first, and the SAT
        /// manager must exist before any status query; exceptions are rethrown to the caller.
        /// </summary>
        private void FormPesGerenciadorNFCe_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDataPesquisa(this.Chave);
                this.grid_LoadConfXml(this.gridViewNotasNFCe, this.gridViewNotasNFCe.Name);
                this.cfeManager = FactoryCFe.Create(TipoCFeEnum.SAT);
            }
            catch 
            { throw; }
        }

        private void FormPesGerenciadorNFCe_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:
                    break;
                case CloseReason.FormOwnerClosing:          
                    break;
                case CloseReason.MdiFormClosing:   
                    break;
                case CloseReason.None:                     
                    break;
                case CloseReason.TaskManagerClosing:
                    break;
                case CloseReason.UserClosing:
                    break;
                case CloseReason.WindowsShutDown:
                    break;
            }
        }

        /// <summary>
        /// Prepares totals and the report menu, creates cfeBll and pre-fills the branch; filling
        /// the text does not load anything, because loading happens when focus leaves the branch
        /// field.
        /// </summary>
        private void FormPesGerenciadorNFCe_Shown(object sender, EventArgs e)
        {
            this.AtualizarLayoutTotalizadores();
            this.CarregarRelatoriosDaTela();
            this.cfeBll = new CFeBll();

            //Preencher filial ao abrir tela
            if (String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                // Falls back from the user's default branch to the configured branch, then to
                // empty text.
                Zalneren.Entity.SigFiliais filialPadraoUsuario = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                this.lkpFilial.Text = filialPadraoUsuario != null ? filialPadraoUsuario.HandleNome : GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "";
            }

            // Focusing the field means the grid first fills when the user leaves it and
            // lkpFilial_Leave runs.
            if (this.lkpFilial.CanFocus)
                this.lkpFilial.Focus();

        }

        /// <summary>
        /// Resolves the typed text to a branch and reloads only when its handle differs from
        /// _handleFilial, so leaving the field without a change does not query again. Empty text
        /// shows a required-field message and puts focus back on the field.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                Zalneren.Entity.SigFiliais f = LookupFilial.LookupFilialGeral<Zalneren.Entity.SigFiliais>(this.lkpFilial, "HandleNome");
                // A lookup that returns null skips the reload, and the branch handle below falls
                // back to the branch that was already selected.
                if (f != null && f.Handle != _handleFilial)
                {
                    _filial = f;
                    this.lkpFilial.Text = f != null ? f.HandleNome : "";

                    bool primeiroFiltro = false;

                    // When the search asks for the filter screen, a confirmed dialog has already
                    // reloaded the grid; only a cancel or no filter screen falls through to the
                    // direct LoadData.
                    if (this.pesquisa != null && this.pesquisa.AbrirTelaFiltro)
                        primeiroFiltro = ExecutarFiltro();

                    if (!primeiroFiltro && this.pesquisa != null)
                        this.LoadData();

                    this.AtualizarStatusServico();
                }

                // Updated after the reload, so the comparison above always sees the previous
                // branch.
                _handleFilial = _filial != null ? _filial.Handle : 0;
            }
            else
            {
                // Keeps the user in the field until a branch is given, because the screen's
                // queries need it.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (this.lkpFilial.CanFocus)
                    this.lkpFilial.Focus();
            }
        }

        // Instrução para pegar o valor de um determinado registro dentro do grid
        private string getValorRegistroPosicionadoNoGrid(String coluna)
        {
            // Returns an empty string when no data row is focused; callers treat empty as "nothing
            // selected". A DBNull cell also becomes empty, because DBNull.ToString returns an
            // empty string.
            string retorno = String.Empty;
            DataRow currentRow = this.gridViewNotasNFCe.GetFocusedDataRow();
            if (currentRow != null)
                retorno = this.gridViewNotasNFCe.GetFocusedRowCellValue(coluna).ToString();
            return retorno;
        }

        #endregion

        #region [ Botões ]

        #region [ Lookups ]
        /// <summary>
        /// The ellipsis opens the branch search and writes the chosen handle into the field as
        /// text; focus goes back to the field, so leaving it again resolves that handle through
        /// lkpFilial_Leave.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesFiliais pessoas = new Pesquisa.FormPesFiliais())
                {
                    pessoas.ShowDialog();

                    // donotlookup set on the search form means nothing was picked, and the field
                    // stays as it was.
                    object value = (pessoas.donotlookup == true ? null : pessoas.GetValueSelectedByFieldName("handle"));
                    if (value != null)
                        this.lkpFilial.Text = value.ToString();
                }
                this.lkpFilial.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Recomputes which buttons are enabled. A button is touched only when the user has
        /// permission for it, otherwise it keeps its current state, which the designer sets to
        /// disabled. Row actions need a non-empty grid, branch actions need branch text, and
        /// insert, send and duplicate also need an unexpired license.
        /// </summary>
        private void AtualizarLayout()
        {
            this.btnVerificarStatus.Enabled = this.lkpFilial.Text != "";

            // getUsuarioNaoPossuiPermissao returns true when the permission is missing, so the
            // negation means "user has permission".
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnInsert.Name, this.handleTela))
                this.btnInsert.Enabled = this.lkpFilial.Text != "" && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEdit.Name, this.handleTela))
                this.btnEdit.Enabled = !this.gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnDelete.Name, this.handleTela))
                this.btnDelete.Enabled = !this.gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnView.Name, this.handleTela))
                this.btnView.Enabled = !this.gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnFiltrar.Name, this.handleTela))
                this.btnFiltrar.Enabled = this.lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnAtualizar.Name, this.handleTela))
                this.btnAtualizar.Enabled = this.lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEnviar.Name, this.handleTela))
                this.btnEnviar.Enabled = !this.gridViewNotasNFCe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnCancelar.Name, this.handleTela))
                this.btnCancelar.Enabled = !this.gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnImprimir.Name, this.handleTela))
                this.btnImprimir.Enabled = !this.gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEmailDest.Name, this.handleTela))
                this.btnEmailDest.Enabled = !this.gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnDuplicar.Name, this.handleTela))
                this.btnDuplicar.Enabled = !this.gridViewNotasNFCe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnMenu.Name, this.handleTela))
                this.btnMenu.Enabled = !this.gridViewNotasNFCe.IsEmpty;
        }

        #region Grid NFCe

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mniExpGridNotasExcel_Click(object sender, EventArgs e)
        {
            String caminho = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(caminho))
            {
                // The extension in the chosen path decides the format: a path containing .XLSX
                // exports XLSX, any other path XLS.
                if (caminho.ToUpper().Contains(".XLSX"))
                    this.gridViewNotasNFCe.ExportToXlsx(caminho);
                else
                    this.gridViewNotasNFCe.ExportToXls(caminho);
            }
        }

        private void mniExpGridNotasTxt_Click(object sender, EventArgs e)
        {
            String caminho = ControlMessage.ShowSaveFileDialog("Documento Texto", Application.ProductName, "Arquivos Texto|*.txt");
            if (!String.IsNullOrEmpty(caminho))
                this.gridViewNotasNFCe.ExportToText(caminho);
        }

        private void mniExpGridNotasXml_Click(object sender, EventArgs e)
        {
            // Exports the grid as PDF, matching the dialog filter.
            String caminho = ControlMessage.ShowSaveFileDialog("Documento PDF", Application.ProductName, "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(caminho))
                this.gridViewNotasNFCe.ExportToPdf(caminho);
        }

        private void mniExpGridNotasHtml_Click(object sender, EventArgs e)
        {
            String caminho = ControlMessage.ShowSaveFileDialog("Documento HTML", Application.ProductName, "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(caminho))
                this.gridViewNotasNFCe.ExportToHtml(caminho);
        }

        private void mniSalvarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            // Saves the grid layout under the view's name, the same name Load uses to restore it.
            this.grid_SaveConfXml(this.gridViewNotasNFCe, this.gridViewNotasNFCe.Name);
        }

        private void mniRestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            // Removes the saved layout file; the restored layout shows the next time the screen
            // loads.
            this.grid_DeleteConfXml(gridViewNotasNFCe.Name);
        }
        #endregion

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // handleManutencao is not cleared, so the refresh refocuses the record from the last
            // operation.
            this.LoadData();
            this.gridNotasNFCe.Focus();
        }

        private void btnVerificarStatus_Click(object sender, EventArgs e)
        {
            this.AtualizarStatusServico();
        }


        #region [ Botões e eventos ]

        private void btnAplicarConfig_Click(object sender, EventArgs e) { }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Sends the focused note through cfeBll. Cancelled notes are refused, and so is any
            // non-empty status other than ERRO or REJEITADA; a note with no status can be sent. On
            // success the grid reloads positioned on the note.
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (string.IsNullOrEmpty(handle))
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

            Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));

            if (nota.CancData != null)
            {
                ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);
                return;
            }

            // Example: status AUTORIZADA stops here with a message, while REJEITADA continues to
            // GerarVenda.
            if (!String.IsNullOrEmpty(nota.NfeStatus) && nota.NfeStatus != "ERRO" && nota.NfeStatus != "REJEITADA")
            {
                ControlMessage.ShowMessage("A nota está " + nota.NfeStatus + ", não será permitida esta operação.");
                return;
            }

            ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");

            RetornoSat retorno;
            try
            {
                // If GerarVenda throws, the wait message closes in finally and the exception
                // propagates, skipping the reload.
                retorno = cfeBll.GerarVenda(nota);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }

            if (retorno.IsValid)
            {
                this.LoadData(Convert.ToInt32(handle));
                // The returned message is used as a format string with the note handle as {0}.
                ControlMessage.ShowMessageInformation(String.Format(retorno.Message , handle));
            }
            else
            {
                ControlMessage.ShowMessage(String.Format("{0}", retorno.Message));
            }
        }


        private void btnCancelar_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handle))
            {
                // When NotasUtil refuses the cancellation, nothing more happens here; the
                // cancellation form opens only for an allowed note.
                if (NotasUtil.PermitirCancelamentoNota(Convert.ToInt32(handle)))
                {
                    using (FormRotCancelamentoFaturamento f = new FormRotCancelamentoFaturamento { _handleNota = Convert.ToInt32(handle) })
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            ControlMessage.ShowMessageInformation("Nota " + handle.ToString() + " cancelada com sucesso.");
                            this.LoadData(Convert.ToInt32(handle));
                        }
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnEmailDest_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handle))
            {
                Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
            
                // E-mail is sent only for AUTORIZADA or CANCELADA notes; a note with no status is
                // refused as well.
                if (nota.NfeStatus != "AUTORIZADA" && nota.NfeStatus != "CANCELADA")
                {
                    ControlMessage.ShowMessage("A Nota deve estar com status AUTORIZADA ou CANCELADA.");
                    return;
                }

                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEnvioEmail))
                {
                    String mail = nota.PessoaEmail;

                    mail = ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário",mail);
                    if (String.IsNullOrEmpty(mail))
                        return;

                    // A changed address is saved on the note with audit user, date and time before
                    // sending, so the address sticks for later sends.
                    if (mail != nota.PessoaEmail)
                    {
                        nota.PessoaEmail = mail;
                        nota.AUsu = GlobalUsuario.Usuario.Login;
                        // Audit date keeps only the date part and audit time only the time part of
                        // the same moment.
                        nota.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                        nota.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                        new EntityManagerBLL().UpdateAutoTransaction(nota, nota.Handle);
                    }

                    //Enviar e-mail NFCe
                    using (NFCeController controller = new NFCeController())
                    {
                        ControlMessage.ShowMessageWait("Enviando e-mail NFC-e, aguarde...");
                        try
                        {

                            // The wait message closes right after the call so the result box is
                            // not hidden behind it; the finally block also closes it when the call
                            // throws.
                            ReturnApiDTO retorno = controller.GetEnviarNFCePorEmail("enviarEmail", handle, mail);
                            ControlMessage.CloseMessageWait();
                            if (retorno.isValid)
                                ControlMessage.ShowMessageInformation("E-mail enviado com sucesso");
                            else if (!string.IsNullOrEmpty(retorno.msg))
                                ControlMessage.ShowMessageError(retorno.msg);

                            this.LoadData(Convert.ToInt32(handle));
                        }
                        finally
                        { ControlMessage.CloseMessageWait(); }
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        #endregion

        #region [ Eventos dos componentes ]

        private void edtEmailPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and backspace; setting Handled drops any other key before
            // it reaches the editor.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back))
                e.Handled = true;
        }

        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        #region [ Métodos auxiliares dos Eventos ]

        private void Consultar()
        {
            // Saves the focused row handle first so the same row is focused after the view dialog
            // and reload.
            DataRow currentRow = this.gridViewNotasNFCe.GetFocusedDataRow();
            if (currentRow != null)
            {
                // Captured before the dialog, because the reload replaces the grid's rows.
                focusedRowHandle = this.gridViewNotasNFCe.FocusedRowHandle;

                if (Update(currentRow[Key], OperationForm.View))
                {
                    this.LoadData();
                    PositionLastKeyValue();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        protected virtual void Alterar()
        {
            DataRow currentRow = this.gridViewNotasNFCe.GetFocusedDataRow();
            if (currentRow != null)
            {
                focusedRowHandle = this.gridViewNotasNFCe.FocusedRowHandle;

                // Checked against the note's current stored state before the edit form opens; a
                // refusal leaves the grid untouched.
                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(currentRow[Key], OperationForm.Update))
                    {
                        this.LoadData();
                        PositionLastKeyValue();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        protected bool ValidarManutencao(OperationForm op)
        {
            // The cast needs the handle cell to hold a boxed int; another numeric type throws
            // InvalidCastException.
            int handleNota = (int)gridViewNotasNFCe.GetFocusedRowCellValue("handle");
            Notas nota = new NotasBLL().LoadNota(handleNota);

            return NotasUtil.ValidarManutencaoNota(nota, op);
        }

        #endregion

        #region [ Métodos dos Botões ]

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        #endregion

        #region Editar

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Reloads after a confirmed insert so the new key in handleManutencao can be focused.
            if (this.Insert())
            {
                this.LoadData();

                // A repeat insert calls this handler again, so each further insert adds a level of
                // nesting.
                if (this.inclusaoContinua && ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?"))
                    btnInsert_Click(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Throws when no key column is set, because the row's key could not be read.
            if (string.IsNullOrEmpty(this.Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));

            DataRow currentRow = this.gridViewNotasNFCe.GetFocusedDataRow();
            if (currentRow != null)
            {
                // Because of &&, ValidarManutencao runs only after the user confirms.
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro) && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(currentRow[Key]);
                        // Removes the row from the view without a reload, so the other rows keep
                        // their position.
                        this.gridViewNotasNFCe.DeleteSelectedRows();
                    }
                    catch { throw; }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // Reads the focused handle only when the grid has rows; 0 means nothing is selected.
            int handleNota = gridViewNotasNFCe.RowCount > 0 ? Convert.ToInt32(gridViewNotasNFCe.GetFocusedRowCellValue("handle")) : 0;

            if (handleNota > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handleNota);

                if (nota.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                    return;
                }

                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                    return;
                else
                {
                    IList<p_DuplicarNota> notasDuplicadas = new List<p_DuplicarNota>();
                    // Duplication runs in the name of the logged-in user and returns the created
                    // notes; the first entry is taken as the new note, so at least one is
                    // expected.
                    notasDuplicadas = NotasBLL.DuplicarNota(nota.Handle, GlobalUsuario.Usuario.Login);
                    // Opens the copy for editing straight away.
                    editarNotaDuplicada(notasDuplicadas[0].HANDLE_NOTA);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void editarNotaDuplicada(int handleNota)
        {
            // A handle of 0 or less does nothing.
            if (handleNota > 0)
            {
                // Reloading with the new handle puts the copy in the grid and focuses it before
                // the edit form opens.
                this.LoadData(handleNota);

                if (Update(handleNota, OperationForm.Update))
                {
                    this.LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        private void FormPesGerenciadorNFCe_KeyDown(object sender, KeyEventArgs e)
        {

            // Shortcuts work only on the Repositório tab; the Alt shortcuts check Enabled so they
            // follow the same permission and state rules as the buttons.
            if (this.tbcGerenciador.SelectedTabPage == this.tabRepositorio)
            {
                // F5 is skipped while the branch field has focus, because F5 is that field's
                // ellipsis shortcut in the designer.
                if (e.KeyCode == Keys.F5 && !this.lkpFilial.ContainsFocus)
                    btnAtualizar_Click(sender, e);

                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnInsert.Enabled)
                    btnInsert_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnEdit.Enabled)
                    btnEdit_Click(sender, e);

                if (e.KeyCode == Keys.F && e.Modifiers == Keys.Alt && btnFiltrar.Enabled)
                    btnFiltrar_Click(sender, e);

                if (e.KeyCode == Keys.R && e.Modifiers == Keys.Alt && btnReport.Enabled)
                    btnReport_Click(sender, e);

                // Alt+H closes without an Enabled check, even though the Close button is hidden.
                if (e.KeyCode == Keys.H && e.Modifiers == Keys.Alt)
                    btnClose_Click(sender, e);
            }

        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handle))
            {
                Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                // NFCeBLL decides whether this note may be shown; a refused note gets a message
                // and no request is made.
                if (!NFCeBLL.getPermitirImprimirOuVisualizarNFCe(nota))
                    ControlMessage.ShowMessage("Não será permitido visualizar esta NFC-e.");
                else
                {
                    using (NFCeController controller = new NFCeController())
                    {
                        ReturnApiDTO retorno = controller.GetVisualizarDanfce("visualizar", handle);
                        if (!retorno.isValid && !string.IsNullOrEmpty(retorno.msg))
                            ControlMessage.ShowMessageError(retorno.msg);
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void AtualizarStatusServico()
        {
            // Resets the label to "." in black before the call, so an old status is not left on
            // screen if the query throws.
            this.lblStatusServicoNFCe.Text = ".";
            this.lblStatusServicoNFCe.ForeColor = Color.Black;
            // Needs cfeManager, which the Load handler creates.
            string status = cfeManager.ConsutarStatusOperacional();
            this.lblStatusServicoNFCe.Text = status;
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handle))
            {
                Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                // Notes made in OFFLINE mode that are still ENVIADA are refused; every other
                // combination is sent to the controller.
                if (nota.NfeModo == "OFFLINE" && nota.NfeStatus == "ENVIADA")
                    ControlMessage.ShowMessage("Não será permitido sincronizar NFC-e feita no modo OFFLINE com status de ENVIADA.");
                else
                {
                    using (NFCeController controller = new NFCeController())
                    {
                        ReturnApiDTO retorno = controller.GetSincronizarNFCe("sincronizar", handle);
                        if (retorno.isValid)
                            ControlMessage.ShowMessageInformation(String.Format("Nota {0} sincronizada com sucesso", handle));
                        else if (!string.IsNullOrEmpty(retorno.msg))
                            ControlMessage.ShowMessageError(retorno.msg);

                        // Reloads positioned on the note whatever the result, so the grid shows
                        // its current status.
                        this.LoadData(Convert.ToInt32(handle));
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void edtDanfceHandleNotaEdicao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back))
                e.Handled = true;
        }

        private void edtBackupTipoNotas_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (Forms.Util.FormUtilCheckSelecao lookup = new Forms.Util.FormUtilCheckSelecao())
            {
                lookup.Tipo = typeof(Entity.TiponotaDTO);
                // Offers only note types with origin P and model 59; the model is converted to
                // Int16 to match the property type in the criterion.
                lookup._lista = new EntityManagerBLL().List<TiponotaDTO>(NHibernate.Criterion.Restrictions.Eq("NfOrigem", "P"), NHibernate.Criterion.Restrictions.Eq("ModeloDocto", Convert.ToInt16(59)));
                lookup._display = "Descricao";
                lookup._value = "Handle";
                lookup._value_Selecionados = "";
                lookup.ShowDialog();
            }
        }

        private void edtBackupTipoNotas_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalneren.Forms.Util.GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpBackupCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Forms.Pesquisa.FormPesPessoas pessoas = new Forms.Pesquisa.FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    pessoas.chkInativos.Visible = false;
                    pessoas.ShowDialog();

                    object value = (pessoas.donotlookup == true ? null : pessoas.GetValueSelectedByFieldName("codigo"));
                }
            }
        }

        private void edtEmailArquivoMensagem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
        }

        private void edtEmailArquivoMensagemCancelamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
        }

        private bool ValidarArquivoMensagemEmail(DevExpress.XtraEditors.ButtonEdit edtMensagem, String nomeCampo)
        {
            // The field must be filled and must name an existing file after trimming; either
            // failure shows a message, focuses the field when possible and returns false.
            if (String.IsNullOrEmpty(edtMensagem.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, nomeCampo));
                if (edtMensagem.CanFocus)
                    edtMensagem.Focus();
                return false;
            }
            else if (!File.Exists(edtMensagem.Text.Trim()))
            {
                // Only the trimmed text is checked for existence.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.ArquivoNaoEncontrado, nomeCampo));
                if (edtMensagem.CanFocus)
                    edtMensagem.Focus();
                return false;
            }
            return true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handle))
            {
                Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                if (!NFCeBLL.getPermitirImprimirOuVisualizarNFCe(nota))
                    ControlMessage.ShowMessage("Não será permitido imprimir este CF-e.");
                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaImpressaoRegistro))
                {
                    // The key to print is read from the NotaNfe row linked to the note;
                    // FirstOrDefault gives null when none exists, and Chave is then read from it.
                    NotaNfe notaChave = managerBll.Consultar<NotaNfe>(c => c.NtaHandle.Handle == nota.Handle).FirstOrDefault();
                    // Prints through cfeBll, which the Shown handler creates.
                    cfeBll.ImprimirCFe(notaChave.Chave, "1");
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnExcluirNotasHomologacao_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
            {
                ControlMessage.ShowMessageWait("Excluindo NFCe-s em Homologação, aguarde...");

                try
                {
                    // The wait message closes in finally whether or not the deletion succeeds.
                    NotasUtil.NFCe_ExcluirNotasEmHomologacao();
                    LoadData(0);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
                // Shown only when the deletion and reload did not throw, because it sits after the
                // try/finally.
                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
        }


        /// <summary>
        /// Método que exibe a tela de filtro da tela de gerenciador de NFC-e e caso seja concluido, atualiza o grid e retorna True, senão retorna False
        /// </summary>
        /// <returns>True ou False</returns>
        private Boolean ExecutarFiltro()
        {
            // The "_Filial_" plus handle suffix links the dialog to the same per-branch file
            // BeforeLoadData reads; with no branch it is empty.
            using (FormFiltroGerenciadorNFCe filtro = new FormFiltroGerenciadorNFCe() { textoTelaFiltro = _filial != null ? "_Filial_" + _filial.Handle.ToString() : "" })
            {
                filtro.ShowDialog();

                // A cancel returns false and leaves the grid as it was, so lkpFilial_Leave then
                // loads it itself.
                if (filtro.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }

            return false;
        }

        private void AtualizarLayoutTotalizadores()
        {
            // The parameter value is uppercased, so "gerentes" and "GERENTES" behave the same.
            String mostrarTotalizadoresNota = new ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper();
            if (mostrarTotalizadoresNota == "TODOS" || (mostrarTotalizadoresNota == "ADMINISTRADORES" && GlobalUsuario.Usuario.Administrador)
                || (mostrarTotalizadoresNota == "GERENTES" && (GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador)))
                this.gridColumnTotalNota.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            else
                this.gridColumnTotalNota.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        

        private void bbtnPedidosVinculados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                using (FormRotMovimentacoesNota f = new FormRotMovimentacoesNota { _handleNota = Convert.ToInt32(handle) })
                    f.ShowDialog();
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void bbtnConsultarFinanceiro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                using (FormPesFinanceiro tela = new FormPesFinanceiro())
                {
                    // Tells the finance screen to show the titles of note origin with this handle,
                    // as a normal screen rather than a lookup.
                    tela._origemFinanceiro = new Tuple<string, int>("Nota", Convert.ToInt32(handle));
                    tela.isLookup = false;
                    tela.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbtnGerarBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));

                if (nota.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                    return;
                }

                // The authorisation check applies only to model 57 notes; other models, 59
                // included, skip it.
                if (nota.ModeloDocto == 57 && nota.NfeStatus != "AUTORIZADA")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                    return;
                }

                GerenciadorBoletoNota _cobreBem = new GerenciadorBoletoNota();
                // UtilizaCobreBem decides the path: true hands the note to the external collection
                // routine, false opens the in-app boleto form.
                if (_cobreBem.UtilizaCobreBem(nota.Handle.ToString()))
                {
                    SistemasExternos se = new SistemasExternos();
                    se.ExecutarTradeCobranca("BOLETO_POR_NOTA", nota.Handle.ToString(), GlobalUsuario.Usuario.Login);
                }
                else
                {
                    using (Forms.Util.FormUtilGerenciadorBoleto tela = new Forms.Util.FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, nota.Handle.ToString()))
                        tela.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            this.btnReport.ShowDropDown();
        }

        private void CarregarRelatoriosDaTela()
        {
            // Lists the reports linked to this screen for the current user; with none, the report
            // button is hidden.
            var relatorios = RelatorioBLL.ListRelatoriosPorTela(this.handleTela, GlobalUsuario.Usuario.Nome);

            if (relatorios.Any())
            {
                foreach (var rel in relatorios)
                {
                    DevExpress.XtraBars.BarButtonItem reportItem = new DevExpress.XtraBars.BarButtonItem();
                    // The Id carries the report handle back to reportItem_ItemPress.
                    reportItem.Id = rel.Handle;
                    reportItem.Tag = -1;
                    reportItem.Name = String.Format("btnReport{0}", rel.Handle);
                    reportItem.Caption = String.Format(rel.Descricao);
                    reportItem.DropDownControl = this.popReport;
                    // Runs once from the Shown handler; calling it again would add the same items
                    // a second time.
                    reportItem.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.reportItem_ItemPress);
                    this.popReport.AddItem(reportItem);
                }
            }
            else
                this.btnReport.Visible = false;
        }

        private void btnImportarNFCe_Click(object sender, EventArgs e)
        {
            using (Forms.Rotina.FormRotImpNFCe form = new Forms.Rotina.FormRotImpNFCe())
            {
                form._filial = _filial;
                form.ShowDialog();

                // Reloads after the import dialog closes, whatever its result.
                this.LoadData();
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created menus, bar managers and dialogs, so disposing
            // it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. The action buttons start
        /// disabled until AtualizarLayout enables them, the e-mail and close buttons start hidden,
        /// and the branch field's ellipsis button has F5 as its shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorSAT));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmsGridGerenciador = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridNotasExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasXml = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridNotasHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridNotas = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnPedidosVinculados = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGerarBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.popReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barReport = new DevExpress.XtraBars.BarManager(this.components);
            this.bsInutilizacao = new System.Windows.Forms.BindingSource(this.components);
            this.fbdCaminho = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdGeral = new System.Windows.Forms.OpenFileDialog();
            this.tabUtilitarios = new DevExpress.XtraTab.XtraTabPage();
            this.gpbUtilOutros = new DevExpress.XtraEditors.GroupControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabRepositorio = new DevExpress.XtraTab.XtraTabPage();
            this.gridNotasNFCe = new DevExpress.XtraGrid.GridControl();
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
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.DropDownButton();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmailDest = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.lblValidadeCertificado = new DevExpress.XtraEditors.LabelControl();
            this.lblValidCertificado = new DevExpress.XtraEditors.LabelControl();
            this.btnVerificarStatus = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatusServicoNFCe = new DevExpress.XtraEditors.LabelControl();
            this.lblSta = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbcGerenciador = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsGridGerenciador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInutilizacao)).BeginInit();
            this.tabUtilitarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbUtilOutros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabRepositorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotasNFCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasNFCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGerenciador)).BeginInit();
            this.tbcGerenciador.SuspendLayout();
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
            // cmsGridGerenciador
            // 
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
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPedidosVinculados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnConsultarFinanceiro),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGerarBoleto)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // bbtnPedidosVinculados
            // 
            this.bbtnPedidosVinculados.Caption = "Pedidos Vinculados";
            this.bbtnPedidosVinculados.Glyph = global::Zalneren.Forms.Properties.Resources.detail;
            this.bbtnPedidosVinculados.Hint = "Pedidos Vinculados a Nota";
            this.bbtnPedidosVinculados.Id = 20;
            this.bbtnPedidosVinculados.Name = "bbtnPedidosVinculados";
            this.bbtnPedidosVinculados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPedidosVinculados_ItemClick);
            // 
            // bbtnConsultarFinanceiro
            // 
            this.bbtnConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbtnConsultarFinanceiro.Glyph = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbtnConsultarFinanceiro.Id = 24;
            this.bbtnConsultarFinanceiro.Name = "bbtnConsultarFinanceiro";
            this.bbtnConsultarFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConsultarFinanceiro_ItemClick);
            // 
            // bbtnGerarBoleto
            // 
            this.bbtnGerarBoleto.Caption = "Gerar Boleto";
            this.bbtnGerarBoleto.Glyph = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbtnGerarBoleto.Id = 25;
            this.bbtnGerarBoleto.Name = "bbtnGerarBoleto";
            this.bbtnGerarBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGerarBoleto_ItemClick);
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
            this.bbtnGerarBoleto});
            this.barmMenu.MaxItemId = 26;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 561);
            this.barDockControl6.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(784, 0);
            this.barDockControl8.Size = new System.Drawing.Size(0, 561);
            // 
            // popReport
            // 
            this.popReport.Manager = this.barReport;
            this.popReport.Name = "popReport";
            // 
            // barReport
            // 
            this.barReport.DockingEnabled = false;
            this.barReport.Form = this;
            this.barReport.MaxItemId = 2;
            // 
            // tabUtilitarios
            // 
            this.tabUtilitarios.Controls.Add(this.gpbUtilOutros);
            this.tabUtilitarios.Name = "tabUtilitarios";
            this.tabUtilitarios.Size = new System.Drawing.Size(778, 533);
            this.tabUtilitarios.Text = "Utilitários";
            // 
            // gpbUtilOutros
            // 
            this.gpbUtilOutros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbUtilOutros.Location = new System.Drawing.Point(0, 0);
            this.gpbUtilOutros.Name = "gpbUtilOutros";
            this.gpbUtilOutros.Size = new System.Drawing.Size(778, 72);
            this.gpbUtilOutros.TabIndex = 58;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tabRepositorio
            // 
            this.tabRepositorio.Controls.Add(this.gridNotasNFCe);
            this.tabRepositorio.Controls.Add(this.panelControlBarra);
            this.tabRepositorio.Controls.Add(this.panelControlFiltro);
            this.tabRepositorio.Name = "tabRepositorio";
            this.tabRepositorio.Size = new System.Drawing.Size(778, 533);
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
            this.gridNotasNFCe.Size = new System.Drawing.Size(778, 422);
            this.gridNotasNFCe.TabIndex = 1;
            this.gridNotasNFCe.UseEmbeddedNavigator = true;
            this.gridNotasNFCe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasNFCe,
            this.gridView2});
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
            this.gridColumn31});
            this.gridViewNotasNFCe.GridControl = this.gridNotasNFCe;
            this.gridViewNotasNFCe.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotasNFCe.Name = "gridViewNotasNFCe";
            this.gridViewNotasNFCe.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotasNFCe.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotasNFCe.OptionsPrint.ExpandAllDetails = true;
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
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Modo";
            this.gridColumn12.FieldName = "nfe_modo";
            this.gridColumn12.Name = "gridColumn12";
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
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 19;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "E-mail";
            this.gridColumn24.FieldName = "nfe_email_enviado";
            this.gridColumn24.Name = "gridColumn24";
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
            // gridView2
            // 
            this.gridView2.GridControl = this.gridNotasNFCe;
            this.gridView2.Name = "gridView2";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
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
            this.panelControlBarra.Controls.Add(this.btnEnviar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnImprimir);
            this.panelControlBarra.Controls.Add(this.btnEmailDest);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 493);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(778, 40);
            this.panelControlBarra.TabIndex = 2;
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Enabled = false;
            this.btnMenu.Location = new System.Drawing.Point(366, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(59, 30);
            this.btnMenu.TabIndex = 60;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizar.Enabled = false;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizar.Location = new System.Drawing.Point(195, 5);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(28, 30);
            this.btnAtualizar.TabIndex = 59;
            this.btnAtualizar.ToolTip = "Carregar/atualizar os registros (F5)";
            this.btnAtualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.Image = global::Zalneren.Forms.Properties.Resources.copy;
            this.btnReport.Location = new System.Drawing.Point(153, 5);
            this.btnReport.MenuManager = this.barReport;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(42, 30);
            this.btnReport.TabIndex = 58;
            this.btnReport.Tag = "-1";
            this.btnReport.ToolTip = "Relatórios (ALT + R)";
            this.btnReport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltrar.Location = new System.Drawing.Point(125, 5);
            this.btnFiltrar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(28, 30);
            this.btnFiltrar.TabIndex = 57;
            this.btnFiltrar.Tag = "-1";
            this.btnFiltrar.ToolTip = "Filtrar registros (ALT + R)";
            this.btnFiltrar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // btnView
            // 
            this.btnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnView.Enabled = false;
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Location = new System.Drawing.Point(95, 5);
            this.btnView.Margin = new System.Windows.Forms.Padding(0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(30, 30);
            this.btnView.TabIndex = 56;
            this.btnView.Tag = "-1";
            this.btnView.ToolTip = "Consultar o registro";
            this.btnView.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(65, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 30);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Tag = "-1";
            this.btnDelete.ToolTip = "Excluir o registro";
            this.btnDelete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(35, 5);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(30, 30);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Tag = "-1";
            this.btnEdit.ToolTip = "Alterar o registro (ALT + A)";
            this.btnEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.Enabled = false;
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(30, 30);
            this.btnInsert.TabIndex = 53;
            this.btnInsert.Tag = "-1";
            this.btnInsert.ToolTip = "Incluir registro (ALT + I)";
            this.btnInsert.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviar.Enabled = false;
            this.btnEnviar.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.Image")));
            this.btnEnviar.Location = new System.Drawing.Point(425, 5);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(60, 30);
            this.btnEnviar.TabIndex = 62;
            this.btnEnviar.Text = "&Enviar";
            this.btnEnviar.ToolTip = "Enviar NFC-e para SEFAZ (ALT + E)";
            this.btnEnviar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(485, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 63;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTip = "Cancelar NFC-e no SEFAZ (ALT + C)";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(555, 5);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(68, 30);
            this.btnImprimir.TabIndex = 64;
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.ToolTip = "Imprimir a DANFCE (ALT + P)";
            this.btnImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnEmailDest
            // 
            this.btnEmailDest.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmailDest.Enabled = false;
            this.btnEmailDest.Image = ((System.Drawing.Image)(resources.GetObject("btnEmailDest.Image")));
            this.btnEmailDest.Location = new System.Drawing.Point(623, 5);
            this.btnEmailDest.Name = "btnEmailDest";
            this.btnEmailDest.Size = new System.Drawing.Size(68, 30);
            this.btnEmailDest.TabIndex = 65;
            this.btnEmailDest.Text = "E-&mail";
            this.btnEmailDest.ToolTip = "Enviar e-mail aos destinatários (ALT + E)";
            this.btnEmailDest.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEmailDest.Visible = false;
            this.btnEmailDest.Click += new System.EventHandler(this.btnEmailDest_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Enabled = false;
            this.btnDuplicar.Location = new System.Drawing.Point(691, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(52, 30);
            this.btnDuplicar.TabIndex = 67;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Nota (ALT + D)";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(743, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 70;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar - ALT + H";
            this.btnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFiltro.Controls.Add(this.lblValidadeCertificado);
            this.panelControlFiltro.Controls.Add(this.lblValidCertificado);
            this.panelControlFiltro.Controls.Add(this.btnVerificarStatus);
            this.panelControlFiltro.Controls.Add(this.lblStatusServicoNFCe);
            this.panelControlFiltro.Controls.Add(this.lblSta);
            this.panelControlFiltro.Controls.Add(this.lkpFilial);
            this.panelControlFiltro.Controls.Add(this.labelControl1);
            this.panelControlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Name = "panelControlFiltro";
            this.panelControlFiltro.Size = new System.Drawing.Size(778, 71);
            this.panelControlFiltro.TabIndex = 0;
            // 
            // lblValidadeCertificado
            // 
            this.lblValidadeCertificado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidadeCertificado.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblValidadeCertificado.Location = new System.Drawing.Point(529, 15);
            this.lblValidadeCertificado.Name = "lblValidadeCertificado";
            this.lblValidadeCertificado.Size = new System.Drawing.Size(4, 13);
            this.lblValidadeCertificado.TabIndex = 72;
            this.lblValidadeCertificado.Text = ".";
            // 
            // lblValidCertificado
            // 
            this.lblValidCertificado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidCertificado.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblValidCertificado.Location = new System.Drawing.Point(406, 15);
            this.lblValidCertificado.Name = "lblValidCertificado";
            this.lblValidCertificado.Size = new System.Drawing.Size(120, 13);
            this.lblValidCertificado.TabIndex = 71;
            this.lblValidCertificado.Text = "Validade do Certificado : ";
            // 
            // btnVerificarStatus
            // 
            this.btnVerificarStatus.Enabled = false;
            this.btnVerificarStatus.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnVerificarStatus.Location = new System.Drawing.Point(12, 35);
            this.btnVerificarStatus.Name = "btnVerificarStatus";
            this.btnVerificarStatus.Size = new System.Drawing.Size(105, 27);
            this.btnVerificarStatus.TabIndex = 29;
            this.btnVerificarStatus.Text = "Verificar S&tatus";
            this.btnVerificarStatus.ToolTip = "Atualizar status da comunicação com a SEFAZ (ALT + T)";
            this.btnVerificarStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVerificarStatus.Click += new System.EventHandler(this.btnVerificarStatus_Click);
            // 
            // lblStatusServicoNFCe
            // 
            this.lblStatusServicoNFCe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusServicoNFCe.Location = new System.Drawing.Point(182, 47);
            this.lblStatusServicoNFCe.Name = "lblStatusServicoNFCe";
            this.lblStatusServicoNFCe.Size = new System.Drawing.Size(4, 14);
            this.lblStatusServicoNFCe.TabIndex = 28;
            this.lblStatusServicoNFCe.Tag = "0";
            this.lblStatusServicoNFCe.Text = ".";
            // 
            // lblSta
            // 
            this.lblSta.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSta.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSta.Location = new System.Drawing.Point(123, 47);
            this.lblSta.Name = "lblSta";
            this.lblSta.Size = new System.Drawing.Size(53, 14);
            this.lblSta.TabIndex = 27;
            this.lblSta.Text = "Status : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(44, 11);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(354, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 15;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Filial : ";
            // 
            // tbcGerenciador
            // 
            this.tbcGerenciador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcGerenciador.Location = new System.Drawing.Point(0, 0);
            this.tbcGerenciador.Name = "tbcGerenciador";
            this.tbcGerenciador.SelectedTabPage = this.tabRepositorio;
            this.tbcGerenciador.Size = new System.Drawing.Size(784, 561);
            this.tbcGerenciador.TabIndex = 1;
            this.tbcGerenciador.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRepositorio,
            this.tabUtilitarios});
            // 
            // FormPesGerenciadorSAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcGerenciador);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Name = "FormPesGerenciadorSAT";
            this.nameForm = "FormBase";
            this.Text = "Gerenciador CF-e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPesGerenciadorNFCe_FormClosing);
            this.Load += new System.EventHandler(this.FormPesGerenciadorNFCe_Load);
            this.Shown += new System.EventHandler(this.FormPesGerenciadorNFCe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesGerenciadorNFCe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsGridGerenciador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInutilizacao)).EndInit();
            this.tabUtilitarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbUtilOutros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabRepositorio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNotasNFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasNFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGerenciador)).EndInit();
            this.tbcGerenciador.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
