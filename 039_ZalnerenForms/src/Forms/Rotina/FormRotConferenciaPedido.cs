/*
 * Shows one order for review, lets the user edit each item's informed quantity against its
 * contracted quantity, and saves the items and the order when confirmed. The caller sets
 * _handlePedido before the form is shown, because the Shown handler loads the saved grid layout,
 * applies the quantity mask and then loads the order header and items from that handle. The items
 * list is shared by the grid's binding source, the footer totals, the row colouring and the save
 * path. Confirming recomputes each item's values, saves the items, recalculates order totals,
 * installments and taxes, and only then updates the order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConferenciaPedido : FormBase
    {
        /// <summary>
        /// Handle of the order to load; it is read only in the Shown handler, so it must be set
        /// before the form appears.
        /// </summary>
        public int _handlePedido;
        public IList<GItensPed> _itens_ped;
        public IList<GPedidosParc> _g_pedido_parc;
        public GPedidos _pedido;

        /// <summary>
        /// Order total before the latest recalculation, compared with the new total to decide
        /// whether installments are regenerated.
        /// </summary>
        public decimal _Total;
        public IList<p_Gera_Parcelas> _listpGeraParcelas;

        public FormRotConferenciaPedido()
        {
            InitializeComponent();

        }

        private void FormRotPedidoGerarSolicitacao_Shown(object sender, EventArgs e)
        {
            // Applies the saved layout before the data is bound, so the grid opens with the user's
            // column setup.
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            setAplicarMascaraQtdVlrItem();

            CarregarPedido(_handlePedido);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The grid edits the bound objects in place, so this list already holds the quantities
            // the user typed.
            _itens_ped = (List<GItensPed>)bsItensSolicitacao.DataSource;

            foreach (GItensPed gItensPed in _itens_ped)
            {
                // For example, value 2.50 and quantity 4.125 give 10.3125, stored as 10.31; with
                // discount 0.31 and addition 1.00 the item total becomes 11.00.
                gItensPed.ItemSubtotal = decimal.Round(gItensPed.ItemValor * gItensPed.ItemQuant, 2);
                gItensPed.ItemTotal = gItensPed.ItemSubtotal - gItensPed.ItemDesconto + gItensPed.ValorAcrescimo;

                managerBll.SaveAutoTransaction(gItensPed);
            }
            try
            {
                // AtualizarTotais already shows its own message before rethrowing, so this only
                // stops here and leaves the order unsaved and the form open.
                AtualizarTotais(true, null);
            }
            catch (Exception)
            {
                return;
            }

            //Salva o Pedido depois Itens para atualizar NumeroControle do item.
            managerBll.UpdateAutoTransaction(_pedido, _pedido.Handle);

            ControlMessage.ShowMessage("Alteração efetuada com sucesso.");

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Recomputes the order's totals from the item list, regenerates installments when the
        /// total changes, and then refreshes the tax totals.
        /// </summary>
        private void AtualizarTotais(bool atualizarImpostosItemNota, GItensPed itemPedido_AtualizarImposto)
        {
            try
            {
                // Keeps the previous total so the change check below can compare it.
                _Total = _pedido.Total;
                _pedido.TotalItens = new PedidoBLL().getTotalItensLista(_itens_ped);
                _pedido.ValorIpi = _itens_ped != null ? _itens_ped.Select(p => p.ItemValorIpi).Sum() : 0;
                _pedido.IcmsRetido = _itens_ped != null ? _itens_ped.Select(p => p.IcmsRetido).Sum() : 0;
                _pedido.QtdContratada = new PedidoBLL().getTotalItemQtd(_itens_ped);
                _pedido.Total = decimal.Round(_pedido._Total, 2);
                // The guard avoids dividing by zero on an order with no item value; otherwise, for
                // instance, a 15.00 discount on 200.00 of items gives 7.50 percent.
                if (_pedido.TotalItens > 0)
                {
                    _pedido.DescontoPorc = decimal.Round(_pedido.TotalDesconto * 100 / _pedido.TotalItens, 2);
                }
                else
                {
                    _pedido.DescontoPorc = 0;
                }

                //Observação: Carregar as parcelas abaixo serve para quando for efetuar a exclusão de um item não preencher com vazio.
                //Caso o Total do pedido tenha sido alterado, atualiza e carrega as parcelas novamente
                if (_Total != _pedido.Total)
                {
                    _Total = _pedido.Total;
                    // Installments are rebuilt from the order's payment condition, its new total
                    // and its date with the time removed; nothing is saved when no installment
                    // comes back.
                    _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(CondicoesBLL.getCondicaoPorHandle(_pedido.CndHandle.Handle).Handle, _pedido.Total, DateTimeUtil.RemoveHoras(_pedido.Data), string.Empty, 0.00m);
                    if ((_listpGeraParcelas != null) && (_listpGeraParcelas.Count > 0))
                        AtualizarParcela();
                }

                AtualizarTributacao(atualizarImpostosItemNota, itemPedido_AtualizarImposto);

            }
            catch (Exception ex)
            {
                // Errors are shown and rethrown, so the caller does not save the order after a
                // failed recalculation.
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", "Ocorreu um erro ao atualizar os totais do Pedido.", ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Runs only when the order has a type, that type's model counts as an outgoing order
        /// model, and the PEDIDO/CALCULA_IMPOSTO_PEDIDO parameter reads "SIM" in any letter case.
        /// </summary>
        private void AtualizarTributacao(bool atualizarImpostosItemPedido = true, GItensPed itemPedido_AtualizarImposto = null, bool calcularImpostosTerceiros = false)
        {
            if (_pedido.TpedHandle != null && ModelosBLL.getIsModeloSaidaPedido(_pedido.TpedHandle.Modelo.Handle) && new ParametrosBLL().getValorParametro("PEDIDO", "CALCULA_IMPOSTO_PEDIDO").ToUpper() == "SIM")
            {
                if (atualizarImpostosItemPedido || calcularImpostosTerceiros)
                {
                    // A single item recalculates only that entry of the list; without one, every
                    // item's taxes are recalculated.
                    if (itemPedido_AtualizarImposto != null)
                    {
                        int index = _itens_ped.IndexOf(itemPedido_AtualizarImposto);
                        new PedidoBLL().setAtualizarImpostosItemPedido(_pedido, _itens_ped[index]);
                    }
                    else
                        new PedidoBLL().setAtualizarImpostosItensPedido(_itens_ped);
                }


                // The order's tax bases and values are always rebuilt as sums over the items, even
                // when no item tax was recalculated.
                _pedido.BaseIcms = _itens_ped != null ? _itens_ped.Select(p => p.IcmsBase).Sum() : 0;
                _pedido.VlrIcms = _itens_ped != null ? _itens_ped.Select(p => p.IcmsImposto).Sum() : 0;
                _pedido.BasePis = _itens_ped != null ? _itens_ped.Select(p => p.PisBase).Sum() : 0;
                _pedido.VlrPis = _itens_ped != null ? _itens_ped.Select(p => p.PisImposto).Sum() : 0;
                _pedido.BaseCofins = _itens_ped != null ? _itens_ped.Select(p => p.CofinsBase).Sum() : 0;
                _pedido.VlrCofins = _itens_ped != null ? _itens_ped.Select(p => p.CofinsImposto).Sum() : 0;
                _pedido.BaseIpi = _itens_ped != null ? _itens_ped.Select(p => p.IpiBase).Sum() : 0;
                _pedido.ValorIpi = _itens_ped != null ? _itens_ped.Select(p => p.ItemValorIpi).Sum() : 0;
                _pedido.IcmsRetido = _itens_ped != null ? _itens_ped.Select(p => p.IcmsRetido).Sum() : 0;
                _pedido.BaseIcmsSubst = _itens_ped != null ? _itens_ped.Select(p => p.IcmsSubstBase).Sum() : 0;

            }
        }

        private void AtualizarParcela()
        {
            PedidoBLL.setSalvarListaParcelas(_pedido, _listpGeraParcelas, _g_pedido_parc);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // Overrides the fixed N03 formats set in the designer, so the contracted and informed
            // quantities show the same configured number of decimals.
            gridColumnItemQtdSolicitada.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQtdSolicitar.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtdSolicitar.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtdSolicitar.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtdSolicitar.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

        }

        private void CarregarPedido(int handlePedido)
        {
            // The installments are read for the loaded order before the null check, and the items
            // are loaded afterwards by handle in any case.
            _pedido = new PedidoBLL().LoadPedido(handlePedido);
            _g_pedido_parc = new PedidoBLL().ListPedidosParc(_pedido);

            if (_pedido != null)
            {
                edtPedHandle.Text = _pedido.Handle.ToString();
                edtPedFilial.Text = _pedido.FilHandle.Handle.ToString();
                edtPedData.Text = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(_pedido.Data).ToString("dd/MM/yyyy");
                edtPedTipoPedido.Text = _pedido.TpedHandle != null ? _pedido.TpedHandle.Handle_Descricao : "";
                edtPedPessoa.Text = _pedido.PesHandle != null ? _pedido.PesHandle.Codigo_Nome_Documento : "";
            }

            CarregarItensDoPedido(handlePedido);
        }

        private void CarregarItensDoPedido(int handlePedido)
        {
            // A zero or negative handle loads no items and leaves the grid unbound.
            if (handlePedido > 0)
            {
                ControlMessage.ShowMessageWait("Aguarde... carregando Itens do Pedido");
                try
                {
                    GPedidos g_pedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

                    _itens_ped = new PedidoBLL().ListItensPedido(g_pedido);

                    foreach (var itempedido in _itens_ped)
                    {
                        // Items with no contracted quantity start out with their current quantity,
                        // so an item the user has not changed is not shown as different.
                        if (itempedido != null && itempedido.QtdContratada == 0)
                        {
                            itempedido.QtdContratada = itempedido.ItemQuant;
                        }
                    }

                    atualizarGridItens();
                }
                finally
                {
                    // The wait message is closed in finally so it does not stay open if loading
                    // throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void atualizarGridItens()
        {
            // Setting the sources to null first forces the binding source and the grid to rebind
            // to the list.
            bsItensSolicitacao.DataSource = null;
            bsItensSolicitacao.DataSource = _itens_ped;

            grdItens.DataSource = null;
            grdItens.DataSource = bsItensSolicitacao;
        }

        /// <summary>
        /// Recomputes the two footer totals from the grid rows rather than from the list.
        /// </summary>
        private void atualizarTotaisItensSelecionados()
        {
            // Commits a cell still being edited, so the value the user just typed is included in
            // the sum.
            grdvwItens.CloseEditor();

            var column = grdvwItens.Columns.ColumnByFieldName("ItemQuant");
            var columncontratada = grdvwItens.Columns.ColumnByFieldName("QtdContratada");
            var quantRows = grdvwItens.DataRowCount;

            decimal totItensSolicitacao = 0; decimal totcontratadas = 0;

            for (var i = 0; i < quantRows; i++)
            {
                var valor = grdvwItens.GetRowCellValue(i, column);
                var valorcontratada = grdvwItens.GetRowCellValue(i, columncontratada);

                // Each value is rounded to three decimals with halves away from zero before being
                // added, so 1.0005 counts as 1.001. The cell values must be decimals for these
                // casts to succeed.
                totcontratadas = totcontratadas + decimal.Round((decimal)valorcontratada, 3, MidpointRounding.AwayFromZero);
                totItensSolicitacao = totItensSolicitacao + decimal.Round((decimal)valor, 3, MidpointRounding.AwayFromZero);
            }

            edtTotSolicitacao.EditValue = totItensSolicitacao;
            EdtContratada.EditValue = totcontratadas;


        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Removes the layout stored under the view's name, which the Shown handler would
            // otherwise load.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void mniExportarExcel_Click(object sender, EventArgs e)
        {
            var localArquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(localArquivo))
            {
                // The extension check ignores letter case; any path without ".XLSX" is written in
                // the older XLS format.
                if (localArquivo.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(localArquivo);
                else
                    grdvwItens.ExportToXls(localArquivo);
            }
        }

        private void chkAuxImp_CheckStateChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }


        /// <summary>
        /// Wired to the quantity editor's Leave event, so the totals refresh when the user leaves
        /// an edited quantity cell.
        /// </summary>
        private void edtQuantidade_ValueChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }

        /// <summary>
        /// Colours the row being drawn in salmon when its informed and contracted quantities
        /// differ. The two quantities are compared as formatted text, so values that differ only
        /// past the displayed decimals are not highlighted, and when the grid has no data rows no
        /// colour is set.
        /// </summary>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            var column = grdvwItens.Columns.ColumnByFieldName("ItemQuant");
            var columncontratada = grdvwItens.Columns.ColumnByFieldName("QtdContratada");
            var quantRows = grdvwItens.DataRowCount;

            for (var i = 0; i < quantRows; i++)
            {
                var valor = grdvwItens.GetRowCellDisplayText(e.RowHandle, column);
                var valorcontratada = grdvwItens.GetRowCellDisplayText(e.RowHandle, columncontratada);

                if (!valor.Equals(valorcontratada))
                    e.Appearance.BackColor = Color.Salmon;
            }


        }
    }
}
