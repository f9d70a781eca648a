/*
 * Event handlers for the card or table order-entry form. They cover reviewing earlier payments,
 * recalculating the per-person surcharge, adding items (including weighed items), abandoning the
 * current card or table and disposing the form. Adding a weighed item first runs a check that can
 * swap the selected item and reprice it, so the add step uses the updated _item and unit price.
 * The handlers share the form's order state (_pedido, _pedidoItem, _pedidoPagto, _item,
 * _valorUnitarioItem, _valorOutros) and end by refreshing totals or the screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Zalneren.Util;
using Zalneren.BLL;

using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.DAL;

using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using System.Diagnostics;
using NHibernate;
using Zalneren.EDoc;
using Zalneren.Componentes.eDoc;
using XControl = Zalneren.Forms.Controls;
using Newtonsoft.Json;
using Zalneren.Integracao.Foods.Solucoes;
using DevExpress.XtraEditors.Controls;


namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {

        private void lblPgtosAnteriores_Click(object sender, EventArgs e)
        {
            using (var newForm = new FormFoodsPedidoPagamentosEfetuados())
            {
                var qtdPessoasTotal = _pedidoPagto != null ? _pedidoPagto.Select(p => p.QtdPessoas ?? 0).Sum() : 0;
                newForm._handleTempPedido = _pedido.Handle;
                newForm._listItensPedido = _pedidoItem;
                newForm._listPagamentosAnteriores = _pedidoPagto;
                // Payments are reloaded when the dialog returns OK or reports a deletion of a
                // single payment, so the screen reflects deletions made there even if the dialog
                // is then closed without OK.
                if (newForm.ShowDialog() == DialogResult.OK || newForm._teveExclusaoIndividual)
                {
                    _pedidoPagto = new FoodsBLL().ListTempPedidosPagto(_pedido);
                    atualizarItensDaTela();
                }
            }
        }

        private void atualizarValoresPorPessoa(int qtdPessoas)
        {
            Log.Debug("atualizarValoresPorPessoa INICIO");

            // When a positive surcharge exists but other surcharges are disabled, it is zeroed and
            // the per-person default is not applied. Otherwise a positive default sets people ×
            // rate, rounded to 2 decimals, e.g. 3 × 2.50 = 7.50.
            if (_valorOutros > 0 && !_paramHabilitarOutrosAcrescimos)
            {
                _valorOutros = 0;
            }
            else if (_paramValorAcrescimoPorPessoaPadrao > 0)
            {
                _valorOutros = Math.Round((qtdPessoas * _paramValorAcrescimoPorPessoaPadrao), 2);
            }

            atualizarTotaisPedido();

            Log.Debug("atualizarValoresPorPessoa FIM");
        }

        private void btnItemAdicionar_Enter(object sender, EventArgs e)
        {
            Log.Debug("btnItemAdicionar_Enter INICIO");
            // Entering the add button adds the item automatically, but only when the config allows
            // it, an item is selected and the quantity is positive.
            if (_foodsConfig.AdicionarItemAutomaticamente && _item != null && ((decimal)edtItemQuantidade.EditValue) > 0)
                btnItemAdicionar_Click(null, null);
            Log.Debug("btnItemAdicionar_Enter FIM");
        }

        private void sbAdicionarBalanca_Click(object sender, EventArgs e) 
        {
 
            // The weight check runs before adding so that any substitute item and its price are
            // what gets added.
            ValidacaoTrocaItemBalancaDeAcordoComPeso();
            adicionarItemPedido();
        }

        private void sbAdicionarBalanca_Enter(object sender, EventArgs e)
        {
            // Same order as the click: validate the weight first, then add.
            ValidacaoTrocaItemBalancaDeAcordoComPeso();
            adicionarItemPedido();
        }

        private void ValidacaoTrocaItemBalancaDeAcordoComPeso()
        {
            // The check runs only when the scale-module parameter equals "SIM", compared in upper
            // case.
            if ((managerBll.GetValorParametro("GERAL", "UTILIZA_MODULO_BALANCA").ToUpper() == "SIM"))
            {
                // The item is swapped only when it has a positive weight limit that the quantity
                // exceeds. For example, with a limit of 0.5 and a quantity of 0.7, the item
                // referenced by IteHandle replaces it and the quantity becomes 1.
                if (_item != null && (decimal)edtItemQuantidade.EditValue > _item.PesoLimite && _item.PesoLimite > 0)
                {
                    // Without a substitute reference, the original item and weight are kept
                    // unchanged.
                    if (_item.IteHandle == null)
                        return;

                    var itemSubstituto = managerBll.Consultar<Itens>(c => c.Handle == _item.IteHandle.Handle).FirstOrDefault();

                    _item = itemSubstituto;
                    edtItemQuantidade.EditValue = 1;

                    // The unit price is reset and then resolved in two stages. The per-person
                    // price is used first, if the order type uses it and a customer is known. If
                    // that gives 0, the calculated price is used, with promotions off for Combo
                    // group items.
                    _valorUnitarioItem = 0;
                    if (_valorUnitarioItem == 0)
                        if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                            if (_enderecoPessoa != null && _enderecoPessoa.PesHandle != null)
                                _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                    if (_valorUnitarioItem == 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle,
                                                                             _preco,
                                                                             _filial.Handle,
                                                                             _tipoPedido.Modelo.Handle,
                                                                             0,
                                                                             _tipoPedido.TabHandle.Handle,
                                                                             _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                                                                             _modeloLancamento == "Mesa" ? "Mesa" : "Cartão");


                    edtItemValor.EditValue = _valorUnitarioItem;
                    // The quantity is now 1, so the total equals the unit price.
                    edtItemTotal.EditValue = edtItemQuantidade.Value * _valorUnitarioItem;
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_modeloLancamento == "Cartão")
            {
                if (_foodsCartoes == null || _foodsCartoes.Codigo != lkpCartaoMesa.Text)
                {
                    // Leaving is confirmed when no card was looked up or the typed code differs
                    // from the loaded one. Declining returns focus to the lookup.
                    if (ControlMessage.ShowMessageConfirmation("Cartão não foi consultado. Deseja sair mesmo assim?") == false)
                    {
                        lkpCartaoMesa.Focus();
                        return;
                    }
                }
            }
            else if (_modeloLancamento == "Mesa")
            {
                if (_foodsMesas == null || _foodsMesas.Codigo != lkpCartaoMesa.Text)
                {
                    if (ControlMessage.ShowMessageConfirmation("A Mesa não foi consultado. Deseja sair mesmo assim?") == false)
                    {
                        lkpCartaoMesa.Focus();
                        return;
                    }
                }
            }

            // The temporary order is deleted before the fields are reset for a new card or table.
            excluirTempPedido();

            limparCamposItem();             
            executarLookupPessoa(null);
            inicializarInformacoes();             
            lblNomeCliente.Text = "CONSUMIDOR EXEMPLO";
            lkpCartaoMesa.Text = "";
            edtQuantidadePessoas.EditValue = 1;
            edtNumeroMesa.EditValue = 0;
            lblHorarioAbertura.Text = "00:00";
            lblTempoOcupado.Text = "0 minutos";
            atualizarLayout();

            _pedidoItem = null;
            // The list and the binding source are cleared so the grid shows no items.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _pedidoItem;

            // Totals are computed with no surcharge. Then the surcharge is set for the single
            // person just entered, ready for the next order.
            _valorOutros = 0;
            atualizarTotaisPedido();

            _valorOutros = Math.Round((Convert.ToInt32(edtQuantidadePessoas.EditValue) * _paramValorAcrescimoPorPessoaPadrao), 2);
            habilitarLookupCartaoMesa();

            lkpCartaoMesa.EditValue = "";
            lkpCartaoMesa.Focus();
        }

        private void btnItensExcluidos_Click(object sender, EventArgs e)
        {
            using (var newForm = new FormPesLogExclusaoItensPedidos())
            {
                // A null GpeHandle is passed as 0.
                newForm._handleLogPedido = _pedido.GpeHandle ?? 0;
                newForm.ShowDialog();
            }
        }

        private void lkpItem_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab or Return marks typed item input for processing.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                _processarDigitacaoItem = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
