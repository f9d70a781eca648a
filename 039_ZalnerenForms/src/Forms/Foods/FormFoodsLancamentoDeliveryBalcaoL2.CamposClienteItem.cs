/*
 * Implements the customer, item and courier fields of the delivery/counter order screen, plus its
 * action buttons. Each lookup field shows a grey hint text until it is entered; its Validated
 * handler resolves the typed text into an entity and fills labels and editors. The resolved
 * entities are kept in shared fields (_infoPessoa, _telefonePessoa, _item, _valorUnitarioItem,
 * _transportadora, _preco) that adding an item and saving read later. The save, invoice and
 * statement buttons each produce an order handle. When the form is an MDI child, they then reset
 * every field so the next order can start.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity.Enum;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Properties;
using System.Linq.Expressions;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraReports.UI;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase
    {
        /// <summary>
        /// Returns the customer area to its empty state: clears the cached person data, puts the
        /// hint texts back in grey and zeroes the balance labels.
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
            // The cached lists are nulled before the grid refresh calls so that both grids are
            // redrawn empty rather than with the previous customer's history.
            _ultimosPedidosDaPessoa = null;
            _ultimosProdutosDaPessoa = null;
            atualizarGridUltimosPedidos();
            atualizarGridUltimosProdutos();
        }
        /// <summary>
        /// Clears the selected item and restores the hint labels over the quantity, value and total
        /// editors, with quantity back at 1 and both prices at 0.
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
            edtItemQuantidade.Value = 1;
            edtItemValor.Value = 0;
            edtItemTotal.Value = 0;
            // The unit price is cleared as well, because lkpItem_Validated and the quantity
            // handler only look up a new price while this value is zero.
            _valorUnitarioItem = 0;
        }
        /// <summary>
        /// Clears the chosen courier and restores the lookup's grey hint text.
        /// </summary>
        private void limparCamposEntregador()
        {
            _transportadora = null;
            lkpTransportadora.Text = hintEntregador;
            lkpTransportadora.CancelPopup();
            lkpTransportadora.ForeColor = Color.DimGray;
        }
        /// <summary>
        /// The Enter handlers use the same placeholder rule: only when the field still shows its
        /// hint is the text emptied and the colour set to black, so text the user typed is kept.
        /// </summary>
        private void lkpClienteTelefone_Enter(object sender, EventArgs e)
        {
            if (lkpClienteTelefone.Text == hintClienteTelefone)
            {
                lkpClienteTelefone.ForeColor = Color.Black;
                lkpClienteTelefone.Text = "";
            }
        }
        private void lkpClienteNome_Enter(object sender, EventArgs e)
        {
            if (lkpClienteNome.Text == hintClienteNome)
            {
                lkpClienteNome.ForeColor = Color.Black;
                lkpClienteNome.Text = "";
            }
        }
        private void lkpItem_Enter(object sender, EventArgs e)
        {
            if (lkpItem.Text == hintItemCodigoNome)
            {
                lkpItem.ForeColor = Color.Black;
                lkpItem.Text = "";
            }
        }
        /// <summary>
        /// The quantity, value and total editors use overlay labels instead of hint text; entering
        /// an editor just hides its label.
        /// </summary>
        private void edtItemQuantidade_Enter(object sender, EventArgs e)
        {
            if (lblItemQuantidade.Visible)
                lblItemQuantidade.Visible = false;
        }
        private void edtItemValor_Enter(object sender, EventArgs e)
        {
            if (lblItemValor.Visible)
                lblItemValor.Visible = false;
        }
        private void edtItemTotal_Enter(object sender, EventArgs e)
        {
            if (lblItemTotal.Visible)
                lblItemTotal.Visible = false;
        }
        private void lkpTransportadora_Enter(object sender, EventArgs e)
        {
            if (lkpTransportadora.Text == hintEntregador)
            {
                lkpTransportadora.ForeColor = Color.Black;
                lkpTransportadora.Text = "";
            }
        }
        private void lkpClienteTelefone_Validated(object sender, EventArgs e)
        {
            ValidarTelefone();
        }
        /// <summary>
        /// Resolves the typed phone number into a customer. An empty field gets its hint back.
        /// Otherwise a lookup runs unless the text equals _telefonePessoa, the number already
        /// loaded, so leaving the field again does not repeat the search.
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
                if (!string.IsNullOrEmpty(lkpClienteTelefone.Text) && lkpClienteTelefone.Text != _telefonePessoa)
                {
                    // The lookup fills lkpClienteTelefone.Properties.Items with the matches, and
                    // the branches below act on that count.
                    PessoasFone pessoasFone = new LookupPessoa().LookupPessoasFonePorHandleTelefoneSemMascara<PessoasFone>(lkpClienteTelefone, "Numero", "_HandleNomePessoaEndereco");
                    // Only a single match is taken automatically. With several matches, no branch
                    // runs and the field keeps its text and list for the user to choose from.
                    if (pessoasFone != null && lkpClienteTelefone.Properties.Items.Count == 1)
                    {
                        executarLookupPessoa(pessoasFone.PesHandle, pessoasFone.PecHandle);
                        lkpClienteTelefone.Text = pessoasFone.Numero;
                        // The name field goes back to its hint, since the customer was found by
                        // phone, and focus jumps straight to the item field.
                        lkpClienteNome.Text = hintClienteNome;
                        lkpClienteNome.CancelPopup();
                        lkpClienteNome.ForeColor = Color.DimGray;
                        _telefonePessoa = lkpClienteTelefone.Text;
                        lkpItem.Focus();
                    }
                    else if (lkpClienteTelefone.Properties.Items.Count == 0)
                    {
                        if (ControlMessage.ShowMessageConfirmation("O telefone informado não foi encontrado." +
                            "\n" + "Deseja iniciar cadastro do cliente ?"))
                        {
                            // The number is copied first because limparCamposPessoa overwrites the
                            // field text with the hint.
                            string telefone = lkpClienteTelefone.Text;
                            limparCamposPessoa();
                            // PessoasBLL decides whether the number is a mobile, which chooses
                            // whether it goes into Celular or Telefone on the new person.
                            if (PessoasBLL.getTelefoneIsCelular(telefone))
                                _infoPessoa.Celular = telefone;
                            else
                                _infoPessoa.Telefone = telefone;
                            // If the registration screen reports failure, the partly filled person
                            // is discarded.
                            if (!executarTelaCadastroPessoa(true))
                                limparCamposPessoa();
                        }
                        else
                            limparCamposPessoa();
                        // A Handle still at 0 means no customer was saved, so focus goes to the
                        // name field for a manual search. Otherwise it goes on to the item.
                        if (_infoPessoa.Handle == 0)
                            lkpClienteNome.Focus();
                        else
                            lkpItem.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the name field by code, name or document. Text that holds exactly 11 digits
        /// once non-numerics are removed is first reformatted with FormatarCPF before the lookup
        /// runs.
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
                if (lkpClienteNome.Text.RemoverNaoNumericos().Length == 11)
                    lkpClienteNome.Text = Zalneren.Component.Infra.Util.Validacao.FormatarCPF(lkpClienteNome.Text);
                Pessoas pessoas = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(lkpClienteNome, "Codigo_Nome", "");
                // On a match, the person is loaded, the field shows Codigo_Nome and the phone
                // field is reset to its hint, so the two customer fields never show different
                // people.
                if (pessoas != null && !string.IsNullOrEmpty(lkpClienteNome.Text))
                {
                    executarLookupPessoa(pessoas, null);
                    lkpClienteNome.Text = pessoas.Codigo_Nome;
                    lkpClienteTelefone.Text = hintClienteTelefone;
                    lkpClienteTelefone.CancelPopup();
                    lkpClienteTelefone.ForeColor = Color.DimGray;
                    lkpItem.Focus();
                }
                else if (lkpClienteNome.Properties.Items.Count == 0)
                    limparCamposPessoa();
            }
        }
        /// <summary>
        /// Resolves the typed code, name or barcode into an item, prices it and fills quantity,
        /// unit value and total. An empty entry clears the item fields. The lkpItem_Enter call then
        /// finds the hint text, empties it and turns it black, so the field is left blank and ready
        /// for typing.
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
                lkpItem.Text = lkpItem.Text.RemoverCaracteresEspeciais();
                _valorUnitarioItem = 0;
                decimal qtd = 1;
                decimal totalAux = 0;
                string codigoItem = lkpItem.Text;
                // A positive _paramDigitosBuscaCodigoBarras turns on the weighted or priced
                // barcode search. The first that many characters identify the product and the rest
                // carry a quantity or value.
                if (_paramDigitosBuscaCodigoBarras > 0)
                {
                    _item = new LookupItem().LookupProdutoPorBarraComQtdDigitos<Itens>(lkpItem, "Codigo_Descricao_Barra", _paramDigitosBuscaCodigoBarras);
                    if (_item != null)
                    {
                        // Only items whose ComposicaoBarra is set and is not "NÃO" take their
                        // quantity or value from the barcode, and only when the code is longer
                        // than the prefix.
                        if (!string.IsNullOrEmpty(_item.ComposicaoBarra) && _item.ComposicaoBarra != "NÃO")
                        {
                            if (codigoItem.Length > _paramDigitosBuscaCodigoBarras)
                            {
                                // The embedded number runs from the end of the prefix up to, but
                                // not including, the last character. For example, a prefix of 7 on
                                // a 13-character code reads the 5 characters at positions 7 to 11.
                                string valorConvert = codigoItem.Substring(_paramDigitosBuscaCodigoBarras, codigoItem.Length - _paramDigitosBuscaCodigoBarras - 1);
                                decimal valorDigitos = 0;
                                bool success = decimal.TryParse(valorConvert, out valorDigitos);
                                if (success)
                                {
                                    decimal valorUnitarioItem = 0;
                                    // The per-person price is tried first when the order type
                                    // allows it. getCalcPrecoItem is the fallback whenever that
                                    // gives 0. Promotions are turned off for items whose
                                    // Gr1Handle.Tipo is "Combo".
                                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                                        valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);
                                    if (valorUnitarioItem == 0)
                                        valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                                        _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                                    if (_item.ComposicaoBarra == "QUANTIDADE")
                                    {
                                        _valorUnitarioItem = valorUnitarioItem;
                                        // For a QUANTIDADE code, the number is divided by the
                                        // divisor for the configured quantity decimals and then
                                        // rounded to that many places.
                                        qtd = decimal.Round(valorDigitos / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasQuantidade()), GlobalConfig.getQtdCasasQuantidade());
                                    }
                                    else if (_item.ComposicaoBarra == "VALOR")
                                    {
                                        _valorUnitarioItem = valorUnitarioItem;
                                        totalAux = (valorDigitos / GlobalConfig.getDivisor(GlobalConfig.getQtdCasasValor()));
                                        // This divides by the unit price. A zero price leaves the
                                        // quantity at zero, which becomes one unit further down.
                                        qtd = _valorUnitarioItem != 0 ? decimal.Round(totalAux / _valorUnitarioItem, GlobalConfig.getQtdCasasQuantidade()) : 0;
                                    }
                                }
                            }
                        }
                    }
                }
                // The general lookup runs when barcode search is off or found nothing. The
                // sanitized code is written back first because the lookup reads its search text
                // from the control.
                if (_paramDigitosBuscaCodigoBarras == 0 || _item == null)
                {
                    lkpItem.Text = codigoItem;
                    _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Barra", "'Produto', 'Combo'");
                }
                if (_item != null)
                {
                    lkpItem.Text = _item.Codigo_Descricao_Barra;
                    // A quantity that is zero or negative, including one not set by a barcode,
                    // falls back to one unit.
                    if (qtd <= 0)
                        qtd = 1;
                    // Price order here is the barcode-derived price, then the per-person price,
                    // then the calculated price list. Each later step runs only while the price is
                    // still zero.
                    if (_valorUnitarioItem <= 0)
                        if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                            _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);
                    if (_valorUnitarioItem == 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                        _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                    // A total already taken from a VALOR barcode is kept. Otherwise total = qtd ×
                    // unit price, so 2 × 4,50 gives 9,00.
                    if (totalAux <= 0)
                        totalAux = qtd * _valorUnitarioItem;
                    // The editors are filled before the checks below, so the values stay on screen
                    // even when a check rejects the item.
                    edtItemQuantidade.EditValue = qtd;
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = totalAux;
                    // The checks run in this order: inactive item, missing price (unless Gr2Handle
                    // allows items without value) and missing ClasFiscal. Each rejection returns
                    // early, so afterValidated_CamposItem and the focus move below are skipped.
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
                    else
                    {
                        lkpItem.ForeColor = Color.Black;
                        lblItemQuantidade.Visible = false;
                        lblItemValor.Visible = false;
                        lblItemTotal.Visible = false;
                    }
                }
                else if (lkpItem.Properties.Items.Count == 0)
                    limparCamposItem();
                // After the checks, afterValidated_CamposItem runs whether or not an item was
                // found.
                afterValidated_CamposItem();
                if(_item != null)
                { 
                    // Focus goes to the first of quantity, value and total that is a tab stop, or
                    // to the add button if none is.
                    if (edtItemQuantidade.TabStop)
                        edtItemQuantidade.Focus();
                    else if (edtItemValor.TabStop)
                        edtItemValor.Focus();
                    else if (edtItemTotal.TabStop)
                        edtItemTotal.Focus();
                    else
                        btnItemAdicionar.Focus();
                    // The scale is monitored only for items whose ComposicaoBarra is "balança",
                    // compared without case, and only when a scale device is configured.
                    if (_item.ComposicaoBarra != null && _item.ComposicaoBarra.ToLower() == "balança" && _balancaEquipamento != null)
                        iniciarMonitoramentoBalanca();
                }
                else if (lkpItem.Properties.Items.Count == 0)
                    lkpItem_Enter(null, null);
            }
        }
        /// <summary>
        /// Reprices the item when the quantity changes. Without a selected item, focus is sent back
        /// to the item lookup.
        /// </summary>
        private void edtItemQuantidade_Validated(object sender, EventArgs e)
        {
            if (_item == null)
            {
                lkpItem.Focus();
                return;
            }
            else
            {
                // Only items whose ComposicaoBarra is "NÃO" are repriced here. Barcode-composed
                // items, and items with a null ComposicaoBarra, keep their current values.
                if(_item.ComposicaoBarra == "NÃO")
                {
                    bool UTILIZA_PRECO2_PARA_QTD_FRACIONADA = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim";
                    decimal totalAux = 0;
                    decimal qtd = Convert.ToDecimal(edtItemQuantidade.EditValue);
                    // Finds the fractional part of the quantity: 2.5 gives 0.5, which selects
                    // price list "2" when the parameter is "sim", while 3 gives 0 and selects list
                    // "1". _preco is a shared field, so the choice also applies to later price
                    // lookups in lkpItem_Validated.
                    decimal decimalCheck = qtd - (decimal)Convert.ToInt64(Math.Floor(qtd));
                    if (decimalCheck > 0 && UTILIZA_PRECO2_PARA_QTD_FRACIONADA)
                        _preco = "2";
                    else
                        _preco = "1";
                    _valorUnitarioItem = 0;
                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                        _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);
                    if (_valorUnitarioItem == 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                        _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                    // totalAux is always zero at this point, so the total is always recomputed as
                    // quantity × new unit price.
                    if (totalAux <= 0)
                        totalAux = qtd * _valorUnitarioItem;
                    edtItemQuantidade.EditValue = qtd;
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = totalAux;
                }
                afterValidated_CamposItem();
            }
        }
        private void edtItemValor_Validated(object sender, EventArgs e)
        {
            afterValidated_CamposItem();
        }
        private void edtItemTotal_Validated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Resolves the courier field the same way as the other lookups. A match shows its Nome; an
        /// empty result list clears the field and restores the hint through the Enter handler.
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
        /// Opens the person search screen and copies the chosen code into the name field. Zeroing
        /// _handlePessoa clears the previously loaded person.
        /// </summary>
        private void btnClienteProcurar_Click(object sender, EventArgs e)
        {
            using (var frmPesPessoa = new FormPesPessoas())
            {
                frmPesPessoa.tipoPessoa = "";
                frmPesPessoa.ShowDialog();
                // A search closed with donotlookup set yields no value, so the field is left as it
                // was.
                object valorRetorno = !frmPesPessoa.donotlookup ? frmPesPessoa.GetValueSelectedByFieldName("codigo") : null;
                if (valorRetorno != null)
                {
                    lkpClienteNome.Text = valorRetorno.ToString();
                    _handlePessoa = 0;
                }
            }
            lkpClienteNome.Focus();
        }

        /// <summary>
        /// The button adds nothing while AdicionarItemAutomaticamente is on.
        /// </summary>
        private void btnItemAdicionar_Click(object sender, EventArgs e)
        {
            if (!_foodsConfig.AdicionarItemAutomaticamente)
                adicionarItemPedido();
        }
        /// <summary>
        /// Saves the current item to the temporary order lines, then may open the item's
        /// composition or exceptions screen and may save the order. Focus always goes back to the
        /// item lookup.
        /// </summary>
        private void adicionarItemPedido()
        {
            if (this._item == null)
            {
                ControlMessage.ShowMessage("O Produto deve ser informado.");
            }
            else if ((decimal)this.edtItemQuantidade.EditValue == 0M)
            {
                ControlMessage.ShowMessage("A Quantidade deve ser informada.");
            }
            else
            {
                // Composition takes precedence: when Gr2Handle has both flags set, only the
                // "Alterar" screen opens.
                bool flag = this._item.Gr2Handle != null && this._item.Gr2Handle.PossuiComposicao;
                bool abrirTelaExcecoes = this._item.Gr2Handle != null && this._item.Gr2Handle.AbrirTelaExcecoes;
                Zalneren.Entity.TempPedidosItem item = this.salvarPedidoItem(this._item, (decimal)this.edtItemQuantidade.EditValue, (decimal)this.edtItemValor.EditValue, (decimal)this.edtItemTotal.EditValue);
                if (flag)
                    this.executarOperacaoItem(item, "Alterar");
                else if (abrirTelaExcecoes)
                    this.executarOperacaoItem(item, "Excecoes");
                // _acaoSalvar is compared in lower case. "automático" saves right away,
                // "perguntar" asks first, and any other value leaves the order open.
                switch (this._acaoSalvar.ToLower())
                {
                    case "automático":
                        clickSimpleButton(this.btnSalvarPedido);
                        break;
                    case "perguntar":
                        if (ControlMessage.ShowMessageConfirmation("Deseja salvar o pedido?"))
                        {
                            clickSimpleButton(this.btnSalvarPedido);
                            break;
                        }
                        break;
                }
            }
            this.lkpItem.Focus();
        }

        /// <summary>
        /// Balcão orders either go to payment or are saved directly, depending on
        /// AcaoSalvarLancamento. Every other launch model goes to payment.
        /// </summary>
        private void btnSalvarPedido_Click(object sender, EventArgs e)
        {
            int handlePedido = 0;
            if (_modeloLancamento == "Balcão")
            {
                if (_foodsConfig.AcaoSalvarLancamento == "Solicitar Pagamento")
                    handlePedido = this.executarPagamentoPedido();
                else
                {
                    // With "Identificar Cliente", the customer registration screen opens first
                    // when the order has no GpeHandle and the shown customer is still the default
                    // consumer, matched by name and CPF.
                    if (_foodsConfig.AcaoSalvarLancamento == "Identificar Cliente" &&
                        ((_pedido.GpeHandle == null || _pedido.GpeHandle == 0) &&
                        (lblClienteNome.Text == _consumidorPadrao.Nome && lblClienteCpf.Text == this._consumidorPadrao.CgcCpf)))
                        btnCadastroCliente_Click(null, null);
                     handlePedido = salvarGerarPedido(false);
                }
            }
            else
                handlePedido = this.executarPagamentoPedido();
            // Only a positive handle prints the order report and sets DialogResult to OK.
            if(handlePedido > 0)
            {
                PedidosUtil.ExecutarRelatorioPedido(handlePedido);
                base.DialogResult = DialogResult.OK;
            }
            // As an MDI child the form stays open, so every area is reset for the next order
            // whether or not a handle came back. Focus then goes to the item field for Balcão or
            // to the phone field otherwise.
            if (base.MdiParent != null)
            {
                limparCamposPessoa();
                limparCamposItem();
                limparCamposEntregador();
                inicializarInformacoes();
                chkRetirarNoBalcao.Checked = false;
                atualizarValorFrete(0);
                _vendedor = _vendedorAberturaTela;
                atualizarLayout();
                atualizarTotaisPedido();
                if (_modeloLancamento == "Balcão")
                    lkpItem.Focus();
                else
                    lkpClienteTelefone.Focus();
            }
        }

        /// <summary>
        /// Payment, invoice, thank-you e-mail and optional statement print, in that order.
        /// </summary>
        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
           // When cash control applies, the terminal's cash register must pass
           // ValidarCaixaTerminal before anything runs.
           if (geraControleDeCaixa() && !ValidarCaixaTerminal.Executar())
                return;
            // Without a positive handle from payment, no invoice, e-mail or statement is produced.
            int handlePedido = this.executarPagamentoPedido(true);
            if (!(handlePedido > 0))
                return;
            gerarNota(handlePedido);
            enviarEmailAgradecimento();
            // The statement prints automatically for Sim, after a confirmation for Perguntar, and
            // not at all for any other value.
            switch (_paramImprimirExtratoConta)
            {
                case ImprimirExtratoEnum.Sim:
                    new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                    break;
                case ImprimirExtratoEnum.Perguntar:
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                        new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                    break;
            }
            base.DialogResult = DialogResult.OK;
            if (base.MdiParent != null)
            {
                limparCamposPessoa();
                limparCamposItem();
                limparCamposEntregador();
                inicializarInformacoes();
                chkRetirarNoBalcao.Checked = false;
                atualizarValorFrete(decimal.Zero);
                _vendedor = _vendedorAberturaTela;
                atualizarLayout();
                atualizarTotaisPedido();
                if (_modeloLancamento == "Balcão")
                    lkpItem.Focus();
                else
                    lkpClienteTelefone.Focus();
            }
        }

        /// <summary>
        /// Runs payment and prints the full statement to the user's statement printer. On success
        /// it resets the form the same way as the other actions.
        /// </summary>
        private void btnExtratoPedido_Click(object sender, EventArgs e)
        {
            int handlePedido = this.executarPagamentoPedido();
            if (!(handlePedido > 0))
                return;
            new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
            base.DialogResult = DialogResult.OK;
            if (base.MdiParent != null)
            {
                limparCamposPessoa();
                limparCamposItem();
                limparCamposEntregador();
                inicializarInformacoes();
                chkRetirarNoBalcao.Checked = false;
                atualizarValorFrete(decimal.Zero);
                _vendedor = _vendedorAberturaTela;
                atualizarLayout();
                atualizarTotaisPedido();
                if (_modeloLancamento == "Balcão")
                    lkpItem.Focus();
                else
                    lkpClienteTelefone.Focus();
            }
        }

        private void btnPedidos_Click(object sender, EventArgs e)
        {
            chamarSelecaoPedidoSuspenso();
        }
        private void btnCadastroCliente_Click(object sender, EventArgs e)
        {
            // New-customer mode is requested only for Delivery orders with no customer loaded yet
            // (Handle 0).
            this.executarTelaCadastroPessoa(this._modeloLancamento == "Delivery" && this._infoPessoa.Handle == 0);
            this.lkpItem.Focus();
        }
        /// <summary>
        /// Opens the item search with combos included and puts the chosen code into the lookup. The
        /// item itself is resolved when lkpItem is validated.
        /// </summary>
        private void btnProdutos_Click(object sender, EventArgs e)
        {
            using (FormPesItens formPesItens = new FormPesItens())
            {
                formPesItens._filtrarCombo = true;
                formPesItens.ShowDialog();
                object obj = formPesItens.donotlookup ? null : formPesItens.GetValueSelectedByFieldName("codigo");
                if (obj != null)
                    this.lkpItem.Text = obj != null ? obj.ToString() : string.Empty;
            }
            this.lkpItem.Focus();
        }
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button opens the search screen; other editor buttons are ignored.
            if (e.Button.Kind != ButtonPredefines.Glyph)
                return;
            using (FormPesItens formPesItens = new FormPesItens())
            {
                formPesItens._filtrarCombo = true;
                formPesItens.ShowDialog();
                object obj = formPesItens.donotlookup ? null : formPesItens.GetValueSelectedByFieldName("codigo");
                if (obj != null)
                    this.lkpItem.Text = obj != null ? obj.ToString() : string.Empty;
            }
            this.lkpItem.Focus();
        }
        private void lkpTransportadora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Glyph)
                return;
            using (FormPesTransportadora pesTransportadora = new FormPesTransportadora())
            {
                pesTransportadora._TextoTelaTransportadora = "Entregador";
                pesTransportadora.ShowDialog();
                // The courier search returns its handle, which lkpTransportadora_Validated
                // resolves through the "Handle_Nome" lookup.
                object obj = pesTransportadora.donotlookup ? null : pesTransportadora.GetValueSelectedByFieldName("handle");
                if (obj != null)
                    this.lkpTransportadora.Text = obj.ToString();
            }
            this.lkpTransportadora.Focus();
        }
        private void repositoryItemAlterar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the change screen for the row currently selected in the items grid.
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Alterar");
        }
        private void repositoryItemExcluir_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Deleting is refused when the order has a positive GpeHandle and the grid holds at
            // most one item. Otherwise the selected row is removed through executarOperacaoItem.
            if ((_pedido.GpeHandle != null && _pedido.GpeHandle > 0) && (bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || (_pedido.GpeHandle != null && _pedido.GpeHandle > 0))))
                ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
            else
                executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Excluir");
        }
    }
}
