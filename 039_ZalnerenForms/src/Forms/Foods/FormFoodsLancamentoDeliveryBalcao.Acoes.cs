/*
 * Event handlers for the counter and delivery order-entry form. They cover adding normal and
 * loyalty-redemption items, saving, invoicing by TEF or the payment flow, printing the order
 * statement, search dialogs, grid menus, and loading a customer with freight. Every item goes
 * through salvarPedidoItem, may then open the composition or exceptions screen, and may then
 * trigger the save button according to _acaoSalvar. Save, invoice and statement share one reset
 * sequence that clears the form for the next order when it is hosted in an MDI parent. They share
 * state such as _pedido, _pedidoItem, _item, _enderecoPessoa, _vendedor and _cupom. Each menu-bar
 * item forwards to its button only while that button is enabled and visible.
 */
namespace Zalneren.Forms.Forms.Foods
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Zalneren.Component.Infra.Extensions;
    using Zalneren.BLL;
    using Zalneren.Component;
    using Zalneren.Component.Infra;
    using Zalneren.Componentes.eDoc;
    using Zalneren.DAL;
    using Zalneren.Entity;
    using Zalneren.EDoc;
    using Zalneren.Entity.DTO;
    using Zalneren.Entity.Enum;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Forms.Pesquisa;
    using Zalneren.Forms.Forms.Rotina;
    using Zalneren.Forms.Forms.Util;
    using Zalneren.Forms.Properties;
    using Zalneren.Forms.Util;
    using Zalneren.Integracao.Foods.Solucoes;
    using Zalneren.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Data.Odbc;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraRichEdit.Layout.Engine;
    using System.Data.SqlClient;
    using QRCoder;

    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        #region [ Ações: Itens ]

        /// <summary>
        /// When AdicionarItemAutomaticamente is true this click does nothing, so this button adds
        /// items only when automatic adding is off.
        /// </summary>
        private void btnItemAdicionar_Click(object sender, EventArgs e)
        {
            if (!_foodsConfig.AdicionarItemAutomaticamente)
                this.adicionarItemPedido();
        }

        /// <summary>
        /// Checks the product and quantity, records the item through salvarPedidoItem, may open the
        /// composition or exceptions screen, then may save the order according to _acaoSalvar.
        /// Focus returns to lkpItem after every outcome except a disabled operations panel.
        /// </summary>
        private void adicionarItemPedido()
        {
            // Returns before the refocus at the end, so a disabled operations panel leaves focus
            // where it is.
            if (!pnlBotoesOperacoes.Enabled) return;

            if (_item == null)
                ControlMessage.ShowMessage("O Produto deve ser informado.");
            else if ((decimal)edtItemQuantidade.EditValue == 0)
                ControlMessage.ShowMessage("A Quantidade deve ser informada.");
            else
            {
                // Both flags are read before the item is saved. Composition wins over the
                // exceptions screen, so an item with both settings opens only "Alterar".
                bool oExisteAlteracaoNaExcecao = _item.Gr2Handle != null && _item.Gr2Handle.PossuiComposicao;
                bool oAlteraExcecao = _item.Gr2Handle != null && _item.Gr2Handle.AbrirTelaExcecoes;

                // The total comes from edtItemTotal, which afterValidated_CamposItem keeps equal
                // to the rounded quantity times price.
                TempPedidosItem oPedidoItem = this.salvarPedidoItem(_item, (decimal)edtItemQuantidade.EditValue,
                                                          (decimal)edtItemValor.EditValue,
                                                          (decimal)edtItemTotal.EditValue);

                if (oExisteAlteracaoNaExcecao)
                    this.executarOperacaoItem(oPedidoItem, "Alterar");
                else if (oAlteraExcecao)
                    this.executarOperacaoItem(oPedidoItem, "Excecoes");

                // The action is compared in lower case. "automático" saves at once, "perguntar"
                // asks first, and any other value leaves the order unsaved until the user saves
                // it. ToLower throws if _acaoSalvar is null.
                switch (this._acaoSalvar.ToLower())
                {
                    case "automático":
                        clickSimpleButton(this.btnSalvarPedido);
                        break;

                    case "perguntar":
                        if (ControlMessage.ShowMessageConfirmation("Deseja salvar o pedido?")) clickSimpleButton(this.btnSalvarPedido);
                        break;
                }
            }

            lkpItem.Focus();
        }

        /// <summary>
        /// Redemption variant of adicionarItemPedido. It records the item at a nominal unit price
        /// of 0.01, so 3 units give a total of 0.03. The redemption value and loyalty program go to
        /// salvarPedidoItem as separate arguments. Unlike the normal path, it checks neither the
        /// operations panel nor a zero quantity.
        /// </summary>
        private void adicionarItemPedidoResgate(Itens _itemResgate, decimal quantidade, decimal valorResgate, Zalneren.Entity.Fidelidade fidelidade)
        {
            // A null item only shows the message. Focus still returns to lkpItem below.
            if (_itemResgate == null)
                ControlMessage.ShowMessage("O Produto (resgate) deve ser informado.");
            else
            {
                bool oExisteAlteracaoNaExcecao = _itemResgate.Gr2Handle != null && _itemResgate.Gr2Handle.PossuiComposicao;
                bool oAlteraExcecao = _itemResgate.Gr2Handle != null && _itemResgate.Gr2Handle.AbrirTelaExcecoes;

                TempPedidosItem oPedidoItem = this.salvarPedidoItem(_itemResgate, quantidade,
                                                          0.01m,
                                                          0.01m * quantidade, valorResgate, fidelidade);

                if (oExisteAlteracaoNaExcecao)
                    this.executarOperacaoItem(oPedidoItem, "Alterar");
                else if (oAlteraExcecao)
                    this.executarOperacaoItem(oPedidoItem, "Excecoes");

                switch (this._acaoSalvar.ToLower())
                {
                    case "automático":
                        clickSimpleButton(this.btnSalvarPedido);
                        break;

                    case "perguntar":
                        if (ControlMessage.ShowMessageConfirmation("Deseja salvar o pedido?")) clickSimpleButton(this.btnSalvarPedido);
                        break;
                }
            }

            lkpItem.Focus();
        }


        #endregion

        #region [ Ações: Operacional ]

        /// <summary>
        /// Saves the current order and prints its report, then resets the form when it is an MDI
        /// child. Nothing happens when the order has no items.
        /// </summary>
        private void btnSalvarPedido_Click(object sender, EventArgs e)
        {
            if (_pedidoItem == null || _pedidoItem.Count == 0) return;

            // An order type whose model handle is 160 is replaced by the default order type before
            // any saving starts.
            if (_tipoPedido.Modelo.Handle == 160)
            {
                _tipoPedido = getTipoPedidoPadrao();
            }

            try
            {
                int oPedidoHandle = 0;

                // On the counter model the configured save action chooses between the payment flow
                // and a direct save. Every other model always goes through the payment flow.
                if (this._modeloLancamento == "Balcão")
                {
                    if (this._foodsConfig.AcaoSalvarLancamento == "Solicitar Pagamento")
                    {
                        oPedidoHandle = this.executarPagamentoPedido(false);

                        if (oPedidoHandle <= 0) return;
                    }
                    else
                    {
                        // The customer registration screen opens only when the action is
                        // "Identificar Cliente", the order has no GpeHandle (null or 0), and the
                        // labels still show the default consumer's name and CPF. A customer who is
                        // already identified is not asked again.
                        if (this._foodsConfig.AcaoSalvarLancamento == "Identificar Cliente" && (_pedido.GpeHandle == null || _pedido.GpeHandle == 0) && this.lblClienteNome.Text == this._consumidorPadrao.Nome && this.lblClienteCpf.Text == this._consumidorPadrao.CgcCpf)
                            this.btnCadastroCliente_Click(null, null);

                        // A handle of zero or less means the save did not complete, so the handler
                        // stops with no report and no reset.
                        oPedidoHandle = this.salvarGerarPedido(false, false);

                        if (oPedidoHandle <= 0) return;
                    }
                }
                else
                {
                    oPedidoHandle = this.executarPagamentoPedido(false);

                    if (oPedidoHandle <= 0) return;
                }

                // The report runs with the returned handle. Setting DialogResult closes the form
                // when it was shown with ShowDialog.
                if (oPedidoHandle > 0)
                {
                    PedidosUtil.ExecutarRelatorioPedido(oPedidoHandle, false);
                    this.DialogResult = DialogResult.OK;
                }



                // Only an MDI-hosted form stays open, so only then is it cleared for the next
                // order. Fields, observation, pickup and take-away flags and freight are reset,
                // and the seller returns to the one set when the screen opened.
                if (this.MdiParent != null)
                {

                    this.limparCamposPessoa();
                    this.limparCamposItem();
                    this.limparCamposEntregador();
                    this._observacao = string.Empty;
                    this.inicializarInformacoes();
                    this.chkRetirarNoBalcao.Checked = false;
                    this.chkPedidoParaViagem.Checked = false;
                    this.atualizarValorFrete(0);
                    this._vendedor = this._vendedorAberturaTela;
                    this.atualizarLayout();
                    this.atualizarTotaisPedido();


                    // The counter model starts the next order at the product lookup; delivery
                    // starts at the customer phone lookup.
                    if (this._modeloLancamento == "Balcão")
                        lkpItem.Focus();
                    else
                        this.lkpClienteTelefone.Focus();
                }

                // The coupon is cleared only on this path. Early returns and exceptions leave
                // _cupom as it was.
                this._cupom = null;


            }
            catch (Exception ex)
            {
                // Any exception is shown as a message, and the form keeps its current order so the
                // user can retry.
                ControlMessage.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Invoices the order. When the user's open till uses TEF, the order is saved, a note is
        /// generated and the TEF payment dialog runs. Otherwise the payment flow runs, then note,
        /// email, optional statement, drawer and form reset.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            // Without a bank on the open till, a placeholder Bancos with UtilizaTEF false is used,
            // so the non-TEF path is taken.
            Bancos banco = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).BanHandle
                          ?? new Bancos() { UtilizaTEF = false };

            // The terminal check runs only when cash control applies. If the check fails, nothing
            // is invoiced.
            if (this.geraControleDeCaixa() && !Zalneren.Forms.Forms.CaixasTerminal.ValidarCaixaTerminal.Executar()) return;

            if (banco.UtilizaTEF)
            {
                try
                {
                    // The TEF path continues only if salvarPedido succeeds, and stops when
                    // salvarGerarPedido returns a handle of zero or less.
                    if (salvarPedido(true, false))
                    {
                        int handlePedido = salvarGerarPedido(false, false);

                        if (handlePedido <= 0) return;

                        gerarNotaTef(handlePedido);

                        // The TEF dialog receives the _handlenota field after gerarNotaTef has run
                        // for this order.
                        using (FormUtilTefPagamento oFormUtilTefPagamento = new FormUtilTefPagamento())
                        {
                            {
                                oFormUtilTefPagamento._handlenota = _handlenota;

                                DialogResult oResultadoTef = oFormUtilTefPagamento.ShowDialog();

                                // OK resets the form as after a save. Cancel reloads the saved
                                // order so it can be edited again. Any other result leaves the
                                // form unchanged.
                                if (oResultadoTef == DialogResult.OK)
                                {
                                    this.DialogResult = DialogResult.OK;

                                    if (this.MdiParent != null)
                                    {
                                        this.limparCamposPessoa();
                                        this.limparCamposItem();
                                        this.limparCamposEntregador();
                                        this._observacao = string.Empty;
                                        this.inicializarInformacoes();
                                        this.chkRetirarNoBalcao.Checked = false;
                                        this.chkPedidoParaViagem.Checked = false;
                                        this.atualizarValorFrete(0);
                                        this._vendedor = this._vendedorAberturaTela;
                                        this.atualizarLayout();
                                        this.atualizarTotaisPedido();

                                        if (this._modeloLancamento == "Balcão")
                                            lkpItem.Focus();
                                        else
                                            this.lkpClienteTelefone.Focus();
                                    }
                                }
                                else if (oResultadoTef == DialogResult.Cancel)
                                {
                                    // The query is by handle, so the list holds at most the one
                                    // order just generated.
                                    List<GPedidos> pedidoFoods = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).ToList();
                                    this.carregarPedidoSuspenso(pedidoFoods, false);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                // Non-TEF path. A handle of zero or less from the payment flow ends the click
                // before any note is generated.
                int pedidoHandle = this.executarPagamentoPedido(true);

                if (pedidoHandle <= 0) return;

                this.gerarNota(pedidoHandle);
                this.enviarEmailAgradecimento();

                // The statement is printed only for order types flagged for it. The parameter
                // chooses between always printing, asking first, or, for any other value, not
                // printing.
                if (_tipoPedido.EhParaImprimirExtrato == true)
                {
                    try
                    {
                        switch (_paramImprimirExtratoConta)
                        {
                            case ImprimirExtratoEnum.Imprimir:
                                new FoodsBLL().ImprimirExtratoPedidoTotal(pedidoHandle, this._modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                                break;

                            case ImprimirExtratoEnum.Perguntar:
                                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                                    new FoodsBLL().ImprimirExtratoPedidoTotal(pedidoHandle, this._modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                                break;
                        }
                    }
                    catch (ImpressoraException iex)
                    {
                        string oMensagemForm = iex.Mensagem + ". Para pedidos baixados a reimpressão do extrado deve ser feita pela tela de Listagem de Pedido.";
                        ControlMessage.ShowMessageError(oMensagemForm);
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(ex.Message);
                    }
                }

                // The cash drawer opens only when the parameter for table-order invoicing is on;
                // this path reads the same parameter.
                if (_paramAbrirGavetaAoFaturarPedidoMesa)
                    AbrirGavetaImpressora();

                // DialogResult is set after the note, email, statement and drawer steps, so a
                // modally shown form closes only after all of them.
                this.DialogResult = DialogResult.OK;

                if (this.MdiParent != null)
                {
                    this.limparCamposPessoa();
                    this.limparCamposItem();
                    this.limparCamposEntregador();
                    this._observacao = string.Empty;
                    this.inicializarInformacoes();
                    this.chkRetirarNoBalcao.Checked = false;
                    this.chkPedidoParaViagem.Checked = false;
                    this.atualizarValorFrete(0);
                    this._vendedor = this._vendedorAberturaTela;
                    this.atualizarLayout();
                    this.atualizarTotaisPedido();


                    if (this._modeloLancamento == "Balcão")
                        lkpItem.Focus();
                    else
                        this.lkpClienteTelefone.Focus();
                }
            }
        }

        /// <summary>
        /// Runs the payment flow and prints the order statement. No reset happens when the flow
        /// returns no handle.
        /// </summary>
        private void btnExtratoPedido_Click(object sender, EventArgs e)
        {
            int oPedidoHandle = this.executarPagamentoPedido(false);

            if (oPedidoHandle <= 0) return;

            try
            {
                new FoodsBLL().ImprimirExtratoPedidoTotal(oPedidoHandle, this._modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
            }
            catch (ImpressoraException iex)
            {
                // The order has already been saved by this point, so the message says to reload
                // the order to reprint.
                string oMensagemForm = iex.Mensagem + ". Para reimpressão do extrado o pedido deve ser carregado novamente.";
                ControlMessage.ShowMessageError(oMensagemForm);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
            finally
            {
                this.DialogResult = DialogResult.OK;

                if (this.MdiParent != null)
                {
                    this.limparCamposPessoa();
                    this.limparCamposItem();
                    this.limparCamposEntregador();
                    this._observacao = string.Empty;
                    this.inicializarInformacoes();
                    this.chkRetirarNoBalcao.Checked = false;
                    this.chkPedidoParaViagem.Checked = false;
                    this.atualizarValorFrete(0);
                    this._vendedor = this._vendedorAberturaTela;
                    this.atualizarLayout();
                    this.atualizarTotaisPedido();


                    if (this._modeloLancamento == "Balcão")
                        lkpItem.Focus();
                    else
                        this.lkpClienteTelefone.Focus();
                }

                this._cupom = null;
            }
        }

        private void btnPedidos_Click(object sender, EventArgs e)
        {
            this.chamarSelecaoPedidoSuspenso();
        }

        /// <summary>
        /// The registration screen gets true only for a delivery launch with no person loaded
        /// (Handle 0). Focus then goes to the product lookup.
        /// </summary>
        private void btnCadastroCliente_Click(object sender, EventArgs e)
        {
            this.executarTelaCadastroPessoa(this._modeloLancamento == "Delivery" && this._infoPessoa.Handle == 0);
            lkpItem.Focus();
        }

        #endregion

        #region [ Ações: LookupEdit ]

        /// <summary>
        /// Opens the product search filtered for combos. The chosen code is written into
        /// lkpItem.Text so the lookup resolves the item. When donotlookup is set, nothing was
        /// chosen and the text is left unchanged.
        /// </summary>
        private void btnProdutos_Click(object sender, EventArgs e)
        {
            using (FormPesItens oFormPesItens = new FormPesItens())
            {
                oFormPesItens._filtrarCombo = true;
                oFormPesItens.ShowDialog();
                object oCodigo = !oFormPesItens.donotlookup ? oFormPesItens.GetValueSelectedByFieldName("codigo") : null;
                if (oCodigo != null) this.lkpItem.Text = oCodigo != null ? oCodigo.ToString() : string.Empty;
            }

            lkpItem.Focus();
        }

        /// <summary>
        /// Only the glyph button opens the product search; other buttons of the lookup keep their
        /// default behaviour.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesItens oFormPesItens = new FormPesItens())
                {
                    oFormPesItens._filtrarCombo = true;
                    oFormPesItens.ShowDialog();
                    object oCodigo = !oFormPesItens.donotlookup ? oFormPesItens.GetValueSelectedByFieldName("codigo") : null;
                    if (oCodigo != null) this.lkpItem.Text = oCodigo != null ? oCodigo.ToString() : string.Empty;
                }

                lkpItem.Focus();
            }
        }

        /// <summary>
        /// The carrier search is retitled "Entregador". Its selected handle, not a code, is written
        /// into the lookup text.
        /// </summary>
        private void lkpTransportadora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesTransportadora oFormPesTransportadora = new FormPesTransportadora())
                {
                    oFormPesTransportadora._TextoTelaTransportadora = "Entregador";
                    oFormPesTransportadora.ShowDialog();
                    object oHandle = !oFormPesTransportadora.donotlookup ? oFormPesTransportadora.GetValueSelectedByFieldName("handle") : null;
                    if (oHandle != null) this.lkpTransportadora.Text = oHandle.ToString();
                }

                lkpTransportadora.Focus();
            }
        }

        #endregion

        #region [ Ações: Grid Itens ]

        /// <summary>
        /// Opens the edit operation for the grid row under the binding source's current position.
        /// </summary>
        private void repositoryItemAlterar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Alterar");
        }

        private void repositoryItemExcluir_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // For an order that already has a GpeHandle above zero, the inner conditional is true
            // on both branches. The rule is therefore: block the deletion when the grid holds one
            // item or fewer. For example, a saved order with 1 item shows the message and one with
            // 2 items deletes. An order without a GpeHandle always deletes.
            if (_pedido.GpeHandle != null && _pedido.GpeHandle > 0 ? ((bsPedidoItem.Count <= 1 && (!((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0) ? _pedido.GpeHandle > 0 : true))) : false)
                ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
            else
                this.executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Excluir");
        }

        /// <summary>
        /// Cancels the current grid item through the same item-operation routine used for edit and
        /// delete.
        /// </summary>
        private void repositoryItemCancelar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Cancelar");
        }

        #endregion

        #region [ Ações: Grids Últimos ]

        /// <summary>
        /// Opens the detail of the selected past order by its handle. Without a past-orders list or
        /// a current row, the user is asked to select a record.
        /// </summary>
        private void repositoryItemButtonDetalhePedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_ultimosPedidosDaPessoa != null && _ultimosPedidosDaPessoa.Count > 0 && bsUltimosPedidos.Current != null)
            {
                string handle = "";
                if (this.bsUltimosPedidos != null && this.bsUltimosPedidos.Count > 0)
                    handle = (bsUltimosPedidos.Current as GPedidosDTO).Handle.ToString();

                if (!string.IsNullOrEmpty(handle))
                    PedidosUtil.ConsultarPedido(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Shows the selected past product in a read-only detail dialog that receives the DTO
        /// directly.
        /// </summary>
        private void repositoryItemButtonDetalheProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_ultimosProdutosDaPessoa != null && _ultimosProdutosDaPessoa.Count > 0 && bsUltimosProdutos.Current != null)
            {
                if (bsUltimosProdutos != null && bsUltimosProdutos.Count > 0)
                {
                    using (FormFoodsPedidoItemConsulta oFormFoodsPedidoItemConsulta = new FormFoodsPedidoItemConsulta())
                    {
                        oFormFoodsPedidoItemConsulta._itemPedido = (bsUltimosProdutos.Current as GItensPedFoodsDTO);
                        oFormFoodsPedidoItemConsulta.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region [ Ações: Menu ]

        #region [ Grids ]

        #region [ Itens ]

        /// <summary>
        /// Stores the items grid layout under the view's name.
        /// </summary>
        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(this.grdvwItens, this.grdvwItens.Name);
        }

        /// <summary>
        /// Deletes the layout stored under the view's name.
        /// </summary>
        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(this.grdvwItens.Name);
        }

        #endregion

        #region [ Últimos Pedidos ]

        /// <summary>
        /// Loads the selected past order by handle into the current screen. The second argument is
        /// true here and false after a TEF cancel.
        /// </summary>
        private void mniGridUltimosPedidosIncluir_Click(object sender, EventArgs e)
        {
            if (_ultimosPedidosDaPessoa != null && _ultimosPedidosDaPessoa.Count > 0 && bsUltimosPedidos.Current != null)
            {
                GPedidosDTO pedOrigem = this.bsUltimosPedidos.Current as GPedidosDTO;
                List<GPedidos> pedidoFoods = managerBll.Consultar<GPedidos>(c => c.Handle == pedOrigem.Handle).ToList();
                this.carregarPedidoSuspenso(pedidoFoods, true);
                lkpItem.Focus();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region [ Últimos Produtos ]

        /// <summary>
        /// Copies a product from the customer's past orders into the current order.
        /// </summary>
        private void mniGridUltimosProdutosIncluir_Click(object sender, EventArgs e)
        {
            if (_ultimosProdutosDaPessoa != null && _ultimosProdutosDaPessoa.Count > 0 && bsUltimosProdutos.Current != null)
            {
                GItensPedFoodsDTO oUltimoProdItem = this.bsUltimosProdutos.Current as GItensPedFoodsDTO;

                // The order is saved first so the copied item has an order to belong to. If that
                // save fails, no item is copied, but the list, grid and totals are still
                // refreshed.
                if (this.salvarPedido(false))
                    new FoodsBLL().copiarGItensPedParaTempPedidoItem(oUltimoProdItem, this._pedido, GlobalUsuario.Usuario.Login, _vendedorItem, GlobalConfig.Config._ParamUtilizaPromocaoVenda);

                // The item list is reloaded from storage instead of being changed in memory, so
                // the grid shows what was actually saved, including promotion prices.
                this._pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(this._pedido);

                this.atualizarGridItens(oUltimoProdItem.Handle);
                this.atualizarTotaisPedido();

                // When the product lookup is in edit mode, focus moves to the grid before its
                // fields are cleared.
                if (this.lkpItem.IsEditorActive) this.grdItens.Focus();


                limparCamposItem();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #endregion

        #region [ Barra de Menus ]

        /// <summary>
        /// Each menu item forwards only while its button is enabled and visible, so shortcuts obey
        /// the same availability as the buttons. Focusing the button first makes the control being
        /// edited lose focus, which runs its validation before the handler reads values.
        /// </summary>
        private void bbiSalvarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnSalvarPedido.Enabled && this.btnSalvarPedido.Visible)
            {
                this.btnSalvarPedido.Focus();
                this.btnSalvarPedido_Click(sender, e);
            }
        }

        private void bbiFaturarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnFaturarPedido.Enabled && this.btnFaturarPedido.Visible)
            {
                btnFaturarPedido.Focus();
                this.btnFaturarPedido_Click(sender, e);
            }
        }

        /// <summary>
        /// The default consumer is sent as 0, so the statement is not opened for the generic
        /// consumer.
        /// </summary>
        private void bbiExtratoCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormRotExtrato oFormRotConsultaExtrato = new FormRotExtrato())
            {
                oFormRotConsultaExtrato._handlePessoa = this._handlePessoa != this._consumidorPadrao.Handle ? _handlePessoa : 0;
                oFormRotConsultaExtrato.ShowDialog();
            }
        }

        private void bbiExtratoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnExtratoPedido.Enabled && this.btnExtratoPedido.Visible)
            {
                btnExtratoPedido.Focus();
                this.btnExtratoPedido_Click(sender, e);
            }
        }

        private void bbiCadastroCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnCadastroCliente.Enabled && this.btnCadastroCliente.Visible)
            {
                btnCadastroCliente.Focus();
                this.btnCadastroCliente_Click(sender, e);
            }
        }

        private void bbiProdutos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnProdutos.Enabled && this.btnProdutos.Visible)
            {
                btnProdutos.Focus();
                this.btnProdutos_Click(sender, e);
            }
        }

        private void bbiPedidos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnPedidos.Enabled && this.btnPedidos.Visible)
            {
                btnPedidos.Focus();
                this.btnPedidos_Click(sender, e);
            }
        }

        /// <summary>
        /// The NFC-e manager opens with the current branch written into its branch lookup.
        /// </summary>
        private void bbiGerenciadorNFCe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormPesGerenciadorNFCe oFormRotGerenciaNFCe = new FormPesGerenciadorNFCe())
            {
                oFormRotGerenciaNFCe.lkpFilial.Text = this._filial.HandleNome;
                oFormRotGerenciaNFCe.ShowDialog();
            }
        }

        #endregion

        #endregion

        #region [ Pessoa ]

        /// <summary>
        /// Loads a person chosen in the lookup. It sets the address, phones, freight, loyalty
        /// button and optionally the seller, and recalculates item prices. Choosing the person
        /// already loaded (same _handlePessoa) skips all of this and only runs the registration
        /// check at the end.
        /// </summary>
        private void executarLookupPessoa(Pessoas pessoa, PessoasComplemento endereco)
        {
            if (pessoa != null && pessoa.Handle != _handlePessoa)
            {
                // An explicitly passed address wins; otherwise the person's billing address is
                // used.
                _enderecoPessoa = endereco != null ? endereco : new PessoasBLL().getEnderecoCobranca(pessoa);

                string oCelular = new PessoasBLL().getCelularEndereco(_enderecoPessoa);
                string oTelefone = new PessoasBLL().getTelefoneEndereco(_enderecoPessoa);

                // When the address has no mobile or landline, the phone typed in the screen is
                // classed as mobile or landline. It fills that field and is stored on the person
                // as a commercial phone.
                if (string.IsNullOrEmpty(oCelular) && string.IsNullOrEmpty(oTelefone))
                {
                    if (_telefonePessoa.EhTelefoneCelular())
                        oCelular = _telefonePessoa;
                    else
                        oTelefone = _telefonePessoa;

                    new PessoasBLL().setPessoaFone(pessoa, endereco, 0, GlobalUsuario.Usuario.Login, !string.IsNullOrEmpty(oCelular) ? "Celular" : "Telefone", "Comercial", _telefonePessoa);
                }

                // With freight enabled and a neighbourhood value above zero, that value is used;
                // for example 7.50 gives 7.50. Otherwise the default freight applies, as it does
                // when freight is disabled.
                decimal oValorFrete = _paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0
                                      ? _enderecoPessoa.BaiHandle.Valor
                                      : _paramValorFretePadrao;

                // When the per-km table is enabled it overrides the value above. A calculation
                // error falls back to the default freight and only informs the user.
                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                {
                    try
                    {
                        oValorFrete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, false);
                    }
                    catch (Exception ex)
                    {
                        string oMensagem = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão.");
                        oValorFrete = _paramValorFretePadrao;
                        ControlMessage.ShowMessageInformation(oMensagem);
                    }
                }

                // When CgcCpf has exactly 14 characters the Rg field is shown in the document
                // slot, otherwise Insc. A missing street number is shown as 0.
                this.atualizaDadosPessoa(pessoa, _enderecoPessoa, pessoa.Nome,
                                         !string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : "",
                                         !string.IsNullOrEmpty(pessoa.CgcCpf) && pessoa.CgcCpf.Length == 14 ? pessoa.Rg : pessoa.Insc,
                                         _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : "",
                                         _enderecoPessoa.Endereco,
                                         _enderecoPessoa.Numero.HasValue ? Convert.ToInt32(_enderecoPessoa.Numero) : 0,
                                         _enderecoPessoa.Complemento,
                                         _enderecoPessoa.Bairro,
                                         _enderecoPessoa.Cep,
                                         _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : "",
                                         _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : "",
                                         oCelular,
                                         oTelefone,
                                         pessoa.Email1,
                                         oValorFrete,
                                         pessoa.DtNascimento);

                // Prices of items already in the order are recalculated after the person changes,
                // then the loyalty balance is checked for this person.
                this.recalcularPrecoItens();
                this.validarSaldoFidelidadePessoa(pessoa);

                // With the parameter on and a seller on the person's record, that seller becomes
                // both the order and item seller, and the form title is refreshed.
                if (_paramUtilizarVendedorPessoa && pessoa.VenHandle != null)
                {
                    _vendedor = pessoa.VenHandle;
                    _vendedorItem = _vendedor;
                    this.atualizaTextForm();
                }
            }
            else if (pessoa == null)
            {
                // A null person clears every customer field and sets freight to 0.
                this.atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", 0, null);
                _enderecoPessoa = null;
            }

            this.validarSituacaoCadastroPessoa(pessoa, _enderecoPessoa);
        }

        /// <summary>
        /// The loyalty button is visible only when at least one program balance reaches its
        /// required points. Without a loyalty manager the button is left as it was.
        /// </summary>
        private void validarSaldoFidelidadePessoa(Pessoas pessoa)
        {
            if (_fidelidadeManager != null)
            {
                listFidelidadeSaldoDto = _fidelidadeManager.GetSaldo(pessoa.CgcCpf);

                bool oPossuiSaldo = listFidelidadeSaldoDto.Any(a => a.Saldo >= a.Pontuacao);

                btnFidelidade.Visible = oPossuiSaldo;
            }
        }

        /// <summary>
        /// Loads a customer from a chosen phone record. The address comes from the phone's
        /// PecHandle and the person from its PesHandle. Unlike executarLookupPessoa, it does not
        /// recalculate prices, check loyalty or change the seller. Picking the number already in
        /// _telefonePessoa skips straight to the registration check.
        /// </summary>
        private void executarLookupPessoaFone(PessoasFone pessoaFone)
        {
            if (pessoaFone != null && pessoaFone.Numero != _telefonePessoa)
            {
                _enderecoPessoa = pessoaFone.PecHandle;

                // Freight follows the same rules as the person lookup: the neighbourhood value
                // above zero, else the default, with the per-km table overriding when enabled.
                decimal oValorFrete = _paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0
                                      ? _enderecoPessoa.BaiHandle.Valor
                                      : _paramValorFretePadrao;

                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                {
                    try
                    {
                        oValorFrete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, false);
                    }
                    catch (Exception ex)
                    {
                        string oMensagem = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão");
                        oValorFrete = _paramValorFretePadrao;
                        ControlMessage.ShowMessageInformation(oMensagem);
                    }
                }

                Pessoas oPessoa = pessoaFone.PesHandle;

                // A phone of type "Celular" fills the mobile field and leaves the landline empty;
                // any other type does the reverse.
                this.atualizaDadosPessoa(oPessoa, _enderecoPessoa, oPessoa.Nome,
                                         !string.IsNullOrEmpty(oPessoa.CgcCpf) ? oPessoa.CgcCpf : "",
                                         !string.IsNullOrEmpty(oPessoa.CgcCpf) && oPessoa.CgcCpf.Length == 14 ? oPessoa.Rg : oPessoa.Insc,
                                         _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : "",
                                         _enderecoPessoa.Endereco,
                                         _enderecoPessoa.Numero.HasValue ? Convert.ToInt32(_enderecoPessoa.Numero) : 0,
                                         _enderecoPessoa.Complemento,
                                         _enderecoPessoa.Bairro,
                                         _enderecoPessoa.Cep,
                                         _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : "",
                                         _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : "",
                                         pessoaFone.Tipo == "Celular" ? pessoaFone.Numero : "",
                                         pessoaFone.Tipo != "Celular" ? pessoaFone.Numero : "",
                                         oPessoa.Email1,
                                         oValorFrete,
                                         oPessoa.DtNascimento);
            }
            else if (pessoaFone == null)
            {
                this.atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", 0, null);
                _enderecoPessoa = null;
            }

            // The registration check receives the phone's person, or null when no phone was
            // chosen.
            this.validarSituacaoCadastroPessoa(pessoaFone != null ? pessoaFone.PesHandle : null, _enderecoPessoa);
        }

        #endregion

        #region [ Validações: Itens ]

        /// <summary>
        /// The total is quantity times price rounded to 2 places with decimal.Round's default
        /// banker's rounding. For example, 3 × 2.335 = 7.005 rounds to 7.00, and 3 × 2.345 = 7.035
        /// rounds to 7.04.
        /// </summary>
        private void afterValidated_CamposItem()
        {
            edtItemTotal.EditValue = decimal.Round((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue, 2);
        }

        #endregion
    }
}
