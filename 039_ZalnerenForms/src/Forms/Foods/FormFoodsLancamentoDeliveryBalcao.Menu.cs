/*
 * Menu-bar handlers and setup routines for the delivery and counter order-entry form.
 * carregarValoresParametros reads settings into the _param fields, and atualizarLayout,
 * sincronizarDireitoAcessoBotoes and the freight logic then read those fields, so the parameters
 * must be loaded before the layout is applied. For item maintenance,
 * bbiExecutarOperacaoProduto_ItemClick picks an item and an operation. executarOperacaoItem then
 * sends the work to an edit dialog, excluirItem or cancelarItem, and afterwards reloads
 * _pedidoItem, the item grid and the totals. The configuration buttons open modal dialogs and, on
 * OK, reload the cached printer, scale or parameter settings.
 */
using Zalneren.Entity.Helper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes;
using Zalneren.Componentes.eDoc;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// Applies the mode held in _modeloLancamento ("Delivery" or "Balcão") and the cached
        /// _param flags to panels, bar items and editors. With any other mode value, both mode
        /// panels and both mode-specific bar items are hidden and the customer panel keeps the grey
        /// color.
        /// </summary>
        private void atualizarLayout()
        {
            // _nomeCliente is lower-cased in carregarValoresParametros, so "street" matches
            // however the GERAL/CLIENTE parameter is stored.
            if (_nomeCliente == "street") Text = string.Format("Foods ({0})", _modeloLancamento);
            else atualizaTextForm();

            lblSenhaBalcao.Visible = this._modeloLancamento == "Balcão";

            // The last-orders panel is only ever hidden here, never shown again, so a hide from an
            // earlier call stays in effect.
            if (_modeloLancamento == "Balcão" && !_paramMostrarUltimosPedidosBalcao)
                pnlUltimosPedidos.Visible = false;

            // The mask is applied before the three editors are enabled or disabled from the
            // _foodsConfig flags.
            aplicarMascaraQtdVlrItem();
            habilitarQuantidadeItem(_foodsConfig.HabilitarQuantidadeItem);
            habilitarValorUnitarioItem(_foodsConfig.HabilitarValorUnitarioItem);
            habilitarTotalItem(_foodsConfig.HabilitarTotalItem);

            pnlDelivery.Visible = _modeloLancamento == "Delivery";
            pnlBalcao.Visible = _modeloLancamento == "Balcão";

            bbiRetirarNoBalcao.Visibility = _modeloLancamento == "Delivery" ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiReiniciarSenhaBalcao.Visibility = _modeloLancamento == "Balcão" ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The discount is editable only in counter mode, with discounts enabled, and with a
            // default percentage of zero. A nonzero default, for example 10, locks the field so
            // that the default is used.
            if (pnlBalcao.Visible && _paramHabilitarDesconto && _paramPercentualDescontoPadrao == 0)
            {
                edtValorDesconto.TabStop = true;
                edtValorDesconto.Properties.ReadOnly = false;
            }
            else
            {
                edtValorDesconto.TabStop = false;
                edtValorDesconto.Properties.ReadOnly = true;
            }
            // The surcharge is editable only in counter mode with the surcharge parameter on.
            // Freight below follows the same pattern for delivery mode.
            if (pnlBalcao.Visible && _paramHabilitarAcrescimo)
            {
                edtValorAcrescimo.TabStop = true;
                edtValorAcrescimo.Properties.ReadOnly = false;
            }
            else
            {
                edtValorAcrescimo.TabStop = false;
                edtValorAcrescimo.Properties.ReadOnly = true;
            }
            if (pnlDelivery.Visible && _paramHabilitarFrete)
            {
                edtValorFrete.TabStop = true;
                edtValorFrete.Properties.ReadOnly = false;
            }
            else
            {
                edtValorFrete.TabStop = false;
                edtValorFrete.Properties.ReadOnly = true;
            }

            // The four balance labels (caption and value for the CC and CR balances) are shown or
            // hidden together by one parameter.
            if (_paramExibirInformacoesFinanceirasCliente)
            {
                lblCliSaldoCC.Visible = true;
                lblClienteSaldoCC.Visible = true;
                lblCliSaldoCR.Visible = true;
                lblClienteSaldoCR.Visible = true;
            }
            else
            {
                lblCliSaldoCC.Visible = false;
                lblClienteSaldoCC.Visible = false;
                lblCliSaldoCR.Visible = false;
                lblClienteSaldoCR.Visible = false;
            }

            // Grey is the default for any mode other than the two named ones; the chosen color
            // goes to the panel's second background color.
            Color colorPainelCliente = Color.FromArgb(235, 236, 239);
            if (_modeloLancamento == "Delivery") colorPainelCliente = Color.FromArgb(247, 38, 249);
            else if (_modeloLancamento == "Balcão") colorPainelCliente = Color.FromArgb(4, 161, 66);
            pnlCliente.Appearance.BackColor2 = colorPainelCliente;

            //carrega o layout dos itens do pedido
           grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            // After the saved grid layout is loaded, finding a column named
            // gridColumnItemManutencoes counts as a bad layout. The user is warned, and the saved
            // layout is deleted without confirmation so that the next opening starts from the
            // default.
            GridColumn gridColumnItemManutencoes = grdvwItens.Columns.ColumnByName("gridColumnItemManutencoes");
            if (gridColumnItemManutencoes != null)
            {
                ControlMessage.ShowMessage("O grid de produtos não foi carregado corretamente.\nPara corrigir basta fechar a tela e abrir novamente.");
                grid_DeleteConfXmlSemConfirmacao(grdvwItens.Name);
            }
        }

        /// <summary>
        /// Opens the operation chooser only when the order has items. The chooser's one-letter code
        /// is mapped to the operation name that executarOperacaoItem compares against. Any other
        /// code leaves an empty string, which matches no branch there, so only the grid and totals
        /// are refreshed.
        /// </summary>
        private void bbiExecutarOperacaoProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_pedidoItem != null && _pedidoItem.Count > 0)
            {
                using (FormFoodsPedidoItemOperacao form = new FormFoodsPedidoItemOperacao())
                {
                    form._modeloLancamento = this._modeloLancamento;
                    form._listPedidoItem = this._pedidoItem;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        string operacao = "";
                        if (form.cbbOperacaoItem.Text == "A") operacao = "Alterar";
                        else if (form.cbbOperacaoItem.Text == "E") operacao = "Excluir";
                        else if (form.cbbOperacaoItem.Text == "X") operacao = "Excecoes";
                        else if (form.cbbOperacaoItem.Text == "C") operacao = "Cancelar";
                        executarOperacaoItem(form._pedidoItemSelecionado, operacao);
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
        }

        /// <summary>
        /// Passes the handle of the current temporary order to the grouped-items dialog, so _pedido
        /// must already exist.
        /// </summary>
        private void bbiItensAgrupados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormFoodsPedidoItensAgrupados form = new FormFoodsPedidoItensAgrupados())
            {
                form._modeloLancamento = _modeloLancamento;
                form._handleTempPedido = _pedido.Handle;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Refuses when scale weight reading is not in use. Otherwise the cached scale
        /// configuration is reloaded only if the dialog returns OK.
        /// </summary>
        private void bbiConfigurarBalancaTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_paramUtilizaLeituraPesoBalanca)
                ControlMessage.ShowMessage(ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
            else
            {
                using (FormConfigBalancaTerminal form = new FormConfigBalancaTerminal())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                        getConfiguracaoBalanca();
                }
            }
        }

        private void bbiGavetaAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirGavetaImpressora();
        }

        /// <summary>
        /// Manufacturer, model and port are required to open the drawer; the IP is passed along but
        /// not checked. When the configuration is missing, the user can open the configuration
        /// dialog, but the drawer is not opened afterwards in the same call.
        /// </summary>
        private void AbrirGavetaImpressora()
        {
            if (string.IsNullOrEmpty(_impressoraFabricante) || string.IsNullOrEmpty(_impressoraModelo) || string.IsNullOrEmpty(_impressoraPorta))
            {
                if (ControlMessage.ShowMessageConfirmation("Não foi encontrada configuração para abrir Gaveta.\nDeseja abrir tela para configurar a Gaveta ?"))
                    bbiGavetaConfigurar_ItemClick(null, null);
            }
            else
                PedidosUtil.AbrirGavetaImpressora(_impressoraFabricante, _impressoraModelo, _impressoraPorta, _impressoraIP);
        }

        /// <summary>
        /// On OK the drawer configuration is reloaded through getConfiguracaoGaveta, which
        /// AbrirGavetaImpressora then reads on its next call.
        /// </summary>
        private void bbiGavetaConfigurar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormConfigImpressoraNaoFiscal form = new FormConfigImpressoraNaoFiscal())
            {
                if (form.ShowDialog() == DialogResult.OK)
                    getConfiguracaoGaveta();
            }
        }

        /// <summary>
        /// On OK only the cached _param fields are reloaded; atualizarLayout is not called here, so
        /// editors and panels keep their current state until it runs again.
        /// </summary>
        private void bbiConfigurarParametros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormFoodsConfigParametros form = new FormFoodsConfigParametros())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    carregarValoresParametros();
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
                }
            }
        }

        /// <summary>
        /// The dialog starts from the current note, and _observacao changes only when the user
        /// confirms with OK.
        /// </summary>
        private void bbiObservacaoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormFoodsObservacaoPedido f = new FormFoodsObservacaoPedido())
            {
                f.edtObservacao.Text = _observacao;
                if (f.ShowDialog() == DialogResult.OK)
                    _observacao = f.edtObservacao.Text;
            }
        }

        /// <summary>
        /// An email is built only when the customer has an address and the configured template file
        /// exists. A FoodsReservas record with the customer name, one person and the current date
        /// is the data the template is filled from. Nothing is sent when the template produces
        /// empty text, and no message appears when sending fails.
        /// </summary>
        private void enviarEmailAgradecimento()
        {
            string texto = "";
            if (!string.IsNullOrEmpty(_infoPessoa.Email) && !string.IsNullOrEmpty(_foodsConfig.ArquivoMensagemEmailAgradecimento) && File.Exists(_foodsConfig.ArquivoMensagemEmailAgradecimento))
            {
                FoodsReservas reserva = new FoodsReservas();
                reserva.PesNome = _infoPessoa.Nome;
                reserva.QuantidadePessoas = 1;
                reserva.Data = DateTimeUtil.GetDataAtual();
                texto = FoodsBLL.getMensagemEmail(_foodsConfig.ArquivoMensagemEmailAgradecimento, reserva);
            }
            if (!string.IsNullOrEmpty(texto))
            {
                bool enviarEmail = FoodsUtil.enviarEmail(_infoPessoa.Email, "Agradecimento", texto);
                if (enviarEmail)
                    ControlMessage.ShowMessageInformation("Email de agradecimento enviado com sucesso.");
            }
        }

        /// <summary>
        /// Each button ANDs its bar item's current Enabled state, so this can only keep or remove
        /// access and never grants it. Save, invoice and statement are also disabled while the
        /// license is expired, and the NFC-e manager also needs the NFC-e module.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            bbiGerenciadorNFCe.Enabled = bbiGerenciadorNFCe.Enabled && _paramUtilizaModuloNFCe;
            btnSalvarPedido.Enabled = bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnFaturarPedido.Enabled = bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnExtratoPedido.Enabled = bbiExtratoPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnCadastroCliente.Enabled = bbiCadastroCliente.Enabled;
            btnProdutos.Enabled = bbiProdutos.Enabled;
            btnPedidos.Enabled = bbiPedidos.Enabled;
        }

        /// <summary>
        /// Every value is read with a fresh ParametrosBLL instance. Yes/no flags are true only for
        /// "SIM" in any letter case. Numbers go through Convert, so non-numeric text throws
        /// FormatException and decimals are parsed with the current culture.
        /// </summary>
        private void carregarValoresParametros()
        {
            string limite = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            string percentualAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            string percentualDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            string valorFrete = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");

            _nomeCliente = new ParametrosBLL().getValorParametro("GERAL", "CLIENTE").ToLower();
            _paramUtilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            _paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
            // An empty barcode-digits setting becomes 0.
            _paramDigitosBuscaCodigoBarras = !string.IsNullOrEmpty(limite) ? Convert.ToInt32(limite) : 0;
            _paramEnvioNFCe = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");

            _paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            _paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            _paramHabilitarFrete = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM";
            // The default values are forced to 0 when their feature is off. For example,
            // PERCENTUAL_DESCONTO_PADRAO "10" with HABILITAR_VALOR_DESCONTO "NAO" gives a default
            // discount of 0, and that also makes the discount editor editable in counter mode.
            _paramPercentualAcrescimoPadrao = _paramHabilitarAcrescimo && !string.IsNullOrEmpty(percentualAcrescimo) ? Convert.ToDecimal(percentualAcrescimo) : 0;
            _paramPercentualDescontoPadrao = _paramHabilitarDesconto && !string.IsNullOrEmpty(percentualDesconto) ? Convert.ToDecimal(percentualDesconto) : 0;
            _paramValorFretePadrao = _paramHabilitarFrete && !string.IsNullOrEmpty(valorFrete) ? Convert.ToDecimal(valorFrete) : 0;

            _paramPermitirPedidoAPrazoConsumidor = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";
            _paramTransformarDeliveryEmBalcao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TRANSFORMAR_DELIVERY_BALCAO").ToUpper() == "SIM";
            _paramTransformarBalcaoEmDelivery = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PermitirTrocarBalcaoEmDelivery").ToUpper() == "SIM";
            _paramMostrarUltimosPedidosBalcao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "MOSTRAR_ULTIMOS_PEDIDOS_BALCAO").ToUpper() == "SIM";
            // The extract-printing option is not a yes/no flag; the upper-cased text is turned
            // into a mode by ImprimirExtratoHelper.GetByString.
            _paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            // Read from the CAIXA_TERMINAL group rather than FRENTE_LOJA / FOODS;
            // geraControleDeCaixa uses it.
            _paramDesconsiderarNotaSemFinanceiroCaixa = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
            _paramExibirInformacoesFinanceirasCliente = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "EXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE").ToUpper() == "SIM";
            _paramImprimeExtratoAceitarPedidoIFood = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ImprimeExtratoAceitarPedidoIFood").ToUpper() == "SIM";

            _paramAbrirGavetaAoFaturarPedidoMesa = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "AbrirGavetaAoFaturarPedidoMesa").ToUpper() == "SIM";
            _paramUtilizaModuloAgendamento = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_MODULO_AGENDAMENTO").ToUpper() == "SIM";
        }

        /// <summary>
        /// These shortcut handlers only move focus to the matching editor, except customer search,
        /// which also calls the search button's click handler directly with null arguments.
        /// </summary>
        private void bbiEntregador_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lkpTransportadora.Focus();
        }

        private void bbiProcurarCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnClienteProcurar.Focus();
            btnClienteProcurar_Click(null, null);
        }

        private void bbiProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lkpItem.Focus();
        }

        private void bbiRetirarNoBalcao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            chkRetirarNoBalcao.Focus();
        }

        /// <summary>
        /// Works only when a counter password sequence already exists (greater than 0) and the user
        /// confirms. The display is regenerated only when the reset succeeds.
        /// </summary>
        private void bbiReiniciarSenhaBalcao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_foodsConfig.SequenciaSenhaBalcao > 0 && ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a senha do balcão ?"))
            {
                bool ok = new FoodsBLL().ReiniciarSenhaBalcao(_foodsConfig, GlobalUsuario.Usuario.Login);
                if (ok)
                {
                    gerarSenhaBalcao();
                    ControlMessage.ShowMessageInformation("Senha do balcão reiniciada com sucesso.");
                }
            }
        }

        /// <summary>
        /// Checked means pickup at the counter: freight mode "SEF", presence indicator 1, zero
        /// freight and no courier. When delivery-to-counter conversion is enabled, the order and
        /// invoice types switch to the counter ones, and the invoice type's freight mode and
        /// presence replace "SEF" and 1. Presence becomes 0 if the branch has no counter invoice
        /// type.
        /// </summary>
        private void chkRetirarNoBalcao_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkRetirarNoBalcao.Checked)
            {
                _frete = "SEF";
                _indicadorPresenca = 1;
                atualizarValorFrete(0);
                limparCamposEntregador();
                if (_paramTransformarDeliveryEmBalcao)
                {
                    // A counter password is generated only if none has been assigned yet (0).
                    if (_senhaBalcao == 0) gerarSenhaBalcao();
                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                    _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                    if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                    _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;
                }
            }
            else
            {
                // Unchecking switches back to the delivery order and invoice types only when
                // conversion is enabled.
                if (_paramTransformarDeliveryEmBalcao)
                {
                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
                    _tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
                    if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                    _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;
                }
                // Runs whether or not conversion is enabled, so freight mode and presence always
                // follow whatever _tipoNota now holds. Presence becomes 0 when there is no invoice
                // type.
                if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;

                // The neighborhood's freight value wins when freight is enabled and the value is
                // positive. For example, 7.50 gives 7.50. Otherwise the default is used, which is
                // already 0 when freight is disabled.
                decimal valor = _paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;

                // With the per-km freight table in use, the calculated value replaces the
                // neighborhood value. If the calculation throws, the default freight is used and
                // the exception text is shown with a note saying so.
                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                {
                    try
                    {
                        valor = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, false);
                    }
                    catch (Exception ex)
                    {
                        string mensagem = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão.");
                        valor = _paramValorFretePadrao;
                        ControlMessage.ShowMessageInformation(mensagem);
                    }
                }

                atualizarValorFrete(valor);

                // The default courier is filled in only when one is configured and the presence
                // indicator is 4.
                if (_transportadoraPadrao != null && _indicadorPresenca == 4)
                {
                    _transportadora = _transportadoraPadrao;
                    preencherLookupEntregador();
                }
            }
        }

        private void bbiListagemPedidosGeral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Pesquisa.FormPesFoodsPedidos form = new Pesquisa.FormPesFoodsPedidos())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// A double-click acts like the edit button only when rows exist and the edit column is
        /// visible; it raises the handler with the repository item's first button.
        /// </summary>
        private void grdItens_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwItens.RowCount > 0 && gridColumnItemAlterar.Visible)
                repositoryItemAlterar_ButtonClick(sender, new ButtonPressedEventArgs(repositoryItemAlterar.Buttons[0]));
        }

        /// <summary>
        /// operacao is compared by Equals against the names set in
        /// bbiExecutarOperacaoProduto_ItemClick. A null item shows a selection message. A null
        /// operation, or an item refused by FoodsUtil.permitirManutencaoItem, returns without
        /// refreshing anything.
        /// </summary>
        private void executarOperacaoItem(TempPedidosItem itemPedido, object operacao)
        {
            if (itemPedido != null)
            {
                bool atualizarPedidoItem = false;
                // Kept so that the grid can return to the same item after the refresh; it is set
                // to 0 after a deletion because the item no longer exists.
                int handleItemAux = itemPedido.Handle;
                if (operacao == null) return;
                if (!FoodsUtil.permitirManutencaoItem(itemPedido))
                    return;
                if (operacao.Equals("Excecoes") || operacao.Equals("Alterar"))
                {
                    DialogResult ret = DialogResult.Cancel;
                    // Items whose product group has a composition use the composition dialog,
                    // others the alteration dialog. In both, OK means changes were made, Yes asks
                    // for deletion and Abort asks for cancellation.
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        using (FormFoodsPedidoItemComposicao form = new FormFoodsPedidoItemComposicao(_modeloLancamento == "Balcão" ? "Balcão" : "Delivery"))
                        {
                            form._tempPedidosItem = itemPedido;
                            form._vendedorItem = this._vendedorItem;
                            form._abrirExcecoes = operacao.Equals("Excecoes");
                            ret = form.ShowDialog();
                            // Unlike the alteration branch below, OK here only marks the list for
                            // reload and does not call salvarPedidoItemAposAlteracoes.
                            if (ret == DialogResult.OK)
                                atualizarPedidoItem = true;
                            else if (ret == DialogResult.Yes)
                            {
                                // Deletion is blocked when the order has a GpeHandle and the
                                // binding source holds at most one item.
                                if (_pedido.GpeHandle > 0 && bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle > 0))
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else
                                {
                                    if (excluirItem(itemPedido))
                                    {
                                        atualizarPedidoItem = true;
                                        handleItemAux = 0;
                                    }
                                }
                            }
                            else if (ret == DialogResult.Abort)
                            {
                                if (cancelarItem(itemPedido)) atualizarPedidoItem = true;
                            }
                        }
                    }
                    else
                    {
                        using (FormFoodsPedidoItemAlteracao form = new FormFoodsPedidoItemAlteracao())
                        {
                            form._foodsConfig = _foodsConfig;
                            form._tempPedidosItem = itemPedido;
                            form._tipoPedido = this._tipoPedido;
                            form._enderecoPessoa = this._enderecoPessoa;
                            form._abrirExcecoes = operacao.Equals("Excecoes");
                            ret = form.ShowDialog();
                            if (ret == DialogResult.OK)
                            {
                                // Passes both the original item and the dialog's item so the
                                // changes can be saved before the list is reloaded.
                                salvarPedidoItemAposAlteracoes(itemPedido, form._tempPedidosItem);
                                atualizarPedidoItem = true;
                            }
                            else if (ret == DialogResult.Yes)
                            {
                                if (_pedido.GpeHandle > 0 && bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || _pedido.GpeHandle > 0))
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else
                                {
                                    if (excluirItem(itemPedido))
                                    {
                                        atualizarPedidoItem = true;
                                        handleItemAux = 0;
                                    }
                                }
                            }
                            else if (ret == DialogResult.Abort)
                            {
                                if (cancelarItem(itemPedido)) atualizarPedidoItem = true;
                            }
                        }
                    }
                }
                else if (operacao.Equals("Excluir"))
                {
                    // Direct deletion asks for no dialog here; excluirItem applies its own policy
                    // and confirmation.
                    if (excluirItem(itemPedido))
                    {
                        atualizarPedidoItem = true;
                        handleItemAux = 0;
                    }
                }
                else if (operacao.Equals("Cancelar"))
                {
                    if (cancelarItem(itemPedido))
                        atualizarPedidoItem = true;
                }
                // The list is reloaded from the temporary order only when something changed, but
                // the grid and totals are always refreshed, and focus returns to the product
                // lookup for the next entry.
                if (atualizarPedidoItem) _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                atualizarGridItens(handleItemAux);
                atualizarTotaisPedido();

                lkpItem.Focus();
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Full reload: items, the suspended-item snapshot and the last GipHandleAux, then the grid
        /// is refreshed with handle 0 and the totals recalculated.
        /// </summary>
        private void atualizarItensDaTela()
        {
            _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
            atualizarListaItensSuspensos();

            atualizarGridItens(0);
            atualizarTotaisPedido();
        }

        /// <summary>
        /// Replaces the contents of _pedidoItemSuspenso with the items now in _pedidoItem, so it
        /// must run after _pedidoItem is reloaded. It also stores the order's highest GipHandleAux
        /// in _bkpUltimoGipHandle.
        /// </summary>
        private void atualizarListaItensSuspensos()
        {
            _pedidoItemSuspenso.Clear();
            foreach (TempPedidosItem item in _pedidoItem)
            {
                _pedidoItemSuspenso.Add(item);
            }
            _bkpUltimoGipHandle = new FoodsBLL().getMaxGipHandleAux(_pedido);
        }

        private bool geraControleDeCaixa()
        {
            // Returns true whenever the parameter is off. Otherwise the result depends on the
            // invoice type's RpGera being 1, and because of short-circuiting _tipoNota is read,
            // and must be non-null, only in that case.
            return !_paramDesconsiderarNotaSemFinanceiroCaixa || _tipoNota.RpGera == 1;
        }

        /// <summary>
        /// An item with GipHandleAux greater than 0, which the messages call already confirmed in
        /// the order, follows the ManutencaoItemSalvoNoPedido policy. "Nunca Permitir" always
        /// refuses; "Somente Gerente" refuses non-managers; with "Permitir", non-managers must pass
        /// a manager login. Any other policy value goes straight to the reason dialog. Unconfirmed
        /// items with Handle greater than 0 need only a confirmation, which omitirCofirmacao skips.
        /// Handle 0 or less returns false.
        /// </summary>
        private bool excluirItem(TempPedidosItem itemPedido, bool omitirCofirmacao = false)
        {
            if (itemPedido.GipHandleAux > 0)
            {
                ReturnApiDTO retExigirLogin = new ReturnApiDTO();
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Permitir" && !GlobalUsuario.Usuario.Gerente)
                {
                    retExigirLogin = GlobalUsuario.ExigirLoginGerente();
                    if (!retExigirLogin.IsValid)
                        return false;
                }

                using (FormFoodsPedidoItemCancelamento form = new FormFoodsPedidoItemCancelamento())
                {
                    form._tempPedidosItem = itemPedido;
                    form.Text = "Exclusão Produto";
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        string gerenteLogin = "";
                        // Data stays null when no manager login was requested, so the current
                        // user's login is recorded as the manager.
                        if (retExigirLogin.Data == null)
                        {
                            gerenteLogin = GlobalUsuario.Usuario.Login;
                        }
                        else
                        {
                            gerenteLogin = (retExigirLogin.Data as Usuario).Login;
                        }
                        // Records the current user, the reason text chosen in the dialog and the
                        // approving manager's login.
                        new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, form.lkpMotivo.Text, gerenteLogin);
                        // Only deleting a confirmed item forces a save on exit; unconfirmed items
                        // are deleted without setting this flag.
                        _forcarSalvarAoSair = true;
                        return true;
                    }
                }
            }
            else if (itemPedido.Handle > 0)
            {
                // The unconfirmed-item path records an empty reason and an empty manager login.
                if (omitirCofirmacao || ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, "", "");
                    return true;
                }
            }
            return false;
        }
    }
}
