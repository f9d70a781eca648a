/*
 * Handles the form's buttons, menu-bar shortcuts and grid buttons for entering counter ("Balcão")
 * and delivery orders, and loads a chosen person or phone into the screen with its freight value.
 * The save, bill and order-statement handlers first obtain an order handle from
 * executarPagamentoPedido or salvarGerarPedido and stop when it is not positive. On success they
 * print, set DialogResult to OK and, when the form is an MDI child, reset the shared order state
 * (person, items, delivery person, observation, freight, seller, _cupom) for the next order. A
 * person lookup runs in this order: address resolution, branch search (EncontraFilialMaisProxima,
 * then validateFilialMaisProxima), freight calculation, atualizaDadosPessoa, and finally
 * validarSituacaoCadastroPessoa, which checks the registration and the neighborhood freight. Most
 * menu-bar items only forward to their button's handler when that button is enabled and visible.
 */
using IndicadorPresencaEnum = Zalneren.EDoc.NFCe.IndicadorPresencaComprador;
using System;
using System.Linq;
using System.Windows.Forms;
using FileHelpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.Entity.Enum;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {

        #region "Botões do Formulário"

        /// <summary>
        /// Saves the current order. In counter mode, the "Solicitar Pagamento" setting sends the
        /// order through the payment flow without billing (false). Otherwise the order is saved
        /// with salvarGerarPedido. Any other launch model always goes through the payment flow.
        /// Every branch returns early on a handle of zero or less, so the report, the reset and the
        /// clearing of _cupom happen only after a successful save.
        /// </summary>
        private void btnSalvarPedido_Click(object sender, EventArgs e)
        {
            // An order type whose model handle equals 160 is swapped for the default type from
            // getTipoPedidoPadrao before anything is saved, so the saved order never carries that
            // model.
            if (_tipoPedido.Modelo.Handle == 160) _tipoPedido = getTipoPedidoPadrao();

            int handlePedido = 0;

            // An exact string comparison. Any other value of _modeloLancamento, including
            // "Delivery", takes the else branch and the payment flow.
            if (_modeloLancamento == "Balcão")
            {
                if (_foodsConfig.AcaoSalvarLancamento == "Solicitar Pagamento")
                {
                    handlePedido = executarPagamentoPedido(false);
                    if (handlePedido <= 0)
                        return;
                }
                else
                {
                    // Registration is offered only when the setting asks to identify the customer,
                    // the order has no GpeHandle yet (null or 0), and both labels still show the
                    // default consumer's name and CgcCpf. It is done before saving so that the
                    // save below can use the person picked in that screen.
                    if (_foodsConfig.AcaoSalvarLancamento == "Identificar Cliente" && (_pedido.GpeHandle == null || _pedido.GpeHandle == 0) && lblClienteNome.Text == _consumidorPadrao.Nome && lblClienteCpf.Text == _consumidorPadrao.CgcCpf)
                        btnCadastroCliente_Click(null, null);

                    handlePedido = salvarGerarPedido(false, false);
                        if (handlePedido <= 0)
                            return;
                    }
            }
            else
            {
                handlePedido = executarPagamentoPedido(false);
                if (handlePedido <= 0)
                    return;
            }

            // Always true when reached, because both paths above return on a non-positive handle.
            // For a form shown modally, setting DialogResult closes it. An MDI child stays open
            // and is prepared for the next order by the block below.
            if (handlePedido > 0)
            {
                PedidosUtil.ExecutarRelatorioPedido(handlePedido, false);
                this.DialogResult = DialogResult.OK;
            }

            // The reset order matters: fields are cleared and inicializarInformacoes runs before
            // freight is zeroed and the opening seller is restored, and only then are the layout
            // and totals recomputed from the cleared state. Counter mode puts focus on the item
            // editor and delivery mode on the phone lookup, which is where each mode starts
            // typing.
            if (this.MdiParent != null)
            {
                limparCamposPessoa();
                limparCamposItem();
                limparCamposEntregador();
                _observacao = string.Empty;
                inicializarInformacoes();
                chkRetirarNoBalcao.Checked = false;
                atualizarValorFrete(0.00m);

                _vendedor = _vendedorAberturaTela;

                atualizarLayout();
                atualizarTotaisPedido();

                if (_modeloLancamento == "Balcão")
                    lkpItem.Focus();
                else
                    lkpClienteTelefone.Focus();
            }

            // Reached only after a successful save, since every failure path returned earlier.
            _cupom = null;
        }

        /// <summary>
        /// Bills the order. It runs the payment flow with billing (true), then generates the
        /// invoice, sends the thank-you e-mail, optionally prints the statement, optionally opens
        /// the cash drawer, and resets the screen. Printing errors are only shown to the user, so a
        /// billed order is never rolled back by a printer failure.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            // The terminal cash check runs only when cash control is generated. A failed check
            // stops billing before any payment screen opens.
            if (geraControleDeCaixa())
                if (!CaixasTerminal.ValidarCaixaTerminal.Executar())
                    return;

            int handlePedido = executarPagamentoPedido(true);

            if (handlePedido > 0)
            {
                gerarNota(handlePedido);
                enviarEmailAgradecimento();

                // The explicit comparison with true means any other value skips statement printing
                // entirely.
                if (_tipoPedido.EhParaImprimirExtrato == true)
                {
                    try
                    {
                        // Only the two listed options print. Any other value of
                        // _paramImprimirExtratoConta prints nothing.
                        switch (_paramImprimirExtratoConta)
                        {
                            case ImprimirExtratoEnum.SempreImprimir:
                                new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                                break;
                            case ImprimirExtratoEnum.PerguntarSeQuerImprimir:
                                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.DesejaImprimirExtrato))
                                    new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                                break;
                        }
                    }
                    catch (ImpressoraException ex)
                    {
                        // Caught before the general Exception because it is more specific. The
                        // appended text points to the order listing screen, since the order is
                        // already billed and this screen is about to be reset.
                        string mensagem = ex.Mensagem + ". Para pedidos baixados a reimpressão do extrado deve ser feita pela tela de Listagem de Pedido.";
                        ControlMessage.ShowMessageError(mensagem);
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(ex.Message);
                    }
                }

                // The drawer opens after the printing attempt, whether or not printing succeeded.
                if (_paramAbrirGavetaAoFaturarPedidoMesa)
                    AbrirGavetaImpressora();

                this.DialogResult = DialogResult.OK;

                if (this.MdiParent != null)
                {
                    limparCamposPessoa();
                    limparCamposItem();
                    limparCamposEntregador();
                    _observacao = string.Empty;
                    inicializarInformacoes();
                    chkRetirarNoBalcao.Checked = false;
                    atualizarValorFrete(0.00m);

                    _vendedor = _vendedorAberturaTela;

                    atualizarLayout();
                    atualizarTotaisPedido();

                    if (_modeloLancamento == "Balcão")
                        lkpItem.Focus();
                    else
                        lkpClienteTelefone.Focus();
                }

                // Unlike the save handler, this clearing sits inside the success block, so a
                // failed billing leaves _cupom as it was.
                _cupom = null;
            }
        }

        /// <summary>
        /// Prints the order statement after running the payment flow without billing. A
        /// non-positive handle stops before printing. Otherwise the finally block resets the screen
        /// even when printing fails, which is why the error text says the order must be loaded
        /// again to reprint.
        /// </summary>
        private void btnExtratoPedido_Click(object sender, EventArgs e)
        {
            int handlePedido = executarPagamentoPedido(false);

            if (handlePedido <= 0)
                return;

            try
            {
                new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
            }
            catch (ImpressoraException ex)
            {
                string mensagem = ex.Mensagem + ". Para reimpressão do extrado o pedido deve ser carregado novamente.";
                ControlMessage.ShowMessageError(mensagem);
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
                    limparCamposPessoa();
                    limparCamposItem();
                    limparCamposEntregador();
                    _observacao = string.Empty;
                    inicializarInformacoes();
                    chkRetirarNoBalcao.Checked = false;
                    atualizarValorFrete(0.00m);

                    _vendedor = _vendedorAberturaTela;

                    atualizarLayout();
                    atualizarTotaisPedido();

                    if (_modeloLancamento == "Balcão")
                        lkpItem.Focus();
                    else
                        lkpClienteTelefone.Focus();
                }

                _cupom = null;
            }
        }

        private void btnPedidos_Click(object sender, EventArgs e)
        {
            chamarSelecaoPedidoSuspenso();
        }

        /// <summary>
        /// The argument is true only in delivery mode with no person loaded (_infoPessoa.Handle
        /// equal to 0). Focus then moves to the item editor so typing continues with products.
        /// </summary>
        private void btnCadastroCliente_Click(object sender, EventArgs e)
        {
            executarTelaCadastroPessoa(_modeloLancamento == "Delivery" && _infoPessoa.Handle == 0);
            lkpItem.Focus();
        }

        /// <summary>
        /// Opens the product search with _filtrarCombo set. When donotlookup is false, the "codigo"
        /// column of the selected row is copied into the item editor's text. A closed dialog or
        /// empty selection leaves the editor untouched.
        /// </summary>
        private void btnProdutos_Click(object sender, EventArgs e)
        {
            using (FormPesItens form = new FormPesItens())
            {
                form._filtrarCombo = true;
                form.ShowDialog();
                object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("codigo") : null;
                if (retorno != null)
                    lkpItem.Text = retorno != null ? retorno.ToString() : string.Empty;
            }
            lkpItem.Focus();
        }

        #endregion

        #region "Outros"

        /// <summary>
        /// Only the editor's Glyph button opens the product search. Any other button kind on
        /// lkpItem is ignored here. The search behaves the same as btnProdutos_Click.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    form._filtrarCombo = true;
                    form.ShowDialog();
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (retorno != null)
                        lkpItem.Text = retorno != null ? retorno.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }

        }

        /// <summary>
        /// Opens the carrier search titled "Entregador" and copies the selected row's "handle"
        /// column into lkpTransportadora. Other button kinds are ignored.
        /// </summary>
        private void lkpTransportadora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (FormPesTransportadora form = new FormPesTransportadora())
                {
                    form._TextoTelaTransportadora = "Entregador";
                    form.ShowDialog();
                    object retorno = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;
                    if (retorno != null)
                        lkpTransportadora.Text = retorno.ToString();
                }
                lkpTransportadora.Focus();
            }
        }

        /// <summary>
        /// The row under the grid is taken from bsPedidoItem.Current. The as-cast gives null when
        /// the current object is not a TempPedidosItem.
        /// </summary>
        private void repositoryItemAlterar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Alterar");
        }

        private void repositoryItemExcluir_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Once GpeHandle is required to be positive, the result is this: deletion is refused
            // when the order already has a positive GpeHandle and the item source holds at most
            // one row. Otherwise the current row goes to the "Excluir" operation.
            if (_pedido.GpeHandle != null && _pedido.GpeHandle > 0 && (bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle != null && _pedido.GpeHandle > 0)))
                ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
            else
                executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Excluir");
        }

        private void repositoryItemCancelar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Cancelar");
        }

        /// <summary>
        /// Needs a loaded, non-empty list of the person's past orders and a current row. The Handle
        /// of that GPedidosDTO is turned into a string and passed to PedidosUtil.ConsultarPedido.
        /// An empty handle string skips the call.
        /// </summary>
        private void repositoryItemButtonDetalhePedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_ultimosPedidosDaPessoa != null && _ultimosPedidosDaPessoa.Count > 0 && bsUltimosPedidos.Current != null)
            {
                string handlePedido = "";
                if (bsUltimosPedidos != null && bsUltimosPedidos.Count > 0)
                    handlePedido = (bsUltimosPedidos.Current as GPedidosDTO).Handle.ToString();

                if (!string.IsNullOrEmpty(handlePedido))
                    PedidosUtil.ConsultarPedido(handlePedido);
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Same preconditions as the order detail handler. The current GItensPedFoodsDTO is handed
        /// to the item consultation screen, shown modally.
        /// </summary>
        private void repositoryItemButtonDetalheProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_ultimosProdutosDaPessoa != null && _ultimosProdutosDaPessoa.Count > 0 && bsUltimosProdutos.Current != null)
            {
                if (bsUltimosProdutos != null && bsUltimosProdutos.Count > 0)
                {
                    using (FormFoodsPedidoItemConsulta frm = new FormFoodsPedidoItemConsulta())
                    {
                        frm._itemPedido = bsUltimosProdutos.Current as GItensPedFoodsDTO;
                        frm.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Stores the item grid's layout as XML under the grid view's name, which is the same key
        /// that the restore handler deletes.
        /// </summary>
        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the stored layout for this grid view. The grid itself is not redrawn here.
            this.grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// Menu-bar shortcut for saving. Moving focus to the button first makes the editor that had
        /// focus leave and run its validation before the click handler reads the screen. A hidden
        /// or disabled button makes the shortcut do nothing.
        /// </summary>
        private void bbiSalvarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnSalvarPedido.Enabled == true && btnSalvarPedido.Visible == true)
            {
                btnSalvarPedido.Focus();
                btnSalvarPedido_Click(sender, e);
            }
        }

        /// <summary>
        /// Same focus-then-click pattern as the save shortcut, guarded by the billing button's
        /// Enabled and Visible state.
        /// </summary>
        private void bbiFaturarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnFaturarPedido.Enabled == true && btnFaturarPedido.Visible == true)
            {
                btnFaturarPedido.Focus();
                btnFaturarPedido_Click(sender, e);
            }
        }

        private void bbiExtratoCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormRotExtrato form = new FormRotExtrato())
            {
                // When the default consumer is loaded, the statement screen opens with 0, so no
                // specific person is preselected.
                form._handlePessoa = _handlePessoa != _consumidorPadrao.Handle ? _handlePessoa : 0; //Não enviar o handle do consumidor padrão
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Same focus-then-click pattern, guarded by the order statement button's state.
        /// </summary>
        private void bbiExtratoPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnExtratoPedido.Enabled == true && btnExtratoPedido.Visible == true)
            {
                btnExtratoPedido.Focus();
                btnExtratoPedido_Click(sender, e);
            }
        }

        /// <summary>
        /// Same focus-then-click pattern, guarded by the customer registration button's state.
        /// </summary>
        private void bbiCadastroCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnCadastroCliente.Enabled == true && btnCadastroCliente.Visible == true)
            {
                btnCadastroCliente.Focus();
                btnCadastroCliente_Click(sender, e);
            }
        }

        /// <summary>
        /// Same focus-then-click pattern, guarded by the products button's state.
        /// </summary>
        private void bbiProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnProdutos.Enabled == true && btnProdutos.Visible == true)
            {
                btnProdutos.Focus();
                btnProdutos_Click(sender, e);
            }
        }

        /// <summary>
        /// Same focus-then-click pattern, guarded by the orders button's state.
        /// </summary>
        private void bbiPedidos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnPedidos.Enabled == true && btnPedidos.Visible == true)
            {
                btnPedidos.Focus();
                btnPedidos_Click(sender, e);
            }
        }

        private void bbiGerenciadorNFCe_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormPesGerenciadorNFCe form = new FormPesGerenciadorNFCe())
            {
                // Prefills the NFC-e manager's branch lookup with the current branch's HandleNome
                // text before showing it.
                form.lkpFilial.Text = _filial.HandleNome;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads a past order of the person into the screen. The selected order's Handle is
        /// queried as GPedidos and the resulting list is passed to carregarPedidoSuspenso with
        /// true.
        /// </summary>
        private void mniGridUltimosPedidosIncluir_Click(object sender, EventArgs e)
        {
            if (_ultimosPedidosDaPessoa != null && _ultimosPedidosDaPessoa.Count > 0 && bsUltimosPedidos.Current != null)
            {
                GPedidosDTO pedOrigem = bsUltimosPedidos.Current as GPedidosDTO;

                var pedidosSuspensos = managerBll.Consultar<GPedidos>(c => c.Handle == pedOrigem.Handle).ToList();

                carregarPedidoSuspenso(pedidosSuspensos, true);

                lkpItem.Focus();
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Adds a product from the person's past orders. The item is copied into the temporary
        /// order items only when salvarPedido(false, false) succeeds. The item list, grid and
        /// totals are reloaded afterwards in either case. The grid is positioned using the copied
        /// item's Handle, and the item fields are cleared at the end.
        /// </summary>
        private void mniGridUltimosProdutosIncluir_Click(object sender, EventArgs e)
        {
            if (_ultimosProdutosDaPessoa != null && _ultimosProdutosDaPessoa.Count > 0 && bsUltimosProdutos.Current != null)
            {
                GItensPedFoodsDTO itemPedido = bsUltimosProdutos.Current as GItensPedFoodsDTO;

                if (salvarPedido(false, false))
                    new FoodsBLL().copiarGItensPedParaTempPedidoItem(itemPedido, _pedido, GlobalUsuario.Usuario.Login, _vendedorItem, GlobalConfig.Config._ParamUtilizaPromocaoVenda);

                _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                atualizarGridItens(itemPedido.Handle);
                atualizarTotaisPedido();

                // Moving focus to the grid while the item editor is active takes the cursor out of
                // that editor before limparCamposItem clears it.
                if (lkpItem.IsEditorActive)
                    grdItens.Focus();

                limparCamposItem();
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region "Operações com DataSource"

        /// <summary>
        /// Atualiza na tela os dados da pessoa e do seu endereço, calculando o valor do frete.
        /// </summary>
        /// <param name="pessoa">Pessoa selecionada.</param>
        /// <param name="endereco">Endereço da pessoa; quando nulo é utilizado o endereço de cobrança.</param>
        private void executarLookupPessoa(Zalneren.Entity.Pessoas pessoa, PessoasComplemento endereco = null, bool ehParaValidarFilial = true)
        {
            // Acts only when the person differs from the one in _handlePessoa. Choosing the same
            // person again skips the update but still reaches the registration validation at the
            // end. A null person clears the person fields and the address.
            if (pessoa != null && pessoa.Handle != _handlePessoa)
            {
                // With no address argument, the billing address returned by PessoasBLL is used,
                // and _enderecoPessoa holds it for the rest of the method.
                _enderecoPessoa = endereco != null ? endereco : new PessoasBLL().getEnderecoCobranca(pessoa);

                string pessoaFoneCelular = new PessoasBLL().getCelularEndereco(_enderecoPessoa);
                string pessoaFoneFixo = new PessoasBLL().getTelefoneEndereco(_enderecoPessoa);

                // When the address has neither a mobile nor a landline number, the number typed in
                // _telefonePessoa fills one of the two, chosen by EhTelefoneCelular. It is then
                // recorded on the person with type "Celular" or "Telefone" and "Comercial".
                if (string.IsNullOrEmpty(pessoaFoneCelular) && string.IsNullOrEmpty(pessoaFoneFixo))
                {
                    if (_telefonePessoa.EhTelefoneCelular())
                        pessoaFoneCelular = _telefonePessoa;
                    else
                        pessoaFoneFixo = _telefonePessoa;

                    new PessoasBLL().setPessoaFone(pessoa, endereco, 0, GlobalUsuario.Usuario.Login, !string.IsNullOrEmpty(pessoaFoneCelular) ? "Celular" : "Telefone", "Comercial", _telefonePessoa);
                }

                // Starting freight: with freight enabled and a neighborhood whose Valor is
                // positive, that value is used, for example 7.50 gives 7.50. A Valor of 0, a
                // missing neighborhood or disabled freight gives _paramValorFretePadrao.
                decimal _frete = _paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;

                //Encontra a filial mais próxima do endereço e atualiza a filial da tela.
                EncontraFilialMaisProxima(_enderecoPessoa, ehParaValidarFilial);

                // The branch search above runs first, so in region mode _filial may already have
                // been replaced by the region's branch when freight is computed here. Without the
                // km-table setting, the starting freight from above is kept.
                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                {
                    try
                    {
                        // In region mode, freight comes from the ValorFrete of the neighborhood's
                        // region. A missing neighborhood raises an exception that the catch below
                        // turns into default freight. A missing region only shows a message and
                        // keeps the starting freight.
                        if (_paramUtilizaFretePorRegiao)
                        {
                            if (_enderecoPessoa.BaiHandle == null)
                            {
                                //O cadastro do endereço da pessoa deve manter sempre válido o cadastro de bairro, isso para que possa ser preenchido o valor do frete
                                throw new Exception("Cliente informado não possui bairro no cadastro de endereço!");
                            }
                            else
                            {
                                var enderecoRegiao = _enderecoPessoa;
                                var lstRegioesCidade = managerBll.Consultar<RegioesCidade>(c => c.Handle == enderecoRegiao.BaiHandle.RegHandle.Handle).FirstOrDefault();

                                if (lstRegioesCidade != null)
                                    _frete = lstRegioesCidade.ValorFrete;
                                else
                                    ControlMessage.ShowMessage("Não foi encontrada região no endereço do cliente, verifique o bairro para resolver o problema!");
                            }
                        }
                        else
                        {
                            // Without regions, the freight table service computes the value from
                            // the current branch and the address.
                            _frete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        string messageErrorFrete = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão.");

                        // Any failure in either freight method falls back to the default value,
                        // and the reason is shown together with a note that the default was used.
                        _frete = _paramValorFretePadrao;
                        ControlMessage.ShowMessageInformation(messageErrorFrete);
                    }
                }

                // A CgcCpf of exactly 14 characters sends Rg as the document field, and any other
                // length or an empty value sends Insc. A null address number is sent as 0, and a
                // null state or city sends empty text.
                atualizaDadosPessoa(
                    pessoa
                    , _enderecoPessoa
                    , pessoa.Nome
                    , !string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : ""
                    , !string.IsNullOrEmpty(pessoa.CgcCpf) && pessoa.CgcCpf.Length == 14 ? pessoa.Rg : pessoa.Insc
                    , _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : ""
                    , _enderecoPessoa.Endereco
                    , _enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0
                    , _enderecoPessoa.Complemento
                    , _enderecoPessoa.Bairro
                    , _enderecoPessoa.Cep
                    , _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : ""
                    , _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : ""
                    , pessoaFoneCelular
                    , pessoaFoneFixo
                    , pessoa.Email1
                    , _frete
                    , pessoa.DtNascimento);
            }
            else if (pessoa == null)
            {
                // With no person, every text field is blanked, the number and freight are sent as
                // 0, and the birth date as null. The address is cleared afterwards so the
                // validation below sees no address.
                atualizaDadosPessoa(
                    null
                    , null
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , 0
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , 0
                    , null);

                _enderecoPessoa = null;
            }

            // Runs on every path, including a repeated selection of the same person and a null
            // person.
            validarSituacaoCadastroPessoa(pessoa, _enderecoPessoa);
        }

        /// <summary>
        /// Phone-based counterpart of executarLookupPessoa. It acts only when the number differs
        /// from _telefonePessoa, and it takes the address linked to the phone (PecHandle). It does
        /// no branch search and no region freight: only the neighborhood value or default, then the
        /// km table.
        /// </summary>
        private void executarLookupPessoaFone(PessoasFone pessoaFone)
        {
            if (pessoaFone != null && pessoaFone.Numero != _telefonePessoa)
            {
                _enderecoPessoa = pessoaFone.PecHandle;

                decimal _frete = _paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;

                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                {
                    try
                    {
                        _frete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, true);
                    }
                    catch (Exception ex)
                    {
                        string messageErrorFrete = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão");
                        _frete = _paramValorFretePadrao;
                        ControlMessage.ShowMessageInformation(messageErrorFrete);
                    }
                }

                // The phone's Tipo decides the column: "Celular" fills the mobile field, and any
                // other type fills the landline field, leaving the other one empty.
                atualizaDadosPessoa(
                    pessoaFone.PesHandle
                    , _enderecoPessoa
                    , pessoaFone.PesHandle.Nome
                    , !string.IsNullOrEmpty(pessoaFone.PesHandle.CgcCpf) ? pessoaFone.PesHandle.CgcCpf : ""
                    , !string.IsNullOrEmpty(pessoaFone.PesHandle.CgcCpf) && pessoaFone.PesHandle.CgcCpf.Length == 14 ? pessoaFone.PesHandle.Rg : pessoaFone.PesHandle.Insc
                    , _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : ""
                    , _enderecoPessoa.Endereco
                    , _enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0
                    , _enderecoPessoa.Complemento
                    , _enderecoPessoa.Bairro
                    , _enderecoPessoa.Cep
                    , _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : ""
                    , _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : ""
                    , pessoaFone.Tipo == "Celular" ? pessoaFone.Numero : ""
                    , pessoaFone.Tipo != "Celular" ? pessoaFone.Numero : ""
                    , pessoaFone.PesHandle.Email1
                    , _frete
                    , pessoaFone.PesHandle.DtNascimento);
            }
            else if (pessoaFone == null)
            {
                atualizaDadosPessoa(
                    null
                    , null
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , 0
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , 0
                    , null);

                _enderecoPessoa = null;
            }

            // The person validated is the phone's owner, or null when no phone was given.
            validarSituacaoCadastroPessoa(pessoaFone != null ? pessoaFone.PesHandle : null, _enderecoPessoa);
        }

        private void afterValidated_CamposItem()
        {
            // Line total = quantity × unit price, rounded to 2 places with decimal.Round's default
            // to-even rule. For example, 3 × 2.335 = 7.005 becomes 7.00. The unboxing casts
            // require both editors to hold decimal values.
            edtItemTotal.EditValue = decimal.Round((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue, 2);
        }
        #endregion

        #region "Validações Extras"

        /// <summary>
        /// Warns about blocked or inactive people, then for delivery orders with freight enabled
        /// and a delivery presence indicator, checks that the address has a neighborhood with a
        /// freight value. Missing values are offered for registration or replaced by the default
        /// freight.
        /// </summary>
        private void validarSituacaoCadastroPessoa(Zalneren.Entity.Pessoas pessoa, PessoasComplemento endereco)
        {
            //Validação do Cadastro da Pessoa
            if (pessoa != null)
            {
                if (pessoa.Bloqueado)
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaBloqueada);

                    if (lkpClienteTelefone.CanFocus)
                        lkpClienteTelefone.Focus();
                }

                if (!pessoa.Ativo)
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaInativa);

                    if (lkpClienteTelefone.CanFocus)
                        lkpClienteTelefone.Focus();
                }

                // Runs after both warnings, so the item editor takes focus whenever it can, even
                // right after a blocked or inactive message moved focus to the phone lookup.
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }

            //Validação do Endereço da Pessoa
            if (_modeloLancamento == "Delivery" && _paramHabilitarFrete && _indicadorPresenca == (int)IndicadorPresencaEnum.Delivery)
            {
                if (endereco != null && new PessoasBLL().getCadastroBairroObrigatorio()) //Valida se existe endereço e se o cadastro de bairro é obrigatorio, conforme configuração
                {
                    // Neighborhood checks run only when there is an address and the neighborhood
                    // registration is configured as mandatory.
                    bool bairroEncontrado = endereco.BaiHandle != null;

                    //Se não for localizado o bairro, tenta localizar o bairro novamente utilizando outro método (caso tenha cliente com bairro igual só que nomes diferentes => Maria Ermelinda VS Ermelinda)
                    if (!bairroEncontrado)
                        bairroEncontrado = PessoasUtil.VincularBairroNoEnderecoPessoa(endereco);

                    if (bairroEncontrado)
                    {
                        // _valorFrete starts this block at zero. The test below shows the
                        // default-freight message and applies _paramValorFretePadrao while the
                        // value is still not positive.
                        _valorFrete = 0.00m;

                        // A positive neighborhood value is applied directly. Otherwise the user
                        // may edit the neighborhood, and on OK the edited value is applied and
                        // also copied onto the in-memory BaiHandle, so later lookups in this
                        // session see it.
                        if (endereco.BaiHandle.Valor > 0.00m)
                            atualizarValorFrete(endereco.BaiHandle.Valor);
                        else if (ControlMessage.ShowMessageConfirmation("O bairro (" + endereco.Bairro + ") não possui valor de frete definido.\n\nDeseja alterar o cadastro deste bairro ?"))
                        {
                            using (FormManBairros form = new FormManBairros())
                            {
                                form.KeyValue = endereco.BaiHandle.Handle;
                                form.Operation = OperationForm.Update;
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    atualizarValorFrete((decimal)form.edtValor.EditValue);
                                    endereco.BaiHandle.Valor = (decimal)form.edtValor.EditValue;
                                }
                            }
                        }

                        if (_valorFrete <= 0)
                        {
                            ControlMessage.ShowMessage("Não foi definido valor de frete para o bairro (" + endereco.Bairro + ").\n\nNeste caso será considerado o valor de frete definido como padrão para delivery (" + _paramValorFretePadrao.ToString("N2") + ").");
                            atualizarValorFrete(_paramValorFretePadrao);
                        }
                    }
                    else
                    {
                        // When no neighborhood matches, the user may open the neighborhood search
                        // for the address's city in non-lookup mode. The freight is left unchanged
                        // in this case.
                        if (ControlMessage.ShowMessageConfirmation("O bairro (" + endereco.Bairro + ") não foi encontrado na cidade (" + endereco.CidHandle.Nome + ").\nO nome do bairro do cliente deve ser exatamente igual ao do cadastro de bairros.\n\nDeseja abrir o cadastro de bairros da cidade ?"))
                        {
                            using (FormPesBairros formBairros = new FormPesBairros())
                            {
                                formBairros.isLookup = false;
                                formBairros._cidades = endereco.CidHandle;
                                formBairros.ShowDialog();
                            }
                        }
                    }
                }

                // Ends the delivery check with focus on the phone lookup, after any focus set by
                // the registration checks above.
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
            }
        }


        /// <summary>
        /// Recebe o endereço de uma pessoa e encontra a filial mais próxima dele, pela região do bairro ou pela distância entre os bairros cadastrados no sistema.
        /// </summary>
        /// <param name="endereco">Endereço da pessoa.</param>
        /// <param name="ehParaValidarFilial">Indica se a filial da tela deve ser atualizada.</param>
        private void EncontraFilialMaisProxima(PessoasComplemento endereco, bool ehParaValidarFilial)
        {
            // With validation off, nothing is looked up and neither the branch nor
            // filialMaisProxima changes.
            if (!ehParaValidarFilial)
                return;

            // Region mode sets both filialMaisProxima and _filial from the neighborhood's region.
            // If the neighborhood or region is missing, only a message is shown and
            // filialMaisProxima keeps its previous value, which validateFilialMaisProxima will
            // still apply. Without region mode, the value comes from
            // filialMaisProximaBll.Encontrar.
            if (_paramUtilizaFretePorRegiao)
            {
                if (endereco == null || endereco.BaiHandle == null)
                {
                    ControlMessage.ShowMessage("Cliente informado não possui bairro no cadastro de endereço!");
                }
                else
                {
                    // A neighborhood with no region gives null, which is handled the same way as a
                    // region not found in the query.
                    var lstRegioesCidade = endereco.BaiHandle.RegHandle == null ? null : managerBll.Consultar<RegioesCidade>(c => c.Handle == endereco.BaiHandle.RegHandle.Handle).FirstOrDefault();

                    if (lstRegioesCidade != null)
                    {
                        filialMaisProxima = lstRegioesCidade.FilialHandle;
                        _filial = lstRegioesCidade.FilialHandle;
                    }
                    else
                    {
                        ControlMessage.ShowMessage("Não foi encontrada região no endereço do cliente, verifique o bairro para resolver o problema!");
                    }
                }
            }
            else filialMaisProxima = filialMaisProximaBll.Encontrar(endereco);

            validateFilialMaisProxima(ehParaValidarFilial);
        }

        /// <summary>
        /// Atualiza a filial deste lançamento de food com a filial mais próxima, quando encontrada.
        /// </summary>
        /// <param name="ehParaValidarFilial">Para não verificar a filial mais próxima quando tela de delivery estiver com pedido aberto.</param>
        private void validateFilialMaisProxima(bool ehParaValidarFilial)
        {
            // Setting EditValue in code does not raise the editor's Validated event, so the
            // handler is called directly to make the new branch take effect as if the user had
            // left the field. A null branch or disabled validation leaves the screen's branch
            // unchanged.
            if (filialMaisProxima != null && ehParaValidarFilial)
            {
                lkpFilial.EditValue = filialMaisProxima.Handle;
                lkpFilial_Validated(null, null);
            }
        }

        #endregion
    }
}
