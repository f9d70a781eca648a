/*
 * Sets up the store-front order form for a sale, a purchase entry or a consignment.
 * inicializarInformacoes clears the order and customer state, reads the PDV and branch
 * configuration to pick defaults, and loads the default consumer. carregarPedidoSuspenso throws
 * away the current temporary order, builds a new one from stored orders, and hands it to
 * carregarTempPedido, which copies its header, items and installments onto the form. The customer
 * panel is filled through executarLookupPessoa or executarLookupPessoaFone, which both end in
 * atualizaDadosPessoa and verificaSituacaoCadastroPessoa. Shared fields such as _pedido,
 * _pedidosSuspensos, _handlePessoa and _telefonePessoa carry state between these calls.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.DAL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using QRCoder;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        #region AtualizarDisplayTela
        /// <summary>
        /// Rebuilds the window title and the captions of the F3, F10 and F11 buttons, the suspend
        /// buttons and the bar items from _modeloPedido. Any value other than "Consignação" or
        /// "Compra" gets the sale labels. _filial is read without a null check, so it must be set
        /// first. With no vendor, the title ends in an empty "Vendedor: ".
        /// </summary>
        private void atualizarDisplayTela()
        {
            Text = string.Format("Frente Loja ({0}) - Filial: {1} | Vendedor: {2}", _modeloPedido, _filial.Nome, _vendedor != null ? _vendedor.Nome : "");
            if (_modeloPedido == "Consignação")
            {
                btnLancamento.Text = "F3 - Consignação";
                btnLancamento.ToolTip = "Lançamento de Consignação";

                btnFinalizarPedido.Text = "F10 - Finalizar Consignação";
                btnFinalizarPedido.ToolTip = "Finalizar a Consignação";

                btnCarregarPedidosSuspensos.Text = "F11 - Consignações";
                btnCarregarPedidosSuspensos.ToolTip = "Carregar Consignações Suspensas";

                btnSuspender.ToolTip = "Suspender a Consignação";
                // The second suspend button copies the first one's tooltip so both read the same;
                // every branch does this.
                btnSuspender2.ToolTip = btnSuspender.ToolTip;


                bbiLancamento.Caption = "Consignação";
                // The bar item caption reuses the tooltip set just above, for example "Carregar
                // Consignações Suspensas".
                bbiCarregarPedidosSuspensos.Caption = btnCarregarPedidosSuspensos.ToolTip;
                bbiFinalizarPedido.Caption = "Finalizar Consignação";
                bbiSuspender.Caption = "Suspender Consignação";
            }
            else if (_modeloPedido == "Compra")
            {
                btnLancamento.Text = "F3 - Entrada";
                btnLancamento.ToolTip = "Lançamento de Entrada";

                btnFinalizarPedido.Text = "F10 - Finalizar Entrada";
                btnFinalizarPedido.ToolTip = "Finalizar a Entrada";

                btnCarregarPedidosSuspensos.Text = "F11 - Entradas";
                btnCarregarPedidosSuspensos.ToolTip = "Carregar Entradas Suspensas";

                btnSuspender.ToolTip = "Suspender a Entrada";
                btnSuspender2.ToolTip = btnSuspender.ToolTip;


                bbiLancamento.Caption = "Entrada";
                bbiCarregarPedidosSuspensos.Caption = btnCarregarPedidosSuspensos.ToolTip;
                bbiFinalizarPedido.Caption = "Finalizar Entrada";
                bbiSuspender.Caption = "Suspender Entrada";
            }
            else
            {
                btnLancamento.Text = "F3 - Venda";
                btnLancamento.ToolTip = "Lançamento de Venda";

                btnFinalizarPedido.Text = "F10 - Finalizar Venda";
                btnFinalizarPedido.ToolTip = "Finalizar a Venda";

                btnCarregarPedidosSuspensos.Text = "F11 - Vendas";
                btnCarregarPedidosSuspensos.ToolTip = "Carregar Vendas Suspensas";

                btnSuspender.ToolTip = "Suspender a Venda";
                btnSuspender2.ToolTip = btnSuspender.ToolTip;


                bbiLancamento.Caption = "Venda";
                bbiCarregarPedidosSuspensos.Caption = btnCarregarPedidosSuspensos.ToolTip;
                bbiFinalizarPedido.Caption = "Finalizar Venda";
                bbiSuspender.Caption = "Suspender Venda";
            }
        }
        #endregion AtualizarDisplayTela

        #region Funcoes
        /// <summary>
        /// Replaces every order list and the customer info with empty instances, then reads
        /// configuration. The order of steps matters: the branch must be known before its config is
        /// read, and the order and note types come only from that config. Price and payment
        /// condition are then derived from the order type.
        /// </summary>
        private void inicializarInformacoes()
        {
            _infoPessoa = new InformacoesPessoa();

            _pedido = new TempPedidos();
            _pedidoItem = new List<TempPedidosItem>();
            _pedidoItemSuspenso = new List<TempPedidosItem>();
            _pedidoParc = new List<TempPedidosParc> ();
            _listpGeraParcelas = new List<p_Gera_Parcelas>();

            // The general PDV config is reread on every call. The branch config is reread only
            // when _filial is null, so a branch already set keeps its earlier _pdvConfigFilial.
            _pdvConfig = new PdvBLL().getConfig();

            if(_filial == null)
            {
                // Falls back to the logged-in user's default branch; if none is found, the branch
                // config stays null.
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);

                _pdvConfigFilial = _filial != null ? new PdvBLL().getConfigFilial(_filial) : null;
            }

            if (_pdvConfigFilial != null)
            {
                // Both getters dereference _pdvConfigFilial, which is why they sit inside this
                // null check.
                _tipoPedido = getTipoPedidoPadrao();
                _tipoNota = getTipoNotaPadrao();
                // A vendor who is already chosen is kept; the configured vendor only fills an
                // empty slot.
                if (_vendedor == null) _vendedor = _pdvConfigFilial.HandleVendedor;
            }

            _frete = "SEF";
            // The price comes from the order type when it is non-empty, otherwise "1". For
            // example, an order type with Preco "" gives "1".
            _preco = _tipoPedido != null && !string.IsNullOrEmpty(_tipoPedido.Preco) ? _tipoPedido.Preco : "1";
            _condicao = _tipoPedido != null && _tipoPedido.CndHandle != null ? _tipoPedido.CndHandle : null;

            // The branch's configured consumer wins; otherwise the general default consumer is
            // used.
            if (_pdvConfigFilial != null && _pdvConfigFilial.HandleConsumidor != null)
                _consumidorPadrao = _pdvConfigFilial.HandleConsumidor;
            else
                _consumidorPadrao = new PdvBLL().getConsumidorPadrao();

            // executarLookupPessoa compares the handle with _handlePessoa, so it does not reload a
            // consumer that is already shown.
            executarLookupPessoa(_consumidorPadrao);

            lkpTipoNota.Text = _tipoNota != null ? _tipoNota.Handle_Descricao : "";

            PreencherInformacoesLigadasTipoNota(_tipoNota);

            edtNomeUsuario.Text = GlobalUsuario.Usuario.Login;

            // The grids are bound to new empty lists, not to the _pedidoItem and _pedidoParc
            // fields created above.
            bsPedidoItem.DataSource = new List<TempPedidosItem>();
            bsPedidoParc.DataSource = new List<TempPedidosParc>();

            // With the PDV module on, payment methods are filtered by the branch handle; otherwise
            // all active ones are listed. When none are found, a message is shown but
            // initialization goes on.
            bsFormaPagto.DataSource = ParametrosBLL.getUtilizaModuloPDV() ? new CondicoesBLL().ListFormasPagtoAtivasPorFilialPdv(_filial.Handle) : new CondicoesBLL().ListFormasPagtoAtivas();
            if (bsFormaPagto == null || bsFormaPagto.Count == 0)
                ControlMessage.ShowMessage("A Filial padrão do Usuário não possui Formas de Pagamentos ativas configuradas no Frente de Loja.\r\n\r\nFavor revisar as configurações disponíveis no menu PDV -> Impressoras.");

            // This is called before the _param fields below are read for the default discount,
            // surcharge, freight and NFC-e/NF-e settings.
            carregarValoresParametros();

            // "Compra" lists models with "E" and the other models use "S". executarLookupTipoNota
            // uses this list to filter the note-type search.
            _listModelos = _modeloPedido == "Compra" ? 
                new ModelosBLL().getListaStringModelosRefNotas("E") : 
                new ModelosBLL().getListaStringModelosRefNotas("S");

            edtTotPercDesconto.Value = _paramPercentualDescontoPadrao;
            edtTotPercAcrescimo.Value = _paramPercentualAcrescimoPadrao;
            // The default freight is applied only when the freight field is editable; a read-only
            // field gets 0.
            edtTotFrete.Value = !edtTotFrete.Properties.ReadOnly ? _paramValorFretePadrao : 0;


            // The check runs only when the sending parameter is "1" or "2". A missing branch
            // configuration only warns and does not stop the form.
            if (_paramUtilizaModuloNFCe && (_paramEnvioNFCe == "1" || _paramEnvioNFCe == "2"))
            {
                if (NFCeBLL.getConfiguracoesPorFilial(_filial) == null)
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NFC-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NFC-e.\n\n" +
                        "Favor realizar as configurações no 'Gerenciador NFC-e (ALT + G)'");
            }

            if(_paramUtilizaModuloNFe && (_paramEnvioNFe == "1" || _paramEnvioNFe == "2"))
            {
                if (NFeBLL.getConfiguracoesPorFilial(_filial) == null)
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NF-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NF-e.\n\n" +
                        "Favor realizar as configurações no 'Gerenciador NF-e (ALT + N)'");
            }
        }

        /// <summary>
        /// Loads a temporary order by handle and copies its header onto the form state and fields.
        /// If Load returns null, nothing changes. The order type must be set before the note-type
        /// and condition fallbacks, and items and installments must be loaded before totals and
        /// grids are refreshed.
        /// </summary>
        private void carregarTempPedido(int handleTempPedido)
        {
            _pedido = new EntityManagerNHibernate().Load<TempPedidos>(handleTempPedido);

            if (_pedido != null)
            {
                _filial = _pedido.FilHandle;
                _tipoPedido = _pedido.TPedHandle;
                _integracao = _pedido.Integracao;

                // Picks the order's own note type when it is nonzero, else the order type's note
                // type, else 0 for none. For example, TnoHandle 0 with an order-type note of
                // handle 12 loads note 12.
                int handleTipoNota = _pedido.TnoHandle == 0 
                                        ? _tipoPedido.TnoHandle != null ? _tipoPedido.TnoHandle.Handle : 0
                                        : _pedido.TnoHandle;

                _tipoNota = handleTipoNota > 0 ? new EntityManagerNHibernate().Load<Tiponota>(handleTipoNota) : null;

                if (_pedido.VenHandle != null) 
                    _vendedor = _pedido.VenHandle;
                
                // Falls back to the order type's payment condition when the order has none;
                // _handleCondicao is then 0 if both are null.
                _condicao = _pedido.CndHandle != null ? _pedido.CndHandle : _tipoPedido.CndHandle;
                _preco = _pedido.Preco;
                _handleCondicao = _condicao != null ? _condicao.Handle : 0;
                _frete = _pedido.Frete;
                // Presence indicator: the order's own value, else the note type's, else the value
                // the field already holds.
                _indicadorPresenca = _pedido.IndicadorPresenca != null ? _pedido.IndicadorPresenca.Value : _tipoNota != null ? _tipoNota.IndicadorPresenca : _indicadorPresenca;

                _transportadora = _pedido.TraHandle > 0 ? new EntityManagerNHibernate().Load<Transportadoras>(_pedido.TraHandle) : null;

                lkpTipoNota.Text = _tipoNota != null ? _tipoNota.Handle_Descricao : "";
                lkpHandleIntegracao.Text = _integracao != null ? _integracao.Handle_Empresa : "";

                edtTotVlrDesconto.EditValue = _pedido.ValorDesconto;
                edtValorTroco.EditValue = _pedido.ValorTroco;

                edtObservacao.Text = _pedido.Observacao;

                // The displayed text is looked up in the "NFE_indPres" list, keyed by the
                // indicator as a string.
                lkpIndicadorPresenca.Text = new FuncoesBLL().getDescricaoTradeListas("NFE_indPres", _indicadorPresenca.ToString());
                lkpTransportadora.Text = _transportadora != null ? _transportadora.Handle_Nome : "";
                edtTotFrete.EditValue = _pedido.ValorFrete;
                edtTotVlrAcrescimo.EditValue = _pedido.ValorAcrescimo;

                _pedidoItem = new PedidoBLL().ListTempPedidosItem(_pedido);
                _pedidoParc = new PedidoBLL().ListTempPedidosParc(_pedido);

                // Runs after _pedidoItem is reloaded, so the suspended-item list reflects this
                // order.
                atualizarListaItensSuspensos();

                atualizarTotaisPedido(2, 2);

                // The customer is looked up after the totals; if it equals the one already shown,
                // only the status check runs.
                executarLookupPessoa(_pedido.PesHandle);

                atualizarGridItens();
                atualizarGridParcelas();

                atualizarDisplayTela();
                // The carrier and freight fields are enabled only when the presence indicator
                // equals 4.
                habilitarTransportadoraFrete(_indicadorPresenca == 4);

                // If the loaded discount percent differs from the default, the default is zeroed
                // for the rest of the form's life. For example, default 5 and loaded 3 makes the
                // default 0. The casts assume the editors hold boxed decimals.
                if ((decimal)edtTotPercDesconto.EditValue != _paramPercentualDescontoPadrao)
                    _paramPercentualDescontoPadrao = 0;
                if ((decimal)edtTotPercAcrescimo.EditValue != _paramPercentualAcrescimoPadrao)
                    _paramPercentualAcrescimoPadrao = 0;

                // The total is snapshotted only after atualizarTotaisPedido has recomputed it.
                _bkpTotalPedido = (decimal)edtTotPedido.EditValue;
            }
        }

        /// <summary>
        /// Deletes the current temporary order first, releasing any orders it held, and only then
        /// builds a new one from the given orders. If generation returns null, the previous
        /// temporary order is already gone and the form keeps its old fields.
        /// </summary>
        private void carregarPedidoSuspenso(IList<GPedidos> pedidos)
        {
            excluirTempPedido();

            var tempPedido = new PedidoBLL().gerarTempPedidoDoPedido(pedidos, GlobalUsuario.Usuario.Login, DateTimeUtil.GetDataHoraAtual(), false);
            if(tempPedido != null)
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

                try
                {
                    // Stored before the load so that a later excluirTempPedido releases these same
                    // orders.
                    _pedidosSuspensos = pedidos;

                    carregarTempPedido(tempPedido.Handle);

                    try
                    {
                        // Overwrites the registry customer data loaded by carregarTempPedido with
                        // the customer snapshot recorded on the first order.
                        string siglaLogradouro = "";
                        string endereco = pedidos[0].CliEndereco;

                        // Strips a leading street-type abbreviation already held apart as
                        // siglaLogradouro. For example, sigla "Av" and address "Av Brasil" match
                        // the prefix "Av ", which leaves "Brasil".
                        var endCompletoSiglaLogradouro = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(pedidos[0].CliEnderecoCompleto);
                        if (endCompletoSiglaLogradouro.Item1 != null)
                        {
                            siglaLogradouro = endCompletoSiglaLogradouro.Item1.Sigla;
                            if (endereco.Substring(0, siglaLogradouro.Length + 1) == siglaLogradouro + " ")
                                endereco = endereco.ReplaceFirst(siglaLogradouro + " ", "");
                        }
                        
                        // The street number becomes an int only when it is present and positive,
                        // otherwise 0. The cell phone argument is empty, so the phone comes only
                        // from CliFone.
                        atualizaDadosPessoa(pedidos[0].PesHandle,
                                pedidos[0].PecHandle,
                                pedidos[0].CliNome,
                                pedidos[0].CliCgcCpf,
                                pedidos[0].CliInscRg,
                                siglaLogradouro,
                                endereco,
                                pedidos[0].CliNumeroEndereco != null && pedidos[0].CliNumeroEndereco > 0 ? Convert.ToInt32(pedidos[0].CliNumeroEndereco) : 0,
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
                        // On any failure in the snapshot block, this falls back to a registry
                        // lookup. Since carregarTempPedido may already have shown this person, the
                        // lookup can reduce to the status check alone.
                        executarLookupPessoa(tempPedido.PesHandle);
                    }
                }
                finally
                {
                    // The wait message closes even if loading throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Acts only on a temporary order that has been persisted (Handle &gt; 0). It releases edit
        /// locks on the suspended orders before deleting the temporary record, then resets both
        /// fields so a second call does nothing.
        /// </summary>
        private void excluirTempPedido()
        {
            if(_pedido != null && _pedido.Handle > 0)
            {
                new PedidoBLL().LiberarEdicaoPedidos(_pedidosSuspensos);
                PedidoBLL.ExcluirTempPedido(_pedido);

                _pedido = new TempPedidos();
                _pedidosSuspensos = null;
            }
        }

        /// <summary>
        /// Needs a non-null _pdvConfigFilial. Each branch returns the configured order type, or
        /// null, and an unknown model returns null.
        /// </summary>
        private Tipopedido getTipoPedidoPadrao()
        {
            if (_modeloPedido == "Venda")
                return _pdvConfigFilial.HandleTipoPedidoCupom != null ? _pdvConfigFilial.HandleTipoPedidoCupom : null;
            else if (_modeloPedido == "Compra")
                return _pdvConfigFilial.HandleTipoPedidoEntrada != null ? _pdvConfigFilial.HandleTipoPedidoEntrada : null;
            else if (_modeloPedido == "Consignação")
                return _pdvConfigFilial.HandleTipoPedidoConsignacao != null ? _pdvConfigFilial.HandleTipoPedidoConsignacao : null;

            return null;
        }

        /// <summary>
        /// For consignment, the note type is taken from the consignment order type's own TnoHandle
        /// rather than from a separate note field.
        /// </summary>
        private Tiponota getTipoNotaPadrao()
        {
            if (_modeloPedido == "Venda")
                return _pdvConfigFilial.HandleTipoNotaCupom != null ? _pdvConfigFilial.HandleTipoNotaCupom : null;
            else if (_modeloPedido == "Compra")
                return _pdvConfigFilial.HandleTipoNotaEntrada != null ? _pdvConfigFilial.HandleTipoNotaEntrada : null;
            else if (_modeloPedido == "Consignação")
                return _pdvConfigFilial.HandleTipoPedidoConsignacao != null ? _pdvConfigFilial.HandleTipoPedidoConsignacao.TnoHandle : null;

            return null;
        }

        /// <summary>
        /// Writes one customer's data to the screen fields and to _infoPessoa. Registry lookups use
        /// it, and so does the customer snapshot from a suspended order. A wait message is shown
        /// around the work.
        /// </summary>
        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento, string nome, string cpfCnpj, string inscRg, string siglaLogradouro, string endereco, int numero,
            string complemento, string bairro, string cep, string cidade, string uf, string celular, string telefone, string email, decimal valorFrete, DateTime? dtNascimento)
        {
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

            try
            {
                string enderecoCompleto = PessoasBLL.getEnderecoCompleto(siglaLogradouro, endereco, numero.ToString(), complemento);

                // With both numbers, the result is "cell / phone"; with one, just that one; with
                // neither, an empty string.
                string strCelularOuTelefone = celular != "" && telefone != "" ? (celular + " / " + telefone) : (celular != "" ? celular : telefone);

                // The phone field prefers the landline and falls back to the cell number.
                edtCliTelefone.Text = telefone != "" ? telefone : celular;
                edtCliNome.Text = nome;
                edtCliCPFCNPJ.Text = cpfCnpj;

                // With an address, three lines are built: address and neighborhood, city, UF and
                // CEP, then phone and e-mail. Without an address, only the e-mail is shown, or
                // nothing at all.
                if (!string.IsNullOrEmpty(enderecoCompleto.Trim()))
                    edtCliInformacoes.Text = "Endereço : " +  enderecoCompleto  + (!string.IsNullOrEmpty(bairro) ? " | Bairro : " + bairro : "") + "\r\n" +
                                                  (!string.IsNullOrEmpty(cidade) ? "Cidade : " + cidade + " - " + uf : "") + (!string.IsNullOrEmpty(cep) ? " | CEP : " + cep : "") + "\r\n" +
                                                   (!string.IsNullOrEmpty(strCelularOuTelefone) ? "Telefone : " + strCelularOuTelefone : "") + (!string.IsNullOrEmpty(email) ? " | E-mail : " + email : "");
                else if (!string.IsNullOrEmpty(email))
                    edtCliInformacoes.Text = "E-mail : " + email;
                else
                    edtCliInformacoes.Text = "";

                _infoPessoa.Handle = pessoa != null ? pessoa.Handle : 0;
                _infoPessoa.HandleEndereco = pessoaComplemento != null ? pessoaComplemento.Handle : 0;
                _infoPessoa.Nome = nome;
                _infoPessoa.CnpjCpf = cpfCnpj;
                _infoPessoa.InscRG = inscRg;
                _infoPessoa.SiglaLogradouro = siglaLogradouro;
                _infoPessoa.Endereco = endereco;
                _infoPessoa.Numero = numero;
                _infoPessoa.Complemento = complemento;
                _infoPessoa.Cep = cep;
                _infoPessoa.Bairro = bairro;
                _infoPessoa.Cidade = cidade;
                _infoPessoa.UF = uf;
                _infoPessoa.Celular = celular;
                _infoPessoa.Telefone = telefone;
                _infoPessoa.Email = email;
                _infoPessoa.DataNascimento = dtNascimento;
                // With no person, the card is empty, the customer is not blocked and is active, so
                // the status check raises no warning.
                _infoPessoa.Cartao = pessoa != null ? pessoa.Cartao : "";
                _infoPessoa.Bloqueado = pessoa != null ? pessoa.Bloqueado : false;
                _infoPessoa.Ativo = pessoa != null ? pessoa.Ativo : true;

                if (pessoa != null)
                {
                    // The default consumer shows blank order count and last date; other people get
                    // both from NotasBLL. With a null person these fields are left as they were.
                    if (pessoa.Handle == _consumidorPadrao.Handle)
                    {
                        edtCliNrPedidos.EditValue = "";
                        edtCliDtUltimoPedido.EditValue = "";
                    }
                    else
                    {
                        var info = new NotasBLL().getInfoVendasPessoa(pessoa);
                        edtCliNrPedidos.EditValue = info.Item1;
                        edtCliDtUltimoPedido.EditValue = info.Item2;
                    }
                }

                lkpCliente.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";

                // These two fields record who is shown; both lookup methods compare against them
                // to skip reloading.
                _handlePessoa = _infoPessoa.Handle;
                _telefonePessoa = edtCliTelefone.Text;

                // Freight is updated last, from the value given by the caller.
                atualizarValorFrete(valorFrete);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Reloads only when the person differs from the one shown; a null person clears the panel.
        /// The address used is the billing address from PessoasBLL.
        /// </summary>
        private void executarLookupPessoa(Pessoas pessoa)
        {
            if (pessoa != null && pessoa.Handle != _handlePessoa)
            {
                _enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);

                string celular = new PessoasBLL().getCelularEndereco(_enderecoPessoa);
                string telefone = new PessoasBLL().getTelefoneEndereco(_enderecoPessoa);

                atualizaDadosPessoa(pessoa,
                                    _enderecoPessoa,
                                    pessoa.Nome,
                                    !string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : "",
                                    !string.IsNullOrEmpty(pessoa.CgcCpf) && pessoa.CgcCpf.Length == 14 ? pessoa.Rg : pessoa.Insc,
                                    _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : "",
                                    _enderecoPessoa.Endereco,
                                    _enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0,
                                    _enderecoPessoa.Complemento,
                                    _enderecoPessoa.Bairro,
                                    _enderecoPessoa.Cep,
                                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : "",
                                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : "",
                                    celular,
                                    telefone,
                                    pessoa.Email1,
                                    _paramHabilitarFrete && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao,
                                    pessoa.DtNascimento);
            }
            else if (pessoa == null)
            {
                // Clearing passes 0 freight, which atualizarValorFrete ignores, so the current
                // freight is kept.
                atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", 0, null);

                _enderecoPessoa = null;
            }

            // Runs on every call, so picking the same blocked or inactive customer again warns
            // again.
            verificaSituacaoCadastroPessoa(pessoa);
        }

        /// <summary>
        /// Looks up a customer by a chosen phone record and skips reloading when the number equals
        /// the one shown. The address comes from the phone record's own address. A "Celular" number
        /// goes into the cell argument; any other type goes into the phone argument.
        /// </summary>
        private void executarLookupPessoaFone(PessoasFone pessoaFone)
        {
            if (pessoaFone != null && pessoaFone.Numero != _telefonePessoa)
            {
                _enderecoPessoa = pessoaFone.PecHandle;

                atualizaDadosPessoa(pessoaFone.PesHandle,
                                    _enderecoPessoa,
                                    pessoaFone.PesHandle.Nome,
                                    !string.IsNullOrEmpty(pessoaFone.PesHandle.CgcCpf) ? pessoaFone.PesHandle.CgcCpf : "",
                                    !string.IsNullOrEmpty(pessoaFone.PesHandle.CgcCpf) && pessoaFone.PesHandle.CgcCpf.Length == 14 ? pessoaFone.PesHandle.Rg : pessoaFone.PesHandle.Insc,
                                    _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : "",
                                    _enderecoPessoa.Endereco,
                                    _enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0,
                                    _enderecoPessoa.Complemento,
                                    _enderecoPessoa.Bairro,
                                    _enderecoPessoa.Cep,
                                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : "",
                                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : "",
                                    pessoaFone.Tipo == "Celular" ? pessoaFone.Numero : "",
                                    pessoaFone.Tipo != "Celular" ? pessoaFone.Numero : "",
                                    pessoaFone.PesHandle.Email1,
                                    _paramHabilitarFrete && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao,
                                    pessoaFone.PesHandle.DtNascimento);
            }
            else if (pessoaFone == null)
            {
                atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", 0, null);

                _enderecoPessoa = null;
            }

            // Overrides the value atualizaDadosPessoa stored from the edit text with the raw
            // number chosen, or "" when cleared.
            _telefonePessoa = pessoaFone != null ? pessoaFone.Numero : "";

            verificaSituacaoCadastroPessoa(pessoaFone != null ? pessoaFone.PesHandle : null);
        }

        /// <summary>
        /// Changes freight only when the new value is positive, the field is editable and the value
        /// differs. It then calls the Validated handler directly with null arguments so the
        /// recalculation runs as if the user had left the field. The cast assumes a decimal
        /// EditValue.
        /// </summary>
        private void atualizarValorFrete(decimal valorFrete)
        {
            // Caso o valor do frete seja maior que 0 e o campo de logistica esteja desbloqueado, atualiza o valor do frete
            if (valorFrete > 0 && !edtTotFrete.Properties.ReadOnly && valorFrete != (decimal)edtTotFrete.EditValue)
            {
                edtTotFrete.Value = valorFrete;
                edtTotFrete_Validated(null, null);
            }
        }

        /// <summary>
        /// The blocked and inactive checks are independent, so one person can trigger both
        /// messages. Focus moves to the customer lookup only when it can take focus.
        /// </summary>
        private void verificaSituacaoCadastroPessoa(Pessoas pessoa)
        {
            if (pessoa != null)
            {
                if (pessoa.Bloqueado)
                {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);

                    if (lkpCliente.CanFocus)
                        lkpCliente.Focus();
                }

                if (!pessoa.Ativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);

                    if (lkpCliente.CanFocus)
                        lkpCliente.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the note-type search filtered by branch, model list and the two flags; _filial
        /// must be set. The field receives the selected "handle" value only when the dialog was not
        /// cancelled through donotlookup and a row was chosen. Focus returns to the field either
        /// way.
        /// </summary>
        private void executarLookupTipoNota()
        {
            using (var frm = new FormPesTipoNota())
            {
                frm.filtrarMostra = true;
                frm.filtrarBalcao = true;
                frm.filHandle = _filial.Handle;
                frm.modelo = _listModelos;
                frm.ShowDialog();

                var selecionado = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                if (selecionado != null)
                    lkpTipoNota.Text = selecionado.ToString();
            }

            lkpTipoNota.Focus();
        }
        #endregion Funcoes
    }
}
