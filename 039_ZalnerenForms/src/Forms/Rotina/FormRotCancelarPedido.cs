/*
 * Lets the user cancel some or all open items of the order in pedido and records the cancellation
 * date and reason. When the form is shown, the order's items are loaded through PedidoBLL and
 * filtered. Each remaining item becomes a ValueItem row in bsItensPed, and the user edits the
 * quantity to cancel per row. gridViewItePed_CellValueChanging and gridViewItePed_ValidateRow work
 * as a pair: the first remembers the old quantity and the second restores it when the new one
 * breaks a rule. btnConfirmar_Click validates the header, turns rows with a positive quantity into
 * GItensPedDTO objects, calls PedidoBLL and FoodsBLL, and closes with DialogResult.OK. If
 * MensagemPadraoCancelamento is set before showing, the form fills in the reason and confirms
 * without asking.
 */
namespace Zalneren.Forms.Forms.Rotina
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Zalneren.BLL;
    using Zalneren.Component.Infra.Util;
    using Zalneren.Entity;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Forms.Pesquisa;
    using Zalneren.Forms.Properties;
    using Zalneren.Forms.Util;

    public class FormRotCancelarPedido : FormBase
    {
        /// <summary>
        /// Holds the focused row's qtdeCanc from before the current edit. It is written in
        /// gridViewItePed_CellValueChanging and written back by gridViewItePed_ValidateRow when the
        /// new value is rejected.
        /// </summary>
        private decimal qtdeCancAnterior;
        /// <summary>
        /// The rows bound to the grid. It stays null until SetValueItem runs, which needs at least
        /// one item to pass the filter. marcarDesmarcarTodosItens and AtualizarGrid read and rebind
        /// this same list.
        /// </summary>
        private List<ValueItem> listValueItem = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblMotivoCancelamento;
        private DevExpress.XtraEditors.LabelControl lblDataCancelamento;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraGrid.GridControl gridControlPesItePed;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItePed;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource bsItensPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdeCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryQtdeCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancMotivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryCancMotivo;
        public DevExpress.XtraEditors.SimpleButton btnCancelarNenhum;
        public DevExpress.XtraEditors.SimpleButton btnCancelarTodos;
        public DevExpress.XtraEditors.CheckEdit chkCancelarPedidoInteiro;
        private DevExpress.XtraEditors.DateEdit edtDataHora;
        public DevExpress.XtraEditors.ComboBoxEdit lkpMotivoCancelamento;

        #region Propriedades
        
        /// <summary>
        /// The order to cancel; set it before the form is shown. When it is null, no items load,
        /// the grid stays empty, and confirming reports that no item was given.
        /// </summary>
        public GPedidos pedido { get; set; }
        /// <summary>
        /// When non-empty at Shown, this text becomes the reason and btnConfirmar_Click runs at
        /// once, with no confirmation prompt.
        /// </summary>
        public String MensagemPadraoCancelamento { get; set; }

        /// <summary>
        /// The filtered, Handle-ordered items shown in the grid. marcarDesmarcarTodosItens takes
        /// each row's full FSaldo from here.
        /// </summary>
        IList<GItensPed> listItensPed = new List<GItensPed>();
        /// <summary>
        /// Every item of the order, unfiltered. It is used only to sum ItemTotalPago over all
        /// items, including those hidden from the grid.
        /// </summary>
        IList<GItensPed> listItensPedCompleto = new List<GItensPed>();
        String listaHandle = string.Empty;
        /// <summary>
        /// True only when the order's model handle is 156 and PedidoBLL finds a linked purchase
        /// request. When true, confirming looks up a request item for each row being cancelled.
        /// </summary>
        Boolean _pedidoPossuiSolicitacaoCompra = false;
        /// <summary>
        /// Set only when the model handle is not 156 and getPedidoTemOrigemFoods returns true. It
        /// forbids partial quantities per row and adds the FoodsBLL total, print and unlink steps.
        /// </summary>
        Boolean _pedidoOrigemFoods = false;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public FormRotCancelarPedido()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. The quantity mask is set before the rows load. The paid-sum
        /// check may hide and uncheck the whole-order box, and it runs before the layout sync so
        /// the layout matches its final state. The automatic confirm comes last, once the grid and
        /// date are filled.
        /// </summary>
        private void FormRotCancelarPedido_Shown(object sender, EventArgs e)
        {
            this.setAplicarMascaraQtdItem();
            
            if (pedido != null)
            {
                listItensPedCompleto = new PedidoBLL().ListItensPedido(pedido.Handle, false);
                // Keeps items that still have balance and nothing paid. For example, an item with
                // FSaldo 3 and ItemTotalPago 0 stays, while items with FSaldo 0 or ItemTotalPago 5
                // are dropped.
                listItensPed        = listItensPedCompleto.Where(gip => gip.FSaldo > 0 && gip.ItemTotalPago == 0).OrderBy(o => o.Handle).ToList();

                SetItensPedido(listItensPed);

                // The two checks exclude each other: for model handle 156 the origin check is
                // never made, so _pedidoOrigemFoods stays false.
                if (pedido.Modelo.Handle == 156)
                    _pedidoPossuiSolicitacaoCompra = new PedidoBLL().getPedidoSolicitacaoPorGpeHandleVenda(pedido) != null;
                else if (PedidoBLL.getPedidoTemOrigemFoods(pedido))
                    _pedidoOrigemFoods = true;
            }

            // The cancellation date defaults to the current date and time, and the user can change
            // it before confirming.
            edtDataHora.DateTime = DateTimeUtil.GetDataHoraAtual();

            if (_pedidoOrigemFoods)
            {
                // If any item of the order, shown or not, has a payment, whole-order cancelling is
                // hidden and turned off. The user can then only pick full quantities of unpaid
                // items row by row.
                var tudoPago = listItensPedCompleto != null ? listItensPedCompleto.Where(p => p.ItemTotalPago > 0).Select(p => p.ItemTotalPago).Sum() : 0;
                if (tudoPago > 0)
                {
                    chkCancelarPedidoInteiro.Checked = false;
                    chkCancelarPedidoInteiro.Visible = false;
                    // Unchecking the box already raises CheckStateChanged, which shows the buttons
                    // and zeroes every row. This call zeroes the rows again, and it acts only
                    // because btnCancelarNenhum is now visible.
                    btnCancelarNenhum_Click(null, null);
                }
            }

            // The designer starts the box checked, and no CheckStateChanged is raised for that
            // initial value. This call therefore hides the all/none buttons and locks the quantity
            // column to match.
            this.atualizarLayoutCancelamentoPedidoInteiro(chkCancelarPedidoInteiro.Checked);
            
            if (!String.IsNullOrEmpty(MensagemPadraoCancelamento))
            {
                lkpMotivoCancelamento.Text = MensagemPadraoCancelamento;
                // Automatic mode: the preset reason goes through the same validation and item
                // collection as a click. A validation failure shows its message and leaves the
                // form open.
                btnConfirmar_Click(sender, e);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each row starts with qtdeCanc equal to itemQuant equal to FSaldo, so every item starts
        /// fully marked for cancelling, which matches the box being checked by default. Assigning
        /// the new list as DataSource replaces any earlier rows.
        /// </summary>
        private void SetValueItem(IList<GItensPed> list)
        {
            listValueItem = new List<ValueItem>();

            foreach (var gip in list)
            {
                listValueItem.Add(new ValueItem
                {
                    qtdeCanc = gip.FSaldo,
                    itemQuant = gip.FSaldo,
                    descricao = gip.ItemDescricao,
                    itemCodigo = gip.IteHandle.Codigo,
                    gipHandle = gip.Handle,
                    cancMotivo = gip.CancMotivo,
                    ite_handle = gip.IteHandle.Handle,
                });
            }

            bsItensPed.DataSource = listValueItem;
        }

        #region System.EventArgs
        /// <summary>
        /// With a null or empty list nothing is bound and listValueItem stays null, so the all/none
        /// actions do nothing.
        /// </summary>
        void SetItensPedido(IList<GItensPed> itenspedido)
        {
            if (itenspedido != null && itenspedido.Count > 0)
                SetValueItem(itenspedido);
        }
        #endregion

        /// <summary>
        /// The checks run in order and only the first failing one acts. For itemQuant 5: typing 7
        /// or -1 shows a message and restores qtdeCancAnterior. Typing 0 is accepted and leaves the
        /// item out. When _pedidoOrigemFoods is set, typing 2 is forced up to 5, because only none
        /// or all is allowed. e.Valid is never set to false, so the row is always accepted after
        /// the correction.
        /// </summary>
        private void gridViewItePed_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            decimal itemQuant = 0, qtdeCanc = 0;

            itemQuant = Convert.ToDecimal(gridViewItePed.GetFocusedRowCellValue("itemQuant"));
            qtdeCanc = Convert.ToDecimal(gridViewItePed.GetFocusedRowCellValue("qtdeCanc"));
            if (qtdeCanc > itemQuant)
            {
                ControlMessage.ShowMessage("A Quantidade Cancelar não pode ser maior que a Quantidade."
                    + "\n" + "Quantidade = " + decimal.Round(itemQuant, 2).ToString()
                    + "\n" + "Quantidade Consumida = " + decimal.Round(qtdeCanc, 2).ToString());

                gridViewItePed.SetFocusedRowCellValue(gridColumnQtdeCancelar, qtdeCancAnterior);
            }
            else if (qtdeCanc < 0)
            {
                ControlMessage.ShowMessage("A Quantidade Cancelar informada não pode ser negativa.");

                gridViewItePed.SetFocusedRowCellValue(gridColumnQtdeCancelar, qtdeCancAnterior);
            }
            else if (_pedidoOrigemFoods && qtdeCanc > 0 && (qtdeCanc != itemQuant))
            {
                ControlMessage.ShowMessage("Pedido de Origem Foods não permite Cancelamento Parcial."
                    + "\n" + "Quantidade = " + decimal.Round(itemQuant, 2).ToString()
                    + "\n" + "Quantidade Consumida = " + decimal.Round(qtdeCanc, 2).ToString());

                gridViewItePed.SetFocusedRowCellValue(gridColumnQtdeCancelar, itemQuant);
            }
        }

        /// <summary>
        /// Runs while the editor is still changing, before the new value is posted, so the value
        /// read here is the one from before the edit.
        /// </summary>
        private void gridViewItePed_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            qtdeCancAnterior = Convert.ToDecimal(gridViewItePed.GetFocusedRowCellValue("qtdeCanc"));
        }

        /// <summary>
        /// Nothing is sent to the BLL until validation, item collection and the purchase-request
        /// check all pass. After a confirmed run the form always closes with OK, even when printing
        /// or unlinking has failed.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (this.ValidarCampos())
            {
                var gridColqtdeCancelar = gridViewItePed.Columns.ColumnByFieldName("qtdeCanc");
                var gridColgipHandle = gridViewItePed.Columns.ColumnByFieldName("gipHandle");
                var gridColumnCancMotivo = gridViewItePed.Columns.ColumnByFieldName("cancMotivo");
                IList<GItensPedDTO> gipListCancelamento = new List<GItensPedDTO>();
                IList<PedidoSolicitacaoItens> psiList = new List<PedidoSolicitacaoItens>();

                // Rows are read by visible row index through the columns found by FieldName, so
                // the names must match ValueItem's properties.
                int dataRowCount = gridViewItePed.DataRowCount;
                for (int i = 0; i < dataRowCount; i++)
                {
                    object qtdeCanc = gridViewItePed.GetRowCellValue(i, gridColqtdeCancelar);
                    object gip_handle = gridViewItePed.GetRowCellValue(i, gridColgipHandle);
                    object cancMotivo = gridViewItePed.GetRowCellValue(i, gridColumnCancMotivo);

                    // A zero quantity means the row is not cancelled; only positive quantities
                    // become DTOs, with _QtdConsumida holding the amount to cancel.
                    if (Convert.ToDecimal(qtdeCanc) > 0)
                    {
                        if (_pedidoPossuiSolicitacaoCompra)
                        {
                            var psi = new PedidoBLL().getPedidoSolicitacaoItemPorGipHandleVenda(Convert.ToInt32(gip_handle));
                            if (psi != null)
                                psiList.Add(psi);
                        }

                        GItensPedDTO gip = new GItensPedDTO();
                        gip.Handle = Convert.ToInt32(gip_handle);
                        gip._QtdConsumida = Convert.ToDecimal(qtdeCanc);
                        gip.CancMotivo = Convert.ToString(cancMotivo);

                        gipListCancelamento.Add(gip);
                    }

                    // This check runs inside the row loop. As soon as any collected request item
                    // has GipHandleCompra set, the message names it and the method returns before
                    // anything is cancelled.
                    if (psiList != null && psiList.Count > 0)
                    {
                        foreach (var psi in psiList)
                        {
                            if (psi.GipHandleCompra != null)
                            {
                                ControlMessage.ShowMessage("O Item (" + psi.GipHandleVenda.Handle + ") não pode ser cancelado porque tem ligação com o Item de Solicitação de Compra (" + psi.Handle + ") que já foi processado."
                                    + "\n" + "Para cancelar este Item, a Solicitação de Compra (" + psi.PsoHandle.Handle + ") precisará ser desfeita.");
                                return;
                            }
                        }
                    }
                }

                // This is reached when every row has quantity 0, for example after the none action
                // or with an empty grid.
                if (gipListCancelamento == null || gipListCancelamento.Count == 0)
                {
                    ControlMessage.ShowMessage("Não foi informado nenhum Item para o cancelamento");
                    return;
                }

                // Automatic mode skips the confirmation prompt; otherwise declining the prompt
                // leaves the form open with nothing changed.
                if (!string.IsNullOrEmpty(MensagemPadraoCancelamento) || ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmarCancelamentoPedido))
                {
                    // The wait message is closed in the finally block, whether the BLL calls
                    // succeed or throw.
                    ControlMessage.ShowMessageWait("Aguarde... cancelando Itens do Pedido");

                    // Linked purchase-request items are cancelled before the order items. The same
                    // edtDataHora value is passed through RemoveHoras and RemoveData as two
                    // separate arguments.
                    try
                    {
                        //RemoverItens da Solicitacao de Compras
                        if (psiList != null && psiList.Count > 0)
                            new PedidoBLL().CancelarItensPedidoSolicitacao(psiList, edtDataHora.DateTime, GlobalUsuario.Usuario.Login);

                        //Cancelando itens do pedido
                        new PedidoBLL().CancelarItensPedido(gipListCancelamento,
                                                            DateTimeUtil.RemoveHoras(edtDataHora.DateTime),
                                                            DateTimeUtil.RemoveData(edtDataHora.DateTime),
                                                            GlobalUsuario.Usuario.Login,
                                                            lkpMotivoCancelamento.Text,
                                                            chkCancelarPedidoInteiro.Checked);

                        // Only a whole-order cancel also records the reason and date on the order
                        // itself.
                        if (chkCancelarPedidoInteiro.Checked)
                            new PedidoBLL().SetMotivoCancelamento(lkpMotivoCancelamento.Text,
                                                                  DateTimeUtil.RemoveHoras(edtDataHora.DateTime),
                                                                  DateTimeUtil.RemoveData(edtDataHora.DateTime),
                                                                  GlobalUsuario.Usuario.Login,
                                                                  pedido);

                        //Atualizar Valores do Pedido quando for Origem Foods e Cancelando Parcial dos Itens
                        if (_pedidoOrigemFoods)
                        {
                            // A partial cancel of such an order recomputes its totals first. The
                            // reprint runs in both the partial and the whole-order case.
                            if (!chkCancelarPedidoInteiro.Checked)
                                new FoodsBLL().AtualizarTotaisDoPedido(pedido);
                            //####------Refazer a impressao para ordenar o Mapa de Cozinha
                            new FoodsBLL().ImprimirPedidoItem(pedido.Handle, false, false, FoodsBLL.getModeloLancamentoPedido(pedido), true, GlobalUsuario.Usuario.Login, false);
                        }
                    }
                    catch (Zalneren.Component.Infra.Extensions.ImpressoraException ex)
                    {
                        // An ImpressoraException from any call in the try is shown as an error and
                        // is not rethrown. Execution then goes on to the unlink step and closes
                        // with OK.
                        String msgErro = ex.Mensagem + ". Impressão de cancelamento dos itens do pedido não realizada.";
                        ControlMessage.ShowMessageError(msgErro);
                    }
                    catch (Exception ex)
                    {
                        // Any other exception leaves the method after the wait message closes. The
                        // unlink step and the close are then skipped.
                        throw ex;
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }

                    //Desvincular do Foods (Mesa, Cartão da Mesa e Comanda Virtual)
                    try
                    {
                        // The order is unlinked only for a whole-order cancel that has a table or
                        // card handle above 0. A failure here is only shown, and the dialog still
                        // closes with OK.
                        if (_pedidoOrigemFoods)
                        {
                            //--Se Cancelar Parcialmente os itens NÃO desvincular o pedido
                            if (chkCancelarPedidoInteiro.Checked && (pedido.FoodsMesaHandle > 0 || pedido.FoodsCartaoHandle > 0))
                                new FoodsBLL().DesvincularPedido(pedido.Handle, GlobalUsuario.Usuario.Login);
                        }
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(ex.Message);
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Stops at the first failure, in this order: reason, date text, then the posting-period
        /// check from GlobalConfig. The offending editor gets focus when it can take it. Returns
        /// true only when all three pass.
        /// </summary>
        public Boolean ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpMotivoCancelamento.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                if (lkpMotivoCancelamento.CanFocus)
                    lkpMotivoCancelamento.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtDataHora.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data de Cancelamento"));
                if (edtDataHora.CanFocus)
                    edtDataHora.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataHora.DateTime, true, "Data de Cancelamento"))
            {
                if (edtDataHora.CanFocus)
                    edtDataHora.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a numeric format from "N0" plus the configured quantity mask, replacing the
        /// designer's "f2" and "N02". If the mask is "3", the result is "N03", so cells and footer
        /// sums show three decimals.
        /// </summary>
        private void setAplicarMascaraQtdItem()
        {
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQuant.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";
            gridColumnQtdeCancelar.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnQtdeCancelar.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";
        }
        /// <summary>
        /// The visibility guard makes calls from code, such as the one in Shown, do nothing while
        /// whole-order mode hides the button.
        /// </summary>
        private void btnCancelarNenhum_Click(object sender, EventArgs e)
        {
            if (btnCancelarNenhum.Visible)
                this.marcarDesmarcarTodosItens(false);
        }

        private void btnCancelarTodos_Click(object sender, EventArgs e)
        {
            if (btnCancelarTodos.Visible)
                this.marcarDesmarcarTodosItens(true);
        }

        /// <summary>
        /// ValueItem raises no change notification, so the data sources are cleared and reassigned
        /// to make the grid re-read the edited quantities.
        /// </summary>
        private void AtualizarGrid()
        {
            this.bsItensPed.DataSource = null;
            this.bsItensPed.DataSource = this.listValueItem;

            this.gridControlPesItePed.DataSource = null;
            this.gridControlPesItePed.DataSource = this.bsItensPed;
        }

        /// <summary>
        /// Selecting the whole value on click or focus lets typing replace the number instead of
        /// appending to it.
        /// </summary>
        private void repositoryQtdeCancelar_Click(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void repositoryItemQuant_Click(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void repositoryQtdeCancelar_Enter(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void repositoryItemQuant_Enter(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        /// <summary>
        /// Checked means every row gets its full balance and the quantity column is locked.
        /// Unchecked means every row goes to 0 and the column becomes editable.
        /// </summary>
        private void chkCancelarPedidoInteiro_CheckStateChanged(object sender, EventArgs e)
        {
            this.atualizarLayoutCancelamentoPedidoInteiro(chkCancelarPedidoInteiro.Checked);

            if (chkCancelarPedidoInteiro.Checked)
                this.marcarDesmarcarTodosItens(true);
            else
                this.marcarDesmarcarTodosItens(false);
        }

        /// <summary>
        /// Matches each row to its item by handle in a nested loop. Marking sets qtdeCanc to that
        /// item's FSaldo (4 stays 4); unmarking sets it to 0. Does nothing when either list is null
        /// or empty, and rebinds the grid afterwards.
        /// </summary>
        private void marcarDesmarcarTodosItens(Boolean marcar)
        {
            if (listValueItem != null && listValueItem.Any())
            {
                if (listItensPed != null && listItensPed.Any())
                {
                    foreach (GItensPed giteped in listItensPed)
                    {
                        foreach (ValueItem item in listValueItem)
                        {
                            if (item.gipHandle == giteped.Handle)
                            {
                                if (marcar)
                                    item.qtdeCanc = giteped.FSaldo;
                                else
                                    item.qtdeCanc = 0;
                            }
                        }
                    }

                    this.AtualizarGrid();
                }
            }
        }

        /// <summary>
        /// Hides the all/none buttons and makes the quantity column read-only in whole-order mode,
        /// because the quantities are then fixed to the full balances.
        /// </summary>
        private void atualizarLayoutCancelamentoPedidoInteiro(Boolean cancelarPedidoInteiro)
        {
            if (cancelarPedidoInteiro)
            {
                btnCancelarTodos.Visible = false;
                btnCancelarNenhum.Visible = false;

                this.gridColumnQtdeCancelar.OptionsColumn.AllowEdit = false;
            }
            else
            {
                btnCancelarTodos.Visible = true;
                btnCancelarNenhum.Visible = true;

                this.gridColumnQtdeCancelar.OptionsColumn.AllowEdit = true;
            }
        }

        /// <summary>
        /// Only the Close-kind button opens the search; the designer gives it the F5 shortcut. The
        /// focus goes back to the reason field afterwards.
        /// </summary>
        private void lkpMotivoCancelamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (var frmPesquisa = new FormPesMotivoCancelamento())
                {
                    frmPesquisa.ShowDialog();

                    // When donotlookup is set or nothing is selected the value is null and the
                    // typed text is kept. Otherwise the selected handle field becomes the reason
                    // text.
                    var value = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpMotivoCancelamento.Text = value != null ? value.ToString() : String.Empty;
                }
                lkpMotivoCancelamento.Focus();
            }
        }

        /// <summary>
        /// Only runs while the field is editable. If the lookup finds a match by code or
        /// description, the text is replaced by its Descricao; otherwise the typed text stays as
        /// the reason.
        /// </summary>
        private void lkpMotivoCancelamento_Leave(object sender, EventArgs e)
        {
            if (lkpMotivoCancelamento.Enabled && !lkpMotivoCancelamento.Properties.ReadOnly)
            {
                var motivoCancelamento = LookupMotivoCancelamento.LookupMotivoCancelamentoPorCodigoDescricao<MotivoCancelamento>(lkpMotivoCancelamento, "Descricao", false);
                if (motivoCancelamento != null)
                    lkpMotivoCancelamento.Text = motivoCancelamento.Descricao;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls. The column FieldNames must match the ValueItem property names read
        /// in the validation and confirm code. The whole-order box starts checked, and both the
        /// reason and the per-item reason are limited to 60 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lkpMotivoCancelamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDataHora = new DevExpress.XtraEditors.DateEdit();
            this.chkCancelarPedidoInteiro = new DevExpress.XtraEditors.CheckEdit();
            this.lblDataCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.lblMotivoCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPesItePed = new DevExpress.XtraGrid.GridControl();
            this.bsItensPed = new System.Windows.Forms.BindingSource();
            this.gridViewItePed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryGipHandle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemQuant = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnQtdeCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryQtdeCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnCancMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCancMotivo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelarNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivoCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelarPedidoInteiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItePed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGipHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQtdeCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCancMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lkpMotivoCancelamento);
            this.panelControl1.Controls.Add(this.edtDataHora);
            this.panelControl1.Controls.Add(this.chkCancelarPedidoInteiro);
            this.panelControl1.Controls.Add(this.lblDataCancelamento);
            this.panelControl1.Controls.Add(this.lblMotivoCancelamento);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 61);
            this.panelControl1.TabIndex = 0;
            // 
            // lkpMotivoCancelamento
            // 
            this.lkpMotivoCancelamento.Location = new System.Drawing.Point(129, 34);
            this.lkpMotivoCancelamento.Name = "lkpMotivoCancelamento";
            this.lkpMotivoCancelamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMotivoCancelamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpMotivoCancelamento.Properties.Appearance.Options.UseBackColor = true;
            this.lkpMotivoCancelamento.Properties.Appearance.Options.UseFont = true;
            this.lkpMotivoCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpMotivoCancelamento.Properties.MaxLength = 60;
            this.lkpMotivoCancelamento.Size = new System.Drawing.Size(405, 20);
            this.lkpMotivoCancelamento.StyleController = this.styleController;
            this.lkpMotivoCancelamento.TabIndex = 4;
            this.lkpMotivoCancelamento.ToolTip = "Informe ou selecione o motivo";
            this.lkpMotivoCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpMotivoCancelamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotivoCancelamento_ButtonClick);
            this.lkpMotivoCancelamento.Leave += new System.EventHandler(this.lkpMotivoCancelamento_Leave);
            // 
            // edtDataHora
            // 
            this.edtDataHora.EditValue = null;
            this.edtDataHora.Location = new System.Drawing.Point(129, 9);
            this.edtDataHora.Name = "edtDataHora";
            this.edtDataHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataHora.Properties.DisplayFormat.FormatString = "G";
            this.edtDataHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataHora.Properties.EditFormat.FormatString = "G";
            this.edtDataHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataHora.Properties.Mask.EditMask = "G";
            this.edtDataHora.Size = new System.Drawing.Size(131, 20);
            this.edtDataHora.StyleController = this.styleController;
            this.edtDataHora.TabIndex = 1;
            // 
            // chkCancelarPedidoInteiro
            // 
            this.chkCancelarPedidoInteiro.EditValue = true;
            this.chkCancelarPedidoInteiro.Location = new System.Drawing.Point(269, 10);
            this.chkCancelarPedidoInteiro.Name = "chkCancelarPedidoInteiro";
            this.chkCancelarPedidoInteiro.Properties.Caption = "Cancelar o Pedido Inteiro";
            this.chkCancelarPedidoInteiro.Size = new System.Drawing.Size(144, 19);
            this.chkCancelarPedidoInteiro.StyleController = this.styleController;
            this.chkCancelarPedidoInteiro.TabIndex = 2;
            this.chkCancelarPedidoInteiro.CheckStateChanged += new System.EventHandler(this.chkCancelarPedidoInteiro_CheckStateChanged);
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.Location = new System.Drawing.Point(12, 13);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Size = new System.Drawing.Size(101, 13);
            this.lblDataCancelamento.TabIndex = 0;
            this.lblDataCancelamento.Text = "Data Cancelamento :";
            // 
            // lblMotivoCancelamento
            // 
            this.lblMotivoCancelamento.Location = new System.Drawing.Point(12, 38);
            this.lblMotivoCancelamento.Name = "lblMotivoCancelamento";
            this.lblMotivoCancelamento.Size = new System.Drawing.Size(110, 13);
            this.lblMotivoCancelamento.TabIndex = 3;
            this.lblMotivoCancelamento.Text = "Motivo Cancelamento :";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControlPesItePed);
            this.panelControl2.Controls.Add(this.panelControlBarra);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 61);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 500);
            this.panelControl2.TabIndex = 1;
            // 
            // gridControlPesItePed
            // 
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
            this.repositoryQtdeCancelar,
            this.repositoryItemQuant,
            this.repositoryDescricao,
            this.repositoryItemCodigo,
            this.repositoryGipHandle,
            this.repositoryCancMotivo});
            this.gridControlPesItePed.Size = new System.Drawing.Size(780, 453);
            this.gridControlPesItePed.TabIndex = 1;
            this.gridControlPesItePed.UseEmbeddedNavigator = true;
            this.gridControlPesItePed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItePed,
            this.gridView1});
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
            this.gridColumnGipHandle,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumnItemQuant,
            this.gridColumnQtdeCancelar,
            this.gridColumnCancMotivo});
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
            this.gridViewItePed.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItePed_CellValueChanging);
            this.gridViewItePed.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewItePed_ValidateRow);
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.Caption = "Controle";
            this.gridColumnGipHandle.ColumnEdit = this.repositoryGipHandle;
            this.gridColumnGipHandle.FieldName = "gipHandle";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.OptionsColumn.ShowCaption = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 0;
            this.gridColumnGipHandle.Width = 57;
            // 
            // repositoryGipHandle
            // 
            this.repositoryGipHandle.AutoHeight = false;
            this.repositoryGipHandle.Name = "repositoryGipHandle";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.ColumnEdit = this.repositoryItemCodigo;
            this.gridColumn1.FieldName = "itemCodigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // repositoryItemCodigo
            // 
            this.repositoryItemCodigo.AutoHeight = false;
            this.repositoryItemCodigo.Name = "repositoryItemCodigo";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.ColumnEdit = this.repositoryDescricao;
            this.gridColumn2.FieldName = "descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 250;
            // 
            // repositoryDescricao
            // 
            this.repositoryDescricao.AutoHeight = false;
            this.repositoryDescricao.Name = "repositoryDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.Caption = "Quantidade";
            this.gridColumnItemQuant.ColumnEdit = this.repositoryItemQuant;
            this.gridColumnItemQuant.DisplayFormat.FormatString = "f2";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnItemQuant.FieldName = "itemQuant";
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 3;
            this.gridColumnItemQuant.Width = 73;
            // 
            // repositoryItemQuant
            // 
            this.repositoryItemQuant.AutoHeight = false;
            this.repositoryItemQuant.Name = "repositoryItemQuant";
            this.repositoryItemQuant.Click += new System.EventHandler(this.repositoryItemQuant_Click);
            this.repositoryItemQuant.Enter += new System.EventHandler(this.repositoryItemQuant_Enter);
            // 
            // gridColumnQtdeCancelar
            // 
            this.gridColumnQtdeCancelar.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnQtdeCancelar.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnQtdeCancelar.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnQtdeCancelar.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnQtdeCancelar.Caption = "Qtde Cancelar";
            this.gridColumnQtdeCancelar.ColumnEdit = this.repositoryQtdeCancelar;
            this.gridColumnQtdeCancelar.DisplayFormat.FormatString = "N02";
            this.gridColumnQtdeCancelar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtdeCancelar.FieldName = "qtdeCanc";
            this.gridColumnQtdeCancelar.Name = "gridColumnQtdeCancelar";
            this.gridColumnQtdeCancelar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnQtdeCancelar.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnQtdeCancelar.Visible = true;
            this.gridColumnQtdeCancelar.VisibleIndex = 4;
            this.gridColumnQtdeCancelar.Width = 81;
            // 
            // repositoryQtdeCancelar
            // 
            this.repositoryQtdeCancelar.AutoHeight = false;
            this.repositoryQtdeCancelar.DisplayFormat.FormatString = "N02";
            this.repositoryQtdeCancelar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryQtdeCancelar.EditFormat.FormatString = "N02";
            this.repositoryQtdeCancelar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryQtdeCancelar.Mask.EditMask = "N02";
            this.repositoryQtdeCancelar.Name = "repositoryQtdeCancelar";
            this.repositoryQtdeCancelar.Click += new System.EventHandler(this.repositoryQtdeCancelar_Click);
            this.repositoryQtdeCancelar.Enter += new System.EventHandler(this.repositoryQtdeCancelar_Enter);
            // 
            // gridColumnCancMotivo
            // 
            this.gridColumnCancMotivo.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnCancMotivo.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnCancMotivo.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnCancMotivo.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnCancMotivo.Caption = "Motivo Cancelamento do Item";
            this.gridColumnCancMotivo.ColumnEdit = this.repositoryCancMotivo;
            this.gridColumnCancMotivo.FieldName = "cancMotivo";
            this.gridColumnCancMotivo.Name = "gridColumnCancMotivo";
            this.gridColumnCancMotivo.Visible = true;
            this.gridColumnCancMotivo.VisibleIndex = 5;
            this.gridColumnCancMotivo.Width = 195;
            // 
            // repositoryCancMotivo
            // 
            this.repositoryCancMotivo.AutoHeight = false;
            this.repositoryCancMotivo.MaxLength = 60;
            this.repositoryCancMotivo.Name = "repositoryCancMotivo";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlPesItePed;
            this.gridView1.Name = "gridView1";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnCancelarNenhum);
            this.panelControlBarra.Controls.Add(this.btnCancelarTodos);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 455);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(780, 43);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCancelarNenhum
            // 
            this.btnCancelarNenhum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarNenhum.Appearance.Options.UseFont = true;
            this.btnCancelarNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelarNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnCancelarNenhum.Location = new System.Drawing.Point(121, 5);
            this.btnCancelarNenhum.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelarNenhum.Name = "btnCancelarNenhum";
            this.btnCancelarNenhum.Size = new System.Drawing.Size(132, 33);
            this.btnCancelarNenhum.TabIndex = 3;
            this.btnCancelarNenhum.Tag = "-1";
            this.btnCancelarNenhum.Text = "Cancelar Nenhum";
            this.btnCancelarNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelarNenhum.Click += new System.EventHandler(this.btnCancelarNenhum_Click);
            // 
            // btnCancelarTodos
            // 
            this.btnCancelarTodos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarTodos.Appearance.Options.UseFont = true;
            this.btnCancelarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelarTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnCancelarTodos.Location = new System.Drawing.Point(5, 5);
            this.btnCancelarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelarTodos.Name = "btnCancelarTodos";
            this.btnCancelarTodos.Size = new System.Drawing.Size(116, 33);
            this.btnCancelarTodos.TabIndex = 2;
            this.btnCancelarTodos.Tag = "-1";
            this.btnCancelarTodos.Text = "Cancelar Todos";
            this.btnCancelarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelarTodos.Click += new System.EventHandler(this.btnCancelarTodos_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(615, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 33);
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
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(695, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 33);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotCancelarPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormRotCancelarPedido";
            this.nameForm = "FormBase";
            this.Text = "Cancelar Pedido";
            this.Shown += new System.EventHandler(this.FormRotCancelarPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivoCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelarPedidoInteiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItePed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGipHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQtdeCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCancMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Classe Auxiliar

        /// <summary>
        /// One grid row. The property names are the grid FieldNames. The properties raise no change
        /// events, so edits made in code need AtualizarGrid to show, and ite_handle is filled but
        /// bound to no column.
        /// </summary>
        public class ValueItem
        {
            public decimal qtdeCanc { get; set; }
            public decimal itemQuant { get; set; }
            public String descricao { get; set; }
            public String itemCodigo { get; set; }
            public int gipHandle { get; set; }
            public String cancMotivo { get; set; }
            public int ite_handle { get; set; }
        }

        #endregion
    }
}
