/*
 * Handles field validation and button events for the point-of-sale order entry form. Validating
 * the item field finds the product, which may come from a barcode that carries a quantity or a
 * value. It then fills quantity, unit price and total before handing off to
 * afterValidated_CamposItem. The other field handlers call afterValidated_CamposItem or
 * atualizarTotaisPedido, passing 1 from percentage fields and 2 from value fields. The buttons
 * suspend or finalize the order, or open payment, either on the payment tab or through a TEF
 * dialog after the order and note are generated. Toolbar items mostly switch to the launch tab and
 * call the matching button handler.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Nucleo.Forms;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using Nucleo;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Zalneren.EDoc;
using DevExpress.XtraPrinting.Export.Pdf;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using static Zalneren.Forms.Util.GlobalConfig;
using Zalneren.Forms.Forms.CaixasTerminal;
using System.Xml.Serialization;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        /// <summary>
        /// Resolves the typed code into _item and fills quantity, unit price and total, then runs
        /// three blocking checks before passing control to afterValidated_CamposItem and moving
        /// focus.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            // An empty entry clears the item fields and exits before any lookup or price
            // calculation.
            if (string.IsNullOrEmpty(lkpItem.Text))
            {
                limparCamposItem();
                return;
            }

            // The price is reset so a value left from the previous item is never reused.
            // quantidade starts at 1 and totalItem at 0, where 0 means "not fixed by the barcode"
            // for the later steps.
            _valorUnitarioItem = 0;
            decimal quantidade = 1;
            decimal totalItem = 0;
            string codigoItemDigitado = lkpItem.Text;
            // When a digit count is configured, the first N characters of the typed code identify
            // the product, and the characters after them may hold an embedded amount.
            if (_paramDigitosBuscaCodigoBarras > 0)
            {
                _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(lkpItem, "Codigo_Descricao_Barra", _paramDigitosBuscaCodigoBarras);
                if (_item != null)
                {
                    // An empty ComposicaoBarra or the value "NÃO" means the barcode carries no
                    // amount, so the defaults stay in place.
                    if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                    {
                        if (codigoItemDigitado.Length > _paramDigitosBuscaCodigoBarras)
                        {
                            // The amount starts right after the N product digits and leaves out
                            // the last character. Example: N = 7 and a 13-character code give
                            // Substring(7, 5), the five characters between the product digits and
                            // the final one.
                            string qtdTotalItemBarra = codigoItemDigitado.Substring(_paramDigitosBuscaCodigoBarras, codigoItemDigitado.Length - _paramDigitosBuscaCodigoBarras - 1);
                            decimal qtdTotalItemBarraConvertido = 0;
                            // If the amount does not parse, nothing is set here, and the price is
                            // computed further down as for a plain code.
                            if (decimal.TryParse(qtdTotalItemBarra, out qtdTotalItemBarraConvertido))
                            {
                                // Promotional pricing is only requested when the item's group type
                                // is not "Combo" and the configuration enables it. A null
                                // _condicao is sent as handle 0.
                                decimal vUnitario = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, _condicao != null ? _condicao.Handle : 0, _tipoPedido.TabHandle.Handle, _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                                if (_item.ComposicaoBarra == "QUANTIDADE")
                                {
                                    _valorUnitarioItem = vUnitario;
                                    // The embedded number becomes a quantity after dividing by the
                                    // configured divisor for quantity decimals and rounding to
                                    // that many places. Example: with a divisor of 1000 and 3
                                    // places, 500 gives 0.500.
                                    quantidade = decimal.Round(qtdTotalItemBarraConvertido / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                }
                                else if (_item.ComposicaoBarra == "VALOR")
                                {
                                    _valorUnitarioItem = vUnitario;
                                    // The embedded number is the item total, and the quantity is
                                    // derived from total / unit price. Example: total 12.50 at
                                    // 5.00 gives 2.5. The division is skipped when the price is
                                    // zero, so the quantity stays 1.
                                    totalItem = qtdTotalItemBarraConvertido / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor());
                                    if (_valorUnitarioItem != 0)
                                        quantidade = decimal.Round(totalItem / _valorUnitarioItem, GlobalConfig.getQtdCasasQuantidade());
                                }
                            }
                        }
                    }
                }
            }

            // This fallback runs when no digit count is configured or the barcode lookup found
            // nothing. It searches by code, barcode or name, limited to the types Produto, Matéria
            // Prima and Combo.
            if (_paramDigitosBuscaCodigoBarras == 0 || _item == null)
                _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Barra", "'Produto','Matéria Prima','Combo'");
            if (_item != null)
            {
                // The packaging barcode is kept in _itemBarra and used below to pick the matching
                // entry in the lookup list.
                _itemBarra = _item.ItemBarra;

                lkpItem.Text = _item.Codigo_Descricao_Barra;
                edtIteDescricao.Text = _item.Descricao;
                // For a packaging barcode, the description gets the unit and package quantity
                // appended. The selected entry is matched on the ItemBarra handle instead of the
                // item handle. The loop does not break, so the last match wins.
                if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                {
                    edtIteDescricao.Text = Convert.ToString(edtIteDescricao.Text).Trim() + string.Format(" | {0}: {1}", _item.ItemBarra.Unidade.Descricao, _item.ItemBarra.QtdEmbalagem);

                    for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                    {
                        if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[i]).Item).ItemBarra?.Handle == _itemBarra.Handle)
                            lkpItem.SelectedIndex = i;
                    }
                }
                else
                {
                    for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                    {
                        if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[i]).Item).Handle == _item.Handle)
                            lkpItem.SelectedIndex = i;
                    }
                }

                // A zero or negative quantity, such as a barcode amount of 0, is replaced by 1.
                if (quantidade <= 0)
                    quantidade = 1;
                // The price is only computed here when the barcode branch did not already set it.
                if (_valorUnitarioItem <= 0)
                    _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, _condicao != null ? _condicao.Handle : 0, _tipoPedido.TabHandle.Handle, _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");

                if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                {
                    // Packaging price: the surcharge/discount percentage is applied first, then
                    // the result is multiplied by the package quantity. A null value counts as 0.
                    // Example: 10.00 with 5% and 12 units gives 10.50, then 126.00. A null
                    // QtdEmbalagem makes the price 0, which triggers the no-price message below.
                    _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                    _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);

                    // A total fixed by a VALOR barcode is kept; otherwise it is quantity times
                    // unit price.
                    if (totalItem <= 0)
                        totalItem = quantidade * _valorUnitarioItem;
                }
                else
                {
                    if (totalItem <= 0)
                        totalItem = quantidade * _valorUnitarioItem;
                }

                // The fields are filled before the checks, so a rejected item still shows its
                // computed values.
                edtIteQuantidade.EditValue = quantidade;
                edtIteVlrUnitario.EditValue = _valorUnitarioItem;
                edtIteVlrTotal.EditValue = totalItem;

                // The checks run in this order: inactive item, zero price, then missing
                // ClasFiscal. Each one shows a message, focuses the field to fix, and returns
                // before afterValidated_CamposItem runs.
                if (_item.Inativo == 1)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                    lkpItem.Focus();
                    return;
                }
                else if (_valorUnitarioItem == 0)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemSemPreco + "\n" + "Tabela = " + _tipoPedido.TabHandle.Handle_Descricao);
                    edtIteVlrUnitario.Focus();
                    return;
                }
                else if (string.IsNullOrEmpty(_item.ClasFiscal))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemSemNcm);
                    lkpItem.Focus();
                    return;
                }
            }
            else
            {
                // An unknown code clears the item fields, but afterValidated_CamposItem still runs
                // below.
                limparCamposItem();
            }

            // The second argument is true only when none of quantity, unit price or total can take
            // tab focus.
            afterValidated_CamposItem(2, !edtIteQuantidade.TabStop && !edtIteVlrUnitario.TabStop && !edtIteVlrTotal.TabStop);
            if (_item != null)
            {
                // Focus goes to the first item field that is a tab stop, in the order quantity,
                // unit price, total.
                if (edtIteQuantidade.TabStop)
                    edtIteQuantidade.Focus();
                else if (edtIteVlrUnitario.TabStop)
                    edtIteVlrUnitario.Focus();
                else if (edtIteVlrTotal.TabStop)
                    edtIteVlrTotal.Focus();

                // ComposicaoBarra is compared case-insensitively here, unlike the checks above. A
                // null value counts as no match.
                if ((_item.ComposicaoBarra ?? string.Empty).ToLower() == "balança" && _balancaEquipamento != null)
                    iniciarMonitoramentoBalanca();
            }

        }

        /// <summary>
        /// The second argument is true when none of the fields after quantity (discount %, unit
        /// price, total) can take tab focus.
        /// </summary>
        private void edtIteQuantidade_Validated(object sender, EventArgs e)
        {
            afterValidated_CamposItem(2, !edtItePercDesconto.TabStop && !edtIteVlrUnitario.TabStop && !edtIteVlrTotal.TabStop);
        }

        /// <summary>
        /// Like the quantity handler, but only discount % and total are checked, since they come
        /// after the unit price.
        /// </summary>
        private void edtIteVlrUnitario_Validated(object sender, EventArgs e)
        {
            afterValidated_CamposItem(2, !edtItePercDesconto.TabStop && !edtIteVlrTotal.TabStop);
        }

        private void edtItePercDesconto_Validated(object sender, EventArgs e)
        {
            // Percentage discount uses mode 1. The flag also requires a non-null, positive
            // percentage, so a zero percent never sets it.
            afterValidated_CamposItem(1, !edtIteVlrTotal.TabStop && (edtItePercDesconto.EditValue != null && (decimal)edtItePercDesconto.EditValue > 0));
        }

        private void edtIteVlrDesconto_Validated(object sender, EventArgs e)
        {
            // Value discount uses mode 2, and the flag depends only on whether the total field can
            // take focus.
            afterValidated_CamposItem(2, !edtIteVlrTotal.TabStop);
        }

        private void edtIteVlrTotal_Validated(object sender, EventArgs e)
        {
            // The typed total may not exceed quantity × unit price. A larger value is rejected and
            // focus stays on the field.
            decimal vTotal = (decimal)edtIteQuantidade.EditValue * (decimal)edtIteVlrUnitario.EditValue;
            if ((decimal)edtIteVlrTotal.EditValue > vTotal)
            {
                ControlMessage.ShowMessage("O Total informado não pode ser maior que o Total calculado.\nTotal calculado = " + vTotal.ToString("N2"));
                edtIteVlrTotal.Focus();
                return;
            }

            // The shortfall becomes the item's discount value. Example: 3 × 10.00 = 30.00 with
            // 27.00 typed gives a discount of 3.00.
            edtIteVlrDesconto.EditValue = vTotal - (decimal)edtIteVlrTotal.EditValue;
            afterValidated_CamposItem(2, true);
        }

        private void edtTotPercDesconto_Validated(object sender, EventArgs e)
        {
            // Order-level percentage discount recomputes totals in mode 1. The surcharge mode
            // comes from the configured default.
            atualizarTotaisPedido(1, getPadraoCampoAcrescimoAtualizar());
        }

        private void edtTotVlrDesconto_Validated(object sender, EventArgs e)
        {
            // Order-level value discount recomputes totals in mode 2.
            atualizarTotaisPedido(2, getPadraoCampoAcrescimoAtualizar());
        }

        private void edtTotPedido_Validated(object sender, EventArgs e)
        {
            // The expected amount is subtotal + return + freight rounded to 2 places, minus
            // discount plus surcharge. vDiferenca is how far the typed total differs from it.
            decimal vTotal = decimal.Round(((decimal)edtTotSubTotal.EditValue + (decimal)edtTotDevolucao.EditValue + (decimal)edtTotFrete.EditValue), 2);
            decimal vDiferenca = (decimal)edtTotPedido.EditValue - ((vTotal - (decimal)edtTotVlrDesconto.EditValue) + ((decimal)edtTotVlrAcrescimo.EditValue));
            // Example: subtotal 100, freight 10, discount 5 gives an expected 105. Typing 110
            // offers the 5.00 as extra surcharge, and typing 100 offers it as extra discount. A
            // zero difference does nothing.
            if (vDiferenca > 0)
            {
                if (ControlMessage.ShowMessageConfirmation("O Total Receber está maior que o Valor calculado.\nValor calculado = " + ((decimal)edtTotPedido.EditValue - vDiferenca).ToString("N2") + "\nValor diferença = " + vDiferenca.ToString("N2") + "\n\nDeseja aplicar esta diferença como Acréscimo ?"))
                {
                    edtTotVlrAcrescimo.EditValue = (decimal)edtTotVlrAcrescimo.EditValue + vDiferenca;
                    // After the surcharge is adjusted, totals are recomputed with both default
                    // modes. If the user declines, focus returns to the total field.
                    atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                }
                else
                    edtTotPedido.Focus();
            }
            else if (vDiferenca < 0)
            {
                // The difference is made positive before it is added to the discount value.
                vDiferenca = Math.Abs(vDiferenca);
                if (ControlMessage.ShowMessageConfirmation("O Total Receber está menor que o Valor calculado.\nValor calculado = " + vTotal.ToString("N2") + "\nValor diferença = " + vDiferenca.ToString("N2") + "\n\nDeseja aplicar esta diferença como Desconto ?"))
                {
                    edtTotVlrDesconto.EditValue = (decimal)edtTotVlrDesconto.EditValue + vDiferenca;
                    atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                }
                else
                    edtTotPedido.Focus();
            }
        }

        private void edtTotPercDesconto2_Validated(object sender, EventArgs e)
        {
            // Copies the second percentage field into the primary one before recomputing, so both
            // entry points drive the same calculation.
            edtTotPercDesconto.EditValue = edtTotPercDesconto2.EditValue;
            atualizarTotaisPedido(1, getPadraoCampoAcrescimoAtualizar());
        }

        private void edtTotVlrDesconto2_Validated(object sender, EventArgs e)
        {
            // Same as the percentage case, using the value discount field and mode 2.
            edtTotVlrDesconto.EditValue = edtTotVlrDesconto2.EditValue;
            atualizarTotaisPedido(2, getPadraoCampoAcrescimoAtualizar());
        }

        private void edtCliNome_Validated(object sender, EventArgs e)
        {
            // The typed name goes straight into _infoPessoa with no lookup.
            _infoPessoa.Nome = edtCliNome.Text;
        }

        private void edtCliCPFCNPJ_Validated(object sender, EventArgs e)
        {
            // The document number is also stored as typed, with no validation here.
            _infoPessoa.CnpjCpf = edtCliCPFCNPJ.Text;
        }

        private void lkpTransportadora_Validated(object sender, EventArgs e)
        {
            // A carrier is only resolved while the lookup is enabled and editable. Otherwise the
            // text and _transportadora are both cleared.
            if (lkpTransportadora.Enabled && !lkpTransportadora.Properties.ReadOnly)
            {
                Transportadoras selected = LookupTransportadoras.Lookup<Transportadoras>(lkpTransportadora, "Handle_Nome");
                lkpTransportadora.Text = selected != null ? selected.Handle_Nome : "";
                _transportadora = selected;
            }
            else
            {
                lkpTransportadora.Text = "";
                _transportadora = null;
            }
        }

        private void btnExcluirItem_Click(object sender, EventArgs e)
        {
            // Needs a non-empty item list and a current row; otherwise the user is asked to select
            // one.
            if (_pedidoItem != null && _pedidoItem.Count > 0 && bsPedidoItem.Current != null)
            {
                // The focused row index is kept so focus can be restored near the deleted item.
                int llinfo = grdvwItens.FocusedRowHandle;
                // Items already saved (Handle > 0) are deleted from the database first, after
                // clearing the entity manager. Unsaved items are only removed from the binding
                // source.
                if ((bsPedidoItem.Current as TempPedidosItem).Handle > 0)
                {
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsPedidoItem.Current);
                }

                bsPedidoItem.RemoveCurrent();
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                atualizarGridItens();

                // Focus stays on the same index if it still exists, else moves back one. Example:
                // deleting row 4 of 5 leaves 4 rows, so row 3 gets focus.
                if (grdvwItens.DataRowCount > llinfo)
                    grid_setPosicionarRegistroNoGrid(grdvwItens, llinfo);
                else
                    grid_setPosicionarRegistroNoGrid(grdvwItens, llinfo - 1);

                lkpItem.Focus();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnFormaPgto_Click(object sender, EventArgs e)
        {
            // Reads the bank of the user's open terminal cash register. A missing bank becomes a
            // placeholder with UtilizaTEF false, which selects the tab-based path.
            Bancos banco = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).BanHandle ?? new Bancos() { UtilizaTEF = false };

            // When cash control applies, a failed terminal check stops before any payment step.
            if (geraControleDeCaixa() && !ValidarCaixaTerminal.Executar())
                return;

            if (!banco.UtilizaTEF)
            {
                // Without TEF, the payment tab opens with the order's payment form and condition
                // preselected, and installments are created from them.
                tbcFrenteLoja.SelectedTabPage = tabFormaPagto;
                if (_condicao != null && _condicao.FpgtoHandle != null)
                {
                    grid_setPosicionarRegistroNoGrid(grdvwFormasPagto, 0, "Handle", _condicao.FpgtoHandle.Handle);
                    grid_setPosicionarRegistroNoGrid(grdvwCondicoesPagto, 0, "Handle", _condicao.Handle);
                    criarParcelas();
                }
                grdvwFormasPagto.Focus();
            }

            else
            {
                try
                {

                    // With TEF, the order is saved and generated as "Finalizar", and a TEF note is
                    // created for its handle before the payment dialog opens.
                    salvarPedido(false);
                    int handlePedido = gerarPedido("Finalizar");
                    gerarNotaTef(handlePedido);

                    using (FormUtilTefPagamento form = new FormUtilTefPagamento())
                    {
                        form._handlenota = _handlenota;
                        DialogResult resultadoTef = form.ShowDialog();
                        // OK closes this form with OK. Cancel reloads the order just generated as
                        // a suspended order so it can be edited again. Any other result does
                        // nothing.
                        if (resultadoTef == DialogResult.OK)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else if (resultadoTef == DialogResult.Cancel)
                        {
                            List<GPedidos> gPedidos = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).ToList();
                            carregarPedidoSuspenso(gPedidos);

                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }


        }

        private void btnLancamento_Click(object sender, EventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            executarTelaCadastroPessoa();
            lkpItem.Focus();
        }

        private void btnSuspender_Click(object sender, EventArgs e)
        {
            // Suspending needs a successful save and a stock check, and installments are saved
            // before the order is generated as "Suspender".
            if (!salvarPedido(true))
                return;

            if (!ValidarEstoqueItens())
                return;

            int result = 0;
            salvarPedidoParc();
            result = gerarPedido("Suspender");
            // A positive order handle prints the order report and closes with OK. Any other result
            // leaves the form open.
            if (result > 0)
            {
                PedidosUtil.ExecutarRelatorioPedido(result, false);
                DialogResult = DialogResult.OK;
            }
        }

        private void btnFinalizarPedido_Click(object sender, EventArgs e)
        {
            // Finalizing also needs the terminal cash check whenever cash control applies.
            if (geraControleDeCaixa() && !ValidarCaixaTerminal.Executar())
                return;

            // With automatic payment enabled and no installments yet, the order is validated, and
            // installments are updated or created. The payment confirmation handler is then run
            // directly with null arguments.
            if (_pdvConfigFilial.GerarPagtoAutomaticoAoFinalizar && (_pedidoParc == null || _pedidoParc.Count == 0))
            {
                if (!validarPedido(false))
                    return;

                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                    atualizarParcelas();
                else
                    criarParcelas();

                btnConfirmarValorPagamento_Click(null, null);
            }

            // The order is saved, stock-checked, its installments saved, and generated as
            // "Finalizar". The note is issued only for a positive handle.
            if (salvarPedido(true) && ValidarEstoqueItens())
            {
                salvarPedidoParc();
                var result = gerarPedido("Finalizar");
                if (result > 0)
                {
                    gerarNota(result);
                    DialogResult = DialogResult.OK;
                }
            }

            // _cupom is cleared whether or not finalizing succeeded, except after the early
            // returns above.
            _cupom = null;
        }

        private void btnSuspender2_Click(object sender, EventArgs e)
        {
            btnSuspender_Click(sender, e);
        }

        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the glyph button opens the person search, with tipoPessoa empty.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesPessoas form = new FormPesPessoas()
                {
                    tipoPessoa = ""
                })
                {
                    form.ShowDialog();
                    // When donotlookup is set, no value is taken from the search.
                    object selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (selectedValue != null)
                    {
                        lkpCliente.Text = selectedValue.ToString();
                        // _handlePessoa is reset whenever a code is put into the field from the
                        // search.
                        _handlePessoa = 0;
                    }
                }

                lkpCliente.Focus();
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // In grade mode, the button kind is not checked. The order is saved and an external
            // grade process runs with the user, branch, order, direction, price and table.
            if (_utilizaGradeItem)
            {
                salvarPedido(false);
                var _sistemasExternos = new SistemasExternos();
                var custoselecionado = _sistemasExternos.ExecutarTradeProcessos_Grade("GRADE", GlobalUsuario.Usuario.Login, _filial.Handle.ToString(), _pedido.Handle.ToString(), _tipoPedido._EntSai, _preco, _tipoPedido.TabHandle.Handle.ToString());
                // Only a return of 0 adds the grade items to the order, reloads the temp items,
                // and refreshes totals, grids and display.
                if (custoselecionado == 0)
                {
                    new PedidoBLL().IncluirItensGrade(_pedido.Handle, _tipoPedido.Handle, _filial.Handle, _tipoPedido.TabHandle.Handle, _preco, 1, GlobalUsuario.Usuario.Login);
                    _pedidoItem = new PedidoBLL().ListTempPedidosItem(_pedido);
                    atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                    atualizarGridItens();
                    atualizarGridParcelasCondicao();
                    atualizarDisplayTela();
                }
            }
            else
            {
                // Outside grade mode, only the combo button opens the item search, with the
                // raw-material and combo filters set.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                {
                    using (FormPesItens form = new FormPesItens())
                    {
                        form._filtrarMateriaPrima = true;
                        form._filtrarCombo = true;

                        form.ShowDialog();
                        object selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                        if (selectedValue != null)
                            lkpItem.Text = selectedValue != null ? selectedValue.ToString() : string.Empty;
                    }

                    lkpItem.Focus();
                }
            }

        }

        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the plus button runs the note-type lookup.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                executarLookupTipoNota();
        }

        private void lkpTransportadora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The carrier search returns the "handle" field, which is put into the lookup text for
            // lkpTransportadora_Validated to resolve.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesTransportadora form = new FormPesTransportadora())
                {
                    form.ShowDialog();
                    object selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (selectedValue != null)
                        lkpTransportadora.Text = selectedValue.ToString();
                }

                lkpTransportadora.Focus();
            }
        }

        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused generated installment for editing. Installments are recomputed and
            // focus restored only when the form reports a change.
            if (grdvwParcelas.RowCount > 0)
            {
                var parcela = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();
                int posRegistro = grdvwParcelas.FocusedRowHandle;

                using (FormManParcelas_Faturamento form = new FormManParcelas_Faturamento()
                {
                    _parcela = parcela,
                    KeyValue = posRegistro,
                    Operation = OperationForm.Update
                })
                {
                    form.ShowDialog();

                    if (form._alterado)
                    {
                        atualizarParcelas();
                        grid_setPosicionarRegistroNoGrid(grdvwParcelas, posRegistro);
                    }
                }
            }
        }

        private void grdvwPedidoParc_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwPedidoParc.RowCount > 0)
            {
                var tempParcela = (TempPedidosParc)grdvwPedidoParc.GetFocusedRow();
                // A p_Gera_Parcelas is built from the temp row, with the row index as its first
                // argument and Entrada == 1 as the paid-now flag.
                var parcela = new p_Gera_Parcelas(
                    grdvwPedidoParc.FocusedRowHandle,
                    tempParcela.Vencimento,
                    tempParcela.Valor,
                    tempParcela.TpdocHandle,
                    tempParcela.CheBanco,
                    tempParcela.CheAgencia,
                    tempParcela.CheConta,
                    tempParcela.CheCheque,
                    tempParcela.CheEmitente,
                    tempParcela.CheEmitenteCpfCnpj,
                    tempParcela.CheEmitenteFone,
                    tempParcela.NrAutorizacaoCartao,
                    tempParcela.Entrada == 1,
                    tempParcela.CndHandle,
                    tempParcela.Observacao
                );
                int posRegistro = grdvwPedidoParc.FocusedRowHandle;

                using (FormManParcelas_Faturamento form = new FormManParcelas_Faturamento()
                {
                    _parcela = parcela,
                    KeyValue = posRegistro,
                    Operation = OperationForm.Update
                })
                {
                    // On OK, due date, value and document type are taken from form._parcela. The
                    // other fields are taken from the local parcela. Grids and payment values are
                    // then refreshed.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        tempParcela.Vencimento = form._parcela.Vencimento_da_Parcela;
                        tempParcela.Valor = form._parcela.Valor_da_Parcela;
                        tempParcela.TpdocHandle = form._parcela.Tipo_de_Documento_Parcela;
                        tempParcela.CndHandle = parcela.CndHandle;
                        tempParcela.Entrada = parcela.Gerar_Parcela_Baixada ? (short)1 : (short)0;
                        tempParcela.Observacao = parcela.Observacao;
                        tempParcela.CheBanco = parcela.ChBanco;
                        tempParcela.CheAgencia = parcela.ChAgencia;
                        tempParcela.CheConta = parcela.ChConta;
                        tempParcela.CheCheque = parcela.ChCheque;
                        tempParcela.CheEmitente = parcela.ChEmitente;
                        tempParcela.CheEmitenteCpfCnpj = parcela.ChEmitenteCpfCnpj;
                        tempParcela.CheEmitenteFone = parcela.ChEmitenteFone;
                        tempParcela.NrAutorizacaoCartao = parcela.NrAutorizacaoCartao;
                        atualizarGridParcelas();
                        atualizarGridParcelasCondicao();
                        atualizarValoresPagamentos(true);
                        grid_setPosicionarRegistroNoGrid(grdvwPedidoParc, posRegistro);
                    }
                }
            }
        }

        private void btnDescontoItem_Click(object sender, EventArgs e)
        {
            // Each click toggles item discount editing, using the discount field's current TabStop
            // as the state.
            habilitarDescontoItem(!edtIteVlrDesconto.TabStop);
            lkpItem.Focus();
        }

        private void btnQuantidade_Click(object sender, EventArgs e)
        {
            // Each click toggles quantity editing, based on whether the quantity field is a tab
            // stop.
            habilitarQuantidadeItem(!edtIteQuantidade.TabStop);
            lkpItem.Focus();
        }

        private void btnCarregarPedidosSuspensos_Click(object sender, EventArgs e)
        {
            ChamarSelecaoPedidoSuspenso();
        }

        private void btnGradeItem_Click(object sender, EventArgs e)
        {
            // Toggles grade mode, which changes what the item lookup button does.
            habilitarGradeItem(!_utilizaGradeItem);
            lkpItem.Focus();
        }

        private void btnTroca_Click(object sender, EventArgs e)
        {
            // Toggles exchange mode, using the label's visibility as the current state.
            habilitarTroca(!lblTroca.Visible);
            lkpItem.Focus();
        }

        private void bbiExcluirItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The launch tab is selected first, then the button handler runs.
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            btnExcluirItem_Click(sender, e);
        }

        private void bbiLancamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnLancamento_Click(sender, e);
        }

        private void bbiCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            btnCliente_Click(sender, e);
        }

        private void bbiFormaPgto_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No tab switch here, since the payment handler chooses the tab itself.
            btnFormaPgto_Click(sender, e);
        }

        private void bbiSuspender_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnSuspender_Click(sender, e);
        }

        private void bbiSair_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnSair_Click(sender, e);
        }

        private void bbiDescontoItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            btnDescontoItem_Click(sender, e);
        }

        private void bbiQuantidade_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            btnQuantidade_Click(sender, e);
        }

        private void bbiFinalizarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The shortcut respects the button's enabled state.
            if (btnFinalizarPedido.Enabled)
                btnFinalizarPedido_Click(sender, e);
        }

        private void bbiAcrescimo_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbcFrenteLoja.SelectedTabPage = tabLancamento;
            // Focus only moves to the surcharge percentage field when it can take focus.
            if (edtTotPercAcrescimo.CanFocus)
                edtTotPercAcrescimo.Focus();
        }
    }
}
