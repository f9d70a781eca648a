/*
 * Handles the store-front order screen's toolbar commands, grid layout menus and payment-step
 * events, and checks stock and installments before an order is closed. Toolbar handlers either
 * move the user to the entry tab and focus a field, or open a modal dialog and reload settings
 * after it returns OK. Picking a payment method fills its conditions, and picking a condition
 * builds the proposed installments. Confirming an amount turns the proposed installments into
 * order installments in _pedidoParc and recomputes received, remaining and change. Those
 * installments are later checked against the order total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        #region Eventos da Barra
        private void bbiFrete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The entry tab is selected first so the freight field is on a visible page; CanFocus
            // guards the case where the field still cannot take focus.
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            if (edtTotFrete.CanFocus)
                edtTotFrete.Focus();
        }

        private void bbiDescontoGeral_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            if (edtTotPercDesconto.CanFocus)
                edtTotPercDesconto.Focus();
        }

        private void bbiTipoMovimentacoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            // Unlike the other tab shortcuts, focus is set on the note-type lookup without a
            // CanFocus check.
            lkpTipoNota.Focus();
        }

        private void bbiCarregarPedidosSuspensos_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            // Reuses the entry tab's button handler, so this toolbar item and the button behave
            // the same way.
            btnCarregarPedidosSuspensos_Click(sender, e);
        }

        private void bbiAlterarPreco_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormInformarEmail form = new FormInformarEmail())
            {
                // _preco holds a 1-based price number as text while the radio group index is
                // 0-based; for example "2" selects index 1, and index 1 is saved back as "2".
                // Cancelling leaves _preco unchanged.
                form.rgpPreco.SelectedIndex = Convert.ToInt16(_preco) - 1;
                if (form.ShowDialog() == DialogResult.OK)
                    _preco = (form.rgpPreco.SelectedIndex + 1).ToString();
            }
            // Focus returns to the item lookup whether or not the price choice changed.
            lkpItem.Focus();
        }

        private void bbiGradeItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            btnGradeItem_Click(sender, e);
        }

        private void bbiTroca_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            btnTroca_Click(sender, e);
        }

        private void bbiExtratoCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The statement dialog is shown modally and nothing from it is read back.
            using (FormRotExtrato form = new FormRotExtrato())
            {
                form.ShowDialog();
            }
        }

        private void bbiTransportadora_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            if (lkpTransportadora.CanFocus)
                lkpTransportadora.Focus();
        }

        private void bbiGerenciadorNFCe_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormPesGerenciadorNFCe form = new FormPesGerenciadorNFCe())
            {
                // The dialog's branch lookup is prefilled with the current branch name before it
                // is shown.
                form.lkpFilial.Text = _filial.HandleNome;
                form.ShowDialog();
            }
        }

        private void bbiGerenciadorNFe_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormPesGerenciadorNFe form = new FormPesGerenciadorNFe())
            {
                form.lkpFilial.Text = _filial.HandleNome;
                form.ShowDialog();
            }
        }

        private void bbiConfigurarBalancaTerminal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Scale settings can only be opened when the scale-weight parameter is on; otherwise a
            // message is shown and nothing else happens.
            if (!_paramUtilizaLeituraPesoBalanca)
                ControlMessage.ShowMessage(ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
            else
            {
                using (FormConfigBalancaTerminal form = new FormConfigBalancaTerminal())
                {
                    // Scale configuration is reloaded only when the dialog returns OK, so a
                    // cancelled dialog keeps the settings already in memory.
                    if (form.ShowDialog() == DialogResult.OK)
                        getConfiguracaoBalanca();
                }
            }
        }

        private void bbiGavetaAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A drawer can be opened only when manufacturer, model and port are all set; the IP is
            // passed along but not checked here.
            if ((string.IsNullOrEmpty(_impressoraFabricante) || string.IsNullOrEmpty(_impressoraModelo)) ||
                string.IsNullOrEmpty(_impressoraPorta))
            {
                // If the user agrees, the configuration handler is called directly with null
                // arguments; it does not use them.
                if (ControlMessage.ShowMessageConfirmation("Não foi encontrada configuração para abrir Gaveta.\nDeseja abrir tela para configurar a Gaveta ?"))
                    bbiGavetaConfigurar_ItemClick(null, null);
            }
            else
                PedidosUtil.AbrirGavetaImpressora(_impressoraFabricante, _impressoraModelo, _impressoraPorta, _impressoraIP);
        }

        private void bbiGavetaConfigurar_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormConfigImpressoraNaoFiscal form = new FormConfigImpressoraNaoFiscal())
            {
                // Drawer settings are re-read only after an OK, so the next open uses the saved
                // printer values.
                if (form.ShowDialog() == DialogResult.OK)
                    getConfiguracaoGaveta();
            }
        }

        private void bbiConfigurarParametros_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormFoodsConfigParametros form = new FormFoodsConfigParametros())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Parameters are reloaded into the form's fields before the success message,
                    // so later actions already see the new values.
                    carregarValoresParametros();
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
                }
            }
        }
        #endregion
        #region Eventos grid forma de pagamento + condição de pagamento
        private void mniGridCondicoesSalvarLayout_Click(object sender, EventArgs e)
        {
            // Layouts are stored under the grid view's Name, so each grid keeps its own saved
            // layout.
            grid_SaveConfXml(grdvwCondicoesPagto, grdvwCondicoesPagto.Name);
        }

        private void mniGridCondicoesRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Restoring only deletes the stored layout for that name; the grid on screen is not
            // reset by this handler.
            grid_DeleteConfXml(grdvwCondicoesPagto.Name);
        }

        private void mniGridParcelasSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwParcelas, grdvwParcelas.Name);
        }

        private void mniGridParcelasRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwParcelas.Name);
        }

        private void bsFormaPagto_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this before the list has a current row (at EndInit and while a list is bound).
            if (bsFormaPagto.Position < 0) return;
            // Clearing the data source first detaches the previous condition list before the new
            // one is bound. Binding the new list can move bsCondicoesPagto's position, which runs
            // the condition handler and may rebuild installments.
            bsCondicoesPagto.DataSource = null;
            // Only active conditions of the current payment method for the current order model are
            // listed.
            bsCondicoesPagto.DataSource = new CondicoesBLL().ListCondicoesAtivasDaFormaPagto(bsFormaPagto.Current as FormaPagto, _modeloPedido);
        }

        private void bsCondicoesPagto_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this while a list is bound, before it has a current row.
            if (bsCondicoesPagto.Position < 0 && bsCondicoesPagto.Count > 0) return;
            // If the list is empty the guard above does not return, so _condicao becomes null and
            // no installments are built.
            _condicao = bsCondicoesPagto.Current as Condicoes;
            if (_condicao != null)
            {
                // _handleCondicao remembers the condition installments were last built for, so
                // selecting the same condition again does not regenerate them.
                if (_condicao.Handle != _handleCondicao)
                {
                    _handleCondicao = _condicao.Handle;
                    criarParcelas();
                }
            }
        }
        #endregion

        #region Eventos grid Itens
        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void mniGridItens2SalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens2, grdvwItens2.Name);
        }

        private void mniGridItens2RestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItens2.Name);
        }
        #endregion

        #region Funções de Validação
        /// <summary>
        /// Returns true at once unless the order type has a model, that model is an outgoing order
        /// model, and the type reserves stock (ReservaEstoque == 1). Otherwise, every item must
        /// pass the stock check.
        /// </summary>
        private bool ValidarEstoqueItens()
        {
            if (_pedido.TPedHandle != null &&
                _pedido.TPedHandle.Modelo != null &&
                ModelosBLL.getIsModeloSaidaPedido(_pedido.TPedHandle.Modelo.Handle) &&
                _pedido.TPedHandle.ReservaEstoque == 1)
            {
                // Rows for the same item are summed so stock is checked once per item; for example
                // two lines of item A with quantities 2 and 3 are checked as 5.
                var retorno = from p in _pedidoItem
                              group p by new { p.IteHandle.Handle, p.IteHandle.Descricao } into g
                              select new { ItemHandle = g.Key.Handle, ItemDescricao = g.Key.Descricao, Quant = g.Sum(p => p.ItemQuant) };

                foreach (var item in retorno)
                {
                    // Quantities in held orders are passed alongside each item's total, matched by
                    // item handle and item description.
                    decimal quantItemSuspenso = (_pedidoItemSuspenso != null && _pedidoItemSuspenso.Count > 0) ?
                                                _pedidoItemSuspenso.Where(p => p.IteHandle.Handle == item.ItemHandle &&
                                                                               p.IteHandle.Descricao == item.ItemDescricao).Select(p => p.ItemQuant).Sum()
                                                : 0;

                    // The first item that fails stops the loop; the user is sent to the entry tab
                    // with focus on the item lookup and false is returned.
                    if (!EstoqueUtil.ValidarEstoqueItem(_pedido.FilHandle.Handle, item.ItemHandle, item.ItemDescricao, item.Quant, quantItemSuspenso))
                    {
                        tbcFrenteLoja.SelectedTabPage = tabLancamento;
                        if (lkpItem.CanFocus)
                            lkpItem.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Funções genericas
        private void ChamarSelecaoPedidoSuspenso()
        {
            // The selection dialog receives the current branch, order type and model, so it can
            // filter the held orders it lists.
            using (FormFrenteLojaPedido form = new FormFrenteLojaPedido())
            {
                form._filial = _filial;
                form._tipoPedido = _tipoPedido;
                form._modeloPedido = _modeloPedido;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    carregarPedidoSuspenso(form._pedidosSelecionados);
                    // After the held orders load, the branch PDV setting decides whether to jump
                    // straight to payment or go back to item entry.
                    if (_pdvConfigFilial != null && _pdvConfigFilial.AbrirVendaSuspensaNaTelaFechamento)
                        btnFormaPgto_Click(null, null);
                    else
                        lkpItem.Focus();
                }
            }
        }

        private void edtValorPagamento_Validated(object sender, EventArgs e)
        {
            // If proposed installments already exist they are recalculated for the new amount;
            // otherwise they are built from scratch.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                atualizarParcelas();
            else
                criarParcelas();

            btnConfirmarValorPagamento.Focus();
        }

        private decimal getValorFaltarReceber()
        {
            // Order total minus amount received; it is negative when more was received than the
            // total, for example 100 - 120 = -20.
            return Convert.ToDecimal(edtTotPedido2.EditValue) - Convert.ToDecimal(edtTotalRecebido.EditValue);
        }

        /// <summary>
        /// Recomputes the received total from all installments in _pedidoParc, then sets the
        /// payment field to what is still due, never below zero.
        /// </summary>
        private void atualizarValoresPagamentos(bool atualizarTroco)
        {
            decimal sumParc = 0;
            foreach (TempPedidosParc parc in _pedidoParc)
                sumParc += parc.Valor;

            edtTotalRecebido.EditValue = sumParc;

            decimal faltarReceber = getValorFaltarReceber();
            edtValorPagamento.EditValue = faltarReceber > 0 ? faltarReceber : 0;

            // Change is only recomputed when asked; for example with a total of 100 and 120
            // received, the payment field becomes 0 and change becomes 20.
            if (atualizarTroco)
            {
                if (Convert.ToDecimal(edtTotalRecebido.EditValue) > Convert.ToDecimal(edtTotPedido2.EditValue))
                    edtValorTroco.EditValue = Convert.ToDecimal(edtTotalRecebido.EditValue) - Convert.ToDecimal(edtTotPedido2.EditValue);
                else
                    edtValorTroco.EditValue = 0;
            }
        }

        private void btnConfirmarValorPagamento_Click(object sender, EventArgs e)
        {
            // Runs only when something is still due, a positive amount was typed and proposed
            // installments exist.
            if (getValorFaltarReceber() > 0 &&
                Convert.ToDecimal(edtValorPagamento.EditValue) > 0 &&
                _listpGeraParcelas != null)
            {
                decimal troco = 0;
                // Change is the part of the typed amount above what is due; for example 70 typed
                // against 50 due gives 20.
                if (Convert.ToDecimal(edtValorPagamento.EditValue) > getValorFaltarReceber())
                    troco = Convert.ToDecimal(edtValorPagamento.EditValue) - getValorFaltarReceber();

                // New installment numbers continue after the existing ones; with 2 installments
                // already present, three new ones get 3, 4 and 5.
                short parcelas = (short)_pedidoParc.Count;
                foreach (p_Gera_Parcelas item in _listpGeraParcelas)
                {
                    parcelas++;
                    TempPedidosParc obj = new TempPedidosParc();
                    obj.GpeHandle = _pedido;
                    obj.Parcela = parcelas;
                    obj.Vencimento = item.Vencimento_da_Parcela;
                    obj.Valor = item.Valor_da_Parcela;
                    obj.TpdocHandle = item.Tipo_de_Documento_Parcela;
                    // When the proposed installment has no condition object, it is looked up by
                    // its condition handle.
                    obj.CndHandle = (item.CndHandle != null) ? item.CndHandle : CondicoesBLL.getCondicaoPorHandle(item.Handle_Condicao);
                    obj.Entrada = (item.Gerar_Parcela_Baixada) ? (short)1 : (short)0;
                    obj.Observacao = item.Observacao;
                    obj.CheBanco = item.ChBanco;
                    obj.CheAgencia = item.ChAgencia;
                    obj.CheConta = item.ChConta;
                    obj.CheCheque = item.ChCheque;
                    obj.CheEmitente = item.ChEmitente;
                    obj.CheEmitenteCpfCnpj = item.ChEmitenteCpfCnpj;
                    obj.CheEmitenteFone = item.ChEmitenteFone;
                    obj.NrAutorizacaoCartao = item.NrAutorizacaoCartao;
                    // The cash-only message below ties payment code "01" to cash; all the change
                    // goes onto the first such installment and is then zeroed so later
                    // installments get none.
                    if (obj.CndHandle.FpgtoHandle.NfceYa02TPag == "01" && troco > 0)
                    {
                        obj.ValorTroco = troco;
                        troco = 0;
                    }
                    else if (obj.CndHandle.FpgtoHandle.NfceYa02TPag != "01" && troco > 0)
                    {
                        // A non-cash installment met while change is still pending shows the
                        // message and leaves the method before the grids and totals are refreshed.
                        ControlMessage.ShowMessage("Troco permitido somente para forma de pagamento Dinheiro!");
                        return;
                    }

                    _pedidoParc.Add(obj);
                }
                // The order's condition is set only the first time, so later payments do not
                // replace it.
                if (_pedido.CndHandle == null)
                    _pedido.CndHandle = _condicao;

                // The proposed list is cleared so the same installments cannot be confirmed twice.
                _listpGeraParcelas = null;
                atualizarGridParcelas();
                atualizarGridParcelasCondicao();
                atualizarValoresPagamentos(true);

                // Focus goes back to the payment methods grid only when something is still due, so
                // the user can add another method.
                if (getValorFaltarReceber() > 0)
                    grdFormasPagto.Focus();
            }
        }
        #endregion

        private void mniGridPedidoParcSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwPedidoParc, grdvwPedidoParc.Name);
        }

        private void mniGridPedidoParcRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwPedidoParc.Name);
        }

        private void mniGridPedidoParcExcluirFormaPagto_Click(object sender, EventArgs e)
        {
            // Deletion needs a focused installment row and a confirmation before anything is
            // removed.
            if (grdvwPedidoParc.RowCount > 0)
            {
                TempPedidosParc obj = (TempPedidosParc)grdvwPedidoParc.GetFocusedRow();
                if (obj != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoDosRegistros))
                    {
                        Condicoes objCond = obj.CndHandle;
                        // Every installment with the same condition handle as the focused row is
                        // removed, not only that row. The index is advanced only when nothing was
                        // removed, so rows that shift down are not skipped.
                        for (int i = 0; i < _pedidoParc.Count; )
                        {
                            if (_pedidoParc[i].CndHandle.Handle == objCond.Handle)
                                _pedidoParc.RemoveAt(i);
                            else
                                i++;
                        }
                        // Remaining installments are renumbered from 1; for example, deleting
                        // condition X from installments 1 (X), 2 (Y) and 3 (X) leaves Y as 1.
                        short parcelas = 0;
                        foreach (TempPedidosParc item in _pedidoParc)
                        {
                            parcelas++;
                            item.Parcela = parcelas;
                        }
                        atualizarGridParcelas();
                        atualizarGridParcelasCondicao();
                        atualizarValoresPagamentos(true);
                        // Installments are then proposed again for the current condition, covering
                        // what is now due.
                        criarParcelas();
                    }
                }
            }
        }

        private void mniGridPedidoParcExcluirTodos_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoDosRegistros))
            {
                // The order's condition is cleared so the next confirmed payment sets it again.
                _pedido.CndHandle = null;
                _pedidoParc = new List<TempPedidosParc>();
                _listpGeraParcelas = null;
                atualizarGridParcelas();
                atualizarGridParcelasCondicao();
                atualizarValoresPagamentos(true);
                criarParcelas();
            }
        }

        private bool ValidarParcelas()
        {
            // A return with zero order total and no installments is accepted without the other
            // checks.
            bool isDevolucao = Convert.ToDecimal(edtTotDevolucao.EditValue) != 0;
            if (isDevolucao &&
                Convert.ToDecimal(edtTotPedido.EditValue) == 0 &&
                (_pedidoParc == null || _pedidoParc.Count == 0))
                return true;

            // An order with no date is checked against today's date with the time removed.
            DateTime dtPedido = (_pedido.Data != null) ? (DateTime)_pedido.Data : DateTimeUtil.RemoveHoras(DateTime.Now);

            decimal somaParcelas = PedidoBLL.SomaTempPedidosParc(_pedidoParc);

            // The checks run in order and stop at the first failure: no installments, no
            // installment with a value, sum mismatch, dates before the order date, credit to the
            // default consumer, and the posting period.
            if (_pedidoParc == null || _pedidoParc.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.PedidoNaoPossuiParcela);
                // With no installments, the payment step is opened so the user can add some.
                btnFormaPgto_Click(null, null);
                return false;
            }
            else if (_pedidoParc != null && _pedidoParc.Count > 0 &&
                     !PedidoBLL.ExisteParcelaComValor(_pedidoParc))
            {
                ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                tbcFrenteLoja.SelectedTabPage = tabFormaPagto;
                return false;
            }
            else if (_pedidoParc != null && _pedidoParc.Count > 0 &&
                     somaParcelas != Convert.ToDecimal(edtTotPedido.EditValue) + Convert.ToDecimal(edtValorTroco.EditValue))
            {
                ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal +
                                           "\nTotal Parcelas = " + somaParcelas.ToString("N2") +
                                           "\nValor Pedido = " + edtTotPedido.Text +
                                           "\nValor Troco = " + edtValorTroco.Text);
                tbcFrenteLoja.SelectedTabPage = tabFormaPagto;
                return false;
            }
            else if (Convert.ToBoolean(_tipoPedido.AvisaData) &&
                     new PedidoBLL().ExisteParcelaMenorQueDataBase(_pedidoParc, dtPedido))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.ValidaDataMenorQueDataBase, dtPedido.ToString("dd/MM/yyyy")));
                tbcFrenteLoja.SelectedTabPage = tabFormaPagto;
                return false;
            }
            else if (!_paramPermitirPedidoAPrazoConsumidor && _infoPessoa.Handle == _consumidorPadrao.Handle &&
                     new PedidoBLL().ExisteParcelaMaiorQueDataBase(_pedidoParc, dtPedido))
            {
                ControlMessage.ShowMessage(String.Format("{0}\r\nNão é permitido pedido à prazo para consumidor.", _infoPessoa.Nome));
                tbcFrenteLoja.SelectedTabPage = tabFormaPagto;
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(dtPedido, true, "Data do Pedido"))
                return false;

            return true;
        }

        /// <summary>
        /// Builds a comma-separated list of held order handles, for example "12,15"; with no held
        /// orders it returns an empty string.
        /// </summary>
        private string getPedidosSuspensos()
        {
            string suspensos = "";
            foreach (GPedidos item in _pedidosSuspensos)
            {
                if (suspensos != "") suspensos += ",";
                suspensos += item.Handle.ToString();
            }
            return suspensos;
        }

        private void lkpIndicadorPresenca_Validated(object sender, EventArgs e)
        {
            // The text must start with a number before the first dash; that number is parsed, and
            // an empty first part gives 0.
            string[] substr = lkpIndicadorPresenca.Text.Split('-');
            string ip = substr[0].Trim();
            _indicadorPresenca = !string.IsNullOrEmpty(ip) ? Convert.ToInt16(ip) : (short)0;
            // Carrier and freight fields are enabled for indicator values 2, 3 and 4.
            habilitarTransportadoraFrete(_indicadorPresenca == 4 || _indicadorPresenca == 2 || _indicadorPresenca == 3);
        }

        private void edtTotPercAcrescimo_Validated(object sender, EventArgs e)
        {
            // The second argument says which surcharge field changed: 1 for the percentage field
            // and 2 for the value field.
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 1);
        }

        private void edtTotVlrAcrescimo_Validated(object sender, EventArgs e)
        {
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 2);
        }

        private void edtTotPercAcrescimo2_Validated(object sender, EventArgs e)
        {
            // The second tab's surcharge field is copied into the main one first, so the totals
            // are calculated from a single field.
            edtTotPercAcrescimo.EditValue = edtTotPercAcrescimo2.EditValue;
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 1);
        }

        private void edtTotVlrAcrescimo2_Validated(object sender, EventArgs e)
        {
            edtTotVlrAcrescimo.EditValue = edtTotVlrAcrescimo2.EditValue;
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 2);
        }

        private void edtTotFrete_Validated(object sender, EventArgs e)
        {
            // Freight changes reuse the same default rule for both discount and surcharge to
            // decide which field drives the recalculation.
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
        }

        private void PreencherInformacoesLigadasTipoNota(Tiponota tiponota)
        {
            // A null note type leaves freight, presence indicator and carrier state unchanged.
            if (tiponota != null)
            {
                _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(tiponota.TransfFrete);
                _indicadorPresenca = tiponota.IndicadorPresenca;
                // The lookup text is filled with the description for this indicator from the
                // "NFE_indPres" list.
                lkpIndicadorPresenca.Text = new FuncoesBLL().getDescricaoTradeListas("NFE_indPres", _indicadorPresenca.ToString());
                // Here only indicator 4 enables carrier and freight, while the indicator's own
                // Validated handler also enables them for 2 and 3.
                habilitarTransportadoraFrete(_indicadorPresenca == 4);
            }
        }

        private int getPadraoCampoDescontoAtualizar()
        {
            // Returns 1 when a default discount percentage is configured and the field still holds
            // it, else 2; for example, a default of 5 with 5 in the field gives 1, and 0 as the
            // default always gives 2.
            return (_paramPercentualDescontoPadrao > 0 && _paramPercentualDescontoPadrao == Convert.ToDecimal(edtTotPercDesconto.EditValue)) ? 1 : 2;
        }

        private int getPadraoCampoAcrescimoAtualizar()
        {
            // Same rule for surcharge: 1 only when a positive default percentage equals the
            // surcharge percentage field, otherwise 2.
            return (_paramPercentualAcrescimoPadrao > 0 && _paramPercentualAcrescimoPadrao == Convert.ToDecimal(edtTotPercAcrescimo.EditValue)) ? 1 : 2;
        }
    }
}
