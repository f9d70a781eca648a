/*
 * Drives the item-entry fields of an order-item form: picking an item through search dialogs,
 * pricing it, recomputing subtotal, discount, total and IPI, filling the commission table lookup
 * and validating before save. A price-list change runs AtualizarPrecos, which writes edtItemValor
 * and edtItemValorCalc, then setAtualizarTotais derives the totals and may offer to refresh taxes,
 * then setAtualizarTabelaComissao picks the table. The handlers share _Item, _ItemBarra, _modelo
 * and _Total, plus backup fields that the discount Leave handlers compare against to skip needless
 * recalculation. setValoresPadroes loads the parameter flags that the totals and the validation
 * read.
 */
using Zalneren.Entity.Functions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedidoItem : FormMan
    {
        #region EventosLookups
        /// <summary>
        /// Handles only the ellipsis button. The per-person search is used when the order allows
        /// per-person pricing and its type's UtilizarPrecoPessoa is exactly 1; otherwise the
        /// general item search runs. The "codigo" column is written to lkpItem.Text only when a row
        /// was picked, so cancelling leaves the typed text unchanged.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind.Equals(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis))
            {
                if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa == 1)
                {
                    using (var _frmPesquisa = new FormPesItensDaPessoa())
                    {
                        // The dialog receives the order's person so it can list that person's
                        // items.
                        _frmPesquisa._pessoa = pedido.PesHandle;
                        _frmPesquisa.ShowDialog();

                        object _oSelecao = (!(_frmPesquisa.donotlookup)) ? _frmPesquisa.GetValueSelectedByFieldName("codigo") : null;
                        if (_oSelecao != null)
                            lkpItem.Text = (_oSelecao != null) ? _oSelecao.ToString() : string.Empty;
                    }
                    lkpItem.Focus();
                }
                else
                {
                    using (var _frmPesquisa = new FormPesItens())
                    {
                        // Sets the search dialog's raw-material filter flag before it is shown.
                        _frmPesquisa._filtrarMateriaPrima = true;
                        _frmPesquisa.ShowDialog();

                        object _oSelecao = (!(_frmPesquisa.donotlookup)) ? _frmPesquisa.GetValueSelectedByFieldName("codigo") : null;
                        if (_oSelecao != null)
                            lkpItem.Text = (_oSelecao != null) ? _oSelecao.ToString() : string.Empty;
                    }
                    lkpItem.Focus();
                }

                // Whether or not a row was chosen, the current item and bar-code package are
                // replaced by new empty instances, discarding the previous selection.
                _Item = new Itens();
                _ItemBarra = new ItensBarra();
            }
        }
        #endregion EventosLookups

        #region EventosCampos

        /// <summary>
        /// campoDescontoAtualizar selects which discount field is the source: 1 keeps the
        /// percentage and derives the amount, 2 keeps the amount and derives the percentage, any
        /// other value leaves both. Example: value 10.00 and quantity 3 give subtotal 30.00; mode 1
        /// with 10% gives discount 3.00 and total 27.00 with no surcharge; mode 2 with discount
        /// 4.50 gives 450 / 30 = 15.00%.
        /// </summary>
        private void setAtualizarTotais(int campoDescontoAtualizar)
        {
            // Preenche o valor do item de acordo com as exceções do grupo 2
            if (itemGrupos2Excecoes != null)
            {
                // The exception's Valor is a percentage on the base price in edtItemValorCalc.
                // Example: base 50.00 and Valor 10 give 5.00, so edtItemValor becomes 55.00, both
                // steps rounding midpoints away from zero.
                var vlrPercGrupo2Excecao = Decimal.Round((decimal)edtItemValorCalc.EditValue * itemGrupos2Excecoes.Valor / 100, 2, MidpointRounding.AwayFromZero);
                edtItemValor.EditValue = Decimal.Round((decimal)edtItemValorCalc.EditValue + vlrPercGrupo2Excecao, 2, MidpointRounding.AwayFromZero);
            }

            // Decimal.Round without a mode rounds midpoints to even, so 2.345 becomes 2.34 here,
            // unlike the away-from-zero rounding above.
            edtItemSubTotal.EditValue = Decimal.Round((decimal)edtItemValor.EditValue * (decimal)edtItemQuant.EditValue, 2);
            
            if (campoDescontoAtualizar == 1) // Campo Desconto %
                edtItemDesconto.EditValue = ((decimal)edtItemDescPorc.EditValue > 0) ? Decimal.Round((decimal)edtItemSubTotal.EditValue * ((decimal)edtItemDescPorc.EditValue / 100), 2) : 0;
            else
                if (campoDescontoAtualizar == 2) // Campo Desconto $
                    edtItemDescPorc.EditValue = ((decimal)edtItemSubTotal.EditValue > 0) ? Decimal.Round(((decimal)edtItemDesconto.EditValue * 100) / (decimal)edtItemSubTotal.EditValue, 2) : 0;

            // The surcharge is added after the discount is taken off, and the result is not
            // rounded again.
            edtItemTotal.EditValue = ((decimal)edtItemSubTotal.EditValue - (decimal)edtItemDesconto.EditValue + (decimal)edtValorAcrescimo.EditValue);

            // Only for output order models with tax calculation on. The prompt appears only when
            // the total differs from _Total, and _Total is updated even when the user declines, so
            // the same total does not prompt twice.
            if (ModelosBLL.getIsModeloSaidaPedido(_modelo) && _paramCalculoImpostoPedido)
            {
                if (_Total != (decimal)edtItemTotal.EditValue)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos ?"))
                        setAtualizarImpostos(true);
                    _Total = (decimal)edtItemTotal.EditValue;
                }
            }

            // These backups let the discount Leave handlers tell whether the user actually changed
            // a field since the last recalculation.
            _bkpDesconto = (decimal)edtItemDesconto.EditValue;
            _bkpDescontoPerc = (decimal)edtItemDescPorc.EditValue;
            _bkpAcrescimo = (decimal)edtValorAcrescimo.EditValue;
        }

        /// <summary>
        /// Mode 2 keeps the discount amount fixed, so changing the quantity changes the percentage.
        /// </summary>
        private void edtItemQuant_Leave(object sender, EventArgs e)
        {
            setAtualizarTotais(2);
        }

        /// <summary>
        /// The commission table is refreshed as well because its lookup takes the item value.
        /// </summary>
        private void edtItemValor_Leave(object sender, EventArgs e)
        {
            setAtualizarTotais(2);

            setAtualizarTabelaComissao();
        }

        /// <summary>
        /// Recalculates only when the amount differs from the last computed one, so tabbing through
        /// does not rewrite the percentage.
        /// </summary>
        private void edtItemDesconto_Leave(object sender, EventArgs e)
        {
            if ((decimal)edtItemDesconto.EditValue != _bkpDesconto)
                setAtualizarTotais(2);
        }

        /// <summary>
        /// Same guard as the amount field, but mode 1 derives the amount from the edited
        /// percentage.
        /// </summary>
        private void edtItemDescPorc_Leave(object sender, EventArgs e)
        {
            if ((decimal)edtItemDescPorc.EditValue != _bkpDescontoPerc)
                setAtualizarTotais(1);
        }

        /// <summary>
        /// IPI is aliquota / 100 × base, e.g. base 200 and rate 5 give 10, unrounded. It is forced
        /// to 0 when no item is set, the model is not an input model, the zero-IPI box is checked,
        /// or either argument is not positive.
        /// </summary>
        private void AtualizarIPI(decimal valorBase, decimal aliquota)
        {
            if (_Item != null && ModelosBLL.getIsModeloEntrada(_modelo) && chkZerarIpi.Checked == false)
                edtItemValorIpi.EditValue = ((valorBase > 0 && aliquota > 0) ? ((aliquota / 100) * valorBase) : 0);
            else
                edtItemValorIpi.EditValue = 0;
        }

        /// <summary>
        /// Nothing is recomputed while no item code is entered.
        /// </summary>
        private void cbbPreco_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                AtualizarPrecos();
                setAtualizarTotais(2);
                setAtualizarTabelaComissao();
            }
        }

        /// <summary>
        /// The price list is preset only when inserting; _modelo is set on every load, falling back
        /// to 0 when there is no order or model.
        /// </summary>
        private void FormManItensPedido_Load(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
                cbbPreco.EditValue = _Preco;
                    _modelo = (pedido != null && pedido.Modelo != null) ? pedido.Modelo.Handle : 0;
        }      

        /// <summary>
        /// The item code is the part of lkpItem.Text before the first '|'. A per-person price is
        /// tried first when the order allows it and the type's flag is nonzero; a zero result falls
        /// back to the calculated price for the price list, branch, model, payment condition and
        /// table, with promotions considered only for items whose group-1 type is not "Combo".
        /// </summary>
        private void AtualizarPrecos()
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                string[] _codigo = lkpItem.Text.Split('|');
                var _itens = new ItensBLL().GetItemPorCodigo(_codigo[0]);

                decimal _precoItem;

                _precoItem = 0;
                if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa != 0)
                    _precoItem = new ItensBLL().getPrecoItemPorPessoa(pedido.PesHandle, _Item);

                if (_precoItem == 0)
                    _precoItem = new ItensBLL().getCalcPrecoItem(_Item.Handle, cbbPreco.Text, pedido.FilHandle.Handle, _modelo, (pedido.CndHandle != null) ? pedido.CndHandle.Handle : 0, (pedido.TabHandle != null) ? pedido.TabHandle.Handle : 0, (_Item.Gr1Handle.Tipo != "Combo") ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                
                // With a bar-code package, the unit price is adjusted by its percentage and
                // multiplied by its quantity. Example: price 10.00, percentage -5 and quantity 12
                // give 9.50 × 12 = 114.00; a null quantity yields 0.
                if (_ItemBarra != null && _ItemBarra.Handle > 0)
                {
                    edtItemValor.EditValue = ((_precoItem + (_precoItem * (_ItemBarra.PercAcrescDesc ?? 0) / 100)));
                    edtItemValor.EditValue = (decimal)edtItemValor.EditValue * (_ItemBarra.QtdEmbalagem ?? 0);
                    // The package unit and quantity are appended to the description once; a
                    // description that already ends with them is kept as it is.
                    string _sufixoEmbalagem = string.Format(" | {0}: {1}", _ItemBarra.Unidade.Descricao, _ItemBarra.QtdEmbalagem);
                    // Both sides are trimmed before comparing, so trailing spaces do not cause the
                    // suffix to be appended twice.
                    if (!Convert.ToString(edtItemDescricao.EditValue).Trim().EndsWith(_sufixoEmbalagem.TrimEnd()))
                        edtItemDescricao.EditValue = (Convert.ToString(edtItemDescricao.EditValue).Trim() + _sufixoEmbalagem);
                }
                else
                    edtItemValor.EditValue = _precoItem;

                // edtItemValorCalc keeps the base price that setAtualizarTotais reapplies the
                // group-2 exception to, so it must be copied after edtItemValor is final.
                edtItemValorCalc.EditValue = edtItemValor.EditValue;
            }
        }

        /// <summary>
        /// When either value is zero the IPI value is left as it was, not cleared.
        /// </summary>
        private void edtIpiAliq_Leave(object sender, EventArgs e)
        {
            if ((decimal)edtIpiBase.EditValue > 0 && (decimal)edtIpiAliq.EditValue > 0)
                AtualizarIPI((decimal)edtIpiBase.EditValue, (decimal)edtIpiAliq.EditValue);
        }

        /// <summary>
        /// chkZerarIpi is forced off when hidden so a stale check cannot zero IPI on models where
        /// the box is not shown.
        /// </summary>
        private void FormManItensPedido_Shown(object sender, EventArgs e)
        {
            // The sold-item checkbox is shown only for the model handle 151.
            chkItemVendido.Visible = (_modelo == 151);
            chkZerarIpi.Visible = ModelosBLL.getIsModeloEntrada(_modelo);
            chkZerarIpi.Checked = (chkZerarIpi.Visible == false ? false : chkZerarIpi.Checked);
            
            HabilitarDesclonga();

            HabilitarCamposAreaM2();

            setAplicarMascaraQtdVlrItem();

            // The description is editable and reachable by Tab only when the order type exists and
            // its ItemDesc converts to true.
            edtItemDescricao.Properties.ReadOnly = (pedido.TpedHandle != null && Convert.ToBoolean(pedido.TpedHandle.ItemDesc)) ? false : true;
            edtItemDescricao.TabStop = (pedido.TpedHandle != null && Convert.ToBoolean(pedido.TpedHandle.ItemDesc)) ? true : false;

            // Focus goes to the item lookup, or to the description when the lookup cannot take it.
            if (lkpItem.CanFocus)
                lkpItem.Focus();
            else
            {
                if (edtItemDescricao.CanFocus)
                    edtItemDescricao.Focus();
            }

            HabilitarUltimoCusto();
        }

        /// <summary>
        /// The cost field is only unlocked here, when the order type allows editing the last cost
        /// and the user's cost access is "Editar"; it is never locked again. "Ocultar" masks it
        /// with '*'.
        /// </summary>
        private void HabilitarUltimoCusto()
        {
            if (pedido.TpedHandle != null && pedido.TpedHandle.EditarUltimoCusto == true && GlobalUsuario.Usuario.AcessoCamposCustos == "Editar")
            {
                edtIteCustoValor.Properties.ReadOnly = false;
                edtIteCustoValor.TabStop = true;
            }

            if (GlobalUsuario.Usuario.AcessoCamposCustos == "Ocultar")
                edtIteCustoValor.Properties.PasswordChar = '*';
        }

        /// <summary>
        /// Unchecking restores IPI using the item total as base and the item's own IPI rate, not
        /// the base and rate fields.
        /// </summary>
        private void chkZerarIPI_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZerarIpi.Checked)
            {
                AtualizarIPI(0, 0);
            }
            else
                if (_Item != null)
                    AtualizarIPI((decimal)edtItemTotal.EditValue, _Item.Ipi);
        }

        /// <summary>
        /// The dialog is created in every case but shown only when an item code is entered and a
        /// person handle is positive; an empty handle string is passed as 0.
        /// </summary>
        private void btnItensPorCliente_Click(object sender, EventArgs e)
        {
            using (var frmRotina = new FormRotConsultaItensPorCliente())
            {
                if (!String.IsNullOrEmpty(lkpItem.Text) && _handlePessoaConsultaItem > 0)
                {
                    string _codigoItem = lkpItem.Text.Split('|')[0];
                    string hItem = new ItensBLL().GetHandleItemPorCodigo(_codigoItem);

                    frmRotina._handlepessoa = _handlePessoaConsultaItem;
                    frmRotina._handleItem = !string.IsNullOrEmpty(hItem) ? Convert.ToInt32(hItem) : 0;
                    frmRotina.ShowDialog();

                }
            }
        }

        /// <summary>
        /// Moves the caret to the end without selecting, so entering the field does not select the
        /// existing text.
        /// </summary>
        private void edtDescLonga_Enter(object sender, EventArgs e)
        {
            edtDescLonga.Select(edtDescLonga.Text.Length, 0);
        }
        #endregion EventosCampos

        #region Methods
        /// <summary>
        /// Each parameter is read by its own call; "SIM" in any letter case turns a flag on and any
        /// other value leaves it off. The initial quantity is kept as the raw string.
        /// </summary>
        private void setValoresPadroes()
        {
            _paramReplicarDescricao = (new ParametrosBLL().getValorParametro("PEDIDO", "REPLICAR_DESCRICAO_COMPLEMENTO").ToUpper() == "SIM") ? true : false;
            _paramQtdInicialItePedido = new ParametrosBLL().getValorParametro("SISTEMA", "QTD_INICIAL_ITE_PEDIDO");
            _paramValidaUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "VALIDAR_ULTIMO_CUSTO_ITEM").ToUpper() == "SIM";
            _paramPermiteVlrMenorUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITE_VLR_MENOR_QUE_ULTIMOCUSTO").ToUpper() == "SIM";
            _paramManterUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "MANTER_ULTIMO_CUSTO").ToUpper() == "SIM";
            _paramCalculoImpostoPedido = new ParametrosBLL().getValorParametro("PEDIDO", "CALCULA_IMPOSTO_PEDIDO").ToUpper() == "SIM";
            _paramConsiderarDiferencaComoDesconto = new ParametrosBLL().getValorParametro("FATURAMENTO", "CONSIDERAR_DIFERENCA_COMO_DESCONTO").ToUpper() == "SIM";
            _paramMostrarExcecaoPedidoVenda = new ParametrosBLL().getValorParametro("PEDIDO", "MOSTRAR_EXCECAO_PEDIDO_VENDA").ToUpper() == "SIM";
        }

        /// <summary>
        /// On leaving an editable lot field, the typed text is replaced by the matching lot's
        /// Handle_Lote for the current item; no match or no item clears it.
        /// </summary>
        private void lkpLote_Leave(object sender, EventArgs e)
        {
            if (lkpLote.Enabled && !lkpLote.Properties.ReadOnly)
            {
                if (_Item != null)
                {
                    var item = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(lkpLote, "Handle_Lote", _Item.Handle);
                    lkpLote.Text = item != null ? item.Handle_Lote : "";
                }
                else
                    lkpLote.Text = "";
            }
        }

        /// <summary>
        /// The assinaturas lot search is used only when the configured client name equals the
        /// DENTAL enum value. Either way the chosen "handle" is written only when a row was picked,
        /// and focus returns to the field.
        /// </summary>
        private void lkpLote_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind.Equals(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis))
            {
                if (ParametrosBLL.getNomeCliente() == ParametrosBLL.eNomeCliente.DENTAL.ToString())
                    using (var frmPesLote = new FormPesLoteEstoque_Assinaturas())
                    {
                        frmPesLote.item = _Item;
                        frmPesLote.ShowDialog();
                        object _oSelecao = (!(frmPesLote.donotlookup)) ? frmPesLote.GetValueSelectedByFieldName("handle") : null;
                        if (_oSelecao != null)
                            lkpLote.Text = (_oSelecao != null) ? _oSelecao.ToString() : "";
                    }
                else
                    using (var frmPesLote = new FormPesLoteEstoque())
                    {
                        frmPesLote._item = _Item;
                        frmPesLote.ShowDialog();
                        object _oSelecao = (!(frmPesLote.donotlookup)) ? frmPesLote.GetValueSelectedByFieldName("handle") : null;
                        if (_oSelecao != null)
                            lkpLote.Text = (_oSelecao != null) ? _oSelecao.ToString() : "";
                    }
                lkpLote.Focus();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// offending field when possible and returns false. Cost, minimum-value and stock checks
        /// apply only to output order models.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (_Item == null)
            {
                ControlMessage.ShowMessage("Não foi informado o Item.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                return false;
            }
            else if (_Item.Lote && string.IsNullOrEmpty(lkpLote.Text))
            {
                // The message includes the item handle so the user knows which item lacks a lot.
                ControlMessage.ShowMessage(@"Não foi informado Lote para o Item " + _Item.Handle + "\nOperação não permitida.");
                if (lkpLote.CanFocus)
                    lkpLote.Focus();
                return false;
            }
            else
            {
                if (ModelosBLL.getIsModeloSaidaPedido(_modelo))
                {
                    // A zero last cost blocks saving only when the field is editable and
                    // validation of the last cost is switched on.
                    if (edtIteCustoValor.Properties.ReadOnly == false && _paramValidaUltimoCusto == true && (decimal)edtIteCustoValor.EditValue == 0)
                    {
                        ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Último Custo"));
                        if (edtIteCustoValor.CanFocus)
                            edtIteCustoValor.Focus();
                        return false;
                    }

                    if (_paramPermiteVlrMenorUltimoCusto == false && (decimal)edtItemValor.EditValue < (decimal)edtIteCustoValor.EditValue)
                    {
                        ControlMessage.ShowMessage("O Valor informado não pode ser menor que o do Último Custo.");
                        if (edtItemValor.CanFocus)
                            edtItemValor.Focus();
                        return false;
                    }

                    // Stock is checked only when the order type reserves stock; _bkpQuantidade is
                    // passed only when the configuration's ConsidSaldoEfe is 1, otherwise 0. No
                    // message is shown here on failure.
                    if (pedido.TpedHandle != null && pedido.TpedHandle.ReservaEstoque == 1)
                    {
                        if (!EstoqueUtil.ValidarEstoqueItem(pedido.FilHandle.Handle, _Item.Handle, _Item.Descricao, (decimal)edtItemQuant.EditValue, (GlobalConfig.Config.ConsidSaldoEfe == 1) ? _bkpQuantidade : 0))
                        {
                            if (edtItemQuant.CanFocus)
                                edtItemQuant.Focus();
                            return false;
                        }
                    }
                }

                // The inactive-item check and the discount check below apply to every model.
                if (_Item.Inativo == 1)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.ItemInativo);

                    if (lkpItem.CanFocus)
                        lkpItem.Focus();

                    return false;
                }

                //Valida o desconto para que nao ultrapasse o minomo permetido.
                if (!new FaturamentoUtil().ValidarDescontoItem((pedido.Modelo != null ? pedido.Modelo.Handle : 0), pedido.FilHandle.Handle, (pedido.CndHandle != null ? pedido.CndHandle.Handle : 0), (decimal)edtItemTotal.EditValue, (decimal)edtItemQuant.EditValue, (decimal)edtItemValorCalc.EditValue, (decimal)edtItemDescPorc.EditValue, _paramConsiderarDiferencaComoDesconto))
                {
                    if (edtItemDescPorc.CanFocus)
                        edtItemDescPorc.Focus();
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Read-only state, the second button's enabled state and the tab stop are switched
        /// together so the lot field is fully on or off.
        /// </summary>
        private void HabilitarCampoLote(bool opcao)
        {
            if (opcao)
            {
                lkpLote.Properties.ReadOnly = false;
                lkpLote.Properties.Buttons[1].Enabled = true;
                lkpLote.TabStop = true;
            }
            else
            {
                lkpLote.Properties.ReadOnly = true;
                lkpLote.Properties.Buttons[1].Enabled = false;
                lkpLote.TabStop = false;
            }
        }

        /// <summary>
        /// Uses the item code before the first '|'; the screen mode is 1 when grouped stock viewing
        /// is set to "SIM", otherwise 0. With no item the user is asked to enter one.
        /// </summary>
        private void btnConsultarEstoque_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                string[] _codigoItem = lkpItem.Text.Split('|');

                using (var frmrotconsultaitem = new FormRotConsultaItem())
                {
                    frmrotconsultaitem._codigoItem = _codigoItem[0];
                    frmrotconsultaitem.modeloTela = new ParametrosBLL().getValorParametro(
                        ParametrosBLL.Tabela.ITENS.ToString(),
                        ParametrosBLL.Parametro.VISUALIZAR_ESTOQUE_POR_GRUPO.ToString()).ToUpper() == "SIM" ? 1 : 0;
                    frmrotconsultaitem.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage("Por favor informe o Item.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
        }

        /// <summary>
        /// Quantity uses the quantity suffix and the value, cost and IPI base fields use the value
        /// suffix, each appended to "N0"; edit mask, display format and edit format are kept
        /// identical per field.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            //Atualiza os campos de valor
            edtItemQuant.Properties.EditMask = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraQuantidade();

            edtItemQuant.Properties.EditFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraQuantidade();

            //Atualiza os campos de valor
            edtItemValor.Properties.EditMask = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();

            edtItemValor.Properties.EditFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();

            //Atualiza os campos de valor
            edtIteCustoValor.Properties.EditMask = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
            edtIteCustoValor.Properties.DisplayFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();

            edtIteCustoValor.Properties.EditFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();

            //Atualiza os campos de valor
            edtIpiBase.Properties.EditMask = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
            edtIpiBase.Properties.DisplayFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();

            edtIpiBase.Properties.EditFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// The order's table, or 0, is the default and the commission percentage is cleared. When
        /// the order type calculates commission by table, the first result replaces both only if
        /// its table handle is nonzero and it has a percentage; otherwise a message is shown and
        /// the default stays. The lookup is refilled in both cases.
        /// </summary>
        private void setAtualizarTabelaComissao()
        {
            _tabela = (pedido.TabHandle != null ? pedido.TabHandle.Handle : 0);
            _percComissao = null;

            if (PedidoBLL.getCalcularComissaoPorTabela(pedido.TpedHandle))
            {
                //Verifica se esta na regra de excecao de comissao por tabela
                IList<f_RetornarComissaoPorTabela> listComissao = new List<f_RetornarComissaoPorTabela>();
                listComissao = ComissaoBLL.getComissaoPorTabela(pedido.FilHandle.Handle, _Item.Handle, cbbPreco.Text, (decimal)edtItemValor.EditValue);

                if (listComissao != null && listComissao.Count > 0 && listComissao[0].HandleTabela != 0 && listComissao[0].PercentualComissao.HasValue)
                {
                    _tabela = listComissao[0].HandleTabela;
                    _percComissao = listComissao[0].PercentualComissao;
                }
                else
                    ControlMessage.ShowMessage(Properties.ResourceMessage.NaoFoiEncontradaComissaoTabelaItem);
            }

            setPreencherLookupTabela(_tabela);
        }

        /// <summary>
        /// When no table is found for the handle, as with 0, the lookup text is cleared.
        /// </summary>
        private void setPreencherLookupTabela(int handleTabela)
        {
            Tabelas _tabelas = new TabelasBLL().GetTabelaPorHandle(handleTabela);
            lkpTabela.Text = _tabelas != null ? _tabelas.Handle_Descricao : "";
        }
        #endregion Methods
    }
}
