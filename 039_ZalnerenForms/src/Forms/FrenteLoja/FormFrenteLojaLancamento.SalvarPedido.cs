/*
 * Drives the store-front order entry screen: it recalculates item and order totals, saves the
 * temporary order with its items and installments, validates the order and refreshes the editors
 * and grids. Totals are computed from the in-memory item list `_pedidoItem`, and the results are
 * copied into a second set of display fields. Installments are regenerated only when the order
 * total actually changes, which `_auxTotalPedido` tracks. `salvarPedidoItem` checks the item
 * editors first, then saves the header through `salvarPedido(false)` so the order has a handle,
 * then inserts the item rows and refreshes the grid.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Util;
using DevExpress.XtraReports.UI;
using FileHelpers;
using Zalneren.DAL;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento
    {
        /// <summary>
        /// Mode 1 of each parameter recomputes the value from the percentage, mode 2 recomputes the
        /// percentage from the value, and any other number leaves both fields as they are; the
        /// discount and the surcharge use the same scheme.
        /// </summary>
        private void atualizarTotaisPedido(int campoDescontoAtualizar, int campoAcrescimoAtualizar)
        {
            // Only rows with a positive total count as sale; return rows carry negative totals and
            // are summed separately below. A null list yields zero for every figure.
            decimal totalProdutosVenda = (_pedidoItem != null)
                ? _pedidoItem.Where(p => p.ItemTotal > decimal.Zero).Sum(p => p.ItemTotal)
                : decimal.Zero;
            // Only the sale subtotal is rounded here; the return sum stays unrounded until the
            // final order total is rounded.
            totalProdutosVenda = decimal.Round(totalProdutosVenda, 2);

            decimal totalProdutosDevolucao = (_pedidoItem != null)
                ? _pedidoItem.Where(p => p.ItemTotal < decimal.Zero).Sum(p => p.ItemTotal)
                : decimal.Zero;

            edtTotSubTotal.EditValue = totalProdutosVenda;

            edtTotQtdItens.EditValue = (_pedidoItem != null)
                ? _pedidoItem.Where(p => p.ItemTotal > decimal.Zero).Sum(p => p.ItemQuant)
                : decimal.Zero;
            // Return quantities come from rows with negative totals; they are stored positive and
            // are shown as they are, e.g. a sum of 3 is displayed as 3.
            edtTotQtdItensDev.EditValue = ((_pedidoItem != null)
                                           ? _pedidoItem.Where(p => p.ItemTotal < decimal.Zero).Sum(p => p.ItemQuant)
                                           : decimal.Zero);
            // Item discounts are summed over every row, return rows included.
            edtTotDescItens.EditValue = (_pedidoItem != null) ? _pedidoItem.Sum(p => p.ItemDesconto) : decimal.Zero;
            // Example for mode 1: subtotal 200 and 5 percent give a value of 10.00. Example for
            // mode 2: a value of 15 on 200 gives 7.50 percent. A zero subtotal yields 0 percent
            // instead of dividing by zero.
            if (campoDescontoAtualizar == 1)
                edtTotVlrDesconto.EditValue = (((decimal)edtTotPercDesconto.EditValue > decimal.Zero)
                                                   ? decimal.Round(
                                                       totalProdutosVenda *
                                                       ((decimal)edtTotPercDesconto.EditValue / 100), 2)
                                                   : decimal.Zero);
            else if (campoDescontoAtualizar == 2)
                edtTotPercDesconto.EditValue = (totalProdutosVenda > decimal.Zero)
                                                   ? decimal.Round(
                                                       (decimal)edtTotVlrDesconto.EditValue * 100 / totalProdutosVenda,
                                                       2)
                                                   : decimal.Zero;

            if (campoAcrescimoAtualizar == 1)
                edtTotVlrAcrescimo.EditValue = (((decimal)edtTotPercAcrescimo.EditValue > decimal.Zero)
                                                    ? decimal.Round(
                                                        totalProdutosVenda *
                                                        ((decimal)edtTotPercAcrescimo.EditValue / 100), 2)
                                                    : decimal.Zero);
            else if (campoAcrescimoAtualizar == 2)
                edtTotPercAcrescimo.EditValue = (totalProdutosVenda > decimal.Zero)
                                                    ? decimal.Round(
                                                        (decimal)edtTotVlrAcrescimo.EditValue * 100 / totalProdutosVenda,
                                                        2)
                                                    : decimal.Zero;

            // ItemTotal is already net of the item discount (see atualizarTotaisItem), so the
            // discount is added back to get the gross sale; e.g. net 190 with 10 of item discounts
            // shows 200.
            edtTotVendaBruta.EditValue = totalProdutosVenda + (decimal)edtTotDescItens.EditValue;
            edtTotDevolucao.EditValue = totalProdutosDevolucao;
            // Returns are negative, so adding them reduces the total. Example: sale 200, returns
            // -30, discount 10, surcharge 0, freight 5 gives 165.00. The result can go negative,
            // which validarPedido rejects.
            edtTotPedido.EditValue = decimal.Round(totalProdutosVenda + totalProdutosDevolucao
                                                   - (decimal)edtTotVlrDesconto.EditValue
                                                   + (decimal)edtTotVlrAcrescimo.EditValue
                                                   + (decimal)edtTotFrete.EditValue, 2);

            // The second set of fields mirrors the first. edtTotItensPedido2 also receives the
            // item quantity.
            edtTotQtdItens2.EditValue = edtTotQtdItens.EditValue;
            edtTotVendaBruta2.EditValue = edtTotVendaBruta.EditValue;
            edtTotDescItens2.EditValue = edtTotDescItens.EditValue;
            edtTotQtdItensDev2.EditValue = edtTotQtdItensDev.EditValue;
            edtTotDevolucao2.EditValue = edtTotDevolucao.EditValue;
            edtTotPercDesconto2.EditValue = edtTotPercDesconto.EditValue;
            edtTotVlrDesconto2.EditValue = edtTotVlrDesconto.EditValue;
            edtTotPercAcrescimo2.EditValue = edtTotPercAcrescimo.EditValue;
            edtTotVlrAcrescimo2.EditValue = edtTotVlrAcrescimo.EditValue;
            edtTotFrete2.EditValue = edtTotFrete.EditValue;
            edtTotItensPedido2.EditValue = edtTotQtdItens.EditValue;
            edtTotPedido2.EditValue = edtTotPedido.EditValue;

            // `_auxTotalPedido` holds the total for which installments were last built. An
            // existing generated list is redistributed; otherwise a new list is generated from the
            // payment condition. Payment values are refreshed on every call either way.
            if (_auxTotalPedido != (decimal)edtTotPedido.EditValue)
            {
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                    atualizarParcelas();
                else
                    criarParcelas();
                _auxTotalPedido = (decimal)edtTotPedido.EditValue;
            }
            atualizarValoresPagamentos(false);
        }

        /// <summary>
        /// The line total is quantity times unit price, rounded to 2 places, minus the item
        /// discount. Example: 3 × 10 = 30; 10 percent in mode 1 gives a 3.00 discount and a total
        /// of 27.00. A 6.00 discount in mode 2 gives 20 percent.
        /// </summary>
        private void atualizarTotaisItem(int campoDescontoAtualizar)
        {
            decimal vlrTotal;
            vlrTotal = default(decimal);

            vlrTotal = (decimal)edtIteQuantidade.EditValue * (decimal)edtIteVlrUnitario.EditValue;
            vlrTotal = decimal.Round(vlrTotal, 2);

            if (campoDescontoAtualizar == 1)
                edtIteVlrDesconto.EditValue = (((decimal)edtItePercDesconto.EditValue > decimal.Zero)
                                                   ? decimal.Round(vlrTotal * ((decimal)edtItePercDesconto.EditValue / 100), 2)
                                                   : decimal.Zero);
            else if (campoDescontoAtualizar == 2)
                edtItePercDesconto.EditValue = (vlrTotal > decimal.Zero)
                                                   ? decimal.Round(
                                                       (decimal)edtIteVlrDesconto.EditValue * 100 / vlrTotal, 2)
                                                   : decimal.Zero;

            // A discount larger than the gross amount leaves a negative total, which
            // salvarPedidoItem refuses.
            edtIteVlrTotal.EditValue = (vlrTotal - (decimal)edtIteVlrDesconto.EditValue);
        }

        #region Salvar

        /// <summary>
        /// With `validar` set, the full validation including installments runs first and a failure
        /// returns false. Without it the method returns true or throws. Person and address are
        /// reloaded by handle, so the header stores fresh entities rather than the cached
        /// `_infoPessoa`.
        /// </summary>
        private bool salvarPedido(bool validar)
        {
            if (validar && !validarPedido(true))
                return false;
    
            Pessoas pessoaInfo = null;
            PessoasComplemento pessoaEnderecoInfo = null;
            if (_infoPessoa != null)
            {
                if (_infoPessoa.Handle > 0)
                    pessoaInfo = new PessoasBLL().getDadosPessoa(_infoPessoa.Handle);
                if (_infoPessoa.HandleEndereco > 0)
                    pessoaEnderecoInfo = new PessoasBLL().getEnderecoPorHandle(_infoPessoa.HandleEndereco);
            }

            // The entity manager is cleared before each write in this file, the same
            // Clear-then-write pattern used for items and installments.
            new EntityManagerBLL().Clear();
            if (_pedido == null)
                _pedido = new TempPedidos();

            _pedido.FilHandle = _filial;
            _pedido.TPedHandle = _tipoPedido;
            _pedido.Integracao = _integracao;
            _pedido.TnoHandle = _tipoNota != null ? _tipoNota.Handle : 0;
            _pedido.PesHandle = pessoaInfo;
            _pedido.PecHandle = pessoaEnderecoInfo;
            _pedido.VenHandle = _vendedor;
            _pedido.ValorDesconto = (decimal) edtTotVlrDesconto.EditValue;
            _pedido.Preco = _preco;
            _pedido.Observacao = edtObservacao.Text;
            // The first save stamps today's date without time; later saves keep the original date.
            _pedido.Data = _pedido.Data.HasValue
                ? _pedido.Data
                : DateTimeUtil.RemoveHoras(DateTime.Now);
            _pedido.ValorTroco = (decimal)edtValorTroco.EditValue;
            _pedido.Frete = _frete;
            _pedido.TraHandle = _transportadora != null ? (int?)_transportadora.Handle : null;
            _pedido.IndicadorPresenca = _indicadorPresenca;
            _pedido.ValorFrete = (decimal)edtTotFrete.EditValue;
            _pedido.ValorAcrescimo = (decimal)edtTotVlrAcrescimo.EditValue;

            // A null `_cupom` keeps whatever coupon handle the order already has.
            _pedido.HandleCupom = _cupom == null ? _pedido.HandleCupom : _cupom;
            // Handle 0 marks an order not yet stored. A handle is taken from the TempPEDIDOS
            // sequence and the row is inserted. On failure the handle is reset to 0, so the next
            // save retries an insert instead of updating a row that may not exist. The exception
            // is then rethrown.
            if (_pedido.Handle == 0)
            {
                try
                {
                    _pedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                    new EntityManagerBLL().InsertAutoTransaction(_pedido);
                }
                catch (Exception)
                {
                    _pedido.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(_pedido, _pedido.Handle);
            return true;
        }

        /// <summary>
        /// The checks run in order: positive total, unit price not below last cost, unchanged combo
        /// total. Each failure shows a message and focuses a field without saving anything.
        /// </summary>
        private void salvarPedidoItem()
        {
            if (!((decimal) edtIteVlrTotal.EditValue > decimal.Zero))
            {
                ControlMessage.ShowMessage(
                    "O Total do Item é inválido, o valor deve ser maior que zero.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
            else
            {
                // The last-cost floor applies only when the parameter does not allow lower prices.
                if(_item != null && !_paramPermiteVlrMenorUltimoCusto && (decimal)edtIteVlrUnitario.EditValue < _item.CustoValor)
                {
                    ControlMessage.ShowMessage(
                        "O Valor informado não pode ser menor que o do Último Custo.\nÚltimo Custo = " +  _item.CustoValor.ToString("N2"));
                    if (edtIteVlrUnitario.CanFocus)
                            edtIteVlrUnitario.Focus();

                }
                else
                {
                    // The expected total is recomputed from `_valorUnitarioItem`. For a Combo
                    // item, any difference from the edited total, including one caused by a
                    // discount, is rejected. Example: quantity 2 at 15 expects 30.00, so an edited
                    // total of 28 fails.
                    decimal vlrTotal = decimal.Round(((decimal)edtIteQuantidade.EditValue * _valorUnitarioItem), 2);
                    if (_item != null && _item.Gr1Handle.Tipo == "Combo" && vlrTotal != (decimal)edtIteVlrTotal.EditValue)
                    {
                        ControlMessage.ShowMessage(
                       "Não será permitido alterar o total do produto tipo Combo.\nTotal calculado = " + vlrTotal.ToString("N2"));
                        if (lkpItem.CanFocus)
                            lkpItem.Focus();
                    }
                    else if (_item != null && salvarPedido(false) && (decimal)edtIteVlrTotal.EditValue > decimal.Zero)
                    {
                        // A true result means the combo components were inserted by the BLL call
                        // itself, so the list is reloaded from storage instead of being built
                        // locally.
                        bool incluirItensNoCombo = new PedidoBLL().incluirItensComboTempPedido(_pedido, _item, _vendedor,
                            (decimal)edtIteQuantidade.EditValue, "", GlobalUsuario.Usuario.Login);

                        if (incluirItensNoCombo)
                        {
                            // Captured before the reload. Rows whose handle exceeds the previous
                            // last row are treated as the newly inserted combo rows. Example: last
                            // handle 120, new rows 121 and 122.
                            int handleMaxPedido = _pedidoItem.Count > 0 ? _pedidoItem[_pedidoItem.Count - 1].Handle : 0;

                            _pedidoItem = new PedidoBLL().ListTempPedidosItem(_pedido);

                            if (lblTroca.Visible)
                            {
                                foreach (TempPedidosItem pedItem in _pedidoItem)
                                {
                                    if (pedItem.Handle > handleMaxPedido)
                                    {
                                        // In return mode, value and total are negated and
                                        // persisted so atualizarTotaisPedido counts these rows as
                                        // returns; quantity stays positive.
                                        pedItem.ItemValor = pedItem.ItemValor * -1;
                                        pedItem.ItemTotal = pedItem.ItemTotal * -1;
                                        new EntityManagerBLL().Clear();
                                        new EntityManagerBLL().UpdateAutoTransaction(pedItem, pedItem.Handle);
                                    }
                                }
                            }

                        }
                        else
                        {

                            // Non-combo path: a single row is built locally with its own handle
                            // from the TempPEDIDOS_ITEM sequence.
                            TempPedidosItem pedidoItem = new TempPedidosItem();
                            pedidoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                            pedidoItem.GpeHandle = _pedido;
                            pedidoItem.IteHandle = _item;
                            if (_vendedor != null)
                                pedidoItem.VenHandle = _vendedor.Handle;
                            //Obs: retirado da descrição o trim do ite_nome
                            pedidoItem.ItemDescricao = _item.Descricao;
                            pedidoItem.ItemQuant = (decimal)edtIteQuantidade.EditValue;
                            // Return mode (lblTroca visible) stores value and total negative.
                            // Discount and quantity stay positive.
                            pedidoItem.ItemValor = (decimal)edtIteVlrUnitario.EditValue * (lblTroca.Visible ? -1 : 1);
                            pedidoItem.ItemDesconto = (decimal)edtIteVlrDesconto.EditValue;
                            pedidoItem.ValorAcrescimo = 0;
                            pedidoItem.ItemTotal = ((decimal)edtIteVlrTotal.EditValue) * (lblTroca.Visible ? -1 : 1);
                            pedidoItem.ItemPreco = _preco;
                            pedidoItem.StatusProducao = _item.Gr2Handle.StatusProducao;
                            pedidoItem.IUsu = GlobalUsuario.Usuario.Login;
                            // The timestamp comes from the database clock and is stored split into
                            // a date part and a time part.
                            DateTime dataBanco = FuncoesBLL.getDataHoraAtualBanco();
                            pedidoItem.IData = DateTimeUtil.RemoveHoras(dataBanco);
                            pedidoItem.IHora = DateTimeUtil.RemoveData(dataBanco);
                            // For a barcode packaging, the description gets the unit and package
                            // quantity appended; e.g. "Soda", "CX" and 12 become "Soda CX | 12".
                            if (_itemBarra != null)
                            {
                                pedidoItem.ItemBarra = _itemBarra;
                                pedidoItem.ItemBarraQtd = _itemBarra.QtdEmbalagem;
                                pedidoItem.ItemBarraPercAcresDesc = _itemBarra.PercAcrescDesc;
                                pedidoItem.ItemDescricao = pedidoItem.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                            }
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().InsertAutoTransaction(pedidoItem);

                            // The row is appended at the end, so on the next combo insert its
                            // handle is the one read as the last before reload.
                            _pedidoItem.Add(pedidoItem);
                        }

                        // Refreshes the grid, resets the item editors and returns focus to the
                        // item lookup for the next entry.
                        atualizarGridItens();
                        limparCamposItem();
                        lkpItem.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the stored installments wholesale. Every persisted installment of the order is
        /// deleted, then each entry in `_pedidoParc` is inserted with a newly generated handle, so
        /// handles change on every save.
        /// </summary>
        private void salvarPedidoParc()
        {
            IList<TempPedidosParc> pedidoParc = new PedidoBLL().ListTempPedidosParc(_pedido);
            foreach (TempPedidosParc pedParc in pedidoParc)
            {
              
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction(pedParc);
            }
            foreach (TempPedidosParc pedParc in _pedidoParc)
            {
                pedParc.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PARC", 1);
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().InsertAutoTransaction(pedParc);
            }
        }

        #endregion Salvar


        #region Limpar

        /// <summary>
        /// `_infoPessoa` becomes a new empty object rather than null; validarPedido checks both
        /// null and handle 0.
        /// </summary>
        private void limparCamposPessoa()
        {
            _infoPessoa = new InformacoesPessoa();
            edtCliNome.Text = "";
            edtCliCPFCNPJ.Text = "";
            edtCliInformacoes.Text = "";
            edtCliNrPedidos.Text = "";
            edtCliDtUltimoPedido.Text = "";
        }

        /// <summary>
        /// Quantity defaults to 1. `_valorUnitarioItem` is reset to 0, which the Combo total check
        /// in salvarPedidoItem reads.
        /// </summary>
        private void limparCamposItem()
        {
            _item = null;
            lkpItem.Text = "";
            edtIteQuantidade.EditValue = 1;
            edtIteVlrUnitario.EditValue = 0;
            edtIteVlrDesconto.EditValue = 0;
            edtItePercDesconto.EditValue = 0;
            edtIteVlrDesconto.EditValue = 0;
            edtIteVlrTotal.EditValue = 0;
            edtIteDescricao.EditValue = "";
            _valorUnitarioItem = 0;
        }

        #endregion

        #region CriarParcelas

        /// <summary>
        /// Redistributes the existing generated installments over the payment value; the grid is
        /// rebound afterwards.
        /// </summary>
        private void atualizarParcelas()
        {
            _listpGeraParcelas =
              new p_Gera_ParcelasBLL().setAtualizarListaParcelas(_listpGeraParcelas, (decimal)edtValorPagamento.EditValue,
                                                                0);
            atualizarGridParcelasCondicao();
        }

        /// <summary>
        /// Installments are generated from the condition starting today. Without a condition the
        /// list and grid are left unchanged.
        /// </summary>
        private void criarParcelas()
        {
            DateTime dataAtual = DateTimeUtil.RemoveHoras(DateTime.Now);
            if (_condicao != null)
            {
                _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(_condicao.Handle,
                                                                  (decimal)edtValorPagamento.EditValue, dataAtual,
                                                                  string.Empty, 0);
                atualizarGridParcelasCondicao();
            }
        }

        #endregion

        /// <summary>
        /// Each check, in order, shows a message, usually switches to the launch tab and focuses
        /// the field, then returns false at the first failure. `validarParcelas` enables the
        /// installment and discount-limit checks at the end.
        /// </summary>
        private bool validarPedido(bool validarParcelas)
        {
            if (_infoPessoa == null || _infoPessoa.Handle == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpCliente.CanFocus)
                    lkpCliente.Focus();
                return false;
            }

            if (_tipoPedido == null)
            {
                ControlMessage.ShowMessage("Não foi configurado o Tipo de Pedido para a Filial no PDV.");
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                return false;
            }
            if (_tipoNota == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpTipoNota.CanFocus)
                    lkpTipoNota.Focus();
                return false;
            }
            if (_vendedor == null)
            {
                ControlMessage.ShowMessage("Não foi configurado o Vendedor.");
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                return false;
            }

            if (_vendedor.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                return false;
            }

            if (_pedidoItem == null || _pedidoItem.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item no Pedido.");
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                return false;
            }

            // A zero total passes; only a negative one, e.g. returns exceeding sales, is refused.
            if ((decimal)edtTotPedido.EditValue < decimal.Zero)
            {
                ControlMessage.ShowMessage("O Total do Pedido não é válido.");
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                return false;
            }

            // The CPF/CNPJ check is skipped for the default consumer and when the system setting
            // turns it off.
            if (_infoPessoa.Handle != _consumidorPadrao.Handle && new PessoasBLL().getValidarCnpjCpf() &&
                !Validacao.ValidaCnpjCpf(_infoPessoa.CnpjCpf))
            {
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpCliente.CanFocus)
                    lkpCliente.Focus();
                return false;
            }

            if (_infoPessoa.Bloqueado)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpCliente.CanFocus)
                    lkpCliente.Focus();
                return false;
            }
            if (!_infoPessoa.Ativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpCliente.CanFocus)
                    lkpCliente.Focus();
                return false;
            }
            // A card value of "X" blocks the order; this check does not switch tabs or focus a
            // field.
            if (!string.IsNullOrEmpty(_infoPessoa.Cartao) && _infoPessoa.Cartao.Equals("X"))
            {
                ControlMessage.ShowMessage(ResourceMessage.PessoaCartaoX);
                return false;
            }

            // Presence indicator 4 requires a carrier.
            if (_indicadorPresenca == 4 && _transportadora == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Transportadora"));
                tbcFrenteLoja.SelectedTabPage = tabLancamento;
                if (lkpTransportadora.CanFocus)
                    lkpTransportadora.Focus();
                return false;
            }
            
            if(validarParcelas)
            {
                if (!ValidarParcelas())
                    return false;

                // The item discount limit is checked only when the note model is an output model.
                // A missing condition is passed as handle 0, and the order-level percentage is
                // included.
                if (ModelosBLL.getIsModeloSaidaNota(_tipoNota.Modelo.Handle) && !new PedidosUtil().ValidarLimiteDescontoItensPedido(_pedido.Handle, _filial.Handle, _condicao != null ? _condicao.Handle : 0 ,(decimal)edtTotPercDesconto.EditValue))
                {
                    tbcFrenteLoja.SelectedTabPage = tabLancamento;
                    if (edtTotPercDesconto.CanFocus)
                        edtTotPercDesconto.Focus();
                    return false;
                }
        
            }
            return true;
        }

        /// <summary>
        /// The sources are set to null before reassigning, so the grid rebinds even when the same
        /// list instance is assigned again. The last row is focused, which is the newest item; an
        /// empty list gives -1.
        /// </summary>
        private void atualizarGridItens()
        {
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _pedidoItem;
            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;
            grdvwItens.FocusedRowHandle = _pedidoItem.Count - 1;
        }

        /// <summary>
        /// Rebinds the generated installments list, which atualizarParcelas and criarParcelas may
        /// have replaced.
        /// </summary>
        private void atualizarGridParcelasCondicao()
        {
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;
        }

        /// <summary>
        /// Rebinds `_pedidoParc`, the list that salvarPedidoParc persists.
        /// </summary>
        private void atualizarGridParcelas()
        {
            bsPedidoParc.DataSource = null;
            bsPedidoParc.DataSource = _pedidoParc;
            grdPedidoParc.DataSource = null;
            grdPedidoParc.DataSource = bsPedidoParc;
        }

        
    }
}
