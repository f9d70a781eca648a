/*
 * Handles the grids of the order-acceptance manager form. It bulk-selects web orders, shows the
 * add-ons of the focused order item, and maps supplier payment codes, item codes and add-on codes
 * to local records through maintenance dialogs. It also saves and restores grid layouts, paints
 * problem rows red, prints a statement and changes the production status of accepted orders. The
 * handlers share the _managerControl lists, the _repositorio session and the binding sources. Each
 * mapping handler runs its dialog first, then updates every matching pending row in one
 * transaction, then refreshes the affected grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Dto;
using DevExpress.XtraGrid.Columns;
using NHibernate.Linq;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using NHibernate;
using Zalneren.Integracao.Foods;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorAceitarPedidos : FormBase
    {
        /// <summary>
        /// Marks every order in _managerControl.ListaWebPedido as selected by writing the text
        /// "SIM" (a string flag, not a boolean), then rebinds the list so the grid shows the new
        /// values.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            foreach (var n in _managerControl.ListaWebPedido)
            {
                n.Selecionado = "SIM";
            }

            // The active filter is turned off while DataSource is cleared and set back to the same
            // list object, so the grid reads the changed Selecionado values again; the filter is
            // turned back on afterwards.
            gridViewWebPedido.ActiveFilterEnabled = false;
            this.bsWebPedido.DataSource = null;
            this.bsWebPedido.DataSource = _managerControl.ListaWebPedido;
            gridViewWebPedido.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Mirror of btnTodos_Click: writes "NÃO" to every order and rebinds the grid in the same
        /// way.
        /// </summary>
        private void btnNenhum_Click(object sender, EventArgs e)
        {
            foreach (var n in _managerControl.ListaWebPedido)
            {
                n.Selecionado = "NÃO";
            }
            gridViewWebPedido.ActiveFilterEnabled = false;
            this.bsWebPedido.DataSource = null;
            this.bsWebPedido.DataSource = _managerControl.ListaWebPedido;
            gridViewWebPedido.ActiveFilterEnabled = true;
        }

        private void gridViewPedidoItemWeb_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// Rebinds the add-on (exception) grid to the item row that has focus. The item Handle
        /// arrives as text; it is empty when no data row has focus, and then the grid is only
        /// cleared and its filter stays off.
        /// </summary>
        private void SelecionarWebPedidoItemExcecaoGrid()
        {
            string handle;

            handle = getValorRegistroPosicionadoNoGridPedidoItem("Handle");
            if (String.IsNullOrEmpty(handle))
            {
                gridViewPedidoItemExcWeb.ActiveFilterEnabled = false;
                this.bsWebPedidoItemExcecao.DataSource = null;
            }
            else
            {
                // The text handle is converted to int, and the manager reloads
                // ListaWebPedidoItemExcecao for that item before the grid is bound to it.
                _managerControl.AtualizarListaWebPedidoItemExcecao(Convert.ToInt32(handle));
                gridViewPedidoItemExcWeb.ActiveFilterEnabled = false;
                this.bsWebPedidoItemExcecao.DataSource = null;
                this.bsWebPedidoItemExcecao.DataSource = _managerControl.ListaWebPedidoItemExcecao;
                gridViewPedidoItemExcWeb.ActiveFilterEnabled = true;
            }

        }

        /// <summary>
        /// Returns the value of the given column in the focused item row as a string. When the
        /// focused handle is not a data row, such as a group row or no row at all, it returns
        /// string.Empty. Convert.ToString also turns a null cell into an empty string.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedidoItem(string coluna)
        {
            string valor = string.Empty;
            var verificarSeExisteLinha = gridViewPedidoItemWeb.IsDataRow(gridViewPedidoItemWeb.FocusedRowHandle);
            if (verificarSeExisteLinha) valor = Convert.ToString(gridViewPedidoItemWeb.GetFocusedRowCellValue(coluna));

            return valor;
        }

        /// <summary>
        /// Maps the supplier payment code of the focused order to a payment condition. A handle of
        /// 0 means no order is selected. The order and its first parcel are loaded, and First
        /// throws if either is missing.
        /// </summary>
        private void mniGridPedidoAtualizarFormaPagto_Click(object sender, EventArgs e)
        {
            int webPedidoHandle = getHandlePosicionadoNoGrid();
            if (webPedidoHandle == 0)
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido.");
                return;
            }
            WebPedido webPedidoGrid = _repositorio.Consultar<WebPedido>(c => c.Handle == webPedidoHandle).ToList().First();
            WebPedidoParcela webPedidoParcelaGrid = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == webPedidoHandle).ToList().First();

            // OrigemIntegracao is read as "type|handle" after lowercasing. For example, "abc|7"
            // gives origemPedido "abc" and handleIntegracao 7. A value with no '|' makes index [1]
            // throw.
            string origemPedido = webPedidoGrid.OrigemIntegracao.ToLower().Split('|')[0];
            int handleIntegracao = Convert.ToInt32(webPedidoGrid.OrigemIntegracao.ToLower().Split('|')[1]);
            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido) && c.Handle == handleIntegracao).FirstOrDefault();

            // Looks up an existing mapping for this integration and the parcel's FormaPagto. If
            // there is none, the dialog opens in Insert mode with the supplier code filled in.
            // Otherwise it opens in Update mode on that mapping's handle.
            IntegracoesCondicoes integracaoCondicao = _repositorio.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(webPedidoParcelaGrid.FormaPagto)).FirstOrDefault();

            FormManIntegracoesCondicoes frm = new FormManIntegracoesCondicoes { _integracao = integracao };
            if (integracaoCondicao == null)
            {
                frm.SetCodigoFornecedor(webPedidoParcelaGrid.FormaPagto);
                frm.Operation = OperationForm.Insert;
            }
            else
            {
                frm.Operation = OperationForm.Update;
                frm.KeyValue = integracaoCondicao.Handle;
            }
            DialogResult dr = frm.ShowDialog();

            // A cancelled dialog leaves all data untouched.
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            IQueryable<WebPedidoParcela> list;
            using (var t = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    t.Begin();
                    list = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.OrigemIntegracao == webPedidoGrid.OrigemIntegracao && c.FormaPagto.Equals(webPedidoParcelaGrid.FormaPagto));
                    // In Insert mode the update targets every parcel with the same origin and
                    // payment code that has no condition yet. In Update mode it targets those
                    // parcels whose condition equals the mapping's HandleCondicao.
                    list = (frm.Operation == OperationForm.Insert) ? list.Where(w => w.CndHandle == null) : list.Where(w => w.CndHandle.Handle == integracaoCondicao.HandleCondicao.Handle);
                    // ToList runs the query once before any Save. For each match, the order gets
                    // the condition chosen in the dialog, and the same condition is copied to that
                    // order's first parcel.
                    foreach (WebPedidoParcela item in list.ToList())
                    {
                        webPedidoHandle = item.WebPedido.Handle;
                        webPedidoGrid = _repositorio.Consultar<WebPedido>(c => c.Handle == webPedidoHandle).ToList().First();
                        webPedidoGrid.CndHandle = frm.GetHandleCondicao;
                        _repositorio.Save(webPedidoGrid);

                        webPedidoParcelaGrid = _repositorio.Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == webPedidoHandle).ToList().First();
                        webPedidoParcelaGrid.CndHandle = webPedidoGrid.CndHandle;
                        _repositorio.Save(webPedidoParcelaGrid);
                    }
                    t.Commit();
                }
                catch (Exception er)
                {
                    // On any failure the whole batch is rolled back. Only the inner exception's
                    // message is carried into the new exception.
                    t.Rollback();
                    throw new Exception(String.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", er.Message));
                }
            }
            // Reloads the order grid so it shows the new conditions.
            AtualizarListaWebPedido();
        }

        /// <summary>
        /// Saves the order grid's current layout under the key "gridViewWebPedido". The restore
        /// handler below deletes that saved configuration.
        /// </summary>
        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewWebPedido, "gridViewWebPedido");
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewWebPedido");
        }

        /// <summary>
        /// Paints an item row red when the display text of ProblemaPedidoItem is "sim" in any
        /// letter case. Negative row handles (group and special rows) and grids without that column
        /// are skipped.
        /// </summary>
        private void gridViewPedidoItemWeb_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;
            DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["ProblemaPedidoItem"];
            if (col == null) return;
            string pValue = view.GetRowCellDisplayText(e.RowHandle, col);
            if (!string.IsNullOrEmpty(pValue) && pValue.ToLower() == "sim")
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns the focused item's Handle, or 0. With no focused row the cell value is null, so
        /// the int cast throws; that exception and any other are swallowed, so 0 stands for
        /// "nothing usable selected".
        /// </summary>
        private int getHandlePosicionadoNoGridPedidoItem()
        {
            int handle = 0;
            try
            {
                handle = (int)gridViewPedidoItemWeb.GetFocusedRowCellValue("Handle");
            }
            catch (Exception)
            {

            }
            return handle;
        }

        /// <summary>
        /// Maps the supplier item code of the focused order item to a local item, following the
        /// same dialog-then-batch pattern as the payment mapping but using IntegracoesItens keyed
        /// by CodItem.
        /// </summary>
        private void ajustarMapeamentoItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int webPedidoItem_Handle = getHandlePosicionadoNoGridPedidoItem();
            if (webPedidoItem_Handle == 0)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Selecione um registro.");
                return;
            }

            // The item is loaded by handle, and its order is loaded to get the OrigemIntegracao
            // used to find the integration.
            WebPedidoItem webPedidoItemGrid = _repositorio.Consultar<WebPedidoItem>(w => w.Handle == webPedidoItem_Handle).ToList().First();
            WebPedido webPedidoGrid = _repositorio.Consultar<WebPedido>(w => w.Handle == webPedidoItemGrid.WebPedido.Handle).ToList().First();

            string origemPedido = webPedidoGrid.OrigemIntegracao.ToLower().Split('|')[0];
            int handleIntegracao = Convert.ToInt32(webPedidoGrid.OrigemIntegracao.ToLower().Split('|')[1]);

            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido) && c.Handle == handleIntegracao).FirstOrDefault();
            IntegracoesItens integracaoItens = _repositorio.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(webPedidoItemGrid.CodItem)).FirstOrDefault();

            FormManIntegracoesItens frm = new FormManIntegracoesItens { _integracao = integracao };
            if (integracaoItens == null)
            {
                // In Insert mode the dialog is filled with CodItem passed through Copiar(15), but
                // the lookup and the batch query use the full CodItem.
                frm.SetCodigoFornecedor(webPedidoItemGrid.CodItem.Copiar(15));
                frm.Operation = OperationForm.Insert;
            }
            else
            {
                frm.Operation = OperationForm.Update;
                frm.KeyValue = integracaoItens.Handle;
            }
            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.Cancel)
            {
                return;
            }
            IQueryable<WebPedidoItem> list;
            using (var t = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    t.Begin();
                    list = _repositorio.Consultar<WebPedidoItem>(c => c.WebPedido.OrigemIntegracao == webPedidoGrid.OrigemIntegracao && c.CodItem.Equals(webPedidoItemGrid.CodItem));
                    // Insert mode targets items with the same origin and code that have no
                    // IteHandle yet. Update mode targets items currently set to the mapping's
                    // HandleItem. Each one gets the item chosen in the dialog.
                    list = (frm.Operation == OperationForm.Insert) ? list.Where(w => w.IteHandle == null) : list.Where(w => w.IteHandle.Handle == integracaoItens.HandleItem.Handle);
                    foreach (WebPedidoItem item in list.ToList())
                    {
                        webPedidoItem_Handle = item.Handle;
                        webPedidoItemGrid = _repositorio.Consultar<WebPedidoItem>(w => w.Handle == webPedidoItem_Handle).ToList().First();
                        webPedidoItemGrid.IteHandle = frm.GetHandleItem;
                        _repositorio.Save(webPedidoItemGrid);
                    }
                    t.Commit();
                }
                catch (Exception er)
                {
                    t.Rollback();
                    throw new Exception(String.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", er.Message));
                }
            }
            // Both the item grid and the add-on grid are refreshed, because the add-on rows depend
            // on the item that has focus.
            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
        }

        /// <summary>
        /// Layout save and restore for the item grid, stored under the key "gridViewPedidoItemWeb".
        /// </summary>
        private void salvarLayoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidoItemWeb, "gridViewPedidoItemWeb");
        }

        private void restaurarLayoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gridViewPedidoItemWeb");
        }

        /// <summary>
        /// Layout save and restore for the add-on grid, stored under the key
        /// "gridViewPedidoItemExcWeb".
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
        /// Same as getHandlePosicionadoNoGridPedidoItem, but reads the add-on grid. It returns 0
        /// when there is no focused row or the cast fails.
        /// </summary>
        private int getHandlePosicionadoNoGridPedidoItemExec()
        {
            int handle = 0;
            try
            {
                handle = (int)gridViewPedidoItemExcWeb.GetFocusedRowCellValue("Handle");
            }
            catch (Exception)
            {

            }
            return handle;
        }


        private void mapeamentoExceçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same red highlighting as the item grid, driven here by the ProblemaPedidoItemExcecao
        /// column.
        /// </summary>
        private void gridViewPedidoItemExcWeb_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;
            DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["ProblemaPedidoItemExcecao"];
            if (col == null) return;
            string pValue = view.GetRowCellDisplayText(e.RowHandle, col);
            if (!string.IsNullOrEmpty(pValue) && pValue.ToLower() == "sim")
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }



        /// <summary>
        /// Maps the supplier add-on code (CodAdicional) of the focused add-on row to a local
        /// exception record. It walks from add-on to item to order to reach OrigemIntegracao, and
        /// each First throws if a link is missing.
        /// </summary>
        private void mapeamentoExcecaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int webPedidoItemExec_Handle = getHandlePosicionadoNoGridPedidoItemExec();
            if (webPedidoItemExec_Handle == 0)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Selecione um registro.");
                return;
            }

            WebPedidoItemExcecao webPedidoItemExecGrid = _repositorio.Consultar<WebPedidoItemExcecao>(w => w.Handle == webPedidoItemExec_Handle).ToList().First();
            WebPedidoItem webPedidoItemGrid = _repositorio.Consultar<WebPedidoItem>(w => w.Handle == webPedidoItemExecGrid.WebPedidoItem.Handle).ToList().First();
            WebPedido webPedidoGrid = _repositorio.Consultar<WebPedido>(w => w.Handle == webPedidoItemGrid.WebPedido.Handle).ToList().First();

            string origemPedido = webPedidoGrid.OrigemIntegracao.ToLower().Split('|')[0];
            int handleIntegracao = Convert.ToInt32(webPedidoGrid.OrigemIntegracao.ToLower().Split('|')[1]);

            Integracoes integracao = _repositorio.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals(origemPedido) && c.Handle == handleIntegracao).FirstOrDefault();
            // The mapping lookup matches on integration and CodAdicional. If nothing matches, the
            // dialog opens in Insert mode with the code filled in; otherwise it opens in Update
            // mode.
            IntegracoesExcecoes integracaoExcecao = _repositorio.Consultar<IntegracoesExcecoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(webPedidoItemExecGrid.CodAdicional)).FirstOrDefault();

            FormManIntegracoesExcecoes frm = new FormManIntegracoesExcecoes { _integracao = integracao };
            if (integracaoExcecao == null)
            {
                frm.SetCodigoFornecedor(webPedidoItemExecGrid.CodAdicional);
                
                frm.Operation = OperationForm.Insert;
            }
            else
            {
                frm.Operation = OperationForm.Update;
                frm.KeyValue = integracaoExcecao.Handle;
            }

            // HandleGrupo2 is read from the focused row of the item grid, not the add-on grid.
            // When it is present, the matching Grupos2 record is handed to the dialog.
            var handleGrupo2Str = getValorRegistroPosicionadoNoGridPedidoItem("HandleGrupo2");
            if (!string.IsNullOrEmpty(handleGrupo2Str))
                frm._grupo2 = _repositorio.Consultar<Grupos2>(c => c.Handle == Convert.ToInt32(handleGrupo2Str)).FirstOrDefault();

            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.Cancel)
            {
                return;
            }
            IQueryable<WebPedidoItemExcecao> list;
            using (var t = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    t.Begin();
                    list = _repositorio.Consultar<WebPedidoItemExcecao>(c => c.WebPedidoItem.WebPedido.OrigemIntegracao == webPedidoGrid.OrigemIntegracao && c.CodAdicional.Equals(webPedidoItemExecGrid.CodAdicional));
                    // Insert mode targets add-ons with the same origin and code that have no
                    // ExcHandle yet. Update mode targets those currently set to the mapping's
                    // HandleExcecao. Each one receives GetHandleExecao from the dialog.
                    list = (frm.Operation == OperationForm.Insert) ? list.Where(w => w.ExcHandle == null) : list.Where(w => w.ExcHandle.Handle == integracaoExcecao.HandleExcecao.Handle);
                    foreach (WebPedidoItemExcecao item in list.ToList())
                    {
                        webPedidoItemExec_Handle = item.Handle;
                        webPedidoItemExecGrid = _repositorio.Consultar<WebPedidoItemExcecao>(w => w.Handle == webPedidoItemExec_Handle).ToList().First();
                        webPedidoItemExecGrid.ExcHandle = frm.GetHandleExecao;
                        _repositorio.Save(webPedidoItemExecGrid);
                    }
                    t.Commit();
                }
                catch (Exception er)
                {
                    t.Rollback();
                    throw new Exception(String.Format("{0}. Erro: {1}", "Erro ao atualizar dados pessoa.", er.Message));
                }
            }
            // Only the add-on grid is reloaded, since the change only touches add-on rows.
            SelecionarWebPedidoItemExcecaoGrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Moves focus in the order grid to row handle 1, then gives the grid keyboard focus.
            gridViewWebPedido.FocusedRowHandle = 1;


            gridViewWebPedido.Focus();
        }

        /// <summary>
        /// Prints the statement of the focused accepted order. When the grid has no rows the handle
        /// is 0 and a "select a record" message is shown instead. When LoadPedido returns null, the
        /// handler exits without a message.
        /// </summary>
        private void btnImprimirExtrato_Click(object sender, EventArgs e)
        {
            int handleMovimentoContaCaixa = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;
            if (handleMovimentoContaCaixa > 0)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handleMovimentoContaCaixa);
                if (pedido == null) return;

                string identificacaoFoods = "";

                // The label is chosen in this order: Balcão, Delivery, Cartão, Mesa. For example,
                // an order flagged for delivery that also has a table handle of 5 is printed as
                // "Delivery". If no flag or handle applies, the label stays empty.
                if (pedido.FoodsBalcao)
                    identificacaoFoods = "Balcão";
                else if (pedido.FoodsDelivery)
                    identificacaoFoods = "Delivery";
                else if (pedido.FoodsCartaoHandle > 0)
                    identificacaoFoods = "Cartão";
                else if (pedido.FoodsMesaHandle > 0)
                    identificacaoFoods = "Mesa";

                // The statement goes to the printer set for the current user.
                new FoodsBLL().ImprimirExtratoPedidoTotal(pedido.Handle, identificacaoFoods, GlobalUsuario.getImpressoraExtratoUsuario(), false);
            }else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Selecione um registro.");

        }

        /// <summary>
        /// Opens the production-status dialog for the focused accepted order. An empty grid leads
        /// to the "select a record" message.
        /// </summary>
        private void btnAlterarStatus_Click(object sender, EventArgs e)
        {
            int handlePedidoFoods = gridViewPedidosAceitos.RowCount > 0 ? (int)gridViewPedidosAceitos.GetFocusedRowCellValue("Handle") : 0;
            if (handlePedidoFoods > 0)
            {
                GPedidos _pedido = new GPedidos();
                _pedido = new PedidoBLL().LoadPedido(handlePedidoFoods);
                if (_pedido == null) return;

                FormFoodsAlterarStatusProducao frm = new FormFoodsAlterarStatusProducao();
                
                frm.AddPedidoNaLista(_pedido);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The focused data-source index is captured before the reload and restored
                    // afterwards. This brings back the same position, not necessarily the same
                    // order: if focus was on index 3, focus returns to index 3 of the reloaded
                    // list.
                    var nroLinha = gridViewPedidosAceitos.GetFocusedDataSourceRowIndex();
                    AtualizarListaPedidosAceitos();
                    gridViewPedidosAceitos.FocusedRowHandle = gridViewPedidosAceitos.GetRowHandle(nroLinha);
                    gridViewPedidosAceitos.Focus();
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Selecione um registro.");
        }
    }
}
