/*
 * Drives a dialog for one composite order item: up to six composition slots chosen from a shared
 * item list, quantity, value and discount editors that trigger total recalculation, and a grid of
 * exceptions the user ticks or counts. The exception objects in _listaExcecoes are shared state,
 * and every change to one goes through validarExcecao. It normalizes the selection and quantity,
 * enforces the group maximum, then rebinds the grid, rebuilds the summary fields and recalculates
 * totals. Saving runs ValidarCampos, then an optional manager check, then
 * AtualizarComposicaoProdutoPedido. The closing DialogResult tells the caller whether the user
 * saved, exited, deleted or cancelled.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraNavBar;
using Nucleo.Forms;
using Nucleo.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.BLL;
using Zalneren.DAL;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemComposicao : FormBase
    {
        #region methods

        #region others

        /// <summary>
        /// Seeds a new order item from the first composition item: its handle becomes the origin
        /// handle, its GpeHandle and price are copied, and the item is marked as not yet printed.
        /// </summary>
        private void setarValoresPadroesItemPedido(TempPedidosItem itemPedido)
        {
            itemPedido.GipHandleOrigem = _itemComposicao1.Handle;
            itemPedido.GpeHandle = _itemComposicao1.GpeHandle;
            itemPedido.ItemPreco = _itemComposicao1.ItemPreco;
            itemPedido.Impresso = false;            
        }

        /// <summary>
        /// Builds each format string by appending the configured mask text to "N0". Edit mask,
        /// display format and edit format all get the same string, so typing and display use the
        /// same precision for quantity and for value.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the offending control when it can take focus, and returns false. The decimal
        /// casts require EditValue to hold a boxed decimal.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpItemComposicao1.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Composição"));
                if (lkpItemComposicao1.CanFocus)
                    lkpItemComposicao1.Focus();
                return false;
            }
            if (((decimal)edtItemQuant.EditValue) <= 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Quantidade"));
                if (edtItemQuant.CanFocus)
                    edtItemQuant.Focus();
                return false;
            }

            // The two total checks split on PermiteItemSemValor. When it is true, a total of 0
            // passes and only negatives fail. When it is false, 0 also fails; for example, a total
            // of 0.00 is rejected with the "greater than zero" message.
            if (this._grupo2.PermiteItemSemValor && ((decimal)edtItemTotal.EditValue < 0))
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                if (edtItemTotal.CanFocus)
                    edtItemTotal.Focus();
                return false;
            }

            if (this._grupo2.PermiteItemSemValor == false && ((decimal)edtItemTotal.EditValue <= 0))
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                if (edtItemTotal.CanFocus)
                    edtItemTotal.Focus();
                return false;
            }

            // Distinct collects the group objects attached to exceptions, so groups are
            // de-duplicated by the group type's equality. Ungrouped exceptions are skipped here.
            var listaGrupos = this._listaExcecoes.Where(w => w.GrupoExcecao != null).Select(s => s.GrupoExcecao).Distinct();
            if (listaGrupos != null)
            {
                // Only groups with Quantidade above 0 are enforced, and they are checked in
                // To_String order, so the first group in that order that fails is the one
                // reported.
                foreach (var grupo in listaGrupos.Where(w => w.Quantidade > 0).OrderBy(o => o.To_String))
                {
                    // Matches exceptions by group Handle and sums their informed quantities, which
                    // must equal Quantidade exactly. For example, with Quantidade 3, picks of 1
                    // and 1 give 2 and the save is blocked; picks of 2 and 2 give 4 and are
                    // blocked too.
                    decimal totalSelecionados = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == grupo.Handle).Sum(s => s._QuantidadeInformada);
                    if (totalSelecionados != grupo.Quantidade)
                    {
                        MessageBox.Show(string.Format("A soma da quantidade das exceções selecionadas do grupo {0} não pode ser diferente de {1}. Verifique!", grupo.Descricao, grupo.Quantidade), "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (grdExcecoes.CanFocus)
                            grdExcecoes.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // An item with GipHandleAux above 0 needs manager rights: a manager user passes
                // directly, and anyone else must complete a valid manager login. Otherwise the
                // handler returns and the dialog stays open.
                if (_tempPedidosItem.GipHandleAux > 0)
                {
                    if (!GlobalUsuario.Usuario.Gerente && !GlobalUsuario.ExigirLoginGerente().IsValid)
                        return;
                }

                // The composition is written back before DialogResult is set, so the caller sees
                // OK only after the update has run.
                AtualizarComposicaoProdutoPedido();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Each closing button sets its own DialogResult: OK for save, Cancel for exit, Yes for
            // delete and Abort for cancel. The caller tells the outcomes apart by this value.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void edtItemQuant_Leave(object sender, EventArgs e)
        {
            atualizarTotais(2);
        }

        private void edtItemValor_Leave(object sender, EventArgs e)
        {
            atualizarTotais(2);
        }

        private void edtItemDesconto_Leave(object sender, EventArgs e)
        {
            // Recalculates only when the discount differs from the _bkpDesconto backup, so leaving
            // the field unchanged does not rerun the totals.
            if ((decimal)edtItemDesconto.EditValue != _bkpDesconto)
            {
                atualizarTotais(2);
            }
        }

        private void edtItemDescPorc_Leave(object sender, EventArgs e)
        {
            // The percentage discount is compared with its own backup and recalculates with
            // argument 1, where the amount editors use 2.
            if ((decimal)edtItemDescPorc.EditValue != _bkpDescontoPerc)
            {
                atualizarTotais(1);
            }
        }

        private void lkpItemComposicao1_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text to an item from the shared active-item list. The result goes
            // into the bound TempPedidosItem's IteHandle, and the text is rewritten to the item's
            // description, or cleared when nothing matched. Unlike slots 2 to 6, this slot casts
            // DataSource without checking its type first.
            var selectedItem = new LookupItem().LookupComposicaoItem(lkpItemComposicao1, "DescricaoParaComposicaoCombo", _listaItensAtivosPorGrupos2e3);
            (bsItemComposicao1.DataSource as TempPedidosItem).IteHandle = selectedItem;
            lkpItemComposicao1.Text = selectedItem != null ? selectedItem.DescricaoParaComposicaoCombo : "";
            // An unmatched entry counts as handle 0. Totals are recalculated only when the handle
            // differs from the last one recorded for this slot, and the backup is then updated, so
            // leaving the field again with the same item does nothing.
            int valor = selectedItem != null ? selectedItem.Handle : 0;
            if (_bkpHandleItem1 != valor)
                atualizarTotaisSelecionados();
            _bkpHandleItem1 = valor;
        }

        private void lkpItemComposicao2_Leave(object sender, EventArgs e)
        {
            var selectedItem = new LookupItem().LookupComposicaoItem(lkpItemComposicao2, "DescricaoParaComposicaoCombo", _listaItensAtivosPorGrupos2e3);
            // Slots 2 to 6 act only when their binding source holds a TempPedidosItem. A slot
            // without one keeps its typed text and does not touch its handle backup.
            if (bsItemComposicao2.DataSource is TempPedidosItem)
            {
                (bsItemComposicao2.DataSource as TempPedidosItem).IteHandle = selectedItem;
                lkpItemComposicao2.Text = selectedItem != null ? selectedItem.DescricaoParaComposicaoCombo : "";
                int valor = selectedItem != null ? selectedItem.Handle : 0;
                if (_bkpHandleItem2 != valor)
                    atualizarTotaisSelecionados();
                _bkpHandleItem2 = valor;
            }
        }

        private void lkpItemComposicao3_Leave(object sender, EventArgs e)
        {
            var selectedItem = new LookupItem().LookupComposicaoItem(lkpItemComposicao3, "DescricaoParaComposicaoCombo", _listaItensAtivosPorGrupos2e3);
            if (bsItemComposicao3.DataSource is TempPedidosItem)
            {
                (bsItemComposicao3.DataSource as TempPedidosItem).IteHandle = selectedItem;
                lkpItemComposicao3.Text = selectedItem != null ? selectedItem.DescricaoParaComposicaoCombo : "";
                
                int valor = selectedItem != null ? selectedItem.Handle : 0;
                if (_bkpHandleItem3 != valor)
                    atualizarTotaisSelecionados();
                _bkpHandleItem3 = valor;
            }
        }

        private void lkpItemComposicao4_Leave(object sender, EventArgs e)
        {
            var selectedItem = new LookupItem().LookupComposicaoItem(lkpItemComposicao4, "DescricaoParaComposicaoCombo", _listaItensAtivosPorGrupos2e3);
            if (bsItemComposicao4.DataSource is TempPedidosItem)
            {
                (bsItemComposicao4.DataSource as TempPedidosItem).IteHandle = selectedItem;
                lkpItemComposicao4.Text = selectedItem != null ? selectedItem.DescricaoParaComposicaoCombo : "";
                
                int valor = selectedItem != null ? selectedItem.Handle : 0;
                if (_bkpHandleItem4 != valor)
                    atualizarTotaisSelecionados();
                _bkpHandleItem4 = valor;
            }
        }

        private void lkpItemComposicao5_Leave(object sender, EventArgs e)
        {
            var selectedItem = new LookupItem().LookupComposicaoItem(lkpItemComposicao5, "DescricaoParaComposicaoCombo", _listaItensAtivosPorGrupos2e3);
            if (bsItemComposicao5.DataSource is TempPedidosItem)
            {
                (bsItemComposicao5.DataSource as TempPedidosItem).IteHandle = selectedItem;
                lkpItemComposicao5.Text = selectedItem != null ? selectedItem.DescricaoParaComposicaoCombo : "";
                int valor = selectedItem != null ? selectedItem.Handle : 0;
                if (_bkpHandleItem5 != valor)
                    atualizarTotaisSelecionados();
                _bkpHandleItem5 = valor;
            }
        }

        private void lkpItemComposicao6_Leave(object sender, EventArgs e)
        {
            var selectedItem = new LookupItem().LookupComposicaoItem(lkpItemComposicao6, "DescricaoParaComposicaoCombo", _listaItensAtivosPorGrupos2e3);
            if (bsItemComposicao6.DataSource is TempPedidosItem)
            {
                (bsItemComposicao6.DataSource as TempPedidosItem).IteHandle = selectedItem;
                lkpItemComposicao6.Text = selectedItem != null ? selectedItem.DescricaoParaComposicaoCombo : "";
                
                int valor = selectedItem != null ? selectedItem.Handle : 0;
                if (_bkpHandleItem6 != valor)
                    atualizarTotaisSelecionados();

                _bkpHandleItem6 = valor;
            }
        }


        private void FormFoodsPedidoItemComposicao_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut focuses its button before calling the handler. Moving focus raises
            // Leave on the editor being left, so its recalculation runs before the button's
            // action. F2 delete and F4 cancel work only while those buttons are visible.
            if (e.KeyCode == Keys.F2 && btnExcluir.Visible == true)
            {
                btnExcluir.Focus();
                btnExcluir_Click(sender, e);
            }

            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F4 && btnCancelar.Visible == true)
            {
                btnCancelar.Focus();
                btnCancelar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Rebuilding is skipped while the popup is open, so the list does not change under an open
        /// dropdown. A blank first entry lets the user pick nothing, and null items are left out. A
        /// null list leaves the combo cleared with no entries at all.
        /// </summary>
        private void PreencherItensComboBoxEdit(ComboBoxEdit combo, IList<Itens> listaItens)
        {
            if (!combo.IsPopupOpen)
            {
                combo.Properties.Items.Clear();
                if (listaItens != null)
                {
                    combo.Properties.Items.Add("");
                    foreach (var it in listaItens)
                    {
                        if (it != null)
                            combo.Properties.Items.Add(new ItemLookUpValue() { Item = it, Display = it.DescricaoParaComposicaoCombo });
                    }
                }
            }
        }

        /// <summary>
        /// Each slot refills its list from the shared item list every time it is entered, so all
        /// six slots offer the same items.
        /// </summary>
        private void lkpItemComposicao1_Enter(object sender, EventArgs e)
        {
            PreencherItensComboBoxEdit(lkpItemComposicao1, this._listaItensAtivosPorGrupos2e3);
        }

        private void lkpItemComposicao2_Enter(object sender, EventArgs e)
        {
            PreencherItensComboBoxEdit(lkpItemComposicao2, this._listaItensAtivosPorGrupos2e3);
        }

        private void lkpItemComposicao3_Enter(object sender, EventArgs e)
        {
            PreencherItensComboBoxEdit(lkpItemComposicao3, this._listaItensAtivosPorGrupos2e3);
        }

        private void lkpItemComposicao4_Enter(object sender, EventArgs e)
        {
            PreencherItensComboBoxEdit(lkpItemComposicao4, this._listaItensAtivosPorGrupos2e3);
        }

        private void lkpItemComposicao5_Enter(object sender, EventArgs e)
        {
            PreencherItensComboBoxEdit(lkpItemComposicao5, this._listaItensAtivosPorGrupos2e3);
        }

        private void lkpItemComposicao6_Enter(object sender, EventArgs e)
        {
            PreencherItensComboBoxEdit(lkpItemComposicao6, this._listaItensAtivosPorGrupos2e3);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            Close();
        }

        #endregion

        #region "Gerenciamento de Exceções"

        private void preencherListaExcecoes()
        {
            // Replaces the exception list with the active exceptions for the current group and
            // item, so any earlier selection state on the old objects is dropped.
            this._listaExcecoes = new GruposBLL().getListaExcecoesAtivasGrupos2(this._grupo2.Handle, this._itens.Handle);
            bsExcecoes.DataSource = this._listaExcecoes;
            atualizarGridExcecoes();
        }

        private void atualizarListaExcecoesSelecionadas()
        {
            // Posting and closing the grid editor first commits any cell still being edited into
            // the bound object, so the summary reflects it.
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();
            string excSelecionadas = "";
            string descSelecionadas = "";
            decimal valorSelecionadas = 0;

            List<Grupos2Excecoes> listaExcs = new List<Grupos2Excecoes>();
            // Exceptions without a group sort with an empty order key, so they come before grouped
            // ones whose key is non-empty.
            listaExcs = this._listaExcecoes.OrderBy(o => o.GrupoExcecao != null ? o.GrupoExcecao.OrdemApresentacao : "").ToList();
            // Builds three results from the selected exceptions: a comma-separated handle list, a
            // readable description and a total value. With A (quantity 2, value 1.50) and B
            // (quantity 0), this gives handles like "10,11", the text "A X 2, B" and a total of
            // 3.00. An exception with quantity 0 adds nothing to the total.
            foreach (var cIt in listaExcs.Where(w => w._ExcecaoSelecionada == true))
            {
                excSelecionadas += string.Format("{0},", cIt.Handle.ToString());
                if (cIt._QuantidadeInformada > 0)
                {
                    valorSelecionadas += cIt._QuantidadeInformada * cIt.Valor;
                    // Convert.ToInt32 rounds the decimal quantity to the nearest whole number,
                    // with midpoints going to the even number, so a fractional quantity is shown
                    // rounded.
                    descSelecionadas += string.Format("{0} X {1}, ", cIt.Excecao, Convert.ToInt32(cIt._QuantidadeInformada));
                }
                else
                {
                    descSelecionadas += string.Format("{0}, ", cIt.Excecao);
                }
            }

            // Each selected exception appends both a "," to the handles and a ", " to the
            // descriptions. A non-empty handle string therefore guarantees enough characters to
            // trim one and two trailing characters.
            if (excSelecionadas != string.Empty)
            {
                excSelecionadas = excSelecionadas.Remove(excSelecionadas.Length - 1);
                descSelecionadas = descSelecionadas.Remove(descSelecionadas.Length - 2);
            }

            _ExcecoesListaHandle = excSelecionadas;
            _ExcecoesListaDescricao = descSelecionadas;
            _ExcecoesTotal = valorSelecionadas;
        }

        /// <summary>
        /// Restores an existing item's exception choices onto the freshly loaded list, matching on
        /// the stored exception handle. The first match sets the selected flag and the quantity.
        /// Nothing is cleared here, so exceptions without a match keep their current state.
        /// </summary>
        private void marcarExcecoesSelecionadas(IList<TempPedidosItemExcecao> listaExcecoesItemAtual, ComposicaoType composicaoType)
        {
            if (this._listaExcecoes != null && this._listaExcecoes.Count > 0)
            {
                if (listaExcecoesItemAtual != null && listaExcecoesItemAtual.Count > 0)
                {
                    #region seleção simples e quantidade
                    foreach (var excecao in this._listaExcecoes)
                    {
                        List<TempPedidosItemExcecao> lstExcsTemp = listaExcecoesItemAtual.Where(exc => exc.ExcHandle.Handle == excecao.Handle).ToList();
                        if (lstExcsTemp != null && lstExcsTemp.Count > 0)
                        {
                            excecao._ExcecaoSelecionada = true;
                            excecao._QuantidadeInformada = lstExcsTemp[0].Quantidade;
                        }

                        // A second pass over the matches keeps only those marked as composition
                        // exceptions, and it sets just the flag for the slot given by
                        // composicaoType. Restoring several slots therefore takes one call per
                        // slot.
                        lstExcsTemp = listaExcecoesItemAtual.Where(exc => exc.ExcHandle.Handle == excecao.Handle && exc.EhExcComposicao == true).ToList();
                        if (lstExcsTemp != null && lstExcsTemp.Count > 0)
                        {
                            if (composicaoType == ComposicaoType.Comp1)
                                excecao._ExcComposicao01 = lstExcsTemp[0].EhExcComposicao;

                            if (composicaoType == ComposicaoType.Comp2)
                                excecao._ExcComposicao02 = lstExcsTemp[0].EhExcComposicao;

                            if (composicaoType == ComposicaoType.Comp3)
                                excecao._ExcComposicao03 = lstExcsTemp[0].EhExcComposicao;

                            if (composicaoType == ComposicaoType.Comp4)
                                excecao._ExcComposicao04 = lstExcsTemp[0].EhExcComposicao;

                            if (composicaoType == ComposicaoType.Comp5)
                                excecao._ExcComposicao05 = lstExcsTemp[0].EhExcComposicao;

                            if (composicaoType == ComposicaoType.Comp6)
                                excecao._ExcComposicao06 = lstExcsTemp[0].EhExcComposicao;
                        }
                    } 
                    #endregion
                }

                // The grid refresh and summary rebuild run whenever the loaded list is non-empty,
                // even when the item had no stored exceptions.
                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
            }
        }

        private void repositoryExcecaoSelecionar_CheckStateChanged(object sender, EventArgs e)
        {
            // Commits the checkbox edit so _ExcecaoSelecionada already holds the new state. That
            // state is then passed to the composition indicators before validation normalizes the
            // quantity.
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;
                desmarcarMarcarIndicadoresComposicao(excecao, excecao._ExcecaoSelecionada);

                validarExcecao(excecao, true);
            }
        }

        private void repositoryExcecaoQuantidade_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryExcecaoQuantidade_Leave(object sender, EventArgs e)
        {
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;
                validarExcecao(excecao, true);
            }
        }

        /// <summary>
        /// The pressed button's Tag names the operation. Without a current row, the user is only
        /// asked to select a record.
        /// </summary>
        private void repositoryExcecaoOperacoes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsExcecoes.Current != null)
                executarOperacaoExcecao(bsExcecoes.Current as Grupos2Excecoes, e.Button.Tag);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// A null operation returns without validating. An unknown tag falls through to
        /// validarExcecao with no change flagged, so only its own corrections can trigger a
        /// refresh.
        /// </summary>
        private void executarOperacaoExcecao(Grupos2Excecoes excecao, object operacao)
        {
            if (excecao != null)
            {
                bool excecaoAlterada = false;

                if (operacao == null)
                    return;

                if (operacao.Equals("AdicionarQuantidade"))
                {
                    // Adding always marks the exception selected. The composition indicators are
                    // set only on the step from 0 to 1, not on later increments.
                    excecao._QuantidadeInformada += 1;

                    //Múltipla Comp.
                    if (excecao._QuantidadeInformada == 1)
                        desmarcarMarcarIndicadoresComposicao(excecao, true);

                    excecao._ExcecaoSelecionada = true;
                    excecaoAlterada = true;
                }
                else if (operacao.Equals("DiminuirQuantidade"))
                {
                    // Decrementing stops at 0. Reaching 0 deselects the exception and clears its
                    // composition indicators; for example, a quantity of 1 becomes 0 and the
                    // exception is deselected.
                    if (excecao._QuantidadeInformada > 0)
                    {
                        excecao._QuantidadeInformada -= 1;
                        excecaoAlterada = true;
                    }

                    if (excecao._QuantidadeInformada <= 0)
                    {
                        excecao._ExcecaoSelecionada = false;
                        excecao._QuantidadeInformada = 0;
                        excecaoAlterada = true;

                        //Múltipla Comp.
                        desmarcarMarcarIndicadoresComposicao(excecao, false);
                    }
                }
                validarExcecao(excecao, excecaoAlterada);
            }
        }

        /// <summary>
        /// Clearing both sources before reassigning makes each assignment an actual change of
        /// source, so the grid rebinds to the same list object and shows edits made directly on the
        /// items.
        /// </summary>
        private void atualizarGridExcecoes()
        {
            bsExcecoes.DataSource = null;
            bsExcecoes.DataSource = this._listaExcecoes;
            grdExcecoes.DataSource = null;
            grdExcecoes.DataSource = bsExcecoes;
        }

        /// <summary>
        /// Brings an exception's selection and quantity into agreement, applies the group limit,
        /// and refreshes the grid, summary and totals when anything changed. Callers pass true when
        /// they have already modified the exception; otherwise the refresh depends on these
        /// corrections.
        /// </summary>
        private void validarExcecao(Grupos2Excecoes excecao, bool excecaoAlterada)
        {
            if (excecao._QuantidadeInformada < 0)
            {
                excecao._QuantidadeInformada = 0;
                excecaoAlterada = true;
            }

            // Ungrouped exceptions follow value rules. A priced one (Valor above 0) stays selected
            // only while its quantity is at least 1, and a selection with quantity 0 is raised to
            // 1. A free one (Valor 0) is a plain tick: any quantity is reset to 0 and the
            // exception stays selected. For example, Add on a free exception gives quantity 1,
            // which is turned into quantity 0, selected.
            if (excecao.GrupoExcecao == null || excecao.GrupoExcecao.Handle == 0)
            {
                if (excecao.Valor > 0 && excecao._QuantidadeInformada > 0 && excecao._ExcecaoSelecionada == false)
                {
                    excecao._QuantidadeInformada = 0;
                    excecaoAlterada = true;
                }

                if (excecao.Valor > 0 && excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada == true)
                {
                    excecao._QuantidadeInformada = 1;
                    excecaoAlterada = true;
                }

                if (excecao.Valor > 0 && excecao._QuantidadeInformada == 0)
                {
                    excecao._ExcecaoSelecionada = false;
                    excecaoAlterada = true;
                }

                if (excecao.Valor == 0 && excecao._QuantidadeInformada > 0)
                {
                    excecao._QuantidadeInformada = 0;
                    excecao._ExcecaoSelecionada = true;
                    excecaoAlterada = true;
                }
            }
            else
            {
                // Grouped exceptions always pair selection with quantity: a quantity without
                // selection is zeroed, and a selection without quantity becomes 1.
                if (excecao._QuantidadeInformada > 0 && excecao._ExcecaoSelecionada == false)
                {
                    excecao._QuantidadeInformada = 0;
                    excecaoAlterada = true;
                }

                if (excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada == true)
                {
                    excecao._QuantidadeInformada = 1;
                    excecaoAlterada = true;
                }

                // The count includes the exception being validated, since its selected flag is
                // already set at this point.
                int countSelecionados = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == excecao.GrupoExcecao.Handle && w._ExcecaoSelecionada == true).Count();

                // The maximum applies only when SelecaoMaxima is above 0.
                // With maximum 2, a third pick gives count 3 and is reverted. A count under the
                // minimum is not reverted here, so the minimum can be reached.
                if (excecao.GrupoExcecao.SelecaoMaxima > 0 && countSelecionados > excecao.GrupoExcecao.SelecaoMaxima)
                {
                    MessageBox.Show(string.Format("Você não pode mais selecionar uma exceção para esse grupo [{0}]", excecao.GrupoExcecao.Descricao), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    excecao._QuantidadeInformada = 0;
                    excecao._ExcecaoSelecionada = false;
                    excecaoAlterada = true;
                }
            }

            // A free exception left unticked with no quantity also has its composition indicators
            // cleared.
            if (excecao.Valor == 0 && excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada == false)
                desmarcarMarcarIndicadoresComposicao(excecao, false);

            if (excecaoAlterada)
            {
                // The focused row handle is saved before the rebind and restored after it, so the
                // user stays on the row they were editing.
                int focusedRowHandle = grdvwExcecoes.FocusedRowHandle;

                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
                // Totals are recalculated after the summary is rebuilt, since the exception total
                // it produces is part of that state.
                atualizarTotais(1);

                grdvwExcecoes.FocusedRowHandle = focusedRowHandle;
            }
        }
        #endregion

        #region Menu do Grid de Exceções
        private void mniGridExcecoesSalvarLayout_Click(object sender, EventArgs e)
        {
            // Stores the grid view's layout as XML under the view's name. The restore item deletes
            // that stored layout.
            this.grid_SaveConfXml(this.grdvwExcecoes, this.grdvwExcecoes.Name);
        }

        private void mniGridExcecoesRestaurarLayout_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(this.grdvwExcecoes.Name);
        }

        private void mniGridExcecoesMarcarTodas_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarExcecoes(true);
        }

        private void mniGridExcecoesDesmarcarTodas_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarExcecoes(false);
        }

        /// <summary>
        /// Changes only the exceptions whose state differs and validates each one. In a group with
        /// a maximum, marking all reverts the picks past the limit, with one warning each. A final
        /// refresh then follows the per-item refreshes.
        /// </summary>
        private void MarcarDesmarcarExcecoes(bool marcar)
        {
            foreach (Grupos2Excecoes excecao in this._listaExcecoes)
            {
                if (excecao._ExcecaoSelecionada != marcar)
                {
                    excecao._ExcecaoSelecionada = marcar;
                    validarExcecao(excecao, true);
                }
            }

            atualizarGridExcecoes();
            atualizarListaExcecoesSelecionadas();
            atualizarTotais(1);
        }

        private void habilitarDesabilitarPesquisaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles whether the description column can take focus, then saves the layout at once
            // so the choice is kept with the stored layout.
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowFocus = !this.gridColumnExcecaoDescricao.OptionsColumn.AllowFocus;
            mniGridExcecoesSalvarLayout_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Returns true when any of the six per-slot composition flags on the exception is set.
        /// </summary>
        private bool possuiAlgumaCompExcecaoMarcada(Grupos2Excecoes excecao)
        {
            return (excecao._ExcComposicao01 == true || excecao._ExcComposicao02 == true || excecao._ExcComposicao03 == true || excecao._ExcComposicao04 == true || excecao._ExcComposicao05 == true || excecao._ExcComposicao06 == true);
        }
        #endregion
    }
}
