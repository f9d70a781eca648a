/*
 * Grid event handlers for the web-order manager form. They set the selection flag on every web
 * order, colour problem rows red, save or remove stored grid layouts, and run three remapping
 * flows for payment conditions, items and item exceptions. Each remapping flow reads the focused
 * row's handle, loads the record chain up to the order, finds the integration and any existing
 * mapping, and opens a maintenance dialog. When the dialog is confirmed, one transaction moves
 * every matching record of the same order origin to the new mapping, and then the grids refresh.
 * The exception grid is always loaded from the item that is focused in the item grid, so it has to
 * be refreshed after any change to that grid.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Linq;
using Newtonsoft.Json;
using Zalneren.Forms;
using Zalneren.Component.Infra.Extensions;
using System.Linq.Expressions;
using Zalneren.Integracao.Foods.Dto;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms.Controls;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorNew : FormBase
    {
        /// <summary>
        /// Marks every order in ListaWebPedido as "SIM". The same list is then rebound: setting
        /// DataSource to null and back forces the binding source to re-read the changed flags. The
        /// active filter is off during the rebind and back on afterwards, so it is evaluated
        /// against the new values.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            foreach (var item in _managerControl.ListaWebPedido)
            {
                item.Selecionado = "SIM";
            }
            gridViewWebPedido.ActiveFilterEnabled = false;
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;
            gridViewWebPedido.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Mirror of btnTodos_Click: every order is set to "NÃO" and the list is rebound the same
        /// way.
        /// </summary>
        private void btnNenhum_Click(object sender, EventArgs e)
        {
            foreach (var item in _managerControl.ListaWebPedido)
            {
                item.Selecionado = "NÃO";
            }
            gridViewWebPedido.ActiveFilterEnabled = false;
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;
            gridViewWebPedido.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Clicking an item row reloads the exception grid for that item.
        /// </summary>
        private void gridViewPedidoItemWeb_RowClick(object sender, RowClickEventArgs e)
        {
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// Loads the exceptions of the item focused in the item grid. An empty handle means no data
        /// row is focused. In that case the grid is cleared and its filter is left disabled,
        /// because there is nothing to filter. Otherwise _managerControl refreshes
        /// ListaWebPedidoItemExcecao for that item, and the list is rebound with the filter off and
        /// then on again.
        /// </summary>
        private void SelecionarWebPedidoItemExcecaoGrid()
        {
            var handle = getValorRegistroPosicionadoNoGridPedidoItem("Handle");
            if (string.IsNullOrEmpty(handle))
            {
                gridViewPedidoItemExcWeb.ActiveFilterEnabled = false;
                bsWebPedidoItemExcecao.DataSource = null;
                return;
            }
            // Convert.ToInt32 throws a FormatException if the cell text is not a whole number, so
            // the Handle column must hold integers.
            var handlePedidoItem = Convert.ToInt32(handle);
            _managerControl.AtualizarListaWebPedidoItemExcecao(handlePedidoItem);
            gridViewPedidoItemExcWeb.ActiveFilterEnabled = false;
            bsWebPedidoItemExcecao.DataSource = null;
            bsWebPedidoItemExcecao.DataSource = _managerControl.ListaWebPedidoItemExcecao;
            gridViewPedidoItemExcWeb.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Returns the focused item row's cell as text. Besides Handle, it also supplies
        /// HandleGrupo2 to the exception-mapping flow.
        /// </summary>
        string getValorRegistroPosicionadoNoGridPedidoItem(string coluna)
        {
            var ret = string.Empty;
            // With no row focused an empty string is returned instead of reading a cell.
            if (gridViewPedidoItemWeb.IsDataRow(gridViewPedidoItemWeb.FocusedRowHandle))
                ret = Convert.ToString(gridViewPedidoItemWeb.GetFocusedRowCellValue(coluna));
            return ret;
        }

        /// <summary>
        /// Remaps the payment method of the focused order to a payment condition. A handle of 0 is
        /// the value the code treats as "no order selected".
        /// </summary>
        private void mniGridPedidoAtualizarFormaPagto_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido.");
                return;
            }
            // First() throws if the order has no record or no installment, so the flow needs at
            // least one installment. Only the first installment's FormaPagto is used.
            var webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == handle).ToList().First();
            var webPedidoParcela = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == handle).ToList().First();

            // OrigemIntegracao is read as "type|handle". For example, "Tipo|7" gives origemPedido
            // "tipo" and handleIntegracao 7. A value without '|' makes the index [1] throw.
            var origemPedido = webPedido.OrigemIntegracao.ToLower().Split('|')[0];
            var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.ToLower().Split('|')[1]);
            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido)
                                                                          && c.Handle == handleIntegracao).FirstOrDefault();

            // Looks for an existing condition mapping for this integration whose supplier code
            // equals the installment's FormaPagto.
            IntegracoesCondicoes integracaoCondicao = _repositorio.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle
                                                                                                     && c.CodigoFornecedor.Equals(webPedidoParcela.FormaPagto)).FirstOrDefault();

            var q = new Zalneren.Forms.Forms.Manutencao.FormManIntegracoesCondicoes(){_integracao = integracao};
            // With no mapping, the dialog opens in Insert mode with the supplier code filled in.
            // With a mapping, it opens in Update mode on that record's handle.
            if (integracaoCondicao == null)
            {
                q.SetCodigoFornecedor(webPedidoParcela.FormaPagto);
                q.Operation = OperationForm.Insert;
            }
            else
            {
                q.Operation = OperationForm.Update;
                //Seta o KeyValue que será utilizado na consulta ao banco de dados
                q.KeyValue = integracaoCondicao.Handle;
            }
            // Cancel leaves the data untouched. Any other result goes on to the bulk update.
            DialogResult dr = q.ShowDialog();
            if (dr == DialogResult.Cancel)
                return;
            //Atualizar todos os pedidos
            using (ITransaction t = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    t.Begin();
                    //Só vai atualizar os pedidos que não tem pagamento associado, os outros não podem ser alterados.
                    var lst = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.OrigemIntegracao == webPedido.OrigemIntegracao
                                                                       && c.FormaPagto.Equals(webPedidoParcela.FormaPagto));
                    // Insert mode takes installments of the same origin and payment method that
                    // have no condition yet. Update mode takes those whose condition equals the
                    // mapping's HandleCondicao, so records already tied to the mapping follow the
                    // edited one.
                    lst = q.Operation == OperationForm.Insert ? lst.Where(w => w.CndHandle == null) : lst.Where(w => w.CndHandle.Handle == integracaoCondicao.HandleCondicao.Handle);
                    // ToList() runs the query once, before any entity is changed and saved inside
                    // the loop.
                    foreach (var item in lst.ToList())
                    {
                        // Each order is reloaded by handle, given the condition chosen in the
                        // dialog, and the matched installment is set to the same condition. Order
                        // and installment stay in step.
                        handle = item.WebPedido.Handle;
                        webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == handle).ToList().First();

                        webPedido.CndHandle = q.GetHandleCondicao;
                        _repositorio.Save(webPedido);

                        webPedidoParcela = item;
                        webPedidoParcela.CndHandle = webPedido.CndHandle;
                        _repositorio.Save(webPedidoParcela);
                    }

                    // Commit runs only after every order and installment has been saved, so the
                    // remapping lands as a single unit.
                    t.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback undoes every save made in the loop. The new exception carries only
                    // the original message text.
                    t.Rollback();
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", ex.Message));
                }
            }
            // Reloads the order grid so that the new conditions show up.
            AtualizarListaWebPedido();
        }

        /// <summary>
        /// Stores the order grid's current layout as XML under the key "gridViewWebPedido".
        /// </summary>
        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewWebPedido, "gridViewWebPedido");
        }

        /// <summary>
        /// Deletes the stored layout for this key. The grid on screen is not changed here.
        /// </summary>
        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewWebPedido");
        }

        /// <summary>
        /// Paints an item row red when its ProblemaPedidoItem cell displays "sim", in any letter
        /// case. Negative row handles, which are not data rows, are skipped. If the column is
        /// missing, the row is left alone.
        /// </summary>
        private void gridViewPedidoItemWeb_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;
            DevExpress.XtraGrid.Columns.GridColumn coluna = view.Columns["ProblemaPedidoItem"];
            if (coluna == null) return;
            var problema = view.GetRowCellDisplayText(e.RowHandle, coluna);
            if (!string.IsNullOrEmpty(problema) && (problema.ToLower() == "sim"))
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns the focused item's Handle, or 0. Any exception from the unboxing cast is
        /// swallowed, for example a null cell when no row is focused. Callers treat 0 as "nothing
        /// selected".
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
        /// Same flow as the payment remap, applied to item mappings keyed by the item's CodItem.
        /// </summary>
        private void ajustarMapeamentoItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGridPedidoItem();
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Selecione um registro.");
                return;
            }
            // The item is loaded first so that its parent order can supply OrigemIntegracao.
            var webPedidoItem = _repositorio.Consultar<WebPedidoItem>(c => c.Handle == handle).ToList().First();
            var webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == webPedidoItem.WebPedido.Handle).ToList().First();

            var origemPedido = webPedido.OrigemIntegracao.ToLower().Split('|')[0];
            var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.ToLower().Split('|')[1]);
            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido)
                                                                          && c.Handle == handleIntegracao).FirstOrDefault();

            IntegracoesItens integracaoItens = _repositorio.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle
                                                                                                     && c.CodigoFornecedor.Equals(webPedidoItem.CodItem)).FirstOrDefault();

            var q = new Zalneren.Forms.Forms.Manutencao.FormManIntegracoesItens() { _integracao = integracao };
            if (integracaoItens == null)
            {
                // In Insert mode the supplier code is prefilled from CodItem.Copiar(15).
                q.SetCodigoFornecedor(webPedidoItem.CodItem.Copiar(15));
                q.Operation = OperationForm.Insert;
            }
            else
            {
                q.Operation = OperationForm.Update;
                //Seta o KeyValue que será utilizado na consulta ao banco de dados
                q.KeyValue = integracaoItens.Handle;
            }
            DialogResult dr = q.ShowDialog();
            if (dr == DialogResult.Cancel)
                return;
            //Atualizar todos os pedidos
            using (ITransaction t = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    t.Begin();
                    // Affects items of every order with the same origin and the same CodItem, not
                    // only the focused item.
                    var lst = _repositorio.Consultar<WebPedidoItem>(c => c.WebPedido.OrigemIntegracao == webPedido.OrigemIntegracao
                                                                       && c.CodItem.Equals(webPedidoItem.CodItem));
                    // Insert mode takes items that have no mapped item yet. Update mode takes
                    // items that point at the mapping's HandleItem.
                    lst = q.Operation == OperationForm.Insert ? lst.Where(w => w.IteHandle == null) : lst.Where(w => w.IteHandle.Handle == integracaoItens.HandleItem.Handle);
                    foreach (var item in lst.ToList())
                    {
                        // Each item is reloaded by handle before its IteHandle is set to the item
                        // chosen in the dialog.
                        handle = item.Handle;
                        var wpi = _repositorio.Consultar<WebPedidoItem>(c => c.Handle == handle).ToList().First();
                        wpi.IteHandle = q.GetHandleItem;
                        _repositorio.Save(wpi);
                    }
                    t.Commit();
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", ex.Message));
                }
            }
            // The item grid is refreshed first, because the exception grid reads the focused item
            // row to decide what to load.
            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// Stores the item grid's layout under "gridViewPedidoItemWeb".
        /// </summary>
        private void salvarLayoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidoItemWeb, "gridViewPedidoItemWeb");
        }

        /// <summary>
        /// Deletes the stored item-grid layout.
        /// </summary>
        private void restaurarLayoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewPedidoItemWeb");
        }

        /// <summary>
        /// Stores the exception grid's layout under "gridViewPedidoItemExcWeb".
        /// </summary>
        private void salvarLayoutToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidoItemExcWeb, "gridViewPedidoItemExcWeb");
        }

        /// <summary>
        /// Deletes the stored exception-grid layout.
        /// </summary>
        private void restaurarLayoutToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewPedidoItemExcWeb");
        }

        /// <summary>
        /// Same as getHandlePosicionadoNoGridPedidoItem, but reads the exception grid: it returns 0
        /// when the Handle cannot be read as an int.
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
        /// Same red-row rule as the item grid, driven by the ProblemaPedidoItemExcecao column.
        /// </summary>
        private void gridViewPedidoItemExcWeb_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;
            DevExpress.XtraGrid.Columns.GridColumn coluna = view.Columns["ProblemaPedidoItemExcecao"];
            if (coluna == null) return;
            var problema = view.GetRowCellDisplayText(e.RowHandle, coluna);
            if (!string.IsNullOrEmpty(problema) && (problema.ToLower() == "sim"))
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Remaps an item exception, keyed by its CodAdicional, using the same Insert or Update
        /// dialog and bulk update as the other flows.
        /// </summary>
        private void mapeamentoExcecaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGridPedidoItemExec();
            if (handle == 0)
            {
                ControlMessage.ShowMessage("Selecione um registro.");
                return;
            }
            // Walks from the exception to its item and then to the order. Each step uses First()
            // and throws if the parent record is missing.
            var webPedidoItemExec = _repositorio.Consultar<WebPedidoItemExcecao>(c => c.Handle == handle).ToList().First();
            var webPedidoItem = _repositorio.Consultar<WebPedidoItem>(c => c.Handle == webPedidoItemExec.WebPedidoItem.Handle).ToList().First();
            var webPedido = _repositorio.Consultar<WebPedido>(c => c.Handle == webPedidoItem.WebPedido.Handle).ToList().First ();

            var origemPedido = webPedido.OrigemIntegracao.ToLower().Split('|')[0];
            var handleIntegracao = Convert.ToInt32(webPedido.OrigemIntegracao.ToLower().Split('|')[1]);
            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido)
                                                                          && c.Handle == handleIntegracao).FirstOrDefault();

            // An existing exception mapping is matched by integration and by CodAdicional used as
            // the supplier code.
            IntegracoesExcecoes integracaoExcecao = _repositorio.Consultar<IntegracoesExcecoes>(c => c.HandleIntegracao.Handle == integracao.Handle
                                                                                                     && c.CodigoFornecedor.Equals(webPedidoItemExec.CodAdicional)).FirstOrDefault();

            var q = new Zalneren.Forms.Forms.Manutencao.FormManIntegracoesExcecoes() { _integracao = integracao };
            if (integracaoExcecao == null)
            {
                q.SetCodigoFornecedor(webPedidoItemExec.CodAdicional);
                q.Operation = OperationForm.Insert;
            }
            else
            {
                q.Operation = OperationForm.Update;
                //Seta o KeyValue que será utilizado na consulta ao banco de dados
                q.KeyValue = integracaoExcecao.Handle;
            }
            // HandleGrupo2 is read from the focused row of the item grid, not the exception grid.
            // It is passed to the dialog only when that cell has a value.
            var handleGrupo2Str = getValorRegistroPosicionadoNoGridPedidoItem("HandleGrupo2");
            if (!string.IsNullOrEmpty(handleGrupo2Str))
                q._grupo2 = _repositorio.Consultar<Grupos2>(c => c.Handle == Convert.ToInt32(handleGrupo2Str)).FirstOrDefault();
            
            DialogResult dr = q.ShowDialog();
            if (dr == DialogResult.Cancel)
                return;
            //Atualizar todos os pedidos
            using (ITransaction t = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    t.Begin();
                    // Takes exceptions of every order from the same origin that share this
                    // CodAdicional.
                    var lst = _repositorio.Consultar<WebPedidoItemExcecao>(c => c.WebPedidoItem.WebPedido.OrigemIntegracao == webPedido.OrigemIntegracao
                                                                       && c.CodAdicional.Equals(webPedidoItemExec.CodAdicional));
                    // Insert mode takes exceptions with no mapping yet. Update mode takes those
                    // that point at the mapping's HandleExcecao.
                    lst = q.Operation == OperationForm.Insert ? lst.Where(w => w.ExcHandle == null) : lst.Where(w => w.ExcHandle.Handle == integracaoExcecao.HandleExcecao.Handle);
                    foreach (var item in lst.ToList())
                    {
                        handle = item.Handle;
                        // Each exception is reloaded by handle and set to the exception chosen in
                        // the dialog.
                        webPedidoItemExec =  _repositorio.Consultar<WebPedidoItemExcecao>(c => c.Handle == handle).ToList().First();
                        webPedidoItemExec.ExcHandle = q.GetHandleExecao;
                        _repositorio.Save(webPedidoItemExec);
                    }
                    t.Commit();
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", ex.Message));
                }
            }
            // Only the exception grid is reloaded, because item mappings are not touched by this
            // flow.
            SelecionarWebPedidoItemExcecaoGrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            gridViewWebPedido.FocusedRowHandle = 1;
            gridViewWebPedido.Focus();
        }

        /// <summary>
        /// Prints the statement of the focused accepted order. The RowCount check makes an empty
        /// grid give handle 0, which shows the selection message.
        /// </summary>
        private void btnImprimirExtrato_Click(object sender, EventArgs e)
        {
            var handle = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;
            if (handle > 0)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handle);
                if (pedido == null)
                    return;
                string tipoPedido = "";
                // The first matching flag decides the order type, in this order: Balcão, Delivery,
                // Cartão, Mesa. For example, an order with FoodsDelivery set and FoodsMesaHandle 3
                // prints as "Delivery". If no flag matches, the type stays an empty string.
                if (pedido.FoodsBalcao)
                    tipoPedido = "Balcão";
                else if (pedido.FoodsDelivery)
                    tipoPedido = "Delivery";
                else if (pedido.FoodsCartaoHandle > 0)
                    tipoPedido = "Cartão";
                else if (pedido.FoodsMesaHandle > 0)
                    tipoPedido = "Mesa";

                FoodsBLL foodsBLL = new FoodsBLL();
                // Printing goes to the current user's statement printer, with false as the last
                // argument.
                foodsBLL.ImprimirExtratoPedidoTotal(pedido.Handle, tipoPedido, GlobalUsuario.getImpressoraExtratoUsuario(), false);
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }

        /// <summary>
        /// Opens the production-status dialog for the single focused accepted order.
        /// </summary>
        private void btnAlterarStatus_Click(object sender, EventArgs e)
        {
            var handle = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;
            if (handle > 0)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handle);
                if (pedido == null)
                    return;
                Zalneren.Forms.Forms.Foods.FormFoodsAlterarStatusProducao q = new Zalneren.Forms.Forms.Foods.FormFoodsAlterarStatusProducao();
                q.AddPedidoNaLista(pedido);

                if (q.ShowDialog() == DialogResult.OK)
                {
                    // The data-source index is saved before the reload and mapped back to a row
                    // handle afterwards. Focus therefore returns to the same position, which is
                    // the same order only if the reloaded list keeps its order.
                    int indiceRegistroSelecionado = gridViewPedidosAceitos.GetFocusedDataSourceRowIndex();
                    AtualizarListaPedidosAceitos();
                    gridViewPedidosAceitos.FocusedRowHandle = gridViewPedidosAceitos.GetRowHandle(indiceRegistroSelecionado);
                    gridViewPedidosAceitos.Focus();
                }
            }
            else
                ControlMessage.ShowMessage("Selecione um registro.");
        }
    }
}
