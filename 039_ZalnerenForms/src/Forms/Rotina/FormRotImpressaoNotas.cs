/*
 * Shows a grid of notes found with filter criteria saved in an XML file, lets the user tick rows,
 * and sends the ticked note handles to an external report. On Load, the IMPRESSAO_NOTA parameter
 * is read into impressaonota. Confirming the filter dialog runs LoadData, which calls
 * BeforeLoadData to fill the filter fields from the XML. LoadData then turns those values into
 * entity lists and binds the NotasBLL query result to bsNotas, after which every row is unticked.
 * The tick buttons write the AuxProc column, and Imprimir reads that column back to build a
 * comma-separated handle list for SistemasExternos.ExecutarRelatorio.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Forms.Properties;
using System.IO;
using Zalneren.Forms.Util;
using System.Xml;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Inherits styleController and the grid layout helpers used below from FormBase.
    /// </summary>
    public class FormRotImpressaoNotas : FormBase
    {
        #region ATRIBUTOS

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl grpRegistros;
        public DevExpress.XtraGrid.GridControl gridControlNotas;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNotas;
        private GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnRestaurarLayoutGrid;
        private DevExpress.XtraEditors.SimpleButton btnSalvarLayoutGrid;
        private System.Windows.Forms.BindingSource bsNotas;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private GridColumn gridColumn1;
        private GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;

        /// <summary>
        /// Filter values filled by BeforeLoadData; a blank value makes LoadData skip that filter.
        /// They stay null until the XML file is first read, and String.IsNullOrEmpty treats null
        /// the same as empty.
        /// </summary>
        private String _filial { get; set; }
        private String _tiponota { get; set; }
        private String _pessoa { get; set; }
        private String _pessoaNome { get; set; }
        private String _lote { get; set; }
        private String _ordemServico { get; set; }
        private String _vendedor { get; set; }
        private String _numeroInicial { get; set; }
        private String _numeroFinal { get; set; }
        private decimal _totalInicial { get; set; }
        private decimal _totalFinal { get; set; }
        private String _dataInicial { get; set; }
        private String _dataFinal { get; set; }
        private String _dataInicialCanc { get; set; }
        private String _dataFinalCanc { get; set; }
        private String _item { get; set; }

        /// <summary>
        /// Result of the last Imprimir click: ticked handles joined by commas with no trailing
        /// comma, e.g. "10,25".
        /// </summary>
        public string listaHandle = string.Empty;
        /// <summary>
        /// Loaded by the field initializer when the form is created, so the Load handler can look
        /// up a parameter without another query.
        /// </summary>
        private readonly IList<Parametros> paramlist = new ParametrosBLL().listaParametros();
        /// <summary>
        /// Replaced in the Load handler; btnConfirmar_Click takes the report path from its Valor.
        /// </summary>
        private Parametros impressaonota = new Parametros();

        #endregion ATRIBUTOS

        #region CONSTRUTOR

        public FormRotImpressaoNotas() : base()
        {
            InitializeComponent();
        }

        #endregion CONSTRUTOR

        #region METODOS

        /// <summary>
        /// Reloads only when the filter dialog closes with OK. The wait message is closed in
        /// finally, so it goes away even if LoadData throws. Every freshly loaded row is then
        /// unticked.
        /// </summary>
        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using (FormFiltroImpressaoNotas formFiltro = new FormFiltroImpressaoNotas())
            {
                formFiltro.ShowDialog();
                if (formFiltro.DialogResult == DialogResult.OK)
                {
                    ControlMessage.ShowMessageWait(Properties.ResourceMessage.AguardeCarregandoRegistros);
                    try
                    {
                        LoadData();
                        MarcarRegistros(false);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first node of each Root/Filter path; a missing node gives an empty string, or
        /// zero for the totals. The path is PathConfig plus the file name with no separator added,
        /// so PathConfig must end with one. If the file does not exist, the fields keep their
        /// previous values. Convert.ToDecimal uses the current culture and throws on text that is
        /// not a number.
        /// </summary>
        private void BeforeLoadData()
        {
            #region Carregar do XML
            var file = string.Format("{0}FormFiltroImpressaoNotas.xml", GlobalUsuario.PathConfig);
            if (File.Exists(file))
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(file);
                System.Xml.XmlNodeList filial = xmlDocument.SelectNodes("Root/Filter/Filial");
                _filial = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/TipoNota");
                _tiponota = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/Pessoa");
                _pessoa = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/PessoaNome");
                _pessoaNome = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/Lote");
                _lote = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/OrdemServico");
                _ordemServico = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/Vendedor");
                _vendedor = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/NumeroInicial");
                _numeroInicial = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/NumeroFinal");
                _numeroFinal = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/TotalInicial");
                _totalInicial = (filial.Count > 0) ? Convert.ToDecimal((filial.Item(0) as XmlElement).InnerText) : decimal.Zero;
                filial = xmlDocument.SelectNodes("Root/Filter/TotalFinal");
                _totalFinal = (filial.Count > 0) ? Convert.ToDecimal((filial.Item(0) as XmlElement).InnerText) : decimal.Zero;
                filial = xmlDocument.SelectNodes("Root/Filter/DataInicial");
                _dataInicial = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/DataFinal");
                _dataFinal = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/DataInicialCanc");
                _dataInicialCanc = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/DataFinalCanc");
                _dataFinalCanc = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
                filial = xmlDocument.SelectNodes("Root/Filter/Item");
                _item = (filial.Count > 0) ? (filial.Item(0) as XmlElement).InnerText : string.Empty;
            }
            #endregion
        }

        /// <summary>
        /// Writes marcar into the AuxProc cell of data rows 0 to DataRowCount-1. With 3 rows and
        /// marcar true, rows 0, 1 and 2 become ticked. The focused row handle is saved first and
        /// restored after the loop, so the user's position is kept.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            // AuxProc is the checkbox column (gridColumn8), which btnConfirmar_Click reads back.
            GridColumn column = gridViewNotas.Columns.ColumnByFieldName("AuxProc");
            int focusedRowHandle = gridViewNotas.FocusedRowHandle;
            int c = gridViewNotas.DataRowCount;
            for (int i = 0; i < c; i++)
            {
                gridViewNotas.SetRowCellValue(i, column, marcar);
            }
            gridViewNotas.FocusedRowHandle = focusedRowHandle;
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Must run BeforeLoadData first, because every list below is built from the fields it
        /// fills.
        /// </summary>
        private void LoadData()
        {
            #region Carregar Filtros
            BeforeLoadData();

            IList<SigFiliais> listasigFil;
            // _filial holds comma-separated integer handles, e.g. "1,3" asks for filials 1 and 3.
            // Handles that find nothing are skipped, and text that is not a number makes
            // Convert.ToInt32 throw. A blank filter passes null instead of a list.
            if (!String.IsNullOrEmpty(_filial))
            {
                listasigFil = new List<SigFiliais>();
                var listaFilial = _filial.Split(',');
                for (int i = 0; i < listaFilial.Count(); i++)
                {
                    var filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(listaFilial[i]));
                    if (filial != null)
                        listasigFil.Add(filial);
                }
            }
            else listasigFil = null;

            IList<Pessoas> listaPessoas;
            // Only the part before the first '|' is used, as an integer person code: "42|Name"
            // looks up code 42. So at most one person goes into the list.
            if (!String.IsNullOrEmpty(_pessoa))
            {
                listaPessoas = new List<Pessoas>();
                var listaPessoa = _pessoa.Split('|');
                var pessoa = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(listaPessoa[0]));
                if (pessoa != null)
                listaPessoas.Add(pessoa);                
            }
            else listaPessoas = null;
            DateTime? dataI;
            DateTime? dataF;
            DateTime? dataEI;
            DateTime? dataEF;
            // Blank dates become null. Other values go through Convert.ToDateTime with the current
            // culture and throw if they cannot be parsed.
            if (String.IsNullOrEmpty(_dataInicial))
                dataI = null;
            else
                dataI = Convert.ToDateTime(_dataInicial);

            if (String.IsNullOrEmpty(_dataFinal))
                dataF = null;
            else
                dataF = Convert.ToDateTime(_dataFinal);

            if (String.IsNullOrEmpty(_dataInicialCanc))
                dataEI = null;
            else
                dataEI = Convert.ToDateTime(_dataInicialCanc);

            if (String.IsNullOrEmpty(_dataFinalCanc))
                dataEF = null;
            else
                dataEF = Convert.ToDateTime(_dataFinalCanc);

            IList<Vendedores> listaVendedor;
            // Vendor handles are passed to the lookup as strings, without integer conversion;
            // unmatched ones are dropped.
            if (!String.IsNullOrEmpty(_vendedor))
            {
                listaVendedor = new List<Vendedores>();
                var listavendedor = _vendedor.Split(',');
                for (int i = 0; i < listavendedor.Count(); i++)
                {
                    var vendedor = VendedorBLL.GetVendedorPorHandle(listavendedor[i]);
                    if (vendedor != null)
                        listaVendedor.Add(vendedor);
                }
            }
            else listaVendedor = null;

            // Same pattern for note types: comma-split handles, nulls skipped, null list when
            // blank.
            IList<Tiponota> listaTipoNota;
            if (!String.IsNullOrEmpty(_tiponota))
            {
                listaTipoNota = new List<Tiponota>();
                var listatiponota = _tiponota.Split(',');
                for (int i = 0; i < listatiponota.Count(); i++)
                {
                    var tipoNota = TipoNotaBLL.GetTipoNotaPorHandle(listatiponota[i]);
                    if (tipoNota != null)
                        listaTipoNota.Add(tipoNota);
                }
            }
            else listaTipoNota = null;

            IList<Itens> listaItens;
            // Same pattern for items; the loop variable name is reused from the note-type block.
            if (!String.IsNullOrEmpty(_item))
            {
                listaItens = new List<Itens>();
                var listatiponota = _item.Split(',');
                for (int i = 0; i < listatiponota.Count(); i++)
                {
                    var itens = ItensBLL.GetItensPorHandle(listatiponota[i]);
                    if (itens != null)
                        listaItens.Add(itens);
                }
            }
            else listaItens = null;
            #endregion

            // bsNotas is the grid's DataSource, so assigning the query result refreshes the grid.
            // Name, service order and number range are passed as raw strings, and the totals as
            // decimals.
            bsNotas.DataSource = new NotasBLL().ListConsultaNotas(
                listasigFil,
                listaTipoNota,
                listaPessoas,
                _pessoaNome,
                _ordemServico,
                listaVendedor,
                _numeroInicial,
                _numeroFinal,
                _totalInicial,
                _totalFinal,
                dataI,
                dataF,
                dataEI,
                dataEF,
                listaItens);
        }

        /// <summary>
        /// Saves the current layout of gridViewNotas, using the view's name as the key.
        /// </summary>
        private void btnSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(this.gridViewNotas, gridViewNotas.Name);
        }

        /// <summary>
        /// Passes the same view name used when saving, so both buttons act on the same stored
        /// layout.
        /// </summary>
        private void btnRestaurarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(this.gridViewNotas.Name);
        }
        /// <summary>
        /// Walks the data rows and appends the Handle of each ticked row plus a comma.
        /// Convert.ToBoolean accepts both the bool written by MarcarRegistros and the
        /// "True"/"False" strings the check editor stores, and a null cell counts as unticked. For
        /// example, rows 0 and 2 ticked with handles 10 and 25 give "10,25," and then "10,25".
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            GridColumn column = gridViewNotas.Columns.ColumnByFieldName("AuxProc");
            GridColumn column2 = gridViewNotas.Columns.ColumnByFieldName("Handle");
            listaHandle = string.Empty;
            int c = gridViewNotas.DataRowCount;
            for (int i = 0, j = 0; j < c; j++)
            {
                var valor = gridViewNotas.GetRowCellValue(j, column);
                if ((Convert.ToBoolean(valor)))
                {
                    var handle = gridViewNotas.GetRowCellValue(j, column2);
                    listaHandle += String.Format("{0},", handle);
                    i++;
                }
            }
            // Drops the trailing comma, but only when something was appended.
            if ((listaHandle != null) && String.Empty != listaHandle && (listaHandle.Any()))
            {
                listaHandle = listaHandle.Remove(listaHandle.Length - 1);
            }

            if (listaHandle != null)
            {
                string caminho = String.Empty;
                // The 255 limit counts characters, not rows. For example, 50 five-digit handles
                // make 50*5 + 49 commas = 299 characters, which is rejected.
                if (listaHandle.Count() > 255)
                {
                    ControlMessage.ShowMessage("A quantidade de registros selecionados ultrapassou o  limite de 255 caracteres.");
                }
                else
                {
                    // An empty string here means no row was ticked.
                    if (!(listaHandle.Any()))
                    {
                        ControlMessage.ShowMessage("Por favor selecione pelo menos um registro.");
                    }
                    else
                    {
                        // The report path comes from the IMPRESSAO_NOTA parameter. When its Valor
                        // is blank, the user is asked to fill it in instead of running the report.
                        // Otherwise the login, company, "Trade", the path and the handle list are
                        // passed to ExecutarRelatorio.
                        var sistema = new SistemasExternos();
                        if (!string.IsNullOrEmpty(impressaonota.Valor))
                            caminho = impressaonota.Valor;                    
                        if (!string.IsNullOrEmpty(caminho))
                            sistema.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa,
                                                          "Trade", caminho, listaHandle);
                        else
                            ControlMessage.ShowMessage("Por favor informe o caminho do relatório na tabela de parametros.");
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Attached to the form's Load event in InitializeComponent. It must run before Imprimir,
        /// which reads impressaonota.
        /// </summary>
        private void FormRotImpressaoPedido_Load(object sender, EventArgs e)
        {
            this.impressaonota = new ParametrosBLL().getParametro(this.paramlist, "IMPRESSAO_NOTA");
        }

        #endregion METODOS

        #region COMPONENTES

        /// <summary>
        /// Owns the components created with it, such as bsNotas, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Disposes the owned components only when disposing is true, then lets FormBase release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. gridColumn8 binds AuxProc through a check editor whose checked and
        /// unchecked values are "True" and "False". The Handle column is read-only, and dotted
        /// field names such as TnoHandle.Descricao show properties of related objects. The grid's
        /// DataSource is bsNotas, and Load is attached to FormRotImpressaoPedido_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotImpressaoNotas));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnRestaurarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
            this.gridControlNotas = new DevExpress.XtraGrid.GridControl();
            this.bsNotas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
            this.grpRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnRestaurarLayoutGrid);
            this.panelControlBarra.Controls.Add(this.btnSalvarLayoutGrid);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 10000;
            this.panelControlBarra.TabStop = true;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRestaurarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.Image")));
            this.btnRestaurarLayoutGrid.Location = new System.Drawing.Point(101, 5);
            this.btnRestaurarLayoutGrid.Name = "btnRestaurarLayoutGrid";
            this.btnRestaurarLayoutGrid.Size = new System.Drawing.Size(116, 26);
            this.btnRestaurarLayoutGrid.TabIndex = 8;
            this.btnRestaurarLayoutGrid.TabStop = false;
            this.btnRestaurarLayoutGrid.Text = "Restaurar Layout";
            this.btnRestaurarLayoutGrid.ToolTip = "Restaurar Layout da Lista";
            this.btnRestaurarLayoutGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnRestaurarLayoutGrid.Click += new System.EventHandler(this.btnRestaurarLayoutGrid_Click);
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.Image")));
            this.btnSalvarLayoutGrid.Location = new System.Drawing.Point(5, 5);
            this.btnSalvarLayoutGrid.Name = "btnSalvarLayoutGrid";
            this.btnSalvarLayoutGrid.Size = new System.Drawing.Size(96, 26);
            this.btnSalvarLayoutGrid.TabIndex = 7;
            this.btnSalvarLayoutGrid.TabStop = false;
            this.btnSalvarLayoutGrid.Text = "Salvar Layout";
            this.btnSalvarLayoutGrid.ToolTip = "Salvar Layout da Lista";
            this.btnSalvarLayoutGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvarLayoutGrid.Click += new System.EventHandler(this.btnSalvarLayoutGrid_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Imprimir";
            this.btnConfirmar.ToolTip = "Imprimir";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grpRegistros);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(790, 532);
            this.pnlPrincipal.TabIndex = 10008;
            // 
            // grpRegistros
            // 
            this.grpRegistros.Controls.Add(this.gridControlNotas);
            this.grpRegistros.Controls.Add(this.pnlBotoes);
            this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRegistros.Location = new System.Drawing.Point(2, 2);
            this.grpRegistros.Name = "grpRegistros";
            this.grpRegistros.Size = new System.Drawing.Size(786, 528);
            this.grpRegistros.TabIndex = 0;
            this.grpRegistros.Text = "Registros";
            // 
            // gridControlNotas
            // 
            this.gridControlNotas.DataSource = this.bsNotas;
            this.gridControlNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControlNotas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlNotas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlNotas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlNotas.Location = new System.Drawing.Point(2, 22);
            this.gridControlNotas.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlNotas.MainView = this.gridViewNotas;
            this.gridControlNotas.Name = "gridControlNotas";
            this.gridControlNotas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlNotas.Size = new System.Drawing.Size(782, 468);
            this.gridControlNotas.TabIndex = 13;
            this.gridControlNotas.UseEmbeddedNavigator = true;
            this.gridControlNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotas,
            this.gridView1});
            // 
            // gridViewNotas
            // 
            this.gridViewNotas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNotas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNotas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNotas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNotas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gridViewNotas.GridControl = this.gridControlNotas;
            this.gridViewNotas.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotas.Name = "gridViewNotas";
            this.gridViewNotas.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotas.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNotas.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNotas.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNotas.OptionsView.ShowFooter = true;
            this.gridViewNotas.OptionsView.ShowGroupedColumns = true;
            this.gridViewNotas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn8.FieldName = "AuxProc";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ShowCaption = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "True";
            this.repositoryItemCheckEdit1.ValueUnchecked = "False";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tipo";
            this.gridColumn5.FieldName = "TnoHandle.Descricao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 183;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Filial";
            this.gridColumn3.FieldName = "FilHandle.Handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Série";
            this.gridColumn6.FieldName = "Serie";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Número";
            this.gridColumn4.FieldName = "Numero";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Data Canc.";
            this.gridColumn7.FieldName = "CancData";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 84;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Cliente Controle";
            this.gridColumn9.FieldName = "PesHandle.Handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Código Cliente";
            this.gridColumn10.FieldName = "PesHandle.Codigo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Desconto";
            this.gridColumn11.FieldName = "DescontoValor";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Total Nota";
            this.gridColumn12.FieldName = "_TotalNota";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlNotas;
            this.gridView1.Name = "gridView1";
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnFiltro);
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(2, 490);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(782, 36);
            this.pnlBotoes.TabIndex = 18;
            // 
            // btnFiltro
            // 
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFiltro.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.Location = new System.Drawing.Point(700, 2);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(80, 32);
            this.btnFiltro.TabIndex = 15;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "Filt&ro";
            this.btnFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(108, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 32);
            this.btnNenhum.TabIndex = 17;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 32);
            this.btnTodos.TabIndex = 16;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // FormRotImpressaoNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotImpressaoNotas";
            this.Text = "Consulta / Impressão Notas";
            this.Load += new System.EventHandler(this.FormRotImpressaoPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
            this.grpRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion COMPONENTES
    }
}
