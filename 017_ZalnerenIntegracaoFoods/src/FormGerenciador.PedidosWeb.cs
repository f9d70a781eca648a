/*
 * Drives the order-reception screen's actions on web orders: accepting, suspending and restoring
 * orders, cancelling an accepted order, fixing a customer's address, and resolving import
 * divergences. Every action reads the grids' "Selecionado" and "Handle" cells and maps rows back
 * to DTOs kept in _managerControl. It then writes through _repositorio, usually inside one
 * transaction per order, and reloads the lists afterwards. The order grid, its item grid and the
 * item-exception grid are chained: a click on one rebinds the next from the focused row. Selection
 * counts call CloseEditor first, so a checkbox still being edited is counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate;
using NHibernate.Transform;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity.Foods.Infra;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorReceberPedidos : FormBase
    {
        /// <summary>
        /// Finds the "Liberado" web order with the same external identifier, follows its GpeHandle
        /// to the GPedidos row and cancels that row through PedidosUtil. A missing web order, a
        /// missing GPedidos or a false return from the cancel ends the method without reloading the
        /// list.
        /// </summary>
        private void CancelarPedidoSelecionado(WebPedidoDto pedido)
        {

            //cancela pedido original
            var webPedidoOriginal = _repositorio.Consultar<WebPedido>(c => c.Status.Equals("Liberado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();
            if (webPedidoOriginal == null)
                return;
            var pedidoOriginal = _repositorio.Consultar<GPedidos>(c => c.Handle == webPedidoOriginal.GpeHandle).FirstOrDefault();
            if (pedidoOriginal == null)
                return;
            bool retorno = new PedidosUtil().CancelarPedido(pedidoOriginal.Handle, "");

            if (!retorno)
            {
                return;
            }

            // The repository is cleared before the next query so that it reads the rows as they
            // stand after the cancel, not instances loaded before it.
            _repositorio.Clear();

            //cancela pedido válido ("Sincronizado = 1")
            WebPedido novoWebPedido = _repositorio
                .Consultar<WebPedido>(c => c.Status.Equals("Cancelado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb))
                .FirstOrDefault();

            // Only the "Cancelado" row for the same identifier is marked as synchronized. If no
            // such row exists, nothing is written, but the list is still reloaded.
            if (novoWebPedido != null)
            {
                novoWebPedido.Sincronizado = 1;
                _repositorio.UpdateAutoTransaction(novoWebPedido, novoWebPedido.Handle);
            }


            AtualizarListaWebPedido();
        }

        /// <summary>
        /// Runs the pWEB_Atualizar procedure with p_Tipo 1 and commits the caller's transaction
        /// here. It then tells each integration about the new status, reloads the list and returns
        /// the GPedidos row linked to the web order. Because the commit happens inside, a later
        /// failure in the caller can no longer roll the acceptance back.
        /// </summary>
        private List<GPedidos> AceitarPedidoSelecionado(WebPedidoDto pedido, ITransaction transaction, out string modeloLancamento)
        {
            var query = NHibernateSession.GetNamedQuery("pWEB_Atualizar");
            query.SetInt32("p_Tipo", 1);
            query.SetInt32("p_HandleFilial", Convert.ToInt32(pedido.HandleFilial));
            query.SetInt32("p_HandleWebPedido", pedido.Handle);
            query.SetInt32("p_HandleWebPessoa", pedido.HandleWebPessoa);
            // Each result row is built by passing its columns to the first constructor of
            // pWEB_Atualizar, so that constructor's parameters must line up with the procedure's
            // columns.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pWEB_Atualizar).GetConstructors()[0]));
            // The rows returned are discarded; the call is made for the procedure's effect on the
            // database.
            query.List<pWEB_Atualizar>();
            // The commit comes before the integrations are notified, so they report a status that
            // is already stored.
            transaction.Commit();

            foreach (var integracao in _listaIntegracaoFactory)
            {
                integracao.AtualizarStatusPedido(pedido.IdentificadorPedidoWeb);
            }

            AtualizarListaWebPedido();

            // The repository is cleared so that the GpeHandle written by the procedure is read
            // from the database rather than from a cached WebPedido.
            _repositorio.Clear();

            // First throws if the web order row no longer exists.
            var handlePedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First().GpeHandle;
            var listaPedido = _repositorio.Consultar<GPedidos>(c => c.Handle == handlePedido).ToList();
            // Indexing [0] requires at least one GPedidos with the handle; an empty list throws
            // here, inside the caller's try.
            var isBalcao = listaPedido[0].TraHandle == null;
            // An order without a carrier is a counter order and is launched as such.
            modeloLancamento = isBalcao ? "Balcão" : "Delivery";
            return listaPedido;
        }

        /// <summary>
        /// Walks the suspended grid in view order and keeps rows whose "Selecionado" cell is
        /// exactly "SIM". Each kept row is matched by Handle to a DTO in
        /// _managerControl.ListaWebPedidoSuspenso, and handles with no matching DTO are skipped. It
        /// does not close the editor itself; btnVoltarPedido_Click counts first, and that count
        /// closes it.
        /// </summary>
        private List<WebPedidoDto> GetListawWebPedidoSuspensoSelecionado()
        {
            var result = new List<WebPedidoDto>();
            var colSelecionado = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Selecionado");
            var colHandle = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Handle");

            for (int i = 0; i < gridViewWebPedidoSuspenso.DataRowCount; i++)
            {
                var selecionado = gridViewWebPedidoSuspenso.GetRowCellValue(i, colSelecionado);
                if (selecionado != null && Convert.ToString(selecionado) == "SIM")
                {
                    var handle = Convert.ToInt32(gridViewWebPedidoSuspenso.GetRowCellValue(i, colHandle));
                    var pedidoSuspenso = _managerControl.ListaWebPedidoSuspenso.FirstOrDefault(f => f.Handle == handle);
                    if (pedidoSuspenso != null) result.Add(pedidoSuspenso);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns 0 immediately when the order list is null or empty; otherwise it counts the grid
        /// rows whose "Selecionado" cell reads "SIM".
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            var qtdRegistros = 0;
            if (_managerControl.ListaWebPedido == null || _managerControl.ListaWebPedido.Count <= 0) return qtdRegistros;
            // Posts the value of an open cell editor into the row, so a checkbox the user just
            // clicked is included in the count.
            gridViewWebPedido.CloseEditor();
            var colSelecionado = gridViewWebPedido.Columns.ColumnByFieldName("Selecionado");

            for (var i = 0; i < gridViewWebPedido.DataRowCount; i++)
            {
                var selecionado = gridViewWebPedido.GetRowCellValue(i, colSelecionado);
                // The check compares the string form, so "NÃO", as set by btnNenhum_Click, or any
                // other value counts as not selected.
                if (selecionado != null && Convert.ToString(selecionado) == "SIM") qtdRegistros++;
            }
            return qtdRegistros;
        }

        private int getQtdRegistrosSuspensosSelecionados()
        {
            var qtdRegistros = 0;
            if (_managerControl.ListaWebPedidoSuspenso == null || _managerControl.ListaWebPedidoSuspenso.Count <= 0) return qtdRegistros;
            gridViewWebPedidoSuspenso.CloseEditor();
            var colSelecionado = gridViewWebPedidoSuspenso.Columns.ColumnByFieldName("Selecionado");

            for (var i = 0; i < gridViewWebPedidoSuspenso.DataRowCount; i++)
            {
                var selecionado = gridViewWebPedidoSuspenso.GetRowCellValue(i, colSelecionado);
                if (selecionado != null && Convert.ToString(selecionado) == "SIM") qtdRegistros++;
            }
            return qtdRegistros;
        }

        /// <summary>
        /// Items are rebound before the exception list because the exception list reads the focused
        /// row of the item grid that was just refreshed.
        /// </summary>
        private void gridViewWebPedido_RowClick(object sender, RowClickEventArgs e)
        {

            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// With no focused order, both the item list and the exception list are cleared. Otherwise
        /// the items are reloaded for the order's handle and rebound.
        /// </summary>
        private void SelecionarWebPedidoItemGrid()
        {
            string handlePedido = getValorRegistroPosicionadoNoGridPedido("Handle");
            if (string.IsNullOrEmpty(handlePedido))
            {
                bsWebPedidoItem.DataSource = null;
                bsWebPedidoItemExcecao.DataSource = null;
            }
            else
            {
                int id = Convert.ToInt32(handlePedido);
                _managerControl.AtualizarListaWebPedidoItem(id);

                // Setting the source to null first makes the grid rebind even when the manager
                // hands back the same list object.
                bsWebPedidoItem.DataSource = null;
                bsWebPedidoItem.DataSource = _managerControl.ListaWebPedidoItem;
            }
        }

        /// <summary>
        /// Has no empty-handle guard, unlike SelecionarWebPedidoItemGrid, so the focused suspended
        /// row's handle must convert to an int.
        /// </summary>
        private void SelecionarWebPedidoItemSuspensoGrid()
        {
            int id = Convert.ToInt32(getValorRegistroPosicionadoNoGridPedidoSuspendo("Handle"));
            _managerControl.AtualizarListaWebPedidoItemSuspenso(id);

            bsWebPedidoItemSuspenso.DataSource = null;
            bsWebPedidoItemSuspenso.DataSource = _managerControl.ListaWebPedidoItemSuspenso;
        }

        private void btnAceitarVisualizarPedido_Click(object sender, EventArgs e)
        {
            // Nothing happens without at least one checked row and a confirmation from the user.
            var qtdRegistros = getQtdRegistrosSelecionados();
            if (qtdRegistros <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?")) return;

            meuPlayer.Stop();

            // Orders are processed in the order the manager returns them; each one runs through
            // the status check, the validation and then its own transaction.
            List<WebPedidoDto> listaPedidoSelecionado = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            _repositorio.Clear();
            foreach (var pedido in listaPedidoSelecionado)
            {
                // Only orders still in the "Liberado" status can be accepted. Any other order
                // shows a message and the loop moves on to the next order.
                if (pedido.Status != "Liberado")
                {
                    ControlMessage.ShowMessage($"Pedido selecionado [{pedido.HandleWeb}] não está liberado para ser aceito.");
                    continue;
                }

                var mensagemErro = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(mensagemErro))
                {
                    ControlMessage.ShowMessage(mensagemErro);
                    continue;
                }

                // Each order gets its own transaction. An exception rethrown from the catch leaves
                // the loop, so orders accepted earlier stay accepted and the remaining ones are
                // not processed.
                using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        string modeloLancamento;
                        List<GPedidos> listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out modeloLancamento);
                        // Prints the items of the first linked GPedidos, using the counter or
                        // delivery model worked out during acceptance.
                        new FoodsBLL().ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

                        // For a positive handle, the order is sent through FoodyDeliveryManager
                        // and then re-read, so the dialog receives the row as it stands after
                        // sending.
                        if (listaPedidoIntegracao[0].Handle > 0)
                        {
                            try
                            {
                                var newOrderToShow = new FoodyDeliveryManager();

                                newOrderToShow.Enviar(listaPedidoIntegracao[0].Handle);
                                var pedido1 = _repositorio.Consultar<GPedidos>(c => c.Handle == listaPedidoIntegracao[0].Handle).FirstOrDefault();
                                listaPedidoIntegracao[0] = pedido1;
                            }
                            catch (Exception exFoody)
                            {
                                // A failure when sending only shows a warning; acceptance
                                // continues with the GPedidos loaded before the send.
                                MessageBox.Show(exFoody.Message, @"Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        var formFoodsLancamentoPedido = new FormFoodsLancamentoDeliveryBalcao { _modeloLancamento = modeloLancamento, ListaPedidoIntegracao = listaPedidoIntegracao };
                        // The dialog is modal, so the next selected order is handled only after
                        // this one is closed. Mono's modal loop leaves this window disabled when a
                        // close of the screen failed before it closed, so it is enabled again here.
                        formFoodsLancamentoPedido.ShowDialog();
                        formFoodsLancamentoPedido.Dispose();
                        Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        // After AceitarPedidoSelecionado commits, the transaction is no longer
                        // active. Errors from printing or from the dialog therefore skip the
                        // rollback and leave the acceptance stored, while the exception still
                        // stops the loop.
                        if (transaction.IsActive) transaction.Rollback();
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }
                }
            }

            // After the loop, the first row is focused and its items are reloaded, so the item
            // grid matches the refreshed list.
            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);

            SelecionarWebPedidoItemGrid();
        }

        /// <summary>
        /// Tab 0 shows the accept, invoice and suspend buttons, tab 2 shows only the button that
        /// restores suspended orders, and any other tab hides them all.
        /// </summary>
        private void xtabControl_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
            btnAceitarPedido.Visible = e.PageIndex == 0;
            btnFaturarPedido.Visible = e.PageIndex == 0;
            btnAceitarVisualizarPedido.Visible = e.PageIndex == 0;
            btnSuspenderPedido.Visible = e.PageIndex == 0;
            btnVoltarPedido.Visible = e.PageIndex == 2;
        }

        private void btnAceitarPedidoDivergencia_Click(object sender, EventArgs e)
        {
            // A null selection becomes an empty string, so one check covers both "nothing
            // selected" and an empty item.
            var itemSelecionado = lbxDivergencia.SelectedItem?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(itemSelecionado))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhuma divergência.");
                return;
            }

            // The number is taken from the second space-separated word of the item, so an item
            // reading "X 42 ..." yields 42. A text with a single word throws on the index.
            long mensagemArr = Convert.ToInt64(itemSelecionado.Split(' ')[1]);
            var objetoSelecionado = lbxDivergencia.SelectedItem;
            foreach (var integracao in _listaIntegracaoFactory)
            {
                // Every integration re-imports using the same number, and the list is reloaded
                // after each import.
                var retornoIntegracao = integracao.ImportarPedidos(mensagemArr);
                AtualizarListaWebPedido();

                // The selected item is removed on the first pass; on later passes it is already
                // gone, so the removal changes nothing.
                lbxDivergencia.Items.Remove(objetoSelecionado);
                foreach (var item in retornoIntegracao.Where(w => !w.Sucesso))
                {
                    // Failed imports are inserted at the top with the current time, so the newest
                    // problems are listed first.
                    lbxDivergencia.Items.Insert(0, $"{item.Mensagem.ToString()} - {DateTime.Now}");
                }
            }

            // The warning label stays visible while any divergence remains in the list.
            lblPendencias.Text = lbxDivergencia.Items.Count > 0
                ? "Verifique as pendências de importação."
                : string.Empty;
        }

        private void gridViewWebPedidoSuspenso_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemSuspensoGrid();
        }

        /// <summary>
        /// Marks each checked order as "Suspenso" with Sincronizado -1, one transaction per order.
        /// A failure rethrows and ends the loop, leaving the orders already committed suspended.
        /// </summary>
        private void btnSuspenderPedido_Click(object sender, EventArgs e)
        {
            var qtdRegistros = getQtdRegistrosSelecionados();
            if (qtdRegistros <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para ser suspenso.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja suspender os pedidos selecionados?")) return;

            List<WebPedidoDto> listaPedidoSelecionado = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);


            foreach (var pedido in listaPedidoSelecionado)
            {
                using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();
                        // First throws if the row has been deleted since the grid was loaded; the
                        // catch then rolls back this order only.
                        var baseWebPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First();
                        baseWebPedido.Sincronizado = -1;
                        baseWebPedido.Status = "Suspenso";
                        _repositorio.Save(baseWebPedido);
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }
                }
            }

            // Both lists are reloaded because a suspended order moves from the main grid to the
            // suspended grid.
            AtualizarListaWebPedidoSuspenso();
            AtualizarListaWebPedido();

            gridControlWebPedidoSuspenso.Select();
            gridViewWebPedidoSuspenso.SelectRow(0);
        }

        /// <summary>
        /// Returns each checked suspended order to "Liberado" with Sincronizado 0, which makes it
        /// acceptable again through btnAceitarVisualizarPedido_Click. The suspended count closes
        /// the editor before the selected orders are collected.
        /// </summary>
        private void btnVoltarPedido_Click(object sender, EventArgs e)
        {
            var qtdRegistros = getQtdRegistrosSuspensosSelecionados();
            if (qtdRegistros <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para ser aceito novamente.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar novamente os pedidos selecionados?")) return;

            List<WebPedidoDto> listawWebPedidoSuspensoSelecionado = GetListawWebPedidoSuspensoSelecionado();


            foreach (var pedido in listawWebPedidoSuspensoSelecionado)
            {
                using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();

                        var baseWebPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First();
                        baseWebPedido.Sincronizado = 0;
                        baseWebPedido.Status = "Liberado";
                        _repositorio.Save(baseWebPedido);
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
        /// Returns 0 when there is no focused row or when the cell does not unbox to an int,
        /// because the cast throws and the exception is swallowed. Callers treat 0 as "no order
        /// selected".
        /// </summary>
        private int getHandlePosicionadoNoGrid()
        {
            var handle = 0;
            try
            {
                handle = (int)gridViewWebPedido.GetFocusedRowCellValue("Handle");
            }
            catch (Exception) { }
            return handle;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido.");
                return;
            }
            // The selection is checked only for a zero handle; if no row matches the handle, First
            // throws.
            var webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == handle).ToList().First();

            var f = new FormCadastroPessoaSimplificado();

            var _cidadesBLL = new CidadesBLL();
            // The city is looked up by the web person's IBGE code, and the result is used only to
            // fill the city field in the form.
            var _cidade = _cidadesBLL.GetCidadePorIbge(webPedido.PesHandleWeb.MunicipioIbge.ToString());
            f.edtEnderecoCompleto.Text = webPedido.EnderecoCompleto;
            f.edtNome.Text = webPedido.PesHandleWeb.RazaoSocial;
            f.edtCnpjCpf.Text = webPedido.PesHandleWeb.Cpfcnpj;
            // The IE/RG field and the street-type abbreviation start empty because the web person
            // supplies neither.
            f.edtIERg.Text = "";
            f._siglaLogradouro = "";
            f.edtEndereco.Text = webPedido.PesHandleWeb.Logradouro;
            f.edtNumero.Text = webPedido.PesHandleWeb.Numero.ToString();
            f.edtComplemento.Text = webPedido.PesHandleWeb.Complemento;
            f.edtCep.Text = webPedido.PesHandleWeb.Cep;
            f.lkpBairro.Text = webPedido.PesHandleWeb.Bairro;
            // The city is shown as "name | state", the format that is split on '|' after the
            // dialog closes.
            if (_cidade != null) f.lkpCidade.Text = !string.IsNullOrEmpty(webPedido.PesHandleWeb.MunicipioIbge.ToString()) ? _cidade.Nome + " | " + _cidade.Sigla_Uf : "";
            f.edtTelefone.Text = webPedido.PesHandleWeb.Telefone;
            f.edtEmail.Text = webPedido.PesHandleWeb.Email;
            DialogResult dialogResult = f.ShowDialog();
            // Cancelling the dialog writes nothing; only the form is disposed.
            if (dialogResult == DialogResult.Cancel)
            {
                f.Dispose();
                return;
            }

            // The person, the person complement and the order's address flag are saved in a single
            // transaction, so either all three change or, after a rollback, none does.
            using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    transaction.Begin();

                    var webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == webPedido.PesHandleWeb.Handle).ToList().First();
                    var webPessoaComplemento = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle == webPedido.PecHandleWeb.Handle).ToList().First();

                    // A city text without '|' makes the [1] index throw, which rolls back the
                    // whole edit.
                    var separado = f.lkpCidade.Text.Split('|');
                    var cidade = _cidadesBLL.GetCidadePorNomeUF(separado[0].Trim(), separado[1].Trim());

                    webPessoa.RazaoSocial = f.edtNome.Text;
                    webPessoa.Cpfcnpj = f.edtCnpjCpf.Text;
                    // The street is stored as the street-type text and the street name joined by
                    // one space.
                    webPessoa.Logradouro = $"{f.lkpLogradouro.Text} {f.edtEndereco.Text}";
                    // A number that is not numeric throws here and rolls back the transaction.
                    webPessoa.Numero = Convert.ToInt32(f.edtNumero.Text);
                    webPessoa.Complemento = f.edtComplemento.Text;
                    webPessoa.Cep = f.edtCep.Text;
                    webPessoa.Bairro = f.lkpBairro.Text;
                    webPessoa.MunicipioIbge = Convert.ToInt32(cidade.Ibge);
                    webPessoa.Telefone = f.edtTelefone.Text;
                    webPessoa.Email = f.edtEmail.Text;

                    _repositorio.Save(webPessoa);

                    webPessoaComplemento.Nome = f.edtNome.Text;
                    webPessoaComplemento.Cpfcnpj = f.edtCnpjCpf.Text;
                    webPessoaComplemento.Logradouro = $"{f.lkpLogradouro.Text} {f.edtEndereco.Text}";
                    webPessoaComplemento.Numero = Convert.ToInt32(f.edtNumero.Text);
                    webPessoaComplemento.Complemento = f.edtComplemento.Text;
                    webPessoaComplemento.Cep = f.edtCep.Text;
                    webPessoaComplemento.Bairro = f.lkpBairro.Text;
                    webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cidade.Ibge);
                    _repositorio.Save(webPessoaComplemento);

                    // The address is now corrected, so the order's problem flag is cleared before
                    // the commit.
                    webPedido.ProblemaEndereco = false;
                    _repositorio.Save(webPedido);

                    transaction.Commit();
                    AtualizarListaWebPedido();
                }
                catch (Exception ex)
                {
                    // The form is disposed before the rethrow, because the dispose call at the end
                    // of the method is never reached on this path.
                    transaction.Rollback();
                    f.Dispose();
                    throw new Exception($"{"Erro ao atualizar dados pessoa."}. Erro: {ex.Message}");
                }
            }
            f.Dispose();
        }

        /// <summary>
        /// Marks every DTO in the list with "SIM", the value that the selection loops compare
        /// against, and rebinds the grid so the checkboxes update.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            foreach (var webPedidoDto in _managerControl.ListaWebPedido)
            {
                webPedidoDto.Selecionado = "SIM";
            }
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;
        }

        /// <summary>
        /// Sets every DTO to "NÃO", which the selection loops treat as not selected, and then
        /// rebinds the grid.
        /// </summary>
        private void btnNenhum_Click(object sender, EventArgs e)
        {
            foreach (var webPedidoDto in _managerControl.ListaWebPedido)
            {
                webPedidoDto.Selecionado = "NÃO";
            }
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;
        }

        private void gridViewPedidoItemWeb_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// With no focused item, the exception list is cleared; otherwise the exceptions for the
        /// item's handle are loaded and rebound.
        /// </summary>
        private void SelecionarWebPedidoItemExcecaoGrid()
        {
            string handlePedido = getValorRegistroPosicionadoNoGridPedidoItem("Handle");
            if (string.IsNullOrEmpty(handlePedido))
            {
                bsWebPedidoItemExcecao.DataSource = null;
            }
            else
            {
                int id = Convert.ToInt32(handlePedido);
                _managerControl.AtualizarListaWebPedidoItemExcecao(id);

                bsWebPedidoItemExcecao.DataSource = null;
                bsWebPedidoItemExcecao.DataSource = _managerControl.ListaWebPedidoItemExcecao;
            }
        }

        /// <summary>
        /// Returns the focused item row's cell as text. A data row whose cell is null throws on
        /// ToString.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedidoItem(string coluna)
        {
            var value = string.Empty;
            // With no item row focused the empty string tells the caller to clear the exception
            // list.
            if (gridViewPedidoItemWeb.IsDataRow(gridViewPedidoItemWeb.FocusedRowHandle))
                value = gridViewPedidoItemWeb.GetFocusedRowCellValue(coluna).ToString();
            return value;
        }
    }
}
