/*
 * Drives the item-entry part of a card-or-table food order screen. `inicializarInformacoes` sets
 * up an empty in-memory order and the branch, order-type, price and freight defaults that the
 * later price lookups read. `lkpItem_Validated` resolves what was typed into an item, with
 * quantity, unit price and total, and `adicionarItemPedido` turns those fields into an order line.
 * The save and invoice buttons then persist the order and set `DialogResult` to OK. The closing
 * handler relies on that: an OK result lets the form close as is, and any other result cancels the
 * close, asks the user or releases the card or table.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraNavBar;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraEditors;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {
        /// <summary>
        /// One logger shared by every instance of the form, named after its declaring type.
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private void FormFoodsLancamentoCartaoMesa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused outright while the save button is disabled or the licence has
            // expired, before any other check runs.
            if(!bbiSalvarPedido.Enabled || LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca))
            {
                Log.Debug($"FormFoodsLancamentoCartaoMesa_FormClosing Tentativa de Fechar a Tela Com btnSalvarPedido desabilitado");
                e.Cancel = true;
                return;
            }

            Log.Debug($"FormFoodsLancamentoCartaoMesa_FormClosing INICIO");
            // Save and invoice set `DialogResult` to OK, so a saved or invoiced order closes
            // without cleanup; every other close goes through the branches below.
            if (DialogResult != DialogResult.OK)
            {
                if (this._forcarSalvarAoSair)
                {
                    Log.Info("Não será permitido sair sem Salvar ou Faturar o Pedido.");
                    ControlMessage.ShowMessage("Não será permitido sair sem Salvar ou Faturar o Pedido.");
                    e.Cancel = true;
                }
                else if (_bkpTotalPedido == _totalPedido || XtraMessageBox.Show(ResourceMessage.DesejaFecharTela, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The temporary order rows are discarded before the card or table is
                    // inspected, whatever state that card or table is in.
                    this.excluirTempPedido();

                    if (_modeloLancamento == "Cartão")
                    {
                        if (this._foodsCartoes != null)
                        {
                            // The card is read again by handle, so the status and linked order
                            // tested below come from the stored record and not the copy held by
                            // the form.
                            FoodsCartoes cartaoSelecionado = new FoodsBLL().getCartaoPorHandle(this._foodsCartoes.Handle);
                            if (cartaoSelecionado.Status == "OCUPADO")
                            {
                                // An occupied card with no linked order is simply released; with a
                                // linked order it stays occupied unless the checks below find that
                                // order empty.
                                if (cartaoSelecionado.GpeHandle <= 0)
                                {
                                    new FoodsBLL().LiberarCartao(cartaoSelecionado);
                                }
                                else if (cartaoSelecionado.GpeHandle > 0)
                                {
                                    // The stored order is checked only when this form holds no
                                    // lines, so an order that still has items keeps the card
                                    // occupied.
                                    if (this._pedidoItem == null || this._pedidoItem.Count == 0)
                                    {
                                        IList<GItensPedDTO> itensPedidos = new PedidoBLL().ListItensPedidoDTO(cartaoSelecionado.GpeHandle);
                                        if (itensPedidos == null || itensPedidos.Count == 0)
                                        {
                                            // The order is unlinked from the card before it is
                                            // deleted, and the deletion carries a reason text for
                                            // the empty card.
                                            new FoodsBLL().DesvincularPedido(cartaoSelecionado.GpeHandle, GlobalUsuario.Usuario.Login);
                                            new PedidoBLL().ExcluirPedido(cartaoSelecionado.GpeHandle, GlobalUsuario.Usuario.Login, true, true, "O cartão estava sem nenhum item lançado.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same cleanup as the card branch, but applied to tables, which use the
                        // "OCUPADA" status and their own release call.
                        if (this._foodsMesas != null)
                        {
                            FoodsMesas mesaSelecionado = new FoodsBLL().getMesaPorHandle(this._foodsMesas.Handle);
                            if (mesaSelecionado.Status == "OCUPADA")
                            {
                                if (mesaSelecionado.GpeHandle <= 0)
                                {
                                    new FoodsBLL().LiberarMesa(mesaSelecionado);
                                }
                                else if (mesaSelecionado.GpeHandle > 0)
                                {
                                    if (this._pedidoItem == null || this._pedidoItem.Count == 0)
                                    {
                                        IList<GItensPedDTO> itensPedidos = new PedidoBLL().ListItensPedidoDTO(mesaSelecionado.GpeHandle);
                                        if (itensPedidos == null || itensPedidos.Count == 0)
                                        {
                                            new FoodsBLL().DesvincularPedido(mesaSelecionado.GpeHandle, GlobalUsuario.Usuario.Login);
                                            new PedidoBLL().ExcluirPedido(mesaSelecionado.GpeHandle, GlobalUsuario.Usuario.Login, true, true, "A mesa estava sem nenhum item lançado.");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
                e.Cancel = false;
            Log.Debug($"FormFoodsLancamentoCartaoMesa_FormClosing FIM");
            Log.Debug($"FormFoodsLancamentoCartaoMesa - FECHOU ");
        }
        #region Funcoes

        /// <summary>
        /// Rebuilds all order state from scratch: empty temp order, items, suspended items,
        /// installments and payments, then the configuration-driven defaults. Order matters:
        /// `_tipoPedido` and `_tipoNota` must be set before price, payment condition and freight
        /// are derived from them.
        /// </summary>
        private void inicializarInformacoes()
        {
            Log.Debug($"inicializarInformacoes INICIO");

            this._pedido = new TempPedidos();
            this._pedidoItem = new List<TempPedidosItem>();
            this._pedidoItemSuspenso = new List<TempPedidosItem>();
            this._pedidoParc = new List<TempPedidosParc>();
            this._pedidoPagto = new List<TempPedidosPagto>();
            this._infoPessoa = new InformacoesPessoa();

            this._foodsConfig = new FoodsBLL().getConfig();

            // The branch is looked up from the user's default only when none was supplied, and the
            // branch-specific config is loaded only in that case. A preset `_filial` keeps
            // whatever `_foodsConfigFilial` already held.
            if (_filial == null)
            {
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                _foodsConfigFilial = _filial != null ? new FoodsBLL().getConfigFilial(_filial) : null;
            }

            if (_foodsConfigFilial != null)
            {
                _tipoPedido = this.getTipoPedidoPadrao();
                _tipoNota = this.getTipoNotaPadrao();

                // A seller already chosen is kept; the branch config only fills it when empty.
                if (_vendedor == null)
                    _vendedor = _foodsConfigFilial.HandleVendedor;
            }

            // Price list "1" is the fallback when the order type has no price set;
            // `edtItemQuantidade_Validated` may later switch this to "2".
            _preco = (_tipoPedido != null && !string.IsNullOrEmpty(_tipoPedido.Preco)) ? _tipoPedido.Preco : "1";
            _condicao = (_tipoPedido != null && _tipoPedido.CndHandle != null) ? _tipoPedido.CndHandle : null;

            if (_tipoNota != null)
            {
                _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                _indicadorPresenca = _tipoNota.IndicadorPresenca;
            }
            else
            {
                _frete = "SEF";
                _indicadorPresenca = 1;
            }

            if (_foodsConfigFilial != null && _foodsConfigFilial.HandleConsumidor != null)
                _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;
            // The per-item seller is resolved from the branch config, the order seller and the
            // logged-in user's seller; the branch config may be null here.
            _vendedorItem = FoodsBLL.getVendedorDoItem(_foodsConfigFilial, _vendedor, GlobalUsuario.Usuario.VenHandle);

            /// LimparCampos
            executarLookupPessoa(this._consumidorPadrao);
            this.bsPedidoItem.DataSource = new List<TempPedidosItem>();

            // Parameters must be loaded before the NFC-e check below, because that check reads
            // `_paramUtilizaModuloNFCe` and `_paramEnvioNFCe`.
            carregarValoresParametros();

            // The warning appears only when NFC-e is enabled with send mode "1" or "2" and the
            // branch has no NFC-e settings; loading still continues afterwards.
            if (_paramUtilizaModuloNFCe && (_paramEnvioNFCe == "1" || _paramEnvioNFCe == "2"))
                if (NFCeBLL.getConfiguracoesPorFilial(this._filial) == null)
                {
                    Log.Info("O sistema está parametrizado para utilizar o módulo NFC-e");
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NFC-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NFC-e.\n\nFavor realizar as configurações no 'Gerenciador NFC-e (ALT + G)'");
                }

            this.docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);

            Log.Debug($"inicializarInformacoes FIM");
        }
        /// <summary>
        /// Returns the item editors to their placeholder state: hint text in grey and the hint
        /// labels shown over quantity, value and total. Clearing `_item` makes
        /// `edtItemQuantidade_Validated` send focus back to the item lookup.
        /// </summary>
        private void limparCamposItem()
        {
            this._item = null;
            this.lkpItem.Text = hintItemCodigoNome;
            this.lkpItem.CancelPopup();
            this.lkpItem.ForeColor = System.Drawing.Color.DimGray;

            this.lblItemQuantidade.Text = hintItemQuantidade;
            this.lblItemQuantidade.Visible = true;
            this.lblItemValor.Text = hintItemValor;
            this.lblItemValor.Visible = true;
            this.lblItemTotal.Text = hintItemTotal;
            this.lblItemTotal.Visible = true;

            // Quantity resets to 1 rather than 0, because `adicionarItemPedido` rejects a zero
            // quantity.
            this.edtItemQuantidade.Value = 1;
            this.edtItemValor.Value = 0;
            this.edtItemTotal.Value = 0;

            this._valorUnitarioItem = 0;
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Entering the lookup while it shows the hint text clears it for typing and resets
        /// `_processarDigitacaoItem`. While that flag is false, `lkpItem_Validated` only clears the
        /// fields.
        /// </summary>
        private void lkpItem_Enter(object sender, EventArgs e)
        {
            if (this.lkpItem.Text == hintItemCodigoNome)
            {
                this.lkpItem.ForeColor = System.Drawing.Color.Black;
                this.lkpItem.Text = "";
                _processarDigitacaoItem = false;
            }
        }
        /// <summary>
        /// Hides the hint label over the editor once it gets focus, so the label does not cover the
        /// value being typed.
        /// </summary>
        private void edtItemQuantidade_Enter(object sender, EventArgs e)
        {
            if (this.lblItemQuantidade.Visible)
                this.lblItemQuantidade.Visible = false;
        }
        private void edtItemValor_Enter(object sender, EventArgs e)
        {
            if (this.lblItemValor.Visible)
                this.lblItemValor.Visible = false;
        }
        private void edtItemTotal_Enter(object sender, EventArgs e)
        {
            if (this.lblItemTotal.Visible)
                this.lblItemTotal.Visible = false;
        }

        /// <summary>
        /// Resolves the typed handle or code into a card or a table, depending on
        /// `_modeloLancamento`, and loads it. An empty box keeps focus here, and any exception is
        /// shown with focus returned to the box.
        /// </summary>
        private void lkpCartaoMesa_Validated(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.lkpCartaoMesa.Text))
                {
                    this.lkpCartaoMesa.Focus();
                    return;
                }

                if (_modeloLancamento == "Cartão")
                {
                    FoodsCartoes cartao = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(this.lkpCartaoMesa, "Handle");
                    if (cartao != null)
                    {
                        // The second argument is true only when the screen was not opened from the
                        // card panel.
                        executarLookupCartao(cartao, !telaAbertaPeloPainelCartoes);
                        Log.Debug($"Carregou o Cartão #{cartao.Codigo}");
                    }
                    else
                        Log.Debug($"Cartão nulo para a pesquisa {this.lkpCartaoMesa.Text}");
                }
                else
                {
                    FoodsMesas mesa = LookupFoods.LookupMesaHandleCodigo<FoodsMesas>(this.lkpCartaoMesa, "Handle");
                    if (mesa != null)
                    {
                        executarLookupMesa(mesa);
                        Log.Debug($"Carregou o Mesa #{mesa.Codigo}");
                    }
                    else
                        Log.Debug($"Mesa nulo para a pesquisa {this.lkpCartaoMesa.Text}");
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageDiscod(ex);
                this.lkpCartaoMesa.Focus();
            }
        }
        /// <summary>
        /// Turns the typed text into an item. It tries a barcode with embedded quantity or value
        /// first, then a plain code, barcode or name search. It then fills quantity, unit price and
        /// total, and checks the item before moving focus on.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            // Characters that are special in XML are stripped before any lookup, so the search
            // runs on the cleaned text.
            this.lkpItem.Text = this.lkpItem.Text.RemoverCaracteresEspeciaisXml();

            try
            {
                if (!_processarDigitacaoItem || string.IsNullOrEmpty(this.lkpItem.Text) || this.lkpItem.Text == hintItemCodigoNome)
                {
                    this.limparCamposItem();
                    return;
                }

                // The flag is cleared at once, so validating again without new typing does not
                // repeat the lookup.
                _processarDigitacaoItem = false;
                _valorUnitarioItem = 0;
                decimal quantidade = 1;
                decimal total = 0;
                String codigoInformado = this.lkpItem.Text;

                // A positive digit count means the first that many characters identify the item,
                // and the rest may carry a quantity or a value.
                if (_paramDigitosBuscaCodigoBarras > 0)
                {
                    _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(this.lkpItem, "Codigo_Descricao_Barra", _paramDigitosBuscaCodigoBarras);
                    if (_item != null)
                        if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                            if (codigoInformado.Length > _paramDigitosBuscaCodigoBarras)
                            {
                                // Takes the characters after the item prefix and leaves out the
                                // final character. For example, with 7 digits and "2000123001505",
                                // Substring(7, 13 - 7 - 1) gives "00150".
                                string valorComposicao = codigoInformado.Substring(_paramDigitosBuscaCodigoBarras, codigoInformado.Length - _paramDigitosBuscaCodigoBarras - 1);
                                decimal valorComposicaoConvertido = 0;
                                if (decimal.TryParse(valorComposicao, out valorComposicaoConvertido))
                                {
                                    decimal auxPreco = new ItensBLL().getCalcPrecoItem(
                                            _item.Handle,
                                            _preco,
                                            _filial.Handle,
                                            _tipoPedido.Modelo.Handle,
                                            0,
                                            _tipoPedido.TabHandle.Handle,
                                            _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                                            _modeloLancamento == "Mesa" ? "Mesa" : "Cartão");

                                    // For a QUANTIDADE barcode, the embedded number divided by the
                                    // quantity divisor is the quantity, rounded to the quantity
                                    // decimals; with a divisor of 1000 and 3 places, 150 becomes
                                    // 0.150.
                                    if (_item.ComposicaoBarra == "QUANTIDADE")
                                    {
                                        _valorUnitarioItem = auxPreco;
                                        quantidade = Decimal.Round(valorComposicaoConvertido / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                    }
                                    else if (_item.ComposicaoBarra == "VALOR")
                                    {
                                        _valorUnitarioItem = auxPreco;
                                        total = valorComposicaoConvertido / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor());
                                        quantidade = Decimal.Round(total / _valorUnitarioItem, GlobalConfig.getQtdCasasQuantidade());
                                    }
                                }
                            }
                }

                // Falls back to the general search when barcode search is off or found nothing;
                // that search is limited to 'Produto' and 'Combo' items.
                if (_paramDigitosBuscaCodigoBarras == 0 || _item == null)
                {
                    _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(this.lkpItem, "Codigo_Descricao_Barra", "'Produto', 'Combo'");
                }

                if (_item != null)
                {
                    _itemBarra = _item.ItemBarra;
                    this.lkpItem.Text = _item.Codigo_Descricao_Barra;
                    // The matching dropdown entry is selected by barcode handle when the item came
                    // from a barcode, otherwise by item handle. The loop does not stop, so the
                    // last match wins.
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        for (int i = 0; i < this.lkpItem.Properties.Items.Count; i++)
                            if (((Itens)((Nucleo.Forms.Util.ItemLookUpValue)this.lkpItem.Properties.Items[i]).Item).ItemBarra?.Handle == _itemBarra.Handle)
                                this.lkpItem.SelectedIndex = i;
                    }
                    else
                    {
                        for (int i = 0; i < this.lkpItem.Properties.Items.Count; i++)
                            if (((Itens)((Nucleo.Forms.Util.ItemLookUpValue)this.lkpItem.Properties.Items[i]).Item).Handle == _item.Handle)
                                this.lkpItem.SelectedIndex = i;
                    }

                    if (quantidade <= 0)
                        quantidade = 1;
                    // Price is fetched here only when no barcode composition set it; promotion is
                    // skipped for combo items, and the mode is passed as "Mesa" or "Cartão".
                    if (_valorUnitarioItem <= 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(
                            _item.Handle,
                            _preco,
                            _filial.Handle,
                            _tipoPedido.Modelo.Handle,
                            0,
                            _tipoPedido.TabHandle.Handle,
                            _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                            _modeloLancamento == "Mesa" ? "Mesa" : "Cartão");

                    // A barcode variant adjusts the price by its percentage, then multiplies it by
                    // its package quantity. With price 10, 5% and package 6: 10 + 0.5 = 10.5, then
                    // 63. A total from a VALOR barcode is kept; otherwise total is quantity times
                    // price.
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * _item.ItemBarra.PercAcrescDesc ?? 0) / 100);
                        _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);

                        if (total <= 0)
                            total = quantidade * _valorUnitarioItem;
                    }
                    else
                        if (total <= 0)
                        total = quantidade * _valorUnitarioItem;

                    this.edtItemQuantidade.EditValue = quantidade;
                    this.edtItemValor.EditValue = _valorUnitarioItem;
                    this.edtItemTotal.EditValue = total;

                    // Each failed check (inactive item, missing price where the group does not
                    // allow zero, missing fiscal classification) returns before
                    // `afterValidated_CamposItem`, leaving the values filled but focus on the
                    // field to fix.
                    if (_item.Inativo == 1)
                    {
                        Log.Info(ResourceMessage.ItemInativo);
                        ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                        this.lkpItem.Focus();
                        return;
                    }

                    if (!_item.Gr2Handle.PermiteItemSemValor && _valorUnitarioItem <= 0)
                    {
                        Log.Info($"{ResourceMessage.ItemSemPreco}\nTabela = {_tipoPedido.TabHandle.Handle_Descricao}");
                        ControlMessage.ShowMessage($"{ResourceMessage.ItemSemPreco}\nTabela = {_tipoPedido.TabHandle.Handle_Descricao}");
                        this.edtItemValor.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(_item.ClasFiscal))
                    {
                        Log.Info(ResourceMessage.ItemSemNcm);
                        ControlMessage.ShowMessage(ResourceMessage.ItemSemNcm);
                        this.lkpItem.Focus();
                        return;
                    }

                    this.lkpItem.ForeColor = System.Drawing.Color.Black;
                    this.lblItemQuantidade.Visible = false;
                    this.lblItemValor.Visible = false;
                    this.lblItemTotal.Visible = false;
                }
                else
                {
                    // No item found and no candidates listed: the fields go back to their
                    // placeholders.
                    if (this.lkpItem.Properties.Items.Count == 0)
                        this.limparCamposItem();
                }

                afterValidated_CamposItem();

                if (_item != null)
                {
                    string modelItem = _item.ComposicaoBarra.ToString();

                    // Focus moves to the first editor that is a tab stop (quantity, then value,
                    // then total), or to the add button when none is.
                    if (this.edtItemQuantidade.TabStop)
                        this.edtItemQuantidade.Focus();
                    else
                    if (this.edtItemValor.TabStop)
                        this.edtItemValor.Focus();
                    else
                    if (this.edtItemTotal.TabStop)
                        this.edtItemTotal.Focus();
                    else
                        this.btnItemAdicionar.Focus();

                    // Items whose composition is "balança", in any letter case, start scale
                    // monitoring, but only when a scale device is configured.
                    if (modelItem.ToLower() == "balança" && _balancaEquipamento != null)
                        this.iniciarMonitoramentoBalanca();
                }
                else
                {
                    // When nothing was found, `limparCamposItem` has just put the hint text back,
                    // so calling the Enter handler clears it again and leaves the box ready to
                    // type.
                    if (this.lkpItem.Properties.Items.Count == 0)
                        lkpItem_Enter(null, null);
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageDiscod(ex);
                this.lkpItem.Focus();
            }
        }

        /// <summary>
        /// Recomputes price and total after the quantity changes, only for items with no barcode
        /// composition ("NÃO"). Barcode-composed items keep the values set at lookup.
        /// </summary>
        private void edtItemQuantidade_Validated(object sender, EventArgs e)
        {
            if (_item == null)
            {
                this.lkpItem.Focus();
                return;
            }
            if (_item.ComposicaoBarra == "NÃO")
            {
                // The parameter is read again on every validation, so a change to it applies to
                // the next quantity typed.
                Boolean auxUtilizaPreco2ParaQuantidadeFracionada = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim";

                decimal total = 0;
                decimal auxQuantidadeDigitada = Convert.ToDecimal(this.edtItemQuantidade.EditValue);
                // The fractional part of the quantity decides the price list. With the parameter
                // set to "sim", 2.5 has fraction 0.5 and uses price "2", while 3 uses "1". The
                // choice also stays in `_preco` for later lookups.
                decimal auxQuantidadeFracionada = auxQuantidadeDigitada - Convert.ToInt64(Math.Floor(auxQuantidadeDigitada));

                if (auxQuantidadeFracionada > 0 && auxUtilizaPreco2ParaQuantidadeFracionada)
                    _preco = "2";
                else
                    _preco = "1";

                _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(
                            _item.Handle,
                            _preco,
                            _filial.Handle,
                            _tipoPedido.Modelo.Handle,
                            0,
                            _tipoPedido.TabHandle.Handle,
                            _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                            _modeloLancamento == "Mesa" ? "Mesa" : "Cartão");
                // Same package adjustment as in the item lookup. Since `total` starts at 0 here,
                // the total is always rebuilt as quantity times the adjusted price.
                if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                {
                    _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * _item.ItemBarra.PercAcrescDesc ?? 0) / 100);
                    _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);

                    if (total <= 0)
                        total = auxQuantidadeDigitada * _valorUnitarioItem;
                }
                else
                {
                    if (total <= 0)
                        total = auxQuantidadeDigitada * _valorUnitarioItem;
                }

                this.edtItemQuantidade.EditValue = auxQuantidadeDigitada;
                this.edtItemValor.EditValue = _valorUnitarioItem;
                this.edtItemTotal.EditValue = total;
            }

            afterValidated_CamposItem();
        }
        private void edtItemValor_Validated(object sender, EventArgs e)
        {
            afterValidated_CamposItem();
        }
        private void edtItemTotal_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the card or table search dialog and copies the chosen handle into the lookup box.
        /// Returning focus there lets `lkpCartaoMesa_Validated` resolve it when focus leaves.
        /// </summary>
        private void btnCartaoMesa_Click(object sender, EventArgs e)
        {
            if (_modeloLancamento == "Cartão")
            {
                using (FormPesFoodsCartoes frmPesq = new FormPesFoodsCartoes())
                {
                    frmPesq.ShowDialog();
                    // `donotlookup` means the dialog closed without a selection, so the box text
                    // is left unchanged.
                    object handle = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("handle");
                    if (handle != null)
                        this.lkpCartaoMesa.Text = handle.ToString();
                }
            }
            else
            {
                using (FormPesFoodsMesas frmPesq = new FormPesFoodsMesas())
                {
                    frmPesq.ShowDialog();
                    object handle = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("handle");
                    if (handle != null)
                        this.lkpCartaoMesa.Text = handle.ToString();
                }
            }

            this.lkpCartaoMesa.Focus();
        }
        private void btnItemAdicionar_Click(object sender, EventArgs e)
        {
            adicionarItemPedido();
        }

        /// <summary>
        /// Builds an order line from the current item editors, opens composition or exceptions for
        /// it if its group asks, and then saves according to `_acaoSalvar`. Does nothing while the
        /// operations panel is disabled.
        /// </summary>
        private void adicionarItemPedido()
        {
            Log.Debug($"adicionarItemPedido INICIO");
            if (!this.pnlBotoesOperacoes.Enabled)
                return;

            if (this._item == null)
            {
                Log.Info("O produto não foi informado.");
                ControlMessage.ShowMessage("O produto não foi informado.");
            }
            else if ((Decimal)this.edtItemQuantidade.EditValue == 0)
            {
                Log.Info("A Quantidade deve ser informada.");
                ControlMessage.ShowMessage("A Quantidade deve ser informada.");
            }
            else
            {
                // Both group flags are read before the line is saved. Composition takes priority,
                // so an item with both flags opens only the change screen.
                Boolean possuitComposicaoAoAdicionarItem = this._item.Gr2Handle != null && _item.Gr2Handle.PossuiComposicao;
                Boolean abrirTelaExcecoesAoAdicionarItem = this._item.Gr2Handle != null && _item.Gr2Handle.AbrirTelaExcecoes;

                TempPedidosItem aux = this.salvarPedidoItem(this._item, (Decimal)this.edtItemQuantidade.EditValue, (Decimal)this.edtItemValor.EditValue, (Decimal)this.edtItemTotal.EditValue);

                if (possuitComposicaoAoAdicionarItem)
                    this.executarOperacaoItem(aux, "Alterar");
                else if (abrirTelaExcecoesAoAdicionarItem)
                    this.executarOperacaoItem(aux, "Excecoes");

                // "automático" saves through the save button right away, and "perguntar" saves
                // only on confirmation. Any other value leaves the order unsaved until the user
                // saves it.
                switch (_acaoSalvar.ToLower())
                {
                    case "automático": // Automático
                        clickSimpleButton(btnSalvarPedido);
                        break;

                    case "perguntar": // PERGUNTAR
                        if (ControlMessage.ShowMessageConfirmation("Deseja salvar o pedido?"))
                            clickSimpleButton(btnSalvarPedido);
                        break;
                }
            }
            Log.Debug($"adicionarItemPedido FIM");
            this.lkpItem.Focus();
        }

        /// <summary>
        /// Saves only when the order has lines. A handle above zero means the order was stored; the
        /// order report is then run, and the OK result closes the form and skips the closing
        /// cleanup.
        /// </summary>
        private void btnSalvarPedido_Click(object sender, EventArgs e)
        {
            Log.Debug($"btnSalvarPedido_Click INICIO");

            if (_pedidoItem == null || _pedidoItem.Count == 0)
                return;

            int auxHandlePedido = salvarGerarPedido(false);
            if (auxHandlePedido > 0)
            {
                PedidosUtil.ExecutarRelatorioPedido(auxHandlePedido, false);

                base.DialogResult = DialogResult.OK;
            }

            Log.Debug($"btnSalvarPedido_Click FIM");
        }

        /// <summary>
        /// Returns true when any error in the exception is a timeout (-2) or a deadlock (1205), the
        /// two cases the switch below treats as worth retrying.
        /// </summary>
        private static Boolean IsTransient(SqlException ex)
        {
            foreach (SqlError error in ex.Errors)
            {
                switch (error.Number)
                {
                    case -2: // Timeout
                    case 1205: // Deadlock
                        return true;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Invoices the order. When the cash-control check applies, it must pass first. Payment
        /// must then return a positive order handle, and only after that are the note and thank-you
        /// email generated.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            Log.Debug($"btnFaturarPedido_Click INICIO");

            if (geraControleDeCaixa() && !ValidarCaixaTerminal.Executar())
                return;

            int handlePedido = executarPagamentoPedido(true, false);
            if (handlePedido <= 0)
                return;

            gerarNota(handlePedido);
            enviarEmailAgradecimento();

            // Statement printing follows the print parameter. Errors are shown but do not stop the
            // flow, so the form still closes with OK after a printing failure.
            if (this._tipoPedido.EhParaImprimirExtrato == true)
            {
                try
                {
                    Log.Debug($"btnFaturarPedido_Click EhParaImprimirExtrato INICIO");
                    switch (this._paramImprimirExtratoConta)
                    {
                        case ImprimirExtratoEnum.AUTOMATICO:
                            new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                            break;
                        case ImprimirExtratoEnum.PERGUNTAR:
                            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                                new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                            break;
                    }
                    Log.Debug($"btnFaturarPedido_Click EhParaImprimirExtrato FIM");
                }
                catch (ImpressoraException ex)
                {
                    // Printer failures add a note that the statement for an already settled order
                    // is reprinted from the order list screen.
                    string errMessage = ex.Mensagem + ". Para pedidos baixados a reimpressão do extrado deve ser feita pela tela de Listagem de Pedido.";
                    ControlMessage.ShowMessageError(errMessage);
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError(ex.Message);
                }
            }

            Log.Debug($"btnFaturarPedido_Click FIM");
            base.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
