/*
 * Manages web orders in the order-manager form. Selected orders are accepted and invoiced one by
 * one, each in its own database transaction. Grid rows and cells are coloured from hidden
 * companion columns. Accepted orders move through delivery statuses, and iFood-sourced orders are
 * reported to their integration first. The focused row of the accepted-orders grid decides which
 * status action the single status button shows and performs. A timer keeps each order's
 * elapsed-minutes column ticking up.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;

using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Solucoes.iFood;

using Context = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Mail;
using Zalneren.Integracao.Foods.Solucoes;
using DevExpress.XtraEditors;
using Zalneren.Component;
using NHibernate;

using Zalneren.BLL.FoodyDelivery;
using Zalneren.Forms;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorNew : FormBase
    {
        /// <summary>
        /// Each selected order is checked, then accepted, printed, sent to FoodyDelivery, invoiced
        /// and optionally given a printed extract. Any exception inside an order's transaction
        /// rolls it back and is rethrown. That rethrow stops the loop, so later orders are not
        /// processed and the grid refresh at the end does not run.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            var qtdRegSelecionados = getQtdRegistrosSelecionados();

            // Zero or a negative count means nothing is selected, so the handler stops before
            // asking for confirmation.
            if (qtdRegSelecionados <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?") == false)
                return;

            // The player is stopped once confirmation is given and before any order is processed.
            meuPlayer.Stop();

            var listaWebPedidoSelecionado = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            // Failures inside this loop are reported per order and skipped with continue, so one
            // bad order does not block the others.
            foreach (var item in listaWebPedidoSelecionado)
            {
                //Validando se o pedido está liberado para ser aceito
                if (item.Status != "Liberado")
                {
                    ControlMessage.ShowMessage($"Pedido selecionado [{item.HandleWeb}] não está liberado para ser aceito.");
                    continue;
                }

                //====Validando se os produtos foram vinculados codigos==========
                string resultadoValidacao = _managerControl.ValidarPedidoParaAceitacao(item);

                // An empty or null result means the order passed validation; any text is the
                // reason it cannot be accepted.
                if (!string.IsNullOrEmpty(resultadoValidacao))
                {
                    ControlMessage.ShowMessage(resultadoValidacao);
                    continue;
                }
                //=========================

                using (ITransaction trans = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        trans.Begin();

                        string msgErroFaturarPedido;

                        #region Aceitar Pedido

                        // Only the first element of the returned list is used from here on. Its
                        // Handle drives printing, delivery, invoicing and the extract, and the out
                        // message is passed along to both print calls.
                        var listaRetorno = AceitarPedidoSelecionado(item, trans, out msgErroFaturarPedido);

                        #endregion

                        new FoodsBLL().ImprimirPedidoItem(listaRetorno[0].Handle,
                                                          false, false,
                                                          msgErroFaturarPedido,
                                                          false, GlobalUsuario.Usuario.Login,
                                                          false);

                        #region FoodyDelivery

                        // A Handle above zero is required before the order goes to FoodyDelivery.
                        // Errors there only raise a warning box and do not roll back the
                        // transaction.
                        if (listaRetorno[0].Handle > 0)
                        {
                            try
                            {
                                FoodyDeliveryManager foodyDelivery = new FoodyDeliveryManager();
                                foodyDelivery.Enviar(listaRetorno[0].Handle);
                            }

                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Exclamation);
                            }
                        }
                        #endregion

                        // If invoicing returns false, an exception is thrown. That sends control
                        // to the catch below, which rolls back this order's transaction.
                        bool pedidoFaturado = new PedidosUtil().FaturarPedido(listaRetorno[0].Handle, false);
                        #region Faturar Pedido
                        if (!pedidoFaturado)
                            throw new Exception("Erro ao faturar um pedido.");
                        #endregion

                        #region Imprimir Extrato

                        // The extract prints only when this parameter reads "SIM" in any letter
                        // case, because the value is upper-cased before comparing.
                        var imprimirExtratoPedidoTotal = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS",
                                                                                               "IMPRIMIR_EXTRATO_CONTA");
                        if (imprimirExtratoPedidoTotal.ToUpper() == "SIM")
                        {
                            (new FoodsBLL()).ImprimirExtratoPedidoTotal(listaRetorno[0].Handle,
                                                                        msgErroFaturarPedido, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                        }

                        #endregion
                    }

                    catch (Exception ex)
                    {
                        // The rollback runs only if the transaction is still active. The rethrown
                        // exception keeps only the inner message, prefixed with a generic text.
                        if (trans.IsActive)
                            trans.Rollback();
                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                    }
                }



            }

            // After the loop, the accepted list is reloaded. Focus returns to the web-order grid
            // with its first row selected, and that row's items are loaded.
            AtualizarListaPedidosAceitos();

            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);
            SelecionarWebPedidoItemGrid();

        }

        private void cmsPedidosAceitosSalvar_Click(object sender, EventArgs e)
        {
            // The layout is stored under the view's Name, and the restore handler deletes it under
            // that same key.
            grid_SaveConfXml(gridViewPedidosAceitos, gridViewPedidosAceitos.Name);
        }

        private void cmsPedidosAceitosRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewPedidosAceitos.Name);
        }

        /// <summary>
        /// A status of 10 or more paints the row blue with white text. Otherwise a row at 45
        /// minutes or more turns salmon. For example, tempo 50 with status 5 is salmon, and tempo
        /// 50 with status 10 is blue. Both columns must show numeric display text.
        /// </summary>
        private void gridViewPedidosAceitos_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Only rows with a handle of zero or more are data rows, so negative handles are left
            // unstyled.
            if (e.RowHandle >= 0)
            {
                var columnTempo = View.Columns["TempoMin"];
                var columnStatusEntrega = View.Columns["HandleStatusEntrega"];

                // If either column is missing from the view, no colouring is applied.
                if (columnTempo != null && columnStatusEntrega != null)
                {
                    int tempo = Convert.ToInt32(View.GetRowCellDisplayText(e.RowHandle, columnTempo));
                    int status = Convert.ToInt32(View.GetRowCellDisplayText(e.RowHandle, columnStatusEntrega));

                    if (status >= 10)
                    {
                        e.Appearance.BackColor = Color.FromArgb(93, 141, 201);
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (tempo >= 45 && status < 10)
                    {
                        e.Appearance.BackColor = Color.Salmon;
                    }
                }
            }

        }

        private void gridViewWebPedido_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.RowHandle >= 0)
            {
            }


        }

        /// <summary>
        /// Each of the four rules colours one visible cell using a companion column's display text,
        /// compared case-insensitively. Nothing is coloured when the companion column is absent or
        /// its text is empty.
        /// </summary>
        private void gridViewWebPedido_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;

            if(e.Column.FieldName == "NomePessoa") // Pintando a célula de verde quando for um cliente novo!
            {
                var clienteNovo = View.Columns["ClienteNovo"];
                if(clienteNovo != null)
                {
                    string innerTextClienteNovo = View.GetRowCellDisplayText(e.RowHandle, clienteNovo);

                    if (!string.IsNullOrEmpty(innerTextClienteNovo) && innerTextClienteNovo.ToLower() == "sim")  // your cell value
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(3, 111, 10);   // your cell color
                        e.Appearance.ForeColor = System.Drawing.Color.White;      // your cell font color
                    }
                }
            }

            if (e.Column.FieldName == "EnderecoCompleto") // Pintando a célula de vermelho quando for necessário ter atenção ao endereco do cliente!
            {
                var problemaEndereco = View.Columns["ProblemaPedido"];
                if (problemaEndereco != null)
                {
                    string innerTextProblemaEndereco = View.GetRowCellDisplayText(e.RowHandle, problemaEndereco);

                    if (!string.IsNullOrEmpty(innerTextProblemaEndereco) && innerTextProblemaEndereco.ToLower() == "sim")  // your cell value
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;   // your cell color
                        e.Appearance.ForeColor = System.Drawing.Color.White;      // your cell font color
                    }
                }
            }


            // Unlike the other rules, the Status cell is coloured from its own value.
            if(e.Column.FieldName == "Status")  // Pintando a célula de vermelho quando for cancelado
            {
                var statusPedido = View.Columns["Status"];
                if (statusPedido != null)
                {
                    string innerTextStatusPedido = View.GetRowCellDisplayText(e.RowHandle, statusPedido);

                    if (!string.IsNullOrEmpty(innerTextStatusPedido) && innerTextStatusPedido.ToLower() == "cancelado")  // your cell value
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;   // your cell color
                        e.Appearance.ForeColor = System.Drawing.Color.White;      // your cell font color
                    }
                }
            }

            // The Total cell takes its colour from the EmitirNfce column, not from the total
            // itself.
            if (e.Column.FieldName == "Total")  // Pintando a célula de azul quando for emitir NFC-e
            {
                var statusPedido = View.Columns["EmitirNfce"];
                if (statusPedido != null)
                {
                    string innerTextStatusPedido = View.GetRowCellDisplayText(e.RowHandle, statusPedido);

                    if (!string.IsNullOrEmpty(innerTextStatusPedido) && innerTextStatusPedido.ToLower() == "sim")  // your cell value
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(93, 141, 201);   // your cell color
                        e.Appearance.ForeColor = System.Drawing.Color.White;      // your cell font color
                    }
                }
            }

        }

        private void copiarEnderecoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handle is 0 when the grid is empty. Otherwise the focused Handle value must
            // unbox as an int.
            int handle = (gridViewWebPedido.RowCount > 0) ? (int)gridViewWebPedido.GetFocusedRowCellValue("Handle") : 0;

            if (handle > 0)
            {
                // A value that is not a string becomes null here, so nothing is copied.
                string enderecoCompleto = gridViewWebPedido.GetFocusedRowCellValue("EnderecoCompleto") as string;
                if (!string.IsNullOrEmpty(enderecoCompleto))
                    Clipboard.SetText(enderecoCompleto);
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }

        #region Eventos

        /// <summary>
        /// Closing goes ahead only when the user confirms; any other answer cancels the close.
        /// </summary>
        private void FormGerenciador_FormClosing(object sender, FormClosingEventArgs e)
        {
            string msg = string.Format("Para continuar recebendo seus pedidos o {0} precisa estar aberto.\r\n" +
                                              "Deseja realmente fechar o {0}?", this.Text);

            if (ControlMessage.ShowMessageConfirmation(msg))
                e.Cancel = false;
            else
                e.Cancel = true;
        }


        /// <summary>
        /// The connection is toggled from its current EstaAtiva state, and the button text is set
        /// to show the new state.
        /// </summary>
        private void btnButtonStatusRest(object sender, EventArgs e)
        {
            if (((IntegracaoSimpleButton)sender).IntegracaoFactory.EstaAtiva)
            {
                ((IntegracaoSimpleButton)sender).IntegracaoFactory.Desconectar();
                ((IntegracaoSimpleButton)sender).Text = "OFF Line";
            }
            else
            {
                ((IntegracaoSimpleButton)sender).IntegracaoFactory.Conectar();
                ((IntegracaoSimpleButton)sender).Text = "ON Line";
            }
        }

        /// <summary>
        /// An empty string comes back when the grid has no focused value. Otherwise the named
        /// column of the focused row is returned as text.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedidoAceito(string coluna)
        {
            string valorDoRegistro = string.Empty;

            object obj = gridViewPedidosAceitos.GetFocusedValue();

            if (obj != null)
            {
                valorDoRegistro = gridViewPedidosAceitos.GetFocusedRowCellValue(coluna).ToString();
            }

            return valorDoRegistro;
        }


        private void gridViewPedidosAceitos_RowClick(object sender, RowClickEventArgs e)
        {

        }

        /// <summary>
        /// No carrier with status 5 shows "Pode Retirar", a carrier with status 5 shows
        /// "Despachar", and a carrier with status 10 shows "Foi Entregue". Any other combination
        /// hides the button. These rules mirror btnAlterarStatus_Click_1 and must change together
        /// with it.
        /// </summary>
        private void gridViewPedidosAceitos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            string HandleTransportadora = getValorRegistroPosicionadoNoGridPedidoAceito("HandleTransportadora");
            int handleTransportadora = 0;
            if (!string.IsNullOrEmpty(HandleTransportadora))
                handleTransportadora = Convert.ToInt32(HandleTransportadora);

            string statusEntrega = getValorRegistroPosicionadoNoGridPedidoAceito("HandleStatusEntrega");
            string handle = getValorRegistroPosicionadoNoGridPedidoAceito("Handle");

            if(handleTransportadora == 0 && statusEntrega == "5")
            {
                btnAlterarStatus.Visible = true;
                btnAlterarStatus.Text = "Pode Retirar";
            }
            else if (handleTransportadora > 0 && statusEntrega == "5")
            {
                btnAlterarStatus.Visible = true;
                btnAlterarStatus.Text = "Despachar";
            }
            else if (handleTransportadora > 0 && statusEntrega == "10")
            {
                btnAlterarStatus.Visible = true;
                btnAlterarStatus.Text = "Foi Entregue";
            }
            else
                btnAlterarStatus.Visible = false;
        }

        #region Métodos

        /// <summary>
        /// The status is looked up by the given code and the order is reloaded. For an iFood order,
        /// the matching integration is told first, and any failed reply throws before the local
        /// production status is updated. Errors show a message and close the form with Cancel. The
        /// finally block still reloads the list and restores the focused row.
        /// </summary>
        private void AlterarStatus(int novoCodigo, int handlePedido)
        {
            try
            {
                EntityManagerBLL _repositorio = new EntityManagerBLL();

                AbstractGerenciador integracao;

                FoodsStatus _statusIfood = new FoodsStatusBLL().getFoodsStatusPorCodigo(novoCodigo);

                // Clearing the repository first makes the queries below read current rows instead
                // of earlier cached entities.
                _repositorio.Clear();
                GPedidos pedido = _repositorio.Consultar<GPedidos>(p => p.Handle == handlePedido).FirstOrDefault();

                WebPedido webPedido = _repositorio.Consultar<WebPedido>(p => p.GpeHandle == handlePedido).FirstOrDefault();

                if (webPedido != null)
                {
                    if (webPedido.OrigemIntegracao.ToLower().Contains("ifood"))
                    {
                        // OrigemIntegracao is expected to carry the integration handle after a
                        // '|'. For example, "iFood|3" yields 3.
                        var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.Split('|')[1]);

                        Integracoes integracaoInfo = _repositorio.Consultar<Integracoes>(obj => obj.TipoIntegracao.Equals("iFood") && obj.Handle == handleIntegracao).FirstOrDefault();

                        integracao = new Solucoes.iFood.Gerenciador(integracaoInfo);

                        // The three checks are independent. Each compares the new status code with
                        // one code configured on the integration, so a code matching several of
                        // them triggers several notifications.
                        if (integracaoInfo != null && integracaoInfo.HandleFoodsStatusSaiuEntrega == _statusIfood.Codigo)
                        {
                            var retorno = integracao.InformarQuePedidoSaiuParaEntrega(handlePedido);

                            if (!retorno.Sucesso)
                                throw new Exception(retorno.Mensagem);
                        }

                        if (integracaoInfo != null && integracaoInfo.HandleFoodsStatusEntregue == _statusIfood.Codigo)
                        {
                            var retorno = integracao.InformarQuePedidoFoiEntregue(handlePedido);

                            if (!retorno.Sucesso)
                                throw new Exception(retorno.Mensagem);
                        }

                        if (integracaoInfo != null && integracaoInfo.HandleFoodsStatusRetirar == _statusIfood.Codigo)
                        {
                            var retorno = integracao.InformarQuePedidoEstaProntoParaRetirada(handlePedido);

                            if (!retorno.Sucesso)
                                throw new Exception(retorno.Mensagem);
                        }
                    }
                }

                // This update also runs for orders without a web order or from another origin,
                // which get no external notification.
                new FoodsBLL().AtualizarStatusProducaoPedido(pedido,
                    _statusIfood.Codigo,
                    GlobalUsuario.Usuario.Login, GlobalUsuario.getImpressoraExtratoUsuario());
            }
            catch (Exception e)
            {
                ControlMessage.ShowMessageError(e.Message);
                // Any failure closes the whole form, not just this action.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            finally
            {
                // The focused row handle is taken before the reload so the same position can be
                // focused again afterwards.
                int _handle = gridViewPedidosAceitos.FocusedRowHandle;
                AtualizarListaPedidosAceitos();
                gridViewPedidosAceitos.FocusedRowHandle = _handle;
                gridViewPedidosAceitos.Focus();
            }
        }

        #endregion

        private void btnAlterarStatus_Retirar_Click(object sender, EventArgs e)
        {
            // The focused Handle is passed with code 11.
            int handle = (gridViewPedidosAceitos.RowCount > 0) ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;

            if (handle > 0)
            {
                AlterarStatus(11, Convert.ToInt32(handle));
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }

        private void btnAlterarStatus_Despachar_Click(object sender, EventArgs e)
        {
            // The focused Handle is passed with code 10.
            int handle = (gridViewPedidosAceitos.RowCount > 0) ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;

            if (handle > 0)
            {
                AlterarStatus(10, Convert.ToInt32(handle));
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }

        private void btnAlterarStatus_FoiEntregue_Click(object sender, EventArgs e)
        {
            // The focused Handle is passed with code 15.
            int handle = (gridViewPedidosAceitos.RowCount > 0) ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;

            if (handle > 0)
            {
                AlterarStatus(15, Convert.ToInt32(handle));
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }

        /// <summary>
        /// The click is sent to the Retirar, Despachar or Foi Entregue handler using the same rules
        /// that set the button text. Nothing happens for other combinations.
        /// </summary>
        private void btnAlterarStatus_Click_1(object sender, EventArgs e)
        {
            string HandleTransportadora = getValorRegistroPosicionadoNoGridPedidoAceito("HandleTransportadora");
            int handleTransportadora = 0;
            if (!string.IsNullOrEmpty(HandleTransportadora))
                handleTransportadora = Convert.ToInt32(HandleTransportadora);

            // The row index is captured before the status change reloads the list, so focus can
            // return to the same position afterwards.
            int index = gridViewPedidosAceitos.FocusedRowHandle;

            string statusEntrega = getValorRegistroPosicionadoNoGridPedidoAceito("HandleStatusEntrega");
            string handle = getValorRegistroPosicionadoNoGridPedidoAceito("Handle");

            if (handleTransportadora == 0 && statusEntrega == "5")
            {
                btnAlterarStatus_Retirar_Click(sender, e);
            }
            else if (handleTransportadora > 0 && statusEntrega == "5")
            {
                btnAlterarStatus_Despachar_Click(sender, e);
            }
            else if (handleTransportadora > 0 && statusEntrega == "10")
            {
                btnAlterarStatus_FoiEntregue_Click(sender, e);
            }

            gridViewPedidosAceitos.FocusedRowHandle = index;
            gridViewPedidosAceitos.Focus();
        }

        /// <summary>
        /// The visibility logic is rerun on focus. A null argument is acceptable because the
        /// handler never reads e.
        /// </summary>
        private void gridViewPedidosAceitos_GotFocus(object sender, EventArgs e)
        {
            gridViewPedidosAceitos_FocusedRowChanged(sender, null);
        }

        /// <summary>
        /// Every data row with a nonzero TempoMin is incremented by one, while zero stays zero. For
        /// example, 44 becomes 45, and the row turns salmon on its next repaint if its status is
        /// below 10.
        /// </summary>
        public void tick_timerTempo(object sender, EventArgs e)
        {
            try
            {
                GridColumn columnTempo = gridViewPedidosAceitos.Columns.ColumnByFieldName("TempoMin");

                for (int k = 0; k < this.gridViewPedidosAceitos.DataRowCount; k++)
                {
                    int valor = Convert.ToInt32(gridViewPedidosAceitos.GetRowCellValue(k, columnTempo));

                    if (valor != 0)
                    {
                        valor++;
                        gridViewPedidosAceitos.SetRowCellValue(k, columnTempo, valor);
                    }
                }
            }
            catch (Exception)
            {
                gridViewWebPedido.ActiveFilterEnabled = false;

                _managerControl.AtualizarListaPedidosAceitos();
                bsPedidosAceitos.DataSource = null;
                bsPedidosAceitos.DataSource = _managerControl.ListaPedidosAceitos;

                gridViewWebPedido.ActiveFilterEnabled = true;

            }

        }

        #endregion
        /// <summary>
        /// Disposes the designer component container when disposing is true, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
