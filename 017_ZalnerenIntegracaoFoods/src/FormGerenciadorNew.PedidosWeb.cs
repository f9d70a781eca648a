/*
 * Handles the web order screen: accepting, cancelling, suspending and restoring orders picked in
 * the grids, re-importing import divergences and correcting an order's customer address. A row
 * counts as picked when its "Selecionado" cell holds the text "SIM". The picked rows become DTOs
 * through _managerControl, and each order is then persisted through _repositorio, mostly one
 * transaction per order. Acceptance runs the pWEB_Atualizar named query, commits, notifies every
 * entry of _listaIntegracaoFactory, then prints the order and sends it to FoodyDelivery. The
 * NHibernate session is cleared at several points so later queries load rows from the database
 * instead of entities cached earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;
using Zalneren.Component;
using Zalneren.Forms;
using Zalneren.Forms.Forms;
using Zalneren.DAL;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Util;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorNew : FormBase
    {
        /// <summary>
        /// Rows with status Liberado are accepted and rows with status Cancelado are cancelled;
        /// rows with any other status are ignored without a message. A failed validation shows its
        /// text and skips only that order. An exception is rethrown and stops the whole loop, so
        /// orders processed before it stay committed.
        /// </summary>
        private void btnAceitarPedido_Click(object sender, EventArgs e)
        {
            // The count is read from the grid first, so the confirmation is never shown when no
            // row is ticked.
            var qtdSelecionado = getQtdRegistrosSelecionados();

            if (qtdSelecionado <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?"))
                return;

            // The player is stopped as soon as the user confirms, even if every order later fails
            // validation.
            meuPlayer.Stop();

            var listaWebPedido = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            // Each accepted order gets its own transaction, so a failure on one order does not
            // undo the orders accepted before it.
            foreach (var pedido in listaWebPedido.Where(w => w.Status == "Liberado"))
            {
                var validacaoPedido = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validacaoPedido))
                {
                    ControlMessage.ShowMessage(validacaoPedido);
                    continue;
                }

                // The three-argument AceitarPedidoSelecionado commits this transaction itself. The
                // rollback below can therefore only happen when the failure comes before that
                // commit, which is why IsActive is checked. Errors in printing or later steps
                // leave the acceptance persisted.
                using (var transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();

                        AceitarPedidoSelecionado(pedido, transaction);
                    }
                    catch (Exception ex)
                    {
                        if (transaction.IsActive)
                            transaction.Rollback();
                        // Only the inner message is carried into the new exception, and nothing
                        // here catches it, so the remaining picked orders are not processed.
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }
                }
            }

            // Cancelled rows pass the same validation as accepted ones. No transaction is opened
            // here because CancelarPedidoSelecionado persists through PedidosUtil and
            // UpdateAutoTransaction.
            foreach (var pedido in listaWebPedido.Where(w => w.Status == "Cancelado"))
            { 
                var validacaoPedido = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validacaoPedido))
                {
                    ControlMessage.ShowMessage(validacaoPedido);
                    continue;
                }

                try
                {
                    CancelarPedidoSelecionado(pedido);
                }
                catch (Exception ex)
                {
                    throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                }
            }

            // The grid refresh runs once, after both loops. Row 0 is then selected and its items
            // reloaded so the item grid matches the selected row.
            AtualizarListaPedidosAceitos();
            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);
            SelecionarWebPedidoItemGrid();
        }

        /// <summary>
        /// Acceptance is followed by the item ticket print with the "Delivery" model and, when
        /// _paramImprimeExtratoAceitarPedidoIFood is set, the statement print. FoodyDelivery
        /// failures are only shown as a warning and are not rethrown. Print exceptions do reach the
        /// caller, after the acceptance has already been committed.
        /// </summary>
        private void AceitarPedidoSelecionado(WebPedidoDto pedido, ITransaction transaction)
        {
            var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out var modeloLancamento);

            // imprimir o PedidoItem.
            var foodsBllImp = new FoodsBLL();
            // Only the first GPedidos of the list is used. If no order is linked to the web order,
            // the list is empty and this indexing throws.
            foodsBllImp.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

            // imprimir o extrato.
            if (_paramImprimeExtratoAceitarPedidoIFood)
                new FoodsBLL().ImprimirExtratoPedidoTotal(listaPedidoIntegracao[0].Handle, "Delivery", GlobalUsuario.getImpressoraExtratoUsuario(), false);

            // The Handle > 0 check guards only the FoodyDelivery send. The prints above have
            // already used the same handle.
            if (listaPedidoIntegracao[0].Handle > 0)
            {
                try
                {
                    //Envia Pedido para FoodyDelivery
                    var mngr = new FoodyDeliveryManager();
                    mngr.Enviar(listaPedidoIntegracao[0].Handle);
                }
                catch (Exception exceptionFoody)
                {
                    MessageBox.Show(exceptionFoody.Message, @"Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The picked DTO is a Cancelado record. It is matched to a different WebPedido with status
        /// Liberado by comparing IfoodId with IdentificadorPedidoWeb, and the order linked to that
        /// Liberado record is the one cancelled. The cancellation reason passed to PedidosUtil is
        /// an empty string.
        /// </summary>
        private void CancelarPedidoSelecionado(WebPedidoDto pedido)
        {
            var webPedidoOriginal = _repositorio
                .Consultar<WebPedido>(c => c.Status.Equals("Liberado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();

            // Without a Liberado record with the same IfoodId, or its order, nothing is cancelled.
            if (webPedidoOriginal == null)
                return;
            // The order is reached through the GpeHandle stored on the Liberado web record.
            var gpedidoOriginal = _repositorio.Consultar<GPedidos>(c => c.Handle == webPedidoOriginal.GpeHandle).FirstOrDefault();
            if (gpedidoOriginal == null)
                return;

            var pedidosUtil = new PedidosUtil();

            var cancelou = pedidosUtil.CancelarPedido(gpedidoOriginal.Handle, "");

            // When PedidosUtil reports no cancellation, the Cancelado record keeps its
            // Sincronizado value and the lists are not refreshed.
            if (!cancelou)
                return;

            // Clearing the session discards entities cached before the cancellation, so the next
            // query reads current rows from the database.
            _repositorio.Clear();

            var webPedido = _repositorio
                .Consultar<WebPedido>(c => c.Status.Equals("Cancelado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();
            if (webPedido != null)
            {
                // Sincronizado values used in this file are 1 after a cancellation, -1 when
                // suspended and 0 when restored to Liberado.
                webPedido.Sincronizado = 1;
                _repositorio.UpdateAutoTransaction(webPedido, webPedido.Handle);
            }

            AtualizarListaWebPedido();
            AtualizarListaPedidosAceitos();
        }

        /// <summary>
        /// Runs pWEB_Atualizar with p_Tipo 1 and the branch, web order and web person handles from
        /// the DTO, then commits the caller's transaction. After the commit it tells each
        /// integration the order's new status, clears the session and reloads the web order to find
        /// the GpeHandle now linked to it. The returned list holds the GPedidos with that handle;
        /// modeloLancamento is always "Delivery".
        /// </summary>
        private List<GPedidos> AceitarPedidoSelecionado(WebPedidoDto pedido, ITransaction transaction, out string modeloLancamento)
        {
            var procedure = NHibernateSession.GetNamedQuery("pWEB_Atualizar");
            procedure.SetInt32("p_Tipo", 1);
            procedure.SetInt32("p_HandleFilial", Convert.ToInt32(pedido.HandleFilial));
            procedure.SetInt32("p_HandleWebPedido", pedido.Handle);
            procedure.SetInt32("p_HandleWebPessoa", pedido.HandleWebPessoa);
            procedure.SetResultTransformer(
                new NHibernate.Transform.AliasToBeanConstructorResultTransformer((typeof(Zalneren.Entity.Procedures.pWEB_Atualizar)).GetConstructors()[0]));
            // Calling List executes the procedure. The mapped rows are discarded; only the
            // procedure's effect on the database matters here.
            procedure.List<Zalneren.Entity.Procedures.pWEB_Atualizar>();

            // The commit happens before the integrations are notified, so they report a status
            // that is already persisted. It also means the caller cannot roll this acceptance back
            // afterwards.
            transaction.Commit();

            foreach (var integracao in _listaIntegracaoFactory)
            {
                integracao.AtualizarStatusPedido(pedido.IdentificadorPedidoWeb);
            }

            AtualizarListaWebPedido();
            // Without this Clear, the WebPedido cached before the procedure ran could be returned
            // with its old GpeHandle.
            _repositorio.Clear();

            // First throws if the web order no longer exists. That exception reaches the caller
            // after the commit.
            var handlePedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First().GpeHandle;
            var listaPedidoIntegracao = _repositorio.Consultar<GPedidos>(c => c.Handle == handlePedido).ToList();

            modeloLancamento = "Delivery";

            return listaPedidoIntegracao;
        }

        /// <summary>
        /// Maps every "SIM" row of the suspended grid to its DTO in ListaWebPedidoSuspenso by
        /// Handle; handles with no DTO are skipped. This method does not close the cell editor.
        /// btnVoltarPedido_Click calls getQtdRegistrosSuspensosSelecionados first, which does, so a
        /// just-ticked box is already in the cell values.
        /// </summary>
        private List<WebPedidoDto> GetListawWebPedidoSuspensoSelecionado()
        {
            var listaRetorno = new List<WebPedidoDto>();

            var colunaSelecionado = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Selecionado");

            var colunaHandle = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Handle");
            for (var i = 0; i < gridViewWebPedidoSuspenso.DataRowCount; i++)
            {
                var selecionado = gridViewWebPedidoSuspenso.GetRowCellValue(i, colunaSelecionado);
                // Selection is stored as the text "SIM". Null and every other value mean the row
                // is not picked.
                if (selecionado == null || Convert.ToString(selecionado) != "SIM")
                    continue;

                var handle = Convert.ToInt32(gridViewWebPedidoSuspenso.GetRowCellValue(i, colunaHandle));

                var pedido = _managerControl.ListaWebPedidoSuspenso.FirstOrDefault(f => f.Handle == handle);
                if (pedido != null)
                    listaRetorno.Add(pedido);
            }

            return listaRetorno;
        }

        /// <summary>
        /// Returns 0 without touching the grid when the manager's list is null or empty.
        /// CloseEditor commits a pending checkbox edit so a box the user has just clicked is
        /// counted.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            var qtdSelecionado = 0;

            if (_managerControl.ListaWebPedido == null || !(_managerControl.ListaWebPedido.Count > 0))
                return qtdSelecionado;

            gridViewWebPedido.CloseEditor();

            var coluna = gridViewWebPedido.Columns.ColumnByFieldName("Selecionado");

            for (var i = 0; i < gridViewWebPedido.DataRowCount; i++)
            {
                var selecionado = gridViewWebPedido.GetRowCellValue(i, coluna);
                if (selecionado != null && Convert.ToString(selecionado) == "SIM")
                    qtdSelecionado++;
            }

            return qtdSelecionado;
        }

        /// <summary>
        /// Same counting as getQtdRegistrosSelecionados, applied to the suspended grid and
        /// ListaWebPedidoSuspenso.
        /// </summary>
        private int getQtdRegistrosSuspensosSelecionados()
        {
            var qtdSelecionado = 0;

            if (_managerControl.ListaWebPedidoSuspenso == null || !(_managerControl.ListaWebPedidoSuspenso.Count > 0))
                return qtdSelecionado;

            gridViewWebPedidoSuspenso.CloseEditor();

            var coluna = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Selecionado");

            for (var i = 0; i < gridViewWebPedidoSuspenso.DataRowCount; i++)
            {
                var selecionado = gridViewWebPedidoSuspenso.GetRowCellValue(i, coluna);
                if (selecionado != null && Convert.ToString(selecionado) == "SIM")
                    qtdSelecionado++;
            }

            return qtdSelecionado;
        }
        
        /// <summary>
        /// A row click refreshes both detail grids for the clicked order: the items here and the
        /// exception items through the second call.
        /// </summary>
        private void gridViewWebPedido_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// When the positioned row has no Handle, both detail sources are emptied and their filters
        /// disabled. Otherwise the manager reloads the items of that web order and only the item
        /// grid is rebound; the exception grid is filled by SelecionarWebPedidoItemExcecaoGrid.
        /// </summary>
        private void SelecionarWebPedidoItemGrid()
        {
            var valor = getValorRegistroPosicionadoNoGridPedido("Handle");

            if (string.IsNullOrEmpty(valor))
            {
                gridViewPedidoItemWeb.ActiveFilterEnabled = false;
                gridViewPedidoItemExcWeb.ActiveFilterEnabled = false;
                bsWebPedidoItem.DataSource = null;
                bsWebPedidoItemExcecao.DataSource = null;
                return;
            }

            var handle = Convert.ToInt32(valor);
            _managerControl.AtualizarListaWebPedidoItem(handle);

            gridViewPedidoItemWeb.ActiveFilterEnabled = false;
            bsWebPedidoItem.DataSource = null;
            // Setting null first makes the binding source rebind even if the manager hands back
            // the same list object. The filter stays off during the swap and is re-enabled
            // afterwards.
            bsWebPedidoItem.DataSource = _managerControl.ListaWebPedidoItem;
            gridViewPedidoItemWeb.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Loads the items of the order positioned in the suspended grid into
        /// bsWebPedidoItemSuspenso, using the same null-then-list rebinding as the main item grid.
        /// </summary>
        private void SelecionarWebPedidoItemSuspensoGrid()
        {
            var handle = Convert.ToInt32(getValorRegistroPosicionadoNoGridPedidoSuspendo("Handle"));
            _managerControl.AtualizarListaWebPedidoItemSuspenso(handle);
            
            gridViewWebPedidoSuspenso.ActiveFilterEnabled = false;
            bsWebPedidoItemSuspenso.DataSource = null;
            bsWebPedidoItemSuspenso.DataSource = _managerControl.ListaWebPedidoItemSuspenso;
            gridViewWebPedidoSuspenso.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Works like btnAceitarPedido_Click for Liberado rows only: any other status gets a
        /// message and is skipped, and no cancellation is processed. No statement is printed. After
        /// printing and sending, each accepted order is shown in a modal
        /// FormFoodsLancamentoDeliveryBalcao, one order at a time.
        /// </summary>
        private void btnAceitarVisualizarPedido_Click(object sender, EventArgs e)
        {
            var qtdSelecionado = getQtdRegistrosSelecionados();

            if (qtdSelecionado <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?"))
                return;

            meuPlayer.Stop();

            var listaWebPedido = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            // Clearing before the loop makes the validations and queries below load fresh
            // entities.
            _repositorio.Clear();

            foreach (var pedido in listaWebPedido)
            {
                if (pedido.Status != "Liberado")
                {
                    ControlMessage.ShowMessage($@"Pedido selecionado [{pedido.HandleWeb}] não está liberado para ser aceito.");
                    continue;
                }

                string validacaoPedido = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validacaoPedido))
                {
                    ControlMessage.ShowMessage(validacaoPedido);
                    continue;
                }

                using (var transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();

                        // The transaction is committed inside this call, so an exception from
                        // printing, sending or the dialog below cannot undo the acceptance.
                        var listaPedidoIntegracao = this.AceitarPedidoSelecionado(pedido, transaction, out var modeloLancamento);

                        // imprimir o PedidoItem.
                        var foodsBllImp = new FoodsBLL();
                        foodsBllImp.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

                        if (listaPedidoIntegracao[0].Handle > 0)
                        {
                            try
                            {
                                //Envia Pedido para FoodyDelivery
                                var mngr = new FoodyDeliveryManager();
                                mngr.Enviar(listaPedidoIntegracao[0].Handle);
                                // The order is reloaded after Enviar so the dialog shows it as it
                                // is after the send. If the query finds nothing, null replaces the
                                // list entry.
                                var ped = _repositorio
                                    .Consultar<GPedidos>(c => c.Handle == listaPedidoIntegracao[0].Handle).FirstOrDefault();
                                listaPedidoIntegracao[0] = ped;
                            }
                            catch (Exception exceptionFoody)
                            {
                                MessageBox.Show(exceptionFoody.Message, @"Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        
                        var formFoodsETLancamentoDeliveryBalcao = new FormFoodsLancamentoDeliveryBalcao
                        {
                            _modeloLancamento = modeloLancamento,
                            ListaPedidoIntegracao = listaPedidoIntegracao
                        };
                        // The dialog is modal, so the next selected order is processed only after
                        // the user closes this one; the form is then disposed.
                        formFoodsETLancamentoDeliveryBalcao.ShowDialog();
                        formFoodsETLancamentoDeliveryBalcao.Dispose();

                    }
                    catch (Exception ex)
                    {
                        if (transaction.IsActive)
                            transaction.Rollback();
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }
                }
            }

            AtualizarListaPedidosAceitos();
            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);
            SelecionarWebPedidoItemGrid();
        }

        /// <summary>
        /// Page 0 shows the accept, invoice, accept-and-view and suspend buttons, and page 2 shows
        /// only the restore button. Every other page, including page 1, hides all five.
        /// </summary>
        private void xtabControl_Selected(object sender, TabPageEventArgs e)
        {
            btnAceitarPedido.Visible = e.PageIndex == 0;
            btnFaturarPedido.Visible = e.PageIndex == 0;
            btnAceitarVisualizarPedido.Visible = e.PageIndex == 0;
            btnSuspenderPedido.Visible = e.PageIndex == 0;

            btnVoltarPedido.Visible = e.PageIndex == 2;
        }

        /// <summary>
        /// Each list entry is text whose second space-separated token is a numeric identifier. That
        /// identifier is re-imported through every integration, and the failures are shown again at
        /// the top of the list.
        /// </summary>
        private void btnAceitarPedidoDivergencia_Click(object sender, EventArgs e)
        {
            var item = lbxDivergencia.SelectedItem?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(item))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhuma divergência.");
                return;
            }

            // For an entry like "Pedido 12345 - erro", the token at index 1 is "12345" and becomes
            // 12345. Text without a space or with a non-numeric second token throws here.
            var itemIntegracao = Convert.ToInt64(item.Split(' ')[1]);

            var itemSelecionado = lbxDivergencia.SelectedItem;

            foreach (var integracao in _listaIntegracaoFactory)
            {
                var resultado = integracao.ImportarPedidos(itemIntegracao);

                AtualizarListaWebPedido();
                // The picked entry is removed on the first pass; with several integrations, later
                // passes call Remove on an entry that is already gone.
                lbxDivergencia.Items.Remove(itemSelecionado);

                foreach (var r in resultado.Where(w => !w.Sucesso))
                {
                    // Failures are inserted at index 0 with the current time, so the newest
                    // messages appear first.
                    lbxDivergencia.Items.Insert(0, $"{r.Mensagem} - {DateTime.Now}");
                }
            }

            // The warning label stays only while the list still has entries.
            lblPendencias.Text = lbxDivergencia.Items.Count > 0
                ? "Verifique as pendências de importação."
                : string.Empty;
        }

        private void gridViewWebPedidoSuspenso_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemSuspensoGrid();
        }

        /// <summary>
        /// Every picked row is suspended whatever its status, each in its own transaction, by
        /// setting Sincronizado to -1 and Status to "Suspenso". A failure rolls back that order
        /// only and is rethrown, leaving earlier orders suspended. Focus then moves to the
        /// suspended grid.
        /// </summary>
        private void btnSuspenderPedido_Click(object sender, EventArgs e)
        {
            var qtdSelecionado = getQtdRegistrosSelecionados();
            if (qtdSelecionado <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para ser suspenso.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja suspender os pedidos selecionados?"))
                return;

            var listaWebPedido = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            foreach (var pedido in listaWebPedido)
            {
                using (var transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        // First throws when the handle is no longer in the database. The catch
                        // then rolls back and wraps that exception.
                        var webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First();
                        webPedido.Sincronizado = -1;
                        webPedido.Status = "Suspenso";
                        _repositorio.Save(webPedido);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }

                }
            }

            AtualizarListaWebPedidoSuspenso();
            AtualizarListaWebPedido();
            gridControlWebPedidoSuspenso.Select();
            gridViewWebPedidoSuspenso.SelectRow(0);
        }

        /// <summary>
        /// Reverses a suspension: Sincronizado goes back to 0 and Status to "Liberado", which makes
        /// the order eligible again for the accept buttons, since they only act on Liberado rows.
        /// </summary>
        private void btnVoltarPedido_Click(object sender, EventArgs e)
        {
            // This count also closes the suspended grid's editor before
            // GetListawWebPedidoSuspensoSelecionado reads the cells, so the call order matters.
            var qtdSelecionado = getQtdRegistrosSuspensosSelecionados();
            if (qtdSelecionado <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para ser aceito novamente.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar novamente os pedidos selecionados?"))
                return;

            var listaWebPedido = GetListawWebPedidoSuspensoSelecionado();

            foreach (var pedido in listaWebPedido)
            {
                using (var transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        var webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First();
                        webPedido.Sincronizado = 0;
                        webPedido.Status = "Liberado";
                        _repositorio.Save(webPedido);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }

                }
            }
            AtualizarListaWebPedidoSuspenso();
            AtualizarListaWebPedido();
        }
        
        /// <summary>
        /// Any failure reading the focused Handle, such as a null cell or a value that is not an
        /// int, is swallowed and returns 0. Callers treat 0 as no order.
        /// </summary>
        private int getHandlePosicionadoNoGrid()
        {
            var valor = 0;
            try
            {
                valor = (int) gridViewWebPedido.GetFocusedRowCellValue("Handle");
            }
            catch (Exception)
            {
                
            }
            return valor;
        }

        /// <summary>
        /// Edits the customer of the focused web order. The form is pre-filled from the WebPessoa,
        /// with the city looked up by its IBGE code and shown as "Nome | UF". On save, the city is
        /// resolved back from that text, the fields are written to both WebPessoa and
        /// WebPessoaComplemento, and ProblemaEndereco is cleared on the order, all in one
        /// transaction.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido.");
                return;
            }
            var entityFirst = _repositorio.Consultar<WebPedido>(c => c.Handle == handle).ToList().First();
            var cid = new CidadesBLL();
            var cidade = cid.GetCidadePorIbge(entityFirst.PesHandleWeb.MunicipioIbge.ToString());

            FormCadastroPessoaSimplificado frm = new FormCadastroPessoaSimplificado();

            frm.edtEnderecoCompleto.Text = entityFirst.EnderecoCompleto;
            frm.edtNome.Text = entityFirst.PesHandleWeb.RazaoSocial;
            frm.edtCnpjCpf.Text = entityFirst.PesHandleWeb.Cpfcnpj;
            frm.edtIERg.Text = "";
            frm._siglaLogradouro = "";
            frm.edtEndereco.Text = entityFirst.PesHandleWeb.Logradouro;
            frm.edtNumero.Text = entityFirst.PesHandleWeb.Numero.ToString();
            frm.edtComplemento.Text = entityFirst.PesHandleWeb.Complemento;
            frm.edtCep.Text = entityFirst.PesHandleWeb.Cep;
            frm.lkpBairro.Text = entityFirst.PesHandleWeb.Bairro;
            // When no city matches the IBGE code, the city field keeps the form's own value.
            if (cidade != null)
                frm.lkpCidade.Text = !string.IsNullOrEmpty(entityFirst.PesHandleWeb.MunicipioIbge.ToString())
                    ? cidade.Nome + " | " + cidade.Sigla_Uf
                    : "";
            frm.edtTelefone.Text = entityFirst.PesHandleWeb.Telefone;
            frm.edtEmail.Text = entityFirst.PesHandleWeb.Email;

            // Any result other than Cancel goes on to save.
            DialogResult result = frm.ShowDialog();

            if (result == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }

            using (var transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();

                    var entity = _repositorio.Consultar<WebPessoa>(c => c.Handle == entityFirst.PesHandleWeb.Handle)
                        .ToList().First();
                    var entityComplemento =
                        _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle == entityFirst.PecHandleWeb.Handle)
                            .ToList().First();

                    // The city text must contain '|'. For "Campinas | SP" the parts trim to
                    // "Campinas" and "SP". Text without it makes cidadeNome[1] throw, which rolls
                    // the transaction back.
                    string[] cidadeNome = frm.lkpCidade.Text.Split('|');

                    Cidades cidadeGrava = cid.GetCidadePorNomeUF(cidadeNome[0].Trim(), cidadeNome[1].Trim());

                   
                    entity.RazaoSocial = frm.edtNome.Text;
                    entity.Cpfcnpj = frm.edtCnpjCpf.Text;
                    // The stored street is the lkpLogradouro text, a space, then the street text.
                    // For example, "Rua" and "Brasil" give "Rua Brasil".
                    entity.Logradouro = $"{frm.lkpLogradouro.Text} {frm.edtEndereco.Text}";
                    // Number text that is not an integer throws here, rolling back both people and
                    // the order flag.
                    entity.Numero = Convert.ToInt32(frm.edtNumero.Text);
                    entity.Complemento = frm.edtComplemento.Text;
                    entity.Cep = frm.edtCep.Text;
                    entity.Bairro = frm.lkpBairro.Text;
                    entity.MunicipioIbge = Convert.ToInt32(cidadeGrava.Ibge);
                    entity.Telefone = frm.edtTelefone.Text;
                    entity.Email = frm.edtEmail.Text;

                    _repositorio.Save(entity);

                    entityComplemento.Nome = frm.edtNome.Text;
                    entityComplemento.Cpfcnpj = frm.edtCnpjCpf.Text;
                    entityComplemento.Logradouro = $"{frm.lkpLogradouro.Text} {frm.edtEndereco.Text}";
                    entityComplemento.Numero = Convert.ToInt32(frm.edtNumero.Text);
                    entityComplemento.Complemento = frm.edtComplemento.Text;
                    entityComplemento.Cep = frm.edtCep.Text;
                    entityComplemento.Bairro = frm.lkpBairro.Text;
                    entityComplemento.MunicipioIbge = Convert.ToInt32(cidadeGrava.Ibge);

                    _repositorio.Save(entityComplemento);

                    // The order was loaded before the dialog opened. It is saved in this same
                    // transaction, so the flag is cleared only if both person records save.
                    entityFirst.ProblemaEndereco = false;
                    _repositorio.Save(entityFirst);

                    transaction.Commit();

                    AtualizarListaWebPedido();
                }

                catch (Exception ex)
                {
                    // The form is disposed here because the Dispose after the using block is not
                    // reached when the exception is rethrown.
                    transaction.Rollback();
                    frm.Dispose();
                    throw new Exception($"{"Erro ao atualizar dados pessoa."}. Erro: {ex.Message}");
                }
            }
            frm.Dispose();
        }
    }
}
