/*
 * Runs the payment screen of a food order: it recomputes payment totals and change, refreshes the
 * item and payment grids, validates the screen and saves the result. On save,
 * btnSalvarPagamento_Click first rebuilds _pedidoParcNovo from _listPagamentos through
 * atualizarParcelas, because validarCampos passes that list to
 * PedidosUtil.ValidarParcelasTempPedidoFoods. After validation the handler deletes the order's
 * temporary installments and then takes one of two paths. In the partial path it writes one
 * TempPedidosPagto row per positive payment and spreads the paid amount over the marked items of
 * _listItensPedido, including composition rows. In the other path it inserts the built
 * installments with the change amount. The lookup and people-count Leave handlers feed _tipoNota,
 * _numeroPessoas and _valorOutros, which validation and the totals rely on.
 */
using Zalneren.EDoc.Entity;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoPagamento : FormBase
    {
        /// <summary>
        /// Sums only the positive ValorPagamento values of _listPagamentos, treating a null list as
        /// 0. It shows the sum as the total received and then recomputes the change from it.
        /// </summary>
        private void atualizarTotaisPagamento()
        {
            // Posting and closing the active cell editor writes the value still being typed into
            // _listPagamentos, so the last amount entered is part of the sum below.
            grdvwPagamentos.PostEditor();
            grdvwPagamentos.CloseEditor();
            //
            _totalPagamentos = (_listPagamentos != null ? (from p in _listPagamentos
                                                           where p.ValorPagamento > 0
                                                           select p.ValorPagamento).Sum() : 0);
            edtTotalRecebido.EditValue = _totalPagamentos;
            //
            atualizarValorTroco();
        }

        /// <summary>
        /// Runs only while the previous-payments field is visible; when hidden,
        /// _totalPagamentosAnteriores keeps whatever value it already had.
        /// </summary>
        private void atualizarTotaisPagtosAnteriores()
        {
            if (edtPgtosAnteriores.Visible)
            {
                // Counts only earlier payments with GpeHandleDestino 0, net of change. For
                // example, a payment of 50.00 with 5.00 change adds 45.00.
                _totalPagamentosAnteriores = (_listPagamentosAnteriores != null ? (from p in _listPagamentosAnteriores
                                                                                   where p.GpeHandleDestino == 0
                                                                                   select (p.ValorPago - p.ValorTroco)).Sum() : 0);
                edtPgtosAnteriores.EditValue = _totalPagamentosAnteriores;
            }
        }

        /// <summary>
        /// Renumbers the temporary items before rebinding, so the grid shows the new sequence
        /// values.
        /// </summary>
        private void atualizarGridItens()
        {
            PedidoBLL.atualizarSequenciaTempPedidosItem(_listItensPedido);

            // Clearing DataSource before assigning the same list again makes the binding source
            // and the grid reload it, even though the list instance has not changed.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _listItensPedido;

            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;
        }

        private void atualizarGridPagamentos()
        {
            // Uses the same null-then-assign rebinding as the item grid, so edits made to
            // _listPagamentos in code become visible.
            bsPagamentos.DataSource = null;
            bsPagamentos.DataSource = _listPagamentos;

            grdPagamentos.DataSource = null;
            grdPagamentos.DataSource = bsPagamentos;
        }

        private void atualizarInfoPessoa(InformacoesPessoa infoPessoa)
        {
        }

        /// <summary>
        /// Creates the holder on first use and then overwrites all three fields. The
        /// partial-payment save reads Handle, CnpjCpf and Nome from it when it fills the header
        /// row.
        /// </summary>
        private void atualizarInfoPessoaPagtoParcial(int handle, string cpfCnpj, string nome)
        {
            if (_infoPessoaPgtoParcial == null)
                _infoPessoaPgtoParcial = new InformacoesPessoa();

            _infoPessoaPgtoParcial.Handle = handle;
            _infoPessoaPgtoParcial.CnpjCpf = cpfCnpj;
            _infoPessoaPgtoParcial.Nome = nome;
        }

        private void atualizarValorPorPessoa()
        {
            // Splits the order total evenly and shows 0 when there are no people. For example,
            // 100.00 for 3 people shows 33.33, formatted with two decimals in the current culture.
            decimal vlrPessoa = (_numeroPessoas > 0 ? (_totalPedido / _numeroPessoas) : 0);
            lblValorPorPessoa.Text = vlrPessoa.ToString("N2");
        }

        private void atualizarValorOutros()
        {
            // The extra amount is 0 while its field is read-only. Otherwise it is the people count
            // times the default per-person surcharge, rounded to 2 places; for example, 4 × 2.50 =
            // 10.00.
            _valorOutros = edtValorOutros.Properties.ReadOnly ? 0 : decimal.Round(_numeroPessoas * _paramValorAcrescimoPorPessoaPadrao, 2);
            // Recomputes the order totals, which include _valorOutros, using the default discount
            // and surcharge fields.
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Generates the installments for one payment from its payment condition and amount,
        /// starting from today's date without the time. Each one is appended to _pedidoParcNovo.
        /// _sequenciaParcela is not reset here, so numbering continues across all payments of one
        /// save; the caller resets it to 0 first.
        /// </summary>
        private void atualizarParcelas(InformacoesPagamento pagto)
        {
            IList<p_Gera_Parcelas> parcelas = p_Gera_ParcelasBLL.getParcelas(
                                                  pagto.HandleCondicaoPagamento,
                                                  pagto.ValorPagamento,
                                                  DateTimeUtil.RemoveHoras(DateTime.Now),
                                                  string.Empty,
                                                  0);
            if (parcelas != null)
            {
                foreach (p_Gera_Parcelas parc in parcelas)
                {
                    _sequenciaParcela++;

                    TempPedidosParc parcTemp = new TempPedidosParc();
                    parcTemp.GpeHandle = _pedido;
                    parcTemp.Parcela = _sequenciaParcela;
                    parcTemp.Vencimento = parc.Vencimento_da_Parcela;
                    parcTemp.Valor = parc.Valor_da_Parcela;
                    parcTemp.TpdocHandle = parc.Tipo_de_Documento_Parcela;
                    // Uses the condition carried on the generated installment and falls back to
                    // looking it up by Handle_Condicao when none is set.
                    parcTemp.CndHandle = (parc.CndHandle != null ? parc.CndHandle : CondicoesBLL.getCondicaoPorHandle(parc.Handle_Condicao));
                    // Stored as 1 when the generator marks the installment to be created as
                    // already settled, otherwise 0.
                    parcTemp.Entrada = (short)(parc.Gerar_Parcela_Baixada ? 1 : 0);
                    parcTemp.Observacao = parc.Observacao;
                    parcTemp.CheBanco = parc.ChBanco;
                    parcTemp.CheAgencia = parc.ChAgencia;
                    parcTemp.CheConta = parc.ChConta;
                    parcTemp.CheCheque = parc.ChCheque;
                    parcTemp.CheEmitente = parc.ChEmitente;
                    parcTemp.CheEmitenteCpfCnpj = parc.ChEmitenteCpfCnpj;
                    parcTemp.CheEmitenteFone = parc.ChEmitenteFone;
                    parcTemp.NrAutorizacaoCartao = parc.NrAutorizacaoCartao;
                    // Takes the current-account person from the payment; the save handler clears
                    // it beforehand unless the payment is of type "05" with a positive value.
                    parcTemp.PesHandleCC = pagto.HandlePessoaContaCorrente;
                    parcTemp.PagtoParcial = false;

                    _pedidoParcNovo.Add(parcTemp);
                }
            }
        }
        
        /// <summary>
        /// Checks run in a fixed order and the method returns false at the first failure, usually
        /// after showing a message and focusing the related control. Only the underpayment question
        /// lets it continue, by changing the continuar flag.
        /// </summary>
        private bool validarCampos()
        {
            bool continuar = true;

            if (_tipoNota == null)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }

            // Runs only when the order already exists and a last item handle was recorded. It
            // reloads the order and looks for items with a handle greater than that recorded one.
            if (_pedido.GpeHandle != null && _pedido.GpeHandle > 0 && _bkpUltimoGipHandle > 0)
            {
                PedidoBLL pedidoBLL = new PedidoBLL();

                GPedidos gPedido = pedidoBLL.LoadPedido((int)_pedido.GpeHandle);
                IList<GItensPed> itensPedidoDepoisDoHandle = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(gPedido, _bkpUltimoGipHandle);
                // When newer items exist, they are copied into the temporary items and the screen
                // is refreshed. The save then stops so the user can review the new totals before
                // trying again.
                if (itensPedidoDepoisDoHandle != null && itensPedidoDepoisDoHandle.Count > 0)
                {
                    ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
                    new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, itensPedidoDepoisDoHandle, false);
                    atualizarItensDaTela();
                    return false;
                }
            }

            // A full billing needs a people count other than zero.
            if (_faturamentoTotal && (decimal)edtQuantidadePessoas.EditValue == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Número de Pessoas"));
                if (edtQuantidadePessoas.CanFocus) edtQuantidadePessoas.Focus();
                return false;
            }

            // For the "Pagamento" and "Faturamento" operations, at least one product value must be
            // selected.
            if ((rdgTipoOperacao.Text == "Pagamento" || rdgTipoOperacao.Text == "Faturamento") && (decimal)edtTotalProdutos.EditValue <= 0)
            {
                ControlMessage.ShowMessage("É necessário informar o produto que está sendo pago.");
                if (grdItens.CanFocus) grdItens.Focus();
                return false;
            }

            // Every operation except "Crédito" needs a positive order total.
            if ((rdgTipoOperacao.Text != "Crédito") && ((decimal)edtTotalPedido.EditValue <= 0))
            {
                ControlMessage.ShowMessage("Total do pedido não tem valor.");
                return false;
            }

            // When the current-account button is hidden and this is not a scheduled order, any
            // positive payment of type "05" is rejected with the current-account message.
            if (!btnCcPessoa.Visible && 
                existePagamentoComValorDoTipo("05") && 
                !_EhAgendamento)
            {
                ControlMessage.ShowMessage("Foi informada alguma Forma de Pagamento que utiliza Crédito em Conta Corrente.\nEsta operação é permitida somente para Faturamento.");
                return false;
            }

            // Applies only when something was received, the order total is positive and the amount
            // received is below it. Confirming the question sets continuar to false; either answer
            // lets the method go on to the installment check.
            if ((rdgTipoOperacao.Text == "Pagamento" || rdgTipoOperacao.Text == "Faturamento") &&
                (((decimal)edtTotalRecebido.EditValue > 0) && ((decimal)edtTotalPedido.EditValue > 0)) && 
                ((decimal)edtTotalRecebido.EditValue < (decimal)edtTotalPedido.EditValue))
            {
                if (ControlMessage.ShowMessageConfirmation("O 'Total do pagamento' é menor que o 'Total do pedido'.\n\nDeseja prosseguir com o pagamento ?"))
                    continuar = false;
            }

            // The installment check runs only while _totalFaltaPagar is not zero. It validates
            // _pedidoParcNovo, so that list must already be built when this method is called.
            if (_totalFaltaPagar != 0)
            {
                if (!PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParcNovo, _totalPedido, _valorTroco, _consumidorPadrao.Handle, continuar, _EhAgendamento))
                {
                    if (grdPagamentos.CanFocus) grdPagamentos.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clamps a negative change to 0. It rebuilds the installment list from scratch on every
        /// click, so pressing the button again after a failed validation does not duplicate
        /// installments.
        /// </summary>
        private void btnSalvarPagamento_Click(object sender, EventArgs e)
        {
            if (_valorTroco < 0) _valorTroco = 0;

            //temporários de pedido parc
            _pedidoParcNovo.Clear();
            _sequenciaParcela = 0;

            // Payments that are not of type "05", or that have no positive value, lose their
            // current-account person. Only positive payments generate installments.
            foreach (InformacoesPagamento pagto in _listPagamentos)
            {
                if (pagto.TipoPagamento != "05" || pagto.ValorPagamento <= 0)
                    pagto.HandlePessoaContaCorrente = null;

                if (pagto.ValorPagamento > 0)
                    atualizarParcelas(pagto);
            }

            if (validarCampos())
            {
                // Removes the order's existing temporary installments before anything is written,
                // so only the rows from this save remain.
                new PedidoBLL().ExcluirTempPedidosParc(_pedido);

                if (_pagamentoParcial)
                {
                    #region Atualiza cabeçalho TempPedidoPagto e TempPedidoPagto Itens

                    TempPedidosPagto cabecalho = null;
                    
                    int gpeHandleFormaPagtoDinheiro = 0;

                    // By default the partial payment covers the full product total with the full
                    // discount and surcharge. The values are scaled down below when less than the
                    // order total was received.
                    decimal totalPagamento = _totalProdutos;
                    decimal valorDesconto = _valorDesconto;
                    decimal valorAcrescimo = _valorAcrescimo;

                    if ((decimal)edtTotalRecebido.EditValue < (decimal)edtTotalPedido.EditValue)
                    {
                        // Valor recebido sobre o total Geral
                        decimal percTotalRecebido = decimal.Round((((decimal)edtTotalRecebido.EditValue - _valorOutros) * 100) / (_totalPedido - _valorOutros), 4);

                        // Continuing the example, products of 80.00 give a payment of 40.00, and a
                        // 10 percent discount gives 4.00.
                        totalPagamento = decimal.Round(_totalProdutos * (percTotalRecebido / 100), 2);
                        valorDesconto = decimal.Round(totalPagamento * ((decimal)edtPercDesconto.EditValue / 100), 2);
                        valorAcrescimo = decimal.Round(totalPagamento * ((decimal)edtPercAcrescimo.EditValue / 100), 2);
                    }

                    // vlrPagar is the amount still to be spread over the items; every main row and
                    // composition row written below subtracts its total from it.
                    decimal vlrPagar = totalPagamento;

                    // The loop does not stop at the first match, so the last positive payment of
                    // type "01" decides which payment form handle is stored.
                    foreach (InformacoesPagamento aux in _listPagamentos)
                    {
                        if (aux.ValorPagamento > 0 && aux.TipoPagamento == "01")
                            gpeHandleFormaPagtoDinheiro = aux.HandleFormaPagamento;
                    }

                    // Every header row of this save uses the same sequence: the count of earlier
                    // payments plus 1, or 1 when there are none.
                    short sequencia = (short)(_listPagamentosAnteriores == null ? 1 : _listPagamentosAnteriores.Count() + 1);

                    foreach (InformacoesPagamento aux in _listPagamentos)
                    {
                        if (aux.ValorPagamento > 0)
                        {
                            TempPedidosPagto bll = new TempPedidosPagto();

                            try
                            {
                                // The first positive payment becomes cabecalho and receives the
                                // summary values: products, discount, surcharge, other charges,
                                // people and person. Every item row below links to it. Change goes
                                // on this first row only when no "01" payment is present.
                                if (cabecalho == null)
                                {
                                    cabecalho = bll;
                                    _sequenciaPagtoFaturar = sequencia;
                                    bll.ValorProdutos = totalPagamento;
                                    bll.TnoHandle = _tipoNota.Handle;
                                    bll.PesHandle = _infoPessoaPgtoParcial.Handle;
                                    bll.PesCnpjCpf = _infoPessoaPgtoParcial.CnpjCpf;
                                    bll.PesNome = _infoPessoaPgtoParcial.Nome;
                                    bll.QtdPessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
                                    bll.ValorDesconto = valorDesconto;
                                    bll.ValorAcrescimo = valorAcrescimo;
                                    bll.ValorOutros = _valorOutros;
                                    if (gpeHandleFormaPagtoDinheiro == 0) bll.ValorTroco = _valorTroco;
                                }
                                // When an "01" payment exists, change is written on each row whose
                                // payment form handle matches the stored one.
                                if (gpeHandleFormaPagtoDinheiro > 0 && aux.HandleFormaPagamento == gpeHandleFormaPagtoDinheiro)
                                    bll.ValorTroco = _valorTroco;

                                bll.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PAGTO", 1);
                                bll.GpeHandle = _pedido;
                                bll.Sequencia = sequencia;
                                bll.CndHandle = aux.HandleCondicaoPagamento;
                                bll.ValorPago = aux.ValorPagamento;
                                bll.PesHandleCC = aux.HandlePessoaContaCorrente;
                                bll.TipoOperacao = rdgTipoOperacao.Text;
                                bll.Usuario = GlobalUsuario.Usuario.Login;
                                bll.DataHora = DateTimeUtil.GetDataHoraAtual();

                                new EntityManagerBLL().InsertAutoTransaction(bll);
                            }
                            catch (Exception)
                            {
                                // On failure the row's handle is set back to 0 and the exception
                                // is rethrown, which ends the save.
                                bll.Handle = 0;
                                throw;
                            }
                        }                        
                    }

                    // These accumulators are declared once, but every branch below assigns each
                    // value it uses before any row is written.
                    decimal itemQuant, itemQuantProcessar, itemTotalProcessar, itemTotalPagar, itemDescontoProcessar, itemAcrescimoProcessar;
                    decimal itemQuantItemMainProcessar, itemQuantItemCompProcessar, itemTotalItemMainProcessar, itemTotalItemCompProcessar, itemDescontoItemMainProcessar;
                    decimal itemDescontoItemCompProcessar, itemAcrescimoItemMainProcessar, itemAcrescimoItemCompProcessar;

                    itemQuant = itemQuantProcessar = itemTotalProcessar = itemTotalPagar = itemDescontoProcessar = itemAcrescimoProcessar = 0;
                    itemQuantItemMainProcessar = itemQuantItemCompProcessar = itemTotalItemMainProcessar = itemTotalItemCompProcessar = 0;
                    itemDescontoItemMainProcessar = itemDescontoItemCompProcessar = itemAcrescimoItemMainProcessar = itemAcrescimoItemCompProcessar = 0;

                    foreach (TempPedidosItem tempItem in _listItensPedido)
                    {
                        // Items are handled in list order, and only those marked _Processar with a
                        // positive amount to process are included. Once vlrPagar reaches 0, the
                        // remaining items are skipped.
                        if (tempItem._Processar && tempItem._ItemTotalProcessar > 0 && vlrPagar > 0)
                        {
                            IList<TempPedidosItem> composicaoTempPedidoItem = null;

                            itemTotalProcessar = tempItem._ItemTotalProcessar;
                            itemQuant = tempItem._ItemQuantProcessar;

                            // When the item is worth more than what is left, only the remainder is
                            // paid, and quantity, discount and surcharge are scaled by its share
                            // of _FoodsItemTotal. For example, with 15.00 left on an item of
                            // 30.00, quantity 2 and discount 3.00, the share is 50 percent:
                            // quantity 1 and discount 1.50.
                            if (itemTotalProcessar > vlrPagar)
                            {
                                itemTotalPagar = vlrPagar;

                                decimal percentualItemPedido = (itemTotalPagar * 100) / tempItem._FoodsItemTotal;

                                itemQuantProcessar = decimal.Round(tempItem._FoodsItemQuant * (percentualItemPedido / 100), GlobalConfig.getQtdCasasQuantidade());
                                itemDescontoProcessar = decimal.Round(tempItem._FoodsItemDesconto * (percentualItemPedido  / 100), 2);
                                itemAcrescimoProcessar = decimal.Round(tempItem._FoodsItemAcrescimo  * (percentualItemPedido  / 100), 2);
                            }
                            else
                            {
                                // Otherwise the whole amount to process is paid. Quantity is taken
                                // as it stands, and only discount and surcharge are scaled by that
                                // amount's share of _FoodsItemTotal.
                                itemTotalPagar = itemTotalProcessar;
                                itemQuantProcessar = itemQuant;

                                decimal percentualItemPedido = (itemTotalPagar * 100) / tempItem._FoodsItemTotal;

                                itemDescontoProcessar = decimal.Round(tempItem._FoodsItemDesconto * (percentualItemPedido / 100), 2);
                                itemAcrescimoProcessar = decimal.Round(tempItem._FoodsItemAcrescimo * (percentualItemPedido / 100), 2);
                            }

                            // Items whose group has composition also write rows for their
                            // composition items. The composition list loaded here is reused when
                            // those rows are written further down.
                            if (tempItem.IteHandle.Gr2Handle != null && tempItem.IteHandle.Gr2Handle.PossuiComposicao)
                            {
                                composicaoTempPedidoItem = new FoodsBLL().ListComposicaoTempPedidoItem(tempItem.Handle);

                                //Sufixo MP = ItemMain Principal e CP = ItemMain Composição
                                if (itemQuantProcessar != tempItem._FoodsItemQuantFaltaPagar)
                                {
                                    decimal percentQuantMP = decimal.Round(((tempItem.ItemQuant - tempItem.ItemQuantPago) * 100) / tempItem._FoodsItemQuantFaltaPagar, 2);
                                    decimal percentQuantCP = (composicaoTempPedidoItem.Count > 0 ? decimal.Round(((composicaoTempPedidoItem[0].ItemQuant - composicaoTempPedidoItem[0].ItemQuantPago) * 100) / tempItem._FoodsItemQuantFaltaPagar, 2) : 0);
                                    decimal somaTotalQuantCP = (100 - (percentQuantMP + (percentQuantCP * composicaoTempPedidoItem.Count)));

                                    // The rounding remainder up to 100 goes to the main row. In
                                    // the example, 100 − (33.33 + 2 × 33.33) = 0.01, so the main
                                    // share becomes 33.34.
                                    percentQuantMP = percentQuantMP + somaTotalQuantCP;

                                    itemQuantItemMainProcessar = decimal.Round(itemQuantProcessar * (percentQuantMP / 100), GlobalConfig.getQtdCasasQuantidade());
                                    itemQuantItemCompProcessar = decimal.Round(itemQuantProcessar * (percentQuantCP / 100), GlobalConfig.getQtdCasasQuantidade());

                                    //Ajusta a quantidade dos itens PrincipalxComposição
                                    decimal difItensMainPai = itemQuantProcessar - (itemQuantItemMainProcessar + (itemQuantItemCompProcessar * composicaoTempPedidoItem.Count));
                                    // After rounding, any difference in quantity is added to the
                                    // main row, so the main quantity plus the composition quantity
                                    // times the row count equals itemQuantProcessar exactly.
                                    itemQuantItemMainProcessar = itemQuantItemMainProcessar + difItensMainPai;

                                    //Ajusta o Total dos itens Principal x Composição
                                    itemTotalItemMainProcessar = decimal.Round(itemTotalPagar * (percentQuantMP / 100), 2);
                                    itemTotalItemCompProcessar = decimal.Round(itemTotalPagar * (percentQuantCP / 100), 2);
                                    decimal difItensTotal = itemTotalPagar - (itemTotalItemMainProcessar + (itemTotalItemCompProcessar * composicaoTempPedidoItem.Count));
                                    // The same remainder rule applies to the total: composition
                                    // rows get their rounded share and the main row takes whatever
                                    // makes the sum equal itemTotalPagar.
                                    itemTotalItemMainProcessar = itemTotalItemMainProcessar + difItensTotal;

                                    //Ajusta o Desconto dos itens Principal x Composição
                                    itemDescontoItemMainProcessar = decimal.Round(itemQuantItemMainProcessar * (tempItem.ItemDesconto / tempItem.ItemQuant), 2);
                                    itemDescontoItemCompProcessar = (composicaoTempPedidoItem.Count > 0 ? decimal.Round(itemQuantItemCompProcessar * (composicaoTempPedidoItem[0].ItemDesconto / composicaoTempPedidoItem[0].ItemQuant), 2) : 0);
                                    decimal difItemDesconto = itemDescontoProcessar - (itemDescontoItemMainProcessar + (itemDescontoItemCompProcessar * composicaoTempPedidoItem.Count));
                                    itemDescontoItemMainProcessar = itemDescontoItemMainProcessar + difItemDesconto;

                                    //Ajusta o Acréscimo dos itens Principal x Composição
                                    itemAcrescimoItemMainProcessar = decimal.Round(itemQuantItemMainProcessar * (tempItem.ValorAcrescimo / tempItem.ItemQuant), 2);
                                    itemAcrescimoItemCompProcessar = (composicaoTempPedidoItem.Count > 0 ? decimal.Round(itemQuantItemCompProcessar * (composicaoTempPedidoItem[0].ValorAcrescimo / composicaoTempPedidoItem[0].ItemQuant), 2) : 0);
                                    decimal difItemAcrescimo = itemAcrescimoProcessar - (itemAcrescimoItemMainProcessar + (itemAcrescimoItemCompProcessar * composicaoTempPedidoItem.Count));
                                    itemAcrescimoItemMainProcessar = itemAcrescimoItemMainProcessar + difItemAcrescimo;

                                    //Ajusta o total do item somando, quant x valor, acréscimo - desconto
                                    decimal auxItemTotalMP = decimal.Round((itemQuantItemMainProcessar * tempItem.ItemValor) + itemAcrescimoItemMainProcessar - itemDescontoItemMainProcessar, 2);
                                    decimal auxItemTotalCP = decimal.Round((itemQuantItemCompProcessar * tempItem.ItemValor) + itemAcrescimoItemCompProcessar - itemDescontoItemCompProcessar, 2);

                                    decimal difTotalDesteItemMP = itemTotalItemMainProcessar - auxItemTotalMP;
                                    decimal difTotalDesteItemCP = itemTotalItemCompProcessar - auxItemTotalCP;
                                    // A mismatch goes into the surcharge or the discount. With
                                    // only a surcharge, the surcharge is recomputed as total minus
                                    // quantity × value. With only a discount, the discount is
                                    // recomputed as quantity × value minus total. With both
                                    // present, the surcharge receives the difference. With
                                    // neither, nothing changes.
                                    if (difTotalDesteItemMP != 0)
                                    {
                                        if ((itemAcrescimoProcessar > 0) && (itemDescontoProcessar == 0))
                                            itemAcrescimoItemMainProcessar = itemTotalItemMainProcessar - decimal.Round((itemQuantItemMainProcessar * tempItem.ItemValor), 2);
                                        else if ((itemAcrescimoProcessar == 0) && (itemDescontoProcessar > 0))
                                            itemDescontoItemMainProcessar = decimal.Round((itemQuantItemMainProcessar * tempItem.ItemValor), 2) - itemTotalItemMainProcessar;
                                        else if (itemAcrescimoProcessar > 0)
                                            itemAcrescimoItemMainProcessar += difTotalDesteItemMP;
                                        else if (itemDescontoProcessar > 0)
                                            itemDescontoItemMainProcessar += difTotalDesteItemMP;
                                    }

                                    //Ajusta o total do item na composição
                                    if (difTotalDesteItemCP != 0)
                                    {
                                        if ((itemAcrescimoProcessar > 0) && (itemDescontoProcessar == 0))
                                            itemAcrescimoItemCompProcessar = itemTotalItemCompProcessar - decimal.Round((itemQuantItemCompProcessar * tempItem.ItemValor), 2);
                                        else if ((itemAcrescimoProcessar == 0) && (itemDescontoProcessar > 0))
                                            itemDescontoItemCompProcessar = decimal.Round((itemQuantItemCompProcessar * tempItem.ItemValor), 2) - itemTotalItemCompProcessar;
                                        else if (itemAcrescimoProcessar > 0)
                                            itemAcrescimoItemCompProcessar += difTotalDesteItemCP;
                                        else if (itemDescontoProcessar > 0)
                                            itemDescontoItemCompProcessar += difTotalDesteItemCP;
                                    }
                                }
                                else
                                {
                                    // When the whole remaining quantity is paid, every unpaid
                                    // quantity and total is taken directly from the rows, along
                                    // with their full discount and surcharge, again using the
                                    // first composition row for all composition rows.
                                    itemQuantItemMainProcessar = tempItem.ItemQuant - tempItem.ItemQuantPago;
                                    itemQuantItemCompProcessar = (composicaoTempPedidoItem.Count > 0 ? composicaoTempPedidoItem[0].ItemQuant - composicaoTempPedidoItem[0].ItemQuantPago : 0);
                                    itemTotalItemMainProcessar = tempItem.ItemTotal - tempItem.ItemTotalPago;
                                    itemTotalItemCompProcessar = (composicaoTempPedidoItem.Count > 0 ? composicaoTempPedidoItem[0].ItemTotal - composicaoTempPedidoItem[0].ItemTotalPago : 0);

                                    itemDescontoItemMainProcessar = tempItem.ItemDesconto;
                                    itemDescontoItemCompProcessar = (composicaoTempPedidoItem.Count > 0 ? composicaoTempPedidoItem[0].ItemDesconto : 0);

                                    itemAcrescimoItemMainProcessar = tempItem.ValorAcrescimo;
                                    itemAcrescimoItemCompProcessar = (composicaoTempPedidoItem.Count > 0 ? composicaoTempPedidoItem[0].ValorAcrescimo : 0);
                                }
                            }
                            else
                            {
                                // Without composition, all amounts belong to the main row.
                                itemQuantItemMainProcessar = itemQuantProcessar;
                                itemQuantItemCompProcessar = 0;
                                itemTotalItemMainProcessar = itemTotalPagar;
                                itemTotalItemCompProcessar = 0;
                                itemDescontoItemMainProcessar = itemDescontoProcessar;
                                itemDescontoItemCompProcessar = 0;
                                itemAcrescimoItemMainProcessar = itemAcrescimoProcessar;
                                itemAcrescimoItemCompProcessar = 0;
                            }

                            TempPedidosPagtoItem novatemppedidosPagtoItem = new TempPedidosPagtoItem();

                            try
                            {
                                novatemppedidosPagtoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PAGTO_ITEM", 1);
                                // Each item row points to the first header row of this save, not
                                // to the payment that covered it.
                                novatemppedidosPagtoItem.GpgHandle = cabecalho;
                                novatemppedidosPagtoItem.GipHandle = tempItem.Handle;
                                novatemppedidosPagtoItem.Valor = tempItem.ItemValor;
                                novatemppedidosPagtoItem.Quantidade = itemQuantItemMainProcessar;
                                novatemppedidosPagtoItem.IteHandle = tempItem.IteHandle;
                                novatemppedidosPagtoItem.Total = itemTotalItemMainProcessar;
                                novatemppedidosPagtoItem.ValorDesconto = itemDescontoItemMainProcessar;
                                novatemppedidosPagtoItem.ValorAcrescimo = itemAcrescimoItemMainProcessar; 
                                new EntityManagerBLL().InsertAutoTransaction(novatemppedidosPagtoItem);
                            }
                            catch (Exception)
                            {
                                novatemppedidosPagtoItem.Handle = 0;
                                throw;
                            }

                            // Atualiza item do pedido
                            tempItem.ItemTotalPago += itemTotalItemMainProcessar;
                            tempItem.ItemQuantPago += itemQuantItemMainProcessar;

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(tempItem, tempItem.Handle);

                            //
                            vlrPagar -= itemTotalItemMainProcessar;

                            //Atualiza item do pedido COMPOSIÇÃO
                            if (tempItem.IteHandle.Gr2Handle != null && tempItem.IteHandle.Gr2Handle.PossuiComposicao)
                            {
                                // Every composition row gets the same quantity, total, discount
                                // and surcharge computed above, and its paid amounts grow by them.
                                foreach (TempPedidosItem itemComp in composicaoTempPedidoItem)
                                {
                                    TempPedidosPagtoItem novotempPedidosPagtoItem = new TempPedidosPagtoItem();

                                    try
                                    {
                                        novotempPedidosPagtoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PAGTO_ITEM", 1);
                                        novotempPedidosPagtoItem.GpgHandle = cabecalho;
                                        novotempPedidosPagtoItem.GipHandle = itemComp.Handle;
                                        novotempPedidosPagtoItem.Valor = itemComp.ItemValor;
                                        novotempPedidosPagtoItem.Quantidade = itemQuantItemCompProcessar;
                                        novotempPedidosPagtoItem.IteHandle = itemComp.IteHandle;
                                        novotempPedidosPagtoItem.Total = itemTotalItemCompProcessar;
                                        novotempPedidosPagtoItem.ValorDesconto = itemDescontoItemCompProcessar;
                                        novotempPedidosPagtoItem.ValorAcrescimo = itemAcrescimoItemCompProcessar;
                                        new EntityManagerBLL().InsertAutoTransaction(novotempPedidosPagtoItem);
                                    }
                                    catch (Exception)
                                    {
                                        novotempPedidosPagtoItem.Handle = 0;
                                        throw;
                                    }

                                    // Atualiza item da COMPOSIÇÃO do pedido
                                    itemComp.ItemTotalPago += itemTotalItemCompProcessar;
                                    itemComp.ItemQuantPago += itemQuantItemCompProcessar;

                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(itemComp, itemComp.Handle);

                                    //
                                    vlrPagar -= itemTotalItemCompProcessar;
                                }
                            }
                        }
                    }

                    #endregion
                }
                else
                {
                    foreach (TempPedidosParc tempParc in _pedidoParcNovo)
                    {
                        // Non-partial path: each installment built by atualizarParcelas gets a new
                        // handle and is inserted on its own.
                        tempParc.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PARC", 1);

                        // Change is recorded only on installments whose condition's payment form
                        // has NfceYa02TPag "01". All others get 0, so if several installments
                        // qualify, each one carries the full change.
                        var stau = tempParc.CndHandle.FpgtoHandle.NfceYa02TPag == "01";
                        if (stau)
                        {
                            tempParc.ValorTroco = _valorTroco;
                        }
                        else
                        {
                            tempParc.ValorTroco = 0;
                        }
                        
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().InsertAutoTransaction(tempParc);
                    }
                }

                // Returning OK with the form closed tells the caller that the payment data was
                // written.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Closes with Cancel, without writing anything.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the note-type search limited by filtrarMostra,
            // filtrarBalcao, the order's branch and the enu51_FOODS model.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota pesq = new FormPesTipoNota())
                {
                    pesq.filtrarMostra = true;
                    pesq.filtrarBalcao = true;
                    pesq.filHandle = _pedido.FilHandle.Handle;
                    pesq.modelo = ((int)enumTipoNotaModelo.enu51_FOODS).ToString();
                    pesq.ShowDialog();

                    // The selected handle is used only when the search did not report donotlookup.
                    // Focus then returns to the lookup, and its Leave handler later resolves that
                    // text into _tipoNota.
                    object handlespesquisado = !pesq.donotlookup ? pesq.GetValueSelectedByFieldName("handle") : null;
                    if (handlespesquisado != null)
                        lkpTipoNota.Text = handlespesquisado.ToString();
                }
                lkpTipoNota.Focus();
            }
        }

        private void edtQuantidadePessoas_Leave(object sender, EventArgs e)
        {
            // A negative people count is reset to 0 before the checks below.
            if (Convert.ToInt32(edtQuantidadePessoas.EditValue) < 0)
                edtQuantidadePessoas.EditValue = 0;

            // In partial payment the new count must stay below the current one; for example, 4
            // people allow at most 3. Otherwise a message is shown, worded for "Mesa" or "Cartão"
            // and absent for any other model. Focus goes back and _numeroPessoas is left
            // unchanged.
            if (_pagamentoParcial && 
                Convert.ToInt32(edtQuantidadePessoas.EditValue) >= _bkpNumeroPessoas)
            {
                if (_bkpNumeroPessoas == 1)
                    ControlMessage.ShowMessage("Não é permitido pagamento parcial para apenas 1 pessoa, neste caso você deve utilizar a opção faturar.");
                else
                {
                    if (_modeloLancamento == "Mesa")
                        ControlMessage.ShowMessage(String.Format("Para pagamento parcial, deve-se sobrar pelo menos 1 pessoa na Mesa.\nA Mesa possui atualmente {0} pessoas, você pode informar até {1} pessoas.",
                                                                  _bkpNumeroPessoas, (_bkpNumeroPessoas - 1)));
                    else if (_modeloLancamento == "Cartão")
                        ControlMessage.ShowMessage(String.Format("Para pagamento parcial, deve-se sobrar pelo menos 1 pessoa no Cartão.\nO Cartão possui atualmente {0} pessoas, você pode informar até {1} pessoas.",
                                                                  _bkpNumeroPessoas, (_bkpNumeroPessoas - 1)));
                }
                edtQuantidadePessoas.Focus();
            }
            else
            {
                bool alterou = Convert.ToInt32(edtQuantidadePessoas.EditValue) != _numeroPessoas;
                _numeroPessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);

                // A changed count recomputes the other charges and totals only when a default
                // per-person surcharge is set. In every other case only the per-person value is
                // refreshed.
                if (alterou && _paramValorAcrescimoPorPessoaPadrao > 0)
                    atualizarValorOutros();
                else
                    atualizarValorPorPessoa();
            }
        }

        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            // Resolves the lookup text into a note type of the order's branch and the enu51_FOODS
            // model. A null result makes validarCampos reject the save.
            _tipoNota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(
                lkpTipoNota, "Handle_Descricao", _pedido.FilHandle.Handle, ((int)enumTipoNotaModelo.enu51_FOODS).ToString());

            // The text is replaced by the resolved Handle_Descricao, or cleared when nothing
            // matched. The presence indicator falls back to 0.
            lkpTipoNota.Text = (_tipoNota != null ? _tipoNota.Handle_Descricao : "");
            _indicadorPresenca = (_tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0);
        }
    }
}
