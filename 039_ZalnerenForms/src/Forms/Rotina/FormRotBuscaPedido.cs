/*
 * Runs a modal dialog in which the user picks an open sales order, either by model and an optional
 * customer on the first tab or by origin handle on the second, and then ticks which of its items
 * to take. _handlePedido is the shared state: the lookup Leave handlers set it, any rejected order
 * resets it to 0, and Confirmar refuses while it is 0. On confirmation PreparaDadosPedido reloads
 * the order, checks it, and fills the public return fields, which the caller reads after
 * DialogResult becomes OK. The caller should set permiteSelectItePed, pessoaDefault and
 * painelOpcoesVisivel before showing the form, because the Shown handler and item loading read
 * them. The option check boxes persist as S/N values in an XML file at pathConfigForm.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotBuscaPedido : FormBase
    {
        #region VARIAVEIS DE RETORNO
        /// <summary>
        /// Handle of the order Confirmar works on; 0 means no order is accepted, and every
        /// rejection path writes 0 back here.
        /// </summary>
        public int _handlePedido;
        public int _handleModelo;
        public int _handlePessoa;
        /// <summary>
        /// The return fields from here down are filled by PreparaDadosPedido only when it returns
        /// true, so after a cancel they keep their constructor or earlier values.
        /// </summary>
        public IList<Zalneren.Entity.GPedidosParc> _parcelas;
        public Zalneren.Entity.Pessoas _pessoa;
        public IList<Zalneren.Entity.GPedidoVendedor> _vendedores;
        public Zalneren.Entity.GPedidos _pedido;
        public Zalneren.Entity.Transportadoras _transportadoras;
        public IList<Zalneren.Entity.GItensPed> _itensPed;
        /// <summary>
        /// When false, the item grid and the mark buttons are disabled and PreparaDadosPedido marks
        /// every row, so all items of the order are returned.
        /// </summary>
        public bool permiteSelectItePed;
        public bool geraNovasParcelasPed;
        public bool enviarObservacoes;
        /// <summary>
        /// Written only when the multiplier editor holds a value above zero; otherwise it keeps its
        /// previous value, which is 0 for a new form.
        /// </summary>
        public decimal multiplicadorItem;
        /// <summary>
        /// Read once in the Shown handler to prefill the person lookup; null leaves it empty with
        /// handle 0.
        /// </summary>
        public Zalneren.Entity.Pessoas pessoaDefault;
        #endregion

        /// <summary>
        /// Person used to filter the order list in CarregarPedidos; null means the orders are not
        /// filtered by person.
        /// </summary>
        private Zalneren.Entity.Pessoas pessoaTela;
        public string listaHandle = string.Empty;
        public string observacoes = string.Empty;
        public bool painelOpcoesVisivel = true;
        /// <summary>
        /// Uppercased parameter value; only "SIM" enables both sub-item combos, so "sim" in the
        /// parameter also enables them.
        /// </summary>
        private string paramHabilitarSubItem;

        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblPedido;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.CheckEdit chkValidarEstoque;
        private DevExpress.XtraEditors.CheckEdit chkConsiderarItemSemSaldo;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.CheckEdit chkEnviarObservacoes;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LookUpEdit lkpModelo;
        private DevExpress.XtraEditors.LookUpEdit lkpPedido;
        public DevExpress.XtraGrid.GridControl gridControlPesItePed;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItePed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuximp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuant;
        private DevExpress.XtraEditors.GroupControl gpbItensPedido;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSaldo;
        private DevExpress.XtraEditors.LabelControl lblMultiplicador;
        private DevExpress.XtraEditors.SpinEdit edtMultiplicador;
        private DevExpress.XtraEditors.PanelControl pnPedido;
        public DevExpress.XtraEditors.PanelControl pnlOpcoes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuximp;
        public DevExpress.XtraEditors.CheckEdit chkGerarNovasParcelas;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblSubItem;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSubItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescLonga;
        private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        public DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPedOrigem;
        private DevExpress.XtraEditors.LabelControl lblPedOrigem;
        private DevExpress.XtraEditors.TextEdit edtPedData;
        private DevExpress.XtraEditors.LabelControl lblPedData;
        private DevExpress.XtraEditors.TextEdit edtPedPessoa;
        private DevExpress.XtraEditors.TextEdit edtPedTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblPedPessoa;
        private DevExpress.XtraEditors.LabelControl lblPedTipoPedido;
        private DevExpress.XtraEditors.TextEdit edtPedFilial;
        private DevExpress.XtraEditors.LabelControl lblPedFilial;
        private DevExpress.XtraEditors.TextEdit edtPedHandle;
        private DevExpress.XtraEditors.LabelControl lblPedHandle;
        private DevExpress.XtraTab.XtraTabControl tbcPedido;
        private DevExpress.XtraTab.XtraTabPage tabPadrao;
        private DevExpress.XtraTab.XtraTabPage tabOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSubItemOrigem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem microsoftExcelDocumentoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.MemoEdit edtObservacoes;
        /// <summary>
        /// Holds the item list shown in the grid; PreparaDadosPedido casts its DataSource back to
        /// List&lt;GItensPed&gt;, so any new source assigned here must be that type.
        /// </summary>
        public System.Windows.Forms.BindingSource bsItensPed;
        private DevExpress.XtraEditors.SimpleButton btnSalvarConfiguracoes;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Return entities start as empty objects and lists, so a caller reading them after the
        /// dialog closes without confirmation does not get null.
        /// </summary>
        public FormRotBuscaPedido()
        {
            InitializeComponent();
            _parcelas = new List<Zalneren.Entity.GPedidosParc>();
            _pessoa = new Zalneren.Entity.Pessoas();
            _vendedores = new List<Zalneren.Entity.GPedidoVendedor>();
            _pedido = new Zalneren.Entity.GPedidos();
            _itensPed = new List<Zalneren.Entity.GItensPed>();
            _transportadoras = new Zalneren.Entity.Transportadoras();
            // The model list is loaded once here; every handler later gets the model handle by
            // parsing the lookup's display text rather than its EditValue.
            lkpModelo.Properties.DataSource = new ModelosBLL().ListModelosRefPedidos();
        }

        /// <summary>
        /// The order matters: the saved grid layout and options load first, then the
        /// parameter-driven enabling, then focus. While the options load the grid is still empty,
        /// so the CheckedChanged reload of chkConsiderarItemSemSaldo skips its work.
        /// </summary>
        private void FormRotBuscaPedido_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(gridViewItePed, gridViewItePed.Name);
            CarregarConfiguracoes();
            setAplicarMascaraQtdVlrItem();

            // Uppercasing makes the comparison below case-insensitive.
            paramHabilitarSubItem = new ParametrosBLL().getValorParametro("PEDIDO", "HABILITAR_SUBITEM_BUSCA").ToUpper();
            // For one client name the Origem tab opens preselected; every other client starts on
            // the Padrão tab set in the designer.
            if (ParametrosBLL.getNomeCliente() == "TELBEBEX") tbcPedido.SelectedTabPage = tabOrigem;

            cbbSubItem.Enabled = (paramHabilitarSubItem == "SIM");
            cbbSubItem.TabStop = cbbSubItem.Enabled;

            // The origin combo copies the state of the standard combo, so both follow the same
            // parameter.
            cbbSubItemOrigem.Enabled = cbbSubItem.Enabled;
            cbbSubItemOrigem.TabStop = cbbSubItem.TabStop;
            pnlOpcoes.Visible = painelOpcoesVisivel;
            // Tag always holds an int handle, 0 when no person is set, because other handlers
            // unbox it with a direct (int) cast.
            lkpPessoa.Tag = pessoaDefault != null ? pessoaDefault.Handle : 0;
            lkpPessoa.Text = pessoaDefault != null ? pessoaDefault.Codigo_Nome_Documento : "";
            // Called directly so the observations editor's ReadOnly state matches the check box
            // value that CarregarConfiguracoes may have just loaded.
            chkEnviarObservacoes_CheckedChanged(sender, e);

            if (lkpModelo.CanFocus) lkpModelo.Focus();
        }

        /// <summary>
        /// Reloads the order list only when an order was already chosen; otherwise the list loads
        /// lazily when the order lookup gets focus.
        /// </summary>
        private void lkpModelo_Leave(object sender, EventArgs e)
        {
            if (_handlePedido > 0) CarregarPedidos();
        }

        /// <summary>
        /// A model is required first. The order handle is taken from the text before '|', so a text
        /// such as "45|..." gives 45, and a bare "45" written back by the search form also parses
        /// to 45. Ellipsis opens a search limited to open orders for the current order, model and
        /// person. Delete only clears the value; _handlePedido becomes 0 on the next Leave.
        /// </summary>
        private void lkpPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpModelo.Text))
            {
                String[] array = lkpModelo.Text.Split('|');
                _handleModelo = Convert.ToInt32(array[0]);
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo"));
                if (lkpModelo.CanFocus) lkpModelo.Focus();
                return;
            }
            // Relies on Tag holding an int, as set in the Shown handler and in lkpPessoa_Leave.
            _handlePessoa = (int)lkpPessoa.Tag;

            _handlePedido = 0;
            if (!string.IsNullOrEmpty(lkpPedido.Text))
            {
                String[] array = lkpPedido.Text.Split('|');
                _handlePedido = Convert.ToInt32(array[0]);
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPedidoItem form = new FormPesPedidoItem())
                {
                    form.handlePedido = _handlePedido;
                    form.handleModelo = _handleModelo;
                    form.handlePessoa = _handlePessoa;
                    form.filtrarSomentePedAbertos = true;
                    form.ShowDialog();
                    // When the search form reports donotlookup, the selection is discarded and the
                    // lookup is left unchanged.
                    var obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (obj != null)
                    {
                        lkpPedido.Text = obj.ToString();
                        // Writing Text does not raise Leave, so the handler is called by hand to
                        // validate the order and load its items.
                        lkpPedido_Leave(sender, e);
                        lkpPedido.CancelPopup();
                    }
                }
                lkpPedido.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpPedido.EditValue = null;
            }
        }

        /// <summary>
        /// Recomputes _handlePedido from the text each time focus leaves. An order whose model
        /// handle is 157 is refused and the handle is reset to 0. Any other order brings in its
        /// observations, its sub-item combo (when enabled) and its items filtered by the Padrão
        /// sub-item. Empty text clears only the observations; the grid keeps its rows.
        /// </summary>
        private void lkpPedido_Leave(object sender, EventArgs e)
        {
            _handlePedido = 0;
            if (!string.IsNullOrEmpty(lkpPedido.Text))
            {
                String[] array = lkpPedido.Text.Split('|');
                _handlePedido = Convert.ToInt32(array[0]);
                GPedidos ped = new PedidoBLL().LoadPedido(_handlePedido);
                if (ped.Modelo.Handle == 157)
                {
                    ControlMessage.ShowMessage("Este pedido só pode ser processado pelo módulo Foods.");
                    _handlePedido = 0;
                }
                else
                {
                    edtObservacoes.Text = ped._Observacoes;
                    if (cbbSubItem.Enabled) PedidosUtil.CarregarComboSubItens(_handlePedido, cbbSubItem);
                    CarregarItensDoPedido(_handlePedido, false);
                }
            }
            else
                edtObservacoes.Text = "";
        }

        /// <summary>
        /// Returns false, keeping the dialog open, when the order total fails validation or the
        /// order still needs conferência. Both checks run, so the user may see two messages. On
        /// success the order's parcels, customer, sellers, carrier and marked items are copied into
        /// the return fields.
        /// </summary>
        private bool PreparaDadosPedido()
        {
            bool continua = true;
            _pedido = new PedidoBLL().LoadPedido(_handlePedido);
            if (_pedido != null && !PedidoBLL.getValidarTotalPedido(_pedido, new PedidoBLL().ListItensPedido(_pedido)))
            {
                ControlMessage.ShowMessage("Este pedido está com o total incorreto.\nCorrija para continuar a operação.");
                continua = false;
            }
            // Orders with Financeiro "L" skip this check; otherwise an order whose type uses
            // conferência is blocked unless PedidoEstaConferido is true.
            if (_pedido.Financeiro != "L" && _pedido.TpedHandle.UtilizaConferencia && _pedido.PedidoEstaConferido != true)
            {
                ControlMessage.ShowMessage("Pedido=" + _pedido.Handle.ToString() + " -> Pedido Aguardando Conferência!");
                continua = false;
            }
            if (continua)
            {
                if (_pedido != null)
                    _parcelas = new PedidoBLL().ListPedidosParc(_pedido);
                if (_pedido != null)
                    _pessoa = new PedidoBLL().GetPessoaPedido(_handlePedido);
                // Both fields were set non-null in the constructor, so these two loads run as long
                // as the fields are not later set to null.
                if (_vendedores != null)
                    _vendedores = new PedidoBLL().ListVendedoresPorHandlePedido(_handlePedido);
                if (_transportadoras != null)
                    _transportadoras = new PedidoBLL().GetTransportadoraPedido(_handlePedido);

                listaHandle = string.Empty;
                // With selection disabled, every row is marked here so the loop below takes all
                // items.
                if (!permiteSelectItePed) MarcarRegistros(true);

                // Rebuilds the item list from the marked rows by walking data row indexes 0 to
                // DataRowCount-1 and looking each Handle up in the bound list. For example, with
                // three rows marked true, false, true, the items of rows 0 and 2 are added in that
                // order.
                _itensPed.Clear();
                DevExpress.XtraGrid.Columns.GridColumn colMarcado = gridViewItePed.Columns.ColumnByFieldName("Auximp");
                DevExpress.XtraGrid.Columns.GridColumn colHandle = gridViewItePed.Columns.ColumnByFieldName("Handle");
                IList<Zalneren.Entity.GItensPed> items = (List<Zalneren.Entity.GItensPed>)bsItensPed.DataSource;
                for (int i = 0; i < gridViewItePed.DataRowCount; i++)
                {
                    object value = gridViewItePed.GetRowCellValue(i, colMarcado);
                    if (!Convert.ToBoolean(value)) continue;

                    Zalneren.Entity.GItensPed itePed = new PedidoBLL().getItemPedidoDaLista(items, Convert.ToInt32(gridViewItePed.GetRowCellValue(i, colHandle)));
                    _itensPed.Add(itePed);
                }
                geraNovasParcelasPed = chkGerarNovasParcelas.Checked;
                enviarObservacoes = chkEnviarObservacoes.Checked;
                observacoes = edtObservacoes.Text;
                // Only a positive multiplier is copied, so 2.5 gives 2.5, while 0 or an empty
                // editor leaves multiplicadorItem unchanged.
                if (edtMultiplicador.EditValue != null && Convert.ToDecimal(edtMultiplicador.Text) > 0)
                    multiplicadorItem = Convert.ToDecimal(edtMultiplicador.Text);
            }
            return continua;
        }

        /// <summary>
        /// Sets the Auximp mark on every data row. If a saved layout lacks the mark column or the
        /// Handle column, it shows an error and changes nothing. The focused row is saved and put
        /// back around the loop so the user's position does not move.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            DevExpress.XtraGrid.Columns.GridColumn colMarcado = gridViewItePed.Columns.ColumnByFieldName("Auximp");
            DevExpress.XtraGrid.Columns.GridColumn colHandle = gridViewItePed.Columns.ColumnByFieldName("Handle");
            if (colMarcado == null)
            {
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
                return;
            }
            if (colHandle == null)
            {
                ControlMessage.ShowMessageError("Não foi encontrada a coluna 'Controle'.\nTente restaurar as configurações do grid.");
                return;
            }
            int currentRowHandle = gridViewItePed.FocusedRowHandle;
            for (int i = gridViewItePed.DataRowCount, j = 0; j < i; j++)
                gridViewItePed.SetRowCellValue(j, colMarcado, marcar);
            gridViewItePed.FocusedRowHandle = currentRowHandle;
        }

        /// <summary>
        /// Reloads only when the grid already has rows and selection is allowed. A checked box
        /// means items without balance are included, so the negated value is passed. This reload
        /// uses ListItensPedido without the sub-item filter that CarregarItensDoPedido applies.
        /// </summary>
        private void chkConsiderarItemSemSaldo_CheckedChanged(object sender, EventArgs e)
        {
            if (bsItensPed.Count > 0 && permiteSelectItePed)
            {
                IList<GItensPed> itens = new PedidoBLL().ListItensPedido(_handlePedido, !chkConsiderarItemSemSaldo.Checked);

                // Setting the source to null before the new list forces the grid to rebind even if
                // the same list is assigned again.
                bsItensPed.DataSource = null;       // limpa o datasource
                bsItensPed.DataSource = itens;
            }
        }

        /// <summary>
        /// Observations can be edited only while they will be sent.
        /// </summary>
        private void chkEnviarObservacoes_CheckedChanged(object sender, EventArgs e)
        {
            edtObservacoes.Properties.ReadOnly = !chkEnviarObservacoes.Checked;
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
        /// Needs an accepted order handle. Setting DialogResult to OK ends the modal dialog only
        /// when PreparaDadosPedido succeeds.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (_handlePedido == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Pedido"));
            }
            else
            {
                if (PreparaDadosPedido()) this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // Appends the decimal count from GlobalConfig to "N0"; a value of 3 would give "N03"
            // and three decimal places for quantities.
            gridColumnQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        /// <summary>
        /// Tag is reset to 0 first, so an unresolved name leaves no stale handle. A non-empty,
        /// editable entry is resolved through LookupPessoa; on a match the handle and display text
        /// are stored and the order list reloads for that person. With no match the list is not
        /// reloaded. Empty text reloads the orders without a person filter.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            lkpPessoa.Tag = 0;
            if (lkpPessoa.Text != "")
            {
                if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
                {
                    Zalneren.Entity.Pessoas pes = new LookupPessoa().LookupPessoasPorCodigoNome<Zalneren.Entity.Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                    if (pes != null)
                    {
                        lkpPessoa.Tag = (pes != null ? pes.Handle : 0);
                        lkpPessoa.Text = (pes != null ? pes.Codigo_Nome_Documento : "");
                        CarregarPedidos();
                    }
                }
            }
            else CarregarPedidos();
        }

        /// <summary>
        /// The search only lists customers and writes the chosen name as text; lkpPessoa_Leave
        /// later turns that name into a handle.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    object pes = form.donotlookup ? null : form.GetValueSelectedByFieldName("nome");
                    if (pes != null) lkpPessoa.Text = pes.ToString();
                }
                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Clears the item grid and reloads the open orders for the model parsed from the lookup
        /// text, filtered by the person in Tag when that handle is above 0. A model with handle 157
        /// is refused before any query. The wait message is closed in finally, so it closes even if
        /// the query throws.
        /// </summary>
        private void CarregarPedidos()
        {
            bsItensPed.DataSource = null;
            if (!string.IsNullOrEmpty(lkpModelo.Text))
            {
                String[] array = lkpModelo.Text.Split('|');
                _handleModelo = Convert.ToInt32(array[0]);
                Zalneren.Entity.Modelos modelo = new ModelosBLL().LoadModelo(_handleModelo);

                if (modelo.Handle == 157)
                {
                    ControlMessage.ShowMessage("O modelo '" + lkpModelo.Text + "' só pode ser processado pelo Foods.");
                    if (lkpModelo.CanFocus) lkpModelo.Focus();
                    return;
                }
                if ((int)lkpPessoa.Tag > 0)
                    pessoaTela = Zalneren.BLL.PessoasBLL.GetPessoasPorHandle(lkpPessoa.Tag.ToString());
                else
                    pessoaTela = null;

                ControlMessage.ShowMessageWait("Carregando pedidos, aguarde ...");
                try
                {
                    IList<GPedidos> ped = new PedidoBLL().ListPedidosAbertosPorModeloPessoa(modelo, pessoaTela);
                    lkpPedido.Properties.DataSource = ped;
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo"));
                if (lkpModelo.CanFocus) lkpModelo.Focus();
            }
        }

        /// <summary>
        /// A handle of 0 or less does nothing and leaves the grid as it is. The sub-item filter
        /// comes from the origin combo when carregarItensPedorigem is true and from the Padrão
        /// combo otherwise. After each reload all marks are cleared, so the user must mark items
        /// again.
        /// </summary>
        private void CarregarItensDoPedido(int handlePedido, bool carregarItensPedorigem)
        {
            if (handlePedido > 0)
            {
                ControlMessage.ShowMessageWait("Carregando Itens do Pedido, aguarde... ");
                try
                {
                    IList<GItensPed> itens = new PedidoBLL().ListItensPedidoPorDescLonga(handlePedido,
                        carregarItensPedorigem ? cbbSubItemOrigem.Text : cbbSubItem.Text, !chkConsiderarItemSemSaldo.Checked);

                    bsItensPed.DataSource = null;       // limpa o datasource
                    bsItensPed.DataSource = itens;

                    gridControlPesItePed.Enabled = permiteSelectItePed;
                    btnTodos.Enabled = permiteSelectItePed;
                    btnNenhum.Enabled = permiteSelectItePed;

                    MarcarRegistros(false);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Leaving the sub-item combo reloads the items with the new filter for the current order.
        /// </summary>
        private void cbbSubItem_Leave(object sender, EventArgs e)
        {
            CarregarItensDoPedido(_handlePedido, false);
        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewItePed, gridViewItePed.Name);
        }

        /// <summary>
        /// Deletes the stored layout for this view; the grid on screen is not reset here.
        /// </summary>
        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewItePed.Name);
        }

        /// <summary>
        /// Clears the chosen order and sub-item before reloading, so _handlePedido is 0 until a new
        /// order is accepted.
        /// </summary>
        private void btnCarregar_Click(object sender, EventArgs e)
        {
            _handlePedido = 0;
            lkpPedido.Text = "";
            lkpPedido.EditValue = null;
            cbbSubItem.Text = "";
            cbbSubItem.SelectedItem = -1;
            CarregarPedidos();

            if (lkpPedido.Properties.DataSource != null && lkpPedido.CanFocus) lkpPedido.Focus();
        }

        /// <summary>
        /// Loads the order list on first entry, when no list has been loaded yet.
        /// </summary>
        private void lkpPedido_Enter(object sender, EventArgs e)
        {
            if (lkpPedido.Properties.DataSource == null)
                CarregarPedidos();
        }

        private void lkpPedOrigem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPedido form = new FormPesPedido())
                {
                    form.ShowDialog();
                    // Takes the origin handle from the chosen row, not the order's own handle;
                    // lkpPedOrigem_Leave resolves it.
                    var obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("gpe_handle_origem");
                    if (obj != null) lkpPedOrigem.Text = obj.ToString();
                }
                lkpPedOrigem.Focus();
            }
        }

        /// <summary>
        /// Looks the order up by origin handle and shows its header fields before checking its
        /// situation, so a rejected order still shows its data. Not found clears everything.
        /// Baixado, Cancelado or "***" and model handle 157 set the handle to 0. Only Pendente or
        /// Baixa Parcial accept the order and load its items. Any other situation leaves
        /// _handlePedido as it was.
        /// </summary>
        private void lkpPedOrigem_Leave(object sender, EventArgs e)
        {
            GPedidos ped = null;
            if (lkpPedOrigem.Text != "") ped = new PedidoBLL().getPedidoPorHandleOrigem(Convert.ToInt32(lkpPedOrigem.EditValue));

            if (ped != null)
            {
                edtPedHandle.Text = ped.Handle.ToString();
                edtPedFilial.Text = ped.FilHandle.Handle.ToString();
                edtPedData.Text = ped.Data.ToString();
                edtPedTipoPedido.Text = ped.TpedHandle.Handle_Descricao;
                edtPedPessoa.Text = ped.PesHandle.Codigo_Nome_Documento;
                edtObservacoes.Text = ped._Observacoes;

                // Checks the standard combo's Enabled flag, which the Shown handler copies to the
                // origin combo, and then fills the origin combo.
                if (cbbSubItem.Enabled) PedidosUtil.CarregarComboSubItens(ped.Handle, cbbSubItemOrigem);
            }

            if (ped == null)
            {
                if (lkpPedOrigem.Text != "") ControlMessage.ShowMessage("Não foi encontrado pedido com esta origem.");
                _handlePedido = 0;
                edtPedHandle.Text = "";
                edtPedFilial.Text = "";
                edtPedData.Text = "";
                edtPedTipoPedido.Text = "";
                edtPedPessoa.Text = "";
                edtObservacoes.Text = "";
                bsItensPed.DataSource = null;
                cbbSubItemOrigem.Properties.Items.Clear();
            }
            else if (ped.FSituacao == "Baixado" || ped.FSituacao == "Cancelado" || ped.FSituacao == "***")
            {
                ControlMessage.ShowMessage(string.Format("O pedido encontrado está com a situação {0}.", ped.FSituacao));
                _handlePedido = 0;
            }
            else if (ped.Modelo.Handle == 157)
            {
                ControlMessage.ShowMessage("Este pedido só pode ser processado pelo módulo Foods.");
                _handlePedido = 0;
            }
            else if (ped.FSituacao == "Pendente" || ped.FSituacao == "Baixa Parcial")
            {
                _handlePedido = ped.Handle;
                CarregarItensDoPedido(_handlePedido, true);
            }
        }

        private void microsoftExcelDocumentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A path whose uppercase form contains ".XLSX", such as "Itens.xlsx", is exported as
            // xlsx; any other path is written as xls.
            string filepath = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(filepath))
            {
                if (filepath.ToUpper().Contains(".XLSX"))
                    gridViewItePed.ExportToXlsx(filepath);
                else
                    gridViewItePed.ExportToXls(filepath);
            }
        }

        private void cbbSubItemOrigem_Leave(object sender, EventArgs e)
        {
            CarregarItensDoPedido(_handlePedido, true);
        }

        /// <summary>
        /// Reads up to four options from Root/Configuracoes. The text "S" checks a box, any other
        /// non-empty text unchecks it, and a missing or empty element keeps the designer default.
        /// Any exception while reading is swallowed, so a damaged file leaves the current check
        /// states.
        /// </summary>
        private void CarregarConfiguracoes()
        {
            if (System.IO.File.Exists(pathConfigForm))
            {
                try
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(pathConfigForm);

                    System.Xml.XmlNodeList xml = doc.SelectNodes("Root/Configuracoes/GerarNovasParcelas");
                    if (xml.Count > 0 && !string.IsNullOrEmpty((xml.Item(0) as System.Xml.XmlElement).InnerText))
                        chkGerarNovasParcelas.Checked = (((xml.Item(0) as System.Xml.XmlElement).InnerText == "S"));

                    xml = doc.SelectNodes("Root/Configuracoes/ConsiderarItemSemSaldo");
                    if (xml.Count > 0 && !string.IsNullOrEmpty((xml.Item(0) as System.Xml.XmlElement).InnerText))
                        chkConsiderarItemSemSaldo.Checked = (((xml.Item(0) as System.Xml.XmlElement).InnerText == "S"));

                    xml = doc.SelectNodes("Root/Configuracoes/ValidarEstoque");
                    if (xml.Count > 0 && !string.IsNullOrEmpty((xml.Item(0) as System.Xml.XmlElement).InnerText))
                        chkValidarEstoque.Checked = (((xml.Item(0) as System.Xml.XmlElement).InnerText == "S"));

                    xml = doc.SelectNodes("Root/Configuracoes/EnviarObservacoes");
                    if (xml.Count > 0 && !string.IsNullOrEmpty((xml.Item(0) as System.Xml.XmlElement).InnerText))
                        chkEnviarObservacoes.Checked = (((xml.Item(0) as System.Xml.XmlElement).InnerText == "S"));

                    doc = null;
                    xml = null;
                }
                catch { ; }
            }
        }

        /// <summary>
        /// Creates the file with a Root element when it does not exist, then writes each option as
        /// S or N, the same values CarregarConfiguracoes reads. Errors are swallowed, so a failed
        /// save shows no message.
        /// </summary>
        private void SalvarConfiguracoes()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                if (!System.IO.File.Exists(pathConfigForm))
                    XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);

                doc.Load(pathConfigForm);

                System.Xml.XmlElement configuracoesEleRoot = XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
                System.Xml.XmlElement gerarNovasParcelas = XmlUtil.GetNodo(doc, configuracoesEleRoot, "Root/Configuracoes/GerarNovasParcelas");
                System.Xml.XmlElement considerarItemSemSaldo = XmlUtil.GetNodo(doc, configuracoesEleRoot, "Root/Configuracoes/ConsiderarItemSemSaldo");
                System.Xml.XmlElement validarEstoque = XmlUtil.GetNodo(doc, configuracoesEleRoot, "Root/Configuracoes/ValidarEstoque");
                System.Xml.XmlElement enviarObservacoes = XmlUtil.GetNodo(doc, configuracoesEleRoot, "Root/Configuracoes/EnviarObservacoes");

                gerarNovasParcelas.InnerText = chkGerarNovasParcelas.Checked ? "S" : "N";
                considerarItemSemSaldo.InnerText = chkConsiderarItemSemSaldo.Checked ? "S" : "N";
                validarEstoque.InnerText = chkValidarEstoque.Checked ? "S" : "N";
                enviarObservacoes.InnerText = chkEnviarObservacoes.Checked ? "S" : "N";

                doc.Save(pathConfigForm);
                doc = null;
            }
            catch { ; }
        }

        private void btnSalvarConfiguracoes_Click(object sender, EventArgs e)
        {
            SalvarConfiguracoes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and connects every event handler used above. The Auximp mark column
        /// is an unbound Boolean column, so its values do not come from the item entities. Handle
        /// is the column PreparaDadosPedido uses to find each item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtMultiplicador = new DevExpress.XtraEditors.SpinEdit();
            this.lblMultiplicador = new DevExpress.XtraEditors.LabelControl();
            this.lkpPedido = new DevExpress.XtraEditors.LookUpEdit();
            this.chkEnviarObservacoes = new DevExpress.XtraEditors.CheckEdit();
            this.edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.chkValidarEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.chkConsiderarItemSemSaldo = new DevExpress.XtraEditors.CheckEdit();
            this.chkGerarNovasParcelas = new DevExpress.XtraEditors.CheckEdit();
            this.lkpModelo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gpbItensPedido = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPesItePed = new DevExpress.XtraGrid.GridControl();
            this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.microsoftExcelDocumentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItensPed = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewItePed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuximp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuximp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescLonga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOpcoes = new DevExpress.XtraEditors.PanelControl();
            this.edtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.tbcPedido = new DevExpress.XtraTab.XtraTabControl();
            this.tabPadrao = new DevExpress.XtraTab.XtraTabPage();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubItem = new DevExpress.XtraEditors.LabelControl();
            this.cbbSubItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabOrigem = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbSubItemOrigem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPedPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblPedPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPedTipoPedido = new DevExpress.XtraEditors.TextEdit();
            this.lblPedFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPedData = new DevExpress.XtraEditors.LabelControl();
            this.lblPedOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lkpPedOrigem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPedTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtPedData = new DevExpress.XtraEditors.TextEdit();
            this.edtPedFilial = new DevExpress.XtraEditors.TextEdit();
            this.lblPedHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtPedHandle = new DevExpress.XtraEditors.TextEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarConfiguracoes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMultiplicador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidarEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarItemSemSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarNovasParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePed)).BeginInit();
            this.cmsSalvarLayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItePed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).BeginInit();
            this.pnlOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPedido)).BeginInit();
            this.tbcPedido.SuspendLayout();
            this.tabPadrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItem.Properties)).BeginInit();
            this.tabOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItemOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // edtMultiplicador
            // 
            this.edtMultiplicador.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtMultiplicador.Location = new System.Drawing.Point(494, 5);
            this.edtMultiplicador.Name = "edtMultiplicador";
            this.edtMultiplicador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtMultiplicador.Properties.DisplayFormat.FormatString = "N02";
            this.edtMultiplicador.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMultiplicador.Properties.EditFormat.FormatString = "N02";
            this.edtMultiplicador.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMultiplicador.Properties.Mask.EditMask = "N02";
            this.edtMultiplicador.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtMultiplicador.Size = new System.Drawing.Size(51, 20);
            this.edtMultiplicador.StyleController = this.styleController;
            this.edtMultiplicador.TabIndex = 4;
            // 
            // lblMultiplicador
            // 
            this.lblMultiplicador.Location = new System.Drawing.Point(424, 9);
            this.lblMultiplicador.Name = "lblMultiplicador";
            this.lblMultiplicador.Size = new System.Drawing.Size(69, 13);
            this.lblMultiplicador.TabIndex = 3;
            this.lblMultiplicador.Text = "Multiplicador : ";
            // 
            // lkpPedido
            // 
            this.lkpPedido.Location = new System.Drawing.Point(57, 40);
            this.lkpPedido.Name = "lkpPedido";
            this.lkpPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpPedido.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_Handle_Data_Pessoa", "_Handle_Data_Pessoa")});
            this.lkpPedido.Properties.DisplayMember = "_Handle_Data_Pessoa";
            this.lkpPedido.Properties.DropDownRows = 25;
            this.lkpPedido.Properties.NullText = "";
            this.lkpPedido.Properties.PopupWidth = 400;
            this.lkpPedido.Properties.ShowHeader = false;
            this.lkpPedido.Properties.ValueMember = "Handle";
            this.lkpPedido.Size = new System.Drawing.Size(180, 20);
            this.lkpPedido.StyleController = this.styleController;
            this.lkpPedido.TabIndex = 7;
            this.lkpPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPedido_ButtonClick);
            this.lkpPedido.Enter += new System.EventHandler(this.lkpPedido_Enter);
            this.lkpPedido.Leave += new System.EventHandler(this.lkpPedido_Leave);
            // 
            // chkEnviarObservacoes
            // 
            this.chkEnviarObservacoes.EditValue = true;
            this.chkEnviarObservacoes.Location = new System.Drawing.Point(10, 27);
            this.chkEnviarObservacoes.Name = "chkEnviarObservacoes";
            this.chkEnviarObservacoes.Properties.Caption = "Enviar Observações para Nota";
            this.chkEnviarObservacoes.Size = new System.Drawing.Size(169, 19);
            this.chkEnviarObservacoes.StyleController = this.styleController;
            this.chkEnviarObservacoes.TabIndex = 7;
            this.chkEnviarObservacoes.ToolTip = "Para enviar as observações para a Nota";
            this.chkEnviarObservacoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkEnviarObservacoes.CheckedChanged += new System.EventHandler(this.chkEnviarObservacoes_CheckedChanged);
            // 
            // edtDesconto
            // 
            this.edtDesconto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtDesconto.Location = new System.Drawing.Point(616, 5);
            this.edtDesconto.Name = "edtDesconto";
            this.edtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.Mask.EditMask = "N02";
            this.edtDesconto.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtDesconto.Size = new System.Drawing.Size(82, 20);
            this.edtDesconto.StyleController = this.styleController;
            this.edtDesconto.TabIndex = 6;
            this.edtDesconto.Visible = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(558, 9);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(55, 13);
            this.lblDesconto.TabIndex = 5;
            this.lblDesconto.Text = "Desconto : ";
            this.lblDesconto.Visible = false;
            // 
            // chkValidarEstoque
            // 
            this.chkValidarEstoque.Location = new System.Drawing.Point(309, 6);
            this.chkValidarEstoque.Name = "chkValidarEstoque";
            this.chkValidarEstoque.Properties.Caption = "Validar Estoque";
            this.chkValidarEstoque.Size = new System.Drawing.Size(97, 19);
            this.chkValidarEstoque.StyleController = this.styleController;
            this.chkValidarEstoque.TabIndex = 2;
            // 
            // chkConsiderarItemSemSaldo
            // 
            this.chkConsiderarItemSemSaldo.EditValue = true;
            this.chkConsiderarItemSemSaldo.Location = new System.Drawing.Point(145, 6);
            this.chkConsiderarItemSemSaldo.Name = "chkConsiderarItemSemSaldo";
            this.chkConsiderarItemSemSaldo.Properties.Caption = "Considerar Itens sem Saldo";
            this.chkConsiderarItemSemSaldo.Size = new System.Drawing.Size(158, 19);
            this.chkConsiderarItemSemSaldo.StyleController = this.styleController;
            this.chkConsiderarItemSemSaldo.TabIndex = 1;
            this.chkConsiderarItemSemSaldo.CheckedChanged += new System.EventHandler(this.chkConsiderarItemSemSaldo_CheckedChanged);
            // 
            // chkGerarNovasParcelas
            // 
            this.chkGerarNovasParcelas.EditValue = true;
            this.chkGerarNovasParcelas.Location = new System.Drawing.Point(10, 6);
            this.chkGerarNovasParcelas.Name = "chkGerarNovasParcelas";
            this.chkGerarNovasParcelas.Properties.Caption = "Gerar Novas Parcelas";
            this.chkGerarNovasParcelas.Size = new System.Drawing.Size(127, 19);
            this.chkGerarNovasParcelas.StyleController = this.styleController;
            this.chkGerarNovasParcelas.TabIndex = 0;
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(57, 14);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpModelo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpModelo.Properties.DisplayMember = "Handle_Descricao";
            this.lkpModelo.Properties.DropDownRows = 15;
            this.lkpModelo.Properties.NullText = "";
            this.lkpModelo.Properties.ShowHeader = false;
            this.lkpModelo.Properties.ValueMember = "Handle";
            this.lkpModelo.Size = new System.Drawing.Size(180, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 3;
            this.lkpModelo.Leave += new System.EventHandler(this.lkpModelo_Leave);
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(10, 44);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(42, 13);
            this.lblPedido.TabIndex = 6;
            this.lblPedido.Text = "Pedido : ";
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(10, 18);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(44, 13);
            this.lblModelo.TabIndex = 2;
            this.lblModelo.Text = "Modelo : ";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gpbItensPedido);
            this.panelControl1.Controls.Add(this.pnlOpcoes);
            this.panelControl1.Controls.Add(this.pnPedido);
            this.panelControl1.Controls.Add(this.panelControlBarra);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 561);
            this.panelControl1.TabIndex = 0;
            // 
            // gpbItensPedido
            // 
            this.gpbItensPedido.Controls.Add(this.gridControlPesItePed);
            this.gpbItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensPedido.Location = new System.Drawing.Point(2, 188);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(780, 335);
            this.gpbItensPedido.TabIndex = 2;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // gridControlPesItePed
            // 
            this.gridControlPesItePed.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.gridControlPesItePed.DataSource = this.bsItensPed;
            this.gridControlPesItePed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesItePed.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPesItePed.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPesItePed.Location = new System.Drawing.Point(2, 2);
            this.gridControlPesItePed.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesItePed.MainView = this.gridViewItePed;
            this.gridControlPesItePed.Name = "gridControlPesItePed";
            this.gridControlPesItePed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuximp});
            this.gridControlPesItePed.Size = new System.Drawing.Size(776, 331);
            this.gridControlPesItePed.TabIndex = 0;
            this.gridControlPesItePed.UseEmbeddedNavigator = true;
            this.gridControlPesItePed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItePed});
            // 
            // cmsSalvarLayoutGrid
            // 
            this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout,
            this.toolStripSeparator1,
            this.microsoftExcelDocumentoToolStripMenuItem});
            this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(219, 76);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(218, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(218, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // microsoftExcelDocumentoToolStripMenuItem
            // 
            this.microsoftExcelDocumentoToolStripMenuItem.Name = "microsoftExcelDocumentoToolStripMenuItem";
            this.microsoftExcelDocumentoToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.microsoftExcelDocumentoToolStripMenuItem.Text = "Exportar Exportar para Excel";
            this.microsoftExcelDocumentoToolStripMenuItem.Click += new System.EventHandler(this.microsoftExcelDocumentoToolStripMenuItem_Click);
            // 
            // gridViewItePed
            // 
            this.gridViewItePed.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItePed.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItePed.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItePed.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItePed.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItePed.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItePed.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItePed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuximp,
            this.gridColumnGipHandle,
            this.gridColumnItem,
            this.gridColumnDescricao,
            this.gridColumnComplemento,
            this.gridColumnUnidade,
            this.gridColumnQuant,
            this.gridColumnSaldo,
            this.gridColumnDescLonga,
            this.gridColumnIteHandle,
            this.gridColumn1});
            this.gridViewItePed.GridControl = this.gridControlPesItePed;
            this.gridViewItePed.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItePed.Name = "gridViewItePed";
            this.gridViewItePed.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItePed.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItePed.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItePed.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItePed.OptionsView.ColumnAutoWidth = false;
            this.gridViewItePed.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItePed.OptionsView.ShowFooter = true;
            this.gridViewItePed.OptionsView.ShowGroupedColumns = true;
            this.gridViewItePed.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuximp
            // 
            this.gridColumnAuximp.ColumnEdit = this.chkAuximp;
            this.gridColumnAuximp.FieldName = "Auximp";
            this.gridColumnAuximp.Name = "gridColumnAuximp";
            this.gridColumnAuximp.OptionsColumn.ShowCaption = false;
            this.gridColumnAuximp.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuximp.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuximp.Visible = true;
            this.gridColumnAuximp.VisibleIndex = 0;
            this.gridColumnAuximp.Width = 40;
            // 
            // chkAuximp
            // 
            this.chkAuximp.AutoHeight = false;
            this.chkAuximp.Name = "chkAuximp";
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.Caption = "Controle";
            this.gridColumnGipHandle.FieldName = "Handle";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 1;
            // 
            // gridColumnItem
            // 
            this.gridColumnItem.Caption = "Item";
            this.gridColumnItem.FieldName = "IteHandle.Codigo";
            this.gridColumnItem.Name = "gridColumnItem";
            this.gridColumnItem.OptionsColumn.AllowEdit = false;
            this.gridColumnItem.Visible = true;
            this.gridColumnItem.VisibleIndex = 2;
            this.gridColumnItem.Width = 100;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descrição";
            this.gridColumnDescricao.FieldName = "ItemDescricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 3;
            this.gridColumnDescricao.Width = 200;
            // 
            // gridColumnComplemento
            // 
            this.gridColumnComplemento.Caption = "Complemento";
            this.gridColumnComplemento.FieldName = "ItemComplemento";
            this.gridColumnComplemento.Name = "gridColumnComplemento";
            this.gridColumnComplemento.OptionsColumn.AllowEdit = false;
            this.gridColumnComplemento.Visible = true;
            this.gridColumnComplemento.VisibleIndex = 4;
            this.gridColumnComplemento.Width = 150;
            // 
            // gridColumnUnidade
            // 
            this.gridColumnUnidade.Caption = "Und";
            this.gridColumnUnidade.FieldName = "IteHandle.UniHandle.Sigla";
            this.gridColumnUnidade.Name = "gridColumnUnidade";
            this.gridColumnUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnUnidade.Visible = true;
            this.gridColumnUnidade.VisibleIndex = 5;
            this.gridColumnUnidade.Width = 47;
            // 
            // gridColumnQuant
            // 
            this.gridColumnQuant.Caption = "Quantidade";
            this.gridColumnQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuant.FieldName = "ItemQuant";
            this.gridColumnQuant.Name = "gridColumnQuant";
            this.gridColumnQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnQuant.Visible = true;
            this.gridColumnQuant.VisibleIndex = 6;
            // 
            // gridColumnSaldo
            // 
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.DisplayFormat.FormatString = "N04";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "FSaldo";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 7;
            // 
            // gridColumnDescLonga
            // 
            this.gridColumnDescLonga.Caption = "Descrição Longa";
            this.gridColumnDescLonga.FieldName = "DescLonga";
            this.gridColumnDescLonga.Name = "gridColumnDescLonga";
            this.gridColumnDescLonga.OptionsColumn.AllowEdit = false;
            this.gridColumnDescLonga.Visible = true;
            this.gridColumnDescLonga.VisibleIndex = 8;
            this.gridColumnDescLonga.Width = 100;
            // 
            // gridColumnIteHandle
            // 
            this.gridColumnIteHandle.Caption = "IteHandle";
            this.gridColumnIteHandle.FieldName = "IteHandle.Handle";
            this.gridColumnIteHandle.Name = "gridColumnIteHandle";
            this.gridColumnIteHandle.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Observação";
            this.gridColumn1.FieldName = "Observacao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 300;
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOpcoes.Controls.Add(this.btnSalvarConfiguracoes);
            this.pnlOpcoes.Controls.Add(this.edtObservacoes);
            this.pnlOpcoes.Controls.Add(this.chkEnviarObservacoes);
            this.pnlOpcoes.Controls.Add(this.lblMultiplicador);
            this.pnlOpcoes.Controls.Add(this.chkGerarNovasParcelas);
            this.pnlOpcoes.Controls.Add(this.chkConsiderarItemSemSaldo);
            this.pnlOpcoes.Controls.Add(this.chkValidarEstoque);
            this.pnlOpcoes.Controls.Add(this.lblDesconto);
            this.pnlOpcoes.Controls.Add(this.edtDesconto);
            this.pnlOpcoes.Controls.Add(this.edtMultiplicador);
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpcoes.Location = new System.Drawing.Point(2, 101);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(780, 87);
            this.pnlOpcoes.TabIndex = 1;
            // 
            // edtObservacoes
            // 
            this.edtObservacoes.Location = new System.Drawing.Point(12, 45);
            this.edtObservacoes.Name = "edtObservacoes";
            this.edtObservacoes.Properties.MaxLength = 300;
            this.edtObservacoes.Size = new System.Drawing.Size(533, 37);
            this.edtObservacoes.StyleController = this.styleController;
            this.edtObservacoes.TabIndex = 8;
            this.edtObservacoes.ToolTip = "Observações para Nota";
            this.edtObservacoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.tbcPedido);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(2, 2);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(780, 99);
            this.pnPedido.TabIndex = 0;
            // 
            // tbcPedido
            // 
            this.tbcPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPedido.Location = new System.Drawing.Point(0, 0);
            this.tbcPedido.Name = "tbcPedido";
            this.tbcPedido.SelectedTabPage = this.tabPadrao;
            this.tbcPedido.Size = new System.Drawing.Size(780, 99);
            this.tbcPedido.TabIndex = 12;
            this.tbcPedido.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPadrao,
            this.tabOrigem});
            // 
            // tabPadrao
            // 
            this.tabPadrao.Controls.Add(this.lblModelo);
            this.tabPadrao.Controls.Add(this.lkpModelo);
            this.tabPadrao.Controls.Add(this.lblPessoa);
            this.tabPadrao.Controls.Add(this.lkpPessoa);
            this.tabPadrao.Controls.Add(this.lblPedido);
            this.tabPadrao.Controls.Add(this.lkpPedido);
            this.tabPadrao.Controls.Add(this.btnCarregar);
            this.tabPadrao.Controls.Add(this.lblSubItem);
            this.tabPadrao.Controls.Add(this.cbbSubItem);
            this.tabPadrao.Name = "tabPadrao";
            this.tabPadrao.Size = new System.Drawing.Size(774, 71);
            this.tabPadrao.Text = "&1 - Padrão";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(276, 18);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(326, 14);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(371, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // btnCarregar
            // 
            this.btnCarregar.Image = Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCarregar.Location = new System.Drawing.Point(237, 40);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(24, 20);
            this.btnCarregar.TabIndex = 8;
            this.btnCarregar.TabStop = false;
            this.btnCarregar.Tag = "";
            this.btnCarregar.ToolTip = "Carregar/atualizar os Pedidos";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // lblSubItem
            // 
            this.lblSubItem.Location = new System.Drawing.Point(270, 44);
            this.lblSubItem.Name = "lblSubItem";
            this.lblSubItem.Size = new System.Drawing.Size(53, 13);
            this.lblSubItem.TabIndex = 9;
            this.lblSubItem.Text = "Sub Item : ";
            // 
            // cbbSubItem
            // 
            this.cbbSubItem.Location = new System.Drawing.Point(326, 40);
            this.cbbSubItem.Name = "cbbSubItem";
            this.cbbSubItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSubItem.Properties.ImmediatePopup = true;
            this.cbbSubItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSubItem.Size = new System.Drawing.Size(371, 20);
            this.cbbSubItem.StyleController = this.styleController;
            this.cbbSubItem.TabIndex = 10;
            this.cbbSubItem.ToolTip = "Descrições longas utilizadas nos itens do pedido";
            this.cbbSubItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbbSubItem.Leave += new System.EventHandler(this.cbbSubItem_Leave);
            // 
            // tabOrigem
            // 
            this.tabOrigem.Controls.Add(this.labelControl1);
            this.tabOrigem.Controls.Add(this.cbbSubItemOrigem);
            this.tabOrigem.Controls.Add(this.edtPedPessoa);
            this.tabOrigem.Controls.Add(this.lblPedPessoa);
            this.tabOrigem.Controls.Add(this.edtPedTipoPedido);
            this.tabOrigem.Controls.Add(this.lblPedFilial);
            this.tabOrigem.Controls.Add(this.lblPedData);
            this.tabOrigem.Controls.Add(this.lblPedOrigem);
            this.tabOrigem.Controls.Add(this.lkpPedOrigem);
            this.tabOrigem.Controls.Add(this.lblPedTipoPedido);
            this.tabOrigem.Controls.Add(this.edtPedData);
            this.tabOrigem.Controls.Add(this.edtPedFilial);
            this.tabOrigem.Controls.Add(this.lblPedHandle);
            this.tabOrigem.Controls.Add(this.edtPedHandle);
            this.tabOrigem.Name = "tabOrigem";
            this.tabOrigem.Size = new System.Drawing.Size(774, 71);
            this.tabOrigem.Text = "&2 - Origem";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(330, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Sub Item : ";
            // 
            // cbbSubItemOrigem
            // 
            this.cbbSubItemOrigem.Location = new System.Drawing.Point(385, 40);
            this.cbbSubItemOrigem.Name = "cbbSubItemOrigem";
            this.cbbSubItemOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSubItemOrigem.Properties.ImmediatePopup = true;
            this.cbbSubItemOrigem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSubItemOrigem.Size = new System.Drawing.Size(383, 20);
            this.cbbSubItemOrigem.StyleController = this.styleController;
            this.cbbSubItemOrigem.TabIndex = 12;
            this.cbbSubItemOrigem.ToolTip = "Descrições longas utilizadas nos itens do pedido";
            this.cbbSubItemOrigem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbbSubItemOrigem.Leave += new System.EventHandler(this.cbbSubItemOrigem_Leave);
            // 
            // edtPedPessoa
            // 
            this.edtPedPessoa.EditValue = "";
            this.edtPedPessoa.Location = new System.Drawing.Point(57, 40);
            this.edtPedPessoa.Name = "edtPedPessoa";
            this.edtPedPessoa.Properties.MaxLength = 60;
            this.edtPedPessoa.Properties.ReadOnly = true;
            this.edtPedPessoa.Size = new System.Drawing.Size(257, 20);
            this.edtPedPessoa.StyleController = this.styleController;
            this.edtPedPessoa.TabIndex = 10;
            this.edtPedPessoa.TabStop = false;
            // 
            // lblPedPessoa
            // 
            this.lblPedPessoa.Location = new System.Drawing.Point(10, 44);
            this.lblPedPessoa.Name = "lblPedPessoa";
            this.lblPedPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPedPessoa.TabIndex = 8;
            this.lblPedPessoa.Text = "Pessoa : ";
            // 
            // edtPedTipoPedido
            // 
            this.edtPedTipoPedido.EditValue = "";
            this.edtPedTipoPedido.Location = new System.Drawing.Point(524, 14);
            this.edtPedTipoPedido.Name = "edtPedTipoPedido";
            this.edtPedTipoPedido.Properties.MaxLength = 60;
            this.edtPedTipoPedido.Properties.ReadOnly = true;
            this.edtPedTipoPedido.Size = new System.Drawing.Size(244, 20);
            this.edtPedTipoPedido.StyleController = this.styleController;
            this.edtPedTipoPedido.TabIndex = 9;
            this.edtPedTipoPedido.TabStop = false;
            // 
            // lblPedFilial
            // 
            this.lblPedFilial.Location = new System.Drawing.Point(284, 18);
            this.lblPedFilial.Name = "lblPedFilial";
            this.lblPedFilial.Size = new System.Drawing.Size(30, 13);
            this.lblPedFilial.TabIndex = 4;
            this.lblPedFilial.Text = "Filial : ";
            // 
            // lblPedData
            // 
            this.lblPedData.Location = new System.Drawing.Point(351, 18);
            this.lblPedData.Name = "lblPedData";
            this.lblPedData.Size = new System.Drawing.Size(33, 13);
            this.lblPedData.TabIndex = 11;
            this.lblPedData.Text = "Data : ";
            // 
            // lblPedOrigem
            // 
            this.lblPedOrigem.Location = new System.Drawing.Point(10, 18);
            this.lblPedOrigem.Name = "lblPedOrigem";
            this.lblPedOrigem.Size = new System.Drawing.Size(44, 13);
            this.lblPedOrigem.TabIndex = 0;
            this.lblPedOrigem.Text = "Origem : ";
            // 
            // lkpPedOrigem
            // 
            this.lkpPedOrigem.Location = new System.Drawing.Point(57, 14);
            this.lkpPedOrigem.Name = "lkpPedOrigem";
            this.lkpPedOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpPedOrigem.Size = new System.Drawing.Size(95, 20);
            this.lkpPedOrigem.StyleController = this.styleController;
            this.lkpPedOrigem.TabIndex = 1;
            this.lkpPedOrigem.ToolTip = "Buscar o pedido pelo controle de origem";
            this.lkpPedOrigem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpPedOrigem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPedOrigem_ButtonClick);
            this.lkpPedOrigem.Leave += new System.EventHandler(this.lkpPedOrigem_Leave);
            // 
            // lblPedTipoPedido
            // 
            this.lblPedTipoPedido.Location = new System.Drawing.Point(459, 18);
            this.lblPedTipoPedido.Name = "lblPedTipoPedido";
            this.lblPedTipoPedido.Size = new System.Drawing.Size(65, 13);
            this.lblPedTipoPedido.TabIndex = 6;
            this.lblPedTipoPedido.Text = "Tipo Pedido : ";
            // 
            // edtPedData
            // 
            this.edtPedData.EditValue = "";
            this.edtPedData.Location = new System.Drawing.Point(385, 14);
            this.edtPedData.Name = "edtPedData";
            this.edtPedData.Properties.MaxLength = 60;
            this.edtPedData.Properties.ReadOnly = true;
            this.edtPedData.Size = new System.Drawing.Size(67, 20);
            this.edtPedData.StyleController = this.styleController;
            this.edtPedData.TabIndex = 12;
            this.edtPedData.TabStop = false;
            // 
            // edtPedFilial
            // 
            this.edtPedFilial.EditValue = "";
            this.edtPedFilial.Location = new System.Drawing.Point(315, 14);
            this.edtPedFilial.Name = "edtPedFilial";
            this.edtPedFilial.Properties.MaxLength = 60;
            this.edtPedFilial.Properties.ReadOnly = true;
            this.edtPedFilial.Size = new System.Drawing.Size(30, 20);
            this.edtPedFilial.StyleController = this.styleController;
            this.edtPedFilial.TabIndex = 14;
            this.edtPedFilial.TabStop = false;
            // 
            // lblPedHandle
            // 
            this.lblPedHandle.Location = new System.Drawing.Point(157, 18);
            this.lblPedHandle.Name = "lblPedHandle";
            this.lblPedHandle.Size = new System.Drawing.Size(51, 13);
            this.lblPedHandle.TabIndex = 2;
            this.lblPedHandle.Text = "Controle : ";
            // 
            // edtPedHandle
            // 
            this.edtPedHandle.EditValue = "";
            this.edtPedHandle.Location = new System.Drawing.Point(208, 14);
            this.edtPedHandle.Name = "edtPedHandle";
            this.edtPedHandle.Properties.MaxLength = 60;
            this.edtPedHandle.Properties.ReadOnly = true;
            this.edtPedHandle.Size = new System.Drawing.Size(69, 20);
            this.edtPedHandle.StyleController = this.styleController;
            this.edtPedHandle.TabIndex = 3;
            this.edtPedHandle.TabStop = false;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 523);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(780, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(111, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 26);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 26);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(615, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(695, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnSalvarConfiguracoes
            // 
            this.btnSalvarConfiguracoes.Image = Zalneren.Forms.Properties.Resources.save;
            this.btnSalvarConfiguracoes.Location = new System.Drawing.Point(558, 46);
            this.btnSalvarConfiguracoes.Name = "btnSalvarConfiguracoes";
            this.btnSalvarConfiguracoes.Size = new System.Drawing.Size(140, 35);
            this.btnSalvarConfiguracoes.TabIndex = 9;
            this.btnSalvarConfiguracoes.Text = "Salvar Configurações";
            this.btnSalvarConfiguracoes.Click += new System.EventHandler(this.btnSalvarConfiguracoes_Click);
            // 
            // FormRotBuscaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormRotBuscaPedido";
            this.Text = "Busca Pedido";
            this.Shown += new System.EventHandler(this.FormRotBuscaPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMultiplicador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidarEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarItemSemSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarNovasParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).EndInit();
            this.gpbItensPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePed)).EndInit();
            this.cmsSalvarLayoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItePed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).EndInit();
            this.pnlOpcoes.ResumeLayout(false);
            this.pnlOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPedido)).EndInit();
            this.tbcPedido.ResumeLayout(false);
            this.tabPadrao.ResumeLayout(false);
            this.tabPadrao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItem.Properties)).EndInit();
            this.tabOrigem.ResumeLayout(false);
            this.tabOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItemOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
