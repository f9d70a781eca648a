/*
 * Loads a suspended order into this touch ordering screen and covers the screen's related actions:
 * switching a delivery order to counter, saving edited items, the customer dialog, payment,
 * counter passwords, layout, toolbar buttons, thank-you email and button access. Picking an order
 * runs chamarSelecaoPedidoSuspenso, then carregarPedidoSuspenso, then carregarTempPedido. The
 * current temp order is discarded and the selected orders are copied into a new temp order, whose
 * header, items, installments and payments fill the form's fields and grids. The form fields
 * (_pedido, _pedidosSuspensos, _tipoPedido, _tipoNota, _senhaBalcao and the rest) are shared by
 * all the methods. Every method first increments seqExecucao and logs a numbered trace, so that
 * log entries follow call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        private void carregarTempPedido(int handleTempPedido)
        {
            // seqExecucao goes up before it is formatted, so each trace gets a new number padded
            // to five digits. For example, 42 gives "00042 carregarTempPedido".
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            // If no temp order exists for the handle, _pedido becomes null and the block below is
            // skipped. The other form fields then keep their earlier values.
            _pedido = new EntityManagerNHibernate().Load<TempPedidos>(handleTempPedido);

            if (_pedido != null)
            {
                _filial = _pedido.FilHandle;
                _tipoPedido = _pedido.TPedHandle;
                // A note type is loaded only for a positive handle; otherwise _tipoNota is null.
                // Later steps such as the presence indicator depend on that null.
                _tipoNota = _pedido.TnoHandle > 0 ? new EntityManagerNHibernate().Load<Tiponota>(_pedido.TnoHandle) : null;
                // The seller is replaced only when the temp order has one, so the seller already
                // on the screen stays when the order carries none.
                if (_pedido.VenHandle != null)
                    _vendedor = _pedido.VenHandle;
                _condicao = _pedido.CndHandle;
                _preco = _pedido.Preco;
                _frete = _pedido.Frete;
                _observacao = _pedido.Observacao;
                // The presence indicator comes from the order's own value first, then from the
                // note type, and is 0 when both are missing.
                _indicadorPresenca = _pedido.IndicadorPresenca.HasValue ? _pedido.IndicadorPresenca.Value : (_tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0);
                _transportadora = _pedido.TraHandle > 0 ? new EntityManagerNHibernate().Load<Transportadoras>(_pedido.TraHandle) : null;
                _valorAcrescimo = _pedido.ValorAcrescimo;
                _valorOutros = _pedido.ValorOutros;
                _valorDesconto = _pedido.ValorDesconto;
                _valorFrete = _pedido.ValorFrete;
                _valorTroco = _pedido.ValorTroco;
                // A null counter password becomes 0. carregarPedidoSuspenso uses 0 to decide
                // whether a new password must be generated.
                _senhaBalcao = _pedido.FoodsBalcaoSenha ?? 0;

                // Items, installments and payments are read from the temp order just loaded. The
                // grid and total refreshes below work on these lists.
                _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                _pedidoParc = new PedidoBLL().ListTempPedidosParc(_pedido);
                _listPagamentos = new FoodsBLL().ListPagamentosDoTempPedido(_pedido);

                lblSenhaBalcao.Text = _senhaBalcao.ToString();

                atualizarListaItensSuspensos();
                atualizarGridPedidoItens(0);
                atualizarGridPedidoPagtos();

                atualizarTotaisPedido();

                executarLookupPessoa(_pedido.PesHandle);
                executarLookupTipoNota(_tipoNota);

                // The backup total is taken only after atualizarTotaisPedido has run, so it holds
                // the total that call leaves in _totalPedido for the loaded order.
                _bkpTotalPedido = _totalPedido;
            }
        }

        /// <summary>
        /// excluirTempPedido runs before anything else, so the previous temp order is gone even
        /// when the user then declines the delivery-to-counter switch and the method returns. Only
        /// the first order in the list is checked for type and used for customer data.
        /// </summary>
        private void carregarPedidoSuspenso(IList<GPedidos> pedidos)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            excluirTempPedido();

            bool trocarPedidoDeliveryParaBalcao = false;

            if (pedidos != null)
            {
                if (_modeloLancamento == "Balcão")
                {
                    // In counter mode, an order counts as delivery only if both handles exist and
                    // the order's type handle equals the branch's delivery type handle.
                    if (pedidos[0].TpedHandle != null && _foodsConfigFilial.HandleTipoPedidoDelivery != null && pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoDelivery.Handle)
                    {
                        if (ControlMessage.ShowMessageConfirmation("Este pedido é do Delivery, deseja trocar para Balcão ?"))
                            trocarPedidoDeliveryParaBalcao = true;
                        else
                            return;
                    }
                }
            }

            // The temp order is generated from the selected orders under the current user login
            // and the current date and time. Nothing is loaded when the result is null.
            TempPedidos tempPedido = new PedidoBLL().gerarTempPedidoDoPedido(pedidos, GlobalUsuario.Usuario.Login, DateTimeUtil.GetDataHoraAtual(), false);

            if (tempPedido != null)
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                // The finally block closes the wait message even if loading or the customer update
                // throws.
                try
                {
                    // _pedidosSuspensos is set before loading so that a later excluirTempPedido
                    // can pass these same orders to LiberarEdicaoPedidos.
                    _pedidosSuspensos = pedidos;
                    carregarTempPedido(tempPedido.Handle);

                    // The switch is applied after carregarTempPedido. It overwrites the type, note
                    // type, freight and presence indicator that the load copied from the delivery
                    // order with the branch's counter settings.
                    if (trocarPedidoDeliveryParaBalcao)
                    {
                        // A delivery order keeps an existing counter password; a new one is
                        // generated only when the loaded value is 0.
                        if (_senhaBalcao == 0)
                            gerarSenhaBalcao();

                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                        // When the branch configuration has no counter note type, the freight
                        // loaded from the order is kept.
                        if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;

                        // For any presence indicator other than 4, the freight value is set to
                        // zero.
                        if (_indicadorPresenca != 4)
                            atualizarValorFrete(0);
                    }

                    // Any exception while splitting the address or updating the customer falls
                    // back to a plain person lookup by the temp order's person handle.
                    try
                    {
                        string enderecoComplementoTmp = pedidos[0].CliEndereco;
                        // The full address is split into a street-type abbreviation and the rest.
                        // The abbreviation is then removed from the front of the short address.
                        // For example, with abbreviation "AV" and address "AV Brasil", the first
                        // three characters are compared with "AV " and the result is "Brasil".
                        Tuple<SiglaLogradouro, string> tpl = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(pedidos[0].CliEnderecoCompleto);
                        string siglaLogradouroTmp = "";
                        if (tpl.Item1 != null)
                        {
                            siglaLogradouroTmp = tpl.Item1.Sigla;

                            // If the short address is shorter than the abbreviation plus one
                            // space, Substring throws and the catch below handles it.
                            if (enderecoComplementoTmp.Substring(0, siglaLogradouroTmp.Length + 1) == siglaLogradouroTmp + " ")
                                enderecoComplementoTmp = enderecoComplementoTmp.ReplaceFirst(siglaLogradouroTmp + " ", "");
                        }

                        atualizaDadosPessoa(pedidos[0].PesHandle,
                                          pedidos[0].PecHandle,
                                          pedidos[0].CliNome,
                                          pedidos[0].CliCgcCpf,
                                          pedidos[0].CliInscRg,
                                          siglaLogradouroTmp,
                                          enderecoComplementoTmp,
                                          pedidos[0].CliNumeroEndereco > 0 ? Convert.ToInt32(pedidos[0].CliNumeroEndereco) : 0,
                                          pedidos[0].CliComplemento,
                                          pedidos[0].CliBairro,
                                          pedidos[0].CliCep,
                                          pedidos[0].CliCidade,
                                          pedidos[0].CliEstado,
                                          "",
                                          pedidos[0].CliFone,
                                          pedidos[0].CliEmail,
                                          pedidos[0].ValorFrete,
                                          pedidos[0].PesHandle.DtNascimento);
                    }
                    catch (Exception)
                    {
                        executarLookupPessoa(tempPedido.PesHandle);
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Runs only when the current temp order has a positive handle. It first calls
        /// LiberarEdicaoPedidos on the orders the temp order came from, then deletes the temp
        /// order. Last, it replaces _pedido with a new instance and clears _pedidosSuspensos, so
        /// nothing on the screen still points to the deleted record.
        /// </summary>
        private void excluirTempPedido()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            if (_pedido != null && _pedido.Handle > 0)
            {
                new PedidoBLL().LiberarEdicaoPedidos(_pedidosSuspensos);
                PedidoBLL.ExcluirTempPedido(_pedido);

                _pedido = new TempPedidos();
                _pedidosSuspensos = null;
            }
        }

        /// <summary>
        /// Returns null when there is no branch configuration. Any launch mode other than "Balcão"
        /// gets the delivery order type.
        /// </summary>
        private Tipopedido getTipoPedidoPadrao()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            Tipopedido tipoPedido = null;
            if (_foodsConfigFilial != null)
            {
                if (_modeloLancamento == "Balcão")
                    tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                else
                    tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
            }
            return tipoPedido;
        }

        /// <summary>
        /// Same choice as getTipoPedidoPadrao, but for the note type: counter mode gets the counter
        /// note type, any other mode gets the delivery one, and a missing configuration gives null.
        /// </summary>
        private Tiponota getTipoNotaPadrao()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            Tiponota tipoNota = null;
            if (_foodsConfigFilial != null)
            {
                if (_modeloLancamento == "Balcão")
                    tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                else
                    tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
            }
            return tipoNota;
        }

        /// <summary>
        /// Opens the pending-orders list in touch mode for the current branch. In counter mode both
        /// delivery and counter types are offered, which lets a delivery order be picked and then
        /// converted in carregarPedidoSuspenso. Other modes offer only the current order type. Null
        /// branch types are left out of the list. When the list is confirmed, the chosen orders are
        /// loaded. If the list was closed with its invoice button, invoicing starts right after the
        /// load.
        /// </summary>
        private void chamarSelecaoPedidoSuspenso()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            using (FormFoodsListaPedidosPendentes frm = new FormFoodsListaPedidosPendentes())
            {
                frm.modoTouch = true;
                frm._filial = _filial;
                frm._listTiposPedido = new List<Tipopedido>();

                if (_modeloLancamento == "Balcão")
                {
                    if (_foodsConfigFilial.HandleTipoPedidoDelivery != null)
                        frm._listTiposPedido.Add(_foodsConfigFilial.HandleTipoPedidoDelivery);

                    if (_foodsConfigFilial.HandleTipoPedidoBalcao != null)
                        frm._listTiposPedido.Add(_foodsConfigFilial.HandleTipoPedidoBalcao);
                }
                else
                    frm._listTiposPedido.Add(_tipoPedido);

                frm._modeloPedido = _modeloLancamento;
                frm.Source = this;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    carregarPedidoSuspenso(frm._pedidosSelecionados);

                    if (frm._saiuPeloBotaoFaturar)
                        btnFaturarPedido_Click(null, null);
                }
            }
        }

        /// <summary>
        /// The quantity column's display format is built by putting "N0" in front of whatever
        /// GlobalConfig.getMascaraQuantidade returns.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            layoutViewColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        /// <summary>
        /// Copies the edited values from itemPedidoAlteracoes onto the stored item, saves the item
        /// and writes an audit log entry for items linked to a confirmed order.
        /// itemPedidoAlteracoes.IteHandle must not be null, because its handle and description are
        /// read directly.
        /// </summary>
        private void salvarPedidoItemAposAlteracoes(TempPedidosItem itemPedido, TempPedidosItem itemPedidoAlteracoes)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            // The description is replaced only when the item had no product or the product
            // changed. Editing other fields of the same product keeps the item's current
            // description.
            if (itemPedido.IteHandle == null || itemPedido.IteHandle.Handle != itemPedidoAlteracoes.IteHandle.Handle)
                itemPedido.ItemDescricao = itemPedidoAlteracoes.IteHandle.Descricao;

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

            // Insert and change audit fields are copied from the edited copy as well, so the saved
            // row takes whatever user, date and time the edit screen set.
            itemPedido.IUsu = itemPedidoAlteracoes.IUsu;
            itemPedido.IData = itemPedidoAlteracoes.IData;
            itemPedido.IHora = itemPedidoAlteracoes.IHora;
            itemPedido.AUsu = itemPedidoAlteracoes.AUsu;
            itemPedido.AData = itemPedidoAlteracoes.AData;
            itemPedido.AHora = itemPedidoAlteracoes.AHora;

            // EntityManagerBLL.Clear runs before UpdateAutoTransaction, which saves itemPedido
            // under its own handle.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);
            
            // A positive GipHandleAux marks an item tied to a confirmed order item. Only then is
            // an UPDATE entry logged against G_ITENS_PED with that handle and the user's login.
            if(itemPedido.GipHandleAux > 0)
                new LogGeralBLL().setLogGeral("G_ITENS_PED", itemPedido.GipHandleAux, "UPDATE", "O usuário alterou item confirmado no Foods.", GlobalUsuario.Usuario.Login);
        }

        /// <summary>
        /// Opens the simplified customer form in one of two ways. For a phone-only entry it fills a
        /// fixed placeholder document number and the phones, and forces address entry. Otherwise it
        /// pre-fills every field from _infoPessoa. Cancel returns false and changes nothing; any
        /// other result returns true. Yes reloads the chosen person by handle, while OK rebuilds
        /// the customer data from the form's fields. The form is disposed explicitly at the end.
        /// </summary>
        private bool executarTelaCadastroPessoa(bool inclusaoTelefone)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            bool retorno = false;
            FormCadastroPessoaSimplificado frm = new FormCadastroPessoaSimplificado();
            frm.modoTouch = true;

            if (inclusaoTelefone)
            {
                frm.edtCnpjCpf.Text = "999.999.999-99";
                frm.edtTelCelular.Text = _infoPessoa.Celular;
                frm.edtTelefone.Text = _infoPessoa.Telefone;

                // In phone-entry mode the address checkbox is locked and the confirm button
                // hidden, with _informarEndereco forced on.
                frm.chkInformarEndereco.Enabled = false;
                frm.btnConfirmar.Visible = false;

                frm._handleFilial = _filial.Handle;
                frm._informarEndereco = true;
                frm._consumidorPadrao = _consumidorPadrao;
            }
            else
            {
                frm.lkpCliente.Text = _infoPessoa.Nome;
                frm.edtNome.Text = _infoPessoa.Nome;
                frm.edtCnpjCpf.Text = _infoPessoa.CnpjCpf;
                frm.edtIERg.Text = _infoPessoa.InscRG;
                if (_infoPessoa.DataNascimento.HasValue)
                    frm.edtDataNascimento.DateTime = _infoPessoa.DataNascimento.Value;
                frm._siglaLogradouro = _infoPessoa.SiglaLogradouro;
                frm.edtEndereco.Text = _infoPessoa.Endereco;
                frm.edtNumero.Text = _infoPessoa.Numero.ToString();
                frm.edtComplemento.Text = _infoPessoa.Complemento;
                frm.edtCep.Text = _infoPessoa.Cep;
                frm.lkpBairro.Text = _infoPessoa.Bairro;
                // The city lookup text is written as "City | UF" here. The OK branch splits it
                // back on '|'.
                frm.lkpCidade.Text = !string.IsNullOrEmpty(_infoPessoa.Cidade) ? _infoPessoa.Cidade + " | " + _infoPessoa.UF : "";
                frm.edtTelCelular.Text = _infoPessoa.Celular;
                frm.edtTelefone.Text = _infoPessoa.Telefone;
                frm.edtEmail.Text = _infoPessoa.Email;

                frm._handleFilial = _filial.Handle;
                frm._handlePessoa = _infoPessoa.Handle;
                frm._handlePessoaEndereco = _infoPessoa.HandleEndereco;
                frm._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(_infoPessoa, _consumidorPadrao);
                frm._consumidorPadrao = _consumidorPadrao;
            }

            frm.Source = this;
            DialogResult dialogresult = frm.ShowDialog();

            if (dialogresult != DialogResult.Cancel)
            {
                if (dialogresult == DialogResult.Yes)
                {
                    Pessoas pessoa = new PessoasBLL().getDadosPessoa(frm._handlePessoa);
                    // _handlePessoa is reset to 0 before the lookup runs with the person reloaded
                    // by the form's handle.
                    this._handlePessoa = 0;
                    executarLookupPessoa(pessoa);
                }
                else if (dialogresult == DialogResult.OK)
                {
                    // If no person was chosen, the default consumer's handle is used, or 0 when
                    // there is no default consumer. With 0, no person or address is loaded and
                    // pessoa stays null.
                    if(frm._handlePessoa == 0)
                        frm._handlePessoa = _consumidorPadrao != null ? _consumidorPadrao.Handle : 0;
                    // Splitting on '|' turns "Campinas | SP" into "Campinas " and " SP". The first
                    // part is trimmed and the spaces are removed from the second. A text with no
                    // '|' gives an empty UF.
                    string[] cidadeUf = frm.lkpCidade.Text.Split('|');
                    Pessoas pessoa = null;
                    _enderecoPessoa = null;
                    if (frm._handlePessoa > 0)
                    {
                        pessoa = new PessoasBLL().getDadosPessoa(frm._handlePessoa);

                        // The form's explicit address handle wins; without one, the person's
                        // billing address is used.
                        if (frm._handlePessoaEndereco > 0)
                            _enderecoPessoa = new PessoasBLL().getEnderecoPorHandle(frm._handlePessoaEndereco);
                        else
                            _enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);
                    }
                    atualizaDadosPessoa(pessoa, 
                                        _enderecoPessoa,
                                        frm.edtNome.Text, 
                                        frm.edtCnpjCpf.Text,
                                        frm.edtIERg.Text,
                                        frm.lkpLogradouro.Text,
                                        frm.edtEndereco.Text,
                                        !string.IsNullOrEmpty(frm.edtNumero.Text) ? Convert.ToInt32(frm.edtNumero.Text): 0,
                                        frm.edtComplemento.Text, 
                                        frm.lkpBairro.Text, 
                                        frm.edtCep.Text,
                                        cidadeUf[0].Trim(), 
                                        cidadeUf.Count() > 1 ? cidadeUf[1].Replace(" ", "") : "",
                                        frm.edtTelCelular.Text, 
                                        frm.edtTelefone.Text, 
                                        frm.edtEmail.Text,
                                        _paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao,
                                        frm.edtDataNascimento.DateTime == DateTime.MinValue ? (DateTime?)null : frm.edtDataNascimento.DateTime);
                }
                retorno = true;
            }
            frm.Dispose();
            return retorno;
        }

        /// <summary>
        /// Returns 0 when salvarPedido(true, false) reports failure; in that case nothing is
        /// generated and the total label is left as it was. Otherwise it refreshes the total label
        /// and returns the handle given by salvarGerarPedido.
        /// </summary>
        private int executarPagamentoPedido(bool faturarPedido)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            int handleTempPedido = 0;
            if (salvarPedido(true, false))
            {
                lblTotalPedido.Text = _totalPedido.ToString("N2");
                handleTempPedido = salvarGerarPedido(faturarPedido);
            }
            return handleTempPedido;
        }

        private void gerarSenhaBalcao()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            // The password comes from FoodsBLL.gerarSenhaBalcao using the Foods configuration, and
            // the label is updated straight away to match.
            _senhaBalcao = new FoodsBLL().gerarSenhaBalcao(_foodsConfig);
            lblSenhaBalcao.Text = _senhaBalcao.ToString();
        }

        /// <summary>
        /// Sets the window title from the launch mode, branch and seller, using an empty seller
        /// name when there is no seller. The counter password label and the reset-password button
        /// are shown only in "Balcão" mode.
        /// </summary>
        private void atualizarLayout()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            Text = string.Format("Foods ({0}) - Filial: {1} | Vendedor: {2}", _modeloLancamento, _filial.Nome, _vendedor != null ? _vendedor.Nome : "");
            lblSenhaBalcao.Visible = _modeloLancamento == "Balcão";
            aplicarMascaraQtdVlrItem();
            bbiReiniciarSenhaBalcao.Visibility = _modeloLancamento == "Balcão" ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Works only when the order has items; otherwise it shows a message that there is nothing
        /// to process. The one-letter code chosen in the dialog becomes an operation name: A
        /// Alterar, E Excluir, X Excecoes, C Cancelar. Any other code passes an empty name to
        /// executarOperacaoItem.
        /// </summary>
        private void bbiExecutarOperacaoProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            if (_pedidoItem != null && _pedidoItem.Count > 0)
            {
                using (FormFoodsPedidoItemOperacao frm = new FormFoodsPedidoItemOperacao())
                {
                    frm.modoTouch = true;
                    frm._listPedidoItem = _pedidoItem;

                    frm.Source = this;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string operacaoItem = "";
                        if (frm.cbbOperacaoItem.Text == "A") operacaoItem = "Alterar"; else if (frm.cbbOperacaoItem.Text == "E") operacaoItem = "Excluir"; else if (frm.cbbOperacaoItem.Text == "X") operacaoItem = "Excecoes"; else if (frm.cbbOperacaoItem.Text == "C") operacaoItem = "Cancelar";

                        executarOperacaoItem(frm._pedidoItemSelecionado, operacaoItem);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
        }

        /// <summary>
        /// The grouped-items screen gets the handle of the current temp order, so it shows the
        /// items saved for that order.
        /// </summary>
        private void bbiItensAgrupados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            using (FormFoodsPedidoItensAgrupados frm = new FormFoodsPedidoItensAgrupados())
            {
                frm.modoTouch = true;
                frm._modeloLancamento = _modeloLancamento;
                frm._handleTempPedido = _pedido.Handle;
                frm.Source = this;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Manufacturer, model and port must all be set; the IP is passed along but not checked.
        /// When settings are missing, the user can open the settings dialog instead. The drawer is
        /// not opened after configuring, so the user has to press the button again.
        /// </summary>
        private void bbiGavetaAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            if (string.IsNullOrEmpty(_impressoraFabricante) || string.IsNullOrEmpty(_impressoraModelo) || string.IsNullOrEmpty(_impressoraPorta))
            {
                if (ControlMessage.ShowMessageConfirmation("Não foi encontrada configuração para abrir Gaveta.\nDeseja abrir tela para configurar a Gaveta ?"))
                    bbiGavetaConfigurar_ItemClick(null, null);
            }
            else
                PedidosUtil.AbrirGavetaImpressora(_impressoraFabricante, _impressoraModelo, _impressoraPorta, _impressoraIP);
        }

        private void bbiGavetaConfigurar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            // The drawer settings are reloaded through getConfiguracaoGaveta only when the dialog
            // is confirmed.
            using (FormConfigImpressoraNaoFiscal frm = new FormConfigImpressoraNaoFiscal())
            {
                frm.Source = this;
                if (frm.ShowDialog() == DialogResult.OK)
                    getConfiguracaoGaveta();
            }
        }

        private void bbiConfigurarParametros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            // Parameters are reloaded and a success message is shown only when the parameters
            // dialog returns OK.
            using (FormFoodsConfigParametros frm = new FormFoodsConfigParametros())
            {
                frm.Source = this;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    carregarValoresParametros();
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
                }
            }
        }

        /// <summary>
        /// The observation is replaced only on OK, so cancelling keeps the previous text even if it
        /// was edited in the dialog.
        /// </summary>
        private void bbiObservacaoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            using (FormFoodsObservacaoPedido frm = new FormFoodsObservacaoPedido())
            {
                frm.modoTouch = true;
                frm.Source = this;
                frm.edtObservacao.Text = _observacao;

                if (frm.ShowDialog() == DialogResult.OK)
                    _observacao = frm.edtObservacao.Text;
            }
        }

        /// <summary>
        /// Sends mail only when the customer has an email address and the configured template file
        /// exists. The template is filled through a FoodsReservas object holding the customer's
        /// name, one person and today's date. An empty body sends nothing and shows no message. The
        /// success message appears only when enviarEmail returns true.
        /// </summary>
        private void enviarEmailAgradecimento()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            string body = "";
            if (!string.IsNullOrEmpty(_infoPessoa.Email))
            {
                if (!string.IsNullOrEmpty(_foodsConfig.ArquivoMensagemEmailAgradecimento) && System.IO.File.Exists(_foodsConfig.ArquivoMensagemEmailAgradecimento))
                {
                    FoodsReservas foodsReservas = new FoodsReservas()
                    {
                        PesNome = _infoPessoa.Nome,
                        QuantidadePessoas = 1,
                        Data = DateTimeUtil.GetDataAtual(),
                    };

                    body = FoodsBLL.getMensagemEmail(_foodsConfig.ArquivoMensagemEmailAgradecimento, foodsReservas);
                }

                if (!string.IsNullOrEmpty(body))
                {
                    bool retorno = FoodsUtil.enviarEmail(_infoPessoa.Email, "Agradecimento", body);
                    if (retorno)
                        ControlMessage.ShowMessageInformation("Email de agradecimento enviado com sucesso.");
                }
            }
        }

        /// <summary>
        /// Each touch button follows its toolbar item's Enabled state. Save, invoice and statement
        /// also require an unexpired licence, and NFC-e also requires the NFC-e module parameter.
        /// Because every value is combined with &amp;&amp;, this method can only switch buttons
        /// off, never on beyond what the toolbar items allow.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            seqExecucao++;
            string trace = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(trace, Logger.TELAS);

            bbiGerenciadorNFCe.Enabled = bbiGerenciadorNFCe.Enabled && _paramUtilizaModuloNFCe;

            btnSalvarPedido.Enabled = bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnFaturarPedido.Enabled = bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnExtratoPedido.Enabled = bbiExtratoPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnCadastroCliente.Enabled = bbiCadastroCliente.Enabled;
            btnPedidos.Enabled = bbiPedidos.Enabled;
        }
    }
}
