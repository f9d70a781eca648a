/*
 * Runs the accepted-orders side of the order manager form. It accepts and bills the selected web
 * orders, colours the grids, and moves accepted orders through pickup and delivery statuses.
 * Accepting an order validates it, then runs acceptance, item printing, a FoodyDelivery send,
 * billing and an optional statement print inside a per-order transaction. Changing status follows
 * one rule based on the carrier and the current delivery status: FocusedRowChanged uses it to set
 * the button, and btnAlterarStatus_Click_1 uses it to pick a handler. Every handler ends in
 * AlterarStatus, which notifies iFood for iFood orders before saving the new status locally. A
 * timer advances the minutes column of the accepted grid, and the grid is reloaded when that
 * fails.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Integracao.Foods.Solucoes.iFood;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using NHibernate;
 
namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorAceitarPedidos : FormBase
    {
        #region Métodos

        /// <summary>
        /// Handles the selected web orders one at a time in selection order. A skipped or rejected
        /// order only shows a message, while an exception stops the whole batch.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            // Stops at once when no grid row is selected, so no confirmation or sound change
            // happens.
            int qtd = getQtdRegistrosSelecionados();
            if (qtd <= 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?"))
                return;

            // Silences the alert player before the batch starts, even if every order is later
            // skipped.
            meuPlayer.Stop();

            List<WebPedidoDto> listaWebPedidos = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);

            foreach (WebPedidoDto row in listaWebPedidos)
            {
                // The status comparison is exact and case-sensitive, so only rows whose Status is
                // literally "Liberado" go on to validation.
                if (row.Status != "Liberado")
                {
                    ControlMessage.ShowMessage($"Pedido selecionado [{row.HandleWeb}] não está liberado para ser aceito.");
                    continue;
                }

                // A non-empty string from the validator means the order is rejected; it is shown
                // and the loop moves on to the next row.
                string msg = _managerControl.ValidarPedidoParaAceitacao(row);
                if (!string.IsNullOrEmpty(msg))
                {
                    ControlMessage.ShowMessage(msg);
                    continue;
                }

                // Each order gets its own transaction from the shared session, so the rollback in
                // the catch only affects the order currently being processed.
                using (var trans = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        trans.Begin();

                        string imprimirPedidoItem;
                        // Acceptance receives the transaction and returns the generated orders
                        // plus a print setting, which is reused for both item tickets and the
                        // statement. Only the first order is used afterwards. An empty list makes
                        // the indexing throw, which ends in rollback and stops the batch.
                        List<GPedidos> listaGpedidos = AceitarPedidoSelecionado(row, trans, out imprimirPedidoItem);

                        //Imprimi os tickets dos Itens
                        new FoodsBLL().ImprimirPedidoItem(listaGpedidos[0].Handle, false, false, imprimirPedidoItem, false, GlobalUsuario.Usuario.Login, false);

                        // The FoodyDelivery send has its own try block: a failure there only shows
                        // a warning, and billing still goes ahead.
                        if (listaGpedidos[0].Handle > 0)
                        {
                            try
                            {
                                var foodyDeliveryManager = new BLL.FoodyDelivery.FoodyDeliveryManager();
                                foodyDeliveryManager.Enviar(listaGpedidos[0].Handle);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        //Faturar Pedido
                        bool sucesso = new PedidosUtil().FaturarPedido(listaGpedidos[0].Handle, false);

                        // A false result from billing is turned into an exception so the outer
                        // catch rolls back this order and stops the loop.
                        if (!sucesso)
                            throw new Exception("Erro ao faturar um pedido.");

                        //Imprimi Extrato da Conta
                        string imprimirExtratoConta = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper();
                        // The parameter is upper-cased before comparison, so "sim", "Sim" and
                        // "SIM" all enable statement printing.
                        if (imprimirExtratoConta == "SIM")
                            new FoodsBLL().ImprimirExtratoPedidoTotal(listaGpedidos[0].Handle, imprimirPedidoItem, GlobalUsuario.getImpressoraExtratoUsuario(), false);

                    }
                    catch (Exception ex)
                    {
                        // Rollback runs only while the transaction is still active, so an already
                        // ended transaction is not rolled back a second time.
                        if (trans.IsActive)
                            trans.Rollback();

                        // Breaking ends the loop, so orders after the failing one stay
                        // unprocessed while earlier ones keep their result.
                        ControlMessage.ShowMessageError($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                        break;
                    }


                }

            }
            // Runs after the loop whether it finished or broke. It refreshes the accepted list,
            // then focuses the web-order grid and loads the items of its first row.
            AtualizarListaPedidosAceitos();
            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);
            SelecionarWebPedidoItemGrid();
        }
        #region Eventos

        #region PedidosAceitos
        /// <summary>
        /// Saves the current layout of the accepted grid, keyed by the view's name.
        /// </summary>
        private void cmsPedidosAceitosSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidosAceitos, gridViewPedidosAceitos.Name);
        }

        /// <summary>
        /// Deletes the saved layout stored under the same view name that the save handler uses.
        /// </summary>
        private void cmsPedidosAceitosRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewPedidosAceitos.Name);
        }

        /// <summary>
        /// Colours whole rows of the accepted grid. A delivery status of 10 or more gives blue with
        /// white text whatever the time. Otherwise, 45 minutes or more gives salmon. For example,
        /// TempoMin 50 with status 5 is salmon, and TempoMin 50 with status 10 is blue.
        /// </summary>
        private void gridViewPedidosAceitos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // Negative row handles, such as group rows, are left unstyled.
                if (e.RowHandle >= 0)
                {
                    DevExpress.XtraGrid.Columns.GridColumn colTempoMin = view.Columns["TempoMin"];
                    DevExpress.XtraGrid.Columns.GridColumn colHandleStatus = view.Columns["HandleStatusEntrega"];
                    if (colTempoMin != null && colHandleStatus != null)
                    {
                        // Both values are parsed from display text. An empty or non-numeric value
                        // throws, and the empty catch then leaves the row with its default look.
                        int tempoMinuto = Convert.ToInt32(view.GetRowCellDisplayText(e.RowHandle, colTempoMin));
                        int handleStatus = Convert.ToInt32(view.GetRowCellDisplayText(e.RowHandle, colHandleStatus));
                        if (handleStatus >= 10)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(93, 141, 201);
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                        }
                        else if (tempoMinuto >= 45 && handleStatus < 10)
                            e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        private void gridViewWebPedido_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Highlights single cells of the web-order grid from a companion column in the same row.
        /// Text is compared in lower case, so "SIM" and "Sim" both match. When the companion column
        /// is not in the view, the handler returns and the cell keeps its default style.
        /// </summary>
        private void gridViewWebPedido_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            //Destaca cliente novo
            if (e.Column.FieldName == "NomePessoa")
            {
                //qualifica o campo NovoCliete
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["ClienteNovo"];
                if (col == null)
                    return;

                //dar um display no texto
                string value = view.GetRowCellDisplayText(e.RowHandle, col);

                //Pinta de verde a celula
                if (!string.IsNullOrEmpty(value) && value.ToLower() == "sim")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(3, 111, 10);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            else if (e.Column.FieldName == "EnderecoCompleto")
            {

                //qualifica o campo ProblemaPedido
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["ProblemaPedido"];
                if (col == null)
                    return;

                //dar um display no texto
                string value = view.GetRowCellDisplayText(e.RowHandle, col);

                //Pinta de vermelho a celula
                if (!string.IsNullOrEmpty(value) && value.ToLower() == "sim")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.DarkRed);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            else if (e.Column.FieldName == "Status")
            {

                //qualifica o campo Status
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["Status"];
                if (col == null)
                    return;

                //dar um display no texto
                string value = view.GetRowCellDisplayText(e.RowHandle, col);

                //Pinta de vermelho a celula
                if (!string.IsNullOrEmpty(value) && value.ToLower() == "cancelado")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.DarkRed);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            else if (e.Column.FieldName == "Total")
            {

                //qualifica o campo EmitirNfce
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["EmitirNfce"];
                if (col == null)
                    return;

                //dar um display no texto
                string value = view.GetRowCellDisplayText(e.RowHandle, col);

                //Pinta de azul a celula
                if (!string.IsNullOrEmpty(value) && value.ToLower() == "sim")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(93, 141, 201);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// The focused Handle is cast straight to int, and an empty grid yields 0. Only a handle
        /// greater than 0 with a non-empty address copies text to the clipboard.
        /// </summary>
        private void copiarEnderecoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int handleWebPedido = gridViewWebPedido.RowCount > 0 ? (int)gridViewWebPedido.GetFocusedRowCellValue("Handle") : 0;
            if (handleWebPedido > 0)
            {

                string textoParaCopiar = gridViewWebPedido.GetFocusedRowCellValue("EnderecoCompleto") as string;
                if (!string.IsNullOrEmpty(textoParaCopiar))
                    Clipboard.SetText(textoParaCopiar);
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }
        /// <summary>
        /// Closing needs confirmation; answering no sets Cancel so the form stays open. The form
        /// title fills both placeholders of the message.
        /// </summary>
        private void FormGerenciador_FormClosing(object sender, FormClosingEventArgs e)
        {
            string mensagem = "Para continuar recebendo seus pedidos o {0} precisa estar aberto.\r\nDeseja realmente fechar o {0}?";

            if (ControlMessage.ShowMessageConfirmation(string.Format(mensagem, this.Text)))
                e.Cancel = false;
            else
                e.Cancel = true;
        }
        /// <summary>
        /// Toggles the button's integration: an active one is disconnected, an inactive one is
        /// connected. The caption is set to the new state after the call returns.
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

        #endregion


        #endregion

        #region Pedidos Aceitos
        /// <summary>
        /// Returns an empty string when the grid has no focused value; otherwise it returns the
        /// focused row's cell converted to text.
        /// </summary>
        string getValorRegistroPosicionadoNoGridPedidoAceito(string coluna)
        {
            string valor = string.Empty;
            object Resultado = gridViewPedidosAceitos.GetFocusedValue();
            if (Resultado != null)
                valor = gridViewPedidosAceitos.GetFocusedRowCellValue(coluna).ToString();
            return valor;
        }
        private void gridViewPedidosAceitos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        /// <summary>
        /// Shows the status button according to carrier and delivery status. Carrier 0 with status
        /// "5" gives "Pode Retirar". Carrier above 0 with "5" gives "Despachar". Carrier above 0
        /// with "10" gives "Foi Entregue". Anything else hides the button. For example, carrier 3
        /// with status "10" shows "Foi Entregue". The status is compared as text, so it must be
        /// exactly "5" or "10".
        /// </summary>
        private void gridViewPedidosAceitos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string s = getValorRegistroPosicionadoNoGridPedidoAceito("HandleTransportadora");

            int codigoTransportadora = 0;
            // An empty value, as when nothing is focused, is treated as carrier 0.
            if (!string.IsNullOrEmpty(s))
                codigoTransportadora = Convert.ToInt32(s);


            string handleStatusEntrega = getValorRegistroPosicionadoNoGridPedidoAceito("HandleStatusEntrega");
            string handlePedido = getValorRegistroPosicionadoNoGridPedidoAceito("Handle");

            //Exibe botão para alteração de status conforme regra
            if (codigoTransportadora == 0 && handleStatusEntrega == "5")
            {
                btnAlterarStatus.Visible = true;
                btnAlterarStatus.Text = "Pode Retirar";
            }
            else if (codigoTransportadora > 0 && handleStatusEntrega == "5")
            {
                btnAlterarStatus.Visible = true;
                btnAlterarStatus.Text = "Despachar";
            }
            else if (codigoTransportadora > 0 && handleStatusEntrega == "10")
            {
                btnAlterarStatus.Visible = true;
                btnAlterarStatus.Text = "Foi Entregue";
            }
            else
                btnAlterarStatus.Visible = false;
        }

        /// <summary>
        /// Moves an accepted order to the status with the given code. It uses its own repository
        /// instance, cleared before querying so the order and its web order are read fresh.
        /// </summary>
        private void AlterarStatus(int novoCodigo, int handlePedido)
        {
            try
            {
                EntityManagerBLL _repositorio = new EntityManagerBLL();

                FoodsStatus foodsStatus = new FoodsStatusBLL().getFoodsStatusPorCodigo(novoCodigo);
                AbstractGerenciador abstractGerenciador;

                _repositorio.Clear();
                GPedidos gPedidos = _repositorio.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

                WebPedido webPedido = _repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).FirstOrDefault();

                // Only orders whose origin contains "ifood", in any case, are reported to iFood.
                // The origin is split on '|', and the second part is the integration handle;
                // "iFood|7", for example, gives handle 7.
                if (webPedido != null && webPedido.OrigemIntegracao.ToLower().Contains("ifood"))
                {
                    var data = webPedido.OrigemIntegracao.Split('|');
                    Int32 handleIntegracao = Convert.ToInt32(data[1]);
                    Integracoes integracoes = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.Equals("iFood") && c.Handle == handleIntegracao).FirstOrDefault();
                    // The integration's status fields are matched against the new code
                    // independently. Each match sends its own notification, and an unsuccessful
                    // result is raised as an exception.
                    abstractGerenciador = new Solucoes.iFood.Gerenciador(integracoes);
                    //Saiu para Entrega
                    if (integracoes != null && integracoes.HandleFoodsStatusSaiuEntrega == foodsStatus.Codigo)
                    {
                        Entity.Foods.Infra.RetornoIntegracao retorno = abstractGerenciador.InformarQuePedidoSaiuParaEntrega(handlePedido);
                        if (!retorno.Sucesso)
                            throw new Exception(retorno.Mensagem);
                    }

                    //Foi Entregue
                    if (integracoes != null && integracoes.HandleFoodsStatusEntregue == foodsStatus.Codigo)
                    {
                        Entity.Foods.Infra.RetornoIntegracao retorno = abstractGerenciador.InformarQuePedidoFoiEntregue(handlePedido);
                        if (!retorno.Sucesso)
                            throw new Exception(retorno.Mensagem);
                    }

                    //Retirar
                    if (integracoes != null && integracoes.HandleFoodsStatusRetirar == foodsStatus.Codigo)
                    {
                        Entity.Foods.Infra.RetornoIntegracao retorno = abstractGerenciador.InformarQuePedidoEstaProntoParaRetirada(handlePedido);
                        if (!retorno.Sucesso)
                            throw new Exception(retorno.Mensagem);
                    }
                }


                // The local status update runs only after every required iFood notification
                // succeeded; a failure jumps to the catch and skips it.
                new FoodsBLL().AtualizarStatusProducaoPedido(gPedidos, foodsStatus.Codigo, GlobalUsuario.Usuario.Login, GlobalUsuario.getImpressoraExtratoUsuario());

            }
            catch (Exception ex)
            {
                // On any error the form shows the message and closes with a Cancel result.
                ControlMessage.ShowMessageError(ex.Message);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            finally
            {
                // Runs on success and on failure. It reloads the list and restores the previously
                // focused row position; this is a position, not an order, so the row now there may
                // be a different order.
                int handleLinhaSelecionada = gridViewPedidosAceitos.FocusedRowHandle;
                AtualizarListaPedidosAceitos();
                gridViewPedidosAceitos.FocusedRowHandle = handleLinhaSelecionada;
                gridViewPedidosAceitos.Focus();
            }
        }
        /// <summary>
        /// Each of the three status handlers reads the focused Handle, where 0 means an empty grid.
        /// They differ only in the status code passed to AlterarStatus.
        /// </summary>
        private void btnAlterarStatus_Retirar_Click(object sender, EventArgs e)
        {
            int handlePedidos = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;


            if (handlePedidos > 0)
            {

                AlterarStatus((int)FoodsGstAceitarStatus.Retirada, Convert.ToInt32(handlePedidos));

            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }
        private void btnAlterarStatus_Despachar_Click(object sender, EventArgs e)
        {
            int handlePedidos = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;


            if (handlePedidos > 0)
            {

                AlterarStatus((int)FoodsGstAceitarStatus.SaiuEntrega, Convert.ToInt32(handlePedidos));

            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }
        private void btnAlterarStatus_FoiEntregue_Click(object sender, EventArgs e)
        {
            int handlePedidos = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;


            if (handlePedidos > 0)
            {
                AlterarStatus((int)FoodsGstAceitarStatus.Entregue, Convert.ToInt32(handlePedidos));
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }


        /// <summary>
        /// Applies the same carrier and status rule as FocusedRowChanged, so the action always
        /// matches the caption. When no rule matches, nothing changes except the focus being
        /// restored.
        /// </summary>
        private void btnAlterarStatus_Click_1(object sender, EventArgs e)
        {
            string s = getValorRegistroPosicionadoNoGridPedidoAceito("HandleTransportadora");

            int codigoTransportadora = 0;
            if (!string.IsNullOrEmpty(s))
                codigoTransportadora = Convert.ToInt32(s);


            // The row position is kept so focus can return to the same place after the handlers
            // refresh the list.
            int lineahandle = gridViewPedidosAceitos.FocusedRowHandle;
            string handleStatusEntrega = getValorRegistroPosicionadoNoGridPedidoAceito("HandleStatusEntrega");
            string handlePedido = getValorRegistroPosicionadoNoGridPedidoAceito("Handle");

            //Regra para alterar os status mantendo na mesma posição.
            if (codigoTransportadora == 0 && handleStatusEntrega == "5")
            {
                btnAlterarStatus_Retirar_Click(sender, e);
            }
            else if (codigoTransportadora > 0 && handleStatusEntrega == "5")
            {
                btnAlterarStatus_Despachar_Click(sender, e);
            }
            else if (codigoTransportadora > 0 && handleStatusEntrega == "10")
            {
                btnAlterarStatus_FoiEntregue_Click(sender, e);
            }
            gridViewPedidosAceitos.FocusedRowHandle = lineahandle;
            gridViewPedidosAceitos.Focus();
        }
        /// <summary>
        /// Re-evaluates the button whenever the grid gets focus. Passing null is harmless because
        /// FocusedRowChanged never reads its event arguments.
        /// </summary>
        private void gridViewPedidosAceitos_GotFocus(object sender, EventArgs e)
        {
            gridViewPedidosAceitos_FocusedRowChanged(sender, null);
        }

        /// <summary>
        /// Adds one to TempoMin for each data row whose value is not 0, and rows at 0 stay at 0. A
        /// row going from 44 to 45 turns salmon on repaint if its status is below 10.
        /// </summary>
        public void tick_timerTempo(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn colTempo = gridViewPedidosAceitos.Columns.ColumnByFieldName("TempoMin");

                for (int i = 0; i < gridViewPedidosAceitos.DataRowCount; i++)
                {
                    int valor = Convert.ToInt32(gridViewPedidosAceitos.GetRowCellValue(i, colTempo));
                    if (valor != 0)
                    {
                        valor++;
                        gridViewPedidosAceitos.SetRowCellValue(i, colTempo, valor);
                    }
                }
            }
            catch (Exception)
            {
                // On any exception the accepted list is reloaded from the manager. The data source
                // is set to null first so the grid fully rebinds, and the web-order grid's active
                // filter is switched off during the reload.
                gridViewWebPedido.ActiveFilterEnabled = false;
                _managerControl.AtualizarListaPedidosAceitos();
                bsPedidosAceitos.DataSource = null;
                bsPedidosAceitos.DataSource = _managerControl.ListaPedidosAceitos;
                gridViewWebPedido.ActiveFilterEnabled = true;

            }
        }
        #endregion



        /// <summary>
        /// Manual refresh of the accepted orders list.
        /// </summary>
        private void btnAtualizarPedidosAceitos_Click(object sender, EventArgs e)
        {
            AtualizarListaPedidosAceitos();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only during explicit disposal, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
