/*
 * Shows the payments already recorded for a temporary order, with the items each payment covered,
 * and lets the user delete one payment, delete all of them, or print a receipt for the selected
 * one. On Shown it restores the saved grid layouts, loads the order from _handleTempPedido and
 * binds its payments grouped by sequence. Each change of position in bsPedidoPagto reloads the
 * item grid for the current payment. The caller must set _handleTempPedido, and the two public
 * lists used by the delete helper, before showing the form.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoPagamentosEfetuados : FormBase
    {
        /// <summary>
        /// Handle of the TempPedidos that carregarInformacoes loads; it must be set before Shown
        /// fires.
        /// </summary>
        public Int32 _handleTempPedido;

        /// <summary>
        /// Both lists are handed unchanged to FoodsUtil.excluirPagamentosAnteriores; nothing else
        /// here reads them.
        /// </summary>
        public IList<TempPedidosPagto> _listPagamentosAnteriores;
        public IList<TempPedidosItem> _listItensPedido;

        /// <summary>
        /// Its FoodsCartaoHandle decides _modeloPedido, and it is passed to the delete helper.
        /// </summary>
        TempPedidos _pedido;

        /// <summary>
        /// Payments bound to the upper grid; _listPagtosItens holds the items of the current
        /// payment, is replaced on every position change and is iterated by the single delete.
        /// </summary>
        IList<TempPedidosPagto> _listPagtos;
        IList<TempPedidosPagtoItem> _listPagtosItens;

        /// <summary>
        /// Either "Cartão" or "Mesa", passed to every print call.
        /// </summary>
        string _modeloPedido;
        /// <summary>
        /// Set after removing one payment while others remain; DialogResult stays unset in that
        /// path, so this flag is how the caller learns that data changed.
        /// </summary>
        public Boolean _teveExclusaoIndividual = false;

        public FormFoodsPedidoPagamentosEfetuados()
        {
            InitializeComponent();
        }

        private void FormFoodsPedidoPagamentosEfetuados_Shown(object sender, EventArgs e)
        {
            atualizarLayout();
            carregarInformacoes();
            grdPagtos.Focus();
        }

        private void carregarInformacoes()
        {
            // A new entity manager loads the order on each call, so a reload after a delete sees
            // fresh data.
            this._pedido = new Zalneren.DAL.EntityManagerNHibernate().Load<TempPedidos>(this._handleTempPedido);

            bsPedidoPagto.DataSource = new List<TempPedidosPagto>();
            _listPagtos = new FoodsBLL().ListTempPedidosPagto_AgrupadoPorSequencia(this._pedido);
            // If rebinding in atualizarGridPagtos moves the position, the handler replaces this
            // list, and atualizarGridPagtosItem then binds that replacement.
            _listPagtosItens = new List<TempPedidosPagtoItem>();

            // Example: FoodsCartaoHandle null gives 0, so "Mesa"; a handle of 15 gives "Cartão".
            this._modeloPedido = (this._pedido.FoodsCartaoHandle.GetValueOrDefault() > 0 ? "Cartão" : "Mesa");

            atualizarGridPagtos();
            atualizarGridPagtosItem();
        }

        private void atualizarLayout()
        {
            // The view name is the storage key, the same key the save and restore menu handlers
            // use.
            base.grid_LoadConfXml(grdvwPagtos, grdvwPagtos.Name);
            base.grid_LoadConfXml(grdvwPagtosItens, grdvwPagtosItens.Name);

            aplicarMascaraQtdVlrItem();
        }

        private void atualizarGridPagtos()
        {
            // Setting null first makes the binding source rebind even when the same list instance
            // is assigned again.
            bsPedidoPagto.DataSource = null;
            bsPedidoPagto.DataSource = this._listPagtos;

            grdPagtos.DataSource = null;
            grdPagtos.DataSource = bsPedidoPagto;
        }

        private void atualizarGridPagtosItem()
        {
            bsPedidoPagtoItem.DataSource = null;
            bsPedidoPagtoItem.DataSource = this._listPagtosItens;

            grdPagtosItens.DataSource = null;
            grdPagtosItens.DataSource = bsPedidoPagtoItem;
        }

        private void aplicarMascaraQtdVlrItem()
        {
            // Example: if getMascaraQuantidade returns "3", the cell format becomes "N03" and the
            // footer "{0:N03}". The total, discount and increase columns keep their designer
            // formats.
            gridColumnItemQtde.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQtde.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";
            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormFoodsPedidoPagamentosEfetuados_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers are compared for equality, so Ctrl+Shift+E triggers neither delete. F8 and
            // F6 fire whatever modifiers are held.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.E) btnExcluirPagto_Click(null, null);
            if (e.Modifiers == (Keys.Control | Keys.Alt) && e.KeyCode == Keys.E) btnExcluirTodosPagtos_Click(null, null);
            
            if (e.KeyCode == Keys.F8) btnImprimirExtrato_Click(sender, e);
            if (e.KeyCode == Keys.F6) btnSair_Click(sender, e);
        }

        private void bsPedidoPagto_PositionChanged(object sender, EventArgs e)
        {
            // Current is null when the list is empty and is passed on as is.
            _listPagtosItens = new FoodsBLL().ListTempPedidosPagtoItem(bsPedidoPagto.Current as TempPedidosPagto);
            atualizarGridPagtosItem();
        }

        private void mniGridPagtosSalvarLayout_Click(object sender, EventArgs e)
        {
            base.grid_SaveConfXml(grdvwPagtos, grdvwPagtos.Name);
        }

        private void mniGridPagtosRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the stored layout under the key that atualizarLayout reads.
            base.grid_DeleteConfXml(grdvwPagtos.Name);
        }

        private void mniGridPagtosItensSalvarLayout_Click(object sender, EventArgs e)
        {
            base.grid_SaveConfXml(grdvwPagtosItens, grdvwPagtosItens.Name);
        }

        private void mniGridPagtosItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            base.grid_DeleteConfXml(grdvwPagtosItens.Name);
        }

        private void btnExcluirTodosPagtos_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row only proves that the list is not empty; deletion works on the
                // whole order through the public lists.
                TempPedidosPagto pagtoSelcionado = null;
                
                if (bsPedidoPagto != null && bsPedidoPagto.Count > 0)
                    pagtoSelcionado = bsPedidoPagto.Current as TempPedidosPagto;

                if (pagtoSelcionado != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoDosRegistros))
                    {
                        Boolean sucesso = FoodsUtil.excluirPagamentosAnteriores(this._pedido, _listPagamentosAnteriores, _listItensPedido);
                        if (sucesso)
                        {
                            ControlMessage.ShowMessageInformation("Pagamentos anteriores excluídos com sucesso.");
                            // Only a successful helper call sets OK; a failure or a declined
                            // confirmation leaves DialogResult unchanged.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
                }
                
            }
            finally
            {
                grdPagtos.Focus();
            }
        }

        private void btnExcluirPagto_Click(object sender, EventArgs e)
        {
            try
            {
                TempPedidosPagto pagtoSelcionado = null;

                if (bsPedidoPagto != null && bsPedidoPagto.Count > 0)
                    pagtoSelcionado = bsPedidoPagto.Current as TempPedidosPagto;

                if (pagtoSelcionado != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                    {
                        // This check runs after the confirmation. A payment with a destination
                        // order is refused, and the finally block still restores focus.
                        if (pagtoSelcionado.GpeHandleDestino > 0)
                        {
                            ControlMessage.ShowMessage("Este pagamento já foi faturado, não será permitida esta operação.");
                            return;
                        }

                        // With a single row left, removing it is the same as removing all, so the
                        // same helper is used.
                        if (bsPedidoPagto.Count == 1)
                        {
                            Boolean sucesso = FoodsUtil.excluirPagamentosAnteriores(this._pedido, _listPagamentosAnteriores, _listItensPedido);
                            if (sucesso)
                            {
                                ControlMessage.ShowMessageInformation("Pagamento anterior excluído com sucesso.");
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            //remove item a item e atualiza a quantidade do pedido
                            foreach (TempPedidosPagtoItem item in _listPagtosItens)
                            {
                                // _listPagtosItens is whatever PositionChanged last loaded for the
                                // current payment. Example: ItemQuantPago 2 minus a paid quantity
                                // of 3 gives -1, which is clamped to 0. The paid total is clamped
                                // the same way.
                                TempPedidosItem itemPedidoTemp = new PedidoBLL().getTempPedidosItemPorHandle(item.GipHandle);
                                if (itemPedidoTemp != null)
                                {
                                    itemPedidoTemp.ItemQuantPago -= item.Quantidade;
                                    if (itemPedidoTemp.ItemQuantPago < 0m)
                                        itemPedidoTemp.ItemQuantPago = 0m;

                                    itemPedidoTemp.ItemTotalPago -= item.Total;
                                    if (itemPedidoTemp.ItemTotalPago < 0m)
                                        itemPedidoTemp.ItemTotalPago = 0m;

                                    new EntityManagerBLL().Clear();
                                    // Each item is saved in its own transaction, so an error
                                    // partway through leaves the earlier items already updated.
                                    new EntityManagerBLL().UpdateAutoTransaction(itemPedidoTemp, itemPedidoTemp.Handle);
                                }
                            }

                            //remove o pagamento
                            Int16? sequencia = pagtoSelcionado.Sequencia;
                            // All rows sharing this order and sequence are fetched, because the
                            // grid shows them grouped into one line per sequence.
                            IList<TempPedidosPagto> pagtosAnteriores = new FoodsBLL().ListTempPedidosPagtoPorSequencia(pagtoSelcionado.GpeHandle, pagtoSelcionado.Sequencia);

                            // There is no increment: each pass deletes index 0 and removes it,
                            // until the list is empty.
                            for (int i = 0; i < pagtosAnteriores.Count; )
                            {
                                new EntityManagerBLL().DeleteAutoTransaction(pagtosAnteriores[i]);
                                pagtosAnteriores.RemoveAt(i);
                            }

                            this._teveExclusaoIndividual = true;
                            // Reloads both grids in place instead of closing the form.
                            this.carregarInformacoes();
                            ControlMessage.ShowMessageInformation("Pagamento anterior excluído com sucesso.");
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
                grdPagtos.Focus();
            }
        }

        private void btnImprimirExtrato_Click(object sender, EventArgs e)
        {
            try
            {
                TempPedidosPagto pagtoSelcionado = null;

                if (bsPedidoPagto != null && bsPedidoPagto.Count > 0)
                    pagtoSelcionado = bsPedidoPagto.Current as TempPedidosPagto;

                // The confirmation is asked only when a payment is selected; if the user declines,
                // both branches are skipped.
                if (pagtoSelcionado != null && ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtratoPagamento))
                {
                    // "Faturamento" prints the full extract of the destination order, "Pagamento"
                    // the payment extract by order handle and sequence, "Crédito" a credit
                    // receipt. Any other value prints nothing.
                    if(pagtoSelcionado.TipoOperacao == "Faturamento")
                        new FoodsBLL().ImprimirExtratoPedidoTotal(pagtoSelcionado.GpeHandleDestino, this._modeloPedido, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                    else if (pagtoSelcionado.TipoOperacao == "Pagamento")
                        new FoodsBLL().ImprimirExtratoPagto_MesaCartao(pagtoSelcionado.GpeHandle.GpeHandle.Value, (int)pagtoSelcionado.Sequencia, this._modeloPedido, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                    else if (pagtoSelcionado.TipoOperacao == "Crédito")
                        new FoodsBLL().ImprimirComprovantePagtoCredito_MesaCartao(pagtoSelcionado.GpeHandle.GpeHandle.Value, (int)pagtoSelcionado.Sequencia, this._modeloPedido, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                }
                else if (pagtoSelcionado == null)
                {
                    // Reached only when no row is selected.
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                }

            }
            finally
            {
                grdPagtos.Focus();
            }
        }
    }
}
