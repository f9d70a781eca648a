/*
 * Runs the payment tab of the touch order-entry form, along with some launch-tab helpers for
 * totals, item validation and grid navigation. atualizarLayoutAba stores the chosen action
 * ("Salvar", "Extrato" or "Faturar") in tabPagamento.Tag, and btnSalvarPagamento_Click reads that
 * tag to decide whether to save the order, save and print a statement, or invoice it. Saving
 * rebuilds _pedidoParc from _listPagamentos, replaces the order's temporary parcels in the
 * database, and then calls executarPagamentoPedido. The discount, surcharge, totals and
 * current-account steps share state through form fields such as _totalProdutos, _totalPedido,
 * _valorTroco and _listPagamentos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Util;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System.Reflection;
using Zalneren.Componentes.eDoc;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.Drawing;
using DevExpress.XtraGrid.Views.Layout.ViewFields;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        /// <summary>
        /// Saves the payments for the action stored in tabPagamento.Tag. Nothing is written to the
        /// database unless validarPagamento accepts the parcels rebuilt here. After a successful
        /// save, a form running as an MDI child is reset for a new order and returns to the launch
        /// tab.
        /// </summary>
        private void btnSalvarPagamento_Click(object sender, EventArgs e)
        {
            // Every method in this file starts with this prologue. It increments the shared
            // seqExecucao counter and logs it zero-padded to five digits with the method name, for
            // example "00042 btnSalvarPagamento_Click".
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            // Negative change is stored as zero, so a cash parcel never receives a negative
            // ValorTroco below.
            if (_valorTroco < decimal.Zero) _valorTroco = decimal.Zero;

            // The parcel list and its sequence are rebuilt from scratch on every save attempt.
            // Pressing the button again therefore never duplicates parcels from an earlier
            // attempt.
            _pedidoParc.Clear();
            _sequenciaParcela = 0;
            foreach (var item in _listPagamentos)
            {
                // Only a type "05" payment with a positive value may keep a current-account
                // person. Every other payment has it cleared before its parcels are built.
                if (item.TipoPagamento != "05" || item.ValorPagamento <= decimal.Zero) item.HandlePessoaContaCorrente = null;

                // Zero or negative payments produce no parcels.
                if (item.ValorPagamento > decimal.Zero)
                    atualizarParcelas(item);
            }

            if (validarPagamento())
            {
                var pedidoBLL = new PedidoBLL();
                // The order's existing temporary parcels are removed before the new ones are
                // written, so the database reflects only this attempt.
                pedidoBLL.ExcluirTempPedidosParc(_pedido);

                //Regra para agrupar parcelas de dinheiro.

                foreach (var parcela in _pedidoParc)
                {
                    // A cash parcel is merged into any cash parcel already stored for the same
                    // GpeHandle. Once the first cash parcel of a group is inserted, each later one
                    // only adds its Valor to that row. For example, cash payments of 30 and 20 end
                    // as a single row of 50.
                    if (parcela.CndHandle.FpgtoHandle.NfceYa02TPag == "01") //codigo referente ao tipo dinheiro
                    {
                        var parcelasGrupo = managerBll.Consultar<TempPedidosParc>(c => c.GpeHandle.Handle == parcela.GpeHandle.Handle
                                                                                        && c.CndHandle.FpgtoHandle.NfceYa02TPag == "01").ToList();
                        if (parcelasGrupo.Any())
                        {
                            var parcAtualizar = parcelasGrupo.FirstOrDefault();
                            // The merged row keeps the ValorTroco it was inserted with. The merged
                            // parcel's own troco is not applied.
                            parcAtualizar.Valor = (parcAtualizar.Valor + parcela.Valor);
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(parcAtualizar, parcAtualizar.Handle);
                            continue;
                        }
                    }

                    // Each inserted parcel gets a new handle from HandleBLL before it is inserted.
                    parcela.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PARC", 1);
                    // Change is recorded only on cash parcels. Every other parcel stores zero.
                    if(parcela.CndHandle.FpgtoHandle.NfceYa02TPag == "01")
                        parcela.ValorTroco = _valorTroco;
                    else
                        parcela.ValorTroco = decimal.Zero;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(parcela);
                }

                // The tag was set by atualizarLayoutAba. Any other value, including null from the
                // launch tab, saves the parcels above but runs none of the three branches.
                if (tabPagamento.Tag.ToString() == "Salvar")
                {
                    // A positive return is the saved order's handle. Zero or less means the save
                    // failed, so nothing is printed and the screen is not reset.
                    int handlePedidoSalvar = executarPagamentoPedido(false);
                    if (handlePedidoSalvar > 0)
                    {
                        PedidosUtil.ExecutarRelatorioPedido(handlePedidoSalvar);

                        // Setting DialogResult closes the form only when it was shown modally. As
                        // an MDI child it stays open, which is why the block below resets its
                        // fields, restores the opening seller and refreshes layout and totals.
                        DialogResult = DialogResult.OK;

                        if (MdiParent != null)
                        {
                            inicializarInformacoes();
                            atualizarValorFrete();
                            _vendedor = _vendedorAberturaTela;
                            atualizarLayout();
                            atualizarTotaisPedido();
                            atualizarLayoutAba("Lançar");
                        }
                    }
                    // The coupon is discarded whether or not the save succeeded.
                    _cupom = null;
                }
                else if (tabPagamento.Tag.ToString() == "Extrato")
                {
                    int handlePedido = executarPagamentoPedido(false);
                    if (handlePedido > 0)
                    {
                        // This branch is the same as "Salvar", except that it prints the order
                        // statement on the user's statement printer instead of running the order
                        // report.
                        new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());

                        DialogResult = DialogResult.OK;

                        if (MdiParent != null)
                        {
                            inicializarInformacoes();
                            atualizarValorFrete();
                            _vendedor = _vendedorAberturaTela;
                            atualizarLayout();
                            atualizarTotaisPedido();
                            atualizarLayoutAba("Lançar");
                        }
                    }
                    _cupom = null;
                }
                else if (tabPagamento.Tag.ToString() == "Faturar")
                {
                    // Passing true distinguishes invoicing from the plain saves above. On failure
                    // the method returns early, so the coupon and the screen are left as they
                    // were.
                    int handlePedido = executarPagamentoPedido(true);
                    if (handlePedido <= 0) return;

                    // The invoice is generated and the thank-you email is sent before the
                    // statement is printed.
                    gerarNota(handlePedido);
                    enviarEmailAgradecimento();

                    // The statement is printed by parameter: always for Sim, only on a confirmed
                    // prompt for PerguntarImprimir, and not at all for any other value.
                    switch (_paramImprimirExtratoConta)
                    {
                        case ImprimirExtratoEnum.Sim:
                            new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                            break;

                        case ImprimirExtratoEnum.PerguntarImprimir:
                            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                                new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                            break;
                    }

                    DialogResult = DialogResult.OK;

                    if (MdiParent != null)
                    {
                        inicializarInformacoes();
                        atualizarValorFrete();
                        _vendedor = _vendedorAberturaTela;
                        atualizarLayout();
                        atualizarTotaisPedido();
                        atualizarLayoutAba("Lançar");
                    }
                }
            }
        }

        private void btnSairPagamento_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            atualizarLayoutAba("Lançar");
        }

        /// <summary>
        /// Opens the customer dialog pre-filled with the order's current document number and name.
        /// The edited values are copied back only when the dialog returns OK.
        /// </summary>
        private void btnInformarCliente_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            using (var telaInformarCliente = new FormFoodsInformarPessoaTouch())
            {
                telaInformarCliente._cpfCnpjCliente = _infoPessoa.CnpjCpf;
                telaInformarCliente._nomeCliente = _infoPessoa.Nome;
                telaInformarCliente.Source = this;

                if (telaInformarCliente.ShowDialog() == DialogResult.OK)
                {
                    _infoPessoa.CnpjCpf = telaInformarCliente._cpfCnpjCliente;
                    _infoPessoa.Nome = telaInformarCliente._nomeCliente;
                    atualizarInfoPessoa(_infoPessoa);
                }
            }

            // Focus returns to the payment-methods grid after the dialog closes, whatever its
            // result.
            if (grdFormasPagtos.CanFocus)
                grdFormasPagtos.Focus();
        }

        /// <summary>
        /// Chooses which discount field atualizarTotaisPedido recomputes. It returns 1 (value from
        /// percentage) only when a positive default percentage is configured and the percentage
        /// editor still holds it. Otherwise it returns 2 (percentage from value). With a default of
        /// 10 and the editor at 10, the value follows the product total; once the user changes the
        /// percentage, the typed value is kept instead.
        /// </summary>
        private int getPadraoCampoDescontoAtualizar()
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            return _paramPercentualDescontoPadrao > decimal.Zero && _paramPercentualDescontoPadrao == edtPercDesconto.Value ? 1 : 2;
        }

        /// <summary>
        /// Same rule as the discount version, applied to the surcharge default and the surcharge
        /// percentage editor.
        /// </summary>
        private int getPadraoCampoAcrescimoAtualizar()
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            return _paramPercentualAcrescimoPadrao > decimal.Zero && _paramPercentualAcrescimoPadrao == edtPercAcrescimo.Value ? 1 : 2;
        }


        /// <summary>
        /// Recomputes discount and surcharge, then the order total. For each pair, 1 derives the
        /// value from the percentage and 2 derives the percentage from the value; any other number
        /// leaves both editors as they are. With products at 200 and a 10% discount, mode 1 gives
        /// 20.00. With a discount of 15, mode 2 gives 7.50%.
        /// </summary>
        private void atualizarTotaisPedido(int campoDescontoAtualizar, int campoAcrescimoAtualizar)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            // A zero percentage gives a zero value, and a zero product total gives a zero
            // percentage. This avoids dividing by zero.
            if (campoDescontoAtualizar == 1)
                edtVlrDesconto.EditValue = edtPercDesconto.Value > decimal.Zero ? decimal.Round(_totalProdutos * (edtPercDesconto.Value / 100), 2) : decimal.Zero;
            else if (campoDescontoAtualizar == 2)
                edtPercDesconto.EditValue = _totalProdutos > decimal.Zero ? decimal.Round((edtVlrDesconto.Value * 100) / _totalProdutos, 2) : decimal.Zero;

            if (campoAcrescimoAtualizar == 1)
                edtVlrAcrescimo.EditValue = edtPercAcrescimo.Value > decimal.Zero ? decimal.Round(_totalProdutos * (edtPercAcrescimo.Value / 100), 2) : decimal.Zero;
            else if (campoAcrescimoAtualizar == 2)
                edtPercAcrescimo.EditValue = _totalProdutos > decimal.Zero ? decimal.Round((edtVlrAcrescimo.Value * 100) / _totalProdutos, 2) : decimal.Zero;

            _valorAcrescimo = edtVlrAcrescimo.Value;
            _valorDesconto = edtVlrDesconto.Value;

            // Example: products 200, surcharge 0, other 5, freight 10, discount 20 gives 195.00.
            // Freight comes from _valorFrete, not from an editor in this method.
            _totalPedido = decimal.Round(_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete - _valorDesconto, 2);

            // The rounded field values are written back so the editors show exactly what entered
            // the total. The payment totals are then refreshed from the new order total.
            edtVlrDesconto.EditValue = _valorDesconto;
            edtVlrAcrescimo.EditValue = _valorAcrescimo;
            edtValorOutros.EditValue = _valorOutros;
            edtTotalPedido.EditValue = _totalPedido;

            atualizarTotaisPagamento();
        }

        #region Eventos Desconto e Acrescimo
        
        /// <summary>
        /// Leaving the discount percentage recomputes the discount value from it. The surcharge
        /// follows its own default rule.
        /// </summary>
        private void edtPercDesconto_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            atualizarTotaisPedido(1, getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Leaving the discount value recomputes its percentage from it.
        /// </summary>
        private void edtVlrDesconto_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            atualizarTotaisPedido(2, getPadraoCampoAcrescimoAtualizar());
        }

        private void edtPercAcrescimo_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 1);
        }

        private void edtVlrAcrescimo_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 2);
        }

        /// <summary>
        /// _valorOutros is read only here, so a change to this editor counts toward the total only
        /// after the editor loses focus.
        /// </summary>
        private void edtValorOutros_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            _valorOutros = edtValorOutros.Value;
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());// recalcula o valor do pedido novamente, incluindo o valor outros
        }

        #endregion

        /// <summary>
        /// Positive change is added back so that cash overpayment does not count as paid. For
        /// example, total 195, payments 200 and change 5 gives 195 + 5 - 200 = 0 still owed.
        /// Negative change is ignored.
        /// </summary>
        private void atualizarTotalFaltaPagar()
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            _totalFaltaPagar = _totalPedido + (_valorTroco > decimal.Zero ? _valorTroco : 0) - _totalPagamentos;
        }

        /// <summary>
        /// Lets the user pick the person whose current account is charged by type "05" payments.
        /// The visibility guard matters because atualizarPagtoContaCorrentePessoa calls this
        /// handler directly, and the button is only visible on the "Faturar" tab.
        /// </summary>
        private void btnCcPessoa_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            if (!btnCcPessoa.Visible) return;

            int handlePessoa = 0;

            using (var telaPesCCPessoa = new FormPesCCPessoa_Saldo())
            {
                telaPesCCPessoa.modoTouch = true;
                telaPesCCPessoa.Source = this;
                telaPesCCPessoa.ShowDialog();
                // When the lookup reports donotlookup, the selection is ignored and no payment is
                // changed.
                object retorno = telaPesCCPessoa.donotlookup ? null : telaPesCCPessoa.GetValueSelectedByFieldName("handle");

                if (retorno != null)
                {
                    handlePessoa = Convert.ToInt32(retorno.ToString());

                    // Choosing another person needs confirmation, defaulting to No, unless the
                    // order's customer is the default consumer. Declining returns before any
                    // payment is changed.
                    if (_infoPessoa.Handle != handlePessoa && _infoPessoa.Handle != _consumidorPadrao.Handle)
                        if (!ControlMessage.ShowMessageConfirmationDefaultNo("Você selecionou o conta corrente de uma pessoa diferente do cliente informado neste pedido.\nDeseja realmente utilizar o conta corrente de outro cliente ?")) return;

                    // The chosen person is assigned to every positive type "05" payment, and any
                    // person on the other payments is cleared.
                    foreach (var pagamento in _listPagamentos)
                    {
                        if (pagamento.ValorPagamento > decimal.Zero && pagamento.TipoPagamento == "05")
                            pagamento.HandlePessoaContaCorrente = handlePessoa;
                        else
                            pagamento.HandlePessoaContaCorrente = null;
                    }
                }
            }
        }

        /// <summary>
        /// Fills in the current-account person on positive type "05" payments that have none. It
        /// uses the order's customer, or opens the selection when the customer is the default
        /// consumer.
        /// </summary>
        private void atualizarPagtoContaCorrentePessoa()
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            bool isPagtoContaCorrente = false;
            bool bExecutarBotaoContaCorrente = false;
            try
            {
                foreach (var pagamento in _listPagamentos)
                {
                    if (pagamento.ValorPagamento > decimal.Zero && pagamento.TipoPagamento == "05")
                    {
                        isPagtoContaCorrente = true;
                        // A null or non-positive handle counts as no person yet.
                        if (!(pagamento.HandlePessoaContaCorrente.GetValueOrDefault() > 0))
                        {
                            if (_infoPessoa.Handle != _consumidorPadrao.Handle)
                                pagamento.HandlePessoaContaCorrente = _infoPessoa.Handle;
                            else
                                bExecutarBotaoContaCorrente = true;
                        }
                    }
                    else
                        pagamento.HandlePessoaContaCorrente = null;
                }
            }
            finally
            {
                // The finally block runs even if the loop throws. It enables the button only when
                // some positive type "05" payment exists, and opens the lookup only when a payment
                // still needs a person.
                btnCcPessoa.Enabled = isPagtoContaCorrente;
                if (bExecutarBotaoContaCorrente)
                    btnCcPessoa_Click(null, null);
            }
        }

        /// <summary>
        /// Returns true as soon as one payment of the given type has a positive value. An empty
        /// payment list gives false.
        /// </summary>
        private bool existePagamentoComValorDoTipo(string tipoPagamento)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            foreach (var pagamento in _listPagamentos)
                if (pagamento.ValorPagamento > decimal.Zero && pagamento.TipoPagamento == tipoPagamento) return true;

            return false;
        }

        /// <summary>
        /// Switches between the launch tab and the payment tab. "Lançar" shows the launch toolbar
        /// items and clears tabPagamento.Tag. Any other action hides those items, refreshes payment
        /// totals and stores the action in the tag for btnSalvarPagamento_Click.
        /// </summary>
        private void atualizarLayoutAba(string acaoLancamento)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            bbiSalvarPedido.Visibility = acaoLancamento == "Lançar" ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiFaturarPedido.Visibility = acaoLancamento == "Lançar" ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiExtratoPedido.Visibility = acaoLancamento == "Lançar" ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiProdutos.Visibility = acaoLancamento == "Lançar" ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiPedidos.Visibility = acaoLancamento == "Lançar" ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiExecutarOperacaoProduto.Visibility = acaoLancamento == "Lançar" ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The coupon editor is cleared and made editable on every switch, in both directions.
            edtCupom.Text = "";
            edtCupom.ReadOnly = false;

            if (acaoLancamento == "Lançar")
            {
                tabPagamento.Tag = null;
                tbcPrincipal.SelectedTabPage = tabLancamento;
            }
            else
            {
                atualizarTotaisPagamento();
                tabPagamento.Tag = acaoLancamento;
                tbcPrincipal.SelectedTabPage = tabPagamento;
                // The current-account button appears only when invoicing. That is also what lets
                // btnCcPessoa_Click run past its visibility guard.
                btnCcPessoa.Visible = acaoLancamento == "Faturar";
            }
        }

        /// <summary>
        /// Shortcut keys depend on the selected tab: F12 opens the menu on the launch tab, and F3,
        /// F4 and F6 save, set the customer and leave on the payment tab.
        /// </summary>
        private void FormFoodsLancamentoTouch_KeyDown(object sender, KeyEventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            if (tbcPrincipal.SelectedTabPage == tabLancamento)
            {
                if (e.KeyCode == Keys.F12) btnMenu_Click(sender, e);
            }
            else if (tbcPrincipal.SelectedTabPage == tabPagamento)
            {
                if (e.KeyCode == Keys.F3) btnSalvarPagamento_Click(sender, e);
                else if (e.KeyCode == Keys.F4) btnInformarCliente_Click(sender, e);
                else if (e.KeyCode == Keys.F6) btnSairPagamento_Click(sender, e);
            }
        }

        #region Controle dos componentes

        /// <summary>
        /// Each numeric editor in this region opens the touch numeric keypad on Popup and closes it
        /// on CloseUp through FoodsUtil.
        /// </summary>
        private void edtPercDesconto_CloseUp(object sender, CloseUpEventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtPercDesconto_Popup(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.abrirPopupTecladoNumerico(edtPercDesconto);
        }

        private void edtVlrDesconto_CloseUp(object sender, CloseUpEventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtVlrDesconto_Popup(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.abrirPopupTecladoNumerico(edtVlrDesconto);
        }

        private void edtPercAcrescimo_CloseUp(object sender, CloseUpEventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtPercAcrescimo_Popup(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.abrirPopupTecladoNumerico(edtPercAcrescimo);
        }

        private void edtVlrAcrescimo_CloseUp(object sender, CloseUpEventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtVlrAcrescimo_Popup(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.abrirPopupTecladoNumerico(edtVlrAcrescimo);
        }

        private void edtValorOutros_CloseUp(object sender, CloseUpEventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtValorOutros_Popup(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            FoodsUtil.abrirPopupTecladoNumerico(edtValorOutros);
        }

        #endregion

        /// <summary>
        /// Validates a product and adds it to the temporary order. A null item, an inactive item, a
        /// zero or negative price on a group that does not allow items without value, or a missing
        /// ClasFiscal each return false; all but the null case show a message and refocus the item
        /// grid.
        /// </summary>
        private bool incluirItemPedido(Itens item, decimal quantidade, decimal valorUnitario, decimal valorTotal)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            if (item == null) return false;

            _item = item;

            if (_item == null)
                ControlMessage.ShowMessage("O Produto não foi informado.");
            else
            {
                // Both flags are false when the item has no Gr2Handle.
                bool possuiComposicao = _item.Gr2Handle != null && _item.Gr2Handle.PossuiComposicao;
                bool abrirTela = _item.Gr2Handle != null && _item.Gr2Handle.AbrirTelaExcecoes;

                if (_item.Inativo == 1)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                    grdItensGrupo2.Focus();
                    return false;
                }

                if (!(_item.Gr2Handle != null && _item.Gr2Handle.PermiteItemSemValor) && valorUnitario <= decimal.Zero)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemSemPreco + "\nTabela = " + _tipoPedido.TabHandle.Handle_Descricao);
                    grdItensGrupo2.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(_item.ClasFiscal))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemSemNcm);
                    grdItensGrupo2.Focus();
                    return false;
                }

                // The item is saved before any follow-up screen opens, so that screen works on the
                // stored TempPedidosItem.
                TempPedidosItem pedidoItem = salvarPedidoItem(_item, quantidade, valorUnitario, valorTotal);

                // Composition takes precedence: an item with composition opens "Alterar", and the
                // exceptions screen opens only when there is no composition.
                if (possuiComposicao)
                    executarOperacaoItem(pedidoItem, "Alterar");
                else if (abrirTela)
                    executarOperacaoItem(pedidoItem, "Excecoes");
            }

            return true;
        }

        
        private void btnMenu_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            btnMenu.ShowDropDown();
        }
        /// <summary>
        /// Moving between groups also reloads that group's items. The item-page and item-record
        /// buttons below only move within the current items.
        /// </summary>
        private void btnGrupos2RegPosterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewGrupos2.MoveNext();
            carregarItensDoGrupos2();
        }
        private void btnGrupos2RegAnterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewGrupos2.MovePrev();
            carregarItensDoGrupos2();
        }
        private void btnItensGrupos2PagAnterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewItensGrupo2.MovePrevPage();
        }
        private void btnItensGrupos2PagPosterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewItensGrupo2.MoveNextPage();
        }
        private void btnItensGrupos2RegAnterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewItensGrupo2.MovePrev();
        }
        private void btnItensGrupos2RegPosterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewItensGrupo2.MoveNext();
        }
        private void btnItensGrupos2SetaBaixo_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);
        }
        private void btnItensGrupos2SetaAlto_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);
        }
        private void btnItensPedidoRegPosterior_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string nomeExecucao = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(nomeExecucao, Logger.TELAS);

            layoutViewPedidoItem.MoveNext();
        }
                
    }


}
