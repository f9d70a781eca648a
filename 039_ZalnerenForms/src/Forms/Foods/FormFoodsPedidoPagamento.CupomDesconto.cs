/*
 * Applies and removes a discount coupon on the payment screen of a food order. When the coupon
 * field loses focus, the typed code is looked up and checked against its minimum value, validity
 * window, usage limit and active flag. A discount amount is then derived from the coupon type and
 * classification and written into a payment entry in _listPagamentos tied to the coupon's payment
 * condition. After that entry changes, the grid, the payment totals and the current-account
 * payment are refreshed in that order, and the field is locked. Clearing reverses this by zeroing
 * the matching payment entries, unlocking the field and resetting _cupom.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using NHibernate;
using NHibernate.Linq;
using DevExpress.Utils;

using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Componentes.eDoc;
using Zalneren.Forms.Controls;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoPagamento : FormBase
    {
        /// <summary>
        /// Runs when focus leaves the coupon field. A locked field means a coupon is already
        /// applied, so no lookup happens and the applied discount is not recalculated.
        /// </summary>
        private void edtCupom_Leave(object sender, EventArgs e)
        {

            // Empty text or a locked field ends the handler without any query or message.
            if (edtCupom.Text != "" && edtCupom.ReadOnly == false)
            {
                // Matches the code exactly as typed. If several coupons share a code, the first
                // one returned is used.
                CupomDesconto cupom = managerBll.Consultar<CupomDesconto>(c => c.Codigo == edtCupom.Text).FirstOrDefault();

                if (cupom == null)
                {
                    ControlMessage.ShowMessageExclamation("Cupom não encontrado!");
                }
                else
                {

                    // Product entries are the coupon's item-person rows with a positive item
                    // handle, and person entries are those with a positive person handle. A row
                    // with both set appears in both lists.
                    List<CupomDescontoItemPessoa> itemsProdutoCupom = managerBll.Consultar<CupomDescontoItemPessoa>(c => c.HandleItem.Handle > 0 && c.HandleCupom == cupom).ToList();
                    List<CupomDescontoItemPessoa> itemsPessoaCupom = managerBll.Consultar<CupomDescontoItemPessoa>(c => c.HandlePessoa.Handle > 0 && c.HandleCupom == cupom).ToList();

                    // Counts every order that references this coupon, whatever its situation, and
                    // compares that count with the coupon's usage limit below.
                    int countCupons = managerBll.Consultar<GPedidos>(c => c.HandleCupomDesconto == cupom).Count();

                    // All five rules must hold. The products total must be strictly above the
                    // minimum, so a total equal to the minimum fails. The current time must fall
                    // inside the inclusive validity window, prior uses must be fewer than the
                    // limit, and the coupon must be active. The unboxing cast requires
                    // edtTotalProdutos to hold a boxed decimal.
                    if (cupom != null && (decimal)edtTotalProdutos.EditValue > cupom.ValorMinimo && cupom.ValidadeInicial <= DateTime.Now && cupom.ValidadeFinal >= DateTime.Now && countCupons < cupom.Limite && cupom.Ativo)
                    {
                        // Stays zero when no branch sets it, such as for an unrecognised type or
                        // classification, a rejected first-purchase coupon, or a customer missing
                        // from the person list. A zero amount is still written to the payment
                        // entry below.
                        decimal valorCalculado = 0;


                        // The type chooses which base value a percentage applies to: matching
                        // products, the customer's first purchase, the freight, the whole
                        // purchase, or a customer-specific price.
                        switch (cupom.TipoCupom)
                        {
                            // Walks the temporary items of the current order and checks each one
                            // against the product list by handle.
                            case "1":
                                //Produtos
                                IList<TempPedidosItem> list = new FoodsBLL().ListTempPedidosItemFoods(_pedido);

                                foreach (TempPedidosItem item in list)
                                {
                                    // Compares the coupon row's item handle with the temporary
                                    // item's own handle.
                                    var itemProduto = itemsProdutoCupom.Where(w => w.HandleItem.Handle == item.Handle).FirstOrDefault();

                                    // Each matching item overwrites the amount, so the last
                                    // matching item in list order decides it. For example, a
                                    // percentage Valor of 10 on a last matching item worth 50
                                    // gives 5.
                                    if (itemProduto != null)
                                    {
                                        if (cupom.Classificacao == "1")//Valor - Reais
                                        {
                                            valorCalculado = cupom.Valor;
                                        }
                                        else if (cupom.Classificacao == "2")//Valor - Porcentagem
                                        {
                                            valorCalculado = (cupom.Valor / 100) * item.ItemValor;
                                        }
                                    }
                                }

                                break;
                            // Counts the customer's settled orders for the same order model. Any
                            // count above zero rejects the coupon with a warning.
                            case "2":
                                //Primeira Compra
                                int isPedidoBaixado = new FoodsBLL().getQtdPedidosBaixadosPorPessoaModelo(_pedido.PesHandle.Handle, _pedido.TPedHandle.Modelo.Handle);

                                if (isPedidoBaixado > 0)
                                {
                                    ControlMessage.ShowMessageExclamation("Cupom disponível somente para a primeira compra do cliente");
                                }
                                else
                                {
                                    if (cupom.Classificacao == "1")//Valor - Reais
                                    {
                                        valorCalculado = cupom.Valor;
                                    }
                                    else if (cupom.Classificacao == "2")//Valor - Porcentagem
                                    {
                                        // Applies the percentage to the products total, so a Valor
                                        // of 15 on a total of 200 gives 30.
                                        valorCalculado = (cupom.Valor / 100) * (decimal)edtTotalProdutos.EditValue;
                                    }
                                }

                                break;
                            case "3":
                                //Valor Frete
                                if (cupom.Classificacao == "1")//Valor - Reais
                                {
                                    valorCalculado = cupom.Valor;
                                }
                                else if (cupom.Classificacao == "2")//Valor - Porcentagem
                                {
                                    // Uses the freight editor's value. A Valor of 100 on a freight
                                    // of 12 gives 12, which cancels the freight.
                                    valorCalculado = (cupom.Valor / 100) * (decimal)edtValorFrete.EditValue;
                                }

                                break;
                            // Types 4 and 6 share the same calculation on the products total.
                            case "4":
                            case "6":
                                //Valor Compra
                                if (cupom.Classificacao == "1")//Valor - Reais
                                {
                                    valorCalculado = cupom.Valor;
                                }
                                else if (cupom.Classificacao == "2")//Valor - Porcentagem
                                {
                                    valorCalculado = (cupom.Valor / 100) * (decimal)edtTotalProdutos.EditValue;
                                }

                                break;
                            case "5":
                                //Preço Diferenciado
                                CupomDescontoItemPessoa itemPessoa = itemsPessoaCupom.Where(w => w.HandlePessoa.Handle == _pedido.PesHandle.Handle).FirstOrDefault();
                                // Looks for an order of this customer that used the coupon and
                                // whose situation is Baixado; finding one marks the coupon as
                                // spent for that customer.
                                GPedidos cupomPessoa = managerBll.Consultar<GPedidos>(c =>c.HandleCupomDesconto == cupom && c.PesHandle == _pedido.PesHandle && c.FSituacao == "Baixado").FirstOrDefault();

                                if (itemPessoa != null && cupomPessoa != null)
                                {
                                    ControlMessage.ShowMessageExclamation("Cupom já utilizado para este cliente!");
                                }
                                else if (itemPessoa != null && cupomPessoa == null)
                                {
                                    if (cupom.Classificacao == "1")//Valor - Reais
                                    {
                                        valorCalculado = cupom.Valor;
                                    }
                                    else if (cupom.Classificacao == "2")//Valor - Porcentagem
                                    {
                                        valorCalculado = (cupom.Valor / 100) * (decimal)edtTotalProdutos.EditValue;
                                    }
                                }

                                break;
                            default:

                                break;
                        }

                        // The payment condition links the discount to a payment entry. Without it,
                        // no entry is touched and an error message is shown instead.
                        if (cupom.HandleCondicao != null)
                        {
                            Condicoes condicao = managerBll.Consultar<Condicoes>(c => c.Handle == cupom.HandleCondicao.Handle).FirstOrDefault();

                            if (condicao != null) 
                            {
                                // A new entry is added only when the condition is hidden from the
                                // Foods module and has no entry yet. Otherwise every existing
                                // entry for that condition is overwritten, and if none exists
                                // nothing changes.
                                if (condicao.VisivelModuloFoods == false && _listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle).Count() == 0)
                                {
                                    InformacoesPagamento new_informacaopagamento = new InformacoesPagamento();
                                    new_informacaopagamento.DescricaoCondicaoPagamento = condicao.Descricao;
                                    new_informacaopagamento.DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao;
                                    new_informacaopagamento.HandleCondicaoPagamento = condicao.Handle;
                                    new_informacaopagamento.HandleFormaPagamento = condicao.FpgtoHandle.Handle;
                                    new_informacaopagamento.HandlePessoaContaCorrente = null;
                                    new_informacaopagamento.TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag;
                                    new_informacaopagamento.Fidelidade = false;
                                    // The discount is recorded as a payment amount on the
                                    // condition's payment form, with loyalty off and no
                                    // current-account person.
                                    new_informacaopagamento.ValorPagamento = valorCalculado;

                                    _listPagamentos.Add(new_informacaopagamento);
                                }
                                else
                                {
                                    foreach (InformacoesPagamento item in _listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle))
                                    {
                                        item.DescricaoCondicaoPagamento = condicao.Descricao;
                                        item.DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao;
                                        item.HandleCondicaoPagamento = condicao.Handle;
                                        item.HandleFormaPagamento = condicao.FpgtoHandle.Handle;
                                        item.HandlePessoaContaCorrente = null;
                                        item.TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag;
                                        item.Fidelidade = false;
                                        item.ValorPagamento = valorCalculado;
                                    }

                                }

                                // Refreshes the grid, then the totals, then the current-account
                                // payment, each after the list has been changed.
                                atualizarGridPagamentos();
                                atualizarTotaisPagamento();
                                atualizarPagtoContaCorrentePessoa();
                                // Locking the field stops the Leave handler from applying the
                                // coupon again until btnLimparCupom_Click unlocks it.
                                edtCupom.ReadOnly = true;


                            }

                            // Stored even when the condition record was not found. In that case
                            // the field stays editable and no payment entry changes.
                            _cupom = cupom;


                        }
                        else
                        {
                            ControlMessage.ShowMessageExclamation("Condição para o Cupom " + cupom.Codigo + " não encontrada, verifique no cadastro do Cupom!");
                        }

                        // The success message appears only when the order has no coupon handle
                        // yet. It follows any warning raised inside the type branches.
                        if (_pedido.HandleCupom == null)
                            ControlMessage.ShowMessageExclamation("Cupom Aplicado com sucesso!");
                    }
                    else
                    {
                        // Reports only the first failing rule, checked in the same order as the
                        // acceptance test above.
                        if ((decimal)edtTotalProdutos.EditValue <= cupom.ValorMinimo)
                        {
                            ControlMessage.ShowMessageError(String.Format("O pedido não atingiu valor mínimo para ser aplicado, o mínimo é R${0}.", cupom.ValorMinimo));
                        }
                        else if (!(cupom.ValidadeInicial <= DateTime.Now && cupom.ValidadeFinal >= DateTime.Now))
                        {
                            ControlMessage.ShowMessageError(String.Format("Cupom vencido, a data de validade é entre {0} e {1}", cupom.ValidadeInicial, cupom.ValidadeFinal));
                        }
                        else if (!(countCupons < cupom.Limite))
                        {
                            ControlMessage.ShowMessageError(String.Format("Cupom atingiu o limite de uso, o limite é: Limite - {0}", cupom.Limite));
                        }
                        else if (!cupom.Ativo)
                        {
                            ControlMessage.ShowMessageError("O Cupom informado não está mais ativo!");
                        }
                        else
                        {
                            ControlMessage.ShowMessageError("Cupom não encontrado verifique!");
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Looks the coupon up again by the field's text, so it depends on the field still holding
        /// the applied code.
        /// </summary>
        private void btnLimparCupom_Click(object sender, EventArgs e)
        {
            CupomDesconto cupom = managerBll.Consultar<CupomDesconto>(c => c.Codigo == edtCupom.Text).FirstOrDefault();

            // Without a coupon or its condition, nothing is reset and the field stays locked.
            if (cupom != null && cupom.HandleCondicao != null)
            {
                 Condicoes condicao = managerBll.Consultar<Condicoes>(c => c.Handle == cupom.HandleCondicao.Handle).FirstOrDefault();

                if (condicao != null)
                {
                    // Entries for the condition are kept in the list but zeroed rather than
                    // removed, so a later coupon with the same condition reuses them.
                    foreach (InformacoesPagamento item in _listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle))
                    {
                        item.DescricaoCondicaoPagamento = condicao.Descricao;
                        item.DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao;
                        item.HandleCondicaoPagamento = condicao.Handle;
                        item.HandleFormaPagamento = condicao.FpgtoHandle.Handle;
                        item.HandlePessoaContaCorrente = null;
                        item.TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag;
                        item.Fidelidade = false;
                        item.ValorPagamento = 0;
                    }

                    atualizarGridPagamentos();
                    atualizarTotaisPagamento();
                    atualizarPagtoContaCorrentePessoa();
                    // Unlocking and clearing the field lets edtCupom_Leave apply a new code on the
                    // next focus change.
                    edtCupom.ReadOnly = false;
                    edtCupom.Text = "";
                    _cupom = null;
                }
            }
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes. When disposing
        /// is false, only the base call runs.
        /// </summary>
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
