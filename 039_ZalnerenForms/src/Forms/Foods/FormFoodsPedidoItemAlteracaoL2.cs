/*
 * Edits one order item (`_tempPedidosItem`), which the caller must set before the form is shown.
 * On Shown the form copies the item's product, lot, group and stored exceptions into its fields
 * and editors. Leaving the product, lot, quantity, price or discount editors, or changing
 * exceptions in the grid, re-prices the item and recomputes every total through `atualizarTotais`.
 * Saving validates the fields, may ask for a manager login, writes the values back to the item and
 * replaces its stored exception rows, then closes with `DialogResult.OK`. Delete closes with
 * `Yes`, Cancel with `Abort` and Exit with `Cancel`, leaving the caller to act on the result.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemAlteracaoL2 : FormBase
    {
        /// <summary>
        /// Handle of the product last applied to the form, or 0 when none; `lkpItem_Leave` compares
        /// against it to detect a product change.
        /// </summary>
        private decimal _bkpHandleItem = 0;
        /// <summary>
        /// Comma-separated handles of the selected exceptions, e.g. "5,9"; rebuilt by
        /// `atualizarListaExcecoesSelecionadas` and saved to the item.
        /// </summary>
        private String _ExcecoesListaHandle = "";
        private String _ExcecoesListaDescricao = "";
        /// <summary>
        /// Per-unit sum of quantity × value over the selected exceptions; `atualizarTotais`
        /// multiplies it by the item quantity to get the surcharge.
        /// </summary>
        private decimal _ExcecoesTotal = 0;

        public FormFoodsPedidoItemAlteracaoL2()
        {
            InitializeComponent();
        }

        #region Propriedades
        /// <summary>
        /// When true, Shown puts focus on the exceptions grid instead of the quantity editor.
        /// </summary>
        public Boolean _abrirExcecoes = false;

        /// <summary>
        /// May be supplied by the caller; Shown loads it from `FoodsBLL` only when it is still
        /// null.
        /// </summary>
        public FoodsConfig _foodsConfig;

        /// <summary>
        /// The item under edit, changed in place by `atualizarCamposClasse` only when the user
        /// saves.
        /// </summary>
        public TempPedidosItem _tempPedidosItem;

        private Itens _item;
        private Grupos2 _grupo2;
        private LoteEstoque _loteEstoque;
        /// <summary>
        /// Exception rows already stored for this item; used to mark the grid on load and deleted
        /// and rewritten on save.
        /// </summary>
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual;
        /// <summary>
        /// Active exceptions of the current group, bound to the grid; their `_ExcecaoSelecionada`
        /// and `_QuantidadeInformada` flags carry the user's choices.
        /// </summary>
        private List<Grupos2Excecoes> _listaExcecoes;
        /// <summary>
        /// Discount value and percent as of the last total recalculation, so the discount Leave
        /// handlers recompute only when the user actually changed a value.
        /// </summary>
        private Decimal _bkpDesconto;
        private Decimal _bkpDescontoPerc;
        #endregion

        #region Atualizar Grids

        private void FormFoodsPedidoItemAlteracao_Shown(object sender, EventArgs e)
        {
            // The saved grid layout is applied before the data is loaded.
            grid_LoadConfXml(grdvwExcecoes, grdvwExcecoes.Name);

            if (_foodsConfig == null)
                _foodsConfig = new FoodsBLL().getConfig();

            // Dereferences `_tempPedidosItem` and its product without checks, so both must be
            // present before the form is shown.
            _item = _tempPedidosItem.IteHandle;
            _loteEstoque = _tempPedidosItem.LteHandle;
            _grupo2 = _item.Gr2Handle;
            _bkpHandleItem = _item.Handle;

            // The order matters. Masks are set before values are written. The exception list must
            // exist before `atualizarCamposTela` marks the stored exceptions in it. The lot layout
            // depends on the product just read.
            setAplicarMascaraQtdVlrItem();
            preencherListaExcecoes();
            atualizarCamposTela();
            atualizarLayoutLoteEstoque();

            // A positive `GipHandleAux` marks an item already saved in the order; its product can
            // no longer be changed here.
            if (_tempPedidosItem.GipHandleAux > 0)
            {
                lkpItem.Properties.ReadOnly = true;
                lkpItem.TabStop = false;

                // The "Nunca Permitir" setting blocks saving, deleting and the print toggle;
                // cancel and exit stay available.
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    chkReImprimirItem.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnExcluir.Enabled = false;
                }
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    // Only a warning here; the manager login itself is requested in
                    // `btnSalvar_Click`.
                    ControlMessage.ShowMessage("ATENÇÃO!\n\nEste item já foi salvo no pedido.\nPara salvar qualquer alteração será solicitada senha de gerente.");
                }
            }

            // The toggle's CheckedChanged handler updates its caption to match.
            chkReImprimirItem.Checked = _tempPedidosItem.Reimpressao;

            if (_abrirExcecoes)
                grdExcecoes.Focus();
            else
                edtItemQuant.Focus();
        }

        /// <summary>
        /// Builds the format string by appending the configured digit count to "N0"; for example, a
        /// returned "3" gives "N03", meaning three decimals.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            // Properties da Edit
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// Copies editor values into `_tempPedidosItem` and persists the exception choices; called
        /// only from `btnSalvar_Click` after validation.
        /// </summary>
        private void atualizarCamposClasse()
        {
            // Read before the assignment below, while `IteHandle` still holds the original
            // product; the description is overwritten only when the product really changed, so an
            // edited description of an unchanged product is kept.
            Boolean itemMudando = (_tempPedidosItem.IteHandle.Handle != _item.Handle);
            _tempPedidosItem.IteHandle = _item;

            // A lot is kept only for products that use lots.
            _tempPedidosItem.LteHandle = (_item.Lote) ? _loteEstoque : null;
            if (itemMudando)
                _tempPedidosItem.ItemDescricao = _item.Descricao;
            _tempPedidosItem.ItemQuant = (Decimal)edtItemQuant.EditValue;
            _tempPedidosItem.ItemValor = (Decimal)edtItemValor.EditValue;
            _tempPedidosItem.ItemDesconto = (Decimal)edtItemDesconto.EditValue;
            _tempPedidosItem.ValorAcrescimo = (Decimal)edtValorAcrescimo.EditValue;
            _tempPedidosItem.ItemTotal = (Decimal)edtItemTotal.EditValue;
            _tempPedidosItem.ExcecoesListaHandle = _ExcecoesListaHandle;
            _tempPedidosItem.ExcecoesListaDescricao = _ExcecoesListaDescricao;
            _tempPedidosItem.Observacao = edtObservacao.Text;

            // Once `Impresso` is true it stays true. Otherwise it becomes the inverse of the
            // toggle, so a checked "Imprimir" leaves the item marked as not printed.
            _tempPedidosItem.Impresso = (!_tempPedidosItem.Impresso) ? !chkReImprimirItem.Checked : _tempPedidosItem.Impresso;
            // The reprint request applies only to items already saved in the order; new items
            // always get false.
            _tempPedidosItem.Reimpressao = (_tempPedidosItem.GipHandleAux > 0) ? chkReImprimirItem.Checked : false;

            _tempPedidosItem.AUsu = GlobalUsuario.Usuario.Login;

            // The database clock is split into a date part and a time part for the `AData`/`AHora`
            // pair.
            DateTime agora = FuncoesBLL.getDataHoraAtualBanco();
            _tempPedidosItem.AData = DateTimeUtil.RemoveHoras(agora);
            _tempPedidosItem.AHora = DateTimeUtil.RemoveData(agora);

            if (_listaExcecoesItemAtual.Count > 0)
            {
                // `i` never advances; each pass deletes the row at index 0 and removes it from the
                // list, so the loop ends when the list is empty.
                int i = 0;
                while (i < _listaExcecoesItemAtual.Count)
                {
                    new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual[i].Handle);
                    _listaExcecoesItemAtual.RemoveAt(i);
                }
            }

            // One new row is inserted per selected exception, each with a fresh handle. For
            // example, 2 × a value of 1.50 is stored with Total 3.00.
            foreach (Grupos2Excecoes excecao in _listaExcecoes)
            {
                if (excecao._ExcecaoSelecionada)
                {
                    TempPedidosItemExcecao excecaoInserir = new TempPedidosItemExcecao();
                    excecaoInserir.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                    excecaoInserir.GipHandle = _tempPedidosItem;
                    excecaoInserir.ExcHandle = excecao;
                    excecaoInserir.Quantidade = excecao._QuantidadeInformada;
                    excecaoInserir.Valor = excecao.Valor;
                    excecaoInserir.Total = excecao._QuantidadeInformada * excecao.Valor;
                    new EntityManagerBLL().InsertAutoTransaction(excecaoInserir);
                }
            }
        }

        /// <summary>
        /// Fills the editors from `_tempPedidosItem` and restores the exception selections; it does
        /// nothing when the item is null.
        /// </summary>
        private void atualizarCamposTela()
        {
            if (_tempPedidosItem != null)
            {
                lkpItem.Text = _tempPedidosItem.IteHandle.Codigo_Descricao_Complemento;

                lkpLoteEstoque.Text = _tempPedidosItem.LteHandle != null ? _tempPedidosItem.LteHandle.Handle_Lote : "";
                edtItemQuant.EditValue = _tempPedidosItem.ItemQuant;
                edtItemValor.EditValue = _tempPedidosItem.ItemValor;
                edtItemDesconto.EditValue = _tempPedidosItem.ItemDesconto;
                edtValorAcrescimo.EditValue = _tempPedidosItem.ValorAcrescimo;
                edtItemTotal.EditValue = _tempPedidosItem.ItemTotal;
                edtObservacao.EditValue = _tempPedidosItem.Observacao;
                edtI_Usu.EditValue = _tempPedidosItem.IUsu;
                // `IHora` is read with `.Value` whenever `IData` has a value, so the two are
                // expected to be set together; the same holds for `AData`/`AHora`.
                if (_tempPedidosItem.IData.HasValue)
                    edtI_DataHora.Text = DateTimeUtil.GetAddDataHora(_tempPedidosItem.IData.Value, _tempPedidosItem.IHora.Value).ToString("dd/MM/yyyy HH:mm:ss");
                edtA_Usu.EditValue = _tempPedidosItem.AUsu;
                if (_tempPedidosItem.AData.HasValue)
                    edtA_DataHora.Text = DateTimeUtil.GetAddDataHora(_tempPedidosItem.AData.Value, _tempPedidosItem.AHora.Value).ToString("dd/MM/yyyy HH:mm:ss");
                _ExcecoesListaHandle = _tempPedidosItem.ExcecoesListaHandle;
                _ExcecoesListaDescricao = _tempPedidosItem.ExcecoesListaDescricao;
                // Loaded after the summary fields so that `marcarExcecoesSelecionadas` can rebuild
                // them from the grid.
                _listaExcecoesItemAtual = new FoodsBLL().ListExcecoesItensPedido(_tempPedidosItem);
                marcarExcecoesSelecionadas();
                // Mode 2 keeps the stored discount value and derives the percent from it.
                atualizarTotais(2);
            }
        }

        /// <summary>
        /// Recomputes subtotal, discount, surcharge and total. Example: value 12.50, quantity 2 and
        /// 10% in mode 1 give subtotal 25.00 and discount 2.50. Exceptions summing 1.50 per unit
        /// add 3.00, so the total is 25.50.
        /// </summary>
        private void atualizarTotais(int campoDescontoAtualizar) /* 1 - Perc / 2 - Valor */
        {
            edtItemSubTotal.EditValue = Decimal.Round((Decimal)edtItemValor.EditValue * (Decimal)edtItemQuant.EditValue, 2);

            // Mode 1 derives the discount value from the percent. Mode 2 derives the percent from
            // the value, e.g. 2.50 of 25.00 gives 10.00. A zero subtotal yields 0% instead of
            // dividing by zero. Any other mode changes neither field.
            if (campoDescontoAtualizar == 1)
                edtItemDesconto.EditValue = (Decimal)edtItemDescPorc.EditValue > 0 ? Decimal.Round((Decimal)edtItemSubTotal.EditValue * ((Decimal)edtItemDescPorc.EditValue / 100), 2) : 0;
            else if (campoDescontoAtualizar == 2)
                edtItemDescPorc.EditValue = (Decimal)edtItemSubTotal.EditValue > 0 ? Decimal.Round((Decimal)edtItemDesconto.EditValue * 100 / (Decimal)edtItemSubTotal.EditValue, 2) : 0;

            edtValorAcrescimo.EditValue = _ExcecoesTotal * (Decimal)edtItemQuant.EditValue;

            edtItemTotal.EditValue = (Decimal)edtItemSubTotal.EditValue - (Decimal)edtItemDesconto.EditValue + (Decimal)edtValorAcrescimo.EditValue;

            // These copies let the discount Leave handlers skip recalculation when the user left a
            // field unchanged.
            _bkpDesconto = (Decimal)edtItemDesconto.EditValue;
            _bkpDescontoPerc = (Decimal)edtItemDescPorc.EditValue;
        }

        /// <summary>
        /// Shows the lot picker and narrows the product field for products with lots. Otherwise it
        /// hides the picker and drops any lot chosen before.
        /// </summary>
        private void atualizarLayoutLoteEstoque()
        {
            if (_item != null && _item.Lote)
            {
                lkpItem.Width = 395;
                lblLoteEstoque.Visible = true;
                lkpLoteEstoque.Visible = true;
                // Buttons 0 and 1 are the dropdown and the F5 search; the clear button at index 2
                // is not touched.
                lkpLoteEstoque.Properties.Buttons[0].Enabled = true;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = true;
                lkpLoteEstoque.Properties.ReadOnly = false;
                lkpLoteEstoque.TabStop = true;
            }
            else
            {
                lkpItem.Width = 532;
                lblLoteEstoque.Visible = false;
                lkpLoteEstoque.Visible = false;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = false;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = false;
                lkpLoteEstoque.Properties.ReadOnly = true;
                lkpLoteEstoque.TabStop = false;

                if (_loteEstoque != null)
                {
                    _loteEstoque = null;
                    lkpLoteEstoque.Text = "";
                }
            }
        }
        #endregion

        #region Eventos dos Lookups
        /// <summary>
        /// Checks the fields in a fixed order; the first failure shows a message, focuses the
        /// offending editor when it can, and returns false.
        /// </summary>
        private Boolean validarCampos()
        {
            if (_item == null)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Produto"));
                if (lkpItem.CanFocus) lkpItem.Focus();
                return false;
            }
            else if (lkpLoteEstoque.Visible && String.IsNullOrEmpty(lkpLoteEstoque.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Lote Estoque"));
                if (lkpLoteEstoque.CanFocus) lkpLoteEstoque.Focus();
                return false;
            }
            else if (_loteEstoque != null && _loteEstoque.IteHandle != _item.Handle)
            {
                ControlMessage.ShowMessage(ResourceMessage.LoteEstoqueNaoPertenceAoProduto);
                if (lkpLoteEstoque.CanFocus) lkpLoteEstoque.Focus();
                return false;
            }
            else if ((Decimal)edtItemQuant.EditValue <= 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Quantidade"));
                if (edtItemQuant.CanFocus) edtItemQuant.Focus();
                return false;
            }
            else if (_item.Gr2Handle.PermiteItemSemValor && (Decimal)edtItemTotal.EditValue < 0)
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                if (edtItemValor.CanFocus) edtItemValor.Focus();
                return false;
            }
            else if (!_item.Gr2Handle.PermiteItemSemValor && (Decimal)edtItemTotal.EditValue <= 0)
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                if (edtItemValor.CanFocus) edtItemValor.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only closes with OK after validation and, when required, a successful manager login; the
        /// caller reads the edited `_tempPedidosItem`.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (validarCampos())
            {
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    // Applies only to items already saved in the order; a failed or cancelled
                    // manager login aborts the save.
                    if (_tempPedidosItem.GipHandleAux > 0 && !GlobalUsuario.Usuario.Gerente)
                        if (!GlobalUsuario.ExigirLoginGerente().IsValid) return;
                }

                // For items not yet saved, forcing the toggle to the inverse of `Impresso` makes
                // `atualizarCamposClasse` keep `Impresso` as it was. For example, false gives a
                // checked toggle, and !checked gives false again.
                if (_tempPedidosItem.GipHandleAux <= 0)
                    chkReImprimirItem.Checked = !_tempPedidosItem.Impresso;
                _tempPedidosItem.Reimpressao = false;

                atualizarCamposClasse();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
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

        /// <summary>
        /// Only the search button (kind Combo, shortcut F5) opens the search; the product itself is
        /// resolved when the field loses focus.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind.Equals(ButtonPredefines.Combo))
            {
                using (FormPesItens formPesItens = new FormPesItens())
                {
                    formPesItens.ShowDialog();
                    // `donotlookup` set on the search form means no selection, so the field text
                    // is left as it was.
                    object valueShowValue = !formPesItens.donotlookup ? formPesItens.GetValueSelectedByFieldName("codigo") : null;

                    if (valueShowValue != null)
                        lkpItem.Text = valueShowValue != null ? valueShowValue.ToString() : string.Empty;
                }

                lkpItem.Focus();
            }
        }

        /// <summary>
        /// A lot can only be searched once a product is known.
        /// </summary>
        private void lkpLoteEstoque_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_item == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }

            if (e.Button.Kind.Equals(ButtonPredefines.Combo))
            {
                using (FormPesLoteEstoque formPesLoteEstoque = new FormPesLoteEstoque())
                {
                    // The search is limited to the current product, with the balance filter
                    // ticked.
                    formPesLoteEstoque._item = _item;
                    formPesLoteEstoque.chkComSaldo.Checked = true;
                    formPesLoteEstoque.ShowDialog();

                    object valueShowValue = !formPesLoteEstoque.donotlookup ? formPesLoteEstoque.GetValueSelectedByFieldName("handle") : null;

                    if (valueShowValue != null)
                        lkpLoteEstoque.Text = valueShowValue != null ? valueShowValue.ToString() : "";
                }

                lkpLoteEstoque.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text to a product by barcode, code or name. When the handle differs
        /// from `_bkpHandleItem`, it resets the lot and re-prices or clears the values.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto'");

            // 0 stands for "no product", so clearing the field counts as a change when a product
            // was set.
            int itemHandleAtual = _item != null ? _item.Handle : 0;
            if (itemHandleAtual != _bkpHandleItem)
            {
                lkpItem.EditValue = _item != null ? _item.Codigo_Descricao_Complemento : "";
                lkpLoteEstoque.Text = "";
                _loteEstoque = null;

                if (_item == null)
                {
                    // With no product, the prices, discounts, surcharge and exception summary are
                    // zeroed.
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
                    // _grupo2 holds the group of the last product applied. When the group changes,
                    // the exception list is reloaded for the new group.
                    if (_grupo2.Handle != _item.Gr2Handle.Handle)
                    {
                        edtValorAcrescimo.EditValue = 0;
                        _ExcecoesListaHandle = "";
                        _ExcecoesListaDescricao = "";
                        _ExcecoesTotal = 0;
                        _grupo2 = _item.Gr2Handle;
                        preencherListaExcecoes();
                    }
                    // The price comes from the order header's branch, model, condition (0 when
                    // absent) and price table, with `ItemPreco` choosing the price column.
                    // Promotions are considered only for products whose first group is not of type
                    // "Combo".
                    edtItemValor.EditValue = new ItensBLL().getCalcPrecoItem(_item.Handle, _tempPedidosItem.ItemPreco, _tempPedidosItem.GpeHandle.FilHandle.Handle, _tempPedidosItem.GpeHandle.TPedHandle.Modelo.Handle, _tempPedidosItem.GpeHandle.CndHandle != null ? _tempPedidosItem.GpeHandle.CndHandle.Handle : 0, _tempPedidosItem.GpeHandle.TPedHandle.TabHandle.Handle, ((_item.Gr1Handle.Tipo != "Combo") ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false), "Geral");
                    // Mode 2 keeps the discount value typed before and recalculates its percent
                    // against the new subtotal.
                    atualizarTotais(2);
                }

                _bkpHandleItem = itemHandleAtual;
            }

            // Runs even when the product did not change, so the lot picker always matches the
            // current product.
            atualizarLayoutLoteEstoque();
        }

        /// <summary>
        /// Resolves the typed lot among the current product's lots and writes back its display
        /// text, or clears the field when nothing matches.
        /// </summary>
        private void lkpLoteEstoque_Leave(object sender, EventArgs e)
        {
            if (_item == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }

            _loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(lkpLoteEstoque, "Handle_Lote", _item.Handle);
            lkpLoteEstoque.Text = _loteEstoque != null ? _loteEstoque.Handle_Lote : "";
        }

        /// <summary>
        /// For products with `ComposicaoBarra` "NÃO", the quantity picks the price column. For
        /// example, 1.5 has fraction 0.5, which selects price "2" when the parameter says "sim"
        /// (any case); 2.000 selects price "1".
        /// </summary>
        private void edtItemQuant_Leave(object sender, EventArgs e)
        {
            if (_item != null && _item.ComposicaoBarra == "NÃO")
            {
                Boolean paramUtiliza_Preco2_para_QtdFracionada = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim";
                Decimal total; total = 0;
                Decimal itemQuant = Convert.ToDecimal(edtItemQuant.EditValue);
                Decimal itemQuantFracionado = (itemQuant - Convert.ToInt64(Math.Floor(itemQuant)));
                if (itemQuantFracionado > 0 & paramUtiliza_Preco2_para_QtdFracionada)
                    _tempPedidosItem.ItemPreco = "2";
                else
                    _tempPedidosItem.ItemPreco = "1";

                Decimal itemValor = new ItensBLL().getCalcPrecoItem(_item.Handle, _tempPedidosItem.ItemPreco, _tempPedidosItem.GpeHandle.FilHandle.Handle, _tempPedidosItem.GpeHandle.TPedHandle.Modelo.Handle, _tempPedidosItem.GpeHandle.CndHandle != null ? _tempPedidosItem.GpeHandle.CndHandle.Handle : 0, _tempPedidosItem.GpeHandle.TPedHandle.TabHandle.Handle, ((_item.Gr1Handle.Tipo != "Combo") ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false), "Geral");

                if (total <= 0)
                    total = itemQuant * itemValor;

                // The provisional total written here is replaced by `atualizarTotais` below.
                edtItemQuant.EditValue = itemQuant;
                edtItemValor.EditValue = itemValor;
                edtItemTotal.EditValue = total;

            }
            atualizarTotais(2);
        }

        private void edtItemValor_Leave(object sender, EventArgs e)
        {
            atualizarTotais(2);
        }

        private void edtItemDesconto_Leave(object sender, EventArgs e)
        {
            // Recomputes only when the value changed since the last recalculation, so leaving the
            // field does not alter the percent.
            if ((Decimal)edtItemDesconto.EditValue != _bkpDesconto)
                atualizarTotais(2);
        }

        private void edtItemDescPorc_Leave(object sender, EventArgs e)
        {
            // Mode 1 keeps the typed percent and derives the discount value from it.
            if ((Decimal)edtItemDescPorc.EditValue != _bkpDescontoPerc)
                atualizarTotais(1);
        }

        /// <summary>
        /// The F-keys mirror the button captions. Focusing the button first takes focus off the
        /// editor in use, so its Leave handler can update the totals before the action runs.
        /// </summary>
        private void FormFoodsPedidoItemAlteracao_KeyDown(object sender, KeyEventArgs e)
        {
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
            if (e.KeyCode == Keys.F4 && btnCancelar.Visible && btnCancelar.Visible)
            {
                btnCancelar.Focus();
                btnCancelar_Click(sender, e);
            }
            // F6 checks neither the visibility nor the state of the exit button.
            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Loads the active exceptions for the current group and product and rebinds the grid;
        /// selection flags start from whatever the loaded objects carry.
        /// </summary>
        private void preencherListaExcecoes()
        {
            _listaExcecoes = new GruposBLL().getListaExcecoesAtivasGrupos2(_grupo2.Handle, _item.Handle);
            bsExcecoes.DataSource = _listaExcecoes;
            atualizarGridExcecoes();
        }

        /// <summary>
        /// Rebuilds the three exception summary fields from the flags on `_listaExcecoes`. The
        /// pending grid edit is posted first so that a checkbox or quantity still being edited is
        /// included.
        /// </summary>
        private void atualizarListaExcecoesSelecionadas()
        {
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            String excecoesSelecionadasHandle = "";
            String excecoesSelecionadasDescricao = "";
            decimal valorAux;
            valorAux = 0;

            foreach (Grupos2Excecoes excecao in _listaExcecoes)
            {
                if (excecao._ExcecaoSelecionada)
                {
                    excecoesSelecionadasHandle += String.Format("{0},", excecao.Handle.ToString());

                    // Only exceptions with a quantity add value and show a multiplier. For
                    // example, A with 2 and B without a quantity give "A X 2, B".
                    if (excecao._QuantidadeInformada > 0)
                    {
                        valorAux += excecao._QuantidadeInformada * excecao.Valor;
                        excecoesSelecionadasDescricao += String.Format("{0} X {1}, ", excecao.Excecao, Convert.ToInt32(excecao._QuantidadeInformada));
                    }
                    else
                        excecoesSelecionadasDescricao += String.Format("{0}, ", excecao.Excecao);
                }
            }

            // Removes the trailing "," and ", " left by the loop; with nothing selected, both
            // strings stay empty.
            if (excecoesSelecionadasHandle != String.Empty)
            {
                excecoesSelecionadasHandle = excecoesSelecionadasHandle.Remove(excecoesSelecionadasHandle.Length - 1);
                excecoesSelecionadasDescricao = excecoesSelecionadasDescricao.Remove(excecoesSelecionadasDescricao.Length - 2);
            }

            _ExcecoesListaHandle = excecoesSelecionadasHandle;
            _ExcecoesListaDescricao = excecoesSelecionadasDescricao;
            _ExcecoesTotal = valorAux;
        }

        /// <summary>
        /// Marks each group exception that has a stored row for this item, taking the quantity from
        /// the first matching row.
        /// </summary>
        private void marcarExcecoesSelecionadas()
        {
            if (_listaExcecoes != null && _listaExcecoes.Count > 0)
            {
                if (_listaExcecoesItemAtual != null && _listaExcecoesItemAtual.Count > 0)
                {
                    foreach (Grupos2Excecoes excecao in _listaExcecoes)
                    {
                        List<TempPedidosItemExcecao> listaExcecaoAmbiente = _listaExcecoesItemAtual.Where(exc => exc.ExcHandle.Handle == excecao.Handle).ToList();
                        if (listaExcecaoAmbiente != null && listaExcecaoAmbiente.Count > 0)
                        {
                            excecao._ExcecaoSelecionada = true;
                            excecao._QuantidadeInformada = listaExcecaoAmbiente[0].Quantidade;
                        }
                    }
                }
                // Runs only when the group has exceptions; otherwise the summary fields keep the
                // values loaded from the item.
                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
            }
        }
        #endregion

        #region Eventos do Grid
        /// <summary>
        /// Posting the editor commits the new check state to the bound object before
        /// `validarExcecao` reads it.
        /// </summary>
        private void repositoryExcecaoSelecionar_CheckStateChanged(object sender, EventArgs e)
        {
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = (bsExcecoes.Current as Grupos2Excecoes);
                validarExcecao(excecao, true);
            }
        }

        /// <summary>
        /// Selecting the whole text lets typing replace the old quantity.
        /// </summary>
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
                Grupos2Excecoes excecao = (bsExcecoes.Current as Grupos2Excecoes);
                validarExcecao(excecao, true);
            }
        }

        /// <summary>
        /// The tag of the clicked button, set in the grid column's button definitions, names the
        /// operation to run.
        /// </summary>
        private void repositoryExcecaoOperacoes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (bsExcecoes.Current != null)
                executarOperacaoFormaPgto((bsExcecoes.Current as Grupos2Excecoes), e.Button.Tag);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The "+" button adds one and selects the exception. The "−" button subtracts one, and at
        /// zero it clears the selection. Both end in `validarExcecao`, which settles the final
        /// state.
        /// </summary>
        private void executarOperacaoFormaPgto(Grupos2Excecoes excecao, Object operacao)
        {
            if (excecao != null)
            {
                Boolean excecaoAlterada = false;

                // A button without a tag does nothing.
                if (operacao == null)
                    return;

                if (operacao.Equals("AdicionarQuantidade"))
                {
                    excecao._QuantidadeInformada += 1;
                    excecao._ExcecaoSelecionada = true;
                    excecaoAlterada = true;
                }
                else if (operacao.Equals("DiminuirQuantidade"))
                {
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
                    }
                }

                validarExcecao(excecao, excecaoAlterada);
            }
        }

        /// <summary>
        /// Setting the sources to null and back makes the grid re-read the list, so flags and
        /// quantities changed in code appear.
        /// </summary>
        private void atualizarGridExcecoes()
        {
            bsExcecoes.DataSource = null;
            bsExcecoes.DataSource = _listaExcecoes;
            grdExcecoes.DataSource = null;
            grdExcecoes.DataSource = bsExcecoes;
        }

        /// <summary>
        /// Brings an exception's flags into line with its value. A priced exception is selected
        /// exactly when its quantity is above zero; ticking one with quantity 0 sets it to 1. An
        /// unpriced exception keeps quantity 0 and is forced selected when a quantity was entered.
        /// Only a change triggers the rebind and the total update.
        /// </summary>
        private void validarExcecao(Grupos2Excecoes excecao, Boolean excecaoAlterada)
        {
            if (excecao._QuantidadeInformada < 0)
            {
                excecao._QuantidadeInformada = 0;
                excecaoAlterada = true;
            }
            // The order of these checks matters. Clearing the quantity of an unselected priced
            // exception here lets the check two steps on leave it unselected.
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
            if (excecao.Valor == 0 && excecao._QuantidadeInformada > 0)
            {
                excecao._QuantidadeInformada = 0;
                excecao._ExcecaoSelecionada = true;
                excecaoAlterada = true;
            }

            if (excecaoAlterada)
            {
                // Rebinding resets the focused row, so the row is saved and restored around the
                // refresh.
                int handle = grdvwExcecoes.FocusedRowHandle;
                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
                // Mode 1 keeps the discount percent and scales the discount value to the new
                // subtotal.
                atualizarTotais(1);
                grdvwExcecoes.FocusedRowHandle = handle;
            }
        }
        #endregion

        #region Menu do Grid
        private void mniGridExcecoesSalvarLayout_Click(object sender, EventArgs e)
        {
            // Stores the current grid layout under the view's name; Shown reads it back through
            // `grid_LoadConfXml`.
            grid_SaveConfXml(grdvwExcecoes, grdvwExcecoes.Name);
        }

        private void mniGridExcecoesRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the stored layout without changing the grid that is already open.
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

        /// <summary>
        /// Each exception whose flag changes goes through `validarExcecao`, which also refreshes
        /// the grid and totals. The final refresh covers the case where nothing changed.
        /// </summary>
        private void MarcarDesmarcarExcecoes(Boolean marcar)
        {
            foreach (Grupos2Excecoes excecao in _listaExcecoes)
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
        #endregion

        /// <summary>
        /// The caption shows the current choice: "Imprimir" when checked, "Não Imprimir" otherwise.
        /// </summary>
        private void chkReImprimirItem_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReImprimirItem.Checked)
                chkReImprimirItem.Text = "Imprimir";
            else
                chkReImprimirItem.Text = "Não Imprimir";
        }

        private void grdvwExcecoes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void grdvwExcecoes_KeyDown(object sender, KeyEventArgs e)
        {

        }

    }
}
