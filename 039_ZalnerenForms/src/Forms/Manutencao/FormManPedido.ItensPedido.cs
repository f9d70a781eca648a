/*
 * Event handlers and helpers of the order maintenance form that deal with its lookups, its item
 * list and its totals. Lookup buttons open a search dialog and write the chosen value into the
 * lookup text, which later code splits on '|' and reads its first part as a number. Adding and
 * changing items goes through ExecutarManutencaoItemPedido, which validates the header, saves a
 * new order first, opens a line editor or an external grid routine, and then refreshes
 * _itensPedido, the totals and the item grid. AtualizarTotais copies the total editors into the
 * GPedidos bound to bsPedido, recomputes the total and the discount percentage, and regenerates
 * installments only when the total changed. Keyboard shortcuts in Insert or Update mode reach the
 * same item actions.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedido : FormMan
    {
        #region Métodos
        /// <summary>
        /// Runs only while the carrier lookup is editable; the resolved Transportadoras, or null,
        /// goes into the bound order's TraHandle, and the lookup text is rewritten to the entity's
        /// Handle_Nome, or cleared when nothing resolved.
        /// </summary>
        private void lkpTransportadora_Validated(object sender, EventArgs e)
        {
            if (lkpTransportadora.Enabled && !lkpTransportadora.Properties.ReadOnly)
            {
                Transportadoras iten = LookupTransportadoras.Lookup<Transportadoras>(lkpTransportadora, "Handle_Nome");
                (bsPedido.DataSource as GPedidos).TraHandle = iten;
                lkpTransportadora.Text = iten != null ? iten.Handle_Nome : "";
            }
        }


        /// <summary>
        /// Only the Close-kind button opens the branch search. The lookup text changes only when
        /// donotlookup is false and the dialog returned a 'handle' value, so cancelling keeps the
        /// previous branch.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (FormPesFiliais formPesquisa = new FormPesFiliais())
                {
                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelected != null)
                        lkpFilial.Text = valueSelected.ToString();
                }
                lkpFilial.Focus();
            }
        }
        /// <summary>
        /// The branch check comes before the button-kind check, so any button of the order-type
        /// lookup, not just the search one, shows the required-field message while the branch is
        /// empty.
        /// </summary>
        private void lkpTipoPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return;
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                string[] vDados = new string[0];
                // The branch lookup text is read as 'handle|...'; only the part before the first
                // '|' is converted to int, so text without a leading number makes Convert.ToInt32
                // throw.
                vDados = lkpFilial.Text.Split('|');
                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vDados[0]));

                using (FormPesTipoPedido formPesquisa = new FormPesTipoPedido())
                {
                    formPesquisa.modelo = _modeloTelaPedido;

                    // A branch not found by GetFilialPorHandle passes 0 as filHandle to the
                    // search.
                    formPesquisa.filHandle = (filial != null) ? filial.Handle : 0;

                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelected != null)
                    {
                        lkpTipoPedido.Text = valueSelected.ToString();
                        // Zeroing _HandleTipoPedido makes it differ from the new lookup text
                        // unless the chosen handle is 0, which FormManPedido_KeyDown checks before
                        // deciding to rerun lkpTipoPedido_Leave for F6 and F7.
                        _HandleTipoPedido = 0;
                    }
                }
                lkpTipoPedido.Focus();
            }
        }
        /// <summary>
        /// The Vendedor, Portador, Tabela and Transportadora handlers all share this shape: the
        /// Ellipsis button opens a search dialog, its 'handle' field is copied into the lookup text
        /// when one was picked, and focus returns to the lookup.
        /// </summary>
        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesVendedor formPesquisa = new FormPesVendedor())
                {
                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelected != null)
                        lkpVendedor.Text = valueSelected.ToString();
                }
                lkpVendedor.Focus();
            }
        }

        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPortador formPesquisa = new FormPesPortador())
                {
                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelected != null)
                        lkpPortador.Text = valueSelected.ToString();
                }
                lkpPortador.Focus();
            }
        }
        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTabelas formPesquisa = new FormPesTabelas())
                {
                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelected != null)
                        lkpTabela.Text = valueSelected.ToString();
                }
                lkpTabela.Focus();
            }
        }
        private void lkpTransportadora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTransportadora formPesquisa = new FormPesTransportadora())
                {
                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelected != null)
                        lkpTransportadora.Text = valueSelected.ToString();
                }
                lkpTransportadora.Focus();
            }
        }
        /// <summary>
        /// Only a DateTime value is copied into the bound order's Data; null or any other type
        /// leaves the order date unchanged, and e.Value itself is not altered.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedido.DataSource as GPedidos).Data = Convert.ToDateTime(e.Value);
        }

        /// <summary>
        /// Same rule as edtData_ParseEditValue, but the value goes to the order's Validade, which
        /// setListaParcelas uses as the installment base date for some order types.
        /// </summary>
        private void edtDtEntrega_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedido.DataSource as GPedidos).Validade = Convert.ToDateTime(e.Value);
        }

        /// <summary>
        /// View mode skips validation and reports success. Otherwise the DevExpress validation
        /// provider checks its registered rules, and one generic message is shown for any failure.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reopens the insert editor while each run returns DialogResult.OK, so several items can
        /// be added in a row; any other result ends the loop. The person handle is resolved once
        /// and reused for every item. The grid path of ExecutarManutencaoItemPedido returns None,
        /// so it runs once per click.
        /// </summary>
        private void btnIncluirItemPedido_Click(object sender, EventArgs e)
        {
            int handlePessoa = this.getHandleLookupPessoa();
            _continuaInclusao = true;

            while (_continuaInclusao)
            {
                try
                {
                    _continuaInclusao = ExecutarManutencaoItemPedido(OperationForm.Insert, handlePessoa) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    _continuaInclusao = false;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Recomputes the order totals from _itensPedido and the header editors, writes them into
        /// the bound GPedidos, then refreshes the discount percentage, installments and taxation.
        /// Both arguments are only passed through to AtualizarTributacao. Any exception is caught
        /// and shown as a message, and assignments made before the failure stay in place.
        /// </summary>
        private void AtualizarTotais(bool atualizarImpostosItemNota, GItensPed itemPedido_AtualizarImposto = null)
        {
            try
            {
                edtTotalItens.EditValue = new PedidoBLL().getTotalItensLista(_itensPedido);
                // With no item list the IPI and retained ICMS totals are 0; otherwise they are
                // sums of each item's ItemValorIpi and IcmsRetido.
                edtValorIpi.EditValue = (_itensPedido != null) ? _itensPedido.Select(p => p.ItemValorIpi).Sum() : 0;
                edtIcmsRetido.EditValue = (_itensPedido != null) ? _itensPedido.Select(p => p.IcmsRetido).Sum() : 0;

                (bsPedido.DataSource as GPedidos).TotalItens = (decimal)edtTotalItens.EditValue;
                (bsPedido.DataSource as GPedidos).TotalDesconto = (decimal)edtTotalDesconto.EditValue;
                (bsPedido.DataSource as GPedidos).DescontoPorc = (decimal)edtDescontoPorc.EditValue;
                (bsPedido.DataSource as GPedidos).ValorOutros = (decimal)edtValorOutros.EditValue;
                (bsPedido.DataSource as GPedidos).ValorFrete = (decimal)edtValorFrete.EditValue;
                (bsPedido.DataSource as GPedidos).ValorFinanc = (decimal)edtValorFinanc.EditValue;
                (bsPedido.DataSource as GPedidos).ValorIpi = (decimal)edtValorIpi.EditValue;
                (bsPedido.DataSource as GPedidos).IcmsRetido = (decimal)edtIcmsRetido.EditValue;

                // The total is read from the order's _Total only after every component field above
                // has been assigned, so those assignments must stay first; it is rounded to two
                // decimals and written back into Total.
                edtTotal.EditValue = decimal.Round((bsPedido.DataSource as GPedidos)._Total, 2);

                (bsPedido.DataSource as GPedidos).Total = (decimal)edtTotal.EditValue;

                // The percentage is derived from the absolute discount: a discount of 15.00 on
                // items of 120.00 gives 15 * 100 / 120 = 12.50. An item total of zero or less sets
                // 0, which also avoids dividing by zero.
                if ((decimal)edtTotalItens.EditValue > 0)
                {
                    edtDescontoPorc.EditValue = decimal.Round(((decimal)edtTotalDesconto.EditValue * 100 / (decimal)edtTotalItens.EditValue), 2);
                    (bsPedido.DataSource as GPedidos).DescontoPorc = decimal.Round(((decimal)edtTotalDesconto.EditValue * 100 / (decimal)edtTotalItens.EditValue), 2);
                }
                else
                {
                    edtDescontoPorc.EditValue = 0m;
                    (bsPedido.DataSource as GPedidos).DescontoPorc = 0;
                }

                // _Total holds the total for which installments were last built, so installments
                // change only when the rounded total changes. An existing installment list is
                // adjusted by AtualizarParcela; otherwise setListaParcelas builds a new one.
                if (_Total != (decimal)edtTotal.EditValue)
                {
                    _Total = (decimal)edtTotal.EditValue;

                    if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                        AtualizarParcela();
                    else
                        setListaParcelas();
                }

                // Taxation is refreshed on every call, even when the total did not change, with
                // false as the third argument.
                AtualizarTributacao(atualizarImpostosItemNota, itemPedido_AtualizarImposto, false);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", "Ocorreu um erro ao atualizar os totais do Pedido.", ex.Message));
            }
        }

        /// <summary>
        /// Builds a new installment list only when a payment condition is chosen, the total editor
        /// has a value and both order dates give a non-null result from DateTimeUtil.RemoveHoras;
        /// otherwise the current list is left as it is.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicao.Text != string.Empty && edtTotal.EditValue != null && DateTimeUtil.RemoveHoras((bsPedido.DataSource as GPedidos).Data) != null && DateTimeUtil.RemoveHoras((bsPedido.DataSource as GPedidos).Validade) != null)
            {
                // The condition lookup text is read as 'handle|...'; its first part is converted
                // to int and resolved through CondicoesBLL, whose Handle is then passed to
                // getParcelas.
                string[] vCondicao = lkpCondicao.Text.Split('|');

                // Order types whose ParcPrazoentrega converts to false base the installments on
                // the order date Data; a null order type or a true flag bases them on the delivery
                // date Validade. Both branches then refresh the installment grid.
                if ((bsPedido.DataSource as GPedidos).TpedHandle != null && !Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.ParcPrazoentrega))
                {
                    _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(vCondicao[0])).Handle,
                        (decimal)edtTotal.EditValue, DateTimeUtil.RemoveHoras((bsPedido.DataSource as GPedidos).Data),
                        string.Empty, 0);
                    AtualizarGridParcelas();
                }
                else
                {
                    _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(vCondicao[0])).Handle,
                        (decimal)edtTotal.EditValue, DateTimeUtil.RemoveHoras((bsPedido.DataSource as GPedidos).Validade),
                        string.Empty, 0);
                    AtualizarGridParcelas();
                }
            }
        }

        /// <summary>
        /// Adds or changes one order item. It validates the header and then takes one of two paths:
        /// an Insert on an order type with UtilizaGrade equal to 1 goes through an external grid
        /// routine, and every other case opens a line editor dialog. The returned DialogResult
        /// drives the repeat loop in btnIncluirItemPedido_Click; failed validation returns None.
        /// </summary>
        private DialogResult ExecutarManutencaoItemPedido(OperationForm op = OperationForm.None, int handlePessoa = 0)
        {
            DialogResult resultado = DialogResult.None;

            if (ValidarCamposObrigatorios())
            {
                // Items are tied to the order's Handle, which is passed below to the grid routine
                // and to IncluirItensGrade, so an order still at Handle 0 is saved first through
                // setIncluirPedido(true).
                if ((bsPedido.DataSource as GPedidos).Handle == 0)
                    setIncluirPedido(true);

                // The grid path applies only to inserts; updates on such order types still use the
                // line editor. It returns None whatever happens, so the insert loop stops after
                // one grid session.
                if (op == OperationForm.Insert && (bsPedido.DataSource as GPedidos).TpedHandle.UtilizaGrade == 1)
                {
                    SistemasExternos sistemasExternos = new SistemasExternos();

                    // The external routine receives the user login, the branch handle, the order
                    // handle, the order type's _EntSai, the price text, the table handle and the
                    // delivery date as strings; only a return of 0 leads to importing the grid
                    // items.
                    if (sistemasExternos.ExecutarTradeProcessos_Grade("GRADE", GlobalUsuario.Usuario.Login, (bsPedido.DataSource as GPedidos).FilHandle.Handle.ToString(), (bsPedido.DataSource as GPedidos).Handle.ToString(), (bsPedido.DataSource as GPedidos).TpedHandle._EntSai, cbbPreco.Text, (bsPedido.DataSource as GPedidos).TabHandle.Handle.ToString(), edtDtEntrega.Text) == 0)
                    {
                        new PedidoBLL().IncluirItensGrade((bsPedido.DataSource as GPedidos).Handle, (bsPedido.DataSource as GPedidos).TpedHandle.Handle, (bsPedido.DataSource as GPedidos).FilHandle.Handle, (bsPedido.DataSource as GPedidos).TabHandle.Handle, cbbPreco.Text, 0, GlobalUsuario.Usuario.Login);

                        // After the grid import, the item list is reloaded from the data layer
                        // rather than patched in memory. Then the totals and the taxes of all
                        // items are refreshed, the grid is redrawn, and grid positioning is called
                        // with 0 as the Handle value.
                        _itensPedido = new PedidoBLL().ListItensPedido((bsPedido.DataSource as GPedidos));
                        AtualizarTotais(true, null);
                        AtualizarGridItens();

                        grid_setPosicionarRegistroNoGrid(grdvwItens, 0, "Handle", 0);
                    }

                    return resultado;
                }
                else
                {
                    GItensPed itemPedido = null;

                    if (op == OperationForm.Insert)
                        itemPedido = new GItensPed();
                    else
                    {
                        // For updates, the focused grid row object itself is handed to the editor;
                        // for inserts, a new object is created, and that same object is what gets
                        // added to _itensPedido after OK.
                        itemPedido = (GItensPed)grdvwItens.GetFocusedRow();

                        GItensPed itemPedidoLocal = itemPedido;

                        // Three checks, in this order, block changing an item: a partial write-off
                        // of the item, a link to a quotation, and a link to a purchase request.
                        // Each one shows its message and returns Cancel before any editor opens.
                        if (op == OperationForm.Update && itemPedidoLocal != null && PedidoBLL.ConsultaGipBaixaParcial(itemPedido.Handle))
                        {
                            ControlMessage.ShowMessage("Não será permitida a alteração, pois o Item já possui alguma Baixa.");
                            return System.Windows.Forms.DialogResult.Cancel;
                        }
                        else if (op == OperationForm.Update && itemPedidoLocal != null && PedidoBLL.ConsultaVinculoItemComCotacao(itemPedido))
                        {
                            ControlMessage.ShowMessage("Não será permitida a alteração, pois o Item está vinculado a uma Cotação.");
                            return System.Windows.Forms.DialogResult.Cancel;
                        }
                        else if (op == OperationForm.Update && itemPedidoLocal != null && PedidoBLL.ConsultaVinculoItemVendaComSolicitacaoCompra(itemPedido))
                        {
                            ControlMessage.ShowMessage("Não será permitida a alteração, pois o Item está vinculado a uma Solicitação de Compra.");
                            return System.Windows.Forms.DialogResult.Cancel;
                        }
                    }

                    // Holds one of two editor types; each branch casts it back to its own type to
                    // call ShowDialog.
                    object frmManutencaoItemPedido;

                    // The TELBEBEX client parameter combined with an outgoing order model selects the
                    // specialised line editor. Both editors receive the same inputs.
                    if (ParametrosBLL.getNomeCliente() == "TELBEBEX" && ModelosBLL.getIsModeloSaidaPedido((bsPedido.DataSource as GPedidos).TpedHandle.Modelo.Handle))
                    {
                        frmManutencaoItemPedido = new FormManPedidoItemTELBEBEX()
                        {
                            pedido = (bsPedido.DataSource as GPedidos),
                            itemPedido = itemPedido,
                            listItensPedido = _itensPedido,
                            KeyValue = itemPedido.Handle,
                            _Preco = cbbPreco.EditValue.ToString(),
                            _handlePessoaConsultaItem = handlePessoa,
                            Operation = op
                        };

                        resultado = (frmManutencaoItemPedido as FormManPedidoItemTELBEBEX).ShowDialog();
                    }
                    else
                    {
                        frmManutencaoItemPedido = new FormManPedidoItem()
                        {
                            pedido = (bsPedido.DataSource as GPedidos),
                            itemPedido = itemPedido,
                            listItensPedido = _itensPedido,
                            KeyValue = itemPedido.Handle,
                            _Preco = cbbPreco.EditValue.ToString(),
                            _handlePessoaConsultaItem = handlePessoa,
                            Operation = op
                        };

                        resultado = (frmManutencaoItemPedido as FormManPedidoItem).ShowDialog();
                    }

                    // Only OK changes the list: a new item is appended, creating the list if it is
                    // null, while an updated item is already one of its elements.
                    if (resultado == DialogResult.OK)
                    {
                        if (op == OperationForm.Insert)
                        {
                            if (_itensPedido == null)
                                _itensPedido = new List<GItensPed>();

                            _itensPedido.Add(itemPedido);
                        }

                        GItensPed itemPedidoRetorno = itemPedido;

                        // Looks for other lines of the same product (IteHandle) in the list,
                        // leaving out this line's own Handle, with false as the last argument.
                        IList<GItensPed> listItensRepetidos = new PedidoBLL().ListRepeticoesDoItemNoPedido(_itensPedido, itemPedido.IteHandle.Handle, itemPedido.Handle, Convert.ToBoolean(false));

                        // Cost equalization needs an order type with EditarUltimoCusto,
                        // _paramEquipararValorItensPed equal to 'SIM', at least one repeated
                        // product line, and the user's confirmation. The confirmation comes last
                        // in the condition, so the question is asked only when the other
                        // conditions already hold.
                        if ((bsPedido.DataSource as GPedidos).TpedHandle != null && (bsPedido.DataSource as GPedidos).TpedHandle.EditarUltimoCusto && _paramEquipararValorItensPed == "SIM" && listItensRepetidos != null && listItensRepetidos.Count > 0 && ControlMessage.ShowMessageConfirmation("Deseja equiparar o valor do último custo para os Itens do Pedido ? "))
                        {
                            foreach (GItensPed itperAtualizar in _itensPedido)
                            {
                                // Each other line of the same product takes this line's unit value
                                // and cost, and its subtotal, total and discount percentage are
                                // recalculated from its own quantity, discount and surcharge. For
                                // example, quantity 3 at 10.00 with a discount of 3.00 and no
                                // surcharge gives subtotal 30.00, total 27.00 and 10.00 percent.
                                if (itperAtualizar.Handle != itemPedidoRetorno.Handle && itperAtualizar.IteHandle.Handle == itemPedidoRetorno.IteHandle.Handle)
                                {
                                    itperAtualizar.ItemValor = itemPedidoRetorno.ItemValor;
                                    itperAtualizar.IteCustoValor = itemPedidoRetorno.IteCustoValor;
                                    itperAtualizar.ItemSubtotal = itperAtualizar.ItemValor * itperAtualizar.ItemQuant;
                                    itperAtualizar.ItemTotal = itperAtualizar.ItemSubtotal - itperAtualizar.ItemDesconto + itperAtualizar.ValorAcrescimo;
                                    itperAtualizar.ItemDescPorc = itperAtualizar.ItemSubtotal > 0 ? decimal.Round(itperAtualizar.ItemDesconto * 100 / itperAtualizar.ItemSubtotal, 2) : 0;
                                }
                            }

                            // After equalizing, taxes are refreshed with no single item because
                            // several lines changed; otherwise only the edited item is passed on.
                            AtualizarTotais(true, null);
                        }
                        else
                            AtualizarTotais(true, itemPedido);

                        AtualizarGridItens();

                        // Focus returns to the row of the item just saved, found by its Handle.
                        grid_setPosicionarRegistroNoGrid(grdvwItens, 0, "Handle", itemPedido.Handle);
                    }
                }
            }

            return resultado;
        }

        /// <summary>
        /// Update runs only when the item list has at least one item and a row is focused;
        /// otherwise the select-a-record message is shown.
        /// </summary>
        private void btnAlterarItemPedido_Click(object sender, EventArgs e)
        {
            if (_itensPedido.Count > 0 && grdvwItens.GetFocusedRow() != null)
                ExecutarManutencaoItemPedido(OperationForm.Update, getHandleLookupPessoa());
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Turns the person lookup text 'code|...' into a person handle: the part before the first
        /// '|' is read as an int code and looked up through PessoasBLL. An empty lookup, or a code
        /// with no handle, gives 0.
        /// </summary>
        private int getHandleLookupPessoa()
        {
            int handlePessoa = 0;

            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                string[] vPessoa = lkpPessoa.Text.Split('|');
                string pessoaHandle = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(vPessoa[0]));

                handlePessoa = (!string.IsNullOrEmpty(pessoaHandle)) ? Convert.ToInt32(pessoaHandle) : 0;
            }

            return handlePessoa;
        }

        /// <summary>
        /// Here the percentage drives the absolute discount: items of 250.00 at 4 percent give
        /// 250.00 * 0.04 = 10.00, and AtualizarTotais then derives the percentage again from that
        /// rounded amount.
        /// </summary>
        private void edtProdDescontoPerc_Leave(object sender, EventArgs e)
        {
            edtTotalDesconto.EditValue = decimal.Round(((decimal)edtTotalItens.EditValue * ((decimal)edtDescontoPorc.EditValue / 100)), 2);
            AtualizarTotais(true, null);
        }

        /// <summary>
        /// The discount, freight and other-value editors only need the totals rebuilt, and each
        /// refreshes the taxes of all items.
        /// </summary>
        private void edtDesconto_Leave(object sender, EventArgs e)
        {
            AtualizarTotais(true, null);
        }

        private void edtFrete_Leave(object sender, EventArgs e)
        {
            AtualizarTotais(true, null);
        }

        private void edtOutros_Leave(object sender, EventArgs e)
        {
            AtualizarTotais(true, null);
        }

        /// <summary>
        /// Makes the person name, address, district, city, state and phone editors writable and
        /// reachable by Tab, then focuses the name editor; it does not set them back to read-only.
        /// </summary>
        private void LiberarEdicaoDadosPessoa()
        {
            /*LIBERANDO DADOS PARA EDIÇÃO*/
            edtPesNome.Properties.ReadOnly = false;
            edtPesNome.TabStop = true;

            edtPesEnderecoCompleto.Properties.ReadOnly = false;
            edtPesEnderecoCompleto.TabStop = true;

            edtPesBairro.Properties.ReadOnly = false;
            edtPesBairro.TabStop = true;

            edtPesCidade.Properties.ReadOnly = false;
            edtPesCidade.TabStop = true;

            edtPesUF.Properties.ReadOnly = false;
            edtPesUF.TabStop = true;

            edtPesTelefone.Properties.ReadOnly = false;
            edtPesTelefone.TabStop = true;
            /*LIBERANDO DADOS PARA EDIÇÃO*/


            edtPesNome.Focus();
        }

        /// <summary>
        /// The Close-kind button searches people of any type with the inactive checkbox hidden, and
        /// copies the 'codigo' field rather than the handle into the lookup text, which is why
        /// getHandleLookupPessoa resolves a code. The Right-kind button clears the lookup.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (FormPesPessoas formPesquisa = new FormPesPessoas { tipoPessoa = "" })
                {
                    formPesquisa.chkInativos.Visible = false;
                    formPesquisa.ShowDialog();

                    var valueSelected = (!formPesquisa.donotlookup)
                        ? formPesquisa.GetValueSelectedByFieldName("codigo") : null;

                    if (valueSelected != null)
                    {
                        lkpPessoa.Text = valueSelected.ToString();
                        // Zeroed after a new choice, the same way lkpTipoPedido_ButtonClick zeroes
                        // _HandleTipoPedido.
                        _HandlePessoa = 0;
                    }
                }
                lkpPessoa.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
                lkpPessoa.EditValue = null;
        }

        /// <summary>
        /// Shortcuts act only in Insert or Update mode. Ctrl+F4 unlocks the person fields unless
        /// the order situation is 'Baixa Parcial'. F6 and F7 require an order type and run
        /// lkpTipoPedido_Leave first when its handle differs from _HandleTipoPedido. Alt+I, Alt+A
        /// and Alt+E call the item button handlers.
        /// </summary>
        private void FormManPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (Operation == OperationForm.Insert || Operation == OperationForm.Update)
            {

                if (e.KeyCode == Keys.F4 && e.Modifiers == Keys.Control && _situacaoPedido != "Baixa Parcial")
                    LiberarEdicaoDadosPessoa();

                if ((e.KeyCode == Keys.F6) || (e.KeyCode == Keys.F7))
                {
                    if (string.IsNullOrEmpty(lkpTipoPedido.Text))
                    {
                        ControlMessage.ShowMessage("Informe antes o Tipo de Pedido");
                        if (lkpTipoPedido.CanFocus)
                            lkpTipoPedido.Focus();
                        return;
                    }

                    string[] vDados = lkpTipoPedido.Text.Split('|');

                    // The order-type lookup text is read as 'handle|...'; comparing its first part
                    // with _HandleTipoPedido tells whether the chosen type differs from the stored
                    // handle.
                    if (_HandleTipoPedido != Convert.ToInt32(vDados[0]))
                        lkpTipoPedido_Leave(sender, e);
                }

                if (e.KeyCode == Keys.F6)
                    ExecutarRotinaPreOrcamento();

                if (e.KeyCode == Keys.F7)
                    ExecutarRotinaImportarPedido();

                // Checking Enabled stops the shortcuts from acting while the matching button is
                // disabled.
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirItemPedido.Enabled)
                    btnIncluirItemPedido_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarItemPedido.Enabled)
                    btnAlterarItemPedido_Click(sender, e);

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirItemPedido.Enabled)
                    btnExcluirItemPedido_Click(sender, e);
            }
        }
        #endregion
    }
}
