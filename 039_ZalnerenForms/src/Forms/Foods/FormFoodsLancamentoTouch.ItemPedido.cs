/*
 * Part of the touch-screen food order form that loads its counter and payment settings, runs edit,
 * delete and cancel operations on order items, adds products picked from group cards after working
 * out their unit price, and keeps the list of payments with its totals, change and installments.
 * Item operations reload _pedidoItem from FoodsBLL and then refresh the item grid and the order
 * totals. Payment clicks change _listPagamentos, rebind its grid and recompute received total,
 * change and amount still due, in that order. atualizarListaItensSuspensos stores the highest
 * stored item handle, which validarPagamento later uses to spot items added to the same order
 * elsewhere before payment is accepted.
 */
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.Helper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        #region METODOS PARAMETROS

        /// <summary>
        /// Reads the FRENTE_LOJA / FOODS and CAIXA_TERMINAL parameters into fields, each through a
        /// new ParametrosBLL. Flags are true only when the stored text upper-cases to "SIM".
        /// Default surcharge, discount and freight are zero unless their flag is on and the value
        /// is non-empty, so HABILITAR_VALOR_DESCONTO "nao" with PERCENTUAL_DESCONTO_PADRAO "10"
        /// still gives a zero default discount.
        /// </summary>
        private void carregarValoresParametros()
        {
            // Every method here counts up seqExecucao and logs it as a five-digit number followed
            // by the method name, for example "00042 carregarValoresParametros", so the log shows
            // the order in which the screen's methods ran.
            seqExecucao++;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            var paramDigitosBuscaCodigoBarras = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            var paramPercentualAcrescimoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            var paramPercentualDescontoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            var paramValorFretePadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");


            this._paramUtilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            // An empty digit count becomes 0 instead of being passed to Convert.
            this._paramDigitosBuscaCodigoBarras = !String.IsNullOrEmpty(paramDigitosBuscaCodigoBarras) ? Convert.ToInt32(paramDigitosBuscaCodigoBarras) : 0;
            this._paramEnvioNFCe = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");
            this._paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM" ? true : false;
            this._paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM" ? true : false;
            this._paramHabilitarFrete = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM" ? true : false;
            this._paramPercentualAcrescimoPadrao = _paramHabilitarAcrescimo && !String.IsNullOrEmpty(paramPercentualAcrescimoPadrao) ? Convert.ToDecimal(paramPercentualAcrescimoPadrao) : decimal.Zero;
            this._paramPercentualDescontoPadrao = _paramHabilitarDesconto && !String.IsNullOrEmpty(paramPercentualDescontoPadrao) ? Convert.ToDecimal(paramPercentualDescontoPadrao) : decimal.Zero;
            this._paramValorFretePadrao = _paramHabilitarFrete && !String.IsNullOrEmpty(paramValorFretePadrao) ? Convert.ToDecimal(paramValorFretePadrao) : decimal.Zero;
            this._paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
            this._paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            this._paramDesconsiderarNotaSemFinanceiroCaixa = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
        }
        #endregion
        #region METODOS BARMANAGER
        private void bbiReiniciarSenhaBalcao_ItemClick(object sender, ItemClickEventArgs e)
        {

            seqExecucao++;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            // The reset is offered only when a counter sequence has already been issued (above
            // zero) and the user confirms it.
            if (this._foodsConfig.SequenciaSenhaBalcao > 0 && ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a senha do balcão ?"))
            {
                bool retorno = new FoodsBLL().ReiniciarSenhaBalcao(this._foodsConfig, GlobalUsuario.Usuario.Login);
                if (retorno)
                {
                    // After a successful reset a new counter ticket is generated at once, so the
                    // screen shows the restarted sequence.
                    this.gerarSenhaBalcao();
                    ControlMessage.ShowMessageInformation("Senha do balcão reiniciada com sucesso.");
                }
            }
        }

        private void bbiListagemPedidosGeral_ItemClick(object sender, ItemClickEventArgs e)
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            // Opens the general order search modally in touch mode, with this form as its Source.
            Pesquisa.FormPesFoodsPedidos form = new Pesquisa.FormPesFoodsPedidos();
            form.modoTouch = true;
            form.Source = this;
            form.ShowDialog();
        }
        #endregion

        #region EVENTOS ITEM DO PEDIDO
        /// <summary>
        /// Runs an operation on one order item, given as the strings "Alterar", "Excecoes",
        /// "Excluir" or "Cancelar". For the edit dialog, DialogResult OK means the item was
        /// changed, Yes asks to delete it and Abort asks to cancel it. A null item only shows the
        /// select-a-record message, and a null operation does nothing.
        /// </summary>
        private void executarOperacaoItem(TempPedidosItem itemPedido, object operacao)
        {

            seqExecucao++;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            if (itemPedido != null)
            {
                bool atualizar = false;
                // Holds the handle passed to atualizarGridPedidoItens. Each successful delete sets
                // it to zero, since the deleted item's handle no longer matches any row.
                int gipGrpHandle = itemPedido.Handle;
                if (operacao != null)
                {
                    // When maintenance of this item is not allowed, the method returns before any
                    // reload or refresh.
                    if (!FoodsUtil.permitirManutencaoItem(itemPedido))
                        return;

                    if (operacao.Equals("Excecoes") || operacao.Equals("Alterar"))
                    {
                        using (var form = new FormFoodsPedidoItemAlteracaoTouch())
                        {
                            form._foodsConfig = this._foodsConfig;
                            form._tempPedidosItem = itemPedido;
                            form._vendedorItem = this._vendedorItem;
                            form.Source = this;
                            DialogResult diagresult = form.ShowDialog();
                            if (diagresult == DialogResult.OK)
                                atualizar = true;
                            else if (diagresult == DialogResult.Yes)
                            {
                                if (_pedido.GpeHandle != null && _pedido.GpeHandle > 0)
                                {
                                    // For an order that is already stored (GpeHandle above zero),
                                    // deletion is refused when the bound list holds at most one
                                    // item and the current item's GipHandleAux is not positive, so
                                    // a stored order is not left without items.
                                    if (bsPedidoItem.Count <= 1 && (bsPedidoItem.Current as TempPedidosItem).GipHandleAux <= 0 && _pedido.GpeHandle != null && _pedido.GpeHandle > 0)
                                        ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                    else
                                    {
                                        if (this.excluirItem(itemPedido))
                                        {
                                            atualizar = true;
                                            gipGrpHandle = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    // An order that is not yet stored has no single-item rule, so
                                    // the delete is attempted directly.
                                    if (this.excluirItem(itemPedido))
                                    {
                                        atualizar = true;
                                        gipGrpHandle = 0;
                                    }
                                }
                            }
                            else if (diagresult == DialogResult.Abort)
                            {
                                if (this.cancelarItem(itemPedido))
                                    atualizar = true;
                            }
                        }
                    }
                    else if (operacao.Equals("Excluir"))
                    {
                        //se for um item ja Gerado. Vai além e checar se é o único item do pedido, caso seja, não consentirá a exclusão.
                        if (_pedido.GpeHandle != null && _pedido.GpeHandle > 0)
                        {
                            // Same single-item guard as in the edit dialog's delete path; note
                            // that it looks at bsPedidoItem.Current, not at the itemPedido
                            // argument.
                            if (bsPedidoItem.Count <= 1 && (bsPedidoItem.Current as TempPedidosItem).GipHandleAux <= 0 && _pedido.GpeHandle != null && _pedido.GpeHandle > 0)
                                ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                            else
                            {
                                if (this.excluirItem(itemPedido))
                                {
                                    atualizar = true;
                                    gipGrpHandle = 0;
                                }
                            }
                        }
                        else
                        {
                            if (this.excluirItem(itemPedido))
                            {
                                atualizar = true;
                                gipGrpHandle = 0;
                            }
                        }
                    }
                    else if (operacao.Equals("Cancelar"))
                    {
                        if (this.cancelarItem(itemPedido))
                            atualizar = true;
                    }

                    // Items are reloaded from the database only when something changed; the grid
                    // and totals below are refreshed either way once an operation was given.
                    if (atualizar)
                        this._pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(this._pedido);

                    atualizarGridPedidoItens(gipGrpHandle);
                    atualizarTotaisPedido();
                }
            }
            else
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Full reload of the order items: fetch them, snapshot them as the suspended list, refresh
        /// the grid with no item handle to reselect, then recompute the totals.
        /// </summary>
        private void atualizarItensDaTela()
        {

            seqExecucao++;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);
            this._pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(this._pedido);
            atualizarListaItensSuspensos();
            atualizarGridPedidoItens(0);
            atualizarTotaisPedido();
        }

        /// <summary>
        /// Copies the current items into _pedidoItemSuspenso and stores the highest GipHandleAux
        /// saved for the order in _bkpUltimoGipHandle; validarPagamento compares later item handles
        /// with this value.
        /// </summary>
        private void atualizarListaItensSuspensos()
        {

            seqExecucao++;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            this._pedidoItemSuspenso.Clear();
            foreach (TempPedidosItem item in _pedidoItem)
                _pedidoItemSuspenso.Add(item);

            _bkpUltimoGipHandle = new FoodsBLL().getMaxGipHandleAux(_pedido);
        }
        #endregion

        #region METODOS FOODS


        /// <summary>
        /// Returns true unless CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO is on; in that case the
        /// result depends only on whether the selected note type has RpGera equal to 1.
        /// </summary>
        private bool geraControleDeCaixa()
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            return this._paramDesconsiderarNotaSemFinanceiroCaixa ? this._tipoNota.RpGera == 1 : true;

        }




        #endregion

        #region EVENTOS/METODOS PRODUTOS - GRUPO2

        private void cardViewGrupos2_CardClick(object sender, CardClickEventArgs e)
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            carregarItensDoGrupos2();
        }



        /// <summary>
        /// Loads the active products of the selected second-level group into the product cards and
        /// titles the panel "&lt;group name&gt; -&gt; PRODUTOS". With no group selected the list
        /// becomes null, which empties the cards. The view then moves back to its first card so a
        /// new group does not open mid-list.
        /// </summary>
        private void carregarItensDoGrupos2()
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            if (bsGrupos2.Current is Grupos2)
            {
                this.pnlItens.Text = (bsGrupos2.Current as Grupos2).Nome + " -> PRODUTOS";
                listaItensGrupo2 = new ItensBLL().getListaItensAtivosPorGrupos2(bsGrupos2.Current as Grupos2);
            }
            else
                listaItensGrupo2 = null;

            bsItensGrupo2.DataSource = listaItensGrupo2;
            if (!layoutViewItensGrupo2.IsFirstRow)
                layoutViewItensGrupo2.MoveFirst();
        }

        private void cardViewItensGrupo2_CardClick(object sender, CardClickEventArgs e)
        {

            seqExecucao++;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);


            // A product whose ComposicaoBarra lowercases to "balança" starts scale monitoring only
            // when a scale device is set up. Every other product, including a scale product with
            // no device, is added at once with quantity 1.
            if (((bsItensGrupo2.Current as Entity.Itens).ComposicaoBarra ?? string.Empty).ToLower() == "balança" && _balancaEquipamento != null)
                this.iniciarMonitoramentoBalanca();
            else
                gravarInclusaoItem_CardClick(1);
        }

        /// <summary>
        /// Adds the selected product card to the order with the given quantity. The unit price is
        /// resolved in steps, and each later step runs only while the price is still zero. The line
        /// total is the quantity times the price, rounded to two decimals: 0.375 × 19.90 = 7.4625
        /// gives 7.46.
        /// </summary>
        private void gravarInclusaoItem_CardClick(decimal quantidade)
        {

            seqExecucao++;
            // Reset here so that a price left by the previous product never carries over into the
            // lookup below.
            _valorUnitarioItem = 0;
            String metodo = String.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            _item = bsItensGrupo2.Current as Entity.Itens;

            if (_item != null)
            {
                #region OBTENDO PRECO DO ITEM

                if (this.managerBll.GetValorParametro("GERAL", "UTILIZA_MODULO_BALANCA").ToUpper() == "SIM")
                {
                    // With the scale module on, this compares the quantity editor's value, not the
                    // quantidade argument, with the product's weight limit. A limit of zero means
                    // no limit.
                    if ((decimal)edtItemQuantidade.EditValue > _item.PesoLimite && _item.PesoLimite > 0)
                    {
                        if (_item.IteHandle != null)
                        {
                            var itemComposicao = this.managerBll.Consultar<Itens>(c => c.Handle == _item.IteHandle.Handle).FirstOrDefault();
                            // Above the limit, the product linked through IteHandle replaces the
                            // chosen one with quantity 1 and price zero, so the lookups below
                            // price the linked product. Above the limit without a linked product,
                            // the price also stays zero.
                            _item = itemComposicao;
                            quantidade = 1;
                            this._valorUnitarioItem = 0;
                        }
                    }
                    else
                        this._valorUnitarioItem = _item.VendaValor;
                }

                // PRIORIDADE 3 - BUSCAR VALOR DIFERENCIADO POR PESSOA
                if (_valorUnitarioItem == decimal.Zero)
                    if (PedidoBLL.getUtilizarPrecoPorPessoa(this._tipoPedido) && _enderecoPessoa != null && _enderecoPessoa.PesHandle != null)
                        _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                // PRIORIDADE 7 - BUSCAR VALOR DO CADASTRO DE ITEM COM O MODELO
                if (_valorUnitarioItem == decimal.Zero)
                    _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                        _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, this._modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                #endregion


                incluirItemPedido(_item, quantidade, this._valorUnitarioItem, decimal.Round(quantidade * this._valorUnitarioItem, 2));

                ((Control)grdItensGrupo2).Focus();
            }
        }
        #endregion

        #region EVENTOS/METODOS GRID PEDIDO-ITEM
        private void layoutViewPedidoItem_CardClick(object sender, CardClickEventArgs e)
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            // A tap on an order item card opens the edit dialog for the current item, but only
            // when the view has rows.
            if (layoutViewPedidoItem.RowCount > 0)
                executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Alterar");

        }
        #endregion

        #region EVENTOS/METODOS GRID PEDIDO-PAGAMENTOS-EFETUADOS
        /// <summary>
        /// Setting DataSource to null before assigning the same list again makes the binding source
        /// and the grid bind fresh, so added or removed payments show up.
        /// </summary>
        private void atualizarGridPedidoPagtos()
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            bsInformacoesPagto.DataSource = null;
            bsInformacoesPagto.DataSource = _listPagamentos;
            grdPagtosEfetuados.DataSource = null;
            grdPagtosEfetuados.DataSource = bsInformacoesPagto;
        }
        /// <summary>
        /// Tapping a payment condition opens a dialog for the amount, showing the amount still due.
        /// On OK a payment built from the condition, its payment form and the typed value is added
        /// to _listPagamentos and the grid is rebound. Totals and the customer current-account
        /// payment are recalculated even when the dialog is cancelled.
        /// </summary>
        private void layoutViewPagtoFormas_CardClick(object sender, CardClickEventArgs e)
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            _condicao = bsCondicoesPagto.Current as Condicoes;

            if (_condicao == null)
                ControlMessage.ShowMessage("A Condição de Pagamento não foi informada.");
            else
            {
                short sequencia = _listPagamentos == null ? (short)1 : (short)(_listPagamentos.Count() + 1);

                using (var form = new FormFoodsInformarValorPagamentoTouch())
                {
                    form.edtCondicaoPagto.Text = _condicao.Descricao;
                    form.edtTotalRestante.EditValue = this._totalFaltaPagar;
                    form.Source = this;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        InformacoesPagamento pagto = new InformacoesPagamento();
                        pagto.HandleFormaPagamento = _condicao.FpgtoHandle.Handle;
                        pagto.DescricaoFormaPagamento = _condicao.FpgtoHandle.Descricao;
                        pagto.HandleCondicaoPagamento = _condicao.Handle;
                        pagto.DescricaoCondicaoPagamento = _condicao.Descricao;
                        pagto.ValorPagamento = form.edtValorDigitado.Value;
                        // Stores the payment form's NFC-e payment type code with the payment.
                        pagto.TipoPagamento = _condicao.FpgtoHandle.NfceYa02TPag;
                        _listPagamentos.Add(pagto);
                        this.atualizarGridPedidoPagtos();
                    }
                    this.atualizarTotaisPagamento();
                    this.atualizarPagtoContaCorrentePessoa();
                }
            }
            ((Control)grdFormasPagtos).Focus();
        }
        /// <summary>
        /// A tap on a payment already entered removes it from the list with no confirmation, then
        /// rebinds the grid and recalculates totals and the current-account payment.
        /// </summary>
        private void layoutViewPagtosEfetuados_CardClick(object sender, CardClickEventArgs e)
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            InformacoesPagamento item = bsInformacoesPagto.Current as InformacoesPagamento;
            _listPagamentos.Remove(item);
            this.atualizarGridPedidoPagtos();
            this.atualizarTotaisPagamento();
            this.atualizarPagtoContaCorrentePessoa();
        }
        #endregion


        #region EVENTOS/METODOS FORMAS DE PAGAMENTOS

        /// <summary>
        /// The change is payments minus order total, so a negative value is the amount still owed.
        /// With payments of 50.00 on an order of 42.50 the field shows 7.50 on green. With payments
        /// of 40.00 it shows -2.50 in white on red.
        /// </summary>
        private void atualizarValorTroco()
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            _valorTroco = _totalPagamentos - _totalPedido;
            edtValorTroco.EditValue = _valorTroco;
            if (_valorTroco < 0)
            {
                edtValorTroco.ForeColor = System.Drawing.Color.White;
                edtValorTroco.BackColor = System.Drawing.Color.FromArgb(255, 103, 102);
            }
            else
            {
                edtValorTroco.ForeColor = System.Drawing.Color.Black;
                edtValorTroco.BackColor = System.Drawing.Color.FromArgb(0, 206, 157);
            }
        }

        /// <summary>
        /// Sums only positive payment values, with zero when there is no list. The received total
        /// must be set before change and amount due are recalculated, because both read
        /// _totalPagamentos.
        /// </summary>
        private void atualizarTotaisPagamento()
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            _totalPagamentos = _listPagamentos != null ? _listPagamentos.Where(p => p.ValorPagamento > decimal.Zero).Select(p => p.ValorPagamento).Sum() : decimal.Zero;
            edtTotalRecebido.EditValue = _totalPagamentos;
            atualizarValorTroco();
            atualizarTotalFaltaPagar();
        }

        /// <summary>
        /// Checks the order before payment is completed, showing a message and returning false at
        /// the first failure. The checks run in this order: a note type must be chosen, a stored
        /// order must not have items added elsewhere, the order total must not be zero,
        /// current-account credit is allowed only when the current-account button is visible, and
        /// the installments must validate.
        /// </summary>
        private bool validarPagamento()
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            bool permitirTrocoConsidearSaida = true;

            if (_tipoNota == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.CampoObrigatorio.FormatWith(Zalneren.Forms.Controls.ExtensionHelper.GetLabel(lkpTipoNota.Name).Text));
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }

            // For a stored order, any item saved with a handle above the one stored by
            // atualizarListaItensSuspensos was added by another instance. Such items are copied
            // into the temporary items and the screen is reloaded. The method returns false so the
            // user sees the new items before paying.
            if (_pedido.GpeHandle != null && _pedido.GpeHandle > 0 && _bkpUltimoGipHandle > 0)
            {
                GPedidos pedido = new PedidoBLL().LoadPedido(_pedido.GpeHandle.Value);
                IList<GItensPed> itemNovo = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(pedido, _bkpUltimoGipHandle);
                if (itemNovo != null && itemNovo.Count > 0)
                {
                    ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
                    new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, itemNovo, false);
                    atualizarItensDaTela();
                    return false;
                }
            }

            if (edtTotalPedido.Value == decimal.Zero)
            {
                ControlMessage.ShowMessage("Total do pedido não tem valor.");
                return false;
            }
            else if (btnCcPessoa.Visible == false && this.existePagamentoComValorDoTipo(FinaSelectionEnum.TC.GetStringValue()))
            {
                ControlMessage.ShowMessage("Foi informada alguma Forma de Pagamento que utiliza Crédito em Conta Corrente.\nEsta operação é permitida somente para Faturamento.");
                return false;
            }
            else if ((_totalFaltaPagar == decimal.Zero
                || PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc, _totalPedido, _valorTroco, 0, permitirTrocoConsidearSaida, false) == false)
                && _totalFaltaPagar != decimal.Zero
                 && PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc, _totalPedido, _valorTroco, _consumidorPadrao.Handle, permitirTrocoConsidearSaida, false) == false)
            {
                if (grdFormasPagtos.CanFocus) grdFormasPagtos.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds temporary installments for one payment from its condition and amount, starting
        /// from today's date with the time removed. _sequenciaParcela is a field, so numbering
        /// continues from earlier calls: after payments split into 2 and 3 installments, the second
        /// payment's installments follow right after the first's.
        /// </summary>
        private void atualizarParcelas(InformacoesPagamento pagto)
        {

            seqExecucao++;
            String metodo = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(metodo, Logger.TELAS);

            IList<p_Gera_Parcelas> parcelas = p_Gera_ParcelasBLL.getParcelas(pagto.HandleCondicaoPagamento, pagto.ValorPagamento, DateTimeUtil.RemoveHoras(DateTime.Now ), string.Empty, decimal.Zero);
            if (parcelas != null)
            {
                foreach (p_Gera_Parcelas parc in parcelas)
                {
                    _sequenciaParcela++;
                    TempPedidosParc tparc = new TempPedidosParc();
                    tparc.GpeHandle = this._pedido;
                    tparc.Parcela = _sequenciaParcela;
                    tparc.Vencimento = parc.Vencimento_da_Parcela;
                    tparc.Valor = parc.Valor_da_Parcela;
                    tparc.TpdocHandle = parc.Tipo_de_Documento_Parcela;
                    // Uses the condition returned with the installment and looks it up by
                    // Handle_Condicao only when none was returned.
                    tparc.CndHandle = parc.CndHandle != null ? parc.CndHandle : CondicoesBLL.getCondicaoPorHandle(parc.Handle_Condicao);
                    // Installments that the generator marks to be created as settled are stored as
                    // entries (1); all others are stored as 0.
                    tparc.Entrada = parc.Gerar_Parcela_Baixada ? (short)1 : (short)0;
                    tparc.Observacao = parc.Observacao;
                    tparc.CheBanco = parc.ChBanco;
                    tparc.CheAgencia = parc.ChAgencia;
                    tparc.CheConta = parc.ChConta;
                    tparc.CheCheque = parc.ChCheque;
                    tparc.CheEmitente = parc.ChEmitente;
                    tparc.CheEmitenteCpfCnpj = parc.ChEmitenteCpfCnpj;
                    tparc.CheEmitenteFone = parc.ChEmitenteFone;
                    tparc.NrAutorizacaoCartao = parc.NrAutorizacaoCartao;
                    tparc.PesHandleCC = pagto.HandlePessoaContaCorrente;
                    tparc.PagtoParcial = false;
                    _pedidoParc.Add(tparc);
                }
            }
        }
        #endregion
    }
}
