/*
 * Drives the customer, item and courier fields of the order entry screen, for both the "Balcão"
 * mode and the other mode. inicializarInformacoes resets the order state and loads the branch
 * defaults (order type, note type, price list, condition, freight, seller, consumer and courier).
 * It has to run before the field handlers, because they read _tipoPedido, _filial, _preco and
 * _enderecoPessoa. The lookup fields use the control's own text as a gray hint: each Enter handler
 * clears the hint, and each Validated handler either puts the hint back or runs a lookup and
 * copies the result into the form fields. Item validation resolves the product, works out its
 * quantity, unit value and total from barcode composition or price tables, and fills the three
 * editors. adicionarItemPedido then stores those editor values as an order line and may trigger
 * saving the order.
 */
using Zalneren.EDoc.Entity;
using DevExpress.BarCodes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using FileHelpers;
using Ionic.Zip;
using log4net;
using Microsoft.CSharp;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NHibernate;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Transactions;
using System.Windows.Forms;
using Encoding = System.Text.Encoding;
using DataTable = System.Data.DataTable;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using DialogResult = System.Windows.Forms.DialogResult;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Layout;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.ViewInfo;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        /// <summary>
        /// Rebuilds the per-order state from scratch. The order of steps matters: the branch config
        /// has to be loaded before the order type and note type defaults are read. Those in turn
        /// feed _preco, _condicao, _frete and _indicadorPresenca, which the courier choice and the
        /// later price lookups depend on.
        /// </summary>
        private void inicializarInformacoes()
        {
            // New containers, so no line, installment or suspended item from a previous order
            // survives into the new one.
            _pedido = new TempPedidos();
            _pedidoItem = new List<TempPedidosItem>();
            _pedidoItemSuspenso = new List<TempPedidosItem>();
            _pedidoParc = new List<TempPedidosParc>();

            _infoPessoa = new InformacoesPessoa();
            // Reloaded for each new order; btnItemAdicionar_Click reads its
            // AdicionarItemAutomaticamente flag.
            _foodsConfig = new FoodsBLL().getConfig();

            _ultimosPedidosDaPessoa = new List<GPedidosDTO>();
            _ultimosProdutosDaPessoa = new List<GItensPedFoodsDTO>();

            // The estimate is seeded with 0 before the delivery/counter time is fetched, and
            // AtualizarTempo receives whatever the editor holds after that call.
            edtPrevisaoTempo.EditValue = 0;
            getValorTempoDeliveryBalcao();
            AtualizarTempo(Convert.ToInt32(edtPrevisaoTempo.EditValue));

            //carregando filial padrão
            if (_filial == null)
            {
                // Runs only when no branch is set yet. If the user has no default branch, both
                // _filial and _foodsConfigFilial stay null, and the whole defaults block below is
                // skipped.
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                _foodsConfigFilial = _filial != null ? new FoodsBLL().getConfigFilial(_filial) : null;
            }

            if (_foodsConfigFilial != null)
            {
                // Without branch config these fields keep whatever values they already had, which
                // may be null. The null checks in the next lines account for that.
                _tipoPedido = getTipoPedidoPadrao();
                _tipoNota = getTipoNotaPadrao();

                // A seller that is already set is kept. Otherwise the configured seller is taken
                // and also recorded in _vendedorAberturaTela as the seller at screen opening.
                if (_vendedor == null)
                {
                    _vendedor = _foodsConfigFilial.HandleVendedor;
                    _vendedorAberturaTela = _vendedor;
                }

                // A null configured consumer leaves the previous default consumer in place, while
                // the default courier is always overwritten, even with null.
                if (_foodsConfigFilial.HandleConsumidor != null)
                    _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;

                _transportadoraPadrao = _foodsConfigFilial.HandleTransportadora;
            }

            // The price list code falls back to "1" when there is no order type or its Preco is
            // empty. The condition is null without an order type or when it has no CndHandle.
            _preco = _tipoPedido != null && !String.IsNullOrEmpty(_tipoPedido.Preco) ? _tipoPedido.Preco : "1";
            _condicao = _tipoPedido != null && _tipoPedido.CndHandle != null ? _tipoPedido.CndHandle : null;

            //Recuperar informações do tipo de nota padrão
            if (_tipoNota != null)
            {
                // Freight is converted from the note type's TransfFrete. Without a note type, the
                // fixed values "TER" and 4 are used instead.
                _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                _indicadorPresenca = _tipoNota.IndicadorPresenca;
            }
            else
            {
                _frete = "TER";
                _indicadorPresenca = 4;
            }
            // The line-level seller is derived from the branch config (which may be null here),
            // the header seller and the logged user's own seller handle.
            _vendedorItem = FoodsBLL.getVendedorDoItem(_foodsConfigFilial, _vendedor, GlobalUsuario.Usuario.VenHandle);

            // In "Balcão" mode the password label starts at 0 and the default consumer is loaded
            // as the customer. In the other mode no customer is loaded, and the default courier is
            // preselected only when the presence indicator equals 4.
            if (_modeloLancamento == "Balcão")
            {
                lblSenhaBalcao.Visible = true;
                lblSenhaBalcao.Text = "Senha: 0";
                _senhaBalcao = 0;

                executarLookupPessoa(_consumidorPadrao);
            }
            else
            {
                if (_transportadoraPadrao != null && _indicadorPresenca == 4)
                {
                    _transportadora = _transportadoraPadrao;
                    preencherLookupEntregador();
                }
            }

            // Binds an empty item list and drops any suspended orders from the previous order.
            bsPedidoItem.DataSource = new List<TempPedidosItem>();
            _pedidosSuspensos = null;
            // The NFC-e check below reads parameter fields right after this call. It only warns
            // when the branch has no NFC-e settings and does not stop initialisation.
            carregarValoresParametros();
            if (_paramUtilizaModuloNFCe && (_paramEnvioNFCe == "1" || _paramEnvioNFCe == "2"))
            {
                if (NFCeBLL.getConfiguracoesPorFilial(_filial) == null)
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NFC-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NFC-e.\n\nFavor realizar as configurações no 'Gerenciador NFC-e (ALT + G)'");
            }

            // The schedule button is always hidden in "Balcão" mode, whatever the scheduling
            // parameter says.
            if (_modeloLancamento == "Balcão")
                btnAgendar.Visible = false;
            else
                btnAgendar.Visible = _paramUtilizaModuloAgendamento;

            // Header totals restart at zero, so values from the previous order do not leak into
            // the new one.
            _totalProdutos = 0;
            _valorAcrescimo = 0;
            _valorOutros = 0;
            _valorFrete = 0;
            _valorDesconto = 0;
            // This requires a branch, so it is created only when the user has a default branch.
            if (_filial != null)
                docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);
        }

        #region Cliente
        /// <summary>
        /// Returns the customer area to its empty state: both lookups show their gray hints, labels
        /// are blanked and the balances show "0,00". Clearing _telefonePessoa makes the next phone
        /// validation query again, even for the same number. The last orders and products become
        /// null rather than empty lists, and the two grids are refreshed from that.
        /// </summary>
        private void limparCamposPessoa()
        {
            _infoPessoa = new InformacoesPessoa();
            _telefonePessoa = "";
            _handlePessoa = 0;
            lkpClienteTelefone.Text = hintClienteTelefone;
            lkpClienteTelefone.CancelPopup();
            lkpClienteTelefone.ForeColor = Color.DimGray;

            lkpClienteNome.Text = hintClienteNome;
            lkpClienteNome.CancelPopup();
            lkpClienteNome.ForeColor = Color.DimGray;

            lkpFilial.Text = "";
            lkpFilial.CancelPopup();
            lkpFilial.ForeColor = Color.DimGray;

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
            _ultimosPedidosDaPessoa = null;
            _ultimosProdutosDaPessoa = null;
            filialMaisProxima = null;
            atualizarGridUltimosPedidos();
            atualizarGridUltimosProdutos();
        }
        #endregion

        #region Item
        /// <summary>
        /// Clears the selected product and shows the overlay hint labels again. Quantity resets to
        /// 1, and value, total and the unit value field reset to 0.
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

            edtItemQuantidade.Value = 1m;
            edtItemValor.Value = 0;
            edtItemTotal.Value = 0;

            _valorUnitarioItem = 0;
        }

        #endregion

        #region Entregador
        /// <summary>
        /// Clears the chosen courier and restores the gray hint in its lookup.
        /// </summary>
        private void limparCamposEntregador()
        {
            _transportadora = null;

            lkpTransportadora.Text = hintEntregador;
            lkpTransportadora.CancelPopup();
            lkpTransportadora.ForeColor = Color.DimGray;
        }

        #endregion
        #region Comum Cliente
        /// <summary>
        /// Only clears the field when it shows the hint. Text typed earlier is kept and the field
        /// just becomes editable. The Validated handler puts the hint back when the field is left
        /// empty.
        /// </summary>
        private void lkpClienteTelefone_Enter(object sender, EventArgs e)
        {
            if (lkpClienteTelefone.Text == hintClienteTelefone)
            {
                lkpClienteTelefone.ForeColor = Color.Black;
                lkpClienteTelefone.Text = "";
            }
        }

        /// <summary>
        /// Same hint rule as the phone field, applied to the name/code/document field.
        /// </summary>
        private void lkpClienteNome_Enter(object sender, EventArgs e)
        {
            if (lkpClienteNome.Text == hintClienteNome)
            {
                lkpClienteNome.ForeColor = Color.Black;
                lkpClienteNome.Text = "";
            }
        }

        #endregion

        #region Comum Item

        /// <summary>
        /// Same hint rule for the product lookup. lkpItem_Validated also calls it directly after
        /// clearing, which leaves the field empty and black, ready for typing.
        /// </summary>
        private void lkpItem_Enter(object sender, EventArgs e)
        {
            if (lkpItem.Text == hintItemCodigoNome)
            {
                lkpItem.ForeColor = Color.Black;
                lkpItem.Text = "";
            }
        }

        /// <summary>
        /// The three numeric editors use separate labels laid over them as hints. Entering an
        /// editor hides its label, and limparCamposItem shows the labels again.
        /// </summary>
        private void edtItemQuantidade_Enter(object sender, EventArgs e)
        {
            if (lblItemQuantidade.Visible) lblItemQuantidade.Visible = false;
        }

        private void edtItemValor_Enter(object sender, EventArgs e)
        {
            if (lblItemValor.Visible) lblItemValor.Visible = false;
        }

        private void edtItemTotal_Enter(object sender, EventArgs e)
        {
            if (lblItemTotal.Visible) lblItemTotal.Visible = false;
        }

        #endregion

        #region Comum Entregador
        private void lkpTransportadora_Enter(object sender, EventArgs e)
        {
            if (lkpTransportadora.Text == hintEntregador)
            {
                lkpTransportadora.ForeColor = Color.Black;
                lkpTransportadora.Text = "";
            }
        }

        #endregion

        #region Cliente

        /// <summary>
        /// Clears filialMaisProxima before each phone validation, so a value tied to the previous
        /// customer is not kept.
        /// </summary>
        private void lkpClienteTelefone_Validated(object sender, EventArgs e)
        {
            filialMaisProxima = null;
            ValidarTelefone();
        }
        /// <summary>
        /// An empty field or one showing the hint just restores the gray hint. The query is skipped
        /// when the text equals _telefonePessoa, the phone of the customer already loaded, so
        /// leaving the field again does not repeat the lookup. With exactly one match, the person
        /// and that phone's address are loaded and focus moves to the product. With no match,
        /// registration is offered. With several matches nothing happens here, and the popup list
        /// stays for the user to pick.
        /// </summary>
        void ValidarTelefone()
        {
            if (string.IsNullOrEmpty(lkpClienteTelefone.Text) || lkpClienteTelefone.Text == hintClienteTelefone)
            {
                lkpClienteTelefone.ForeColor = Color.DimGray;
                lkpClienteTelefone.Text = hintClienteTelefone;
            }
            else
            {
                lkpClienteTelefone.ForeColor = Color.Black;
                if (!string.IsNullOrEmpty(lkpClienteTelefone.Text) && lkpClienteTelefone.Text != _telefonePessoa)
                {
                    PessoasFone pc = new LookupPessoa().LookupPessoasFonePorHandleTelefoneSemMascara<PessoasFone>(lkpClienteTelefone, "Numero",
                                                                                        "_HandleNomePessoaEndereco");

                    if (pc != null && lkpClienteTelefone.Properties.Items.Count == 1)
                    {
                        // Passes the phone's address handle, so the address tied to that number is
                        // the one loaded. The name field is then reset to its hint, because the
                        // phone now identifies the customer.
                        executarLookupPessoa(pc.PesHandle, pc.PecHandle);
                        lkpClienteTelefone.Text = pc.Numero;

                        lkpClienteNome.Text = hintClienteNome;
                        lkpClienteNome.CancelPopup();
                        lkpClienteNome.ForeColor = Color.DimGray;

                        _telefonePessoa = lkpClienteTelefone.Text;

                        lkpItem.Focus();
                    }
                    else if (lkpClienteTelefone.Properties.Items.Count == 0)
                    {
                        if (ControlMessage.ShowMessageConfirmation("O telefone informado não foi encontrado.\nDeseja iniciar cadastro do cliente ?"))
                        {
                            // The typed number is copied first, because limparCamposPessoa
                            // overwrites the field text with the hint.
                            String telefoneDigitado = lkpClienteTelefone.Text;
                            limparCamposPessoa();

                            // The number goes into Celular or Telefone of the new registration,
                            // depending on getTelefoneIsCelular.
                            if (PessoasBLL.getTelefoneIsCelular(telefoneDigitado))
                                _infoPessoa.Celular = telefoneDigitado;
                            else
                                _infoPessoa.Telefone = telefoneDigitado;

                            // A cancelled or failed registration clears the customer again, so no
                            // half-filled data remains.
                            if (!executarTelaCadastroPessoa())
                                limparCamposPessoa();
                        }
                        else
                            limparCamposPessoa();

                        // A handle of 0 means no customer was loaded, so focus goes to the name
                        // field to search another way. Otherwise it goes to the product.
                        if (_infoPessoa.Handle == 0)
                            lkpClienteNome.Focus();
                        else
                            lkpItem.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The field accepts a code, name or document. Before the lookup, text with exactly 11
        /// digits (after stripping non-digits) is reformatted with FormatarCPF, and text with
        /// exactly 8 digits with FormatarData. Any other digit count is searched as typed.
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

                if (StringExtension.RemoverNaoNumericos(lkpClienteNome.Text, "").Length == 11)
                    lkpClienteNome.Text = Validacao.FormatarCPF(lkpClienteNome.Text);
                else if (StringExtension.RemoverNaoNumericos(lkpClienteNome.Text, "").Length == 8)
                    lkpClienteNome.Text = Validacao.FormatarData(lkpClienteNome.Text);

                Pessoas pc = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(lkpClienteNome,
                                                                                                              "Codigo_Nome",
                                                                                                              "");

                // On a match the person is loaded, the field shows Codigo_Nome, the phone field
                // goes back to its hint and focus moves to the product. With no match and no
                // candidates the customer is cleared. With candidates the popup is left open.
                if (pc != null || string.IsNullOrEmpty(lkpClienteNome.Text))
                {
                    executarLookupPessoa(pc);
                    lkpClienteNome.Text = pc.Codigo_Nome;

                    lkpClienteTelefone.Text = hintClienteTelefone;
                    lkpClienteTelefone.CancelPopup();
                    lkpClienteTelefone.ForeColor = Color.DimGray;

                    lkpItem.Focus();
                }
                else if (lkpClienteNome.Properties.Items.Count == 0)
                    limparCamposPessoa();
            }
        }

        #endregion

        #region Item
        /// <summary>
        /// Empty text or the hint clears the item. Otherwise the product is resolved, the quantity
        /// and unit value are derived, the three editors are filled and the product is checked.
        /// afterValidated_CamposItem runs for found and not-found items, but not after a failed
        /// check.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpItem.Text) || lkpItem.Text == hintItemCodigoNome)
            {
                limparCamposItem();
                lkpItem_Enter(null, null);
            }
            else
            {
                // Special characters are stripped before any lookup. barraComposicao keeps this
                // cleaned text for composition parsing.
                lkpItem.Text = StringExtension.RemoverCaracteresEspeciais(lkpItem.Text);
                _valorUnitarioItem = 0;
                // Defaults apply when no composition is read: quantity 1 and total 0, with the
                // total computed later from quantity times unit value.
                decimal qtde = 1;

                decimal valorTotalItem = 0;

                string barraComposicao = lkpItem.Text;

                // With a configured digit count N, the first N characters identify the product.
                // The remaining characters carry a quantity or a value, but only when the
                // product's ComposicaoBarra is set and is not "NÃO".
                if (_paramDigitosBuscaCodigoBarras > 0)
                {
                    _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(lkpItem, "Codigo_Descricao_Barra", _paramDigitosBuscaCodigoBarras);

                    if (_item != null)
                    {
                        if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                        {
                            if (barraComposicao.Length > _paramDigitosBuscaCodigoBarras)
                            {
                                // The composition starts after the N product digits and leaves out
                                // the last character. With N = 7 and "2000123" + "001500" + "9",
                                // the length is 14, so Substring(7, 6) yields "001500".
                                String composicao = barraComposicao.Substring(_paramDigitosBuscaCodigoBarras, (barraComposicao.Length - _paramDigitosBuscaCodigoBarras) - 1);

                                decimal valorComposicao = 0;
                                // A non-numeric composition is ignored: quantity stays 1 and the
                                // price is looked up further down.
                                Boolean isDecimal = decimal.TryParse(composicao, out valorComposicao);

                                if (isDecimal)
                                {
                                    decimal precoTabela = 0;

                                    // Price precedence: a per-person price when the order type
                                    // enables it and the address has a person, then the calculated
                                    // table price when that gives 0. The promotion flag is never
                                    // applied to "Combo" items.
                                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null && _enderecoPessoa.PesHandle != null)
                                        precoTabela = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                                    if (precoTabela == 0)
                                        precoTabela = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial != null ? _filial.Handle : _tipoPedido.FilHandle.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                                            _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                                    // For QUANTIDADE the number is scaled by the divisor for
                                    // quantity decimals and rounded to that many places. If that
                                    // divisor is 1000, "001500" becomes a quantity of 1.500 at the
                                    // table price.
                                    if (_item.ComposicaoBarra == "QUANTIDADE")
                                    {
                                        _valorUnitarioItem = precoTabela;
                                        qtde = Math.Round(valorComposicao / (decimal)GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                    }
                                    else if (_item.ComposicaoBarra == "VALOR")
                                    {
                                        _valorUnitarioItem = precoTabela;

                                        // For VALOR barcodes the number is a total price scaled by
                                        // the value decimals, and the quantity is derived from it.
                                        // With 2 decimals, 001500 is 15.00, and at 10.00 a unit
                                        // the quantity is 1.500. A table price of 0 keeps the
                                        // quantity at 1.
                                        valorTotalItem = valorComposicao / (decimal)GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor());
                                        if (_valorUnitarioItem != 0)
                                            qtde = Math.Round(valorTotalItem / _valorUnitarioItem, GlobalConfig.getQtdCasasQuantidade());
                                    }
                                }
                            }
                        }
                    }
                }

                // The general code/barcode/name lookup, restricted to 'Produto' and 'Combo', is
                // used when no digit count is configured or the barcode lookup found nothing. In
                // that path quantity stays 1 and the total stays 0.
                if (_paramDigitosBuscaCodigoBarras == 0 || _item == null)
                {
                    _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Barra", "'Produto', 'Combo'");
                }

                if (_item != null)
                {
                    // Selects the lookup row that matches the barcode variant's handle, or the
                    // product handle when there is no variant. The loop does not stop at the first
                    // match, so the last matching row wins.
                    _itemBarra = _item.ItemBarra;
                    lkpItem.Text = _item.Codigo_Descricao_Barra;

                    //Verifica se é um item de barra e posiciona no look no código de barra do item
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                        {
                            if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[i]).Item).ItemBarra?.Handle == _itemBarra.Handle)
                                lkpItem.SelectedIndex = i;
                        }
                    }
                    else //Posiciona na primeira posição da grid de código de barra
                    {
                        for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                        {
                            if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[i]).Item).Handle == _item.Handle)
                                lkpItem.SelectedIndex = i;
                        }
                    }

                    // A zero or negative composed quantity is replaced by 1.
                    if (qtde <= 0)
                        qtde = 1;

                    // The price is only looked up again when no composition set it. It follows the
                    // same per-person-then-table order as above.
                    if (_valorUnitarioItem <= 0)
                        if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null)
                            _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                    if (_valorUnitarioItem == 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial != null ? _filial.Handle : _tipoPedido.FilHandle.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                            _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                    //calculando o valor do acrescimo
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        // For a barcode variant, the percentage is applied first and the result is
                        // then multiplied by the package quantity; a null QtdEmbalagem yields 0.
                        // At 10.00, 10 % and 6 units, this gives 11.00 and then 66.00; with
                        // quantity 2 the total is 132.00. A total already set by a VALOR
                        // composition is kept.
                        _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                        _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);
                        if (valorTotalItem <= 0)
                            valorTotalItem = (qtde * _valorUnitarioItem);
                    }
                    else if (valorTotalItem <= 0)
                        valorTotalItem = (qtde * _valorUnitarioItem);

                    // The editors are filled before the checks, so a rejected product still shows
                    // its quantity and values.
                    edtItemQuantidade.EditValue = qtde;
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = valorTotalItem;

                    // The checks run in order: inactive product, zero price unless the group
                    // allows items without value, then missing ClasFiscal. Each returns early, so
                    // the hint labels stay visible, afterValidated_CamposItem and the focus logic
                    // are skipped, and _item remains assigned.
                    if (_item.Inativo == 1)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                        lkpItem.Focus();
                        return;
                    }

                    if (!_item.Gr2Handle.PermiteItemSemValor && _valorUnitarioItem <= 0)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ItemSemPreco + "\nTabela = " + _tipoPedido.TabHandle.Handle_Descricao);
                        edtItemValor.Focus();
                        return;
                    }

                    if (String.IsNullOrEmpty(_item.ClasFiscal))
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

                // Runs whether or not a product was found, unless one of the checks above returned
                // early.
                afterValidated_CamposItem();

                if (_item != null)
                {
                    // Focus goes to the first of quantity, value or total that is a tab stop, and
                    // to the add button when none is.
                    if (edtItemQuantidade.TabStop)
                        edtItemQuantidade.Focus();
                    else if (edtItemValor.TabStop)
                        edtItemValor.Focus();
                    else if (edtItemTotal.TabStop)
                        edtItemTotal.Focus();
                    else
                        btnItemAdicionar.Focus();

                    // The comparison ignores case. Scale monitoring starts only when scale
                    // equipment is configured.
                    if (_item.ComposicaoBarra != null && _item.ComposicaoBarra.ToLower() == "balança")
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
        /// Without a product, focus goes back to the product lookup. For products with composition
        /// "NÃO", a quantity change recomputes the price. Composed products keep their
        /// barcode-derived values and only go through afterValidated_CamposItem.
        /// </summary>
        private void edtItemQuantidade_Validated(object sender, EventArgs e)
        {
            if (_item == null)
                lkpItem.Focus();
            else
            {
                if (_item.ComposicaoBarra == "NÃO")
                {
                    //Verifica parâmetro para trocar preço de tabela para preço 2
                    bool paramPreco2ParaFracionada = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim";
                    decimal valorTotalItem = 0;

                    decimal qtde = Convert.ToDecimal(edtItemQuantidade.EditValue);
                    // The fraction of the quantity decides the price list. 1.5 has a fraction of
                    // 0.5, so it uses list "2" when the parameter is "sim"; 2 uses list "1".
                    // _preco keeps this value for later price lookups in the item lookup.
                    decimal temDecimais = qtde - Convert.ToInt64(Math.Floor(qtde));
                    if (temDecimais > 0 && paramPreco2ParaFracionada)
                        _preco = "2";
                    else
                        _preco = "1";
                    _valorUnitarioItem = 0;

                    //Verifica se utiliza preço por pessoa
                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null)
                        _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                    if (_valorUnitarioItem == 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial == null ? _tipoPedido.FilHandle.Handle : _filial.Handle,
                                                                _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle, _item.Gr1Handle.Tipo != "Combo" ?
                                                                GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                    //calculando o valor do acrescimo
                    if (_item.ItemBarra != null && _item.ItemBarra.Handle > 0)
                    {
                        // Same variant rule as in item validation. valorTotalItem starts at 0
                        // here, so the total is always recomputed from quantity times the new unit
                        // value.
                        _valorUnitarioItem = _valorUnitarioItem + ((_valorUnitarioItem * (_item.ItemBarra.PercAcrescDesc ?? 0)) / 100);
                        _valorUnitarioItem = _valorUnitarioItem * (_item.ItemBarra.QtdEmbalagem ?? 0);
                        if (valorTotalItem <= 0)
                            valorTotalItem = (qtde * _valorUnitarioItem);
                    }
                    else if (valorTotalItem <= 0)
                        valorTotalItem = (qtde * _valorUnitarioItem);

                    edtItemQuantidade.EditValue = qtde;
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = valorTotalItem;
                }

                afterValidated_CamposItem();
            }
        }

        /// <summary>
        /// A change to the unit value is not recalculated here; it only runs the shared
        /// post-validation step.
        /// </summary>
        private void edtItemValor_Validated(object sender, EventArgs e)
        {
            afterValidated_CamposItem();
        }

        private void edtItemTotal_Validated(object sender, EventArgs e)
        {
        }

        #endregion

        #region Transportadora
        /// <summary>
        /// Empty text or the hint clears the courier. Otherwise the lookup runs by Handle_Nome, and
        /// a match shows its Nome in black. With no match and no candidates, the courier is cleared
        /// and the Enter handler is applied, which leaves the field empty and black. With
        /// candidates the popup stays open.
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

        #endregion


        #region Botoes
        /// <summary>
        /// Opens the person search. Unless the dialog sets donotlookup, the selected code is
        /// written into the name field and _handlePessoa is reset. The customer itself is loaded
        /// later, when lkpClienteNome_Validated runs on that field.
        /// </summary>
        private void btnClienteProcurar_Click(object sender, EventArgs e)
        {
            using (FormPesPessoas formPessoas = new FormPesPessoas { tipoPessoa = "" })
            {
                formPessoas.ShowDialog();

                var codigoPessoa = formPessoas.donotlookup == false ? formPessoas.GetValueSelectedByFieldName("codigo") : null;

                if (codigoPessoa != null)
                {
                    lkpClienteNome.Text = codigoPessoa.ToString();
                    _handlePessoa = 0;
                }
            }

            lkpClienteNome.Focus();
        }
        /// <summary>
        /// When automatic adding is configured, this click does nothing.
        /// </summary>
        private void btnItemAdicionar_Click(object sender, EventArgs e)
        {
            if (!_foodsConfig.AdicionarItemAutomaticamente)
                adicionarItemPedido();
        }

        /// <summary>
        /// Needs a product and a non-zero quantity, and shows a message otherwise. The line is
        /// stored with the current editor values. A composition opens the "Alterar" operation,
        /// which takes precedence over "Excecoes". Afterwards _acaoSalvar decides saving:
        /// "automático" saves, "perguntar" asks first, and any other value leaves the order
        /// unsaved. Focus returns to the product lookup in every case.
        /// </summary>
        private void adicionarItemPedido()
        {
            if (_item == null)
                ControlMessage.ShowMessage("O Produto deve ser informado.");
            else if ((decimal)edtItemQuantidade.EditValue == 0)
                ControlMessage.ShowMessage("A Quantidade deve ser informada.");
            else
            {
                bool possuiComposicao = _item.Gr2Handle != null && _item.Gr2Handle.PossuiComposicao;
                bool abrirTelaExcecoes = _item.Gr2Handle != null && _item.Gr2Handle.AbrirTelaExcecoes;

                TempPedidosItem pedidoItem = salvarPedidoItem(_item, (decimal)edtItemQuantidade.EditValue, (decimal)edtItemValor.EditValue, (decimal)edtItemTotal.EditValue);

                if (possuiComposicao)
                    executarOperacaoItem(pedidoItem, "Alterar");
                else if (abrirTelaExcecoes)
                    executarOperacaoItem(pedidoItem, "Excecoes");
                switch (_acaoSalvar.ToLower())
                {
                    case "automático":
                        clickSimpleButton(btnSalvarPedido);
                        break;
                    case "perguntar":
                        if (ControlMessage.ShowMessageConfirmation("Deseja salvar o pedido?"))
                            clickSimpleButton(btnSalvarPedido);
                        break;
                }
            }

            lkpItem.Focus();
        }
        #endregion
    }
}
