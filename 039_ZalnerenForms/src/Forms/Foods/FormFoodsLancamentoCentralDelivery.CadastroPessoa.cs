/*
 * Drives the Foods central order screen for the "Delivery" and "Balcão" modes: customer
 * registration, editing and saving order items, payment and invoicing, counter tickets, screen
 * layout, toolbar actions and parameter loading. The methods share the form's fields: _infoPessoa
 * and _enderecoPessoa hold the customer, _filial and _foodsConfigFilial the branch and its config,
 * and _modeloLancamento picks the mode. The _param fields filled by carregarValoresParametros are
 * read by atualizarLayout and by the freight logic, so those methods see whatever the last load
 * stored. The customer dialog can move the order to another branch and reload that branch's
 * config, default types and freight, before atualizaDadosPessoa writes the customer data back.
 */
using Zalneren.Entity.Helper;
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;

using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.DAL;

using Zalneren.Util.Excecoes;
using System.Net.Http;
using System.IO;
using DevExpress.Data.Filtering;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {

        /// <summary>
        /// Loads the carrier into the delivery area. When _transportadora is set, its name is
        /// written into the lookup and the popup is closed. The Validated handler is then called
        /// directly, so the code that runs after a user edit also runs here. Without a carrier, the
        /// carrier fields are cleared.
        /// </summary>
        private void preencherLookupEntregador()
        {
            if (this._transportadora != null)
            {
                this.lkpTransportadora.Text = this._transportadora.Handle_Nome;
                this.lkpTransportadora.CancelPopup();
                this.lkpTransportadora_Validated(null, null);
            }
            else
            {
                this.limparCamposEntregador();
            }
        }

        /// <summary>
        /// Copies every editable and audit field from the edited copy onto the stored item, then
        /// persists it. itemPedidoAlteracoes.IteHandle must not be null: both the comparison and
        /// the description line read it.
        /// </summary>
        private void salvarPedidoItemAposAlteracoes(TempPedidosItem itemPedido, TempPedidosItem itemPedidoAlteracoes)
        {

            // The description is replaced only when the item had no product or the product
            // changed. For example, product 10 kept with an edited description keeps that text,
            // while switching to product 12 loads product 12's Descricao.
            if (itemPedido.IteHandle == null || itemPedido.IteHandle.Handle != itemPedidoAlteracoes.IteHandle.Handle)
            {
                itemPedido.ItemDescricao = itemPedidoAlteracoes.IteHandle.Descricao;
            }
            itemPedido.IteHandle = itemPedidoAlteracoes.IteHandle;
            itemPedido.ItemQuant = itemPedidoAlteracoes.ItemQuant;
            itemPedido.ItemValor = itemPedidoAlteracoes.ItemValor;
            itemPedido.ItemDesconto = itemPedidoAlteracoes.ItemDesconto;
            itemPedido.ValorAcrescimo = itemPedidoAlteracoes.ValorAcrescimo;
            itemPedido.ItemTotal = itemPedidoAlteracoes.ItemTotal;
            itemPedido.ExcecoesListaHandle = itemPedidoAlteracoes.ExcecoesListaHandle;
            itemPedido.ExcecoesListaDescricao = itemPedidoAlteracoes.ExcecoesListaDescricao;
            itemPedido.Observacao = itemPedidoAlteracoes.Observacao;
            itemPedido.Impresso = itemPedidoAlteracoes.Impresso;

            // The audit user, date and time values come from the edited copy, so the stored row
            // carries the copy's insert and change stamps instead of keeping its own.
            itemPedido.IUsu = itemPedidoAlteracoes.IUsu;
            itemPedido.IData = itemPedidoAlteracoes.IData;
            itemPedido.IHora = itemPedidoAlteracoes.IHora;
            itemPedido.AUsu = itemPedidoAlteracoes.AUsu;
            itemPedido.AData = itemPedidoAlteracoes.AData;
            itemPedido.AHora = itemPedidoAlteracoes.AHora;

            new EntityManagerBLL().Clear();
            // The update is keyed on itemPedido.Handle, so the item must already exist under that
            // handle.
            new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);

            // A log entry is written only for items with a positive GipHandleAux. It records the
            // G_ITENS_PED key, an UPDATE action and the current user's login.
            if (itemPedido.GipHandleAux > 0)
            {
                new LogGeralBLL().setLogGeral("G_ITENS_PED", itemPedido.GipHandleAux, "UPDATE", "O usuário alterou item confirmado no Foods.", GlobalUsuario.Usuario.Login);
            }
        }

        /// <summary>
        /// Opens the simplified customer dialog and returns false only when it is cancelled. Yes
        /// loads the person the dialog produced through executarLookupPessoa. OK resolves the
        /// person, the address, the nearest branch, the branch config and the freight, then calls
        /// atualizaDadosPessoa. Any other non-cancel result returns true without updating anything.
        /// </summary>
        private bool executarTelaCadastroPessoa(bool inclusaoTelefone = false)
        {
            bool retorno = false;
            FormCadastroPessoaSimplificado tela = new FormCadastroPessoaSimplificado();
            // Phone-inclusion mode fills a fixed document text and the current phones, locks the
            // address checkbox, hides the confirm button and forces address entry on.
            if (inclusaoTelefone)
            {
                tela.edtCnpjCpf.Text = "999.999.999-99";
                tela.edtTelCelular.Text = this._infoPessoa.Celular;
                tela.edtTelefone.Text = this._infoPessoa.Telefone;
                tela.chkInformarEndereco.Enabled = false;
                tela.btnConfirmar.Visible = false;

                // Without a chosen branch, the branch from the current Foods branch config is
                // passed to the dialog.
                tela._handleFilial = (this._filial == null) ? _foodsConfigFilial.HandleFiliais.Handle : _filial.Handle;
                tela._informarEndereco = true;
                tela._consumidorPadrao = _consumidorPadrao;
            }
            else
            {
                tela.lkpCliente.Text = this._infoPessoa.Nome;
                tela.edtNome.Text = this._infoPessoa.Nome;
                tela.edtCnpjCpf.Text = this._infoPessoa.CnpjCpf;
                tela.edtIERg.Text = this._infoPessoa.InscRG;
                if (this._infoPessoa.DataNascimento.HasValue) { tela.edtDataNascimento.DateTime = this._infoPessoa.DataNascimento.Value; }
                tela._siglaLogradouro = this._infoPessoa.SiglaLogradouro;
                tela.edtEndereco.Text = this._infoPessoa.Endereco;
                tela.edtNumero.Text = this._infoPessoa.Numero.ToString();
                tela.edtComplemento.Text = this._infoPessoa.Complemento;
                tela.edtCep.Text = this._infoPessoa.Cep;
                tela.lkpBairro.Text = this._infoPessoa.Bairro;
                // The city is shown as "Cidade | UF", for example "Campinas | SP", or left empty
                // when there is no city. The OK branch splits this same format on '|'.
                tela.lkpCidade.Text = (!string.IsNullOrEmpty(this._infoPessoa.Cidade)) ? this._infoPessoa.Cidade + " | " + this._infoPessoa.UF : "";
                tela.edtTelCelular.Text = this._infoPessoa.Celular;
                tela.edtTelefone.Text = this._infoPessoa.Telefone;
                tela.edtEmail.Text = this._infoPessoa.Email;
                tela._handleFilial = (this._filial == null) ? _foodsConfigFilial.HandleFiliais.Handle : _filial.Handle;
                tela._handlePessoa = this._infoPessoa.Handle;
                tela._handlePessoaEndereco = this._infoPessoa.HandleEndereco;
                // Whether the dialog shows the address part is decided from the current person and
                // the default consumer.
                tela._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(this._infoPessoa, _consumidorPadrao);
                tela._consumidorPadrao = _consumidorPadrao;
                tela.edtKm.EditValue = this._infoPessoa.Km;
            }
            DialogResult resultTela = tela.ShowDialog();
            if ((resultTela != DialogResult.Cancel))
            {

                if (resultTela == DialogResult.Yes)
                {
                    // The dialog's _handlePessoa is reloaded from the database. _handlePessoa is
                    // zeroed before the lookup receives the loaded person.
                    Pessoas pessoaNovo = new PessoasBLL().getDadosPessoa(tela._handlePessoa);
                    _handlePessoa = 0;
                    executarLookupPessoa(pessoaNovo, null, true);
                }
                else if (resultTela == DialogResult.OK)
                {
                    // With no person picked, the default consumer's handle is used, or 0 when
                    // there is none. With 0, pessoa and _enderecoPessoa stay null.
                    if (tela._handlePessoa == 0)
                    {
                        tela._handlePessoa = (_consumidorPadrao != null) ? _consumidorPadrao.Handle : 0;
                    }
                    // "Campinas | SP" splits into "Campinas " and " SP", which are trimmed or
                    // stripped of spaces later. Text without '|' gives one element, so the UF
                    // passed on becomes empty.
                    string[] cidadeUf = tela.lkpCidade.Text.Split('|');

                    Pessoas pessoa = null;
                    // Reset so a previous customer's address is not reused when no person resolves
                    // below.
                    this._enderecoPessoa = null;

                    if (tela._handlePessoa > 0)
                    {
                        pessoa = new PessoasBLL().getDadosPessoa(tela._handlePessoa);
                        // An address handle chosen in the dialog wins. Otherwise the person's
                        // billing address is used.
                        if (tela._handlePessoaEndereco > 0)
                        {
                            this._enderecoPessoa = new PessoasBLL().getEnderecoPorHandle(tela._handlePessoaEndereco);
                        }
                        else
                        {
                            this._enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);
                        }
                    }

                    // The neighborhood fee applies only when freight is enabled and the address
                    // has a neighborhood with a positive Valor. Otherwise the default is used. For
                    // example, a Valor of 7.50 gives 7.50, and a Valor of 0 gives
                    // _paramValorFretePadrao, which is 0 when freight is disabled.
                    decimal valorFrete = (_paramHabilitarFrete && this._enderecoPessoa != null && this._enderecoPessoa.BaiHandle != null && this._enderecoPessoa.BaiHandle.Valor > 0) ? this._enderecoPessoa.BaiHandle.Valor : this._paramValorFretePadrao;

                    //Definir filial mais próxima
                    filialMaisProxima = null;

                    // The branch is chosen from the customer address, which may be null here. It
                    // becomes the current branch and is shown in the branch lookup with normal
                    // text color.
                    filialMaisProxima = filialMaisProximaBll.Encontrar(this._enderecoPessoa);

                    _filial = filialMaisProxima;

                    lkpFilial.EditValue = filialMaisProxima.Handle;
                    lkpFilial.Text = _filial.HandleNome;
                    lkpFilial.CancelPopup();
                    lkpFilial.ForeColor = System.Drawing.Color.Black;

                    // After the branch change, its config is reloaded and the default order and
                    // invoice types are recomputed. The seller is filled only when none is set,
                    // the default consumer is replaced only when the config has one, and the
                    // default carrier is always replaced.
                    _foodsConfigFilial = new FoodsBLL().getConfigFilial(filialMaisProxima);
                    _tipoPedido = getTipoPedidoPadrao();
                    _tipoNota = getTipoNotaPadrao();

                    if (_vendedor == null)
                    {
                        _vendedor = _foodsConfigFilial.HandleVendedor;
                        _vendedorAberturaTela = _vendedor;
                    }
                    if (_foodsConfigFilial.HandleConsumidor != null)
                    {
                        _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;
                    }
                    _transportadoraPadrao = _foodsConfigFilial.HandleTransportadora;

                    //Se utilizar tabela de frete
                    if (new PessoasBLL().getUtilizaTabelaFreteKm())
                    {
                        // The loop repeats only while sair stays true. A successful calculation or
                        // any exception other than ZalnerenException ends it. A ZalnerenException,
                        // whether or not its code is FreteNaoCadastrado, leaves sair true and runs
                        // the calculation again.
                        bool sair = true;
                        do
                        {
                            try
                            {
                                // A successful table calculation overrides the neighborhood or
                                // default freight set above, using the current branch and the
                                // customer address.
                                valorFrete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, true);
                                sair = false;
                            }
                            catch (ZalnerenException ex)
                            {
                                if (ex.Code == ZalnerenExceptionEnum.FreteNaoCadastrado)
                                {
                                    filialMaisProximaBll.Encontrar(_enderecoPessoa);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any other failure falls back to the default freight and shows
                                // the error message followed by a notice that the default value
                                // was used.
                                string msgErro = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão.");
                                valorFrete = _paramValorFretePadrao;
                                ControlMessage.ShowMessageInformation(msgErro);
                                sair = false;
                            }
                        } while (sair);
                    }

                    // The DataNula sentinel value means no birth date was entered, so null is
                    // passed on.
                    DateTime? dataNasc = (tela.edtDataNascimento.DateTime != DateTimeUtil.DataNula()) ? (DateTime?)tela.edtDataNascimento.DateTime : null;
                    // An empty number becomes 0. Non-numeric text makes Convert.ToInt32 throw.
                    // pessoa may be null here when no person was resolved.
                    atualizaDadosPessoa(pessoa, this._enderecoPessoa, tela.edtNome.Text, tela.edtCnpjCpf.Text, tela.edtIERg.Text, tela.lkpLogradouro.Text,
                        tela.edtEndereco.Text, (!string.IsNullOrEmpty(tela.edtNumero.Text)) ? Convert.ToInt32(tela.edtNumero.Text) : 0, tela.edtComplemento.Text, tela.lkpBairro.Text,
                        tela.edtCep.Text, cidadeUf[0].Trim(), (cidadeUf.Count() > 1 ) ? cidadeUf[1].Replace(" ", "") : "", tela.edtTelCelular.Text, tela.edtTelefone.Text, tela.edtEmail.Text,
                        valorFrete, dataNasc);
                }
                // Any result other than Cancel counts as handled, including Yes and OK.
                retorno = true;
            }
            return retorno;
        }

        /// <summary>
        /// Saves the order first and opens the payment dialog only when that save succeeds. On OK,
        /// the dialog's totals, customer, installments, coupon and invoice type are copied back,
        /// and the result of salvarGerarPedido is returned. The method returns 0 when the save
        /// fails or the dialog is not confirmed.
        /// </summary>
        private int executarPagamentoPedido(bool faturarPedido)
        {
            int retorno = 0;

            if (salvarPedido(true, false))
            {
                using (FormFoodsPedidoPagamento tela = new FormFoodsPedidoPagamento())
                {

                    tela._modeloLancamento = this._modeloLancamento;
                    tela._handleTempPedido = this._pedido.Handle;
                    tela._infoPessoa = this._infoPessoa;
                    tela._faturamentoTotal = faturarPedido;
                    tela._deliveryRetirar = chkRetirarNoBalcao.Checked;
                    tela._EhAgendamento = _tipoPedido.Modelo.Handle == 160;
                   
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        // Items are reloaded only when the dialog's _bkpUltimoGipHandle is greater
                        // than the form's own. Equal values skip the refresh.
                        if (tela._bkpUltimoGipHandle > this._bkpUltimoGipHandle)
                        {
                            atualizarItensDaTela();
                        }

                        this._tipoNota = tela._tipoNota;
                        this._integracao = tela._integracao;
                        this._infoPessoa = tela._infoPessoa;
                        this._handlePessoa = tela._infoPessoa.Handle;
                        this._totalPedido = tela._totalPedido;
                        this._valorAcrescimo = tela._valorAcrescimo;
                        this._valorOutros = tela._valorOutros;
                        this._valorDesconto = tela._valorDesconto;
                        this._valorFrete = tela._valorFrete;
                        this._valorTroco = tela._valorTroco;
                        this._pedidoParc = tela._pedidoParcNovo;
                        this._cupom = tela._cupom;

                        this.edtValorDesconto.EditValue = _valorDesconto;
                        // "N2" formats with the current culture, for example 1234.5 becomes
                        // "1,234.50" or "1.234,50".
                        this.lblTotalPedido.Text = this._totalPedido.ToString("N2");

                        retorno = salvarGerarPedido(true, faturarPedido);
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Paints cancelled item rows salmon. Only rows with a handle of 0 or more are styled, and
        /// nothing happens when the _Cancelado column is absent. The cell's display text is
        /// compared, case-insensitively, with "CHECKED".
        /// </summary>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                GridColumn column = view.Columns["_Cancelado"];
                if (column != null)
                {
                    string cancelado = view.GetRowCellDisplayText(e.RowHandle, column);
                    if (!string.IsNullOrEmpty(cancelado) && cancelado.ToUpper() == "CHECKED")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the next counter ticket number for the current Foods config and shows it as
        /// "Senha: n".
        /// </summary>
        private void gerarSenhaBalcao()
        {
            _senhaBalcao = new FoodsBLL().gerarSenhaBalcao(_foodsConfig);
            lblSenhaBalcao.Text = "Senha: " + _senhaBalcao.ToString();
        }

        /// <summary>
        /// Adapts the screen to _modeloLancamento by comparing it with the exact strings "Balcão"
        /// and "Delivery". Any other value hides both mode panels and leaves the customer panel
        /// gray.
        /// </summary>
        private void atualizarLayout()
        {
            this.Text = string.Format("Foods (Central - {0})", _modeloLancamento);

            lblSenhaBalcao.Visible = (this._modeloLancamento == "Balcão");
            // The recent-orders panel is only hidden here, never shown, so in modes other than
            // "Balcão" it keeps its current visibility.
            if (_modeloLancamento == "Balcão" && !_paramMostrarUltimosPedidosBalcao)
            {
                pnlUltimosPedidos.Visible = false;
            }
            aplicarMascaraQtdVlrItem();
            habilitarQuantidadeItem(_foodsConfig.HabilitarQuantidadeItem);
            habilitarValorUnitarioItem(_foodsConfig.HabilitarValorUnitarioItem);
            habilitarTotalItem(_foodsConfig.HabilitarTotalItem);
            pnlDelivery.Visible = (this._modeloLancamento == "Delivery");
            pnlBalcao.Visible = (this._modeloLancamento == "Balcão");

            bbiRetirarNoBalcao.Visibility = (this._modeloLancamento == "Delivery") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bbiReiniciarSenhaBalcao.Visibility = (this._modeloLancamento == "Balcão") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // The discount field is editable only in counter mode with discounts enabled and no
            // default percentage. A default of 5 percent keeps it read-only.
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

            // Freight is editable only in delivery mode with freight enabled.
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


            //Muda a cor do painel do cliente 
            var corPainel = System.Drawing.Color.FromArgb(235, 236, 239);
            // The customer panel gradient is red for delivery, green for counter, and the default
            // gray otherwise.
            if (this._modeloLancamento == "Delivery")
            {
                corPainel = System.Drawing.Color.FromName("red");
            }
            else if (this._modeloLancamento == "Balcão")
            {
                corPainel = System.Drawing.Color.FromArgb(4, 161, 66);
            }
            this.pnlCliente.Appearance.BackColor2 = corPainel;

            //***Carregar a configuração default
            this.grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            // If the saved grid layout contains the gridColumnItemManutencoes column, the user is
            // warned and the saved layout is deleted without asking. The message tells the user to
            // reopen the screen.
            if (grdvwItens.Columns.ColumnByName("gridColumnItemManutencoes") != null)
            {
                ControlMessage.ShowMessage("O grid de produtos não foi carregado corretamente.\nPara corrigir basta fechar a tela e abrir novamente.");
                this.grid_DeleteConfXmlSemConfirmacao(grdvwItens.Name);
            }
        }

        /// <summary>
        /// Runs an item operation chosen in a dialog, and only when the order has items. The letter
        /// codes A, E, X and C map to Alterar, Excluir, Excecoes and Cancelar. Any other code
        /// passes an empty operation name.
        /// </summary>
        private void bbiExecutarOperacaoProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this._pedidoItem != null && this._pedidoItem.Count > 0)
            {
                using (FormFoodsPedidoItemOperacao tela = new FormFoodsPedidoItemOperacao())
                {
                    tela._modeloLancamento = this._modeloLancamento;
                    tela._listPedidoItem = _pedidoItem;
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        string operacao = "";
                        if (tela.cbbOperacaoItem.Text == "A") operacao = "Alterar";
                        else if (tela.cbbOperacaoItem.Text == "E") operacao = "Excluir";
                        else if (tela.cbbOperacaoItem.Text == "X") operacao = "Excecoes";
                        else if (tela.cbbOperacaoItem.Text == "C") operacao = "Cancelar";

                        executarOperacaoItem(tela._pedidoItemSelecionado, operacao);
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
            }
        }

        /// <summary>
        /// Shows the grouped items of the current temporary order. _pedido must be set.
        /// </summary>
        private void bbiItensAgrupados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormFoodsPedidoItensAgrupados tela = new FormFoodsPedidoItensAgrupados())
            {
                tela._modeloLancamento = this._modeloLancamento;
                tela._handleTempPedido = this._pedido.Handle;
                tela.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the scale setup only when scale reading is enabled, and reloads the scale
        /// configuration after OK.
        /// </summary>
        private void bbiConfigurarBalancaTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_paramUtilizaLeituraPesoBalanca)
            {
                ControlMessage.ShowMessage(ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
            }
            else
            {
                using (FormConfigBalancaTerminal tela = new FormConfigBalancaTerminal())
                {
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        getConfiguracaoBalanca();
                    }
                }
            }
        }

        private void bbiGavetaAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirGavetaImpressora();
        }

        /// <summary>
        /// Opens the drawer only when manufacturer, model and port are all filled; the IP may be
        /// empty. Otherwise the user is offered the drawer setup dialog.
        /// </summary>
        private void AbrirGavetaImpressora()
        {
            if (string.IsNullOrEmpty(_impressoraFabricante) || string.IsNullOrEmpty(_impressoraModelo) || string.IsNullOrEmpty(_impressoraPorta))
            {
                if (ControlMessage.ShowMessageConfirmation("Não foi encontrada configuração para abrir Gaveta.\nDeseja abrir tela para configurar a Gaveta ?"))
                {
                    bbiGavetaConfigurar_ItemClick(null, null);
                }
            }
            else
            {
                PedidosUtil.AbrirGavetaImpressora(_impressoraFabricante, _impressoraModelo, _impressoraPorta, _impressoraIP);
            }
        }

        /// <summary>
        /// The drawer configuration is reloaded after OK, so the next opening uses the new
        /// settings.
        /// </summary>
        private void bbiGavetaConfigurar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormConfigImpressoraNaoFiscal tela = new FormConfigImpressoraNaoFiscal())
            {
                if (tela.ShowDialog() == DialogResult.OK)
                {
                    getConfiguracaoGaveta();
                }
            }
        }

        /// <summary>
        /// Reloads the _param fields after the parameters dialog is confirmed.
        /// </summary>
        private void bbiConfigurarParametros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormFoodsConfigParametros tela = new FormFoodsConfigParametros())
            {
                if (tela.ShowDialog() == DialogResult.OK)
                {
                    carregarValoresParametros();
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
                }
            }
        }

        /// <summary>
        /// The order note is edited in a dialog and kept only when the dialog returns OK.
        /// </summary>
        private void bbiObservacaoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormFoodsObservacaoPedido tela = new FormFoodsObservacaoPedido())
            {
                tela.edtObservacao.Text = this._observacao;
                if (tela.ShowDialog() == DialogResult.OK)
                {
                    this._observacao = tela.edtObservacao.Text;
                }
            }
        }

        /// <summary>
        /// Sends a thank-you email only when the customer has an email address and the configured
        /// template file exists. A reservation object holding the name, one person and the current
        /// date serves as the template data. Only success is reported; a failed send shows nothing.
        /// </summary>
        private void enviarEmailAgradecimento()
        {
            string mensagem = "";
            if (!string.IsNullOrEmpty(this._infoPessoa.Email) && !string.IsNullOrEmpty(this._foodsConfig.ArquivoMensagemEmailAgradecimento) && System.IO.File.Exists(_foodsConfig.ArquivoMensagemEmailAgradecimento))
            {
                FoodsReservas itemReserva = new FoodsReservas();
                itemReserva.PesNome = this._infoPessoa.Nome;
                itemReserva.QuantidadePessoas = 1;
                itemReserva.Data = DateTimeUtil.GetDataAtual();
                mensagem = FoodsBLL.getMensagemEmail(this._foodsConfig.ArquivoMensagemEmailAgradecimento, itemReserva);
            }
            if (!string.IsNullOrEmpty(mensagem))
            {
                bool email = FoodsUtil.enviarEmail(this._infoPessoa.Email, "Agradecimento", mensagem);
                if (email)
                {
                    ControlMessage.ShowMessageInformation("Email de agradecimento enviado com sucesso.");
                }
            }
        }

        /// <summary>
        /// Each button follows its toolbar item's enabled state. Save, invoice and statement are
        /// also disabled while the licence is expired. The NFC-e item is ANDed with its own state,
        /// so once disabled it stays disabled on later calls.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            bbiGerenciadorNFCe.Enabled = (bbiGerenciadorNFCe.Enabled && this._paramUtilizaModuloNFCe);
            btnSalvarPedido.Enabled = (bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
            btnFaturarPedido.Enabled = (bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
            btnExtratoPedido.Enabled = (bbiExtratoPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
            btnCadastroCliente.Enabled = bbiCadastroCliente.Enabled;
            btnProdutos.Enabled = bbiProdutos.Enabled;
            btnPedidos.Enabled = bbiPedidos.Enabled;
        }

        /// <summary>
        /// Reads the Foods parameters by section and name. Flags are true only when the upper-cased
        /// value equals "SIM". Empty numeric values become 0, and the default percentages and
        /// freight are forced to 0 when their feature flag is off. For example,
        /// HABILITAR_VALOR_FRETE "sim" with VALOR_FRETE_PADRAO "5" gives a default freight of 5,
        /// while "NAO" gives 0.
        /// </summary>
        private void carregarValoresParametros()
        {
            string vlrDigitosBuscaCodigoBarras = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            string vlrPercentualAcrescimoPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            string vlrPercentualDescontoPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            string vlrValorFretePadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");
            // The client name is stored in lower case.
            _nomeCliente = new Zalneren.BLL.ParametrosBLL().getValorParametro("GERAL", "CLIENTE").ToLower();

            _paramUtilizaModuloNFCe = Zalneren.BLL.ParametrosBLL.getUtilizaModuloNFCe();
            _paramUtilizaLeituraPesoBalanca = Zalneren.BLL.ParametrosBLL.getUtilizaLeituraPesoBalanca();

            _paramDigitosBuscaCodigoBarras = (!string.IsNullOrEmpty(vlrDigitosBuscaCodigoBarras)) ? Convert.ToInt32(vlrDigitosBuscaCodigoBarras) : 0;
            _paramEnvioNFCe = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");
            _paramHabilitarAcrescimo = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            _paramHabilitarDesconto = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            _paramHabilitarFrete = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM";
            _paramPercentualAcrescimoPadrao = (_paramHabilitarAcrescimo && !string.IsNullOrEmpty(vlrPercentualAcrescimoPadrao)) ? Convert.ToDecimal(vlrPercentualAcrescimoPadrao) : 0;
            _paramPercentualDescontoPadrao = (_paramHabilitarDesconto && !string.IsNullOrEmpty(vlrPercentualDescontoPadrao)) ? Convert.ToDecimal(vlrPercentualDescontoPadrao) : 0;
            // Convert.ToDecimal parses with the current culture, so the decimal separator stored
            // in the parameter must match it.
            _paramValorFretePadrao = (_paramHabilitarFrete && !string.IsNullOrEmpty(vlrValorFretePadrao)) ? Convert.ToDecimal(vlrValorFretePadrao) : 0;
            _paramPermitirPedidoAPrazoConsumidor = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";
            _paramTransformarDeliveryEmBalcao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TRANSFORMAR_DELIVERY_BALCAO").ToUpper() == "SIM";
            _paramTransformarBalcaoEmDelivery = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PermitirTrocarBalcaoEmDelivery").ToUpper() == "SIM";
            _paramMostrarUltimosPedidosBalcao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "MOSTRAR_ULTIMOS_PEDIDOS_BALCAO").ToUpper() == "SIM";
            // The upper-cased parameter text is mapped to the statement printing option by
            // ImprimirExtratoHelper.
            _paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            _paramDesconsiderarNotaSemFinanceiroCaixa = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
            _paramExibirInformacoesFinanceirasCliente = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "EXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE").ToUpper() == "SIM";
            _paramImprimeExtratoAceitarPedidoIFood = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ImprimeExtratoAceitarPedidoIFood").ToUpper() == "SIM";
            _paramAbrirGavetaAoFaturarPedidoMesa = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "AbrirGavetaAoFaturarPedidoMesa").ToUpper() == "SIM";

            _paramUtilizaModuloAgendamento = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_MODULO_AGENDAMENTO").ToUpper() == "SIM";
        }


        /// <summary>
        /// Moves focus to the carrier lookup so the carrier can be typed right away.
        /// </summary>
        private void bbiEntregador_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.lkpTransportadora.Focus();
        }


    }
}
