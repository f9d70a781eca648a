/*
 * Splits one order item's quantity, discount and surcharge evenly across up to six composition
 * components and saves each component as a TempPedidosItem row, along with its
 * TempPedidosItemExcecao rows. AtualizarComposicaoProdutoPedido reads the totals from the form
 * editors and divides them by _qtdSelecionados. It then writes components 1 to 6 in turn and
 * finally pushes any rounding remainder onto component 1. atualizarTotaisSelecionados sets
 * _qtdSelecionados and the unit price in edtItemValor, then calls atualizarTotais to recompute
 * subtotal, discount, surcharge and total in the editors. getValorUnitarioItem prices one
 * component, and atualizarInformacaoExcecaoComposicao writes each component's own exception rows.
 */
#region Bibliotecas

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemComposicao : FormBase
    {
        #region Métodos Privados

        /// <summary>
        /// Saves the split of the current item across its components. The divisor _qtdSelecionados
        /// must be up to date, as atualizarTotaisSelecionados leaves it, and must be non-zero. A
        /// zero count makes the decimal divisions below throw DivideByZeroException. Component 1 is
        /// only ever updated here, so it is expected to be saved already with a valid Handle.
        /// Components 2 to 6 are inserted when new, updated when they already have a handle, or
        /// deleted when their slot has been emptied.
        /// </summary>
        private void AtualizarComposicaoProdutoPedido()
        {
            // Each component gets an equal rounded share. Quantity uses the configured number of
            // quantity decimals, and money values use 2 decimals. For example, with 3 components a
            // discount of 10.00 gives 3.33 each, which leaves 0.01 for the correction at the end.
            decimal itemQuant = decimal.Round((decimal)edtItemQuant.EditValue / _qtdSelecionados, GlobalConfig.getQtdCasasQuantidade());
            decimal itemDesconto = decimal.Round((decimal)edtItemDesconto.EditValue / _qtdSelecionados, 2);
            decimal itemAcrescimo = decimal.Round((decimal)edtValorAcrescimo.EditValue / _qtdSelecionados, 2);
            // These accumulators add up what was actually stored per component. The final block
            // compares them with the editor totals to detect rounding drift.
            decimal itemQuantTotal = 0;
            decimal itemDescontoTotal = 0;
            decimal itemAcrescimoTotal = 0;
            decimal itemTotalTotal = 0;

            // The database time is read once, so every audit stamp written in this call carries
            // the same moment. Its date part and its time part are stored in separate fields.
            DateTime _dataHoraAtualBanco = FuncoesBLL.getDataHoraAtualBanco();

            //Atualiza Componente 01
            new EntityManagerBLL().Clear();
            if (_itemComposicao1.IteHandle != null)
            {
                // The price stored for every component is the full unit price from edtItemValor,
                // not a share. Only the quantity, discount and surcharge are split. For example, a
                // price of 40.00 with quantity 1 over 2 components gives 0.5 × 40.00 = 20.00 per
                // component before discount and surcharge.
                _itemComposicao1.ItemDescricao = _itemComposicao1.IteHandle.Descricao;
                _itemComposicao1.ItemQuant = itemQuant;
                _itemComposicao1.ItemValor = edtItemValor.Value;
                _itemComposicao1.ItemDesconto = itemDesconto;
                _itemComposicao1.ValorAcrescimo = itemAcrescimo;
                // Per-component total is the price times the quantity share, rounded to 2 places,
                // minus the discount share, plus the surcharge share.
                _itemComposicao1.ItemTotal = decimal.Round(_itemComposicao1.ItemQuant * _itemComposicao1.ItemValor, 2) - itemDesconto + itemAcrescimo;
                // Ticking the reprint box stores Impresso as false. Only component 1 takes this
                // flag and the exception list handle and description.
                _itemComposicao1.Impresso = !chkReImprimirItem.Checked;
                _itemComposicao1.AUsu = GlobalUsuario.Usuario.Login;
                _itemComposicao1.AData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                _itemComposicao1.AHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                _itemComposicao1.ExcecoesListaHandle = _ExcecoesListaHandle;
                _itemComposicao1.ExcecoesListaDescricao = _ExcecoesListaDescricao;
                _itemComposicao1.Observacao = edtObservacaoComp01.Text;
                // Component 1 is written through an update keyed by its existing Handle. There is
                // no insert path for it.
                new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao1, _itemComposicao1.Handle);

                itemQuantTotal += _itemComposicao1.ItemQuant;
                itemDescontoTotal += _itemComposicao1.ItemDesconto;
                itemAcrescimoTotal += _itemComposicao1.ValorAcrescimo;
                itemTotalTotal += _itemComposicao1.ItemTotal;

                // Every previously saved exception row of this component is deleted by handle
                // before new rows are written, so reopening and saving again does not duplicate
                // exceptions. The index stays at 0 because RemoveAt(0) shrinks the list, so the
                // loop ends when the list is empty.
                if (_listaExcecoesItemAtual_01 != null && _listaExcecoesItemAtual_01.Count > 0)
                {
                     int i = 0;
                     while (i < _listaExcecoesItemAtual_01.Count)
                     {
                         new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual_01[i].Handle);
                         _listaExcecoesItemAtual_01.RemoveAt(i);
                     }                                       
                }

                // Component 1 also receives every selected exception from _listaExcecoes,
                // regardless of component flags. These rows are marked EhExcComposicao = false,
                // and each gets a freshly generated handle. The row total is the informed quantity
                // times the exception's unit value.
                foreach (Grupos2Excecoes excecoes in _listaExcecoes)
                {
                    if (excecoes._ExcecaoSelecionada)
                    {
                        TempPedidosItemExcecao tempPedidosItemExcecao = new TempPedidosItemExcecao();
                        tempPedidosItemExcecao.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                        tempPedidosItemExcecao.GipHandle = _itemComposicao1;
                        tempPedidosItemExcecao.ExcHandle = excecoes;
                        tempPedidosItemExcecao.Quantidade = excecoes._QuantidadeInformada;
                        tempPedidosItemExcecao.Valor = excecoes.Valor;
                        tempPedidosItemExcecao.Total = excecoes._QuantidadeInformada * excecoes.Valor;
                        tempPedidosItemExcecao.EhExcComposicao = false;
                        new EntityManagerBLL().InsertAutoTransaction(tempPedidosItemExcecao);
                    }
                }

                // After the general exceptions, the rows flagged for component 1 are added with
                // EhExcComposicao = true.
                atualizarInformacaoExcecaoComposicao(_itemComposicao1, ComposicaoType.Composicao1);
            }

            //Atualiza Componente 02
            new EntityManagerBLL().Clear();
            // Components 2 to 6 follow the same pattern. A slot with an item is saved, and an
            // empty slot deletes the row that was saved before. _listaComposicaoAtual is indexed
            // from component 2, so component n maps to index n − 2.
            if (_itemComposicao2.IteHandle != null)
            {
                _itemComposicao2.ItemDescricao = _itemComposicao2.IteHandle.Descricao;
                _itemComposicao2.ItemQuant = itemQuant;
                _itemComposicao2.ItemValor = edtItemValor.Value;
                _itemComposicao2.ItemDesconto = itemDesconto;
                _itemComposicao2.ValorAcrescimo = itemAcrescimo;
                _itemComposicao2.ItemTotal = decimal.Round(_itemComposicao2.ItemQuant * _itemComposicao2.ItemValor, 2) - itemDesconto + itemAcrescimo;
                _itemComposicao2.Observacao = edtObservacaoComp02.Text;

                // A Handle of 0 means the row has never been saved. It then gets a new handle, the
                // insert user, date and time stamps, and the production status copied from the
                // item's group. The seller is set only when one is chosen.
                if (_itemComposicao2.Handle == 0)
                {
                    _itemComposicao2.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao2.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao2.IData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao2.IHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    _itemComposicao2.StatusProducao = _itemComposicao2.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                    {
                        _itemComposicao2.VenHandle = _vendedorItem.Handle;
                    }
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao2);
                }
                else
                {
                    // For a row that already exists, only the change stamps are written before the
                    // update.
                    _itemComposicao2.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao2.AData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao2.AHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao2, _itemComposicao2.Handle);
                }

                // Old exception rows are cleared in the same way as for component 1. Unlike
                // component 1, only the component-specific exceptions are written for this slot.
                if (_listaExcecoesItemAtual_02 != null && _listaExcecoesItemAtual_02.Count > 0)
                {
                    int i = 0;
                    while (i < _listaExcecoesItemAtual_02.Count)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual_02[i].Handle);
                        _listaExcecoesItemAtual_02.RemoveAt(i);
                    }
                }

                atualizarInformacaoExcecaoComposicao(_itemComposicao2, ComposicaoType.Composicao2);

                itemQuantTotal += _itemComposicao2.ItemQuant;
                itemDescontoTotal += _itemComposicao2.ItemDesconto;
                itemAcrescimoTotal += _itemComposicao2.ValorAcrescimo;
                itemTotalTotal += _itemComposicao2.ItemTotal;                
            }
            else if (_listaComposicaoAtual.Count > 0 && _listaComposicaoAtual[0] != null)
            {
                new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[0]);
            }           

            //Atualiza Componente 03
            new EntityManagerBLL().Clear();
            if (_itemComposicao3.IteHandle != null)
            {
                _itemComposicao3.ItemDescricao = _itemComposicao3.IteHandle.Descricao;
                _itemComposicao3.ItemQuant = itemQuant;
                _itemComposicao3.ItemValor = edtItemValor.Value;
                _itemComposicao3.ItemDesconto = itemDesconto;
                _itemComposicao3.ValorAcrescimo = itemAcrescimo;
                _itemComposicao3.ItemTotal = decimal.Round(_itemComposicao3.ItemQuant * _itemComposicao3.ItemValor, 2) - itemDesconto + itemAcrescimo;
                _itemComposicao3.Observacao = edtObservacaoComp03.Text;

                if (_itemComposicao3.Handle == 0)
                {
                    _itemComposicao3.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao3.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao3.IData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao3.IHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    _itemComposicao3.StatusProducao = _itemComposicao3.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                    {
                        _itemComposicao3.VenHandle = _vendedorItem.Handle;
                    }
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao3);
                }
                else
                {
                    _itemComposicao3.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao3.AData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao3.AHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao3, _itemComposicao3.Handle);
                }

                if (_listaExcecoesItemAtual_03 != null && _listaExcecoesItemAtual_03.Count > 0)
                {
                    int i = 0;
                    while (i < _listaExcecoesItemAtual_03.Count)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual_03[i].Handle);
                        _listaExcecoesItemAtual_03.RemoveAt(i);
                    }
                }

                atualizarInformacaoExcecaoComposicao(_itemComposicao3, ComposicaoType.Composicao3);

                itemQuantTotal += _itemComposicao3.ItemQuant;
                itemDescontoTotal += _itemComposicao3.ItemDesconto;
                itemAcrescimoTotal += _itemComposicao3.ValorAcrescimo;
                itemTotalTotal += _itemComposicao3.ItemTotal; 
            }
            else if (_listaComposicaoAtual.Count > 1 && _listaComposicaoAtual[1] != null)
            {
                new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[1]);
            }

            //Atualiza Componente 04
            new EntityManagerBLL().Clear();
            if (_itemComposicao4.IteHandle != null)
            {
                _itemComposicao4.ItemDescricao = _itemComposicao4.IteHandle.Descricao;
                _itemComposicao4.ItemQuant = itemQuant;
                _itemComposicao4.ItemValor = edtItemValor.Value;
                _itemComposicao4.ItemDesconto = itemDesconto;
                _itemComposicao4.ValorAcrescimo = itemAcrescimo;
                _itemComposicao4.ItemTotal = decimal.Round(_itemComposicao4.ItemQuant * _itemComposicao4.ItemValor, 2) - itemDesconto + itemAcrescimo;
                _itemComposicao4.Observacao = edtObservacaoComp04.Text;

                if (_itemComposicao4.Handle == 0)
                {
                    _itemComposicao4.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao4.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao4.IData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao4.IHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    _itemComposicao4.StatusProducao = _itemComposicao4.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                    {
                        _itemComposicao4.VenHandle = _vendedorItem.Handle;
                    }
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao4);
                }
                else
                {
                    _itemComposicao4.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao4.AData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao4.AHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao4, _itemComposicao4.Handle);
                }

                if (_listaExcecoesItemAtual_04 != null && _listaExcecoesItemAtual_04.Count > 0)
                {
                    int i = 0;
                    while (i < _listaExcecoesItemAtual_04.Count)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual_04[i].Handle);
                        _listaExcecoesItemAtual_04.RemoveAt(i);
                    }
                }

                atualizarInformacaoExcecaoComposicao(_itemComposicao4, ComposicaoType.Composicao4);

                itemQuantTotal += _itemComposicao4.ItemQuant;
                itemDescontoTotal += _itemComposicao4.ItemDesconto;
                itemAcrescimoTotal += _itemComposicao4.ValorAcrescimo;
                itemTotalTotal += _itemComposicao4.ItemTotal; 
            }
            else if (_listaComposicaoAtual.Count > 2 && _listaComposicaoAtual[2] != null)
            {
                new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[2]);
            }

            //Atualiza Componente 05
            new EntityManagerBLL().Clear();
            // Component 5 repeats the save pattern but sets no Observacao, since there is no
            // observation editor for it here.
            if (_itemComposicao5.IteHandle != null)
            {
                _itemComposicao5.ItemDescricao = _itemComposicao5.IteHandle.Descricao;
                _itemComposicao5.ItemQuant = itemQuant;
                _itemComposicao5.ItemValor = edtItemValor.Value;
                _itemComposicao5.ItemDesconto = itemDesconto;
                _itemComposicao5.ValorAcrescimo = itemAcrescimo;
                _itemComposicao5.ItemTotal = decimal.Round(_itemComposicao5.ItemQuant * _itemComposicao5.ItemValor, 2) - itemDesconto + itemAcrescimo;

                if (_itemComposicao5.Handle == 0)
                {
                    _itemComposicao5.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao5.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao5.IData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao5.IHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    _itemComposicao5.StatusProducao = _itemComposicao5.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                    {
                        _itemComposicao5.VenHandle = _vendedorItem.Handle;
                    }
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao5);
                }
                else
                {
                    _itemComposicao5.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao5.AData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao5.AHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao5, _itemComposicao5.Handle);
                }

                if (_listaExcecoesItemAtual_05 != null && _listaExcecoesItemAtual_05.Count > 0)
                {
                    int i = 0;
                    while (i < _listaExcecoesItemAtual_05.Count)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual_05[i].Handle);
                        _listaExcecoesItemAtual_05.RemoveAt(i);
                    }
                }

                atualizarInformacaoExcecaoComposicao(_itemComposicao5, ComposicaoType.Composicao5);

                itemQuantTotal += _itemComposicao5.ItemQuant;
                itemDescontoTotal += _itemComposicao5.ItemDesconto;
                itemAcrescimoTotal += _itemComposicao5.ValorAcrescimo;
                itemTotalTotal += _itemComposicao5.ItemTotal; 
            }
            else if (_listaComposicaoAtual.Count > 3 && _listaComposicaoAtual[3] != null)
            {
                new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[3]);
            }

            //Atualiza Componente 06
            new EntityManagerBLL().Clear();
            // Component 6, like component 5, stores no observation text.
            if (_itemComposicao6.IteHandle != null)
            {
                _itemComposicao6.ItemDescricao = _itemComposicao6.IteHandle.Descricao;
                _itemComposicao6.ItemQuant = itemQuant;
                _itemComposicao6.ItemValor = edtItemValor.Value;
                _itemComposicao6.ItemDesconto = itemDesconto;
                _itemComposicao6.ValorAcrescimo = itemAcrescimo;
                _itemComposicao6.ItemTotal = decimal.Round(_itemComposicao6.ItemQuant * _itemComposicao6.ItemValor, 2) - itemDesconto + itemAcrescimo;

                if (_itemComposicao6.Handle == 0)
                {
                    _itemComposicao6.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao6.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao6.IData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao6.IHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    _itemComposicao6.StatusProducao = _itemComposicao6.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                    {
                        _itemComposicao6.VenHandle = _vendedorItem.Handle;
                    }
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao6);
                }
                else
                {
                    _itemComposicao6.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao6.AData = DateTimeUtil.RemoveHoras(_dataHoraAtualBanco);
                    _itemComposicao6.AHora = DateTimeUtil.RemoveData(_dataHoraAtualBanco);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao6, _itemComposicao6.Handle);
                }

                if (_listaExcecoesItemAtual_06 != null && _listaExcecoesItemAtual_06.Count > 0)
                {
                    int i = 0;
                    while (i < _listaExcecoesItemAtual_06.Count)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual_06[i].Handle);
                        _listaExcecoesItemAtual_06.RemoveAt(i);
                    }
                }

                atualizarInformacaoExcecaoComposicao(_itemComposicao6, ComposicaoType.Composicao6);

                itemQuantTotal += _itemComposicao6.ItemQuant;
                itemDescontoTotal += _itemComposicao6.ItemDesconto;
                itemAcrescimoTotal += _itemComposicao6.ValorAcrescimo;
                itemTotalTotal += _itemComposicao6.ItemTotal; 
            }
            else if (_listaComposicaoAtual.Count > 4 && _listaComposicaoAtual[4] != null)
            {
                new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[4]);
            }           

            // Equal rounded shares may not add back to the editor totals. For example, with 2
            // decimal places, a quantity of 1 over 3 components is 0.33 each, giving 0.99. Any
            // difference in quantity, discount, surcharge or total is added to or subtracted from
            // component 1 alone, so the stored rows sum exactly to the editor values.
            if (itemQuantTotal != edtItemQuant.Value || itemDescontoTotal != edtItemDesconto.Value || 
                itemAcrescimoTotal != edtValorAcrescimo.Value || itemTotalTotal != edtItemTotal.Value)
            {
                // In that example the total of 0.99 is below 1, so component 1 becomes 0.33 + 0.01
                // = 0.34. When the sum is too high, the excess is subtracted instead.
                if (itemQuantTotal > edtItemQuant.Value)
                _itemComposicao1.ItemQuant = _itemComposicao1.ItemQuant - (itemQuantTotal - edtItemQuant.Value);
                else if (itemQuantTotal < edtItemQuant.Value)
                _itemComposicao1.ItemQuant = _itemComposicao1.ItemQuant + (edtItemQuant.Value - itemQuantTotal);

                if (itemDescontoTotal > edtItemDesconto.Value)
                _itemComposicao1.ItemDesconto = _itemComposicao1.ItemDesconto - (itemDescontoTotal - edtItemDesconto.Value);
                else if (itemDescontoTotal < edtItemDesconto.Value)
                _itemComposicao1.ItemDesconto = _itemComposicao1.ItemDesconto + (edtItemDesconto.Value - itemDescontoTotal);

                if (itemAcrescimoTotal > edtValorAcrescimo.Value)
                _itemComposicao1.ValorAcrescimo = _itemComposicao1.ValorAcrescimo - (itemAcrescimoTotal - edtValorAcrescimo.Value);
                else if (itemAcrescimoTotal < edtValorAcrescimo.Value)
                _itemComposicao1.ValorAcrescimo = _itemComposicao1.ValorAcrescimo + (edtValorAcrescimo.Value - itemAcrescimoTotal);

                if (itemTotalTotal > edtItemTotal.Value)
                _itemComposicao1.ItemTotal = _itemComposicao1.ItemTotal - (itemTotalTotal - edtItemTotal.Value);
                else if (itemTotalTotal < edtItemTotal.Value)
                _itemComposicao1.ItemTotal = _itemComposicao1.ItemTotal + (edtItemTotal.Value - itemTotalTotal);

                // Component 1 is saved a second time, only when a correction was applied, so that
                // its adjusted values are stored.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao1, _itemComposicao1.Handle);
            }
        }

        /// <summary>
        /// Writes one TempPedidosItemExcecao per exception that is both selected and flagged for
        /// the given component. Each row is marked EhExcComposicao = true and gets a new generated
        /// handle.
        /// </summary>
        private void atualizarInformacaoExcecaoComposicao(TempPedidosItem composicao, ComposicaoType composicaoType)
        {
            // Where is lazy. The switch below only narrows the query, and nothing runs until
            // ToList in the loop.
            IEnumerable<Grupos2Excecoes> _excList = _listaExcecoes.Where(w=> w._ExcecaoSelecionada);

            // Each case adds the matching per-component flag. There is no default case, so any
            // other enum value keeps every selected exception.
            switch (composicaoType)
            {                
                case ComposicaoType.Composicao1:
                    _excList = _excList.Where(w => w._ExcComposicao01);
                    break;
                case ComposicaoType.Composicao2:
                    _excList = _excList.Where(w => w._ExcComposicao02);
                    break;
                case ComposicaoType.Composicao3:
                    _excList = _excList.Where(w => w._ExcComposicao03);
                    break;
                case ComposicaoType.Composicao4:
                    _excList = _excList.Where(w => w._ExcComposicao04);
                    break;
                case ComposicaoType.Composicao5:
                    _excList = _excList.Where(w => w._ExcComposicao05);
                    break;
                case ComposicaoType.Composicao6:
                    _excList = _excList.Where(w => w._ExcComposicao06);
                    break;                
            }

            // The filter is materialised with ToList before any rows are inserted.
            foreach (Grupos2Excecoes excecoes in _excList.ToList())
            {
                    TempPedidosItemExcecao tempPedidosItemExcecao = new TempPedidosItemExcecao();
                    tempPedidosItemExcecao.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                    tempPedidosItemExcecao.GipHandle = composicao;
                    tempPedidosItemExcecao.ExcHandle = excecoes;
                    tempPedidosItemExcecao.Quantidade = excecoes._QuantidadeInformada;
                    tempPedidosItemExcecao.Valor = excecoes.Valor;
                    // Row total is the informed quantity times the exception's unit value. For
                    // example, 2 × 1.50 gives 3.00.
                    tempPedidosItemExcecao.Total = excecoes._QuantidadeInformada * excecoes.Valor;
                    tempPedidosItemExcecao.EhExcComposicao = true;
                    new EntityManagerBLL().InsertAutoTransaction(tempPedidosItemExcecao);                
            }
        }

        /// <summary>
        /// Counts the components that have an item and prices each one. It then picks the unit
        /// price for the whole item from the branch configuration and writes it to edtItemValor.
        /// _qtdSelecionados, set here, is the divisor that AtualizarComposicaoProdutoPedido later
        /// uses.
        /// </summary>
        private void atualizarTotaisSelecionados()
        {
            _qtdSelecionados = 0;
            decimal valComp1 = 0;
            decimal valComp2 = 0;
            decimal valComp3 = 0;
            decimal valComp4 = 0;
            decimal valComp5 = 0;
            decimal valComp6 = 0;
            // valorMaior starts at 0, so with no component selected the maximum stays 0.
            decimal valorMedio = 0;
            decimal valorMaior = 0;
            decimal resultadoValor = 0;

            if (_itemComposicao1.IteHandle != null)
            {
                _qtdSelecionados++;
                valComp1 = getValorUnitarioItem(_itemComposicao1);
                if (valorMaior < valComp1)
                    valorMaior = valComp1;
            }

            if (_itemComposicao2.IteHandle != null)
            {
                _qtdSelecionados++;
                valComp2 = getValorUnitarioItem(_itemComposicao2);
                if (valorMaior < valComp2)
                    valorMaior = valComp2;
            }

            if (_itemComposicao3.IteHandle != null)
            {
                _qtdSelecionados++;
                valComp3 = getValorUnitarioItem(_itemComposicao3);
                if (valorMaior < valComp3)
                    valorMaior = valComp3;
            }

            if (_itemComposicao4.IteHandle != null)
            {
                _qtdSelecionados++;
                valComp4 = getValorUnitarioItem(_itemComposicao4);
                if (valorMaior < valComp4)
                    valorMaior = valComp4;
            }

            if (_itemComposicao5.IteHandle != null)
            {
                _qtdSelecionados++;
                valComp5 = getValorUnitarioItem(_itemComposicao5);
                if (valorMaior < valComp5)
                    valorMaior = valComp5;
            }

            if (_itemComposicao6.IteHandle != null)
            {
                _qtdSelecionados++;
                valComp6 = getValorUnitarioItem(_itemComposicao6);
                if (valorMaior < valComp6)
                    valorMaior = valComp6;
            }

            // The average is over selected components only. Unselected slots add 0 to the sum and
            // are not counted. For example, prices of 30, 40 and 50 give an average of 40.00 and a
            // maximum of 50. With no selection the result is 0.
            valorMedio = decimal.Round((_qtdSelecionados > 0 ? ((valComp1) + (valComp2) + (valComp3) + (valComp4) + (valComp5) + (valComp6)) / _qtdSelecionados : 0), 2);

            // The branch settings are read through component 1's order header, so component 1 must
            // have GpeHandle filled.
            FoodsConfigFilial _configFilial = new FoodsBLL().getConfigFilial(_itemComposicao1.GpeHandle.FilHandle);

            // The setting value VALOR_PROPORCIONAL selects the average. Every other value,
            // including an empty one, selects the highest component price.
            if (_configFilial.ValorConsideradoNoRateioItens == "VALOR_PROPORCIONAL")
                resultadoValor = valorMedio;
            else
                resultadoValor = valorMaior;

            edtItemValor.EditValue = resultadoValor;


            // Mode 2 keeps the entered discount amount and recomputes its percentage against the
            // new subtotal.
            atualizarTotais(2);
        }

        /// <summary>
        /// Returns the computed unit price of one component. When the order header reference is
        /// missing, defaults are filled in first, because the price call dereferences the branch,
        /// order model and price table through that header.
        /// </summary>
        private decimal getValorUnitarioItem(TempPedidosItem itemPedido)
        {
            if (itemPedido.GpeHandle == null)
                setarValoresPadroesItemPedido(itemPedido);

            // Promotions are applied only when the item's first-level group type is not Combo and
            // the global promotion parameter is on. The fixed 0 argument and the launch origin are
            // passed straight through.
            return new ItensBLL().getCalcPrecoItem(itemPedido.IteHandle.Handle, itemPedido.ItemPreco,
                        itemPedido.GpeHandle.FilHandle.Handle, itemPedido.GpeHandle.TPedHandle.Modelo.Handle, 0,
                        itemPedido.GpeHandle.TPedHandle.TabHandle.Handle,
                        itemPedido.IteHandle.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _origemLancamento);
        }

        /// <summary>
        /// Recomputes the item's money editors from unit price and quantity. The argument picks
        /// which discount editor is derived from the other: 1 computes the amount from the
        /// percentage, and 2 computes the percentage from the amount. Any other value leaves both
        /// as they are.
        /// </summary>
        private void atualizarTotais(int campoDescontoAtualizar)
        {
            // Subtotal is the unit price times the quantity, rounded to 2. For example, 12.50 × 2
            // = 25.00.
            edtItemSubTotal.EditValue = decimal.Round(((decimal)edtItemValor.EditValue * (decimal)edtItemQuant.EditValue), 2);

            // In mode 1, a 10% discount on 25.00 gives 2.50. A percentage of 0 or less yields a
            // discount of 0.
            if (campoDescontoAtualizar == 1)
                edtItemDesconto.EditValue = ((decimal)edtItemDescPorc.EditValue > 0 ? decimal.Round((decimal)edtItemSubTotal.EditValue * ((decimal)edtItemDescPorc.EditValue / 100), 2) : 0);
            else if (campoDescontoAtualizar == 2)
                edtItemDescPorc.EditValue = ((decimal)edtItemSubTotal.EditValue > 0 ? decimal.Round((decimal)edtItemDesconto.EditValue * 100 / (decimal)edtItemSubTotal.EditValue, 2) : 0);

            // The surcharge is the per-unit exception total times the quantity, so it is
            // recalculated whenever the quantity changes.
            edtValorAcrescimo.EditValue = _ExcecoesTotal * (decimal)edtItemQuant.EditValue;

            // The total is the subtotal minus the discount plus the surcharge. The shares saved
            // per component are taken from these three editors.
            edtItemTotal.EditValue = (decimal)edtItemSubTotal.EditValue - (decimal)edtItemDesconto.EditValue + (decimal)edtValorAcrescimo.EditValue;

            // The resulting discount amount and percentage are kept in the backup fields after
            // every recalculation.
            _bkpDesconto = (decimal)edtItemDesconto.EditValue;
            _bkpDescontoPerc = (decimal)edtItemDescPorc.EditValue;
        }

        #endregion
    }
}
