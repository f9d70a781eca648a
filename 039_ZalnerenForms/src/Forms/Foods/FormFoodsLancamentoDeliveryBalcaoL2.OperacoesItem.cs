/*
 * Part of the delivery and counter order-entry form. It loads the form's parameters into fields,
 * routes toolbar, keyboard and grid events to controls, and handles item operations on the
 * temporary order items. executarOperacaoItem checks permission and opens a composition or
 * alteration dialog based on the item's group. It then calls excluirItem or cancelarItem as
 * chosen, reloads _pedidoItem from FoodsBLL when something was saved, and refreshes the grid and
 * totals. The counter-pickup checkbox switches the freight code, presence indicator, order type
 * and note type between the branch's counter and delivery settings. A per-user production time is
 * kept in an XML file derived from the form's config path.
 */
#region using directives

using Zalneren.Entity.Helper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FileHelpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Timers;
using System.Transactions;
using System.Windows.Forms;
using System.Xml;
using Zalneren.Entity.DTO;
using DevExpress.XtraSplashScreen;
using Zalneren.Forms.Util.Foods;
using Zalneren.Component.Infra.Util;

#endregion

namespace Zalneren.Forms.Forms.Foods {
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase {

        /// <summary>
        /// Reads settings from ParametrosBLL, mostly from the "FRENTE_LOJA / FOODS" group. Text
        /// flags become true only when their uppercased value is "SIM". Default percentages and
        /// freight are forced to 0 when empty or when their enable flag is off. For example,
        /// HABILITAR_VALOR_FRETE "Não" gives _paramValorFretePadrao 0 even if VALOR_FRETE_PADRAO is
        /// "5".
        /// </summary>
        private void carregarValoresParametros() {
            string paramDigitosBuscaCodigoBarras = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            string paramPercentualAcrescimoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            string paramPercentualDescontoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            string paramValorFretePadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");

            _paramUtilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            _paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
            // Only null or empty text falls back to 0; non-numeric text makes Convert.ToInt32
            // throw.
            _paramDigitosBuscaCodigoBarras = !string.IsNullOrEmpty(paramDigitosBuscaCodigoBarras) ? Convert.ToInt32(paramDigitosBuscaCodigoBarras) : 0;
            _paramEnvioNFCe = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");
            _paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            _paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            _paramHabilitarFrete = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM";
            _paramPercentualAcrescimoPadrao = _paramHabilitarAcrescimo && !string.IsNullOrEmpty(paramPercentualAcrescimoPadrao) ? Convert.ToDecimal(paramPercentualAcrescimoPadrao) : 0;
            _paramPercentualDescontoPadrao = _paramHabilitarDesconto && !string.IsNullOrEmpty(paramPercentualDescontoPadrao) ? Convert.ToDecimal(paramPercentualDescontoPadrao) : 0;
            _paramValorFretePadrao = _paramHabilitarFrete && !string.IsNullOrEmpty(paramValorFretePadrao) ? Convert.ToDecimal(paramValorFretePadrao) : 0;
            _paramPermitirPedidoAPrazoConsumidor = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";
            _paramTransformarDeliveryEmBalcao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TRANSFORMAR_DELIVERY_BALCAO").ToUpper() == "SIM";
            _paramMostrarUltimosPedidosBalcao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "MOSTRAR_ULTIMOS_PEDIDOS_BALCAO").ToUpper() == "SIM";

            // The uppercased text is mapped to the extrato option by
            // ImprimirExtratoHelper.GetByString.
            _paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            // This one comes from the CAIXA_TERMINAL group and is what geraControleDeCaixa tests.
            _paramDesconsiderarNotaSemFinanceiroCaixa = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
            _paramExibirInformacoesFinanceirasCliente = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "EXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE").ToUpper() == "SIM";
        }

        #region Botões

        private void bbiEntregador_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            lkpTransportadora.Focus();
        }
        private void bbiProcurarCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            btnClienteProcurar.Focus();
            // Calls the click handler directly with null arguments, so the search behaves as if
            // the button had been pressed.
            btnClienteProcurar_Click(null, null);
        }
        private void bbiProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            lkpItem.Focus();
        }
        private void bbiRetirarNoBalcao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            chkRetirarNoBalcao.Focus();
        }
        private void bbiReiniciarSenhaBalcao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Acts only when a sequence has already been used and the user confirms.
            // gerarSenhaBalcao runs and the success message shows only when FoodsBLL reports the
            // reset succeeded.
            if (_foodsConfig.SequenciaSenhaBalcao > 0 && ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a senha do balcão ?")) {
                bool retorno = new FoodsBLL().ReiniciarSenhaBalcao(_foodsConfig, GlobalUsuario.Usuario.Login);
                if (retorno) {
                    gerarSenhaBalcao();
                    ControlMessage.ShowMessageInformation("Senha do balcão reiniciada com sucesso.");
                }
            }
        }

        /// <summary>
        /// When checked, the order starts as "SEF" freight with presence 1, zero freight and no
        /// courier. With TRANSFORMAR_DELIVERY_BALCAO on, the counter order and note types replace
        /// the current ones. A counter password is generated only if none exists yet (_senhaBalcao
        /// 0).
        /// </summary>
        private void chkRetirarNoBalcao_CheckStateChanged(object sender, EventArgs e) {
            if (chkRetirarNoBalcao.Checked) {
                _frete = "SEF";
                _indicadorPresenca = 1;
                atualizarValorFrete(0);
                limparCamposEntregador();
                if (_paramTransformarDeliveryEmBalcao) {
                    if (_senhaBalcao == 0) gerarSenhaBalcao();
                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                    _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                    // When a counter note type exists, its freight and presence override the
                    // "SEF"/1 set above. Without one, presence becomes 0.
                    if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                    _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;
                }
            } else {
                // Unchecking restores the branch's delivery order and note types when the
                // transform setting is on.
                if (_paramTransformarDeliveryEmBalcao) {
                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
                    _tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
                    if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                    _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;
                }
                // These two steps also run when the transform setting is off, using whatever note
                // type the form already holds.
                if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;
                // The neighbourhood's value wins only when freight is enabled and that value is
                // above 0. For example, a neighbourhood value of 7.50 gives 7.50, while 0 falls
                // back to _paramValorFretePadrao, which is itself 0 when freight is disabled.
                decimal valorFrete = _paramHabilitarFrete && _enderecoPessoa?.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;
                atualizarValorFrete(valorFrete);

                // The default courier is filled in only when the presence indicator ends up as 4.
                if (_transportadoraPadrao != null && _indicadorPresenca == 4) {
                    _transportadora = _transportadoraPadrao;
                    preencherLookupEntregador();
                }
            }
        }
        #endregion

        #region Barra de Menus

        private void bbiListagemPedidosGeral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FormPesFoodsPedidos buscaPedidos = new FormPesFoodsPedidos();
            buscaPedidos.ShowDialog();
        }
        #endregion

        #region Grid Itens

        private void grdItens_DoubleClick(object sender, EventArgs e) {
            // A double click acts like pressing the first button of the Alterar column, and only
            // when there are rows and that column is visible.
            if (grdvwItens.RowCount > 0 && gridColumnItemAlterar.Visible)
                repositoryItemAlterar_ButtonClick(sender, new ButtonPressedEventArgs(repositoryItemAlterar.Buttons[0]));
        }
        #endregion

        #region Operações do Item

        /// <summary>
        /// The operation is matched by the strings "Excecoes", "Alterar", "Excluir" and "Cancelar".
        /// Any other value changes nothing but still refreshes the grid and totals.
        /// handleAtualizarGrid keeps the grid on the edited row and is set to 0 after a deletion,
        /// since that row no longer exists. A null operation or a refused permission returns before
        /// any refresh.
        /// </summary>
        private void executarOperacaoItem(TempPedidosItem itemPedido, object operacao) {
            if (itemPedido != null) {
                bool salvar = false;
                int handleAtualizarGrid = itemPedido.Handle;
                if (operacao == null)
                    return;
                if (!FoodsUtil.permitirManutencaoItem(itemPedido))
                    return;
                if (operacao.Equals("Excecoes") || operacao.Equals("Alterar")) {
                    DialogResult opRetorno;
                    // For items whose group has composition, the dialog's result selects the
                    // action: OK means saved, Yes means delete, and Abort means cancel the item.
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao) {
                        using (FormFoodsPedidoItemComposicao frmItemComposicao = new FormFoodsPedidoItemComposicao("")) {
                            frmItemComposicao._tempPedidosItem = itemPedido;
                            frmItemComposicao._vendedorItem = _vendedorItem;
                            frmItemComposicao._abrirExcecoes = operacao.Equals("Excecoes");
                            opRetorno = frmItemComposicao.ShowDialog();
                            if (opRetorno == DialogResult.OK)
                                salvar = true;
                            else if (opRetorno == DialogResult.Yes) {
                                // Deleting the only remaining item of a grouped order (GpeHandle
                                // above 0) is refused.
                                if (_pedido.GpeHandle > 0 && bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle > 0)) // Se for agrupamento não permite excluir o ultimo item.
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else {
                                    if (excluirItem(itemPedido)) {
                                        salvar = true;
                                        handleAtualizarGrid = 0;
                                    }
                                }
                            } else if (opRetorno == DialogResult.Abort)//Cancelar
                                if (cancelarItem(itemPedido))
                                    salvar = true;
                        }
                    } else {
                        // The same result codes apply here. On OK, the item edited in the dialog
                        // is passed with the original to salvarPedidoItemAposAlteracoes before the
                        // reload.
                        using (FormFoodsPedidoItemAlteracaoL2 frmItemAlteracao = new FormFoodsPedidoItemAlteracaoL2()) {
                            frmItemAlteracao._foodsConfig = _foodsConfig;
                            frmItemAlteracao._tempPedidosItem = itemPedido;
                            frmItemAlteracao._abrirExcecoes = operacao.Equals("Excecoes");
                            opRetorno = frmItemAlteracao.ShowDialog();

                            if (opRetorno == DialogResult.OK) {
                                salvarPedidoItemAposAlteracoes(itemPedido, frmItemAlteracao._tempPedidosItem);
                                salvar = true;
                            } else if (opRetorno == DialogResult.Yes) {// Excluir
                                if (_pedido.GpeHandle > 0 && bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle > 0)) // Se for agrupamento não permite excluir o ultimo item.
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else {
                                    if (excluirItem(itemPedido)) {
                                        salvar = true;
                                        handleAtualizarGrid = 0;
                                    }
                                }
                            } else if (opRetorno == DialogResult.Abort)//Cancelar
                                if (cancelarItem(itemPedido))
                                    salvar = true;
                        }

                    }
                } else if (operacao.Equals("Excluir")) {
                    if (excluirItem(itemPedido)) {
                        salvar = true;
                        handleAtualizarGrid = 0;
                    }
                } else if (operacao.Equals("Cancelar"))
                    if (cancelarItem(itemPedido))
                        salvar = true;
                // The list is reloaded only when an operation reported success. The grid, totals
                // and focus on the item lookup are refreshed in every case.
                if (salvar)
                    _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);

                atualizarGridItens(handleAtualizarGrid);
                atualizarTotaisPedido();
                lkpItem.Focus();
            } else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Full refresh: reloads the items, rebuilds the suspended snapshot, positions the grid
        /// with handle 0 and recomputes totals, in that order, so the later steps see the new list.
        /// </summary>
        private void atualizarItensDaTela() {
            _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
            atualizarListaItensSuspensos();
            atualizarGridItens(0);
            atualizarTotaisPedido();
        }

        /// <summary>
        /// Copies the current items into _pedidoItemSuspenso and stores the highest GipHandleAux
        /// that FoodsBLL reports for the order.
        /// </summary>
        private void atualizarListaItensSuspensos() {
            _pedidoItemSuspenso.Clear();
            foreach (TempPedidosItem item in _pedidoItem) {
                _pedidoItemSuspenso.Add(item);
            }
            _bkpUltimoGipHandle = new FoodsBLL().getMaxGipHandleAux(_pedido);
        }

        /// <summary>
        /// True when the setting is off, or when the note type's RpGera is 1. For example, with the
        /// setting on and RpGera 0 the result is false.
        /// </summary>
        private bool geraControleDeCaixa() {
            return !_paramDesconsiderarNotaSemFinanceiroCaixa || _tipoNota.RpGera == 1;
        }

        /// <summary>
        /// Items with GipHandleAux above 0 go through the ManutencaoItemSalvoNoPedido policy.
        /// "Nunca Permitir" always blocks, "Somente Gerente" blocks non-managers, and "Permitir"
        /// asks non-managers for a manager login. Managers and other values proceed to the reason
        /// dialog. Items with only Handle above 0 need just a confirmation and no reason. Items
        /// with neither return false.
        /// </summary>
        private bool excluirItem(TempPedidosItem itemPedido) {
            ReturnApiDTO retorno = new ReturnApiDTO();
            if (itemPedido.GipHandleAux > 0) {
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir") {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                } else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && GlobalUsuario.Usuario.Gerente == false) {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                } else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Permitir" && GlobalUsuario.Usuario.Gerente == false) {
                    retorno = GlobalUsuario.ExigirLoginGerente();
                    if (!retorno.IsValid)
                        return false;
                }
                using (FormFoodsPedidoItemCancelamento frmCancelamento = new FormFoodsPedidoItemCancelamento()) {
                    frmCancelamento._tempPedidosItem = itemPedido;
                    frmCancelamento.Text = "Exclusão Produto";
                    if (frmCancelamento.ShowDialog() == DialogResult.OK) {
                        // The authorizing login comes from the manager login result when its Data
                        // is a Usuario, otherwise from the current user. The current user's login
                        // is passed separately as the operator.
                        string login = (retorno.Data as Usuario)?.Login ?? GlobalUsuario.Usuario.Login;
                        new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, frmCancelamento.lkpMotivo.Text, login);
                        // Set only for items already confirmed in the order, so the form saves on
                        // exit after such a removal.
                        _forcarSalvarAoSair = true;
                        return true;
                    }
                }
            } else if (itemPedido.Handle > 0) {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro)) {
                    new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, "", "");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Non-managers must pass a manager login on every call. A reason is then required through
        /// the cancellation dialog, and returning false means nothing was cancelled.
        /// </summary>
        private bool cancelarItem(TempPedidosItem itemPedido) {
            if (GlobalUsuario.Usuario.Gerente == false) {
                ReturnApiDTO retorno = GlobalUsuario.ExigirLoginGerente();
                if (!retorno.IsValid)
                    return false;
            }

            using (FormFoodsPedidoItemCancelamento frmCancelamento = new FormFoodsPedidoItemCancelamento()) {
                frmCancelamento._tempPedidosItem = itemPedido;
                frmCancelamento.Text = "Cancelamento Produto";
                if (frmCancelamento.ShowDialog() == DialogResult.OK) {
                    new FoodsBLL().CancelarTempPedidoItem(itemPedido, frmCancelamento.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                    // For composed items, each composition child is cancelled with the same reason
                    // and login after the parent.
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao) {
                        IList<TempPedidosItem> composicao = new FoodsBLL().ListComposicaoTempPedidoItem(itemPedido.Handle);
                        if (composicao.Count > 0) {
                            foreach (TempPedidosItem item in composicao)
                                new FoodsBLL().CancelarTempPedidoItem(item, frmCancelamento.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                        }
                    }

                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Resumo Pedido

        private void edtValorFrete_Leave(object sender, EventArgs e) {
            // The unboxing cast expects EditValue to hold a decimal; a null or other type throws
            // before totals are recomputed.
            _valorFrete = (decimal)edtValorFrete.EditValue;
            atualizarTotaisPedido();
        }
        private void edtValorDesconto_Leave(object sender, EventArgs e) {
            _valorDesconto = (decimal)edtValorDesconto.EditValue;
            atualizarTotaisPedido();
        }

        private void edtValorAcrescimo_Leave(object sender, EventArgs e) {
            _valorAcrescimo = (decimal)edtValorAcrescimo.EditValue;
            // Entering a surcharge clears _valorOutros before the totals are recomputed.
            _valorOutros = 0;
            atualizarTotaisPedido();
        }
        #endregion
        #region Cabeçalho 

        /// <summary>
        /// Lists the current person's address complements. When a row is chosen (donotlookup
        /// false), the complement is loaded and _handlePessoa is cleared before
        /// executarLookupPessoa runs with that complement's person.
        /// </summary>
        private void btnEnderecoEntrega_Click(object sender, EventArgs e) {
            using (FormPesPessoaComplemento frmPesquisa = new FormPesPessoaComplemento()) {
                frmPesquisa.handlePessoa = _handlePessoa.ToString();
                frmPesquisa.ShowDialog();
                int? lookupHandle = !frmPesquisa.donotlookup ? (int?)frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                if (lookupHandle != null) {
                    PessoasComplemento pessoaClienteEntrega = new EntityManagerBLL().Load<PessoasComplemento>(lookupHandle);
                    _handlePessoa = 0;
                    executarLookupPessoa(pessoaClienteEntrega.PesHandle, pessoaClienteEntrega);
                }
            }

        }
        #endregion

        #region Rodapé

        private void btnMenu_Click(object sender, EventArgs e) {
            btnMenu.ShowDropDown();
        }
        /// <summary>
        /// F12 opens the footer menu's dropdown.
        /// </summary>
        private void FormFoodsLancamentoDeliveryBalcao_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F12)
                btnMenu_Click(sender, e);
        }
        private void btnItemAdicionar_Enter(object sender, EventArgs e) {
            // Items are added automatically on entering the button only when the config allows it,
            // an item is selected and the quantity is above 0.
            if (_foodsConfig.AdicionarItemAutomaticamente && _item != null && (decimal)edtItemQuantidade.EditValue > 0)
                adicionarItemPedido();
        }
        private void edtPrevisaoTempo_Leave(object sender, EventArgs e) {
            AtualizarTempo(Convert.ToInt32(edtPrevisaoTempo.EditValue));
        }
        /// <summary>
        /// The forecast is the order's IHora, or the current time when unset, plus the minutes
        /// given. For example, 19:40 plus 25 shows 20:05.
        /// </summary>
        private void AtualizarTempo(int tempo) {
            DateTime hora = _pedido.IHora.HasValue ? _pedido.IHora.Value : DateTimeUtil.GetDataHoraAtual();
            DateTime novaHora = hora.AddMinutes(tempo);
            lblHoraPrevisao.Text = novaHora.ToShortTimeString();
        }
        /// <summary>
        /// The file path swaps the form name in pathConfigForm for a per-user name, for example
        /// "FormConfigValorTempoDeliveryBalcao-caixa1". A missing file, no Root/Tempo node or empty
        /// text leave the time at 0. Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        private void getValorTempoDeliveryBalcao() {
            string path = pathConfigForm;
            string nomeArquivo = $"FormConfigValorTempoDeliveryBalcao-{GlobalUsuario.Usuario.Login}";
            path = path.Replace("FormFoodsLancamentoDeliveryBalcao", nomeArquivo);
            _tempoProducao = 0;
            if (System.IO.File.Exists(path)) {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNodeList nodes = doc.SelectNodes("Root/Tempo");
                if (nodes.Count > 0 && !string.IsNullOrEmpty((nodes.Item(0) as XmlElement).InnerText))
                    _tempoProducao = Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText);
            }
            edtPrevisaoTempo.EditValue = _tempoProducao;
        }
        /// <summary>
        /// Creates the file with a Root element when missing, reuses the first Tempo node or
        /// appends one under the document's first child, then writes the editor's current value and
        /// saves.
        /// </summary>
        private void setValorTempoDeliveryBalcao() {
            string path = pathConfigForm;
            string nomeArquivo = $"FormConfigValorTempoDeliveryBalcao-{GlobalUsuario.Usuario.Login}";
            path = path.Replace("FormFoodsLancamentoDeliveryBalcao", nomeArquivo);
            XmlDocument doc = new XmlDocument();
            if (!System.IO.File.Exists(path))
                XmlUtil.CreateXmlDoc(doc, "Root", path);
            doc.Load(path);
            XmlElement node;
            XmlNodeList nodes = doc.SelectNodes("Root/Tempo");
            if (nodes.Count == 0) {
                node = doc.CreateElement("Tempo");
                doc.FirstChild.AppendChild(node);
            } else {
                node = nodes.Item(0) as XmlElement;
            }
            node.InnerText = Convert.ToString(edtPrevisaoTempo.EditValue);
            doc.Save(path);
        }
        #endregion

        #region Agendamento de Pedidos
        private void bbiAgendarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void btnAgendar_Click(object sender, EventArgs e) {

        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal, not from a finalizer,
            // before the base form disposes the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
