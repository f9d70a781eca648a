/*
 * Handles the order-acceptance screen's actions for web delivery orders. These actions accept,
 * cancel, suspend and restore orders whose grid rows are marked "SIM", reimport orders listed as
 * divergences, and correct the customer data of the focused order. The button handlers count the
 * marked rows, ask the user to confirm, and resolve those rows into WebPedidoDto objects through
 * _managerControl. Each order is then processed in its own NHibernate transaction opened on
 * _repositorio's session. Acceptance runs the pWEB_Atualizar stored procedure, commits, notifies
 * each integration in _listaIntegracaoFactory, and then prints and sends the resulting GPedidos
 * record. Handlers finish by reloading the grids through the Atualizar* methods, and a failure
 * inside a per-order transaction is rethrown as a new Exception, which stops the loop with earlier
 * orders already committed.
 */
namespace Zalneren.Integracao.Foods
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Zalneren.BLL;
    using Zalneren.Entity;
    using Zalneren.Entity.Procedures;
    using Zalneren.Forms;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Forms.Foods;
    using Zalneren.Forms.Util;
    using Zalneren.Integracao.Foods.Dto;
    using Zalneren.Integracao.Foods.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormGerenciadorAceitarPedidos : FormBase
    {
        #region Métodos - Botões

        /// <summary>
        /// Accepts the marked orders. "Liberado" orders go through the stored-procedure acceptance
        /// and printing, "Cancelado" orders are cancelled in the internal order system, and marked
        /// orders with any other status are skipped without a message. An order that fails
        /// ValidarPedidoParaAceitacao is reported on its own and skipped, so the rest of the list
        /// is still processed.
        /// </summary>
        private void btnAceitarPedido_Click(object sender, EventArgs e)
        {
            int qtdPedidoSelecionado = getQtdRegistrosSelecionados();
            if (!(qtdPedidoSelecionado > 0))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            bool confirmacao = ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?");
            if (!confirmacao)
                return;

            meuPlayer.Stop();
            List<WebPedidoDto> ListaWebPedido = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            // Each accepted order gets its own transaction. The three-argument
            // AceitarPedidoSelecionado commits it internally, so the catch below rolls back only
            // when the failure happened before that commit, while IsActive is still true.
            foreach (WebPedidoDto pedido in ListaWebPedido.Where(w => w.Status == "Liberado"))
            {
                string validarPedidoParaAceitacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validarPedidoParaAceitacao))
                {
                    ControlMessage.ShowMessage(validarPedidoParaAceitacao);
                    continue;
                }

                using (NHibernate.ITransaction transaction = _repositorio.GetSession().BeginTransaction())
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
                        // Only the original message text is kept in the new exception. The
                        // remaining orders in the list are not processed.
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }
                }
            }

            // Cancellations run after all acceptances and have no transaction here.
            // CancelarPedidoSelecionado persists its own changes through PedidosUtil and
            // UpdateAutoTransaction.
            foreach (WebPedidoDto pedido in ListaWebPedido.Where(w => w.Status == "Cancelado"))
            {
                string validarPedidoParaAceitacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validarPedidoParaAceitacao))
                {
                    ControlMessage.ShowMessage(validarPedidoParaAceitacao);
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

            // Reloads the accepted list, returns focus to the order grid, selects its first row
            // and refreshes the item grid for the positioned row.
            AtualizarListaPedidosAceitos();
            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);
            SelecionarWebPedidoItemGrid();
        }

        /// <summary>
        /// Accept-and-print path used by btnAceitarPedido_Click. The list returned by the overload
        /// must not be empty, because index 0 is read before any check. The items are printed even
        /// when that Handle is not positive, but the send to FoodyDelivery runs only when Handle
        /// &gt; 0. The total statement goes to the user's statement printer only when
        /// _paramImprimeExtratoAceitarPedidoIFood is set.
        /// </summary>
        private void AceitarPedidoSelecionado(WebPedidoDto pedido, NHibernate.ITransaction transaction)
        {
            var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out string modeloLancamento);
            var _foodsBLL = new FoodsBLL();
            _foodsBLL.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

            if (_paramImprimeExtratoAceitarPedidoIFood)
                _foodsBLL.ImprimirExtratoPedidoTotal(listaPedidoIntegracao[0].Handle, "Delivery",GlobalUsuario.getImpressoraExtratoUsuario(),false);

            if (listaPedidoIntegracao[0].Handle > 0)
            {
                try
                {
                    var gpedidos = new Zalneren.BLL.FoodyDelivery.FoodyDeliveryManager();
                    gpedidos.Enviar(listaPedidoIntegracao[0].Handle);
                }
                catch (Exception ex)
                {
                    // A FoodyDelivery failure only shows a warning. The acceptance stays saved
                    // because the transaction was already committed.
                    MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Cancels the internal order referenced by a web order marked "Cancelado". It finds the
        /// still-"Liberado" WebPedido with the same IfoodId and follows its GpeHandle to GPedidos.
        /// A missing record, or a false result from CancelarPedido, ends the method silently and
        /// leaves the cancelled web record unflagged.
        /// </summary>
        private void CancelarPedidoSelecionado(WebPedidoDto pedido)
        {
            var webPedidoOriginal = _repositorio.Consultar<WebPedido>(c => c.Status.Equals("Liberado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();
            if (webPedidoOriginal == null)
                return;
            var gpedido = _repositorio.Consultar<GPedidos>(c => c.Handle == webPedidoOriginal.GpeHandle).FirstOrDefault();
            if (gpedido == null)
                return;

            var _pedidoUtil = new PedidosUtil();
            bool pedidoCancelado = _pedidoUtil.CancelarPedido(gpedido.Handle,"");
            if (!pedidoCancelado)
                return;

            // Clears the session so the next query reads what the cancellation wrote rather than
            // cached entities. The matching "Cancelado" record then gets Sincronizado = 1.
            _repositorio.Clear();
            var webPedido = _repositorio.Consultar<WebPedido>(c => c.Status.Equals("Cancelado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();
            if (webPedido != null)
            {
                webPedido.Sincronizado = 1;
                _repositorio.UpdateAutoTransaction(webPedido, webPedido.Handle);
            }
            AtualizarListaWebPedido();
            AtualizarListaPedidosAceitos();
        }

        /// <summary>
        /// Core acceptance step. It runs the named query pWEB_Atualizar with p_Tipo = 1 for the
        /// order's filial, web order and web person, then commits the caller's transaction. The
        /// result rows are mapped to pWEB_Atualizar but discarded, so List is called only to
        /// execute the procedure. modeloLancamento is always set to "Delivery".
        /// </summary>
        private List<GPedidos> AceitarPedidoSelecionado(WebPedidoDto pedido, NHibernate.ITransaction transaction, out string modeloLancamento)
        {
            NHibernate.IQuery query = NHibernateSession.GetNamedQuery("pWEB_Atualizar");
            query.SetInt32("p_Tipo"/* Aceitar */, 1);
            query.SetInt32("p_HandleFilial", Convert.ToInt32(pedido.HandleFilial));
            query.SetInt32("p_HandleWebPedido", pedido.Handle);
            query.SetInt32("p_HandleWebPessoa", pedido.HandleWebPessoa);

            // GetConstructors()[0] takes the first constructor reflection returns, so
            // pWEB_Atualizar's constructor that matches the result columns has to come first.
            query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.pWEB_Atualizar).GetConstructors()[0]));

            query.List<pWEB_Atualizar>();
            transaction.Commit();

            // IFOOD
            foreach (IntegracaoFactory integracaoFoods in _listaIntegracaoFactory)
            {
                // Each integration pushes the new status for the external order id. This runs
                // after the commit, so an exception here leaves the acceptance saved.
                integracaoFoods.AtualizarStatusPedido(pedido.IdentificadorPedidoWeb);
            }

            AtualizarListaWebPedido();

            // The stored procedure changed rows that NHibernate does not track, so the session is
            // cleared before WebPedido is read again. First throws if the web order no longer
            // exists, and its GpeHandle selects the GPedidos rows returned.
            _repositorio.Clear();
            int handlePedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First().GpeHandle;
            List<GPedidos> listaPedidoIntegracao = _repositorio.Consultar<GPedidos>(c => c.Handle == handlePedido).ToList();

            modeloLancamento = "Delivery";

            return listaPedidoIntegracao;
        }

        /// <summary>
        /// Collects the suspended orders marked "SIM", matching each row's Handle against
        /// _managerControl.ListaWebPedidoSuspenso and dropping rows whose handle is not in that
        /// list. Example: rows (7, "SIM"), (8, "NÃO") and (9, "SIM"), with the list holding 7 and
        /// 8, give only order 7.
        /// </summary>
        private List<WebPedidoDto> GetListawWebPedidoSuspensoSelecionado()
        {
            List<WebPedidoDto> ListaWebPedido = new List<WebPedidoDto>();
            GridColumn colunSelecionado = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Selecionado");
            GridColumn colunHandle = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Handle");

            for (int index = 0; index < gridViewWebPedidoSuspenso.DataRowCount; index++)
            {
                object selecionado = gridViewWebPedidoSuspenso.GetRowCellValue(index, colunSelecionado);
                if (selecionado == null || Convert.ToString(selecionado) != "SIM")
                    continue;

                int handle = Convert.ToInt32(gridViewWebPedidoSuspenso.GetRowCellValue(index, colunHandle));
                WebPedidoDto pedido = _managerControl.ListaWebPedidoSuspenso.FirstOrDefault(f => f.Handle == handle);
                if (pedido != null)
                    ListaWebPedido.Add(pedido);
            }

            return ListaWebPedido;
        }

        /// <summary>
        /// Counts the rows marked "SIM", returning 0 without touching the grid when the manager's
        /// list is null or empty. CloseEditor first saves a cell still being edited, so a mark the
        /// user has just clicked is counted.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            int qtdSelecionado = 0;
            if (_managerControl.ListaWebPedido == null || !(_managerControl.ListaWebPedido.Count > 0))
                return qtdSelecionado;

            gridViewWebPedido.CloseEditor();
            GridColumn colunSelecionado = gridViewWebPedido.Columns.ColumnByFieldName("Selecionado");

            for (int index = 0; index < gridViewWebPedido.DataRowCount; index++)
            {
                object valor = gridViewWebPedido.GetRowCellValue(index, colunSelecionado);
                if (valor != null && Convert.ToString(valor) == "SIM")
                    qtdSelecionado += 1;
            }

            return qtdSelecionado;
        }

        /// <summary>
        /// Same count for the suspended grid, guarded by ListaWebPedidoSuspenso.
        /// btnVoltarPedido_Click relies on it.
        /// </summary>
        private int getQtdRegistrosSuspensosSelecionados()
        {
            int qtdSelecionado = 0;
            if (_managerControl.ListaWebPedidoSuspenso == null || !(_managerControl.ListaWebPedidoSuspenso.Count > 0))
                return qtdSelecionado;

            gridViewWebPedidoSuspenso.CloseEditor();
            GridColumn colunSelecionado = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Selecionado");

            for (int index = 0; index < gridViewWebPedidoSuspenso.DataRowCount; index++)
            {
                object valor = gridViewWebPedidoSuspenso.GetRowCellValue(index, colunSelecionado);
                if (valor != null && Convert.ToString(valor) == "SIM")
                    qtdSelecionado += 1;
            }

            return qtdSelecionado;
        }
        #endregion Métodos - Botões

        #region Métodos - Eventos

        /// <summary>
        /// Refreshes the item grid and then the item-exception grid for the clicked order.
        /// </summary>
        private void gridViewWebPedido_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// Loads the items of the positioned order. When no handle is positioned, both item sources
        /// are unbound so items from the previous order are not left on screen. The filter is
        /// switched off while the source is set to null and rebound, then switched back on.
        /// </summary>
        private void SelecionarWebPedidoItemGrid()
        {
            string valorRegistroPosicionado = getValorRegistroPosicionadoNoGridPedido("Handle");
            if (string.IsNullOrEmpty(valorRegistroPosicionado))
            {
                gridViewPedidoItemWeb.ActiveFilterEnabled = false;
                gridViewPedidoItemExcWeb.ActiveFilterEnabled = false;
                bsWebPedidoItem.DataSource = null;
                bsWebPedidoItemExcecao.DataSource = null;
                return;
            }
            int handle = Convert.ToInt32(valorRegistroPosicionado);
            _managerControl.AtualizarListaWebPedidoItem(handle);

            gridViewPedidoItemWeb.ActiveFilterEnabled = false;
            bsWebPedidoItem.DataSource = null;
            bsWebPedidoItem.DataSource = _managerControl.ListaWebPedidoItem;
            gridViewPedidoItemWeb.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Suspended-grid counterpart. The positioned handle text goes straight to Convert.ToInt32,
        /// with no empty check.
        /// </summary>
        private void SelecionarWebPedidoItemSuspensoGrid()
        {
            int handle = Convert.ToInt32(getValorRegistroPosicionadoNoGridPedidoSuspendo("Handle"));
            _managerControl.AtualizarListaWebPedidoItemSuspenso(handle);

            gridViewWebPedidoSuspenso.ActiveFilterEnabled = false;
            bsWebPedidoItemSuspenso.DataSource = null;
            bsWebPedidoItemSuspenso.DataSource = _managerControl.ListaWebPedidoItemSuspenso;
            gridViewWebPedidoSuspenso.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Works like btnAceitarPedido_Click but handles only "Liberado" orders and reports any
        /// other status. After each acceptance it opens FormFoodsLancamentoDeliveryBalcao with the
        /// resulting order instead of printing the statement. The session is cleared once before
        /// the loop so entities are read fresh.
        /// </summary>
        private void btnAceitarVisualizarPedido_Click(object sender, EventArgs e)
        {
            int qtdPedidoSelecionado = getQtdRegistrosSelecionados();
            if (!(qtdPedidoSelecionado > 0))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            bool confirmacao = ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?");
            if (!confirmacao)
                return;

            meuPlayer.Stop();
            List<WebPedidoDto> ListaWebPedido = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            _repositorio.Clear();

            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                if (pedido.Status != "Liberado")
                {
                    ControlMessage.ShowMessage($"Pedido selecionado [{pedido.HandleWeb}] não está liberado para ser aceito.");
                    continue;
                }

                string validarPedidoParaAceitacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validarPedidoParaAceitacao))
                {
                    ControlMessage.ShowMessage(validarPedidoParaAceitacao);
                    continue;
                }

                using (NHibernate.ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        // The helper commits here. The print, send and dialog below all run after
                        // the commit, so a failure in any of them is rethrown without undoing the
                        // acceptance.
                        var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out string modeloLancamento);
                        var _foodsBLL = new FoodsBLL();
                       
                        _foodsBLL.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

                        if (listaPedidoIntegracao[0].Handle > 0)
                        {
                            try
                            {
                                var gpedidos = new Zalneren.BLL.FoodyDelivery.FoodyDeliveryManager();
                                gpedidos.Enviar(listaPedidoIntegracao[0].Handle);
                                // Reads the GPedidos record again after Enviar, so the dialog
                                // receives the state written by the send instead of the copy
                                // loaded before it.
                                var newGPedido = _repositorio.Consultar<GPedidos>(c => c.Handle == listaPedidoIntegracao[0].Handle).FirstOrDefault();
                                listaPedidoIntegracao[0] = newGPedido;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        FormFoodsLancamentoDeliveryBalcao frmLctoDeliveryBalcao = new FormFoodsLancamentoDeliveryBalcao()
                        {
                            _modeloLancamento = modeloLancamento,
                            ListaPedidoIntegracao = listaPedidoIntegracao
                        };

                        // ShowDialog blocks, so orders are accepted and shown one at a time. Each
                        // form is disposed as soon as it closes.
                        frmLctoDeliveryBalcao.ShowDialog();
                        frmLctoDeliveryBalcao.Dispose();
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
        /// only the return button. Any other page hides all five.
        /// </summary>
        private void xtabControl_Selected(object sender, TabPageEventArgs e)
        {
            btnAceitarPedido.Visible = e.PageIndex == 0;
            btnFaturarPedido.Visible = e.PageIndex == 0;
            btnAceitarVisualizarPedido.Visible = e.PageIndex == 0;
            btnSuspenderPedido.Visible = e.PageIndex == 0;
            btnVoltarPedido.Visible = e.PageIndex == 2;
        }

        #endregion Métodos - Eventos

        #region Divergencia

        /// <summary>
        /// Reimports the order named in the selected divergence line. The second space-separated
        /// word must be numeric: "Pedido 4521 erro" gives 4521, while fewer words or a non-numeric
        /// word throws. The entry is removed before reimport, and each integration's failed results
        /// are inserted at the top with the current time.
        /// </summary>
        private void btnAceitarPedidoDivergencia_Click(object sender, EventArgs e)
        {
            string valor = lbxDivergencia.SelectedItem?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(valor))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não foi selecionado nenhuma divergência.");
                return;
            }
            long idFoodPedido = Convert.ToInt64(valor.Split(new char[] { ' ' })[1]);
            lbxDivergencia.Items.RemoveAt(lbxDivergencia.SelectedIndex);
            foreach (IntegracaoFactory integracaoFoods in _listaIntegracaoFactory)
            {
                List<Zalneren.Entity.Foods.Infra.RetornoIntegracao> retorno = integracaoFoods.ImportarPedidos(idFoodPedido);
                AtualizarListaWebPedido();

                foreach (Zalneren.Entity.Foods.Infra.RetornoIntegracao divergencia in retorno.Where(w => !w.Sucesso))
                {
                    lbxDivergencia.Items.Insert(0, $"{divergencia.Mensagem.ToString()} - {DateTime.Now}");
                }
            }
            // The pending label is shown only while divergence entries remain.
            lblPendencias.Text = lbxDivergencia.Items.Count > 0 ? "Verifique as pendências de importação." : string.Empty;
        }

        #endregion Divergencia

        #region Quadro Suspenso

        private void gridViewWebPedidoSuspenso_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemSuspensoGrid();
        }

        /// <summary>
        /// Suspends the marked orders, setting Status "Suspenso" and Sincronizado = -1 on each in
        /// its own transaction. Both grids are then reloaded and focus moves to the suspended grid.
        /// The current status is not checked before suspending.
        /// </summary>
        private void btnSuspenderPedido_Click(object sender, EventArgs e)
        {
            int qtdPedidoSelecionado = getQtdRegistrosSelecionados();
            if (!(qtdPedidoSelecionado > 0))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para ser suspenso.");
                return;
            }

            bool confirmacao = ControlMessage.ShowMessageConfirmation("Deseja suspender os pedidos selecionados?");
            if (!confirmacao)
                return;

            List<WebPedidoDto> ListaWebPedido = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);
            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                using (NHibernate.ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        // First throws when the record has been removed since the grid loaded. The
                        // rollback and rethrow then stop the loop.
                        var entity = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First();
                        entity.Sincronizado = -1;
                        entity.Status = "Suspenso";
                        _repositorio.Save(entity);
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
        /// Reverses a suspension for the orders marked in the suspended grid. Status goes back to
        /// "Liberado" and Sincronizado to 0, so the orders return to the main grid after the
        /// reload.
        /// </summary>
        private void btnVoltarPedido_Click(object sender, EventArgs e)
        {
            int qtdPedidoSelecionado = getQtdRegistrosSuspensosSelecionados();
            if (!(qtdPedidoSelecionado > 0))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para ser aceito novamente.");
                return;
            }

            bool confirmacao = ControlMessage.ShowMessageConfirmation("Deseja aceitar novamente os pedidos selecionados?");
            if (!confirmacao)
                return;

            List<WebPedidoDto> ListaWebPedido = GetListawWebPedidoSuspensoSelecionado();
            foreach (WebPedidoDto pedido in ListaWebPedido)
            {
                using (NHibernate.ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        var entity = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First();
                        entity.Sincronizado = 0;
                        entity.Status = "Liberado";
                        _repositorio.Save(entity);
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
        #endregion Quadro Suspenso
          /// <summary>
          /// Returns the Handle of the focused row in the main grid. It returns 0 when no row is
          /// focused or the value is not a boxed int, because the failed unboxing is caught.
          /// </summary>
          int getHandlePosicionadoNoGrid()
        {
            int handle = 0;
            try
            {
                handle = (int)gridViewWebPedido.GetFocusedRowCellValue("Handle");
            }
            catch (Exception)
            {

            }
            return handle;
        }

        /// <summary>
        /// Lets the user correct the customer data of the focused web order. The form is prefilled
        /// from the order's PesHandleWeb, with the city looked up by IBGE code and shown as "Name |
        /// UF". Only DialogResult.Cancel aborts; any other result saves.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {           
            int handle = getHandlePosicionadoNoGrid();
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido.");
                return;
            }
            var WebPedido =_repositorio.Consultar<WebPedido>(c=>c.Handle == handle).ToList().First();
            
            FormCadastroPessoaSimplificado _formEdicaoPessoa= new FormCadastroPessoaSimplificado();
            var _repoCidade = new Zalneren.BLL.CidadesBLL();
            var cidade = _repoCidade.GetCidadePorIbge(WebPedido.PesHandleWeb.MunicipioIbge.ToString());

            _formEdicaoPessoa.edtEnderecoCompleto.Text = WebPedido.EnderecoCompleto;
            _formEdicaoPessoa.edtNome.Text = WebPedido.PesHandleWeb.RazaoSocial ;
            _formEdicaoPessoa.edtCnpjCpf.Text = WebPedido.PesHandleWeb.Cpfcnpj ;
            _formEdicaoPessoa.edtIERg.Text = "";

            _formEdicaoPessoa._siglaLogradouro = "";
            _formEdicaoPessoa.edtEndereco.Text = WebPedido.PesHandleWeb.Logradouro ;
            _formEdicaoPessoa.edtNumero.Text = WebPedido.PesHandleWeb.Numero.ToString() ;
            _formEdicaoPessoa.edtComplemento.Text = WebPedido.PesHandleWeb.Complemento ;
            _formEdicaoPessoa.edtCep.Text = WebPedido.PesHandleWeb.Cep;
            _formEdicaoPessoa.lkpBairro.Text = WebPedido.PesHandleWeb.Bairro ;
            // The city text is filled only when the IBGE lookup found a city. Otherwise the field
            // keeps whatever value the form already holds.
            if(cidade!= null) _formEdicaoPessoa.lkpCidade.Text = !string.IsNullOrEmpty(WebPedido.PesHandleWeb.MunicipioIbge.ToString() ) ? cidade.Nome + " | " + cidade.Sigla_Uf : "";
            _formEdicaoPessoa.edtTelefone.Text = WebPedido.PesHandleWeb.Telefone;
            _formEdicaoPessoa.edtEmail.Text = WebPedido.PesHandleWeb.Email;
          
            DialogResult result = _formEdicaoPessoa.ShowDialog();

            if (result == DialogResult.Cancel)
            {
                _formEdicaoPessoa.Dispose();
                return;
            }

            using (NHibernate.ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();

                    var webpessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == WebPedido.PesHandleWeb.Handle).ToList().First();
                    var webpessoacomplemento = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle == WebPedido.PecHandleWeb.Handle).ToList().First();

                    // The saved city text must keep the "Name | UF" form. Text without '|' makes
                    // index 1 throw, which rolls the whole edit back.
                    var cidadeSelecionada = _formEdicaoPessoa.lkpCidade.Text.Split('|');
                    var _novaCidade = _repoCidade.GetCidadePorNomeUF(cidadeSelecionada[0].Trim(), cidadeSelecionada[1].Trim());

                    webpessoa.RazaoSocial = _formEdicaoPessoa.edtNome.Text;
                    webpessoa.Cpfcnpj = _formEdicaoPessoa.edtCnpjCpf.Text;
                    
                    // The stored street joins the logradouro lookup text and the typed street name
                    // with a space, so "Rua" and "Central" give "Rua Central".
                    webpessoa.Logradouro = $"{_formEdicaoPessoa.lkpLogradouro.Text} {_formEdicaoPessoa.edtEndereco.Text}";
                    // A non-numeric house number throws FormatException here, which rolls back the
                    // transaction.
                    webpessoa.Numero = Convert.ToInt32(_formEdicaoPessoa.edtNumero.Text);
                    webpessoa.Complemento = _formEdicaoPessoa.edtComplemento.Text;
                    webpessoa.Cep = _formEdicaoPessoa.edtCep.Text;
                    webpessoa.Bairro = _formEdicaoPessoa.lkpBairro.Text;
                    webpessoa.MunicipioIbge = Convert.ToInt32(_novaCidade.Ibge);
                    webpessoa.Telefone = _formEdicaoPessoa.edtTelefone.Text;
                    webpessoa.Email = _formEdicaoPessoa.edtEmail.Text;
                    _repositorio.Save(webpessoa);

                    webpessoacomplemento.Nome = _formEdicaoPessoa.edtNome.Text;
                    webpessoacomplemento.Cpfcnpj = _formEdicaoPessoa.edtCnpjCpf.Text;
                    webpessoacomplemento.Logradouro = $"{_formEdicaoPessoa.lkpLogradouro.Text} {_formEdicaoPessoa.edtEndereco.Text}";
                    webpessoacomplemento.Numero = Convert.ToInt32(_formEdicaoPessoa.edtNumero.Text);
                    webpessoacomplemento.Complemento = _formEdicaoPessoa.edtComplemento.Text;
                    webpessoacomplemento.Cep = _formEdicaoPessoa.edtCep.Text;
                    webpessoacomplemento.Bairro = _formEdicaoPessoa.lkpBairro.Text;
                    webpessoacomplemento.MunicipioIbge = Convert.ToInt32(_novaCidade.Ibge);
                    _repositorio.Save(webpessoacomplemento);
                    // Both person records and the cleared ProblemaEndereco flag are committed in
                    // the same transaction.
                    WebPedido.ProblemaEndereco = false;
                    _repositorio.Save(WebPedido);

                    transaction.Commit();
                    AtualizarListaWebPedido();
                }
                catch (Exception ex)
                {
                    // The form is disposed on this failure path, on cancel, and after a successful
                    // save.
                    transaction.Rollback();
                    _formEdicaoPessoa.Dispose();
                    throw new Exception($"{"Erro ao atualizar dados pessoa."}. Erro: {ex.Message}");
                }
            }
            _formEdicaoPessoa.Dispose();
        }
    }
}
