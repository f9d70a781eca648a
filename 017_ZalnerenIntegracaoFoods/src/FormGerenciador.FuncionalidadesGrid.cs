/*
 * Handles the context-menu and button actions of the order-receiving manager's grids: remapping a
 * web order's payment form, item or extra code to a local record, saving and resetting grid
 * layouts, colouring flagged rows, and printing, changing the status of and invoicing accepted
 * orders. The three remap handlers follow one path. They read the focused row's Handle, load the
 * web record and its parent order, and split OrigemIntegracao to find the Integracoes row. They
 * then look up an existing mapping by supplier code, open a maintenance dialog in Insert or Update
 * mode, and, unless it is cancelled, rewrite every matching web record of the same origin inside
 * one NHibernate transaction. All database access goes through the shared _repositorio and its
 * session, and grids are reloaded only after the transaction block ends.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorReceberPedidos : FormBase
    {
        #region Integração - Pedidos a faturar

        /// <summary>
        /// Maps the focused web order's payment form to a local condition, then gives that
        /// condition to every installment of the same origin that has the same payment form.
        /// </summary>
        private void mniGridPedidoAtualizarFormaPagto_Click(object sender, EventArgs e)
        {
            int handle = getHandlePosicionadoNoGrid();
            // A handle of 0 is treated as no selection, so the user is told and nothing is loaded.
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido.");
                return;
            }

            // First() throws when the order or installment is not found; only the first
            // installment's FormaPagto drives the mapping.
            WebPedido webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == handle).ToList().First();
            WebPedidoParcela webPedidoParcela = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == handle).ToList().First();

            // OrigemIntegracao holds an integration type and an integration handle separated by
            // '|'; for a value such as "canal|12" the type is "canal" and the handle 12. The type
            // is lowercased so it can be compared against a lowercased TipoIntegracao below.
            var origemPedido = webPedido.OrigemIntegracao.ToLower().Split('|')[0];
            var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.ToLower().Split('|')[1]);

            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido) && c.Handle == handleIntegracao).FirstOrDefault();

            // An existing mapping is found by integration and by a supplier code equal to the
            // installment's FormaPagto; null means no mapping exists yet.
            IntegracoesCondicoes integracaoCondicao = _repositorio.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(webPedidoParcela.FormaPagto)).FirstOrDefault();

            FormManIntegracoesCondicoes f = new FormManIntegracoesCondicoes
            {
                _integracao = integracao,
            };

            // Insert pre-fills the supplier code so the new mapping is keyed to this payment form;
            // Update opens the existing mapping by its Handle.
            if (integracaoCondicao == null)
            {
                // incluir
                f.SetCodigoFornecedor(webPedidoParcela.FormaPagto);
                f.Operation = OperationForm.Insert;
            }
            else
            {
                // alterar
                f.Operation = OperationForm.Update;
                f.KeyValue = integracaoCondicao.Handle;
            }

            // Cancel leaves the database untouched; any other result continues to the bulk update.
            DialogResult result = f.ShowDialog();
            if (result == DialogResult.Cancel)
                return;

            IQueryable<WebPedidoParcela> webPedidosParcelas;

            using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();

                    // The query is deferred and only runs at ToList inside the transaction; it
                    // spans every order sharing the exact OrigemIntegracao string, not just the
                    // focused one.
                    webPedidosParcelas = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.OrigemIntegracao == webPedido.OrigemIntegracao && c.FormaPagto.Equals(webPedidoParcela.FormaPagto));

                    // In Insert mode only installments still without a condition are changed. In
                    // Update mode integracaoCondicao was read before the dialog, so its
                    // HandleCondicao is the condition in effect before the edit, and every
                    // installment still bound to it is moved to the newly chosen one.
                    webPedidosParcelas = f.Operation == OperationForm.Insert
                        ? webPedidosParcelas.Where(w => w.CndHandle == null)
                        : webPedidosParcelas.Where(w => w.CndHandle.Handle == integracaoCondicao.HandleCondicao.Handle);

                    foreach (WebPedidoParcela wpg in webPedidosParcelas.ToList())
                    {
                        // Each installment's own parent order is reloaded and given the dialog's
                        // chosen condition, so an order with several matching installments is
                        // saved once per installment.
                        handle = wpg.WebPedido.Handle;
                        //atualizar campo cnd_handle na tabela web_pedido
                        webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == handle).ToList().First();
                        webPedido.CndHandle = f.GetHandleCondicao;

                        _repositorio.Save(webPedido);

                        //atualizar campo cnd_handle na tabela web_pedido_parcela
                        webPedidoParcela = wpg;
                        // The order header and the matched installment always end up with the same
                        // condition.
                        webPedidoParcela.CndHandle = webPedido.CndHandle;

                        _repositorio.Save(webPedidoParcela);
                    }

                    // Commit happens once after all rows; an exception on any row rolls back every
                    // change made in this block.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // The original exception is rethrown wrapped, carrying only its message.
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", ex.Message));
                }
            }

            // The order list is reloaded only after a committed update.
            AtualizarListaWebPedido();
        }

        #endregion

        #region Integração - Funcionalidades GRID - Pedidos a faturar
        /// <summary>
        /// Saves gridViewWebPedido's layout under the key "gridViewWebPedido"; the restore handler
        /// deletes the entry under that same key, so both strings must stay equal.
        /// </summary>
        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewWebPedido, "gridViewWebPedido");
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewWebPedido");
        }
        #endregion

        #region Integração - Funcionalidade GRID - Itens do Pedido
        /// <summary>
        /// Paints a row's text red when its ProblemaPedidoItem cell displays "sim" in any letter
        /// case; other values keep the default appearance.
        /// </summary>
        private void gridViewPedidoItemWeb_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;

            // Negative row handles are not data rows, so they are left unstyled.
            if (e.RowHandle < 0)
                return;

            var columnSituacaoWebPedidoItem = view.Columns["ProblemaPedidoItem"];
            // If the column is absent from the view, no row is styled.
            if (columnSituacaoWebPedidoItem == null)
                return;

            var codigoStatus = view.GetRowCellDisplayText(e.RowHandle, columnSituacaoWebPedidoItem);
            if (!string.IsNullOrEmpty(codigoStatus))
            {
                if (codigoStatus.ToLower() == "sim")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Returns the Handle of the focused item row, or 0 when the cell value cannot be cast to
        /// int, for instance when it is null; callers treat 0 as no selection.
        /// </summary>
        private int getHandlePosicionadoNoGridPedidoItem()
        {
            int handle = 0;
            try
            {
                handle = (int)gridViewPedidoItemWeb.GetFocusedRowCellValue("Handle");
            }
            catch (Exception) { }
            return handle;
        }

        /// <summary>
        /// Maps the focused web item's CodItem to a local item and writes that item to every
        /// matching web item of the same origin, following the same lookup, dialog and transaction
        /// sequence as the payment-form mapping.
        /// </summary>
        private void ajustarMapeamentoItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int handle = getHandlePosicionadoNoGridPedidoItem();
            if (handle == 0)
                return;

            // Both lookups use First(), so a missing item or parent order throws.
            WebPedidoItem webPedidoItem = _repositorio.Consultar<WebPedidoItem>(c => c.Handle == handle).ToList().First();
            WebPedido webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == webPedidoItem.WebPedido.Handle).ToList().First();

            var origemPedido = webPedido.OrigemIntegracao.ToLower().Split('|')[0];
            var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.ToLower().Split('|')[1]);

            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido) && c.Handle == handleIntegracao).FirstOrDefault();

            // The existing mapping is matched on the full CodItem.
            IntegracoesItens integracaoItens = _repositorio.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(webPedidoItem.CodItem)).FirstOrDefault();

            var f = new FormManIntegracoesItens
            {
                _integracao = integracao,
            };

            // On Insert the dialog receives CodItem.Copiar(15) rather than the raw CodItem, while
            // the lookup above and the bulk update below both match the full CodItem.
            if (integracaoItens == null)
            {
                // incluir
                f.SetCodigoFornecedor(webPedidoItem.CodItem.Copiar(15));
                f.Operation = OperationForm.Insert;
            }
            else
            {
                // alterar
                f.Operation = OperationForm.Update;
                f.KeyValue = integracaoItens.Handle;
            }

            DialogResult result = f.ShowDialog();
            if (result == DialogResult.Cancel)
                return;

            IQueryable<WebPedidoItem> webPedidosItens;

            using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();

                    webPedidosItens = _repositorio.Consultar<WebPedidoItem>(c => c.WebPedido.OrigemIntegracao == webPedido.OrigemIntegracao && c.CodItem.Equals(webPedidoItem.CodItem));

                    // Insert touches only items not yet linked (IteHandle null); Update re-points
                    // the items linked to the mapping's item as it was before the dialog ran.
                    webPedidosItens = f.Operation == OperationForm.Insert
                        ? webPedidosItens.Where(w => w.IteHandle == null)
                        : webPedidosItens.Where(w => w.IteHandle.Handle == integracaoItens.HandleItem.Handle);

                    foreach (WebPedidoItem wpi in webPedidosItens.ToList())
                    {
                        // Each row is reloaded by its Handle before its IteHandle is set from the
                        // dialog's GetHandleItem.
                        handle = wpi.Handle;
                        
                        //atualizar campo ite_handle na tabela web_pedido_item
                        webPedidoItem = _repositorio.Consultar<WebPedidoItem>(c => c.Handle == handle).ToList().First();
                        webPedidoItem.IteHandle = f.GetHandleItem;

                        _repositorio.Save(webPedidoItem);
                    }

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", ex.Message));
                }
            }

            // Reloads both the item grid and the exception grid once the transaction block has
            // completed.
            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// Layout save and restore for the item grid use the key "gridViewPedidoItemWeb".
        /// </summary>
        private void salvarLayoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidoItemWeb, "gridViewPedidoItemWeb");
        }

        private void restaurarLayoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewPedidoItemWeb");
        }
        #endregion

        #region Integração - Funcionalidade GRID - Itens Excessão
        
        /// <summary>
        /// Layout save and restore for the exception grid use the key "gridViewPedidoItemExcWeb".
        /// </summary>
        private void salvarLayoutToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidoItemExcWeb, "gridViewPedidoItemExcWeb");
        }

        private void restaurarLayoutToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewPedidoItemExcWeb");
        }

        /// <summary>
        /// Same as the item-grid helper but reads the focused row of gridViewPedidoItemExcWeb; 0
        /// means no usable selection.
        /// </summary>
        private int getHandlePosicionadoNoGridPedidoItemExec()
        {
            int handle = 0;
            try
            {
                handle = (int)gridViewPedidoItemExcWeb.GetFocusedRowCellValue("Handle");
            }
            catch (Exception) { }
            return handle;
        }

        private void mapeamentoExceçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same red-text rule as the item grid, driven by the ProblemaPedidoItemExcecao column.
        /// </summary>
        private void gridViewPedidoItemExcWeb_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;

            if (e.RowHandle < 0)
                return;

            var columnSituacaoWebPedidoItemExcecao = view.Columns["ProblemaPedidoItemExcecao"];
            if (columnSituacaoWebPedidoItemExcecao == null)
                return;

            var codigoStatus = view.GetRowCellDisplayText(e.RowHandle, columnSituacaoWebPedidoItemExcecao);
            if (!string.IsNullOrEmpty(codigoStatus))
            {
                if (codigoStatus.ToLower() == "sim")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Maps the focused exception row's CodAdicional to a local exception record and writes it
        /// to every matching exception row of the same origin. The exception-to-item-to-order chain
        /// is walked to reach OrigemIntegracao.
        /// </summary>
        private void mapeamentoExcecaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int handle = getHandlePosicionadoNoGridPedidoItemExec();
            if (handle == 0)
                return;

            WebPedidoItemExcecao webPedidoItemExec = _repositorio.Consultar<WebPedidoItemExcecao>(c => c.Handle == handle).ToList().First();
            WebPedidoItem webPedidoItem = _repositorio.Consultar<WebPedidoItem>(c => c.Handle == webPedidoItemExec.WebPedidoItem.Handle).ToList().First();
            WebPedido webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == webPedidoItem.WebPedido.Handle).ToList().First();

            var origemPedido = webPedido.OrigemIntegracao.ToLower().Split('|')[0];
            var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.ToLower().Split('|')[1]);

            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido) && c.Handle == handleIntegracao).FirstOrDefault();

            // The mapping lookup key here is CodAdicional rather than an item code.
            IntegracoesExcecoes integracaoExcecao = _repositorio.Consultar<IntegracoesExcecoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(webPedidoItemExec.CodAdicional)).FirstOrDefault();

            var f = new FormManIntegracoesExcecoes
            {
                _integracao = integracao,
            };

            if (integracaoExcecao == null)
            {
                // incluir
                f.SetCodigoFornecedor(webPedidoItemExec.CodAdicional);
                f.Operation = OperationForm.Insert;
            }
            else
            {
                // alterar
                f.Operation = OperationForm.Update;
                f.KeyValue = integracaoExcecao.Handle;
            }

            // When getValorRegistroPosicionadoNoGridPedidoItem returns a non-empty string for
            // "HandleGrupo2", it is converted to int and the matching Grupos2 is handed to the
            // dialog; otherwise _grupo2 is left unset.
            string handleGrupo2Str = getValorRegistroPosicionadoNoGridPedidoItem("HandleGrupo2");
            if (!string.IsNullOrEmpty(handleGrupo2Str))
                f._grupo2 = _repositorio.Consultar<Grupos2>(c => c.Handle == Convert.ToInt32(handleGrupo2Str)).FirstOrDefault();

            DialogResult result = f.ShowDialog();
            if (result == DialogResult.Cancel)
                return;

            IQueryable<WebPedidoItemExcecao> webPedidoItemExecs;

            using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();

                    // Exception rows are matched through their item's order, so every exception
                    // with the same CodAdicional under the same OrigemIntegracao is considered.
                    webPedidoItemExecs = _repositorio.Consultar<WebPedidoItemExcecao>(c => c.WebPedidoItem.WebPedido.OrigemIntegracao == webPedido.OrigemIntegracao && c.CodAdicional.Equals(webPedidoItemExec.CodAdicional));

                    // Insert touches only rows with no ExcHandle yet; Update re-points rows bound
                    // to the mapping's exception as it was before the dialog ran.
                    webPedidoItemExecs = f.Operation == OperationForm.Insert
                        ? webPedidoItemExecs.Where(w => w.ExcHandle == null)
                        : webPedidoItemExecs.Where(w => w.ExcHandle.Handle == integracaoExcecao.HandleExcecao.Handle);

                    foreach (WebPedidoItemExcecao wpe in webPedidoItemExecs.ToList())
                    {
                        handle = wpe.Handle;

                        //atualizar campo exc_handle na tabela web_pedido_item_excecao
                        webPedidoItemExec = _repositorio.Consultar<WebPedidoItemExcecao>(c => c.Handle == handle).ToList().First();
                        // GetHandleExecao is the exception record chosen in the dialog.
                        webPedidoItemExec.ExcHandle = f.GetHandleExecao;

                        _repositorio.Save(webPedidoItemExec);
                    }

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", ex.Message));
                }
            }

            // Only the exception grid is reloaded here.
            SelecionarWebPedidoItemExcecaoGrid();
        }
        #endregion

        #region Pedidos Aceitos - Faturar Pedidos



        /// <summary>
        /// Focuses row handle 1, the second data row, then gives the grid keyboard focus.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            gridViewWebPedido.FocusedRowHandle = 1;
            gridViewWebPedido.Focus();
        }

        #endregion

        #region Pedidos Aceitos - Imprimir Extrato Pedido
        /// <summary>
        /// Prints the full statement of the focused accepted order with a sale-type label derived
        /// from the order's flags.
        /// </summary>
        private void btnImprimirExtrato_Click(object sender, EventArgs e)
        {
            // The RowCount check guards the cast: with no rows the handle is 0 and the user is
            // asked to select a record.
            int handle = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;

            if (handle > 0)
            {
                GPedidos pedidoAux = new GPedidos();

                // The GPedidos created above is replaced by LoadPedido's result; a null result
                // ends the handler silently.
                pedidoAux = new PedidoBLL().LoadPedido(handle);

                if (pedidoAux == null)
                    return;

                string sTipoVenda = "";

                // The checks run in order and the first matching flag wins, so an order marked
                // both Balcao and Delivery prints as "Balcão". Card and table need a handle above
                // 0; if nothing matches, an empty label is passed.
                if (pedidoAux.FoodsBalcao)
                    sTipoVenda = "Balcão";
                else if (pedidoAux.FoodsDelivery)
                    sTipoVenda = "Delivery";
                else if (pedidoAux.FoodsCartaoHandle != null && pedidoAux.FoodsCartaoHandle > 0)
                    sTipoVenda = "Cartão";
                else if (pedidoAux.FoodsMesaHandle != null && pedidoAux.FoodsMesaHandle > 0)
                    sTipoVenda = "Mesa";

                // The printer used is the one returned by
                // GlobalUsuario.getImpressoraExtratoUsuario.
                new FoodsBLL().ImprimirExtratoPedidoTotal(pedidoAux.Handle, sTipoVenda, GlobalUsuario.getImpressoraExtratoUsuario());
            }
            else
            {
                ControlMessage.ShowMessage("Selecione um registro.");
            }

        }
        #endregion

        #region Pedidos Aceitos - Alterar Status Pedido
        /// <summary>
        /// Opens the production-status dialog for the focused accepted order and, on OK, reloads
        /// the accepted-orders list while keeping focus at the same position.
        /// </summary>
        private void btnAlterarStatus_Click(object sender, EventArgs e)
        {
            int handle = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;

            if (handle > 0)
            {
                GPedidos pedidoAux = new GPedidos();

                pedidoAux = new PedidoBLL().LoadPedido(handle);

                if (pedidoAux == null)
                    return;

                FormFoodsAlterarStatusProducao f = new FormFoodsAlterarStatusProducao();
                f.AddPedidoNaLista(pedidoAux);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The data-source index is captured before the reload and mapped back to a row
                    // handle afterwards, so focus returns to the same list position; if the
                    // refreshed list's order changed, that position may hold a different order.
                    int linha = gridViewPedidosAceitos.GetFocusedDataSourceRowIndex();

                    _managerControl.AtualizarListaPedidosAceitos();

                    // Clearing the DataSource before reassigning it rebinds the grid to the list
                    // rebuilt by AtualizarListaPedidosAceitos.
                    bsPedidosAceitos.DataSource = null;
                    bsPedidosAceitos.DataSource = _managerControl.ListaPedidosAceitos;

                    gridViewPedidosAceitos.FocusedRowHandle = gridViewPedidosAceitos.GetRowHandle(linha);
                    gridViewPedidosAceitos.Focus();
                }
            }
            else
            {
                ControlMessage.ShowMessage("Selecione um registro.");
            }
        }
        #endregion

        #region Pedidos Aceitos - Faturar Pedidos
        /// <summary>
        /// Accepts, prints, sends and invoices each selected web order in turn, each inside its own
        /// transaction.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            int qtdRows = getQtdRegistrosSelecionados();

            // Zero selected rows stops the handler before any confirmation is asked.
            if (qtdRows <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?"))
                return;

            // meuPlayer is stopped once the user confirms, before any order is processed.
            meuPlayer.Stop();

            List<WebPedidoDto> lstWebPedidoDto = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);
            foreach (WebPedidoDto webPedidoDto in lstWebPedidoDto)
            {
                // Orders whose Status is not exactly "Liberado", or that fail
                // ValidarPedidoParaAceitacao, are reported and skipped; the loop continues with
                // the next order.
                if (webPedidoDto.Status != "Liberado")
                {
                    ControlMessage.ShowMessage(string.Format("Pedido selecionado [{0}] não está liberado para ser aceito.", webPedidoDto.HandleWeb));
                    continue;
                }

                string mensagemValidacao = _managerControl.ValidarPedidoParaAceitacao(webPedidoDto);
                if (!string.IsNullOrEmpty(mensagemValidacao))
                {
                    ControlMessage.ShowMessage(mensagemValidacao);
                    continue;
                }

                using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();

                        string tipoVenda;

                        // AceitarPedidoSelecionado receives the open transaction and returns the
                        // accepted orders plus the sale type; only the first element is printed,
                        // sent and invoiced.
                        List<GPedidos> lstPedidosAceitos = AceitarPedidoSelecionado(webPedidoDto, transaction, out tipoVenda);

                        // Imprimir Pedido
                        new FoodsBLL().ImprimirPedidoItem(lstPedidosAceitos[0].Handle, false, false, tipoVenda, false, GlobalUsuario.Usuario.Login, false);

                        // The FoodyDelivery send runs only for a positive handle, and its failure
                        // is shown as a warning without stopping invoicing.
                        if (lstPedidosAceitos[0].Handle > 0)
                        {
                            try
                            {
                                FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                                foodyDeliveryManager.Enviar(lstPedidosAceitos[0].Handle);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        // Faturar pedido
                        bool retornofaturarPedido = new PedidosUtil().FaturarPedido(lstPedidosAceitos[0].Handle, false);
                        // A false result from FaturarPedido is turned into an exception so the
                        // catch below rolls back. The statement is then printed only when the
                        // "IMPRIMIR_EXTRATO_CONTA" parameter of group "FRENTE_LOJA / FOODS" reads
                        // "SIM" in any case.
                        if (!retornofaturarPedido)
                            throw new Exception("Erro ao faturar um pedido.");

                        // Imprimir Extrato Pedido
                        if (new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper() == "SIM")
                            new FoodsBLL().ImprimirExtratoPedidoTotal(lstPedidosAceitos[0].Handle, tipoVenda, GlobalUsuario.getImpressoraExtratoUsuario());
                    }
                    catch (Exception ex)
                    {
                        // Rollback is attempted only while the transaction is still active. The
                        // wrapped exception leaves the loop, so orders after the failing one are
                        // not processed and the grid refocus below is skipped.
                        if (transaction.IsActive) transaction.Rollback();
                        throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar pedidos", ex.Message));
                    }
                }

            }

            // Setar Foco do Grid do Web Pedido
            gridControlWebPedido.Select();
            // After the loop the grid gets focus, row 0 is selected and the item grid is reloaded.
            gridViewWebPedido.SelectRow(0);

            SelecionarWebPedidoItemGrid();
        }

        #endregion

        #region EventClick - CMS Pedidos Aceitos Salvar
        /// <summary>
        /// The accepted-orders layout uses the view's Name as its key, so save and restore stay
        /// paired.
        /// </summary>
        private void cmsPedidosAceitosSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidosAceitos, gridViewPedidosAceitos.Name);
        }
        #endregion

        #region EventClick - CMS Pedidos Aceitos Restaurar
        private void cmsPedidosAceitosRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewPedidosAceitos.Name);
        }
        #endregion
    }
}
