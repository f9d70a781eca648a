/*
 * Drives the customer, item and courier entry fields of the delivery and counter order screen, and
 * the checks made when the screen closes. inicializarInformacoes resets the order state, resolves
 * branch, seller, order type, note type and price list, and then prepares the screen for counter
 * or delivery mode. Each lookup field shows a grey hint text: the Enter handlers clear it, and the
 * Validated handlers either restore it or run the lookup. lkpItem_Validated works out quantity,
 * unit price and total, from a scanned barcode when it can. It then calls
 * afterValidated_CamposItem, which edtItemQuantidade_Validated and edtItemValor_Validated also
 * call after their own recalculation.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{

    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// An OK dialog result always lets the form close. Otherwise the form stays open while
        /// _forcarSalvarAoSair is set. If not, it closes without asking when the order total equals
        /// its backup, and asks the user when the totals differ. The temporary order is deleted
        /// only on this non-OK close path.
        /// </summary>
        private void FormFoodsLancamentoDeliveryBalcao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Taken on any close that is not OK, such as the window's close button or a cancel.
            if (DialogResult != DialogResult.OK)
            {
                if (_forcarSalvarAoSair)
                {
                    ControlMessage.ShowMessage("Não será permitido sair sem Salvar ou Faturar o Pedido.");
                    e.Cancel = true;
                }
                else if (_bkpTotalPedido == _totalPedido || XtraMessageBox.Show(ResourceMessage.DesejaFecharTela,
                              "Confirmação",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    excluirTempPedido();
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Resets all per-order state and works out the defaults the rest of the screen reads.
        /// _filial must be set by the end of this method, because the last line dereferences it.
        /// </summary>
        private void inicializarInformacoes()
        {
            _pedido = new TempPedidos();
            _pedidoItem = new List<TempPedidosItem>();
            _pedidoItemSuspenso = new List<TempPedidosItem>();
            _pedidoParc = new List<TempPedidosParc>();
            _infoPessoa = new InformacoesPessoa();
            _foodsConfig = new FoodsBLL().getConfig();
            _ultimosPedidosDaPessoa = new List<GPedidosDTO>();
            _ultimosProdutosDaPessoa = new List<GItensPedFoodsDTO>();

            // The loyalty manager is created only when a "Pedido Whatsapp" integration record
            // exists; otherwise _fidelidadeManager keeps whatever value it had.
            var integra = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            if (integra != null)
                _fidelidadeManager = new FidelidadeManager(managerBll);

            btnFidelidade.Visible = false;

            // The forecast time starts at 0 before getValorTempoDeliveryBalcao runs, so
            // AtualizarTempo receives either that method's value or 0.
            edtPrevisaoTempo.EditValue = 0;
            getValorTempoDeliveryBalcao();
            AtualizarTempo(Convert.ToInt32(edtPrevisaoTempo.EditValue));

            // A branch that is already set is kept, and so is its branch configuration. Only when
            // no branch is set are both taken from the user's default branch.
            if (_filial == null)
            {
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                _foodsConfigFilial = _filial != null ? new FoodsBLL().getConfigFilial(_filial) : null;
            }
            // When the seller comes from the person parameter, the branch seller is applied here
            // and the form text is refreshed. The later block assigns the seller only if it is
            // still null.
            if (_paramUtilizarVendedorPessoa && _foodsConfigFilial != null)
            {
                _vendedor = _foodsConfigFilial.HandleVendedor;
                _vendedorAberturaTela = _vendedor;
                atualizaTextForm();
            }


            // Order type, note type, default consumer and default courier all come from the branch
            // configuration. Without it, _tipoPedido and _tipoNota keep their previous values.
            if (_foodsConfigFilial != null)
            {
                _tipoPedido = getTipoPedidoPadrao();
                _tipoNota = getTipoNotaPadrao();
                if (_vendedor == null)
                {
                    _vendedor = _foodsConfigFilial.HandleVendedor;
                    _vendedorAberturaTela = _vendedor;
                }
                if (_foodsConfigFilial.HandleConsumidor != null)
                    _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;
                _transportadoraPadrao = _foodsConfigFilial.HandleTransportadora;
            }

            // Price list "1" is the fallback when no order type exists or its price field is
            // empty. edtItemQuantidade_Validated later switches between "1" and "2".
            _preco = _tipoPedido != null && !string.IsNullOrEmpty(_tipoPedido.Preco) ? _tipoPedido.Preco : "1";
            _condicao = _tipoPedido != null && _tipoPedido.CndHandle != null ? _tipoPedido.CndHandle : null;
            // Freight and presence indicator follow the note type. Without one, freight "TER" and
            // presence indicator 4 are used, which the delivery branch below treats as delivery.
            if (_tipoNota != null)
            {
                _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                _indicadorPresenca = _tipoNota.IndicadorPresenca;
            }
            else
            {
                _frete = "TER";
                _indicadorPresenca = 4;
            }
            // Without a branch configuration there is no seller screen: the user's seller is used.
            _vendedorItem = _foodsConfigFilial != null ? FoodsBLL.getVendedorDoItem(_foodsConfigFilial, _vendedor, GlobalUsuario.Usuario.VenHandle) : GlobalUsuario.Usuario.VenHandle;

            // Counter mode shows the counter password starting at 0 and loads the default consumer
            // straight away. Delivery mode instead preselects the default courier, but only when
            // the presence indicator is 4.
            if (_modeloLancamento == "Balcão")
            {
                lblSenhaBalcao.Visible = true;
                lblSenhaBalcao.Text = "Senha: 0";
                _senhaBalcao = 0;
                executarLookupPessoa(_consumidorPadrao, null);
            }
            else
            {
                if (_transportadoraPadrao != null && _indicadorPresenca == 4)  //Entrega configura o Entregador Padrão
                {
                    _transportadora = _transportadoraPadrao;
                    preencherLookupEntregador();
                }
            }
            // Starts the item grid with an empty list instead of _pedidoItem.
            bsPedidoItem.DataSource = new List<TempPedidosItem>();
            _pedidosSuspensos = null;
            carregarValoresParametros();
            // When the NFC-e module is on and the sending mode is "1" or "2", only a warning is
            // shown if the branch has no NFC-e settings, and loading goes on.
            if (_paramUtilizaModuloNFCe && (_paramEnvioNFCe == "1" || _paramEnvioNFCe == "2"))
            {
                if (NFCeBLL.getConfiguracoesPorFilial(_filial) == null)
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NFC-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NFC-e." +
                        "\n\nFavor realizar as configurações no 'Gerenciador NFC-e (ALT + G)'");
            }
            // Scheduling is never offered at the counter. In delivery mode it follows the
            // scheduling-module parameter.
            if (_modeloLancamento == "Balcão")
                btnAgendar.Visible = false;
            else
                btnAgendar.Visible = _paramUtilizaModuloAgendamento;
            // The order totals start at zero. The close check compares _totalPedido with
            // _bkpTotalPedido, so they must start equal for an untouched order to close without a
            // prompt.
            _totalProdutos = 0;
            _valorAcrescimo = 0;
            _valorOutros = 0;
            _valorFrete = 0;
            _valorDesconto = 0;

            docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);
        }

        #region Campos (Pessoa)
        /// <summary>
        /// Puts the customer area back to its empty state: a fresh InformacoesPessoa with Handle 0,
        /// both lookups showing their grey hints, the labels blanked, and the balances at "0,00".
        /// _telefonePessoa is emptied so that the next phone validation looks the number up again.
        /// </summary>
        private void limparCamposPessoa()
        {
            _infoPessoa = new InformacoesPessoa();
            _telefonePessoa = "";
            _handlePessoa = 0;
            _listFidelidadeSaldoDto = new List<FidelidadeSaldoDto>();

            // Setting the hint text and DimGray colour is what the Enter and Validated handlers
            // compare against to tell whether a field is empty.
            lkpClienteTelefone.Text = hintClienteTelefone;
            lkpClienteTelefone.CancelPopup();
            lkpClienteTelefone.ForeColor = Color.DimGray;

            lkpClienteNome.Text = hintClienteNome;
            lkpClienteNome.CancelPopup();
            lkpClienteNome.ForeColor = Color.DimGray;

            lblClienteNome.Text = "";
            lblClienteCpf.Text = "";
            lblClienteEmail.Text = "";
            lblClienteTelefones.Text = "";
            lblClienteNascimento.Text = "";
            lblClienteNascimento.ForeColor = Color.Black;
            edtClienteEnderecoCompleto.Text = "";
            lblClienteSaldoCC.Text = "0,00";
            lblClienteSaldoCC.ForeColor = Color.Black;
            lblClienteSaldoCR.Text = "0,00";

            // Nulling the history lists before refreshing both grids leaves them without the
            // previous customer's orders and products.
            _ultimosPedidosDaPessoa = null;
            _ultimosProdutosDaPessoa = null;
            atualizarGridUltimosPedidos();
            atualizarGridUltimosProdutos();
        }
        #endregion

        #region Campos (Item)
        /// <summary>
        /// Clears the selected item and puts the hint text back in the lookup. The quantity, value
        /// and total overlay labels are shown again, and the editors are reset to quantity 1, value
        /// 0 and total 0.
        /// </summary>
        private void limparCamposItem()
        {
            _item = null;

            lkpItem.Text = hintItemCodigoNome;
            lkpItem.CancelPopup();
            lkpItem.ForeColor = Color.DimGray;

            lblItemQuantidade.Text = hintItemQuantidade;
            lblItemQuantidade.Visible = true;
            lblItemValor.Text = hintItemValor;
            lblItemValor.Visible = true;
            lblItemTotal.Text = hintItemTotal;
            lblItemTotal.Visible = true;

            this.edtItemQuantidade.Value = 1;
            this.edtItemValor.Value = 0;
            this.edtItemTotal.Value = 0;
            this._valorUnitarioItem = decimal.Zero;
        }
        #endregion

        #region Campos (Entregador)
        /// <summary>
        /// Clears the chosen courier and puts the hint back in its lookup.
        /// </summary>
        private void limparCamposEntregador()
        {
            _transportadora = null;
            lkpTransportadora.Text = hintEntregador;
            lkpTransportadora.CancelPopup();
            lkpTransportadora.ForeColor = Color.DimGray;
        }
        #endregion

        #region Mascaras (telefone)
        /// <summary>
        /// Removes the grey hint when the user enters the field, so that typing does not append to
        /// it. Real text that was typed earlier is left as it is.
        /// </summary>
        private void lkpClienteTelefone_Enter(object sender, EventArgs e)
        {
            if (lkpClienteTelefone.Text == hintClienteTelefone)
            {
                lkpClienteTelefone.ForeColor = Color.Black;
                lkpClienteTelefone.Text = "";
            }
        }
        #endregion

        #region Mascaras (cliente)
        private void lkpClienteNome_Enter(object sender, EventArgs e)
        {
            if (lkpClienteNome.Text == hintClienteNome)
            {
                lkpClienteNome.ForeColor = Color.Black;
                lkpClienteNome.Text = "";
            }
        }
        #endregion

        #region Mascaras (ITEM)
        /// <summary>
        /// Besides clearing the hint, this resets _processarDigitacaoItem, so lkpItem_Validated
        /// will not search until that flag is set again. lkpItem_Validated calls this with null
        /// arguments to restore the cleared state.
        /// </summary>
        private void lkpItem_Enter(object sender, EventArgs e)
        {
            if (lkpItem.Text == hintItemCodigoNome)
            {
                lkpItem.ForeColor = Color.Black;
                lkpItem.Text = "";
                _processarDigitacaoItem = false;
            }
        }
        #endregion

        #region (Quantidade)
        /// <summary>
        /// The overlay label covers the editor until the editor first gets focus. limparCamposItem
        /// shows the label again.
        /// </summary>
        private void edtItemQuantidade_Enter(object sender, EventArgs e)
        {
            if (lblItemQuantidade.Visible)
                lblItemQuantidade.Visible = false;
        }
        #endregion

        #region (Valor)
        private void edtItemValor_Enter(object sender, EventArgs e)
        {
            if (lblItemValor.Visible)
                lblItemValor.Visible = false;
        }
        #endregion

        #region (Total)
        private void edtItemTotal_Enter(object sender, EventArgs e)
        {
            if (lblItemTotal.Visible)
                lblItemTotal.Visible = false;
        }
        #endregion

        #region Mascaras (Entregador)
        private void lkpTransportadora_Enter(object sender, EventArgs e)
        {
            if (lkpTransportadora.Text == hintEntregador)
            {
                lkpTransportadora.ForeColor = Color.Black;
                lkpTransportadora.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// The search runs when focus leaves the phone field.
        /// </summary>
        private void lkpClienteTelefone_Validated(object sender, EventArgs e)
        {
            ValidarTelefone();
        }

        /// <summary>
        /// An empty field, or one still showing the hint, is reset to the grey hint. Otherwise the
        /// phone lookup runs only when the text differs from _telefonePessoa, so leaving the field
        /// again with the same number does nothing.
        /// </summary>
        private void ValidarTelefone()
        {
            if (string.IsNullOrEmpty(lkpClienteTelefone.Text) || lkpClienteTelefone.Text == hintClienteTelefone)
            {
                lkpClienteTelefone.ForeColor = Color.DimGray;
                lkpClienteTelefone.Text = hintClienteTelefone;
            }
            else
            {
                lkpClienteTelefone.ForeColor = Color.Black;
                if (!string.IsNullOrEmpty(lkpClienteTelefone.Text))
                {
                    if (lkpClienteTelefone.Text != _telefonePessoa)
                    {
                        // The lookup fills the control's item list, and the branches below act on
                        // how many entries it holds.
                        var endereco = new LookupPessoa().LookupPessoasFonePorHandleTelefoneSemMascara<PessoasFone>(lkpClienteTelefone, "Numero", "_HandleNomePessoaEndereco");
                        // Exactly one match loads that person and that phone's address. The name
                        // field goes back to its hint, and focus moves to the item lookup. Two or
                        // more matches do nothing here, so the user can pick from the list.
                        if (endereco != null && lkpClienteTelefone.Properties.Items.Count == 1)
                        {
                            executarLookupPessoa(endereco.PesHandle, endereco.PecHandle);
                            lkpClienteTelefone.Text = endereco.Numero;
                            lkpClienteNome.Text = hintClienteNome;
                            lkpClienteNome.CancelPopup();
                            lkpClienteNome.ForeColor = Color.DimGray;
                            _telefonePessoa = lkpClienteTelefone.Text;
                            lkpItem.Focus();
                        }
                        else if (lkpClienteTelefone.Properties.Items.Count == 0)
                        {
                            // With no match, the user may start a new registration prefilled with
                            // the typed number, stored as mobile or landline by
                            // PessoasBLL.getTelefoneIsCelular. The number is copied before
                            // limparCamposPessoa runs, because that call resets the field to the
                            // hint.
                            if (ControlMessage.ShowMessageConfirmation("O telefone informado não foi encontrado.\nDeseja iniciar cadastro do cliente ?"))
                            {
                                var telefone = lkpClienteTelefone.Text;
                                limparCamposPessoa();
                                if (PessoasBLL.getTelefoneIsCelular(telefone))
                                    _infoPessoa.Celular = telefone;
                                else
                                    _infoPessoa.Telefone = telefone;
                                // A cancelled or failed registration clears the customer again,
                                // leaving Handle 0.
                                if (!executarTelaCadastroPessoa(true))
                                    limparCamposPessoa();
                            }
                            else
                                limparCamposPessoa();
                            // Focus returns to the name field when no customer was set, and goes
                            // to the item lookup otherwise.
                            if (_infoPessoa.Handle == 0)
                                lkpClienteNome.Focus();
                            else
                                lkpItem.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the customer search on the name field, which also accepts a code or a document.
        /// Input with 11 digits is formatted as a CPF and input with 8 digits as a date before the
        /// search, so that the lookup gets the formatted form.
        /// </summary>
        private void lkpClienteNome_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpClienteNome.Text) || lkpClienteNome.Text == hintClienteNome)
            {
                lkpClienteNome.ForeColor = Color.DimGray;
                lkpClienteNome.Text = hintClienteNome;
            }
            else
            {
                lkpClienteNome.ForeColor = Color.Black;
                if (lkpClienteNome.Text.RemoverNaoNumericos("").Length == 11)
                    lkpClienteNome.Text = Validacao.FormatarCPF(lkpClienteNome.Text);
                else if (lkpClienteNome.Text.RemoverNaoNumericos("").Length == 8)
                    lkpClienteNome.Text = Validacao.FormatarData(lkpClienteNome.Text);

                var pes = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(lkpClienteNome, "Codigo_Nome", "");
                // A found person is loaded with no specific address, and the phone field goes back
                // to its hint. When the list has entries but none was resolved, nothing is
                // cleared, so the user can choose.
                if (pes != null && !string.IsNullOrEmpty(lkpClienteNome.Text))
                {
                    executarLookupPessoa(pes, null);
                    lkpClienteNome.Text = pes.Codigo_Nome;
                    lkpClienteTelefone.Text = hintClienteTelefone;
                    lkpClienteTelefone.CancelPopup();
                    lkpClienteTelefone.ForeColor = Color.DimGray;
                    lkpItem.Focus();
                }
                else if (lkpClienteNome.Properties.Items.Count == 0)
                {
                    ControlMessage.ShowMessage("A pessoa informada não foi localizada\nVerifique se o cliente possui registro no sistema e se está ativo ");
                    limparCamposPessoa();
                }
            }
        }

        /// <summary>
        /// Resolves the typed or scanned text into an item and fills quantity, unit price and
        /// total. Blank input, the hint, or a cleared _processarDigitacaoItem flag resets the item
        /// area. The flag is also cleared at the start of processing, so a later validation with no
        /// new typing clears the area rather than searching again.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (!_processarDigitacaoItem || string.IsNullOrEmpty(lkpItem.Text) || lkpItem.Text == hintItemCodigoNome)
            {
                limparCamposItem();
                lkpItem_Enter(null, null);
            }
            else
            {
                lkpItem.Text = lkpItem.Text.RemoverCaracteresEspeciais();
                _processarDigitacaoItem = false;
                _valorUnitarioItem = 0;
                decimal quantidade = 1;
                decimal total = 0;

                // The cleaned text is kept because the lookup below rewrites lkpItem.Text, and the
                // embedded quantity or value is cut from this copy.
                string back = lkpItem.Text;
                int qtdTamanhoCodigoBarras = _paramDigitosBuscaCodigoBarras;


                // When the barcode digit count parameter is positive, the first that many
                // characters are matched as the barcode. The rest can carry a quantity or a value,
                // depending on the item's ComposicaoBarra.
                if (qtdTamanhoCodigoBarras > 0)
                {
                    _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(lkpItem, "Codigo_Descricao_Barra", qtdTamanhoCodigoBarras);

                    if (_item != null)
                    {
                        if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                        {
                            if (back.Length > qtdTamanhoCodigoBarras)
                            {
                                // Takes the characters after the barcode prefix, leaving out the
                                // last character. For example, with 7 digits and the 13-character
                                // scan "2001234005009", this is Substring(7, 5) = "00500", so val
                                // = 500.
                                string valorContido = back.Substring(qtdTamanhoCodigoBarras, (back.Length - qtdTamanhoCodigoBarras) - 1);
                                decimal val = 0;

                                bool teste = decimal.TryParse(valorContido, out val);
                                if (teste)
                                {
                                    decimal valItem = 0;
                                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null && _enderecoPessoa.PesHandle != null) //Verificar de precisa buscar por pessoa
                                        valItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                                    // Price resolution order: the per-person price when the order
                                    // type uses it and the current address has a person, then the
                                    // calculated item price. The calculated price applies
                                    // promotions only to non-Combo items and passes "Balcão" or
                                    // "Delivery" as the channel.
                                    if (valItem == decimal.Zero) //Caso o item tenha preco 0 tenta procurar pele preco do item;
                                        valItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle, _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                                    // For QUANTIDADE, val is scaled by the quantity-decimals
                                    // divisor and rounded to that many places. For VALOR, val is
                                    // scaled by the value-decimals divisor into a total, and
                                    // quantity is total divided by unit price, so a total of 5.00
                                    // at 2.50 gives 2.
                                    if (_item.ComposicaoBarra == "QUANTIDADE")
                                    {
                                        _valorUnitarioItem = valItem;
                                        quantidade = Math.Round((val / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade())), GlobalConfig.getQtdCasasQuantidade());
                                    }
                                    else if (_item.ComposicaoBarra == "VALOR")
                                    {
                                        _valorUnitarioItem = valItem;
                                        total = val / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor());
                                        quantidade = Math.Round(total / _valorUnitarioItem, GlobalConfig.getQtdCasasQuantidade());
                                    }
                                }
                            }
                        }
                    }
                }

                // The name or code search is used when barcode digits are off or the barcode
                // search found nothing. Quantity and price from the failed attempt stay at 1 and
                // 0.
                if (_paramDigitosBuscaCodigoBarras == 0 || _item == null)//se for 0 nunca conseguiu encontrar com a busca anterior
                {
                    _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Barra", "'Produto', 'Combo'");
                }


                if (_item != null)
                {
                    // _itemBarra keeps the barcode record the item came through, and the selection
                    // loops below rely on it.
                    _itemBarra = _item.ItemBarra;

                    lkpItem.Text = _item.Codigo_Descricao_Barra;

                    // Selects the list row for the same barcode record when there is one, and
                    // otherwise the row for the same item. When several rows match, the last one
                    // stays selected.
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                        {
                            if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[i]).Item).ItemBarra?.Handle == _itemBarra.Handle)
                                lkpItem.SelectedIndex = i;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                        {
                            if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[i]).Item).Handle == _item.Handle)
                                lkpItem.SelectedIndex = i;
                        }
                    }

                    if (quantidade <= 0)
                        quantidade = 1;

                    // A price from the barcode branch is kept. Only a non-positive price is looked
                    // up again, in the same per-person-then-calculated order.
                    if (_valorUnitarioItem <= 0)                        
                        if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null && _enderecoPessoa.PesHandle != null) 
                            _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                    if (_valorUnitarioItem == decimal.Zero) //Caso o item tenha preco 0 tenta procurar pele preco do item;
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle, _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                    // Barcode-record items apply their percentage to the unit price and then
                    // multiply it by the package quantity. For example, 10.00 with 5% becomes
                    // 10.50, and packs of 6 make 63.00, so 2 units total 126.00. A total already
                    // taken from a VALOR barcode is not replaced.
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                        _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);
                        if (total <= 0)
                            total = quantidade * _valorUnitarioItem;
                    }
                    else if (total <= 0)
                        total = quantidade * _valorUnitarioItem;

                    edtItemQuantidade.EditValue = quantidade;
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = total;

                    // The checks run in order: inactive item, missing price where the item group
                    // does not allow one, missing fiscal classification. Each returns early, which
                    // leaves the overlay labels visible and skips afterValidated_CamposItem.
                    if (_item.Inativo == 1)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                        lkpItem.Focus();
                        return;
                    }
                    else if (!_item.Gr2Handle.PermiteItemSemValor && _valorUnitarioItem <= 0)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ItemSemPreco + "\nTabela = " + _tipoPedido.TabHandle.Handle_Descricao);
                        edtItemValor.Focus();
                        return;
                    }
                    else if (string.IsNullOrEmpty(_item.ClasFiscal))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ItemSemNcm);
                        lkpItem.Focus();
                        return;
                    }

                    lkpItem.ForeColor = Color.Black;
                    lblItemQuantidade.Visible = false;
                    lblItemValor.Visible = false;
                    lblItemTotal.Visible = false;
                }
                else if (lkpItem.Properties.Items.Count == 0)
                    limparCamposItem();

                // Runs both after a resolved item and when nothing was found, so the follow-up
                // logic sees _item as either set or null.
                afterValidated_CamposItem();
                if (_item != null)
                {
                    string atribuirBalanca = _item.ComposicaoBarra.ToString();
                    // Focus moves to the first of quantity, value or total whose TabStop is set,
                    // and otherwise to the add button.
                    if (edtItemQuantidade.TabStop)
                        edtItemQuantidade.Focus();
                    else if (edtItemValor.TabStop)
                        edtItemValor.Focus();
                    else if (edtItemTotal.TabStop)
                        edtItemTotal.Focus();
                    else
                        btnItemAdicionar.Focus();

                    // Scale monitoring starts only for items whose ComposicaoBarra is "balança",
                    // compared without case, and only when a scale device is configured.
                    if (atribuirBalanca.ToLower() == "balança")
                    {
                        if (_balancaEquipamento != null)
                            iniciarMonitoramentoBalanca();
                    }
                }
                else if (lkpItem.Properties.Items.Count == 0)
                    lkpItem_Enter(null, null);
            }
        }

        /// <summary>
        /// Without a selected item, focus goes back to the item lookup. Price is recalculated from
        /// the new quantity only for items whose ComposicaoBarra is "NÃO". Quantities read from a
        /// barcode keep the values lkpItem_Validated set.
        /// </summary>
        private void edtItemQuantidade_Validated(object sender, EventArgs e)
        {
            if (_item == null)
            {
                lkpItem.Focus();
            }
            else
            {
                if (_item.ComposicaoBarra == "NÃO")
                {
                    // When the parameter is "sim", a fractional quantity switches _preco to list
                    // "2". For example, 1.5 leaves 0.5 after the floor and picks "2", while 2
                    // leaves 0 and picks "1". The choice stays in _preco for later lookups.
                    bool preco2PorQtFracionada = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim";
                    // total starts at 0 here, so the total is always quantity times the resulting
                    // unit price.
                    decimal total = 0;

                    decimal quantidade = Convert.ToDecimal(edtItemQuantidade.EditValue);
                    decimal teste = quantidade - Convert.ToInt64(Math.Floor(quantidade));
                    if (teste > 0 & preco2PorQtFracionada)
                        _preco = "2";
                    else
                        _preco = "1";

                    // The unit price is reset so that the lookup below always runs again for the
                    // current price list.
                    _valorUnitarioItem = decimal.Zero;
                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null && _enderecoPessoa.PesHandle != null) //Verificar de precisa buscar por pessoa
                        _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                    if (_valorUnitarioItem == decimal.Zero) //Caso o item tenha preco 0 tenta procurar pele preco do item;
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle, _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                        _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);
                        if (total <= 0)
                            total = quantidade * _valorUnitarioItem;
                    }
                    else if (total <= 0)
                        total = quantidade * _valorUnitarioItem;

                    edtItemQuantidade.EditValue = quantidade;
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = total;
                }

                afterValidated_CamposItem();
            }
        }

        /// <summary>
        /// Keeps the typed unit value and passes it straight to the shared follow-up.
        /// </summary>
        private void edtItemValor_Validated(object sender, EventArgs e)
        {
            afterValidated_CamposItem();
        }

        private void edtItemTotal_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A blank field or the hint clears the courier. A resolved courier shows its name, while
        /// an empty result list clears the field back to the hint. When the list has entries but
        /// none was resolved, nothing changes.
        /// </summary>
        private void lkpTransportadora_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpTransportadora.Text) || lkpTransportadora.Text == hintEntregador)
                limparCamposEntregador();
            else
            {
                _transportadora = LookupTransportadoras.Lookup<Transportadoras>(lkpTransportadora, "Handle_Nome");
                if (_transportadora != null)
                {
                    lkpTransportadora.Text = _transportadora.Nome;
                    lkpTransportadora.CancelPopup();
                    lkpTransportadora.ForeColor = Color.Black;
                }
                else if (lkpTransportadora.Properties.Items.Count == 0)
                {
                    limparCamposEntregador();
                    lkpTransportadora_Enter(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the person search window. Unless it reports donotlookup, the chosen "codigo" value
        /// goes into the name field and _handlePessoa is reset. Focus then returns to the name
        /// field, so that leaving it runs lkpClienteNome_Validated on that code.
        /// </summary>
        private void btnClienteProcurar_Click(object sender, EventArgs e)
        {
            using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "" })
            {
                form.ShowDialog();
                if (!form.donotlookup)
                {
                    object value = form.GetValueSelectedByFieldName("codigo");
                    if (value != null)
                    {
                        lkpClienteNome.Text = value.ToString();
                        _handlePessoa = 0;
                    }
                }
            }
            lkpClienteNome.Focus();
        }
    }
}
