/*
 * Handles the touch order screen's card highlighting, item entry by code or barcode, item deletion
 * and cancellation, and the note-type and integration lookups. Nearly every handler first
 * increments the shared seqExecucao counter and appends a five-digit sequence number plus its own
 * method name to the TELAS log, which records the order in which UI events fired. The draw
 * handlers locate the focused card through GetCard and paint a translucent overlay over its
 * bounds. lkpItem_Leave resolves an item, derives quantity, unit price and total, and hands them
 * to incluirItemPedido. Deletion and cancellation check manager rights, ask for a reason in a
 * dialog, then call FoodsBLL.
 */
using IndicadorPresencaEnum = Zalneren.EDoc.NFCe.IndicadorPresencaComprador;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : Zalneren.Forms.FormBase
    {

        /// <summary>
        /// Steps the order-item card view back one record.
        /// </summary>
        private void btnItensPedidoRegAnterior_Click(object sender, EventArgs e)
        {
            // The counter is incremented before formatting, so with seqExecucao at 41 the logged
            // line reads "00042 btnItensPedidoRegAnterior_Click"; the same three-line prefix
            // repeats in the handlers below.
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            this.layoutViewPedidoItem.MovePrev();
        }

        /// <summary>
        /// Scans only the cards the view has currently laid out and returns the first whose
        /// RowHandle matches. It returns null when the row is scrolled out of view or not drawn.
        /// </summary>
        public LayoutViewCard GetCard(LayoutView layoutView, int rowHandle)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewInfo info = layoutView.GetViewInfo() as DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewInfo;
            foreach (LayoutViewCard card in info.VisibleCards)
            {
                if (card.RowHandle == rowHandle)
                {
                    return card;
                }
            }
            return null;
        }

        private void layoutViewGrupos2_CustomDrawCardFieldCaption(object sender,
        RowCellCustomDrawEventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);

            // The fill covers the whole card, not just the caption being drawn. It runs only for
            // the focused row, so only the selected group card gets tinted.
            if (layoutViewGrupos2.FocusedRowHandle == e.RowHandle)
            {
                LayoutViewCard card = GetCard(layoutViewGrupos2, e.RowHandle);
                Rectangle rect = card.Bounds;

                // Alpha 100 of 255 keeps the card content visible under the tint. The using block
                // disposes the brush right after the single fill.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(100, 202, 219, 42)))
                    e.Graphics.FillRectangle(brush, rect);
            }
        }

        private void layoutViewItensGrupo2_CustomDrawCardFieldCaption(object sender,
        RowCellCustomDrawEventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);

            // Same focused-card tint as the group view, applied to the item cards of the selected
            // group.
            if (layoutViewItensGrupo2.FocusedRowHandle == e.RowHandle)
            {
                LayoutViewCard card = GetCard(layoutViewItensGrupo2, e.RowHandle);
                Rectangle rect = card.Bounds;

                using (SolidBrush brush = new SolidBrush(Color.FromArgb(100, 202, 219, 42)))
                    e.Graphics.FillRectangle(brush, rect);
            }
        }

        private void layoutViewPedidoItem_CustomDrawCardFieldCaption(object sender,
        RowCellCustomDrawEventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);

            // The _Cancelado cell is unboxed directly, so it must hold a bool for every drawn row;
            // a null value would throw here.
            bool cancelado = (bool)layoutViewPedidoItem.GetRowCellValue(e.RowHandle, "_Cancelado");


            // Focused card: red tint if cancelled, green if not. Unfocused card: red tint only
            // when cancelled, otherwise left unpainted. Both use alpha 50, lighter than the group
            // views.
            if (layoutViewPedidoItem.FocusedRowHandle == e.RowHandle)
            {
                LayoutViewCard card = GetCard(layoutViewPedidoItem, e.RowHandle);
                Rectangle rect = card.Bounds;

                using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, cancelado ? Color.Red : Color.MediumSpringGreen)))
                    e.Graphics.FillRectangle(brush, rect);

            }
            else
            {
                if (cancelado)
                {
                    LayoutViewCard card = GetCard(layoutViewPedidoItem, e.RowHandle);
                    Rectangle rect = card.Bounds;

                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, Color.Red)))
                        e.Graphics.FillRectangle(brush, rect);

                }
            }

        }

        private void bbiVoltar_ItemClick(object sender, ItemClickEventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            // Closes any menus the bar manager has open, returning to the screen.
            barmMenu.CloseMenus();
        }

        /// <summary>
        /// Only the Plus button opens the search dialog; other button kinds are ignored.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTipoNota f = new FormPesTipoNota())
                {
                    f.modoTouch = true;
                    // Restricts the search to note types filtered for display and counter sale,
                    // within the order's branch and the non-electronic fiscal document model. The
                    // model is passed as the enum's integer text.
                    f.filtrarMostra = true;
                    f.filtrarBalcao = true;
                    f.filHandle = _pedido.FilHandle.Handle;
                    f.modelo = ((int)FilialModeloEnum.OutrosDocumentosFiscaisNaoEletronicos).ToString();
                    f.Source = this;
                    f.ShowDialog();

                    object identifier = null;
                    // A handle is copied into the field only when the dialog did not set
                    // donotlookup and a row was selected. Otherwise the typed text is left
                    // unchanged.
                    if (!f.donotlookup)
                    {
                        identifier = f.GetValueSelectedByFieldName("handle");
                    }
                    if (identifier != null)
                    {
                        this.lkpTipoNota.Text = identifier.ToString();
                    }
                }
                // Focus returns to the field, so leaving it later runs lkpTipoNota_Leave, which
                // resolves the handle text into a Tiponota.
                this.lkpTipoNota.Focus();
            }
        }

        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            // Resolves the typed text against the current _filial and the same document model used
            // by the search.
            _tipoNota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(lkpTipoNota, "Handle_Descricao", _filial.Handle, ((int)FilialModeloEnum.OutrosDocumentosFiscaisNaoEletronicos).ToString());
            // With no match the field is cleared, the presence indicator falls back to
            // NaoSeAplica, and freight falls back to "TER". A match takes both values from the
            // note type, with freight converted through FaturamentoBLL.
            lkpTipoNota.Text = this._tipoNota != null ? this._tipoNota.Handle_Descricao : "";
            _indicadorPresenca = this._tipoNota != null ? this._tipoNota.IndicadorPresenca : (short)IndicadorPresencaEnum.NaoSeAplica;
            _frete = this._tipoNota != null ? FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete) : "TER";
        }

        /// <summary>
        /// Returns true only when the item was actually deleted. GipHandleAux &gt; 0 marks an item
        /// already confirmed in the order, which follows the ManutencaoItemSalvoNoPedido rules and
        /// needs a reason. An item with only Handle &gt; 0 needs a plain confirmation. An item with
        /// neither is never deleted.
        /// </summary>
        private bool excluirItem(TempPedidosItem itemPedido)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            if (itemPedido.GipHandleAux > 0)
            {
                ReturnApiDTO returnDto = new ReturnApiDTO();

                // "Nunca Permitir" blocks everyone. "Somente Gerente" blocks non-managers.
                // "Permitir" makes non-managers log in as a manager. A manager, or any other
                // setting value, goes straight to the reason dialog.
                if (this._foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                else if (this._foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                else if (this._foodsConfig.ManutencaoItemSalvoNoPedido == "Permitir" && !GlobalUsuario.Usuario.Gerente)
                {
                    returnDto = GlobalUsuario.ExigirLoginGerente();
                    if (!returnDto.IsValid)
                        return false;
                }

                using (FormFoodsPedidoItemCancelamento f = new FormFoodsPedidoItemCancelamento())
                {
                    f.modoTouch = true;
                    f._tempPedidosItem = itemPedido;
                    f.Text = "Exclusão Produto";
                    f.Source = this;

                    // Cancelling the reason dialog falls through to return false, and nothing is
                    // deleted.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The authoriser is the current user when no manager login was needed,
                        // otherwise the manager returned by ExigirLoginGerente.
                        string auxLogin = "";
                        if (returnDto.Data == null)
                        {
                            auxLogin = GlobalUsuario.Usuario.Login;
                        }
                        else
                        {
                            auxLogin = (returnDto.Data as Usuario).Login;
                        }


                        // Passes the current user as operator, the chosen reason, and auxLogin as
                        // authoriser.
                        new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, f.lkpMotivo.Text, auxLogin);

                        // Deleting a confirmed item sets this flag, so leaving the screen forces a
                        // save. The unconfirmed-item path below does not set it.
                        _forcarSalvarAoSair = true;
                        return true;
                    }
                }
            }
            else if (itemPedido.Handle > 0)
            {
                // Unconfirmed items are deleted after a yes/no confirmation, with an empty reason
                // and authoriser.
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, "", "");
                    return true;
                }
            }
            return false;
        }

        private bool cancelarItem(TempPedidosItem itemPedido)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            // Short-circuit evaluation means only non-managers are prompted for a manager login. A
            // failed login returns false without showing the reason dialog.
            if (GlobalUsuario.Usuario.Gerente || GlobalUsuario.ExigirLoginGerente().IsValid)
            {
                using (FormFoodsPedidoItemCancelamento f = new FormFoodsPedidoItemCancelamento())
                {
                    f.modoTouch = true;
                    f._tempPedidosItem = itemPedido;
                    f.Text = "Cancelamento Produto";
                    f.Source = this;

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The parent item is cancelled first with the reason picked in the dialog.
                        new FoodsBLL().CancelarTempPedidoItem(itemPedido, f.lkpMotivo.Text, GlobalUsuario.Usuario.Login);

                        // When the item's group has a composition, each composed child item is
                        // also cancelled with the same reason and login.
                        if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                        {
                            IList<TempPedidosItem> itensComposicao = new FoodsBLL().ListComposicaoTempPedidoItem(itemPedido.Handle);
                            if (itensComposicao.Count > 0)
                            {
                                foreach (TempPedidosItem item in itensComposicao)
                                    new FoodsBLL().CancelarTempPedidoItem(item, f.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                            }
                        }

                        // True means the dialog was confirmed and cancellation was requested;
                        // false covers a failed login or a cancelled dialog.
                        return true;
                    }
                }
            }
            return false;
        }

        private void btnTecladoVirtual_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            // Puts focus on the item field before opening the on-screen keyboard through
            // SistemasExternos.
            lkpItem.Focus();
            new SistemasExternos().AbrirTecladoVirtual();
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            // Empty text does nothing, so tabbing through the field performs no lookup.
            if (!(string.IsNullOrEmpty(this.lkpItem.Text)))
            {
                this.lkpItem.Text = this.lkpItem.Text.RemoverCaracteresEspeciais();
                // Item, unit price, quantity (1) and total (0) are reset so values from a previous
                // entry cannot leak into this one.
                _item = null;
                _valorUnitarioItem = 0;
                decimal qtdDigitada = 1;
                decimal vlrTotalDigitada = 0;
                string auxCodigoBarra = this.lkpItem.Text;

                // When a digit count is configured, the first _paramDigitosBuscaCodigoBarras
                // characters identify the product.
                if (_paramDigitosBuscaCodigoBarras > 0)
                {
                    _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(lkpItem, "Codigo_Descricao_Barra", _paramDigitosBuscaCodigoBarras);
                    if (_item != null)
                    {
                        // Items whose ComposicaoBarra is set and not "NÃO" carry a quantity or
                        // value inside the barcode after the product prefix.
                        if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                        {
                            if (auxCodigoBarra.Length > _paramDigitosBuscaCodigoBarras)
                            {
                                // Takes the characters after the prefix except the last one. For
                                // "2001230012345" with 7 digits: Substring(7, 13 - 7 - 1 = 5)
                                // gives "01234", parsed as 1234.
                                string auxVlrDigitado = auxCodigoBarra.Substring(_paramDigitosBuscaCodigoBarras, auxCodigoBarra.Length - _paramDigitosBuscaCodigoBarras - 1);
                                decimal auxVlrConvertido = 0;
                                bool auxTransformou = decimal.TryParse(auxVlrDigitado, out auxVlrConvertido);
                                if (auxTransformou)
                                {
                                    // Combos never use sale promotions; other items follow the
                                    // global promotion setting. The price is always computed for
                                    // the counter channel.
                                    decimal auxPrecoUnitario = new ItensBLL().getCalcPrecoItem(_item.Handle,
                                                                                   _preco,
                                                                                   _filial.Handle,
                                                                                   _tipoPedido.Modelo.Handle,
                                                                                   _condicao != null ? _condicao.Handle : 0,
                                                                                   _tipoPedido.TabHandle.Handle,
                                                                                   _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                                                                                   "Balcão");
                                    if (_item.ComposicaoBarra == "QUANTIDADE")
                                    {
                                        _valorUnitarioItem = auxPrecoUnitario;
                                        // The embedded number is scaled by the divisor for the
                                        // configured quantity decimals and rounded to those
                                        // places. With a divisor of 1000 and 3 places, 1234
                                        // becomes 1.234.
                                        qtdDigitada = Decimal.Round(auxVlrConvertido / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                    }
                                    else if (_item.ComposicaoBarra == "VALOR")
                                    {
                                        _valorUnitarioItem = auxPrecoUnitario;
                                        // The embedded number is read as the total, scaled by the
                                        // value decimals. Quantity is the total divided by the
                                        // unit price. A zero price leaves quantity at 1, avoiding
                                        // division by zero.
                                        vlrTotalDigitada = auxVlrConvertido / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor());
                                        if (_valorUnitarioItem != 0)
                                            qtdDigitada = Decimal.Round(vlrTotalDigitada / _valorUnitarioItem, GlobalConfig.getQtdCasasQuantidade());
                                    }
                                }
                            }
                        }
                    }
                }
                if (_paramDigitosBuscaCodigoBarras == 0 || _item == null)  // se não estiver cadastrado, tenta encontrar o item normalmente
                {
                    // Restores the full typed code before the ordinary lookup across Produto,
                    // Matéria Prima and Combo types.
                    lkpItem.Text = auxCodigoBarra;
                    _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Barra", "'Produto','Matéria Prima','Combo'");
                }
                if (_item != null)
                {
                    // Zero or negative quantities, such as an embedded quantity of 0, fall back to
                    // 1.
                    if (qtdDigitada <= 0)
                        qtdDigitada = 1;

                    // The price is computed here only when the barcode path did not already supply
                    // one.
                    if (_valorUnitarioItem <= 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle,
                                                                  _preco,
                                                                  _filial.Handle,
                                                                  _tipoPedido.Modelo.Handle,
                                                                  _condicao != null ? _condicao.Handle : 0,
                                                                  _tipoPedido.TabHandle.Handle,
                                                                  _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                                                                  "Balcão");
                    // Derived total when the barcode gave none: quantity 1.234 at unit price 10.00
                    // becomes 12.34, rounded to 2 places.
                    if (vlrTotalDigitada <= 0)
                        vlrTotalDigitada = Decimal.Round(qtdDigitada * _valorUnitarioItem, 2);
                }
                // Runs even when no item was found. A false result shows the not-found message and
                // keeps the text, while success clears the field for the next entry.
                if (incluirItemPedido(_item, qtdDigitada, _valorUnitarioItem, vlrTotalDigitada))
                    this.lkpItem.Text = "";
                else
                    ControlMessage.ShowMessage("O Produto não foi encontrado.");

                // Focus returns to the item field so the next code can be scanned or typed
                // immediately.
                lkpItem.Focus();
            }
        }

        private void layoutViewItensGrupo2_CustomDrawCardCaption(object sender, LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            // Only logs the event; no custom drawing is done for this caption.
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
        }

        private void bbiBalanca_ItemClick(object sender, ItemClickEventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);

            // With scale weight reading disabled, only a message is shown. Otherwise the terminal
            // scale setup dialog opens, and confirming it reloads the scale configuration.
            if (!_paramUtilizaLeituraPesoBalanca)
            {
                ControlMessage.ShowMessage(ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
            }
            else
            {
                using (FormConfigBalancaTerminal f = new FormConfigBalancaTerminal())
                {
                    f.Source = this;
                    if (f.ShowDialog() == DialogResult.OK)
                        getConfiguracaoBalanca();
                }
            }
        }

        private void edtItemQuantidade_EditValueChanged(object sender, EventArgs e)
        {
            seqExecucao++;
            string log = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Zalneren.Util.Logger.append(log, Zalneren.Util.Logger.TELAS);
            // Convert.ToDecimal turns a null edit value into 0, so clearing the field adds
            // nothing. Only a positive quantity is recorded through gravarInclusaoItem_CardClick.
            decimal auxQtd = Convert.ToDecimal(this.edtItemQuantidade.EditValue);
            if (auxQtd > 0)
                gravarInclusaoItem_CardClick(Convert.ToDecimal(this.edtItemQuantidade.EditValue));
        }

        private void lkpHandleIntegracao_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text to an Integracoes record and clears the field when none
            // matches. This handler and the next one write no log line.
            _integracao = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(lkpHandleIntegracao, "Handle_Empresa");
            lkpHandleIntegracao.Text = _integracao != null ? _integracao.Handle_Empresa : "";
        }

        private void lkpHandleIntegracao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Plus opens the integration search. A selected handle is copied into the field, and
            // focus is returned so the Leave handler resolves it.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesIntegracoes f = new FormPesIntegracoes())
                {
                    f.ShowDialog();

                    object identifier = null;
                    if (!f.donotlookup)
                    {
                        identifier = f.GetValueSelectedByFieldName("handle");
                    }
                    if (identifier != null)
                    {
                        this.lkpHandleIntegracao.Text = identifier.ToString();
                    }
                }
                this.lkpHandleIntegracao.Focus();
            }
        }
    }
}
