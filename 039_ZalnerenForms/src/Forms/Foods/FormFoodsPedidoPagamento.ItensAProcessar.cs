/*
 * Handles the item and payment-condition part of a food order payment screen. Grid editor events
 * keep each item's amount to pay between zero and what it still owes and derive its quantity; bulk
 * mark and unmark reset those amounts. The previous-payments dialog, the operation type radio
 * group and the customer and person-account lookups also change the shared lists _listItensPedido
 * and _listPagamentos. Most paths end by calling atualizarTotaisPedido with the default discount
 * and surcharge fields, and then atualizarGridItens. _bkpUltimoGipHandle marks the highest item
 * already shown, and the chosen operation type index is saved to and restored from an XML file at
 * pathConfigForm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoPagamento : FormBase
    {
        /// <summary>
        /// Runs when the per-item value editor loses focus. It bounds the typed total to the range
        /// from zero to _FoodsItemTotalFaltaPagar, derives the matching quantity and recomputes the
        /// order totals.
        /// </summary>
        private void repositoryItemValorPagar_Leave(object sender, EventArgs e)
        {
            if (bsPedidoItem.Current != null)
            {
                // Posting and closing the editor first pushes the typed value into the bound
                // TempPedidosItem, so the checks below read the new amount and not the old one.
                grdvwItens.PostEditor();
                grdvwItens.CloseEditor();

                TempPedidosItem item = bsPedidoItem.Current as TempPedidosItem;

                // A negative value becomes zero. A value above the outstanding amount shows the
                // maximum and is cut down to it, so an item can never be set to pay more than it
                // owes.
                if (item._ItemTotalProcessar < 0)
                    item._ItemTotalProcessar = 0;
                else if (item._ItemTotalProcessar > item._FoodsItemTotalFaltaPagar)
                {
                    ControlMessage.ShowMessage("O valor máximo do item é " + item._FoodsItemTotalFaltaPagar.ToString("N2"));
                    item._ItemTotalProcessar = item._FoodsItemTotalFaltaPagar;
                }

                // The quantity comes from the unit price, which is the item total divided by its
                // quantity. For example, a 30.00 total for 3 units gives 10.00 each, so paying
                // 25.00 sets quantity 2.5, rounded to the configured quantity decimals. A zero
                // amount gives zero quantity.
                if (item._ItemTotalProcessar > 0)
                    item._ItemQuantProcessar = decimal.Round(item._ItemTotalProcessar / (item._FoodsItemTotal / item._FoodsItemQuant), GlobalConfig.getQtdCasasQuantidade());
                else
                    item._ItemQuantProcessar = 0;

                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
            }
        }

        /// <summary>
        /// A condition flagged Fidelidade cannot take a typed value. The value column is made
        /// read-only and the method returns before selecting the text. Any other condition makes
        /// the column editable again.
        /// </summary>
        private void repositoryFormaPgtoValor_Click(object sender, EventArgs e)
        {
            InformacoesPagamento pag = bsPagamentos.Current as InformacoesPagamento;

            if (pag.ValorPagamento >= 0 && pag.Fidelidade)
            {
                ControlMessage.ShowMessage("Não é possivel atribuir valor a esta condição\nO pedido possui itens de resgate de fidelidade");
                gridColumnFormaPgtoValor.OptionsColumn.ReadOnly = true;
                return;
            }
            else
                gridColumnFormaPgtoValor.OptionsColumn.ReadOnly = false;

            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        /// <summary>
        /// Selecting all text on click or enter lets a typed number replace the current value
        /// instead of being inserted into it; the four handlers below do the same.
        /// </summary>
        private void repositoryItemValorPagar_Click(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }        

        private void repositoryItemQuantPagar_Click(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void repositoryItemValorPagar_Enter(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void repositoryItemQuantPagar_Enter(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void mniGridItensMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarItens(true);
        }

        private void mniGridItensDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarItens(false);
        }

        /// <summary>
        /// Only items that still owe something are touched. Marking and unmarking both reset the
        /// quantity and total to process to the full outstanding amounts, so a later mark starts
        /// from the whole remaining value. If the list is null, nothing is recalculated.
        /// </summary>
        private void MarcarDesmarcarItens(bool processar)
        {
            if (_listItensPedido != null)
            {
                foreach (TempPedidosItem item in _listItensPedido)
                {
                    if (item._FoodsItemTotalFaltaPagar > 0)
                    {
                        item._Processar = processar;
                        item._ItemQuantProcessar = item._FoodsItemQuantFaltaPagar;
                        item._ItemTotalProcessar = item._FoodsItemTotalFaltaPagar;
                    }
                }
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                atualizarGridItens();
            }
        }
        
        /// <summary>
        /// Opens the previous-payments dialog with the same item and payment lists this screen
        /// holds.
        /// </summary>
        private void btnPagtosAnteriores_Click(object sender, EventArgs e)
        {
            using (var modalForm = new FormFoodsPedidoPagamentosEfetuados())
            {
                modalForm._handleTempPedido = _pedido.Handle;
                modalForm._listItensPedido = _listItensPedido;
                modalForm._listPagamentosAnteriores = _listPagamentosAnteriores;
                // People counted on previous payments before the dialog, compared after it to see
                // whether removed payments freed people.
                int qtdPessoasAnterior = _listPagamentosAnteriores != null ? _listPagamentosAnteriores.Sum(p => p.QtdPessoas ?? 0) : 0;
                int qtdPessoasAtual = 0;
                // The refresh also runs when the dialog was not confirmed but a single payment was
                // deleted inside it.
                if (modalForm.ShowDialog() == DialogResult.OK || modalForm._teveExclusaoIndividual)
                {
                    if (modalForm._teveExclusaoIndividual)
                    {
                        // After a deletion, both lists are read again from storage, because the
                        // removed payment changes what each item still owes.
                        _listPagamentosAnteriores = new FoodsBLL().ListTempPedidosPagto(_pedido);
                        _listItensPedido = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                    }
                        
                    qtdPessoasAtual = _listPagamentosAnteriores != null ? _listPagamentosAnteriores.Sum(p => p.QtdPessoas ?? 0) : 0;

                    // On a total billing, people from removed payments are added back to the
                    // people field. For example, 5 people before and 3 after add 2 to the current
                    // value.
                    if (_faturamentoTotal && qtdPessoasAnterior > qtdPessoasAtual)
                    {
                        edtQuantidadePessoas.EditValue = Convert.ToInt32(edtQuantidadePessoas.EditValue) + (qtdPessoasAnterior - qtdPessoasAtual);
                        edtQuantidadePessoas.Focus();
                    }
                        
                    // The item lists are refreshed first, then the previous-payment totals, then
                    // the order totals, and the grid is redrawn last, so each step reads values
                    // the one before has updated.
                    atualizarItensAProcessar();
                    atualizarUltimoGipHandle();
                    atualizarTotaisPagtosAnteriores();
                    atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                    atualizarGridItens();
                }
            }
        }

        private void bbiTipoOperacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rdgTipoOperacao.Focus();
        }

        /// <summary>
        /// Sets what the screen offers for the selected operation type. The radio group is shown
        /// only for a partial payment; otherwise it is hidden and its selection cleared to -1.
        /// Every later check compares rdgTipoOperacao.Text.
        /// </summary>
        private void atualizarLayouTipoOperacao()
        {
            if (_pagamentoParcial)
            {
                bbiTipoOperacao.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                rdgTipoOperacao.Visible = true;
            }
            else
            {
                bbiTipoOperacao.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                rdgTipoOperacao.Visible = false;
                rdgTipoOperacao.SelectedIndex = -1;
            }

            // Pagamento and Faturamento show the pay flag, quantity and total columns at fixed
            // grid positions 10 to 12, together with the mark and unmark menu items.
            if (rdgTipoOperacao.Text == "Pagamento" ||
                rdgTipoOperacao.Text == "Faturamento")
            {
                gridColumnItemPagar.Visible = true;
                gridColumnItemQuantSeraPago.Visible = true;
                gridColumnItemTotalSeraPago.Visible = true;
                mniGridItensMarcarTodos.Visible = true;
                mniGridItensDesmarcarTodos.Visible = true;

                gridColumnItemPagar.VisibleIndex = 10;
                gridColumnItemQuantSeraPago.VisibleIndex = 11;
                gridColumnItemTotalSeraPago.VisibleIndex = 12;
            }
            else
            {
                gridColumnItemPagar.Visible = false;
                gridColumnItemQuantSeraPago.Visible = false;
                gridColumnItemTotalSeraPago.Visible = false;
                mniGridItensMarcarTodos.Visible = false;
                mniGridItensDesmarcarTodos.Visible = false;

                // Crédito also unmarks every item that still owes, so no item amount is carried
                // into the credit.
                if (rdgTipoOperacao.Text == "Crédito")
                    MarcarDesmarcarItens(false);
            }
            
            // Each adjustment field below is editable and reachable by Tab only when its parameter
            // is enabled and the operation is not Crédito; otherwise it is read-only and skipped
            // by Tab.
            if (_paramHabilitarDesconto && rdgTipoOperacao.Text != "Crédito")
            {
                edtPercDesconto.TabStop = true;
                edtPercDesconto.Properties.ReadOnly = false;

                edtVlrDesconto.TabStop = true;
                edtVlrDesconto.Properties.ReadOnly = false;
            }
            else
            {
                edtPercDesconto.TabStop = false;
                edtPercDesconto.Properties.ReadOnly = true;

                edtVlrDesconto.TabStop = false;
                edtVlrDesconto.Properties.ReadOnly = true;
            }

            if (_paramHabilitarAcrescimo && rdgTipoOperacao.Text != "Crédito")
            {
                edtPercAcrescimo.TabStop = true;
                edtPercAcrescimo.Properties.ReadOnly = false;

                edtVlrAcrescimo.TabStop = true;
                edtVlrAcrescimo.Properties.ReadOnly = false;
            }
            else
            {
                edtPercAcrescimo.TabStop = false;
                edtPercAcrescimo.Properties.ReadOnly = true;

                edtVlrAcrescimo.TabStop = false;
                edtVlrAcrescimo.Properties.ReadOnly = true;
            }

            if (_paramHabilitarOutrosAcrescimos && rdgTipoOperacao.Text != "Crédito")
            {
                edtValorOutros.TabStop = true;
                edtValorOutros.Properties.ReadOnly = false;
            }
            else
            {
                edtValorOutros.TabStop = false;
                edtValorOutros.Properties.ReadOnly = true;
            }

            if (_paramHabilitarFrete && rdgTipoOperacao.Text != "Crédito")
            {
                edtValorFrete.TabStop = true;
                edtValorFrete.Properties.ReadOnly = false;
            }
            else
            {
                edtValorFrete.TabStop = false;
                edtValorFrete.Properties.ReadOnly = true;
            }

            // The person-account button is shown for a total billing or when Faturamento is
            // selected.
            btnCcPessoa.Visible = (_faturamentoTotal || rdgTipoOperacao.Text == "Faturamento");
        }

        private void rdgTipoPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            atualizarLayouTipoOperacao();
        }

        private void mniGridFaturarParcialSalvarConfiguracao_Click(object sender, EventArgs e)
        {
            salvarConfiguracoes();
        }

        /// <summary>
        /// When the config file does not exist, it is first created with a Root element, so the
        /// Load below has a document to read. The selected index is stored as text and may be -1
        /// when nothing is selected.
        /// </summary>
        private void salvarConfiguracoes()
        {
            XmlDocument doc = new XmlDocument();

            if (!File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);

            doc.Load(pathConfigForm);
            XmlElement root = XmlUtil.GetNodo(doc, null, "Root/Configuracoes");

            XmlElement tipoOperacao = XmlUtil.GetNodo(doc, root, "Root/Configuracoes/TipoOperacao");
            tipoOperacao.InnerText = rdgTipoOperacao.SelectedIndex.ToString();

            doc.Save(pathConfigForm);
        }

        /// <summary>
        /// Restores the saved operation type only while the radio group is visible and the file
        /// exists. A missing node or empty text leaves the current selection unchanged.
        /// </summary>
        private void restaurarConfiguracoes()
        {
            if (rdgTipoOperacao.Visible && File.Exists(pathConfigForm))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(pathConfigForm);
                XmlNodeList items = doc.SelectNodes("Root/Configuracoes/TipoOperacao");

                if (items.Count > 0)
                {
                    if (!string.IsNullOrEmpty((items.Item(0) as XmlElement).InnerText))
                        rdgTipoOperacao.SelectedIndex = Convert.ToInt32((items.Item(0) as XmlElement).InnerText);
                }
            }
        }

        /// <summary>
        /// Also called directly with null arguments from atualizarPagtoContaCorrentePessoa. The
        /// visibility guard makes that call do nothing while the button is hidden.
        /// </summary>
        private void btnCcPessoa_Click(object sender, EventArgs e)
        {
            if (!btnCcPessoa.Visible)
                return;

            int handle = 0;

            using (FormPesCCPessoa_Saldo form = new FormPesCCPessoa_Saldo())
            {
                form.ShowDialog();

                // Nothing is changed when the search is closed without a selection.
                object objHanadle = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                if (objHanadle != null)
                {
                    handle = Convert.ToInt32(objHanadle.ToString());

                    // Choosing another person's account needs a confirmation whose default is No,
                    // unless the order's customer is the default consumer. Declining returns
                    // before any payment is changed.
                    if (_infoPessoa.Handle != handle && _infoPessoa.Handle != _consumidorPadrao.Handle &&
                        !ControlMessage.ShowMessageConfirmationDefaultNo("Você selecionou o conta corrente de uma pessoa diferente do cliente informado neste pedido.\nDeseja realmente utilizar o conta corrente de outro cliente ?"))
                        return;

                    // Every payment of type "05" with a positive value gets the chosen handle, and
                    // all other payments have theirs cleared.
                    foreach (InformacoesPagamento pag in _listPagamentos)
                    {
                        if (pag.ValorPagamento > 0 && pag.TipoPagamento == "05")
                            pag.HandlePessoaContaCorrente = handle;
                        else
                            pag.HandlePessoaContaCorrente = null;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the account person on each positive payment of type "05" that has none, using the
        /// order's customer. When the customer is the default consumer, the account search is
        /// opened instead. Payments of other types or with no value have the handle cleared.
        /// </summary>
        private void atualizarPagtoContaCorrentePessoa()
        {
            bool temPagtosComContaCorente = false;
            bool abrirModalContaCorente = false;

            try
            {
                foreach (InformacoesPagamento pag in _listPagamentos)
                {
                    if (pag.ValorPagamento > 0 && pag.TipoPagamento == "05")
                    {
                        temPagtosComContaCorente = true;

                        if (pag.HandlePessoaContaCorrente == null || pag.HandlePessoaContaCorrente <= 0)
                        {
                            if (_infoPessoa.Handle != _consumidorPadrao.Handle)
                                pag.HandlePessoaContaCorrente = _infoPessoa.Handle;
                            else
                                abrirModalContaCorente = true;
                        }
                    }
                    else
                        pag.HandlePessoaContaCorrente = null;
                }
            }
            finally
            {
                // In the finally block, the button's enabled state and the search still follow
                // what the loop found, even if the loop stopped early.
                btnCcPessoa.Enabled = temPagtosComContaCorente;

                if (abrirModalContaCorente)
                    btnCcPessoa_Click(null, null);
            }
        }

        /// <summary>
        /// Returns true at the first payment with a positive value of the given type; an empty list
        /// or zero values give false.
        /// </summary>
        private bool existePagamentoComValorDoTipo(string tipoPagamento)
        {
            foreach (InformacoesPagamento pag in _listPagamentos)
            {
                if (pag.ValorPagamento > 0 && pag.TipoPagamento == tipoPagamento)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the items again but appends only those with GipHandleAux above the last recorded
        /// marker. Items already listed keep the amounts edited on screen.
        /// </summary>
        private void atualizarItensDaTela()
        {
            IList<Entity.TempPedidosItem> itens = new FoodsBLL().ListTempPedidosItemFoods(_pedido);

            foreach (Entity.TempPedidosItem item in itens)
                if (item.GipHandleAux > _bkpUltimoGipHandle)
                    _listItensPedido.Add(item);

            // Must run after the append, so the new items are set up before the marker moves past
            // them.
            atualizarUltimoGipHandle();
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
            atualizarGridItens();
        }
        /// <summary>
        /// Sets up items newer than the marker and then moves the marker to the stored maximum.
        /// While the marker is still zero, no item is set up and only the marker is read.
        /// </summary>
        private void atualizarUltimoGipHandle()
        {
            if (_bkpUltimoGipHandle > 0)
            {
                foreach (Entity.TempPedidosItem item in _listItensPedido)
                {
                    if (item.GipHandleAux > _bkpUltimoGipHandle)
                    {
                        // A new item is marked only for a non-partial payment that still owes. It
                        // is given its full outstanding quantity and total, and its outstanding
                        // amount is added to _totalItensFaltaPagar. For example, with marker 12,
                        // items 13 and 14 are set up and the marker becomes the stored maximum.
                        item._Processar = !_pagamentoParcial && item._FoodsItemTotalFaltaPagar > 0;
                        item._ItemQuantProcessar = item._FoodsItemTotalFaltaPagar > 0 ? item._FoodsItemQuantFaltaPagar : 0;
                        item._ItemTotalProcessar = item._FoodsItemTotalFaltaPagar;
                        _totalItensFaltaPagar += item._FoodsItemTotalFaltaPagar;
                    }
                }
            }

            _bkpUltimoGipHandle = new FoodsBLL().getMaxGipHandleAux(_pedido);
        }

        private void lkpCliente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // The search opens with an empty person type and no option to list inactive
                // people. The chosen code is written into the lookup text.
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");

                    if (obj != null)
                    {
                        lkpCliente.Text = obj.ToString();
                    }
                }
                lkpCliente.Focus();
            }
        }

        private void lkpCliente_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text to a person only while the lookup is enabled and editable.
            if (lkpCliente.Enabled && !(lkpCliente.Properties.ReadOnly))
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(lkpCliente, "Codigo_Nome_Documento", "");
                if (pessoa != null)
                {
                    lkpCliente.Text = pessoa.Codigo_Nome_Documento;
                    if (pessoa.Bloqueado)
                    {
                        // A blocked or inactive person clears the text and stops before the
                        // customer data below is filled.
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpCliente.CanFocus) lkpCliente.Focus();
                        lkpCliente.Text = "";
                        return;
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpCliente.CanFocus) lkpCliente.Focus();
                        lkpCliente.Text = "";
                        return;
                    }

                    // Document, address and phones all come from the person's billing address.
                    PessoasComplemento endCobranca = new PessoasBLL().getEnderecoCobranca(pessoa);
                    string celular = new PessoasBLL().getCelularEndereco(endCobranca);
                    string telefone = new PessoasBLL().getTelefoneEndereco(endCobranca);

                    // The registration number is the RG for type "F" and the Insc otherwise. It is
                    // empty when that field is empty.
                    string ie = pessoa.Tipo == "F" ? string.IsNullOrEmpty(endCobranca.Rg) ? "" : endCobranca.Rg : string.IsNullOrEmpty(endCobranca.Insc) ? "" : endCobranca.Insc;

                    // A fixed string of nines is sent when the billing address has no document.
                    // Freight is the neighborhood value when freight is enabled, that value is
                    // positive and the order is not a pickup. Otherwise it is the current
                    // _valorFrete if positive, else 0 for a pickup, else the default freight
                    // parameter. For example, a 8.00 neighborhood gives 8.00, and a pickup with no
                    // freight gives 0.
                    atualizaDadosPessoa(pessoa, endCobranca,
                        pessoa.Nome,
                        string.IsNullOrEmpty(endCobranca.CgcCpf) ? "99999999999" : endCobranca.CgcCpf,
                        ie,
                        endCobranca.SigHandle != null ? endCobranca.SigHandle.Sigla : "",
                        endCobranca.Endereco,
                        endCobranca.Numero == null ? 0 : endCobranca.Numero.Value,
                        endCobranca.Complemento,
                        endCobranca.Bairro,
                        endCobranca.Cep,
                        endCobranca.CidHandle.Nome,
                        endCobranca.CidHandle.UfHandle.Sigla,
                        celular,
                        telefone,
                        string.IsNullOrEmpty(pessoa.Email1) ? "" : pessoa.Email1, (_paramHabilitarFrete & endCobranca.BaiHandle != null && endCobranca.BaiHandle.Valor > 0) && !_deliveryRetirar ? endCobranca.BaiHandle.Valor
                        : _valorFrete > 0 ? _valorFrete : _deliveryRetirar ? 0 : _paramValorFretePadrao);

                    grdPagamentos.Focus();
                }
                else if (pessoa == null && lkpCliente.Properties.Items.Count == 0)
                {
                    lkpCliente.EditValue = _pedido.PesHandle.Handle;
                    lkpCliente.Text = _pedido.PesHandle.Codigo_Nome_Documento;
                    btnCadastroCliente_Click(null, null);
                }
            }
        }

        private void lkpHandleIntegracao_Leave(object sender, EventArgs e)
        {
            // _integracao holds the resolved integration, or null when the text matches none. In
            // that case the text is cleared too.
            _integracao = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(lkpHandleIntegracao, "Handle_Empresa");
            lkpHandleIntegracao.Text = _integracao != null ? _integracao.Handle_Empresa : "";
        }

        private void lkpHandleIntegracao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesIntegracoes form = new FormPesIntegracoes())
                {
                    form.ShowDialog();

                    // The handle chosen in the search is written as text, and leaving the lookup
                    // resolves it.
                    object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (obj != null)
                        lkpHandleIntegracao.Text = obj.ToString();
                }

                lkpHandleIntegracao.Focus();
            }
        }
    }
}
