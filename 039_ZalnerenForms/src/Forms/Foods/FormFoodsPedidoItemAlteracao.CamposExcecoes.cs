/*
 * Handles the events of a dialog that edits one order item: choosing a product and a stock lot
 * through search dialogs, re-pricing the item when the product or quantity changes, and keeping a
 * grid of selectable exceptions whose choices feed `_ExcecoesListaHandle`,
 * `_ExcecoesListaDescricao` and `_ExcecoesTotal`. Leaving the product field resolves `_item` and
 * resets the lot and prices only when its handle differs from `_bkpHandleItem`. Leaving the
 * quantity field re-prices the item using the price level stored in `_tempPedidosItem.ItemPreco`.
 * Each exception edit goes through `validarExcecao`, which makes quantity and selection agree,
 * enforces the group maximum, then rebinds the grid, rebuilds the selected lists and calls
 * `atualizarTotais(1)`. When the dialog closes with a None or Cancel result, a group that requires
 * a quantity but has none chosen turns the result into Yes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Zalneren.Component;
using DevExpress.XtraReports.UI;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Windows.Forms.VisualStyles;
using System.Transactions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemAlteracao : FormBase
    {
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Abort is set before Close so that OnFormClosing sees neither None nor Cancel and
            // skips its check for required exception groups.
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Combo button opens the search; any other button on this editor does nothing
            // here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (var frmPes = new Pesquisa.FormPesItens())
                {
                    frmPes.ShowDialog();
                    // When the search reports donotlookup the selection is ignored; otherwise the
                    // "codigo" column of the chosen row is used.
                    var codigo = frmPes.donotlookup == false ? frmPes.GetValueSelectedByFieldName("codigo") : null;
                    if (codigo != null)
                        lkpItem.Text = Convert.ToString(codigo);
                }
                // Focus goes back to the field, so the code typed there is resolved into `_item`
                // when focus next leaves it, in lkpItem_Leave.
                lkpItem.Focus();
            }
        }

        private void lkpLoteEstoque_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The product check comes before the button-kind check, so any button on the lot
            // editor shows the message while no product is resolved.
            if (_item == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (var frmPes = new Pesquisa.FormPesLoteEstoque())
                {
                    // The search is limited to the current product, and its with-balance box
                    // starts checked.
                    frmPes._item = _item;
                    frmPes.chkComSaldo.Checked = true;
                    frmPes.ShowDialog();
                    // The "handle" column goes into the editor; lkpLoteEstoque_Leave later
                    // resolves it and shows the lot's Handle_Lote instead.
                    var handle = frmPes.donotlookup == false ? frmPes.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        lkpLoteEstoque.Text = Convert.ToString(handle);
                }
                lkpLoteEstoque.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            decimal qtd = 1;
            // Resolves the product from the editor text; `_item` is null when nothing matches, and
            // the handle is then taken as 0.
            _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto'");
            var handle = _item != null? _item.Handle : 0;
            // Leaving the field without changing the product keeps the current prices, lot and
            // exceptions untouched.
            if (handle != _bkpHandleItem)
            {
                // Replaces what was typed with the product's composed description, or with an
                // empty text when nothing was found.
                lkpItem.EditValue = _item != null? _item.Codigo_Descricao_Complemento : "";

                // Any lot chosen before belonged to the previous product, so both the text and
                // `_loteEstoque` are cleared.
                lkpLoteEstoque.Text = "";
                _loteEstoque = null;

                if (_item == null)
                {   
                    // With no product, every price field and the exception handle list,
                    // description and total go back to zero or empty.
                    edtItemValor.EditValue = 0;
                    edtItemSubTotal.EditValue = 0;
                    edtItemDesconto.EditValue = 0;
                    edtItemDescPorc.EditValue = 0;
                    edtValorAcrescimo.EditValue = 0;
                    edtItemTotal.EditValue = 0;

                    _ExcecoesListaHandle = "";
                    _ExcecoesListaDescricao = "";
                    _ExcecoesTotal = 0;
                }
                else
                {
                    //Verificação de segurança, pois o item passado pode não ser do grupo passado
                    if (_grupo2.Handle != _item.Gr2Handle.Handle)
                    {
                        // Surcharge and exception fields are cleared only on a group mismatch;
                        // when the groups match they keep their current values.
                        edtValorAcrescimo.EditValue = 0;

                        _ExcecoesListaHandle = "";
                        _ExcecoesListaDescricao = "";
                        _ExcecoesTotal = 0;
                    }

                    // The price is zeroed first so the check below can tell whether the per-person
                    // price produced a value.
                    edtItemValor.EditValue = 0;
                    // The per-person price applies only when the order type enables it and the
                    // delivery address has a person.
                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                    {
                        if (_enderecoPessoa != null && _enderecoPessoa.PesHandle != null)
                            edtItemValor.EditValue = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);
                    }
                    // The fallback price uses the price level in `_tempPedidosItem.ItemPreco`,
                    // branch, model, payment condition (0 when none) and price table of the order.
                    if (Convert.ToDecimal(edtItemValor.EditValue) == 0) //Caso encontre o valor atraves do preço por pessoa, não executar essa função
                    edtItemValor.EditValue = new ItensBLL().getCalcPrecoItem(_item.Handle,
                                                                               _tempPedidosItem.ItemPreco,
                                                                               _tempPedidosItem.GpeHandle.FilHandle.Handle,
                                                                               _tempPedidosItem.GpeHandle.TPedHandle.Modelo.Handle,
                                                                               _tempPedidosItem.GpeHandle.CndHandle != null ? _tempPedidosItem.GpeHandle.CndHandle.Handle : 0,
                                                                               _tempPedidosItem.GpeHandle.TPedHandle.TabHandle.Handle,
                                                                               _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, //Itens de produção não possuem preço promocional
                                                                               "Geral");

                    if(qtd <= 0) qtd = 1;
                    // For a product reached through a barcode record, the unit price is adjusted
                    // by its percentage and multiplied by its package quantity. Example: 10 with 5
                    // percent gives 10.5, and 6 per package gives 63. A null percentage counts as
                    // 0, and a null package quantity makes the price 0.
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        edtItemValor.EditValue = Convert.ToDecimal(edtItemValor.EditValue) + ((Convert.ToDecimal(edtItemValor.EditValue) * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                        edtItemValor.EditValue = Convert.ToDecimal(edtItemValor.EditValue) * (_item.ItemBarra.QtdEmbalagem ?? 0);

                        

                        // The total is filled only while it is zero or negative, so a total
                        // already shown is kept; since qtd is 1 here, a new total equals the unit
                        // price.
                        if (Convert.ToDecimal(edtItemTotal.EditValue) <= 0)
                            edtItemTotal.EditValue = (qtd * Convert.ToDecimal(edtItemValor.EditValue));
                    }
                    else
                    {
                        if (Convert.ToDecimal(edtItemTotal.EditValue) <= 0)
                            edtItemTotal.EditValue = (qtd * Convert.ToDecimal(edtItemValor.EditValue));
                    }

                    atualizarTotais(2);
                }
                // Stores the handle that was just processed, so that the next leave with the same
                // product is skipped.
                _bkpHandleItem = handle;
            }
            // Runs on every leave, including when the product did not change.
            atualizarLayoutLoteEstoque();
        }

        private void lkpLoteEstoque_Leave(object sender, EventArgs e)
        {
            // A lot can only be resolved for a known product, so focus is sent back to the product
            // field instead.
            if (_item == null)
            { 
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }
            // Resolves the typed text against the lots of the current product; the field then
            // shows the lot's Handle_Lote, or empty text when no lot matched.
            _loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(lkpLoteEstoque, "Handle_Lote",_item.Handle);
            lkpLoteEstoque.Text = _loteEstoque != null ? _loteEstoque.Handle_Lote : "";
        }

        private void edtItemQuant_Leave(object sender, EventArgs e)
        {
            decimal qtd = Convert.ToDecimal(edtItemQuant.EditValue);
            // Re-pricing happens only with a resolved product whose ComposicaoBarra is "NÃO" and a
            // quantity different from qtdBackup; otherwise only the totals are recalculated.
            if ((_item != null) && (_item.ComposicaoBarra == "NÃO") &&
                (qtdBackup != qtd))
            {
                // The parameter counts as on only when its value, lower-cased, is "sim".
                bool usaPrecoSegundoNivelPrecoQtdFracionada =
                    (new ParametrosBLL().getValorParametro(
                         "FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim");
                
                decimal novoTotal = 0;
                // Takes the fractional part of the quantity: 2.5 gives 0.5 and selects price level
                // "2" when the parameter is on, while 3 gives 0 and selects level "1". The level
                // is written into `_tempPedidosItem`, so later price lookups in lkpItem_Leave also
                // use it.
                decimal qtdFracionada = qtd - Convert.ToInt64(Math.Floor(qtd));
                if ((qtdFracionada > 0) && (usaPrecoSegundoNivelPrecoQtdFracionada))
                    _tempPedidosItem.ItemPreco = "2";
                else
                    _tempPedidosItem.ItemPreco = "1";
                decimal novoValor = 0;

                if (Zalneren.BLL.PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                {

                    if (_enderecoPessoa != null && _enderecoPessoa.PesHandle != null)
                    {
                        novoValor = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);


                    }
                    // A per-person price of zero or less, or no person on the address, falls back
                    // to the general price calculation.
                    if (novoValor <= 0) novoValor = new ItensBLL().getCalcPrecoItem(_item.Handle,
                                                                                 _tempPedidosItem.ItemPreco,
                                                                                 _tempPedidosItem.GpeHandle.FilHandle
                                                                                     .Handle,
                                                                                 _tempPedidosItem.GpeHandle.TPedHandle
                                                                                     .Modelo.Handle,
                                                                                 _tempPedidosItem.GpeHandle.CndHandle !=
                                                                                 null
                                                                                     ? _tempPedidosItem.GpeHandle.CndHandle
                                                                                         .Handle
                                                                                     : 0,
                                                                                 _tempPedidosItem.GpeHandle.TPedHandle
                                                                                     .TabHandle.Handle
                                                                                     ,
                                                                                 _item.Gr1Handle.Tipo != "Combo"
                                                                                     ? GlobalConfig.Config
                                                                                         ._ParamUtilizaPromocaoVenda
                                                                                     : false,
                                                                                     //Itens de produção não possuem preço promocional
                                                                                 "Geral");



                }
                else
                {
                    novoValor = new ItensBLL().getCalcPrecoItem(_item.Handle,
                                                                                 _tempPedidosItem.ItemPreco,
                                                                                 _tempPedidosItem.GpeHandle.FilHandle
                                                                                     .Handle,
                                                                                 _tempPedidosItem.GpeHandle.TPedHandle
                                                                                     .Modelo.Handle,
                                                                                 _tempPedidosItem.GpeHandle.CndHandle !=
                                                                                 null
                                                                                     ? _tempPedidosItem.GpeHandle.CndHandle
                                                                                         .Handle
                                                                                     : 0,
                                                                                 _tempPedidosItem.GpeHandle.TPedHandle
                                                                                     .TabHandle.Handle
                                                                                     ,
                                                                                 _item.Gr1Handle.Tipo != "Combo"
                                                                                     ? GlobalConfig.Config
                                                                                         ._ParamUtilizaPromocaoVenda
                                                                                     : false,
                                                                                 //Itens de produção não possuem preço promocional
                                                                                 "Geral");


                }
                // Same barcode package adjustment as in lkpItem_Leave, applied to the new unit
                // price.
                if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                {
                    novoValor = novoValor + ((novoValor * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                    novoValor = novoValor * (_item.ItemBarra.QtdEmbalagem ?? 0);

                    // novoTotal is still 0 here, so the total is always quantity times the
                    // adjusted price. Example: 2.5 × 63 = 157.5.
                    if (novoTotal <= 0) novoTotal = qtd * novoValor;
                }
                else
                {
                    if (novoTotal <= 0) novoTotal = qtd * novoValor;

                }
                // Quantity, unit price and total are written back together, replacing any total
                // typed before.
                edtItemQuant.EditValue = qtd;
                edtItemValor.EditValue = novoValor;
                edtItemTotal.EditValue = novoTotal;
            }

            // Runs whether or not the item was re-priced.
            atualizarTotais(2);
        }

        private void edtItemValor_Leave(object sender, EventArgs e)
        {
            atualizarTotais(2);
        }

        private void edtItemDesconto_Leave(object sender, EventArgs e)
        {
            // Recalculates only when the discount differs from `_bkpDesconto`, so leaving the
            // field unchanged does nothing.
            if (Convert.ToDecimal(edtItemDesconto.EditValue) != this._bkpDesconto)
                atualizarTotais(2);
        }

        private void edtItemDescPorc_Leave(object sender, EventArgs e)
        {
            // Same check against `_bkpDescontoPerc`, but recalculates with mode 1 instead of 2.
            if (Convert.ToDecimal(edtItemDescPorc.EditValue) != this._bkpDescontoPerc)
                atualizarTotais(1);
        }

        private void FormFoodsPedidoItemAlteracao_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus to the button first makes the editor being left raise its Leave
            // handler, so pending re-pricing runs before the action. Delete, save and cancel fire
            // only when their button is visible and enabled.
            if (e.KeyCode == Keys.F2 && btnExcluir.Visible && btnExcluir.Enabled)
            {
                btnExcluir.Focus();
                btnExcluir_Click(sender, e);
            }
            if (e.KeyCode == Keys.F3 && btnSalvar.Visible && btnSalvar.Enabled)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F4 && btnCancelar.Visible && btnCancelar.Enabled)
            {
                btnCancelar.Focus();
                btnCancelar_Click(sender, e);
            }

            // F6 and Escape call the exit handler without checking the button's visibility or
            // state.
            if (e.KeyCode == Keys.F6 || e.KeyCode == Keys.Escape)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        #region Gride Exceções
        private void preencherListaExcecoes()
        {
            // Needs both `_grupo2` and `_item` set; the list of active exceptions is loaded for
            // that group and product.
            _listaExcecoes = new GruposBLL().getListaExcecoesAtivasGrupos2(_grupo2.Handle, _item.Handle);
            bsExcecoes.DataSource = _listaExcecoes;
            atualizarGridExcecoes();
        }

        private void atualizarListaExcecoesSelecionadas()
        {
            // Pushes the value still in the open cell editor into its object, so the flags and
            // quantities read below are current.
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            string lst = "", lstDescricao = "";
            decimal lstTotal = 0;
            List<Grupos2Excecoes> listaExcecoes = new List<Grupos2Excecoes>();
            // Rows are ordered by their group's OrdemApresentacao as text, and rows without a
            // group sort with an empty key.
            listaExcecoes = _listaExcecoes.OrderBy(o => (o.GrupoExcecao != null) ? o.GrupoExcecao.OrdemApresentacao : "").ToList();
            foreach (var item in listaExcecoes.Where(w => w._ExcecaoSelecionada))
            {
                // Every selected row adds its handle; only a row with a quantity adds to the total
                // and shows "X n" in the description. Example: A selected with quantity 2 and
                // Valor 3, and B selected with quantity 0, give "h1,h2", "A X 2, B" and a total of
                // 6.
                lst += $"{item.Handle.ToString()},";
                if (item._QuantidadeInformada > 0)
                {
                    lstTotal += item._QuantidadeInformada * item.Valor;
                    lstDescricao += $"{item.Excecao} X {Convert.ToInt32(item._QuantidadeInformada)}, ";
                }
                else
                    lstDescricao += $"{item.Excecao}, ";
            }

            // The description is non-empty whenever the handle list is, so both lose their
            // trailing separator together: one comma, or a comma and a space.
            if (lst != string.Empty)
            {
                lst = lst.Remove(lst.Length - 1);
                lstDescricao = lstDescricao.Remove(lstDescricao.Length - 2);
            }
            _ExcecoesListaHandle = lst;
            _ExcecoesListaDescricao = lstDescricao;
            _ExcecoesTotal = lstTotal;
        }

        private void marcarExcecoesSelecionadas()
        {
            // Marks the rows that were saved on the item being edited, matching on
            // ExcHandle.Handle and taking the quantity of the first match. These rows skip
            // validarExcecao, and atualizarTotais is not called here.
            if (_listaExcecoes != null && _listaExcecoes.Count > 0)
            {
                
                if (_listaExcecoesItemAtual != null && _listaExcecoesItemAtual.Count > 0)
                {
                    foreach (var excecao in _listaExcecoes)
                    {
                        var excecoesSalvas = _listaExcecoesItemAtual.Where(exc => exc.ExcHandle.Handle == excecao.Handle).ToList();
                        if (excecoesSalvas != null && excecoesSalvas.Count > 0)
                        {
                            excecao._ExcecaoSelecionada = true;
                            excecao._QuantidadeInformada = excecoesSalvas[0].Quantidade;
                        }
                    }
                }

                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
            }
        }

        private void repositoryExcecaoSelecionar_CheckStateChanged(object sender, EventArgs e)
        {
            // The new check state is posted before reading the row, and validation is forced so
            // the grid, lists and totals always refresh.
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();
            if (bsExcecoes.Current != null)
            {
                var excecao = bsExcecoes.Current as Grupos2Excecoes;
                validarExcecao(excecao, true);
            }
        }
        private void repositoryExcecaoQuantidade_Click(object sender, EventArgs e)
        {
            // Selecting all the text on click lets a typed number replace the old quantity.
            var textEdit = sender as DevExpress.XtraEditors.SpinEdit;
            textEdit.SelectAll();
        }
        private void repositoryExcecaoQuantidade_Leave(object sender, EventArgs e)
        {
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();
            if (bsExcecoes.Current != null)
            {
                var excecao = bsExcecoes.Current as Grupos2Excecoes;
                validarExcecao(excecao, true);
            }
        }

        private void repositoryExcecaoOperacoes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The pressed button's Tag names the operation to apply to the current row.
            if (bsExcecoes.Current != null)
                executarOperacaoFormaPgto(bsExcecoes.Current as Grupos2Excecoes, e.Button.Tag);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void executarOperacaoFormaPgto(Grupos2Excecoes excecao, object operacao)
        {
            if (excecao != null)
            {
                bool excecaoAlterada = false;
                if (operacao != null)
                {
                    // Adding raises the quantity by one and selects the row.
                    if (operacao.Equals("AdicionarQuantidade"))
                    {
                        excecao._QuantidadeInformada = excecao._QuantidadeInformada + 1;
                        excecao._ExcecaoSelecionada = true;
                        excecaoAlterada = true;
                    }
                    else if (operacao.Equals("DiminuirQuantidade"))
                    {
                        // Subtracting stops at zero, and reaching zero also clears the selection.
                        // Example: quantity 1 becomes 0 and the row is unselected.
                        if (excecao._QuantidadeInformada > 0)
                        {
                            excecao._QuantidadeInformada = excecao._QuantidadeInformada - 1;
                            excecaoAlterada = true;
                        }
                        if (excecao._QuantidadeInformada <= 0)
                        {
                            excecao._ExcecaoSelecionada = false;
                            excecao._QuantidadeInformada = 0;
                            excecaoAlterada = true;
                        }
                    }
                    // An unknown operation passes false, so a refresh then happens only if
                    // validation itself changes the row.
                    validarExcecao(excecao, excecaoAlterada);
                }
            }
        }
        private void atualizarGridExcecoes()
        {
            // Clearing both sources first makes each assignment a real change, so the grid rebinds
            // and shows property changes made directly on the objects.
            bsExcecoes.DataSource = null;
            bsExcecoes.DataSource = _listaExcecoes;
            grdExcecoes.DataSource = null;
            grdExcecoes.DataSource = bsExcecoes;
        }
        private void validarExcecao(Grupos2Excecoes excecao, bool excecaoAlterada)
        {
            // A negative quantity is raised to 0 before any other rule runs.
            if (excecao._QuantidadeInformada < 0)
            {
                excecao._QuantidadeInformada = 0;
                excecaoAlterada = true;
            }
            // For a row without a group and with a price, selection and quantity must agree:
            // unselected forces 0, selected with 0 becomes 1, and 0 leaves the row unselected. A
            // free row with a quantity but no HabilitaQuantidade drops to 0 and is selected.
            if (excecao.GrupoExcecao == null || excecao.GrupoExcecao.Handle == 0)
            {
                if (excecao.Valor > 0 && excecao._QuantidadeInformada > 0 && !excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 0;
                    excecaoAlterada = true;
                }
                if (excecao.Valor > 0 && excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 1;
                    excecaoAlterada = true;
                }
                if (excecao.Valor > 0 && excecao._QuantidadeInformada == 0)
                {
                    excecao._ExcecaoSelecionada = false;
                    excecaoAlterada = true;
                }
                if (excecao.Valor == 0 && excecao._QuantidadeInformada > 0 && !excecao.HabilitaQuantidade)
                {
                    excecao._QuantidadeInformada = 0;
                    excecao._ExcecaoSelecionada = true;
                    excecaoAlterada = true;
                }
            }
            else
            {
                // For a grouped row, an unselected row forces quantity 0 and a selected row gets
                // at least 1, whatever its price.
                if (excecao._QuantidadeInformada > 0 && !excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 0;
                    excecaoAlterada = true;
                }
                if (excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 1;
                    excecaoAlterada = true;
                }
                // Counts the selected rows of this row's group, this row included.
                var qtdSelecionada = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == excecao.GrupoExcecao.Handle && w._ExcecaoSelecionada).Count();
                // A group with SelecaoMaxima of zero has no limit. Otherwise the count includes
                // this row, so with a maximum of 2 the third selection gives 3 and is undone. A
                // count below SelecaoMinima is not rejected here, so the minimum can be reached.
                if (excecao.GrupoExcecao.SelecaoMaxima > 0 && qtdSelecionada > excecao.GrupoExcecao.SelecaoMaxima)
                {
                    // The user is warned, and the row that went over the limit is unselected with
                    // quantity 0.
                    MessageBox.Show($"Você não pode mais selecionar uma exceção para esse grupo [{excecao.GrupoExcecao.Descricao}]", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    excecao._QuantidadeInformada = 0;
                    excecao._ExcecaoSelecionada = false;
                    excecaoAlterada = true;
                }
            }
            // Refreshes when a rule changed the row or the caller forced it. The lists are rebuilt
            // before atualizarTotais(1), so it runs after `_ExcecoesTotal` is updated.
            if (excecaoAlterada)
            {
                //Qdo atualiza a lista o registro ativo focus é redefinido, guardamos ele aqui p/ restaurar.
                var rf = grdvwExcecoes.FocusedRowHandle;
                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
                this.atualizarTotais(1);
                //Restaura o Focus do registro ativo do grid.
                grdvwExcecoes.FocusedRowHandle = rf;
            }
        }
        private void mniGridExcecoesSalvarLayout_Click(object sender, EventArgs e)
        {
            // Saves the grid layout under the view's name; the restore option below deletes that
            // saved layout.
            grid_SaveConfXml(grdvwExcecoes, grdvwExcecoes.Name);
        }

        private void mniGridExcecoesRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwExcecoes.Name);
        }

        private void mniGridExcecoesMarcarTodas_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarExcecoes(true);
        }

        private void mniGridExcecoesDesmarcarTodas_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarExcecoes(false);
        }

        private void MarcarDesmarcarExcecoes(bool marcar)
        {
            // Only rows whose flag differs are changed and validated, so a group maximum can undo
            // some of them, each with its own warning. Example: marking all four rows of a group
            // with maximum 2 gives two warnings.
            foreach (var excecao in _listaExcecoes)
            {
                if (excecao._ExcecaoSelecionada != marcar)
                {
                    excecao._ExcecaoSelecionada = marcar;
                    validarExcecao(excecao, true);
                }
            }
            // Refreshes once more, which also covers the case where no row changed.
            atualizarGridExcecoes();
            atualizarListaExcecoesSelecionadas();
            atualizarTotais(1);
        }
        #endregion

        private void chkReImprimirItem_CheckedChanged(object sender, EventArgs e)
        {
            // The check box's text follows its state, so the label always reads as the current
            // choice.
            if (chkReImprimirItem.Checked)
                chkReImprimirItem.Text = "Imprimir";
            else
                chkReImprimirItem.Text = "Não Imprimir";
        }


        private void grdvwExcecoes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView gridView = (GridView)sender;
            // A negative handle means focus left the data rows; it is moved back to row 0 when
            // there was no previous row, to the previous row plus the last arrow step when that
            // row was above 0, and to the previous row otherwise. Example: previous 5 with Up
            // pressed gives 4.
            if (e.FocusedRowHandle < 0)
                gridView.FocusedRowHandle = (e.PrevFocusedRowHandle == int.MinValue) ? 0 : ((e.PrevFocusedRowHandle > 0) ? e.PrevFocusedRowHandle + stepSelectGridViewExc : e.PrevFocusedRowHandle);
            // The step is used once per focus change and then reset.
            stepSelectGridViewExc = 0;
        }

        private void grdvwExcecoes_KeyDown(object sender, KeyEventArgs e)
        {
            // Records the arrow direction on KeyDown, before the focus change that
            // grdvwExcecoes_FocusedRowChanged handles.
            if (e.KeyData == Keys.Up)
                stepSelectGridViewExc = -1;
            else if (e.KeyData == Keys.Down)
                stepSelectGridViewExc = 1;
            else
                stepSelectGridViewExc = 0;
        }




        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Nothing is checked when Windows is shutting down.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            // Only a None or Cancel result is checked, so the Abort set by the cancel button and
            // any other result skip this step.
            if (DialogResult == System.Windows.Forms.DialogResult.None || DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                // For each distinct group that requires a quantity, the quantities of its rows are
                // summed. If the sum is 0, the result becomes Yes and excluirItemBoxSair is set.
                // Example: a group requiring 2 with nothing chosen triggers it, while one that
                // sums to 1 does not.
                var listaGrupo = _listaExcecoes.Where(w => w.GrupoExcecao != null).Select(s => s.GrupoExcecao).Distinct();
                foreach (var grupo in listaGrupo.Where(w => w.Quantidade > 0).OrderBy(o => o.To_String))
                {
                    var qtdGrupoSelecionada = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == grupo.Handle).Sum(s => s._QuantidadeInformada);
                    if (qtdGrupoSelecionada != grupo.Quantidade && qtdGrupoSelecionada == 0)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Yes;
                        excluirItemBoxSair = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
