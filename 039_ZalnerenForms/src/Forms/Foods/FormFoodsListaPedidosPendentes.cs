/*
 * Shows the pending orders of one order model (Delivery by default, or the model in _modeloPedido)
 * in a grid and lets the user pick, delete, cancel, inspect, print, bill or move them to a card or
 * table. When the form is shown it loads the grid layout and fills the list through LoadData. That
 * list is either today's orders for the chosen branches or the orders matched by the saved XML
 * filter file once a filter has been applied. Picking orders marks rows through AuxProc, validates
 * them in btnLancamento_Click and closes the dialog with OK, leaving them in _pedidosSelecionados
 * for the caller. Function keys F2 to F10 run the same handlers as the buttons.
 */
#region using
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Foods;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
#endregion

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsListaPedidosPendentes : FormBase
    {

        /// <summary>
        /// The order model name drives the captions, the layout key, the filter file name, the
        /// Delivery-only type merge in LoadData and the selection rules in btnLancamento_Click.
        /// </summary>
        public string _modeloPedido;
        /// <summary>
        /// Branch used only by the unfiltered load when the form was not opened from the delivery
        /// central.
        /// </summary>
        public SigFiliais _filial;
        /// <summary>
        /// Order types passed to the query; for Delivery, LoadData appends integration types to
        /// this same list in place, so the caller's list grows too.
        /// </summary>
        public IList<Tipopedido> _listTiposPedido;
        /// <summary>
        /// Output for the caller: rebuilt on every launch attempt and meaningful only when
        /// DialogResult ends as OK.
        /// </summary>
        public IList<GPedidos> _pedidosSelecionados;
        /// <summary>
        /// The list bound to bsPedidos; btnLancamento_Click scans it for rows whose AuxProc is
        /// ticked.
        /// </summary>
        private IList<GPedidos> _listPedidos;
        private bool chamadoAtravesCentralDelivery = false;

        #region Construtor
        public FormFoodsListaPedidosPendentes()
        {
            InitializeComponent();
            this.controlPermiteDireiroAcesso = this.pnlBotoesOperacoes;
        }

        /// <summary>
        /// When the flag is true, the unfiltered load queries every branch with Handle above zero
        /// instead of only _filial.
        /// </summary>
        public FormFoodsListaPedidosPendentes(bool chamadoAtravesCentralDelivery)
        {
            InitializeComponent();
            this.controlPermiteDireiroAcesso = this.pnlBotoesOperacoes;
            this.chamadoAtravesCentralDelivery = chamadoAtravesCentralDelivery;
        }
        #endregion

        #region Métodos
        private void FormFoodsPedido_Shown(object sender, EventArgs e)
        {
            // Falls back to "Delivery" when no model was set, so captions and the Balcão check
            // always have a label.
            string _lblPedido = "";
            if (!string.IsNullOrEmpty(this._modeloPedido)) _lblPedido = this._modeloPedido;
            else _lblPedido = "Delivery";

            this.Text = string.Format("Lista de Pedidos Pendentes - {0}", _lblPedido);
            this.btnLancamento.Text = string.Format("F3 - {0}", _lblPedido);
            this.btnLancamento.ToolTip = string.Format("Lançamento de {0}", _lblPedido);

            // The layout key is the grid name plus the raw model, the same key the save and
            // restore menu items use, so each model keeps its own layout; a null model gives just
            // the grid name.
            grid_LoadConfXml(this.grdvwPedidos, string.Concat(this.grdvwPedidos.Name, this._modeloPedido));
            // The counter password column only shows for the "Balcão" model, overriding whatever
            // the loaded layout said.
            gridColumnFoodsBalcaoSenha.Visible = (_lblPedido == "Balcão");

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
            // The finally block closes the wait message even when loading throws.
            try
            {
                LoadData(false);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }

            // Touch mode gets 30-pixel rows; -1 lets the grid size rows itself.
            grdvwPedidos.RowHeight = modoTouch ? 30 : -1;
        }

        private void FormFoodsPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key is tested on its own, but only one code can match per press; focusing the
            // button first ends grid editing before the handler runs.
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

            if (e.KeyCode == Keys.F7)
            {
                btnConsultarPedido.Focus();
                btnConsultarPedido_Click(sender, e);
            }

            if (e.KeyCode == Keys.F8)
            {
                btnImprimirExtrato.Focus();
                btnImprimirExtrato_Click(sender, e);
            }

            if (e.KeyCode == Keys.F10)
            {
                btnFaturarPedido.Focus();
                btnFaturarPedido_Click(sender, e);
            }
        }

        /// <summary>
        /// Gathers filter values from the saved filter file when aplicarFiltro is true, otherwise
        /// uses today and the default branches, then queries pending orders and rebinds the grid. A
        /// null list or date means that criterion is not sent.
        /// </summary>
        private void LoadData(bool aplicarFiltro)
        {
            #region filtro
            IList<SigFiliais> _listFiliais = new List<SigFiliais>();
            IList<Pessoas> _listPessoas = null;
            IList<Vendedores> _listVendedores = null;

            DateTime? _dataInicial = null;
            DateTime? _dataFinal = null;
            int? _numero = null;
            bool _pedidosOcultos = false;
            if (aplicarFiltro)
            {
                // The file name pairs the filter form's name with the model, e.g. model "Mesa"
                // reads PathConfig + "FormFiltroPesquisaPedido" + "Mesa" + ".xml"; if the file is
                // missing every criterion stays empty and only the order types and the kept
                // control number restrict the query.
                string _nomeArquivoXml = string.Concat("FormFiltroPesquisaPedido", this._modeloPedido);
                string _xmlFiltroProc = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, _nomeArquivoXml);
                if (File.Exists(_xmlFiltroProc))
                {
                    XmlDocument _xmlConfig = new XmlDocument();
                    XmlNodeList _node;
                    _xmlConfig.Load(_xmlFiltroProc);

                    #region propriedade de filtro
                    // Each tag takes the text of its first match under Root/Filter, or an empty
                    // string when absent, which the checks below treat as "no filter".
                    _node = _xmlConfig.SelectNodes("Root/Filter/Filial");
                    string _filialId = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/DataInicial");
                    string _dataInicialTexto = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/DataFinal");
                    string _dataFinalTexto = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/Numero");
                    string _numeroTexto = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/Controle");
                    string _controle = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/Pessoa");
                    string _pessoaId = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/Vendedor");
                    string _vendedorId = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    _node = _xmlConfig.SelectNodes("Root/Filter/PedOcultos");
                    string pedOcultos = _node.Count > 0 ? (_node.Item(0) as XmlElement).InnerText : string.Empty;
                    string[] id;
                    #endregion

                    if (!string.IsNullOrEmpty(_filialId))
                    {
                        // Ids are stored comma-separated, e.g. "1,3" becomes the strings "1" and
                        // "3" used in an In restriction on Handle.
                        id = _filialId.Split(',');
                        _listFiliais = new EntityManagerNHibernate().List<SigFiliais>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", id) }, true);
                    }
                    // Convert.ToDateTime and Convert.ToInt32 throw on malformed text, and nothing
                    // here catches that.
                    if (!string.IsNullOrEmpty(_dataInicialTexto))
                        _dataInicial = Convert.ToDateTime(_dataInicialTexto);
                    if (!string.IsNullOrEmpty(_dataFinalTexto))
                        _dataFinal = Convert.ToDateTime(_dataFinalTexto);
                    if (!string.IsNullOrEmpty(_pessoaId))
                    {
                        id = _pessoaId.Split(',');
                        _listPessoas = new EntityManagerNHibernate().List<Pessoas>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", id) }, true);
                    }
                    if (!string.IsNullOrEmpty(_vendedorId))
                    {
                        id = _vendedorId.Split(',');
                        _listVendedores = new EntityManagerNHibernate().List<Vendedores>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", id) }, true);
                    }
                    if (!string.IsNullOrEmpty(_numeroTexto))
                        _numero = Convert.ToInt32(_numeroTexto);
                    // This is stored on the field, not a local, so the control number stays in
                    // effect for every later reload until another filter file sets or clears it.
                    if (!string.IsNullOrEmpty(_controle))
                        this._controle = Convert.ToInt32(_controle);
                    else
                        this._controle = null;

                    // Hidden orders are included only for the exact text "True"; "true" or any
                    // other value leaves them out.
                    _pedidosOcultos = !string.IsNullOrEmpty(pedOcultos) && pedOcultos == "True" ? true : false;
                }
            }
            else
            {
                #region filiais
                if (chamadoAtravesCentralDelivery)
                {
                    // Every branch with a positive Handle is listed when opened from the delivery
                    // central.
                    _listFiliais = managerBll.Consultar<SigFiliais>(c => c.Handle > 0).ToList();
                }
                else
                {
                    _listFiliais.Add(this._filial);
                }
                #endregion
                // Start and end are both taken from DateTime.Now through DateTimeUtil.RemoveHoras,
                // so the default window is the current day.
                _dataInicial = DateTimeUtil.RemoveHoras(DateTime.Now);
                _dataFinal = DateTimeUtil.RemoveHoras(DateTime.Now);
            }

            #region filtro adicional Delivery-Ifood
            List<Integracoes> integracaoPedidos;

            // Only the Delivery model merges integration order types; other models query with
            // _listTiposPedido as given.
            if (this._modeloPedido == "Delivery")
            {

                // Integration records of these four TipoIntegracao values supply the extra order
                // types.
                integracaoPedidos = managerBll.Consultar<Integracoes>(c => (c.TipoIntegracao == "Ifood Merchant" || c.TipoIntegracao == "Pedido Whatsapp" || c.TipoIntegracao == "Accon Delivery" || c.TipoIntegracao == "Delivery Direto")).ToList();

                if (integracaoPedidos.Any() && (integracaoPedidos != null))
                {

                    //vai pegar o primeiro tipo de pedido, que é o delivery
                    int t = _listTiposPedido[0].Handle;

                    // Requires _listTiposPedido to hold at least one entry before a Delivery load,
                    // since the first entry's Handle is read above.
                    foreach (var item in integracaoPedidos)
                    {

                        // Integration order types equal to the first type, or already in the
                        // list, are left out of the list.
                        if (item.TipoPedido != null && item.TipoPedido.Handle != t && !_listTiposPedido.Any(x => x.Handle == item.TipoPedido.Handle))
                        {
                            _listTiposPedido.Add(item.TipoPedido);
                        }

                    }

                }

            }

            #endregion

            // The lists are passed as ICollection through "as", so a null list goes through as
            // null; "S" is the same value given to the filter form's EntSai.
            _listPedidos = new PedidoBLL().ListPedidosPendentes(_listFiliais as System.Collections.ICollection, _dataInicial, _dataFinal, _listPessoas as System.Collections.ICollection, _listVendedores as System.Collections.ICollection, _listTiposPedido as System.Collections.ICollection, _numero, _controle, _pedidosOcultos, "S");
            #endregion
            bsPedidos.DataSource = _listPedidos;

            // Focus returns to the grid so the keyboard shortcuts and Enter act on it right after
            // a reload.
            grdPedidos.Focus();
        }

        /// <summary>
        /// Collects ticked rows, checks that none is being edited elsewhere and that the selection
        /// fits the model, then sets DialogResult to OK, which closes the modal form for the
        /// caller.
        /// </summary>
        private void btnLancamento_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so a tick in the cell being edited is already in
            // AuxProc when the list is scanned.
            grdvwPedidos.PostEditor();
            grdvwPedidos.CloseEditor();

            this._pedidosSelecionados = new List<GPedidos>();
            foreach (GPedidos obj in this._listPedidos)
            {
                if (obj.AuxProc) this._pedidosSelecionados.Add(obj);
            }
            if (this._pedidosSelecionados.Count > 0)
            {
                bool _existePedidoEditando = false;
                // The loop does not stop at the first failure, so every selected order is checked;
                // any single failure blocks the whole launch.
                foreach (GPedidos obj in this._pedidosSelecionados)
                {
                    if (!PedidosUtil.ValidarPedidoEmEdicao(obj.Handle, true)) _existePedidoEditando = true;
                }
                if (!_existePedidoEditando)
                {
                    if (this._modeloPedido == "Delivery")
                    {
                        //verificar se os pedidos são da mesma pessoa
                        int _pesId = this._pedidosSelecionados[0].PesHandle.Handle;
                        bool _pediodosIguais = false;

                        // For example, ticked orders of persons 5, 5 and 7 set the flag and show
                        // the single-person message instead of closing.
                        foreach (GPedidos obj in this._pedidosSelecionados)
                        {
                            if (obj.PesHandle.Handle != _pesId) _pediodosIguais = true;
                        }

                        if (_pediodosIguais)
                        {
                            ControlMessage.ShowMessage("Apenas pedidos de uma única pessoa podem ser selecionados.");
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // Non-Delivery models need exactly one order, and Cartão or Mesa orders
                        // must carry a non-zero card or table handle.
                        if (this._pedidosSelecionados.Count > 1)
                        {
                            ControlMessage.ShowMessage("Apenas 1 pedido pode ser selecionado.");
                        }
                        else if (this._modeloPedido == "Cartão" && this._pedidosSelecionados[0].FoodsCartaoHandle == 0)
                        {
                            ControlMessage.ShowMessage("Não foi possível identificar qual é o cartão do pedido selecionado.");
                        }
                        else if (this._modeloPedido == "Mesa" && this._pedidosSelecionados[0].FoodsMesaHandle == 0)
                        {
                            ControlMessage.ShowMessage("Não foi possível identificar qual é a mesa do pedido selecionado.");
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            else
            {
                // Also reached when nothing is ticked, including an empty list.
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form; the caller can tell this apart from a
            // launch by the Cancel result.
            this.DialogResult = DialogResult.Cancel;
        }

        private void grdPedidos_DoubleClick(object sender, EventArgs e)
        {
            if (bsPedidos != null && bsPedidos.Count > 0)
            {
                (bsPedidos.Current as GPedidos).AuxProc = true;
                // The current row is ticked before launching, so any rows ticked earlier are
                // launched along with it.
                btnLancamento_Click(null, null);
            }
        }

        private void btnConsultarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                string _status = "";
                // The text holds the current order's Handle and stays empty only when the list has
                // no rows.
                if (bsPedidos != null && bsPedidos.Count > 0) _status = (bsPedidos.Current as GPedidos).Handle.ToString();

                if (!string.IsNullOrEmpty(_status))
                    PedidosUtil.ConsultarPedido(_status);
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        private void mniSalvarGridPedidos_Click(object sender, EventArgs e)
        {
            // Uses the same model-specific key that FormFoodsPedido_Shown loads.
            grid_SaveConfXml(this.grdvwPedidos, string.Concat(this.grdvwPedidos.Name, this._modeloPedido));
        }

        private void mniRestaurarGridPedidos_Click(object sender, EventArgs e)
        {
            // Deleting the saved layout makes the next FormFoodsPedido_Shown fall back to the
            // designer layout.
            grid_DeleteConfXml(string.Concat(this.grdvwPedidos.Name, this._modeloPedido));
        }

        private void mniPedExportar_Click(object sender, EventArgs e)
        {
            string _arquivo = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", string.Concat("Pedidos_", this._modeloPedido), "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(_arquivo))
            {
                // The extension check ignores case; any name without ".XLSX" is exported as the
                // older xls format.
                if (_arquivo.ToUpper().Contains(".XLSX"))
                    this.grdPedidos.ExportToXlsx(_arquivo);
                else
                    this.grdPedidos.ExportToXls(_arquivo);
            }
        }

        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using (FormFiltroPesquisaPedido frm = new FormFiltroPesquisaPedido())
            {
                // Category, order type and item filters are disabled because the order types come
                // from _listTiposPedido and are not read from the filter file by LoadData.
                frm.lkpCategoria.Enabled = false;
                frm.lkpCategoria.TabStop = false;
                frm.edtTipoPedido.Enabled = false;
                frm.edtTipoPedido.TabStop = false;
                frm.grpItem.Enabled = false;
                frm.grpItem.TabStop = false;

                frm.EntSai = "S";
                frm.textoTelaFiltro = this._modeloPedido;
                frm.ShowDialog();
                // Only an OK result switches the form to filtered loading; after that every reload
                // here re-reads the filter file.
                if (frm.DialogResult == DialogResult.OK)
                {
                    this._aplicouFiltro = true;
                    LoadData(this._aplicouFiltro);
                }
            }
        }

        /// <summary>
        /// Read by the caller after closing to tell a billing exit from a plain launch;
        /// btnFaturarPedido_Click sets and resets it.
        /// </summary>
        public bool _saiuPeloBotaoFaturar = false;
        private bool _aplicouFiltro = false;
        /// <summary>
        /// Control number from the last filter file; it is sent on every load, including unfiltered
        /// ones.
        /// </summary>
        private int? _controle = null;

        private void btnExcluirPedido_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    int _handle_Pedido = (bsPedidos.Current as GPedidos).Handle;
                    // The order is reloaded by handle so the delete check uses current data rather
                    // than the grid copy; a null result silently ends the action.
                    GPedidos _pedido = new PedidoBLL().LoadPedido(_handle_Pedido);
                    if (_pedido != null && PedidosUtil.ValidarManutencaoPedido(_pedido, OperationForm.Delete))
                    {
                        using (FormFoodsPedidoMotivoExclusao frm = new FormFoodsPedidoMotivoExclusao())
                        {
                            frm.modoTouch = this.modoTouch;
                            frm.edtPedido.Text = _pedido.Handle.ToString();
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // An order linked to a card or table is unlinked before deletion,
                                // using the logged-in user's login.
                                if ((_pedido.FoodsCartaoHandle > 0 || _pedido.FoodsMesaHandle > 0))
                                    new FoodsBLL().DesvincularPedido(_handle_Pedido, GlobalUsuario.Usuario.Login);
                                // The reason chosen in the dialog is passed as text, and the
                                // reload keeps the current filter mode.
                                new PedidoBLL().ExcluirPedido(_handle_Pedido, GlobalUsuario.Usuario.Login, true, true, frm.lkpMotivo.Text);
                                LoadData(this._aplicouFiltro);
                            }
                        }
                    }
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    // The list is reloaded only when cancellation reports success.
                    if (new PedidosUtil().CancelarPedido((bsPedidos.Current as GPedidos).Handle, ""))
                        LoadData(this._aplicouFiltro);
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        /// <summary>
        /// The outer finally returns focus to the grid whether printing succeeds, shows a message
        /// or fails.
        /// </summary>
        private void btnImprimirExtrato_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (bsPedidos != null && bsPedidos.Count > 0)
                        new FoodsBLL().ImprimirExtratoPedidoTotal((bsPedidos.Current as GPedidos).Handle,
                                                                  this._modeloPedido, GlobalUsuario.getImpressoraExtratoUsuario(), true);
                    else
                        ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
                catch (ImpressoraException ex)
                {
                    // Printer errors get a hint to check the system printer settings; any other
                    // exception shows only its message.
                    string _msg = ex.Mensagem + ". Verifique as configurações da impressora (sistema).";
                    ControlMessage.ShowMessageError(_msg);
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError(ex.Message);
                }
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        private void grdPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like a double-click: tick the current row and launch.
            if (e.KeyCode == Keys.Return)
            {
                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    (bsPedidos.Current as GPedidos).AuxProc = true;
                    btnLancamento_Click(null, null);
                }
            }
        }

        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            // The flag is set before launching so it is already true when the dialog closes with
            // OK, and cleared again when the launch is refused.
            this._saiuPeloBotaoFaturar = true;
            btnLancamento_Click(sender, e);
            if (this.DialogResult != DialogResult.OK) this._saiuPeloBotaoFaturar = false;
        }
        #endregion Métodos

        private void btnCartao_Click(object sender, EventArgs e)
        {
            // The migrator is built before the selection check, so it exists even when no row is
            // present.
            MigrarParaMesaCartao migrarParaMesaCartao = new MigrarParaMesaCartao(MigrarParaMesaCartaoEnum.Cartao, managerBll);

            try
            {

                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    // The dialog asks for the target card number; cancelling it does nothing.
                    using (var frm = new FormRotPedeMesaCartao())
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // A false result shows no message here and leaves the list as it is;
                        // success reloads with the current filter mode.
                        bool result = migrarParaMesaCartao.Executar(frm.GetNumero, (int)(bsPedidos.Current as GPedidos).Handle);

                        if (result == true)
                        {
                            MessageBox.Show("Migração efetuada com sucesso.");
                            LoadData(this._aplicouFiltro);
                        }

                    }

                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
            }
            finally
            {
                grdPedidos.Focus();
            }
        }

        private void btnTransferirMesa_Click(object sender, EventArgs e)
        {
            // Same flow as btnCartao_Click but migrating to a table instead of a card.
            MigrarParaMesaCartao migrarParaMesaCartao = new MigrarParaMesaCartao(MigrarParaMesaCartaoEnum.Mesa, managerBll);

            try
            {

                if (bsPedidos != null && bsPedidos.Count > 0)
                {
                    using (var frm = new FormRotPedeMesaCartao())
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The number typed in the dialog and the current order's Handle are
                        // passed; the list is reloaded only on success.
                        bool result = migrarParaMesaCartao.Executar(frm.GetNumero, (int)(bsPedidos.Current as GPedidos).Handle);

                        if (result == true)
                        {
                            MessageBox.Show("Migração efetuada com sucesso.");
                            LoadData(this._aplicouFiltro);
                        }

                    }

                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }
            }
            finally
            {
                grdPedidos.Focus();
            }
        }
    }
}
