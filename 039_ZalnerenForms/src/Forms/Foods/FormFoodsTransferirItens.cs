/*
 * Shows the items of a temporary order so the user can pick a destination card or table and mark,
 * per row, how much of each item to move there. The caller sets _modeloLancamento, _pedido and the
 * matching current card or table before the form is shown. The Shown handler loads the layout,
 * masks, parameters and rows in that order. Grid edits and context-menu actions change the rows in
 * place and recompute the totals. On save, every marked row with a positive total has its
 * transferred amounts added to its Aux fields (and to its composition items), and is written at
 * once. The form then exposes the updated handles in _listHandleTransfItem and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsTransferirItens : FormBase
    {
        /// <summary>
        /// The value "Cartão" selects card mode; any other value, null included, selects table mode
        /// in every handler that reads it.
        /// </summary>
        public string _modeloLancamento;

        #region "Propriedades"
        /// <summary>
        /// The caller must fill _cartaoAtual in card mode or _mesaAtual in table mode, because the
        /// Shown handler reads its Handle without a null check; the "new" fields are filled by
        /// lkpCartaoMesaNova_Leave and checked by ValidarCampos.
        /// </summary>
        public FoodsCartoes _cartaoAtual = null;
        public FoodsCartoes _cartaoNovo = null;
        public FoodsMesas _mesaAtual = null;
        public FoodsMesas _mesaNova = null;
        /// <summary>
        /// carregarInformacoes requires this to be set; it reads the order's items and its
        /// FilHandle.
        /// </summary>
        public TempPedidos _pedido = null;
        /// <summary>
        /// Holds only the eligible rows and is the grid's data source, so grid edits write straight
        /// into these entity objects.
        /// </summary>
        IList<TempPedidosItem> _listItensPedido = null;

        /// <summary>
        /// Recomputed together by atualizarTotaisTransferencia from the marked rows; they are never
        /// updated one at a time.
        /// </summary>
        private decimal _totalAcrescimo = 0;
        private decimal _totalDesconto = 0;
        private decimal _totalProdutos = 0;
        private decimal _totalTransferir = 0;

        /// <summary>
        /// Output for the caller: comma-separated handles of the items written on save, such as
        /// "12,15". It stays empty if the form is cancelled.
        /// </summary>
        public string _listHandleTransfItem = "";

        /// <summary>
        /// Filled by carregarValoresParametros; each default percentage stays 0 when its enable
        /// flag is off, so no discount or surcharge is shown.
        /// </summary>
        private bool _paramHabilitarAcrescimo = false;
        private bool _paramHabilitarDesconto = false;
        private decimal _paramPercentualAcrescimoPadrao = 0;
        private decimal _paramPercentualDescontoPadrao = 0;
        #endregion

        #region "Construtores"
        /// <summary>
        /// Only builds the controls; data loading waits for Shown so the caller can set the public
        /// fields after construction.
        /// </summary>
        public FormFoodsTransferirItens()
        {
            InitializeComponent();
        }

        private void FormFoodsTransferirItem_Shown(object sender, EventArgs e)
        {
            if (_modeloLancamento == "Cartão")
            {
                lblCartaoMesaAtual.Text = "Cartão Atual :";
                lblCartaoMesaNova.Text = "Novo Cartão :";
                lkpCartaoMesaAtual.Text = _cartaoAtual.Handle.ToString();
            }
            else
            {
                lblCartaoMesaAtual.Text = "Mesa Atual :";
                lblCartaoMesaNova.Text = "Nova Mesa :";
                lkpCartaoMesaAtual.Text = _mesaAtual.Handle.ToString();
            }
            // The saved layout can replace the designer's columns, so the check below looks up the
            // _Processar column after loading it.
            this.grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            // Close() does not stop this method, so this flag keeps the remaining loading from
            // running on a form that is closing.
            var trataFechamentoTela = false;
            var gridColumn = grdvwItens.Columns["_Processar"];

            // Verifica se o grid possui a propriedade "Processar". Se não possuir, significa que há algum problema no layout, sendo assim, apaga as configurações do layout para recriar na próxima vez.
            if (gridColumn == null)
            {
                ControlMessage.ShowMessageError("O coluna 'Transferir' não foi encontrada.\n\n\nAs colunas do grid de itens serão recriadas e a tela será fechada para funcionar corretamente a próxima vez que for aberta.");
                // Deletes the stored layout file, when present, so the next opening does not load
                // the same broken column set.
                if (System.IO.File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, grdvwItens.Name)))
                    System.IO.File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, grdvwItens.Name));
                this.Close();
                trataFechamentoTela = true;
            }

            if (!trataFechamentoTela)
            {
                // Masks are set before rows bind. Parameters must load before carregarInformacoes,
                // because it calls atualizarTotaisTransferencia, which reads the default
                // percentages.
                this.aplicarMascaraQtdVlrItem();

                this.carregarValoresParametros();

                this.carregarInformacoes();

                this.lkpCartaoMesaNova.Focus();
            }
        }

        /// <summary>
        /// Binds an empty list first, then adds only rows that are not cancelled, have nothing paid
        /// (_FoodsItemTotalPago == 0) and have GipHandleAux &gt; 0.
        /// </summary>
        private void carregarInformacoes()
        {
            this._listItensPedido = new List<TempPedidosItem>();
            this.bsPedidoItem.DataSource = this._listItensPedido;

            var listItensPedido = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
            foreach (var itemPedido in listItensPedido)
                if (!itemPedido._Cancelado && itemPedido._FoodsItemTotalPago == 0 && itemPedido.GipHandleAux > 0)
                    this._listItensPedido.Add(itemPedido);

            var configuracaoFabrica = _pedido.FilHandle != null ? new FoodsBLL().getConfigFilial(_pedido.FilHandle) : null;

            // Each row starts unmarked but preset to its full quantity and total, so ticking a row
            // without editing it transfers the whole item; the totals start at zero.
            foreach (var itemPedido in this._listItensPedido)
            {
                itemPedido._Processar = false;
                itemPedido._ItemQuantProcessar = itemPedido._FoodsItemQuant;
                itemPedido._ItemTotalProcessar = itemPedido._FoodsItemTotal;
            }
            this.atualizarTotaisTransferencia();
            this.atualizarGridItens();
        }

        /// <summary>
        /// Builds the number formats from the configured precision; for example, if
        /// getMascaraQuantidade returns "3", the format becomes "N03". The quantity column's
        /// ColumnEdit is repositoryItemQuantTransferir, so its edit format and mask are both set
        /// here.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.gridColumnItemQuant.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            this.gridColumnItemQuantTransferir.ColumnEdit.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.gridColumnItemQuantTransferir.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.repositoryItemQuantTransferir.Mask.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        /// <summary>
        /// An enable flag is true only when the parameter, upper-cased, equals "SIM". The
        /// percentage text is converted with Convert.ToDecimal only when its flag is on and the
        /// text is not empty.
        /// </summary>
        private void carregarValoresParametros()
        {
            var paramPercentualAcrescimoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            var paramPercentualDescontoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");

            this._paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            this._paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            this._paramPercentualAcrescimoPadrao = (this._paramHabilitarAcrescimo && !string.IsNullOrEmpty(paramPercentualAcrescimoPadrao)) ? Convert.ToDecimal(paramPercentualAcrescimoPadrao) : 0;
            this._paramPercentualDescontoPadrao = (this._paramHabilitarDesconto && !string.IsNullOrEmpty(paramPercentualDescontoPadrao)) ? Convert.ToDecimal(paramPercentualDescontoPadrao) : 0;
        }

        /// <summary>
        /// Renumbers the row sequence, then resets both data sources to null and back, so the grid
        /// rereads the same list instance after its contents change.
        /// </summary>
        private void atualizarGridItens()
        {
            PedidoBLL.atualizarSequenciaTempPedidosItem(this._listItensPedido);
            this.bsPedidoItem.DataSource = null;
            this.bsPedidoItem.DataSource = this._listItensPedido;
            this.grdItens.DataSource = null;
            this.grdItens.DataSource = this.bsPedidoItem;
        }

        /// <summary>
        /// PostEditor and CloseEditor commit the value in the cell being edited, so the sum
        /// includes it.
        /// </summary>
        private void atualizarTotaisTransferencia()
        {
            this.grdvwItens.PostEditor();
            this.grdvwItens.CloseEditor();

            // Only rows that are marked and have a positive transfer total count. For example,
            // 100.00 of products with a 10% discount and a 5% surcharge gives 10.00, 5.00 and a
            // total of 95.00, each rounded to 2 places.
            this._totalProdutos = this._listItensPedido != null ? this._listItensPedido.Where(p => p._ItemTotalProcessar > 0 && p._Processar == true).Select(p => p._ItemTotalProcessar).Sum() : 0;
            this._totalDesconto = Math.Round((this._paramPercentualDescontoPadrao > 0 ? this._totalProdutos * (this._paramPercentualDescontoPadrao / 100) : 0), 2);
            this._totalAcrescimo = Math.Round((this._paramPercentualAcrescimoPadrao > 0 ? this._totalProdutos * (this._paramPercentualAcrescimoPadrao / 100) : 0), 2);
            this._totalTransferir = Math.Round(this._totalProdutos + this._totalAcrescimo - this._totalDesconto, 2);
            this.lblTotalDesconto.Text = this._totalDesconto.ToString("N2");
            this.lblTotalAcrescimo.Text = this._totalAcrescimo.ToString("N2");
            this.lblTotalProdutos.Text = this._totalProdutos.ToString("N2");
            this.lblTotalTransferir.Text = this._totalTransferir.ToString("N2");
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// The Plus button opens the card or table search for the current mode. If the search
        /// returns no handle (donotlookup or no row picked), the current text is left as it was.
        /// </summary>
        private void lkpCartaoMesaAtual_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (this._modeloLancamento == "Cartão")
                    using (var frm = new FormPesFoodsCartoes())
                    {
                        frm.ShowDialog();
                        var Handle = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                        if (Handle != null) this.lkpCartaoMesaAtual.Text = Handle != null ? Handle.ToString() : string.Empty;
                    }
                else
                    using (var frm = new FormPesFoodsMesas())
                    {
                        frm.ShowDialog();
                        var Handle = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                        if (Handle != null) this.lkpCartaoMesaAtual.Text = Handle != null ? Handle.ToString() : string.Empty;
                    }
                this.lkpCartaoMesaAtual.Focus();
            }
        }

        /// <summary>
        /// Same search flow as for the current field, but it fills the destination field.
        /// lkpCartaoMesaNova_Leave then turns that text into an entity.
        /// </summary>
        private void lkpCartaoMesaNova_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (this._modeloLancamento == "Cartão")
                    using (var frm = new FormPesFoodsCartoes())
                    {
                        frm.ShowDialog();
                        var Handle = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                        if (Handle != null) this.lkpCartaoMesaNova.Text = Handle != null ? Handle.ToString() : string.Empty;
                    }
                else
                    using (var frm = new FormPesFoodsMesas())
                    {
                        frm.ShowDialog();
                        var Handle = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                        if (Handle != null) this.lkpCartaoMesaNova.Text = Handle != null ? Handle.ToString() : string.Empty;
                    }
                this.lkpCartaoMesaNova.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text into an entity for the current mode only; when nothing matches,
        /// the entity becomes null and the field is cleared. The other mode's field keeps whatever
        /// it held before.
        /// </summary>
        private void lkpCartaoMesaNova_Leave(object sender, EventArgs e)
        {
            if (this._modeloLancamento == "Cartão")
            {
                this._cartaoNovo = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(lkpCartaoMesaNova, "Handle");
                this.lkpCartaoMesaNova.EditValue = this._cartaoNovo != null ? this._cartaoNovo.Handle.ToString() : "";
            }
            else
            {
                this._mesaNova = LookupFoods.LookupMesaHandleCodigo<FoodsMesas>(lkpCartaoMesaNova, "Handle");
                this.lkpCartaoMesaNova.EditValue = this._mesaNova != null ? this._mesaNova.Handle.ToString() : "";
            }
        }

        /// <summary>
        /// Each failed check shows a message, focuses the destination field and returns false, so
        /// the order of the checks decides which message the user sees.
        /// </summary>
        private bool ValidarCampos()
        {
            // Builds the field titles by dropping the label's last character, the colon: "Novo
            // Cartão :" becomes "Novo Cartão".
            var tituloCartaoMesaAtual = lblCartaoMesaAtual.Text.Remove(lblCartaoMesaAtual.Text.Length - 1).Trim();
            var tituloCartaoMesaNova = lblCartaoMesaNova.Text.Remove(lblCartaoMesaNova.Text.Length - 1).Trim();

            if (string.IsNullOrEmpty(lkpCartaoMesaNova.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, tituloCartaoMesaNova));
                if (this.lkpCartaoMesaNova.CanFocus) this.lkpCartaoMesaNova.Focus();
                return false;
            }

            // Compares the handle texts of both fields, so picking the same card or table as the
            // source is rejected.
            if (this.lkpCartaoMesaAtual.Text == this.lkpCartaoMesaNova.Text)
            {
                ControlMessage.ShowMessage(tituloCartaoMesaAtual + " não pode ser igual " + tituloCartaoMesaNova);
                if (this.lkpCartaoMesaNova.CanFocus) this.lkpCartaoMesaNova.Focus();
                return false;
            }

            if (this._cartaoNovo != null)
            {
                if (!this._cartaoNovo.Ativo)
                {
                    ControlMessage.ShowMessage("O cartão informado está inativo.");
                    if (this.lkpCartaoMesaNova.CanFocus) this.lkpCartaoMesaNova.Focus();
                    return false;
                }
                // A destination card is allowed only with status LIVRE or OCUPADO; a table also
                // allows RESERVADA, with the feminine OCUPADA.
                if (_cartaoNovo.Status != "LIVRE" && _cartaoNovo.Status != "OCUPADO")
                {
                    ControlMessage.ShowMessage("Operação não permitida porque o Novo Cartão está com status = " + _cartaoNovo.Status + ".");
                    if (this.lkpCartaoMesaNova.CanFocus) this.lkpCartaoMesaNova.Focus();
                    return false;
                }
            }

            if (this._mesaNova != null)
            {
                if (!this._mesaNova.Ativo)
                {
                    ControlMessage.ShowMessage("O mesa informada está inativa.");
                    if (this.lkpCartaoMesaNova.CanFocus) this.lkpCartaoMesaNova.Focus();
                    return false;
                }
                if (_mesaNova.Status != "LIVRE" && _mesaNova.Status != "OCUPADA" && _mesaNova.Status != "RESERVADA")
                {
                    ControlMessage.ShowMessage("Operação não permitida porque a Nova Mesa está com status = " + _mesaNova.Status + ".");
                    if (this.lkpCartaoMesaNova.CanFocus) this.lkpCartaoMesaNova.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs only after validation passes. The v* variables are reset for each qualifying row
        /// before use, so values from one row do not carry into the next.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (this.ValidarCampos())
            {
                #region "Processar Transferência Itens"
                var listHandleTransfItem = "";
                decimal vQuantProc = 0;
                decimal vTotalProc = 0;
                decimal vQuantPrcDep = 0;
                decimal vTotalPrcDep = 0;
                decimal vQuantCmp = 0;
                decimal vTotalCmp = 0;
                decimal vTransfDescontoPai = 0;
                decimal vTransfDescontoPrcDep = 0;
                decimal vTransfDescontoCmp = 0;
                decimal vTransfAcrescimoPai = 0;
                decimal vTransfAcrescimoPrcDep = 0;
                decimal vTransfAcrescimoCmp = 0;

                foreach (var itemPedido in this._listItensPedido)
                {
                    if ((itemPedido._Processar && itemPedido._ItemTotalProcessar > 0))
                    {
                        IList<TempPedidosItem> listCmp = null;

                        vQuantProc = itemPedido._ItemQuantProcessar;
                        vTotalProc = itemPedido._ItemTotalProcessar;

                        // Gives the transferred quantity its proportional share of the row's
                        // discount and surcharge. For example, quantity 4 with a 2.00 discount,
                        // transferring 1, gives 0.50.
                        vTransfDescontoPrcDep = Math.Round(vQuantProc * (itemPedido._FoodsItemDesconto / itemPedido._FoodsItemQuant), 2);
                        vTransfAcrescimoPrcDep = Math.Round(vQuantProc * (itemPedido._FoodsItemAcrescimo / itemPedido._FoodsItemQuant), 2);

                        if (itemPedido.IteHandle.Gr2Handle != null && itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                        {
                            listCmp = new FoodsBLL().ListComposicaoTempPedidoItem(itemPedido.Handle);
                            // Partial transfer of a composed item: the quantity is split evenly
                            // between the parent and each component, and each rounding remainder
                            // is pushed onto the parent. This makes parent plus components times
                            // count add back to the transferred amount.
                            if (vQuantProc != itemPedido._FoodsItemQuant) //Transferencia parcial
                            {
                                // Both operands are int, so the division truncates before the
                                // cast. With 2 components, 100/3 gives 33, so the share is 33.00%.
                                var vPercTransfPai = Math.Round((decimal)(100 / (1 + listCmp.Count)), 2);
                                vQuantPrcDep = Math.Round((vQuantProc * (vPercTransfPai / 100)), GlobalConfig.getQtdCasasQuantidade());
                                vQuantCmp = Math.Round((vQuantProc * (vPercTransfPai / 100)), GlobalConfig.getQtdCasasQuantidade());
                                // Continuing the example: transferring 3 gives 0.99 each, and 3 -
                                // (0.99 + 0.99*2) = 0.03 goes to the parent, which ends with 1.02.
                                var vDifQuantTransf = (vQuantProc - (vQuantPrcDep + (vQuantCmp * listCmp.Count)));
                                vQuantPrcDep += vDifQuantTransf;
                                vTotalPrcDep = Math.Round((vQuantPrcDep * (itemPedido._FoodsItemTotal / itemPedido._FoodsItemQuant)), 2);
                                vTotalCmp = Math.Round((vQuantCmp * (itemPedido._FoodsItemTotal / itemPedido._FoodsItemQuant)), 2);
                                var vDifVlTransf = (vTotalProc - (vTotalPrcDep + (vTotalCmp * listCmp.Count)));
                                vTotalPrcDep += vDifVlTransf;

                                vTransfDescontoPai = Math.Round((vQuantPrcDep * (itemPedido._FoodsItemDesconto / itemPedido._FoodsItemQuant)), 2);
                                vTransfDescontoCmp = Math.Round((vQuantCmp * (itemPedido._FoodsItemDesconto / itemPedido._FoodsItemQuant)), 2);
                                // The discount and surcharge are reconciled to the row-level
                                // shares computed above, not to the split totals.
                                var vDifVlTransfDesc = vTransfDescontoPrcDep - (vTransfDescontoPai + (vTransfDescontoCmp * listCmp.Count));
                                vTransfDescontoPai += vDifVlTransfDesc;

                                vTransfAcrescimoPai = Math.Round((vQuantPrcDep * (itemPedido._FoodsItemAcrescimo / itemPedido._FoodsItemQuant)), 2);
                                vTransfAcrescimoCmp = Math.Round((vQuantCmp * (itemPedido._FoodsItemAcrescimo / itemPedido._FoodsItemQuant)), 2);
                                var vDifVlTransfAcres = vTransfAcrescimoPrcDep - (vTransfAcrescimoPai + (vTransfAcrescimoCmp * listCmp.Count));
                                vTransfAcrescimoPai += vDifVlTransfAcres;
                            }
                            else //Transferencia total
                            {
                                // Full transfer copies the parent's own stored values, and gives
                                // every component the values of the first component in the list;
                                // with no components, their shares are 0.
                                vQuantPrcDep = itemPedido.ItemQuant;
                                vQuantCmp = (listCmp.Count > 0 ? listCmp[0].ItemQuant : 0);

                                vTotalPrcDep = itemPedido.ItemTotal;
                                vTotalCmp = (listCmp.Count > 0 ? listCmp[0].ItemTotal : 0);

                                vTransfDescontoPai = itemPedido.ItemDesconto;
                                vTransfDescontoCmp = (listCmp.Count > 0 ? listCmp[0].ItemDesconto : 0);

                                vTransfAcrescimoPai = itemPedido.ValorAcrescimo;
                                vTransfAcrescimoCmp = (listCmp.Count > 0 ? listCmp[0].ValorAcrescimo : 0);
                            }
                        }
                        else
                        {
                            // Without a composition, the whole transferred quantity, total,
                            // discount and surcharge go to the row itself.
                            vQuantPrcDep = vQuantProc;
                            vQuantCmp = 0;

                            vTotalPrcDep = vTotalProc;
                            vTotalCmp = 0;

                            vTransfDescontoPai = vTransfDescontoPrcDep;
                            vTransfDescontoCmp = 0;

                            vTransfAcrescimoPai = vTransfAcrescimoPrcDep;
                            vTransfAcrescimoCmp = 0;
                        }

                        // Uses +=, so these add to whatever is already stored in the Aux fields
                        // instead of replacing it.
                        itemPedido.ItemQuantAux += vQuantPrcDep;
                        itemPedido.ItemTotalAux += vTotalPrcDep;
                        itemPedido.ItemDescontoAux += vTransfDescontoPai;
                        itemPedido.ItemAcrescimoAux += vTransfAcrescimoPai;

                        // Each row is written before the next row is examined, so an exception
                        // partway through leaves the earlier rows already updated.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);
                        // Each handle is prefixed with a comma; the leading comma is removed by
                        // Substring(1) after the loop.
                        listHandleTransfItem += "," + itemPedido.Handle.ToString();

                        // listCmp was loaded above under the same condition, so it is not null
                        // here. Every component receives the same quantity, total, discount and
                        // surcharge.
                        if (itemPedido.IteHandle.Gr2Handle != null && itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                        {
                            foreach (var itemCmp in listCmp)
                            {
                                itemCmp.ItemQuantAux += vQuantCmp;
                                itemCmp.ItemTotalAux += vTotalCmp;
                                itemCmp.ItemDescontoAux += vTransfDescontoCmp;
                                itemCmp.ItemAcrescimoAux += vTransfAcrescimoCmp;
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().UpdateAutoTransaction(itemCmp, itemCmp.Handle);
                            }
                        }
                    }
                }

                // An empty list means no row was both marked and positive; the form stays open
                // with focus on the grid.
                if (string.IsNullOrEmpty(listHandleTransfItem))
                {
                    ControlMessage.ShowMessage("Não foi selecionado item a ser transferido.");
                    this.grdItens.Focus();
                    return;
                }
                else
                {
                    _listHandleTransfItem = listHandleTransfItem.Substring(1, listHandleTransfItem.Length - 1);
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                #endregion
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Moving focus to the button first raises Leave on the field being edited (such as the
        /// destination lookup or a spin editor), so its value is resolved before the handler runs.
        /// </summary>
        private void FormFoodsTransferirItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                this.btnSalvar.Focus();
                this.btnSalvar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F6)
            {
                this.btnSair.Focus();
                this.btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// atualizarTotaisTransferencia posts the editor first, so the new check state is already
        /// on the row when the totals are summed.
        /// </summary>
        private void repositoryItemTransferir_CheckStateChanged(object sender, EventArgs e)
        {
            this.atualizarTotaisTransferencia();
        }

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        /// <summary>
        /// Deletes the stored layout file for this grid; the columns on screen are not reset here.
        /// </summary>
        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(grdvwItens.Name);
        }


        /// <summary>
        /// Limits the quantity to 0 through the row's full quantity, then rebuilds the total at the
        /// row's unit value. For example, quantity 4 and total 20.00, entering 3, gives 15.00;
        /// entering 5 shows a message and resets to 4.
        /// </summary>
        private void repositoryItemQuantTransferir_Leave(object sender, EventArgs e)
        {
            if (this.bsPedidoItem.Current != null)
            {
                this.grdvwItens.PostEditor();
                this.grdvwItens.CloseEditor();
                var pedidoItem = (this.bsPedidoItem.Current as Entity.TempPedidosItem);
                if (pedidoItem._ItemQuantProcessar < 0) pedidoItem._ItemQuantProcessar = 0;
                else if (pedidoItem._ItemQuantProcessar > pedidoItem._FoodsItemQuant)
                {
                    ControlMessage.ShowMessage("A quantidade máxima do produto  é " + pedidoItem._FoodsItemQuant.ToString("N" + GlobalConfig.getMascaraQuantidade()));
                    pedidoItem._ItemQuantProcessar = pedidoItem._FoodsItemQuant;
                }

                if (pedidoItem._ItemQuantProcessar > 0)
                    pedidoItem._ItemTotalProcessar = Math.Round(pedidoItem._ItemQuantProcessar * (pedidoItem._FoodsItemTotal / pedidoItem._FoodsItemQuant), 2);
                else
                    pedidoItem._ItemTotalProcessar = 0;

                this.atualizarTotaisTransferencia();
            }
        }

        /// <summary>
        /// Limits the total to 0 through the row's full total, then derives the quantity from it.
        /// For example, total 20.00 for quantity 4, entering 5.00, gives 5.00 / 5.00 = 1, rounded
        /// to the configured decimal places.
        /// </summary>
        private void repositoryIteTotalTransferir_Leave(object sender, EventArgs e)
        {
            if (this.bsPedidoItem.Current != null)
            {
                this.grdvwItens.PostEditor();
                this.grdvwItens.CloseEditor();
                var pedidoItem = (this.bsPedidoItem.Current as Entity.TempPedidosItem);
                if (pedidoItem._ItemTotalProcessar < 0) pedidoItem._ItemTotalProcessar = 0;
                else if (pedidoItem._ItemTotalProcessar > pedidoItem._FoodsItemTotal)
                {
                    ControlMessage.ShowMessage("O valor máximo do produto é " + pedidoItem._FoodsItemTotal.ToString("N2"));
                    pedidoItem._ItemTotalProcessar = pedidoItem._FoodsItemTotal;
                }
                if (pedidoItem._ItemTotalProcessar > 0)
                    pedidoItem._ItemQuantProcessar = Math.Round(pedidoItem._ItemTotalProcessar / (pedidoItem._FoodsItemTotal / pedidoItem._FoodsItemQuant), GlobalConfig.getQtdCasasQuantidade());
                else
                    pedidoItem._ItemQuantProcessar = 0;
                this.atualizarTotaisTransferencia();
            }
        }

        /// <summary>
        /// Selecting the whole text on click or enter lets a typed number replace the old value
        /// instead of being inserted into it.
        /// </summary>
        private void repositoryItemTotalTransferir_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemQuantTransferir_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemTotalTransferir_Enter(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemQuantTransferir_Enter(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void mniGridItensMarcarTodos_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcarItens(true);
        }

        private void mniGridItensDesmarcarTodos_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcarItens(false);
        }

        /// <summary>
        /// Resets every row to its full quantity and total whether it is marked or unmarked, which
        /// discards any partial amounts entered. The grid is rebound afterwards so the check boxes
        /// show the new state.
        /// </summary>
        private void MarcarDesmarcarItens(bool processar)
        {
            foreach (var itemPedido in this._listItensPedido)
            {
                itemPedido._Processar = processar;
                itemPedido._ItemQuantProcessar = itemPedido._FoodsItemQuant;
                itemPedido._ItemTotalProcessar = itemPedido._FoodsItemTotal;
            }
            this.atualizarTotaisTransferencia();
            this.atualizarGridItens();
        }
        #endregion
    }
}
