/*
 * Applies and removes a discount coupon on a touch order-entry form, opens a dialog listing the
 * order's deleted items, classifies SQL exceptions and disposes the form's components.
 * edtCupom_Leave looks the coupon up by its code and checks the minimum total, validity window,
 * usage limit and active flag. It then works out a discount amount from the coupon type and
 * classification and records it as a payment line under the coupon's payment condition in
 * _listPagamentos. btnLimparCupom_Click undoes this by removing the line for that same condition.
 * Both handlers share _listPagamentos, _cupom and edtCupom.ReadOnly, which serves as the "coupon
 * applied" flag.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.PivotGrid;
using FileHelpers;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        /// <summary>
        /// Does nothing when the field is empty or read-only, so leaving the field again after a
        /// coupon was applied does not apply it a second time.
        /// </summary>
        private void edtCupom_Leave(object sender, EventArgs e)
        {
            if (edtCupom.Text != "" && !edtCupom.ReadOnly)
            {
                // Takes the first coupon whose code matches the typed text, or null when none
                // matches.
                var cupom = managerBll.Consultar<Zalneren.Entity.CupomDesconto>(c => c.Codigo == edtCupom.Text).FirstOrDefault();
                // These are the coupon's rows that are tied to items, used by type "1", and the
                // next query returns the rows tied to customers, used by type "5".
                var listItens = managerBll.Consultar<Zalneren.Entity.CupomDescontoItemPessoa>(c => c.HandleItem.Handle > 0 && c.HandleCupom == cupom).ToList();
                var listPessoas = managerBll.Consultar<Zalneren.Entity.CupomDescontoItemPessoa>(c => c.HandlePessoa.Handle > 0 && c.HandleCupom == cupom).ToList();
                // Counts every order that references the coupon, whatever its situation, and this
                // count is compared with Limite.
                var qtdUsados = managerBll.Consultar<Zalneren.Entity.GPedidos>(c => c.HandleCupomDesconto == cupom).Count();

                // Every condition must hold. The total must be strictly above ValorMinimo, so with
                // a minimum of 50 a total of exactly 50 is rejected, and both validity bounds are
                // inclusive against the current clock.
                if (cupom != null && (decimal)edtTotalProdutos.EditValue > cupom.ValorMinimo && cupom.ValidadeInicial <= DateTime.Now && cupom.ValidadeFinal >= DateTime.Now && qtdUsados < cupom.Limite && cupom.Ativo)
                {
                    // valor stays 0 unless a case below computes it, and recusado blocks the
                    // payment line from being added or updated.
                    var valor = new decimal(0);
                    var recusado = false;
                    // In every case, Classificacao "1" uses Valor as a fixed amount and "2" treats
                    // it as a percentage, so Valor 10 on a total of 200 gives 20.
                    switch (cupom.TipoCupom)
                    {
                        case "1":
                            // Item coupon: for each consumed item listed on the coupon, valor is
                            // overwritten rather than summed, so the last matching item wins. With
                            // items of 30 and then 50 at 10%, valor ends as 5, computed on that
                            // item's value.
                            var listItensConsumidos = (new FoodsBLL()).ListTempPedidosItemFoods(_pedido);
                            foreach (var item in listItensConsumidos)
                            {
                                var itemCupom = listItens.Where(w => w.HandleItem.Handle == item.Handle).FirstOrDefault();
                                if (itemCupom != null)
                                {
                                    if (cupom.Classificacao == "1")
                                        valor = cupom.Valor;
                                    else if (cupom.Classificacao == "2")
                                        valor = (cupom.Valor / 100) * item.ItemValor;
                                }
                            }
                            break;
                        case "2":
                            // First-purchase coupon: the discount is allowed only when the
                            // customer has no settled orders for this order type's model.
                            var qtdPedidosBaixado = (new FoodsBLL()).getQtdPedidosBaixadosPorPessoaModelo(_pedido.PesHandle.Handle, _pedido.TPedHandle.Modelo.Handle);
                            if (qtdPedidosBaixado <= 0)
                            {
                                if (cupom.Classificacao == "1")
                                    valor = cupom.Valor;
                                else if (cupom.Classificacao == "2")
                                    valor = (cupom.Valor / 100) * (decimal)edtTotalProdutos.EditValue;
                            }
                            else
                            {
                                ControlMessage.ShowMessageExclamation("Cupom disponível somente para a primeira compra do cliente");
                                recusado = true;
                            }
                            break;
                        case "3":
                            // Freight coupons are always refused on this form.
                            ControlMessage.ShowMessageExclamation("Cupom para frete utilize-o no Delivery");
                            recusado = true;
                            break;
                        // Types "4" and "6" apply the discount with no extra check.
                        case "4":
                        case "6":
                            if (cupom.Classificacao == "1")
                                valor = cupom.Valor;
                            else if (cupom.Classificacao == "2")
                                valor = (cupom.Valor / 100) * (decimal)edtTotalProdutos.EditValue;
                            break;
                        case "5":
                            // Customer coupon: the customer must be listed on the coupon and must
                            // have no settled ("Baixado") order that already used it.
                            var itemPessoa = listPessoas.Where(w => w.HandlePessoa.Handle == _pedido.PesHandle.Handle).FirstOrDefault();
                            var pedidoCupom = managerBll.Consultar<Zalneren.Entity.GPedidos>(c => c.HandleCupomDesconto == cupom && c.PesHandle == _pedido.PesHandle && c.FSituacao == "Baixado").FirstOrDefault();
                            if (itemPessoa != null && pedidoCupom != null)
                                ControlMessage.ShowMessageExclamation("Cupom já utilizado para este cliente!");
                            else if (itemPessoa != null && pedidoCupom is null)
                            {
                                if (cupom.Classificacao == "1")
                                    valor = cupom.Valor;
                                else if (cupom.Classificacao == "2")
                                    valor = (cupom.Valor / 100) * (decimal)edtTotalProdutos.EditValue;
                            }
                            // Refuses when the customer is not listed, which shows no message, or
                            // when the coupon was already used.
                            recusado = itemPessoa == null || pedidoCupom != null;
                            break;
                        // Unknown types are not refused, so they go on with valor 0.
                        default:
                            break;
                    }
                    // The discount is stored as a payment under the coupon's condition rather than
                    // as a price reduction.
                    if (!recusado && cupom.HandleCondicao != null)
                    {
                        var condicao = managerBll.Consultar<Condicoes>(c => c.Handle == cupom.HandleCondicao.Handle).FirstOrDefault();

                        if (condicao != null)
                        {
                            // A new payment line is added only when the condition is hidden in the
                            // foods module and no line exists for it. Otherwise any existing lines
                            // for the condition are overwritten with the new amount, and if there
                            // are none, nothing is added.
                            if (!condicao.VisivelModuloFoods && _listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle).Count() == 0)
                            {
                                var item = new Zalneren.Entity.InformacoesPagamento();
                                item.DescricaoCondicaoPagamento = condicao.Descricao;
                                item.DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao;
                                item.HandleCondicaoPagamento = condicao.Handle;
                                item.HandleFormaPagamento = condicao.FpgtoHandle.Handle;
                                item.HandlePessoaContaCorrente = null;
                                item.TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag;
                                item.Fidelidade = false;
                                item.ValorPagamento = valor;

                                _listPagamentos.Add(item);
                            }
                            else
                            {
                                foreach (var itemPagto in _listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle))
                                {
                                    itemPagto.DescricaoCondicaoPagamento = condicao.Descricao;
                                    itemPagto.DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao;
                                    itemPagto.HandleCondicaoPagamento = condicao.Handle;
                                    itemPagto.HandleFormaPagamento = condicao.FpgtoHandle.Handle;
                                    itemPagto.HandlePessoaContaCorrente = null;
                                    itemPagto.TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag;
                                    itemPagto.Fidelidade = false;
                                    itemPagto.ValorPagamento = valor;
                                }
                            }

                            // Refreshes the payment grid, the totals and the customer's
                            // current-account payment from the changed list.
                            atualizarGridPedidoPagtos();
                            atualizarTotaisPagamento();
                            atualizarPagtoContaCorrentePessoa();
                            // Locking the field marks the coupon as applied; both the guard at the
                            // top and the success message below depend on this.
                            edtCupom.ReadOnly = true;
                        }

                        // _cupom is set whenever the coupon has a condition handle, even when the
                        // condition record is not found and the field stays editable.
                        _cupom = cupom;
                    }
                    else if (!recusado)
                    {
                        // Reached only when the coupon has no condition handle.
                        ControlMessage.ShowMessageExclamation("Condição para o Cupom " + cupom.Codigo + " não encontrada, verifique no cadastro do Cupom!");
                    }

                    // The success message appears only when the field was locked, so a refused
                    // coupon or a missing condition record gives no success message.
                    if (edtCupom.ReadOnly)
                        ControlMessage.ShowMessageExclamation("Cupom Aplicado com sucesso!");
                }
                else if (cupom == null)
                    ControlMessage.ShowMessageError("Cupom não encontrado verifique!");
                else if ((decimal)edtTotalProdutos.EditValue <= cupom.ValorMinimo)
                    ControlMessage.ShowMessageError(String.Format("O pedido não atingiu valor mínimo para ser aplicado, o mínimo é R${0}.", cupom.ValorMinimo));
                else if (!(cupom.ValidadeInicial <= DateTime.Now && cupom.ValidadeFinal >= DateTime.Now))
                    ControlMessage.ShowMessageError(String.Format("Cupom vencido, a data de validade é entre {0} e {1}", cupom.ValidadeInicial, cupom.ValidadeFinal));
                else if (!(qtdUsados < cupom.Limite))
                    ControlMessage.ShowMessageError(String.Format("Cupom atingiu o limite de uso, o limite é: Limite - {0}", cupom.Limite));
                else if (!cupom.Ativo)
                    ControlMessage.ShowMessageError("O Cupom informado não está mais ativo!");
                else
                    ControlMessage.ShowMessageError("Cupom não encontrado verifique!");
            }
        }

        private void btnLimparCupom_Click(object sender, EventArgs e)
        {
            // Looks the coupon up again from the field text instead of using _cupom.
            var cupom = managerBll.Consultar<Zalneren.Entity.CupomDesconto>(c => c.Codigo == edtCupom.Text).FirstOrDefault();

            if (cupom != null && cupom.HandleCondicao != null)
            {
                var condicao = managerBll.Consultar<Condicoes>(c => c.Handle == cupom.HandleCondicao.Handle).FirstOrDefault();

                if (condicao != null)
                {


                    // Removes only the first payment line for the condition, even if the update
                    // branch of the apply handler had matched several.
                    _listPagamentos.Remove(_listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle).FirstOrDefault());

                    atualizarGridPedidoPagtos();
                    atualizarTotaisPagamento();
                    atualizarPagtoContaCorrentePessoa();

                    // The field is unlocked and cleared only when the condition is found;
                    // otherwise it stays locked with the coupon still shown.
                    edtCupom.ReadOnly = false;
                    edtCupom.Text = "";
                    _cupom = null;
                }
            }
        }

        private void btnItensExcluidos_Click(object sender, EventArgs e)
        {

            using (FormPesLogExclusaoItensPedidos form = new FormPesLogExclusaoItensPedidos())
            {
                // Passes the order handle, or 0 when the order has none.
                form._handleLogPedido = _pedido.GpeHandle.HasValue ? _pedido.GpeHandle.GetValueOrDefault() : 0;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true as soon as any error in the exception carries one of the two listed
        /// numbers, and false when none does or when the collection is empty.
        /// </summary>
        private static bool IsTransient(SqlException ex)
        {
            foreach (SqlError error in ex.Errors)
            {
                switch (error.Number)
                {
                    case 1205:
                    case -2:
                        return true;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
