/*
 * Partial of the card/table order-entry form that handles toolbar and grid actions on order items
 * and on the form's peripherals. A toolbar click opens a modal dialog, reads what the user chose,
 * and calls the matching operation: change, exceptions, delete, cancel or transfer of an item.
 * Every path that changes items then reloads _pedidoItem from the business layer and refreshes the
 * grid and the totals. The same form state (_pedido, _modeloLancamento, _foodsCartoes or
 * _foodsMesas, _foodsConfig and the _param* flags loaded by carregarValoresParametros) controls
 * which branch runs, so the parameters must be loaded before these handlers are used.
 */
using Zalneren.Entity.Helper;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Controls;
using System.Collections;
using log4net;
using Zalneren.Entity;
using DevExpress.XtraBars;
using Zalneren.Componentes.eDoc;
using DevExpress.XtraEditors;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraRichEdit;
using FileHelpers;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using FileHelpers;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {
        
        /// <summary>
        /// Lets the user pick one item and an operation letter in a dialog, then runs
        /// executarOperacaoItem with the operation name. It does nothing beyond a message when the
        /// order has no items or the list is null.
        /// </summary>
        private void bbiExecutarOperacaoProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_pedidoItem != null && _pedidoItem.Count > 0)
            {
                using (FormFoodsPedidoItemOperacao frm = new FormFoodsPedidoItemOperacao())
                {
                    frm._modeloLancamento = this._modeloLancamento;
                    frm._listPedidoItem = _pedidoItem;
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The dialog's combo text is a single letter that is mapped to the name
                        // executarOperacaoItem compares against. Any other text leaves an empty
                        // string, which matches no branch there, so only the grid and totals are
                        // refreshed.
                        string operacao = "";
                        if (frm.cbbOperacaoItem.Text == "A")
                            operacao = "Alterar";
                        else if (frm.cbbOperacaoItem.Text == "E")
                            operacao = "Excluir";
                        else if (frm.cbbOperacaoItem.Text == "X")
                            operacao = "Excecoes";
                        else if (frm.cbbOperacaoItem.Text == "T")
                            operacao = "Transferir";
                        else if (frm.cbbOperacaoItem.Text == "C")
                            operacao = "Cancelar";
                        // _pedidoItemSelecionado may be null if the dialog returned OK without a
                        // selection; executarOperacaoItem then shows the "select a record"
                        // message.
                        this.executarOperacaoItem(frm._pedidoItemSelecionado, operacao);
                    }
                }
            }
            else
            {
                Log.Info(ResourceMessage.NaoExistemRegistrosParaProcessar);
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
            }
        }

        /// <summary>
        /// Shows the grouped-items view for the current temporary order, identified by
        /// _pedido.Handle. The result of the dialog is ignored.
        /// </summary>
        private void bbiItensAgrupados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiItensAgrupados_ItemClick INICIO");
            using (FormFoodsPedidoItensAgrupados frm = new FormFoodsPedidoItensAgrupados())
            {
                frm._modeloLancamento = this._modeloLancamento;
                frm._handleTempPedido = _pedido.Handle;
                frm.ShowDialog();
            }
            Log.Debug("bbiItensAgrupados_ItemClick FIM");
        }

        /// <summary>
        /// Scale configuration is offered only when the weight-reading parameter is on. After the
        /// dialog is confirmed, the scale settings are read again so the new ones apply at once.
        /// </summary>
        private void bbiConfigurarBalancaTerminal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_paramUtilizaLeituraPesoBalanca)
            {
                Log.Info((ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca ?? ""));
                ControlMessage.ShowMessage(ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
            }
            else
            {
                // The configuration is reloaded only on OK, so cancelling keeps the settings
                // already in use.
                using (Zalneren.Forms.Forms.Util.FormConfigBalancaTerminal form1 = new Zalneren.Forms.Forms.Util.FormConfigBalancaTerminal())
                    if (form1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        getConfiguracaoBalanca();
            }
        }

        /// <summary>
        /// Opening the drawer needs the printer's manufacturer, model and port; the IP is passed
        /// along but is not checked. When any of the three is empty the user may jump straight to
        /// the drawer configuration.
        /// </summary>
        private void bbiGavetaAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiGavetaAbrir_ItemClick INICIO");
            if (string.IsNullOrEmpty(_impressoraFabricante) || string.IsNullOrEmpty(_impressoraModelo) || string.IsNullOrEmpty(_impressoraPorta))
            {
                // The configuration handler is called directly with null arguments; it does not
                // read sender or e.
                if (ControlMessage.ShowMessageConfirmation("Não foi encontrada configuração para abrir Gaveta.\nDeseja abrir tela para configurar a Gaveta ?"))
                    bbiGavetaConfigurar_ItemClick(null, null);
            }
            else
            {
                // The drawer is opened through the non-fiscal printer, using the settings cached
                // in the form's fields.
                PedidosUtil.AbrirGavetaImpressora(_impressoraFabricante, _impressoraModelo, _impressoraPorta, _impressoraIP);
            }
            Log.Debug("bbiGavetaAbrir_ItemClick FIM");
        }

        /// <summary>
        /// After the non-fiscal printer dialog is confirmed, getConfiguracaoGaveta refreshes the
        /// cached printer fields that bbiGavetaAbrir_ItemClick checks.
        /// </summary>
        private void bbiGavetaConfigurar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiGavetaConfigurar_ItemClick INICIO");
            using (Zalneren.Forms.Forms.Util.FormConfigImpressoraNaoFiscal form = new Zalneren.Forms.Forms.Util.FormConfigImpressoraNaoFiscal())
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    getConfiguracaoGaveta();
            Log.Debug("bbiGavetaConfigurar_ItemClick FIM");
        }

        /// <summary>
        /// On OK the parameters are read again into the _param* fields, so later handlers see the
        /// new values without reopening the form.
        /// </summary>
        private void bbiConfigurarParametros_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiConfigurarParametros_ItemClick INICIO");
            using (FormFoodsConfigParametros frm = new FormFoodsConfigParametros())
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    carregarValoresParametros();
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
                }
            }
            Log.Debug("bbiConfigurarParametros_ItemClick FIM");
        }

        /// <summary>
        /// The dialog starts with the current order note, and _observacao is replaced only on OK;
        /// Cancel keeps the old text.
        /// </summary>
        private void bbiObservacaoPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiObservacaoPedido_ItemClick INICIO");
            using (FormFoodsObservacaoPedido frm = new FormFoodsObservacaoPedido())
            {
                frm.edtObservacao.Text = _observacao;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    _observacao = frm.edtObservacao.Text;
            }
            Log.Debug("bbiObservacaoPedido_ItemClick FIM");
        }

        /// <summary>
        /// Shortcut to the table-number editor. It is focused only when visible and focusable,
        /// since that editor may be hidden for this entry mode.
        /// </summary>
        private void bbiNumeroMesa_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiNumeroMesa_ItemClick INICIO");
            if (edtNumeroMesa.Visible && edtNumeroMesa.CanFocus)
                edtNumeroMesa.Focus();
            Log.Debug("bbiNumeroMesa_ItemClick FIM");
        }

        /// <summary>
        /// Shortcut that moves focus to the people-count editor when it can take focus.
        /// </summary>
        private void bbiNumeroPessoas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiNumeroPessoas_ItemClick INICIO");
            if (edtQuantidadePessoas.CanFocus)
                edtQuantidadePessoas.Focus();
            Log.Debug("bbiNumeroPessoas_ItemClick FIM");
        }

        /// <summary>
        /// Shortcut that moves focus to the product lookup when it can take focus.
        /// </summary>
        private void bbiProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiProduto_ItemClick INICIO");
            if (lkpItem.CanFocus)
                lkpItem.Focus();
            Log.Debug("bbiProduto_ItemClick FIM");
        }

        /// <summary>
        /// Sends a thank-you email built from a template file. Nothing is sent unless the customer
        /// has an email address and the configured template path is set and exists on disk.
        /// </summary>
        private void enviarEmailAgradecimento()
        {
            Log.Debug("enviarEmailAgradecimento INICIO");
            string mensagemEmail = "";
            if (!string.IsNullOrEmpty(_infoPessoa.Email) && !string.IsNullOrEmpty(_foodsConfig.ArquivoMensagemEmailAgradecimento) && File.Exists(_foodsConfig.ArquivoMensagemEmailAgradecimento))
            {
                // For a table that is linked to a reservation (ReservaHandle above zero) the
                // stored reservation fills the template. Otherwise a transient reservation is
                // built from the customer name, the people count on screen and today's date.
                FoodsReservas reserva = new FoodsReservas();
                if (_modeloLancamento == "Mesa" && _foodsMesas.ReservaHandle != null && _foodsMesas.ReservaHandle > 0)
                    reserva = new FoodsBLL().getReservaPorHandle(Convert.ToInt32(_foodsMesas.ReservaHandle));
                else
                {
                    reserva.PesNome = _infoPessoa.Nome;
                    reserva.QuantidadePessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
                    reserva.Data = DateTimeUtil.GetDataAtual();
                }
                mensagemEmail = FoodsBLL.getMensagemEmail(_foodsConfig.ArquivoMensagemEmailAgradecimento, reserva);
            }
            // mensagemEmail stays empty when any precondition fails or the template yields
            // nothing, so the send is skipped. A success message appears only when the send
            // reports true.
            if (!string.IsNullOrEmpty(mensagemEmail))
            {
                bool enviado = Zalneren.Forms.Util.FoodsUtil.enviarEmail(_infoPessoa.Email, "Agradecimento", mensagemEmail);
                if (enviado)
                    ControlMessage.ShowMessageInformation("Email de agradecimento enviado com sucesso.");
            }
            Log.Debug("enviarEmailAgradecimento FIM");
        }

        /// <summary>
        /// Replaces _foodsMesas with a freshly loaded table record for the given handle.
        /// </summary>
        private void atualizarObjetoMesa(int handleMesa)
        {
            _foodsMesas = new FoodsBLL().getMesaPorHandle(handleMesa);
        }

        /// <summary>
        /// Replaces _foodsCartoes with a freshly loaded card record for the given handle.
        /// </summary>
        private void atualizarObjetoCartao(int handleCartao)
        {
            _foodsCartoes = new FoodsBLL().getCartaoPorHandle(handleCartao);
        }

        /// <summary>
        /// Copies the enabled state of each toolbar item (bbi*) to its on-screen button (btn*).
        /// Save, invoice and statement are also disabled while the licence is expired.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            // This is an AND with its own current state, so once NFC-e is disabled here it stays
            // disabled until something else enables the item again.
            bbiGerenciadorNFCe.Enabled = bbiGerenciadorNFCe.Enabled && _paramUtilizaModuloNFCe;
            btnSalvarPedido.Enabled = bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnFaturarPedido.Enabled = bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnExtratoPedido.Enabled = bbiExtratoPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnCadastroCliente.Enabled = bbiCadastroCliente.Enabled;
            btnProdutos.Enabled = bbiProdutos.Enabled;
            btnTrocar.Enabled = bbiTrocar.Enabled;
            btnAgrupar.Enabled = bbiAgrupar.Enabled;
            btnPgtoParcial.Enabled = bbiPgtoParcial.Enabled;
            
        }

        /// <summary>
        /// Loads the order-entry parameters into the _param* fields. Yes/no parameters are true
        /// only when the stored text, upper-cased, equals "SIM", so "sim" counts as yes and any
        /// other text counts as no.
        /// </summary>
        private void carregarValoresParametros()
        {
            Log.Debug("carregarValoresParametros INICIO");
            string digitosBuscaCodigobarras = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            string percentualPadraoAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            string percentualPadraoDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            string valorAcrescimoPorPessoa = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_ACRESCIMO_PESSOA_PADRAO");

            _paramUtilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            _paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
            // An empty digit-count parameter means 0; a non-numeric value would make
            // Convert.ToInt32 throw.
            _paramDigitosBuscaCodigoBarras = !string.IsNullOrEmpty(digitosBuscaCodigobarras) ? Convert.ToInt32(digitosBuscaCodigobarras) : 0;
            _paramEnvioNFCe = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");
            // These flags gate the default percentages and the per-person value read below, so
            // they must be set first.
            _paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            _paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            _paramHabilitarOutrosAcrescimos = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_OUTROS_ACRESCIMOS").ToUpper() == "SIM";
            // A default takes its value only when its enabling flag is on. Example:
            // HABILITAR_VALOR_ACRESCIMO "sim" with PERCENTUAL_ACRESCIMO_PADRAO "10" gives 10,
            // while a flag of "NAO" gives 0 whatever the percentage says.
            _paramPercentualAcrescimoPadrao = _paramHabilitarAcrescimo && !string.IsNullOrEmpty(percentualPadraoAcrescimo) ? Convert.ToDecimal(percentualPadraoAcrescimo) : 0;
            _paramPercentualDescontoPadrao = _paramHabilitarDesconto && !string.IsNullOrEmpty(percentualPadraoDesconto) ? Convert.ToDecimal(percentualPadraoDesconto) : 0;
            _paramPermitirPedidoAPrazoConsumidor = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";
            _paramValorAcrescimoPorPessoaPadrao = _paramHabilitarOutrosAcrescimos && !string.IsNullOrEmpty(valorAcrescimoPorPessoa) ? Convert.ToDecimal(valorAcrescimoPorPessoa) : 0;
            // The statement-printing option is an enumerated value parsed from the upper-cased
            // text rather than a yes/no flag.
            _paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            _paramImprimirComprovantePagamento = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_COMPROVANTE_PAGAMENTO").ToUpper() == "SIM";
            // This parameter comes from the cash terminal group, not from the FRENTE_LOJA / FOODS
            // group; geraControleDeCaixa uses it.
            _paramDesconsiderarNotaSemFinanceiroCaixa = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
            _paramValidarConsumoCartao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALIDACAO_CONSUMO_CARTAO").ToUpper() == "SIM";
            // Card consumption messages are kept as raw text to be shown when the card consumption
            // check is on.
            _paramMensagemPossuiConsumoCartao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "MENSAGEM_CARTAO_POSSUI_CONSUMO");
            _paramMensagemNaoPossuiConsumoCartao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "MENSAGEM_CARTAO_NAO_POSSUI_CONSUMO");
            Log.Debug("carregarValoresParametros FIM");
        }

        /// <summary>
        /// Opens the general order listing modally; nothing is read back from it.
        /// </summary>
        private void bbiListagemPedidosGeral_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormPesFoodsPedidos frm = new FormPesFoodsPedidos();
            frm.ShowDialog();
        }

        /// <summary>
        /// A double-click on the grid acts like pressing the first button of the "alter" column. It
        /// runs only when there are rows and that column is visible.
        /// </summary>
        private void grdItens_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwItens.RowCount > 0 && gridColumnItemAlterar.Visible)
                this.repositoryItemAlterar_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(this.repositoryItemAlterar.Buttons[0]));
        }

        /// <summary>
        /// Moves several products from the current card or table to another one. When the total
        /// differs from the total backed up at load, the order has unsaved changes and the user
        /// must agree to continue.
        /// </summary>
        private void bbiTransferirProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("bbiTransferirProdutos_ItemClick INICIO");
            if (_bkpTotalPedido != _totalPedido)
            {
                if (XtraMessageBox.Show("Atenção, este pedido possui alterações que não foram salvas.\nRecomendamos transferir apenas os produtos sem alterações a serem salvas.\n\nDeseja iniciar o processo de Transferência ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                    return;
            }
            using (FormFoodsTransferirItens frm = new FormFoodsTransferirItens())
            {
                frm._modeloLancamento = this._modeloLancamento;
                frm._cartaoAtual = _foodsCartoes;
                frm._mesaAtual = _foodsMesas;
                frm._pedido = this._pedido;
                // Transfer needs two confirmations: OK in the selection dialog and Yes in the
                // follow-up message.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (XtraMessageBox.Show("Deseja confirmar o processo de Transferência ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The destination handle comes from the new card when the model is
                        // "Cartão" and from the new table otherwise. The screen is then rebuilt
                        // from the database, because the moved items no longer belong to this
                        // order.
                        new FoodsBLL().TransferirProduto(_modeloLancamento, frm._listHandleTransfItem, _modeloLancamento == "Cartão" ? frm._cartaoNovo.Handle : frm._mesaNova.Handle, _vendedor.Handle, GlobalUsuario.Usuario.Login);
                        atualizarItensDaTela();
                        ControlMessage.ShowMessageInformation("Processo de transferência efetuado com sucesso.");
                    }
                }
            }
            Log.Debug("bbiTransferirProdutos_ItemClick FIM");
        }

        /// <summary>
        /// Central dispatcher for item operations. It uses operation names "Alterar", "Excecoes",
        /// "Excluir", "Cancelar" and "Transferir", each routed to a dialog or to excluirItem or
        /// cancelarItem. itemForaAlterado records whether anything changed, so the item list is
        /// reloaded only then; the grid and totals are refreshed in every case once an item was
        /// given.
        /// </summary>
        private void executarOperacaoItem(TempPedidosItem itemPedido, object operacao)
        {
            Log.Debug("executarOperacaoItem INICIO");
            if (itemPedido != null)
            {
                bool itemForaAlterado = false;
                // Starts as the item's own handle for the grid refresh and is set to 0 wherever
                // the item is deleted or transferred away.
                int handleItemAtualizar = itemPedido.Handle;
                if (operacao == null)
                    return;
                // FoodsUtil.permitirManutencaoItem can veto any operation on this item; on a veto
                // the method returns before any refresh.
                if (!Zalneren.Forms.Util.FoodsUtil.permitirManutencaoItem(itemPedido))
                    return;
                //Alterar & Excecoes
                if (operacao.Equals("Excecoes") || operacao.Equals("Alterar"))
                {
                    //Composicao
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        // Items whose group has a composition open the composition dialog; it
                        // receives "Mesa" or "Cartão" based on the entry model. The same dialog
                        // serves both change and exceptions, and _abrirExcecoes selects the
                        // exceptions view.
                        using (FormFoodsPedidoItemComposicao frm = new FormFoodsPedidoItemComposicao(_modeloLancamento == "Mesa" ? "Mesa" : "Cartão"))
                        {
                            frm._tempPedidosItem = itemPedido;
                            frm._vendedorItem = this._vendedorItem;
                            frm._abrirExcecoes = operacao.Equals("Excecoes");
                            // Results: OK means the item was edited, Yes asks for deletion and
                            // Abort asks for cancellation. Any other result leaves
                            // itemForaAlterado false.
                            DialogResult retorno = frm.ShowDialog();
                            if (retorno == System.Windows.Forms.DialogResult.OK)
                                itemForaAlterado = true;
                            else if (retorno == System.Windows.Forms.DialogResult.Yes)
                            {
                                // A Yes result from the composition dialog requests deletion of
                                // the item. Once the order is saved (GpeHandle above zero), its
                                // last remaining item cannot be deleted.
                                if (_pedido.GpeHandle > 0 && (bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle > 0)))
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");                                    
                                else
                                {
                                    // Deletion may still be refused inside excluirItem
                                    // (configuration, manager login or the reason dialog), and
                                    // then nothing is marked as changed.
                                    if (excluirItem(itemPedido))
                                    {
                                        itemForaAlterado = true;
                                        handleItemAtualizar = 0;
                                    }
                                }
                            }
                            else if (retorno == System.Windows.Forms.DialogResult.Abort)
                            {
                                // Abort hands the item to cancelarItem, which asks for manager
                                // authorisation and a reason before cancelling.
                                if (cancelarItem(itemPedido))
                                    itemForaAlterado = true;
                            }
                        }
                    }
                    else
                    {
                        // Items without composition use the plain alteration dialog, which needs
                        // the configuration, the order type and the delivery address for its
                        // options.
                        using (FormFoodsPedidoItemAlteracao frm = new FormFoodsPedidoItemAlteracao())
                        {
                            frm._foodsConfig = _foodsConfig;
                            frm._tempPedidosItem = itemPedido;
                            frm._tipoPedido = _tipoPedido;
                            frm._enderecoPessoa = _enderecoPessoa;
                            frm._abrirExcecoes = operacao.Equals("Excecoes");
                            DialogResult retorno = frm.ShowDialog();
                            if (retorno == System.Windows.Forms.DialogResult.OK)
                            {
                                // On OK the edited copy returned by the dialog is saved over the
                                // original item before the list is reloaded.
                                salvarPedidoItemAposAlteracoes(itemPedido, frm._tempPedidosItem);
                                itemForaAlterado = true;
                            }
                            else if (retorno == System.Windows.Forms.DialogResult.Yes)
                            {
                                // A Yes result from the alteration dialog requests deletion, under
                                // the same guard as the composition branch.
                                if (_pedido.GpeHandle > 0 && (bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle > 0)))
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else
                                {
                                    if (excluirItem(itemPedido))
                                    {
                                        itemForaAlterado = true;
                                        handleItemAtualizar = 0;
                                    }
                                }
                            }
                            else if (retorno == System.Windows.Forms.DialogResult.Abort)
                            {
                                if (cancelarItem(itemPedido))
                                    itemForaAlterado = true;
                            }
                        }
                    }
                }
                //Excluir
                else if (operacao.Equals("Excluir"))
                {
                    // A direct delete skips the dialogs; only the checks inside excluirItem apply.
                    if (excluirItem(itemPedido))
                    {
                        itemForaAlterado = true;
                        handleItemAtualizar = 0;
                    }
                }
                //Cancelar
                else if (operacao.Equals("Cancelar"))
                {
                    if (cancelarItem(itemPedido))
                        itemForaAlterado = true;
                }
                //Transferir
                else if (operacao.Equals("Transferir"))
                {
                    // Only an item already saved in the order (GipHandleAux above zero) can be
                    // transferred on its own; an unsaved item stops here with no refresh.
                    if (!(itemPedido.GipHandleAux > 0))
                    {
                        Log.Info("Este produto ainda não foi salvo.\nNão será permitida esta operação.");
                        ControlMessage.ShowMessage("Este produto ainda não foi salvo.\nNão será permitida esta operação.");
                        return;
                    }
                    // The same card/table swap dialog is reused to choose the destination, with
                    // its title changed for a product transfer.
                    using (FormFoodsTrocarCartaoMesa frm = new FormFoodsTrocarCartaoMesa())
                    {
                        frm._modeloLancamento = this._modeloLancamento;
                        frm._cartaoAtual = _foodsCartoes;
                        frm._mesaAtual = _foodsMesas;
                        frm.Text = "Transferir Produto";
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (XtraMessageBox.Show("Confirma a transferência do Produto ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The item is updated before the transfer call, which takes the
                                // handle as a string in the same slot where the bulk transfer
                                // passes its handle list.
                                new FoodsBLL().AtualizarItemAntesTransferir(itemPedido);
                                new FoodsBLL().TransferirProduto(_modeloLancamento, itemPedido.Handle.ToString(), _modeloLancamento == "Cartão" ? frm._cartaoNovo.Handle : frm._mesaNova.Handle, _vendedor.Handle, GlobalUsuario.Usuario.Login);
                                itemForaAlterado = true;
                                handleItemAtualizar = 0;
                                ControlMessage.ShowMessageInformation("Produto transferido com sucesso.");
                            }
                        }
                    }
                }
                // Reloading only after a change saves a database round trip when the dialog was
                // cancelled.
                if (itemForaAlterado)
                    _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                atualizarGridItens(handleItemAtualizar);
                atualizarTotaisPedido();
                lkpItem.Focus();
            }
            else
            {
                Log.Info((ResourceMessage.SelecioneUmRegistro ?? ""));
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            Log.Debug("executarOperacaoItem FIM");
        }

        /// <summary>
        /// Rebuilds the screen from the database. The item list is reloaded first because the
        /// suspended-item copy and the grid both read _pedidoItem.
        /// </summary>
        private void atualizarItensDaTela()
        {
            _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
            atualizarListaItensSuspensos();
            atualizarGridItens(0);
            atualizarTotaisPedido();
        }

        /// <summary>
        /// Makes _pedidoItemSuspenso a snapshot of the current items and stores the highest
        /// saved-item index as a backup. Both are replaced wholesale, not merged.
        /// </summary>
        private void atualizarListaItensSuspensos()
        {
            _pedidoItemSuspenso.Clear();
            foreach (TempPedidosItem item in _pedidoItem)
                _pedidoItemSuspenso.Add(item);
            _bkpUltimoGipHandle = new FoodsBLL().getMaxGipHandleAux(_pedido);
        }

        /// <summary>
        /// True when the "ignore notes without financial entry" parameter is off, or when the
        /// current note type has RpGera equal to 1.
        /// </summary>
        private bool geraControleDeCaixa()
        {
            return !_paramDesconsiderarNotaSemFinanceiroCaixa || _tipoNota.RpGera == 1;
        }

        /// <summary>
        /// Deletes an item and returns true only when a deletion was actually requested from the
        /// business layer. Saved items (GipHandleAux above zero) follow the
        /// ManutencaoItemSalvoNoPedido rule; items that exist only in the temporary order (Handle
        /// above zero) just need a confirmation.
        /// </summary>
        private bool excluirItem(TempPedidosItem itemPedido)
        {
            Log.Debug("excluirItem INICIO " + itemPedido.ItemDescricao);
            if (itemPedido.GipHandleAux > 0)
            {
                ReturnApiDTO retorno = new ReturnApiDTO();
                // "Nunca Permitir" blocks deletion of a saved item for everyone; the message
                // points to cancellation instead.
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    Log.Info("Esta operação não será permitida porque o item ja foi confirmado no pedido.");
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                // "Somente Gerente" blocks any user who is not a manager, without offering a
                // manager login.
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    Log.Info("Esta operação não será permitida porque o item ja foi confirmado no pedido.");
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                // "Permitir" lets a non-manager continue once a manager logs in. For a manager, or
                // for any other setting value, retorno stays empty and no login is asked.
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Permitir" && !GlobalUsuario.Usuario.Gerente)
                {
                    retorno = GlobalUsuario.ExigirLoginGerente();
                    if (!retorno.IsValid) return false;
                }
                using (FormFoodsPedidoItemCancelamento frm = new FormFoodsPedidoItemCancelamento())
                {
                    frm._tempPedidosItem = itemPedido;
                    frm.Text = "Exclusão Produto";
                    // A reason must be given in the dialog; closing it without OK falls through
                    // and returns false.
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string usuarioSenha = "";
                        // Data is null unless a manager login was requested, so the authoriser
                        // recorded is either the logged-in user or the manager who authorised.
                        if ((retorno.Data == null))
                        {
                            usuarioSenha = GlobalUsuario.Usuario.Login;
                        }
                        else
                        {
                            usuarioSenha = (retorno.Data as Usuario).Login;
                        }
                        new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, frm.lkpMotivo.Text, usuarioSenha);
                        // Deleting a saved item makes the form save when it closes, so the change
                        // reaches the persisted order.
                        _forcarSalvarAoSair = true;
                        return true;
                    }
                }
            }
            else if (itemPedido.Handle > 0)
            {
                Log.Info(ResourceMessage.ConfirmaExclusaoRegistro);
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // An unsaved temporary item is deleted with empty reason and authoriser, since
                    // no confirmed order record refers to it.
                    new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, "", "");
                    return true;
                }
            }
            Log.Debug("excluirItem FIM " + itemPedido.ItemDescricao);
            return false;
        }
        
        /// <summary>
        /// Cancels an item with a reason and returns true only when the reason dialog was
        /// confirmed. A non-manager must first pass a manager login; a manager is never asked.
        /// </summary>
        private bool cancelarItem(TempPedidosItem itemPedido)
        {
            Log.Debug("cancelarItem INICIO " + itemPedido.ItemDescricao);
            if (!GlobalUsuario.Usuario.Gerente && !GlobalUsuario.ExigirLoginGerente().IsValid)
                return false;
            using (FormFoodsPedidoItemCancelamento frm = new FormFoodsPedidoItemCancelamento())
            {
                frm._tempPedidosItem = itemPedido;
                frm.Text = "Cancelamento Produto";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The parent item is cancelled first. For composed items every child listed
                    // for the parent's handle is then cancelled with the same reason and user.
                    new FoodsBLL().CancelarTempPedidoItem(itemPedido, frm.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                    //Caso for item composição cancelar os filhos
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        IList<TempPedidosItem> listFilhos = new FoodsBLL().ListComposicaoTempPedidoItem(itemPedido.Handle);
                        if (listFilhos.Count > 0)
                        {
                            foreach (TempPedidosItem item in listFilhos)
                                new FoodsBLL().CancelarTempPedidoItem(item, frm.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                        }
                    }
                    return true;
                }
            }
            Log.Debug("cancelarItem FIM " + itemPedido.ItemDescricao);
            return false;
        }
        
        /// <summary>
        /// Only digits and backspace (character code 8) can be typed into the table-number editor;
        /// every other key is swallowed.
        /// </summary>
        private void edtNumeroMesa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// When the editor loses focus with a new number in card mode, the number is stored on the
        /// card at once. Empty text counts as table 0.
        /// </summary>
        private void edtNumeroMesa_Leave(object sender, EventArgs e)
        {
            int valor = !string.IsNullOrEmpty(edtNumeroMesa.Text) ? Convert.ToInt32(edtNumeroMesa.Text) : 0;
            if (_modeloLancamento == "Cartão" && _foodsCartoes.Mesa != valor)
            {
                // The card is reloaded before the change so the update starts from the stored
                // state and alters only Mesa. The entity manager is then cleared so the update
                // works on this fresh object.
                atualizarObjetoCartao(_foodsCartoes.Handle);
                _foodsCartoes.Mesa = valor;
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(_foodsCartoes, _foodsCartoes.Handle);
            }
        }

    }
}
