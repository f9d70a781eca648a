/*
 * Shows a modal list of pending orders of one order type, lets the user mark some with the AuxProc
 * check column, and returns DialogResult.OK with the marked orders in _pedidosSelecionados for a
 * launch. LoadData fills the grid through PedidoBLL.ListPedidosPendentes, either with defaults
 * (the set filial, today-derived dates) or with criteria read from a per-model XML file that the
 * filter dialog precedes. After the filter dialog returns OK, _aplicouFiltro stays true, so later
 * reloads after delete, cancel or invoicing reuse the file criteria. Single-order actions
 * (consult, delete, cancel, invoice) always act on bsPedidos.Current, while the launch acts on
 * every checked row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public class FormFrenteLojaPedido : FormBase
    {
        #region Campos

        /// <summary>
        /// Starts false and is only ever set to true, by btnFiltro_Click; later reloads pass it to
        /// LoadData so they keep using the saved filter criteria.
        /// </summary>
        private bool _aplicouFiltro = false;

        /// <summary>
        /// "Compra" selects direction "E" for the query and filter form, and any other value, null
        /// included, selects "S"; it also suffixes the title, the F3 caption and the filter file
        /// name, with "Venda" as the title when empty.
        /// </summary>
        public string _modeloPedido;
        /// <summary>
        /// Read only by the default (unfiltered) load, as the single filial in the list.
        /// </summary>
        public SigFiliais _filial;
        /// <summary>
        /// Always the only order type sent to the query, whether or not a filter is applied.
        /// </summary>
        public Tipopedido _tipoPedido;
        /// <summary>
        /// Rebuilt on every launch attempt from the checked rows; it holds the result when the
        /// dialog closes with OK.
        /// </summary>
        public IList<GPedidos> _pedidosSelecionados;
        /// <summary>
        /// Replaced on each LoadData and bound to bsPedidos, so the launch scan sees exactly the
        /// rows shown.
        /// </summary>
        private IList<GPedidos> _listPedidos;

        #endregion Campos

        #region Construtor 

        public FormFrenteLojaPedido()
        {
            InitializeComponent();
            controlPermiteDireiroAcesso = pnlBotoesOperacoes;
        }

        #endregion

        #region Eventos 

        /// <summary>
        /// Sets captions from _modeloPedido, restores the saved grid layout before binding data,
        /// then does the default load; the wait message is closed in finally even if the load
        /// throws.
        /// </summary>
        private void FormFrenteLojaPedido_Shown(object sender, EventArgs e)
        {
            string textoTitulo = "";
            if (!String.IsNullOrEmpty(_modeloPedido))
                textoTitulo = _modeloPedido;
            else
                textoTitulo = "Venda";

            this.Text = "Lista de Pedidos Pendentes - " + textoTitulo;
            btnLancamento.Text = "F3 - " + textoTitulo;
            btnLancamento.ToolTip = "Lançamento de " + textoTitulo;

            grid_LoadConfXml(grdvwPedidos, grdvwPedidos.Name);

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
            try
            {
                LoadData(false);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Mirrors the F-key captions on the buttons: each key moves focus to its button and then
        /// calls the same Click handler directly.
        /// </summary>
        private void FormFrenteLojaPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnExcluirPedido.Focus();
                btnExcluirPedido_Click(sender, e);
            }

            if (e.KeyCode == Keys.F3)
            {
                btnLancamento.Focus();
                btnLancamento_Click(sender, e);
            }

            if (e.KeyCode == Keys.F4)
            {
                btnCancelar.Focus();
                btnCancelar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F5)
            {
                btnFiltro.Focus();
                btnFiltro_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }

            if (e.KeyCode == Keys.F10)
            {
                btnFaturarPedido.Focus();
                btnFaturarPedido_Click(sender, e);
            }
        }

        #endregion Eventos

        #region Metodos

        /// <summary>
        /// Builds the query criteria in one of two modes and rebinds the grid. With aplicarFiltro
        /// true and no filter file, every criterion keeps its initial value: an empty filial list,
        /// null dates, persons, sellers and numbers, and hidden orders off.
        /// </summary>
        private void LoadData(bool aplicarFiltro)
        {
            // Pedidos pendente
            IList<SigFiliais> filiais = new List<SigFiliais>();
            IList<Pessoas> pessoas = null;
            IList<Vendedores> vendedores = null;
            IList<Tipopedido> tiposPedidos = new List<Tipopedido>();
            DateTime? DataInicial = null;
            DateTime? DataFinal = null;
            Int32? numeroPedido = null;
            Boolean pedidoOculto = false;
            Int32? controle = null;

            // Added before the branch, so both modes send exactly one order type.
            tiposPedidos.Add(_tipoPedido);
            // Carregar o xml para ser usado o filtros
            if (aplicarFiltro)
            {
                // For model "Compra" the file is PathConfig +
                // "FormFiltroPesquisaPedidoCompra.xml"; with an empty model it is
                // "FormFiltroPesquisaPedido.xml".
                string nomeArquivo = "FormFiltroPesquisaPedido" + _modeloPedido;
                string path = String.Format(@"{0}{1}.xml", GlobalUsuario.PathConfig, nomeArquivo);

                if (File.Exists(path))
                {
                    XmlDocument xmlDocumento = new XmlDocument();
                    XmlNodeList lista = null;
                    xmlDocumento.Load(path);

                    // Filial
                    lista = xmlDocumento.SelectNodes("Root/Filter/Filial");
                    // Each criterion takes the InnerText of the first matching node, or an empty
                    // string when the node is absent, which leaves that criterion at its initial
                    // value below.
                    string controlesFiliais = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Data inicial
                    lista = xmlDocumento.SelectNodes("Root/Filter/DataInicial");
                    string stringDataInicial = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Data final
                    lista = xmlDocumento.SelectNodes("Root/Filter/DataFinal");
                    string stringDataFinal = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Número Pedido 
                    lista = xmlDocumento.SelectNodes("Root/Filter/Numero");
                    string stringNumeroPedido = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Número Controle 
                    lista = xmlDocumento.SelectNodes("Root/Filter/Controle");
                    string stringControlePedido = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Pessoa
                    lista = xmlDocumento.SelectNodes("Root/Filter/Pessoa");
                    string controlesPessoa = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Vendedor
                    lista = xmlDocumento.SelectNodes("Root/Filter/Vendedor");
                    string controlesVendedor = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
                    // Pedidos ocultos
                    lista = xmlDocumento.SelectNodes("Root/Filter/PedOcultos");
                    string mostrarPedidosOcultos = lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;

                    if (!string.IsNullOrEmpty(controlesFiliais))
                    {
                        // Filiais
                        string[] controles = controlesFiliais.Split(new char[] { ',' });

                        filiais = new EntityManagerNHibernate().List<SigFiliais>(new AbstractCriterion[] { Restrictions.In("Handle", controles) }, true);
                    }

                    if (!String.IsNullOrEmpty(stringDataInicial))
                        DataInicial = Convert.ToDateTime(stringDataInicial);

                    if (!String.IsNullOrEmpty(stringDataFinal))
                        DataFinal = Convert.ToDateTime(stringDataFinal);

                    if (!string.IsNullOrEmpty(controlesPessoa))
                    {
                        // Pessoa
                        string[] controles = controlesPessoa.Split(new char[] { ',' });

                        pessoas = new EntityManagerNHibernate().List<Pessoas>(new AbstractCriterion[] { Restrictions.In("Handle", controles) }, true);
                    }

                    if (!string.IsNullOrEmpty(controlesVendedor))
                    {
                        // Vendedor
                        string[] controles = controlesVendedor.Split(new char[] { ',' });

                        vendedores = new EntityManagerNHibernate().List<Vendedores>(new AbstractCriterion[] { Restrictions.In("Handle", controles) }, true);
                    }

                    if (!string.IsNullOrEmpty(stringNumeroPedido))
                        numeroPedido = Convert.ToInt32(stringNumeroPedido);

                    if (!string.IsNullOrEmpty(stringControlePedido))
                        controle = Convert.ToInt32(stringControlePedido);

                    // Only the exact text "True" enables hidden orders; "true" or "1" leave it
                    // false.
                    pedidoOculto = mostrarPedidosOcultos == "True" ? true : false;
                }
            }
            else
            {
                // Default mode: both date bounds get the same value from
                // DateTimeUtil.RemoveHoras(DateTime.Now); persons, sellers, numbers and control
                // stay null.
                filiais.Add( _filial );
                DataInicial = DateTimeUtil.RemoveHoras(DateTime.Now);
                DataFinal = DateTimeUtil.RemoveHoras(DateTime.Now);
            }

            // List<T> implements ICollection, so the as-casts keep non-null lists and pass null
            // through for persons and sellers that were never loaded.
            _listPedidos = new PedidoBLL().ListPedidosPendentes(filiais as ICollection, DataInicial, DataFinal, pessoas as ICollection, vendedores as ICollection, tiposPedidos as ICollection, numeroPedido, controle, pedidoOculto, (_modeloPedido == "Compra" ? "E" : "S"));    
                       
            // Rebinding to a new list drops any AuxProc marks made on the previous rows.
            bsPedidos.DataSource = _listPedidos; 

            grdPedidos.Focus();
        }

        /// <summary>
        /// Commits the grid editor first so a just-clicked AuxProc checkbox is written to its order
        /// before the scan. With the PDV module on, more than one checked order is refused. All
        /// orders must share PesHandle.Handle: persons 7, 7 and 9 give the single-person message.
        /// Each order also goes through ValidarPedidoEmEdicao; if any fails, the dialog stays open
        /// with no message from this method.
        /// </summary>
        private void btnLancamento_Click(object sender, EventArgs e)
        {
            grdvwPedidos.PostEditor();
            grdvwPedidos.CloseEditor();

            _pedidosSelecionados = new List<GPedidos>();
            foreach (GPedidos item in _listPedidos)
            {
                if (item.AuxProc)
                    _pedidosSelecionados.Add(item);
            }

            if (ParametrosBLL.getUtilizaModuloPDV() && _pedidosSelecionados.Count > 1)
                ControlMessage.ShowMessage("Apenas um registro pode ser selecionado, porque o sistema foi configurado para utilizar o módulo PDV.");
            else if (_pedidosSelecionados.Count > 0)
            {
                // The first selected order's person is the reference for the comparison.
                int pessoa = _pedidosSelecionados[0].PesHandle.Handle;
                bool pessoaDiferente = false;
                bool pedidoEditando = false;
                foreach (GPedidos item in _pedidosSelecionados)
                {
                    if (item.PesHandle.Handle != pessoa)
                        pessoaDiferente = true;

                    // The check runs for every selected order, even after one has failed.
                    if (!PedidosUtil.ValidarPedidoEmEdicao(item.Handle, true))
                        pedidoEditando = true;
                }

                if (pessoaDiferente)
                    ControlMessage.ShowMessage("Apenas pedidos de uma única pessoa podem ser selecionados.");
                else if(! pedidoEditando)
                    this.DialogResult = DialogResult.OK;
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Closes the dialog without rebuilding _pedidosSelecionados.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Marks the current row and runs the launch; rows checked earlier stay checked and go
        /// along with it.
        /// </summary>
        private void grdPedidos_DoubleClick(object sender, EventArgs e)
        {
            if (bsPedidos != null && bsPedidos.Count > 0)
            {
                (bsPedidos.Current as GPedidos).AuxProc = true;

                btnLancamento_Click(null, null);
            }
        }

        /// <summary>
        /// The current row's Handle becomes the text key for the consult; focus returns to the grid
        /// in finally.
        /// </summary>
        private void btnConsultarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                string pedido = "";

                if (bsPedidos != null && bsPedidos.Count > 0)
                    pedido = (bsPedidos.Current as GPedidos).Handle.ToString();

                if (!string.IsNullOrEmpty(pedido))
                    PedidosUtil.ConsultarPedido(pedido);
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        /// <summary>
        /// Saves under the view name that the Shown handler loads.
        /// </summary>
        private void mniSalvarGridPedidos_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwPedidos, grdvwPedidos.Name);
        }

        /// <summary>
        /// Removes the layout saved under the same name that the Shown handler loads.
        /// </summary>
        private void mniRestaurarGridPedidos_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwPedidos.Name);
        }

        /// <summary>
        /// Contains is used, so "Pedidos.xlsx" exports as Xlsx and any name without ".XLSX" in any
        /// case, such as "Pedidos.xls", exports as Xls.
        /// </summary>
        private void mniPedExportar_Click(object sender, EventArgs e)
        {
            string nomeArquivo = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Pedidos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(nomeArquivo))
            {
                if (nomeArquivo.ToUpper().Contains(".XLSX")) grdPedidos.ExportToXlsx(nomeArquivo);
                else grdPedidos.ExportToXls(nomeArquivo);
            }
        }

        /// <summary>
        /// Locks category, order type and item group in the filter form and passes the same E/S
        /// direction as LoadData. Only an OK result switches this form to filter mode and reloads;
        /// a cancel keeps the current mode.
        /// </summary>
        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using(FormFiltroPesquisaPedido form = new FormFiltroPesquisaPedido())
            {
                form.lkpCategoria.Enabled = false;
                form.lkpCategoria.TabStop = false;
                form.edtTipoPedido.Enabled = false;
                form.edtTipoPedido.TabStop = false;
                form.grpItem.Enabled = false;
                form.grpItem.TabStop = false;
                form.EntSai = (_modeloPedido == "Compra" ? "E" : "S");
                form.textoTelaFiltro = _modeloPedido;

                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    _aplicouFiltro = true;
                    LoadData(_aplicouFiltro);
                }
            }
        }

        /// <summary>
        /// Reloads the current order by Handle and deletes it only after confirmation, a non-null
        /// load and ValidarManutencaoPedido for Delete; the refresh keeps the current filter mode.
        /// </summary>
        private void btnExcluirPedido_Click(object sender, EventArgs e)
        {
            if (bsPedidos != null && bsPedidos.Count > 0)
            {
                if(ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int handlePedido = (bsPedidos.Current as GPedidos).Handle;
                    GPedidos pedido = new PedidoBLL().LoadPedido(handlePedido);
                    if(pedido != null)
                        if( PedidosUtil.ValidarManutencaoPedido(pedido, OperationForm.Delete) )
                        {
                            new PedidoBLL().ExcluirPedido(handlePedido, GlobalUsuario.Usuario.Login, true, false, "");

                            LoadData(_aplicouFiltro);
                        }
                }
            }
        }

        /// <summary>
        /// The list is refreshed only when CancelarPedido reports success.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (bsPedidos != null && bsPedidos.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaCancelamentoRegistro))
                {
                    if( new PedidosUtil().CancelarPedido((bsPedidos.Current as GPedidos).Handle, "") )
                        LoadData(_aplicouFiltro);
                }
            }
        }

        /// <summary>
        /// Enter on the grid behaves like a double-click: it marks the current row and launches.
        /// </summary>
        private void grdPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    (bsPedidos.Current as GPedidos).AuxProc = true;

                    btnLancamento_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Invoices the current row and refreshes only on success; with no rows it shows the
        /// select-a-record message, and focus returns to the grid in finally.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    if (new PedidosUtil().FaturarPedido((bsPedidos.Current as GPedidos).Handle, false))
                        LoadData(_aplicouFiltro);
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        #endregion Metodos

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlBotoesOperacoes;
        public DevExpress.XtraEditors.SimpleButton btnLancamento;
        public DevExpress.XtraGrid.GridControl grdPedidos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        /// <summary>
        /// Its Current item is the row used by every single-order action.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPedidos;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarPedido;
        private DevExpress.XtraEditors.SimpleButton btnConsultarPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVendedor;
        public System.Windows.Forms.ContextMenuStrip cmsGridPedidos;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridPedidos;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridPedidos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniPedExportar;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        /// <summary>
        /// Bound to AuxProc; it is the only grid column without AllowEdit = false, so it serves as
        /// the selection checkbox.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorTroco;
        public DevExpress.XtraEditors.SimpleButton btnExcluirPedido;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorFrete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransportadora;
        public DevExpress.XtraEditors.SimpleButton btnFaturarPedido;

        /// <summary>
        /// Disposes the designer container and then defers to the base form.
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
        /// Binds the grid to bsPedidos, adds footer sums on Total, TotalDesconto, ValorTroco and
        /// ValorFrete with N02 format, docks the operation buttons in the right panel, and wires
        /// the click, key and Shown handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLancamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirPedido = new DevExpress.XtraEditors.SimpleButton();
            this.grdPedidos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPedidos = new System.Windows.Forms.ContextMenuStrip();
            this.mniSalvarGridPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarGridPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPedExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidos = new System.Windows.Forms.BindingSource();
            this.grdvwPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorTroco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransportadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlConsultarPedido = new DevExpress.XtraEditors.PanelControl();
            this.btnConsultarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).BeginInit();
            this.cmsGridPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedido)).BeginInit();
            this.pnlConsultarPedido.SuspendLayout();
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
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Controls.Add(this.btnFaturarPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFiltro);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSair);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCancelar);
            this.pnlBotoesOperacoes.Controls.Add(this.btnLancamento);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExcluirPedido);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(703, 0);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(87, 468);
            this.pnlBotoesOperacoes.TabIndex = 3;
            // 
            // btnFiltro
            // 
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFiltro.Image = Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Location = new System.Drawing.Point(2, 158);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(83, 52);
            this.btnFiltro.TabIndex = 3;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "F5 - Filtro";
            this.btnFiltro.ToolTip = "Abrir tela de filtro";
            this.btnFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSair.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnSair.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSair.Location = new System.Drawing.Point(2, 414);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(83, 52);
            this.btnSair.TabIndex = 4;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelar.Image = Zalneren.Forms.Properties.Resources.Cancelar;
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(2, 106);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(83, 52);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "F4 - Cancelar";
            this.btnCancelar.ToolTip = "Cancelar o Pedido posicionado";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnLancamento
            // 
            this.btnLancamento.Appearance.Options.UseTextOptions = true;
            this.btnLancamento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLancamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLancamento.Image = Zalneren.Forms.Properties.Resources.pedido;
            this.btnLancamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLancamento.Location = new System.Drawing.Point(2, 54);
            this.btnLancamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnLancamento.Name = "btnLancamento";
            this.btnLancamento.Size = new System.Drawing.Size(83, 52);
            this.btnLancamento.TabIndex = 1;
            this.btnLancamento.Tag = "-1";
            this.btnLancamento.Text = "F3 - Vendas";
            this.btnLancamento.ToolTip = "Lançamento de Venda com os pedidos selecionados";
            this.btnLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLancamento.Click += new System.EventHandler(this.btnLancamento_Click);
            // 
            // btnExcluirPedido
            // 
            this.btnExcluirPedido.Appearance.Options.UseTextOptions = true;
            this.btnExcluirPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExcluirPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnExcluirPedido.Image = Zalneren.Forms.Properties.Resources.RemoveAll;
            this.btnExcluirPedido.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcluirPedido.Location = new System.Drawing.Point(2, 2);
            this.btnExcluirPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPedido.Name = "btnExcluirPedido";
            this.btnExcluirPedido.Size = new System.Drawing.Size(83, 52);
            this.btnExcluirPedido.TabIndex = 0;
            this.btnExcluirPedido.Tag = "-1";
            this.btnExcluirPedido.Text = "F2 - Excluir";
            this.btnExcluirPedido.ToolTip = "Excluir o Pedido posicionado";
            this.btnExcluirPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPedido.Click += new System.EventHandler(this.btnExcluirPedido_Click);
            // 
            // grdPedidos
            // 
            this.grdPedidos.ContextMenuStrip = this.cmsGridPedidos;
            this.grdPedidos.DataSource = this.bsPedidos;
            this.grdPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPedidos.Location = new System.Drawing.Point(0, 0);
            this.grdPedidos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPedidos.MainView = this.grdvwPedidos;
            this.grdPedidos.Name = "grdPedidos";
            this.grdPedidos.Size = new System.Drawing.Size(703, 432);
            this.grdPedidos.TabIndex = 0;
            this.grdPedidos.UseEmbeddedNavigator = true;
            this.grdPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPedidos});
            this.grdPedidos.DoubleClick += new System.EventHandler(this.grdPedidos_DoubleClick);
            this.grdPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPedidos_KeyDown);
            // 
            // cmsGridPedidos
            // 
            this.cmsGridPedidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridPedidos,
            this.mniRestaurarGridPedidos,
            this.toolStripMenuItem2,
            this.mniPedExportar});
            this.cmsGridPedidos.Name = "contextMenuStrip1";
            this.cmsGridPedidos.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridPedidos
            // 
            this.mniSalvarGridPedidos.Name = "mniSalvarGridPedidos";
            this.mniSalvarGridPedidos.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridPedidos.Text = "Salvar Layout da Lista";
            this.mniSalvarGridPedidos.Click += new System.EventHandler(this.mniSalvarGridPedidos_Click);
            // 
            // mniRestaurarGridPedidos
            // 
            this.mniRestaurarGridPedidos.Name = "mniRestaurarGridPedidos";
            this.mniRestaurarGridPedidos.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridPedidos.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridPedidos.Click += new System.EventHandler(this.mniRestaurarGridPedidos_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniPedExportar
            // 
            this.mniPedExportar.Name = "mniPedExportar";
            this.mniPedExportar.Size = new System.Drawing.Size(205, 22);
            this.mniPedExportar.Text = "Exportar para Excel";
            this.mniPedExportar.Click += new System.EventHandler(this.mniPedExportar_Click);
            // 
            // grdvwPedidos
            // 
            this.grdvwPedidos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPedidos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPedidos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPedidos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnFilial,
            this.gridColumnHandle,
            this.gridColumnData,
            this.gridColumnNome,
            this.gridColumnTotal,
            this.gridColumnTotalDesconto,
            this.gridColumnValorTroco,
            this.gridColumnValorFrete,
            this.gridColumnVendedor,
            this.gridColumnNumero,
            this.gridColumnTransportadora});
            this.grdvwPedidos.GridControl = this.grdPedidos;
            this.grdvwPedidos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPedidos.Name = "grdvwPedidos";
            this.grdvwPedidos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPedidos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPedidos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPedidos.OptionsView.ColumnAutoWidth = false;
            this.grdvwPedidos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPedidos.OptionsView.ShowFooter = true;
            this.grdvwPedidos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 25;
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.Caption = "Filial";
            this.gridColumnFilial.FieldName = "FilHandle.Handle";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 1;
            this.gridColumnFilial.Width = 37;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 2;
            this.gridColumnHandle.Width = 53;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 4;
            this.gridColumnData.Width = 70;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.Caption = "Nome do Cliente";
            this.gridColumnNome.FieldName = "CliNome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 3;
            this.gridColumnNome.Width = 248;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 5;
            this.gridColumnTotal.Width = 84;
            // 
            // gridColumnTotalDesconto
            // 
            this.gridColumnTotalDesconto.Caption = "Desconto";
            this.gridColumnTotalDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnTotalDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotalDesconto.FieldName = "TotalDesconto";
            this.gridColumnTotalDesconto.Name = "gridColumnTotalDesconto";
            this.gridColumnTotalDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnTotalDesconto.Visible = true;
            this.gridColumnTotalDesconto.VisibleIndex = 6;
            this.gridColumnTotalDesconto.Width = 65;
            // 
            // gridColumnValorTroco
            // 
            this.gridColumnValorTroco.Caption = "Troco";
            this.gridColumnValorTroco.DisplayFormat.FormatString = "N02";
            this.gridColumnValorTroco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorTroco.FieldName = "ValorTroco";
            this.gridColumnValorTroco.Name = "gridColumnValorTroco";
            this.gridColumnValorTroco.OptionsColumn.AllowEdit = false;
            this.gridColumnValorTroco.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnValorTroco.Visible = true;
            this.gridColumnValorTroco.VisibleIndex = 7;
            this.gridColumnValorTroco.Width = 53;
            // 
            // gridColumnValorFrete
            // 
            this.gridColumnValorFrete.Caption = "Frete";
            this.gridColumnValorFrete.DisplayFormat.FormatString = "N02";
            this.gridColumnValorFrete.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorFrete.FieldName = "ValorFrete";
            this.gridColumnValorFrete.Name = "gridColumnValorFrete";
            this.gridColumnValorFrete.OptionsColumn.AllowEdit = false;
            this.gridColumnValorFrete.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnValorFrete.Visible = true;
            this.gridColumnValorFrete.VisibleIndex = 8;
            this.gridColumnValorFrete.Width = 53;
            // 
            // gridColumnVendedor
            // 
            this.gridColumnVendedor.Caption = "Vendedor";
            this.gridColumnVendedor.FieldName = "VenHandle.Nome";
            this.gridColumnVendedor.Name = "gridColumnVendedor";
            this.gridColumnVendedor.OptionsColumn.AllowEdit = false;
            this.gridColumnVendedor.Visible = true;
            this.gridColumnVendedor.VisibleIndex = 9;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 10;
            // 
            // gridColumnTransportadora
            // 
            this.gridColumnTransportadora.Caption = "Transportadora";
            this.gridColumnTransportadora.FieldName = "TraHandle.Nome";
            this.gridColumnTransportadora.Name = "gridColumnTransportadora";
            this.gridColumnTransportadora.OptionsColumn.AllowEdit = false;
            this.gridColumnTransportadora.Visible = true;
            this.gridColumnTransportadora.VisibleIndex = 11;
            // 
            // pnlConsultarPedido
            // 
            this.pnlConsultarPedido.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarPedido.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarPedido.Appearance.Options.UseBackColor = true;
            this.pnlConsultarPedido.Appearance.Options.UseForeColor = true;
            this.pnlConsultarPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarPedido.Controls.Add(this.btnConsultarPedido);
            this.pnlConsultarPedido.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarPedido.Location = new System.Drawing.Point(0, 432);
            this.pnlConsultarPedido.Name = "pnlConsultarPedido";
            this.pnlConsultarPedido.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarPedido.Size = new System.Drawing.Size(703, 36);
            this.pnlConsultarPedido.TabIndex = 12;
            this.pnlConsultarPedido.TabStop = true;
            // 
            // btnConsultarPedido
            // 
            this.btnConsultarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarPedido.Image = Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarPedido.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarPedido.Name = "btnConsultarPedido";
            this.btnConsultarPedido.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarPedido.TabIndex = 15;
            this.btnConsultarPedido.Text = "&Consultar";
            this.btnConsultarPedido.ToolTip = "Consultar Pedido";
            this.btnConsultarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarPedido.Click += new System.EventHandler(this.btnConsultarPedido_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFaturarPedido.Image = Zalneren.Forms.Properties.Resources.food_faturar;
            this.btnFaturarPedido.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFaturarPedido.Location = new System.Drawing.Point(2, 210);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(83, 52);
            this.btnFaturarPedido.TabIndex = 5;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "F10 - Faturar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // FormFrenteLojaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 468);
            this.Controls.Add(this.grdPedidos);
            this.Controls.Add(this.pnlConsultarPedido);
            this.Controls.Add(this.pnlBotoesOperacoes);
            this.Name = "FormFrenteLojaPedido";
            this.nameForm = "FormBase";
            this.Text = "Lista de Pedidos Pendentes";
            this.Shown += new System.EventHandler(this.FormFrenteLojaPedido_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFrenteLojaPedido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            this.pnlBotoesOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).EndInit();
            this.cmsGridPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedido)).EndInit();
            this.pnlConsultarPedido.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
