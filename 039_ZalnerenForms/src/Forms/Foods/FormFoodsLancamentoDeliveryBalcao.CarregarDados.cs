/*
 * Loads and refreshes the data of the Foods order-entry form in its Delivery and Balcão launch
 * models. carregarPedidoSuspenso turns a list of stored orders into a temporary working order,
 * optionally converts it between the two models, and then refills the customer fields;
 * chamarSelecaoPedidoSuspenso opens the pending-order picker and passes its selection on.
 * executarTelaCadastroPessoa and executarPagamentoPedido open modal dialogs and copy their results
 * back into the form before recalculating or saving. Form-level state such as _pedido,
 * _pedidosSuspensos, _tipoPedido, _tipoNota and _enderecoPessoa is shared by these methods, and
 * excluirTempPedido runs before a new temporary order replaces the current one.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Component.Infra.Util;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Properties;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.LookAndFeel;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        #region Métodos Carregar, Buscar, Atualizar dados da tela

        /// <summary>
        /// Replaces the current working order with a temporary copy of the given stored orders.
        /// Only pedidos[0] is read for the order type, the customer and the address. When that
        /// order's type belongs to the other launch model, the user is asked to convert it, and
        /// refusing returns before the temporary order is built. ehLancamentoUltimoPedido is passed
        /// to the BLL and, when true, keeps _pedidosSuspensos from being replaced.
        /// </summary>
        private void carregarPedidoSuspenso(IList<GPedidos> pedidos, Boolean ehLancamentoUltimoPedido = false)
        {
            // The previous temporary order is deleted and its orders released first, so this
            // happens even if the user then declines the model change and the method returns.
            excluirTempPedido();
            chkRetirarNoBalcao.Checked = false;

            Boolean executarTrocaModelo = false;
            Boolean executarTrocaModeloDelivery = false;

            // In Delivery mode only the Balcão-to-Delivery check runs, and only when one of the
            // two conversion parameters is on; in Balcão mode a non-null list goes to the else-if,
            // which looks for a Delivery-typed order. A null list skips both checks.
            if (pedidos == null || _modeloLancamento != "Balcão")
            {                
                if (pedidos != null && _modeloLancamento == "Delivery" && (_paramTransformarDeliveryEmBalcao || _paramTransformarBalcaoEmDelivery))
                {
                    // Types are matched by Handle, so both the order's type and the configured
                    // Balcão type must be set; otherwise no prompt is shown and no conversion
                    // happens.
                    if ((pedidos[0].TpedHandle != null && _foodsConfigFilial.HandleTipoPedidoBalcao != null && pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoBalcao.Handle))
                    {
                        if (ControlMessage.ShowMessageConfirmation("Este pedido é do Balcão, deseja trocar para Delivery ?"))
                            executarTrocaModeloDelivery = true;
                        else
                            return;
                    }
                }
            }
            else if (pedidos[0].TpedHandle != null && _foodsConfigFilial.HandleTipoPedidoDelivery != null && pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoDelivery.Handle)
            {
                if (ControlMessage.ShowMessageConfirmation("Este pedido é do Delivery, deseja trocar para Balcão ?"))
                    executarTrocaModelo = true;
                else
                    return;
            }

            // The BLL builds the temporary order from the stored orders; a null result skips the
            // loading, the model change and the button lock below.
            TempPedidos pedidoGeradoDoPedidoSuspenso = new PedidoBLL().gerarTempPedidoDoPedido(pedidos, GlobalUsuario.Usuario.Login, DateTimeUtil.GetDataHoraAtual(), ehLancamentoUltimoPedido);

            if (pedidoGeradoDoPedidoSuspenso != null)
            {
                // The wait message is closed in the finally block, so an exception during loading
                // still removes it, and the exception text is shown to the user instead.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

                try
                {
                    if (!ehLancamentoUltimoPedido)
                    {
                        // Kept so that excluirTempPedido can later release the edit lock on these
                        // same orders.
                        _pedidosSuspensos = pedidos;
                    }
                    
                    // The model change below runs after carregarTempPedido, so the type, note type
                    // and freight values it assigns are the last ones set.
                    carregarTempPedido(pedidoGeradoDoPedidoSuspenso.Handle);

                    if (executarTrocaModelo)
                    {
                        // A counter ticket is generated only when none exists yet (_senhaBalcao is
                        // zero), so a later conversion keeps the current ticket.
                        if (_senhaBalcao == 0)
                            gerarSenhaBalcao();
                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                        // _frete keeps its previous value when the Balcão note type is not
                        // configured.
                        if (_tipoNota != null)
                            _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        // A missing note type gives a presence indicator of 0.
                        _indicadorPresenca = _tipoNota?.IndicadorPresenca ?? 0;

                        // Unless the note type's presence indicator is 4, the freight is zeroed
                        // and the delivery-person fields are cleared.
                        if (_indicadorPresenca != 4)
                        {
                            atualizarValorFrete(0);
                            limparCamposEntregador();
                        }
                    }

                    if (executarTrocaModeloDelivery)
                    {
                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
                        if (_tipoNota != null)
                            _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        _indicadorPresenca = _tipoNota?.IndicadorPresenca ?? 0;

                        // Starting freight is the neighbourhood's value when freight is enabled
                        // and the address has a neighbourhood with a positive value; otherwise it
                        // is the standard freight parameter. Example: freight enabled and a
                        // neighbourhood value of 5.00 gives 5.00, while a neighbourhood value of 0
                        // gives the standard parameter.
                        Decimal valorFrete = (_paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0) ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;
                        // When the per-kilometre table is enabled it overrides that value. Any
                        // error from the calculator falls back to the standard freight and shows
                        // the error text with a notice, and the load goes on.
                        if (new PessoasBLL().getUtilizaTabelaFreteKm())
                        {
                            try
                            {
                                valorFrete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, false);
                            }
                            catch (Exception ex)
                            {
                                String message = $"{ex.Message}\r\nFrete gerado utilizando o valor padrão.";
                                valorFrete = _paramValorFretePadrao;
                                ControlMessage.ShowMessageInformation(message);
                            }
                        }
                        atualizarValorFrete(valorFrete);                 

                        // The default carrier is applied only for presence indicator 4; otherwise
                        // _transportadora keeps whatever it already held.
                        if (_transportadoraPadrao != null && _indicadorPresenca == 4)
                        {
                            _transportadora = _transportadoraPadrao;
                            preencherLookupEntregador();
                        }
                        // With no carrier the order is marked as picked up at the counter.
                        chkRetirarNoBalcao.Checked = (_transportadora == null) ? true : false;
                        // The computed freight is written into the first order so that the
                        // atualizaDadosPessoa call below passes it on.
                        pedidos[0].ValorFrete = valorFrete;
                    }

                    // Any exception while rebuilding the customer fields falls back to
                    // executarLookupPessoa, using the temporary order's person and address.
                    try
                    {
                        String sigla = "";
                        String endereco = pedidos[0].CliEndereco;

                        // The full address is split into a street-type abbreviation and the rest.
                        // When an abbreviation is found and the short address starts with it plus
                        // a space, that first occurrence is removed; example: abbreviation "R" and
                        // address "R Sete" leave endereco as "Sete".
                        Tuple<SiglaLogradouro, String> siglaEncontrada = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(pedidos[0].CliEnderecoCompleto);
                        if (siglaEncontrada.Item1 != null)
                        {
                            sigla = siglaEncontrada.Item1.Sigla;
                            if (endereco.Substring(0, sigla.Length + 1) == sigla + " ")
                                endereco = endereco.ReplaceFirst(sigla + " ", "");
                        }
                        

                        PessoasBLL pessoasBLL = new PessoasBLL();
                        // Only mobile-type phones of the order's address are kept. The one with
                        // the highest Handle becomes the telefone argument, or an empty string
                        // when there is none, while the order's own phone is passed as the mobile
                        // number.
                        List<PessoasFone> telefones = pessoasBLL.ListTelefonesDoEndereco(pedidos[0].PecHandle).Where(w => w.Tipo == Zalneren.Entity.Enums.TipoTelefone.Celular.ToString()).ToList();
                        String telCelular = pedidos[0].CliFone;
                        String telefone = telefones.Any() ? telefones.OrderByDescending(o => o.Handle).FirstOrDefault().NumeroSemMascara : "";

                        // A non-positive address number is passed as 0.
                        atualizaDadosPessoa(pedidos[0].PesHandle,
                            pedidos[0].PecHandle,
                            pedidos[0].CliNome,
                            pedidos[0].CliCgcCpf,
                            pedidos[0].CliInscRg,
                            sigla,
                            endereco,
                            pedidos[0].CliNumeroEndereco > 0 ? Convert.ToInt32(pedidos[0].CliNumeroEndereco) : 0,
                            pedidos[0].CliComplemento,
                            pedidos[0].CliBairro,
                            pedidos[0].CliCep,
                            pedidos[0].CliCidade,
                            pedidos[0].CliEstado,
                            telefone,
                            telCelular,
                            pedidos[0].CliEmail,
                            pedidos[0].ValorFrete,
                            pedidos[0].PesHandle.DtNascimento
                            );
                    }
                    catch (Exception)
                    {
                        executarLookupPessoa(pedidoGeradoDoPedidoSuspenso.PesHandle, pedidoGeradoDoPedidoSuspenso.PecHandle);
                    }
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageInformation(ex.ToString());
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                // Scheduled orders get the save, invoice, statement and order-list buttons
                // disabled. This reads _tipoPedido after loading, and it runs even when the load
                // threw and the exception was shown.
                if (_tipoPedido.Modelo.Handle == (int)TipoPedidoZalneren.Agendamento)
                {
                    btnSalvarPedido.Enabled = false;
                    btnFaturarPedido.Enabled = false;
                    btnExtratoPedido.Enabled = false;
                    btnPedidos.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Loads up to 20 of the customer's invoiced sale orders, the items of those orders with 20
        /// passed as the item limit, and the total number of such orders, shown as "loaded de
        /// total"; example: 20 loaded out of 57 shows "20 de 57". A null person or the default
        /// consumer gets no history and "0". Both grids are refreshed in every case, with null
        /// lists when the load is skipped.
        /// </summary>
        private void carregarHistoricoPedidosPessoa(Pessoas pessoa)
        {
            _ultimosPedidosDaPessoa = null;
            _ultimosProdutosDaPessoa = null;
            if (pessoa != null && pessoa.Handle != _consumidorPadrao.Handle)
            {
                _ultimosPedidosDaPessoa = new FoodsBLL().ListPedidosBaixadosPorPessoaModelo(pessoa.Handle, (Int32)TipoPedidoZalneren.Venda, 20);
                _ultimosProdutosDaPessoa = new FoodsBLL().ListGItensPedFoodsPorListaPedidos(_ultimosPedidosDaPessoa, 20);
                Int32 totalPedidosQtde = new FoodsBLL().getQtdPedidosBaixadosPorPessoaModelo(pessoa.Handle, (Int32)TipoPedidoZalneren.Venda);
                lblUltPedidosQtde.Text = (_ultimosPedidosDaPessoa != null ? _ultimosPedidosDaPessoa.Count().ToString() : "0") + " de " + totalPedidosQtde.ToString();
            }
            else
                lblUltPedidosQtde.Text = "0";
            atualizarGridUltimosPedidos();
            atualizarGridUltimosProdutos();
        }

        /// <summary>
        /// Shows the current-account balance in green when positive, red when negative and black at
        /// zero, plus the open receivables over a very wide fixed date range. When the parameter is
        /// off, the person is null or it is the default consumer, both labels are reset to 0.00
        /// instead.
        /// </summary>
        private void exibirInformacoesFinanceirasPessoa(Pessoas pessoa)
        {
            if (_paramExibirInformacoesFinanceirasCliente && pessoa != null && pessoa.Handle != _consumidorPadrao.Handle)
            {
                Decimal saldoContaCorrente = PessoasBLL.getSaldoCcPessoa(pessoa.Handle);
                lblClienteSaldoCC.Text = saldoContaCorrente.ToString("N2");
                if (saldoContaCorrente > 0)
                    lblClienteSaldoCC.ForeColor = Color.Green;
                else if (saldoContaCorrente < 0)
                    lblClienteSaldoCC.ForeColor = Color.Red;
                else
                    lblClienteSaldoCC.ForeColor = Color.Black;

                Decimal saldoTotalAReceber = new FinanceiroBLL().TotalAReceberAbertoPessoa(pessoa, Convert.ToDateTime("01/01/1900"), Convert.ToDateTime("31/12/9999"));
                lblClienteSaldoCR.Text = saldoTotalAReceber.ToString("N2");
            }
            else
            {
                lblClienteSaldoCC.Text = "0.00";
                lblClienteSaldoCC.ForeColor = Color.Black;
                lblClienteSaldoCR.Text = "0.00";
            }
        }

        /// <summary>
        /// Does nothing unless the working order has been saved (Handle above 0). It releases the
        /// edit lock on the stored orders before deleting the temporary order, then sets _pedido to
        /// a new empty object and clears _pedidosSuspensos.
        /// </summary>
        private void excluirTempPedido()
        {
            if (_pedido != null && _pedido.Handle > 0)
            {
                new PedidoBLL().LiberarEdicaoPedidos(_pedidosSuspensos);

                PedidoBLL.ExcluirTempPedido(_pedido);
                _pedido = new TempPedidos();

                _pedidosSuspensos = null;
            }
        }

        /// <summary>
        /// Returns null when the branch configuration is not loaded; any model other than "Balcão"
        /// gets the Delivery type.
        /// </summary>
        private Tipopedido getTipoPedidoPadrao()
        {
            Tipopedido tipoPedido = null;
            if (_foodsConfigFilial != null)
            {
                if(_modeloLancamento == "Balcão")
                    tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                else
                    tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
            }

            return tipoPedido;
        }

        /// <summary>
        /// Returns null when the branch configuration is not loaded; any model other than "Balcão"
        /// gets the Delivery note type.
        /// </summary>
        private Tiponota getTipoNotaPadrao()
        {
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
        /// Opens the pending-order list filtered to the order types the current mode can load. Both
        /// configured types are allowed in Balcão mode or when Delivery-to-Balcão conversion is on,
        /// and also in Delivery mode with Balcão-to-Delivery conversion; otherwise only the current
        /// _tipoPedido is allowed. Types that are not configured are left out.
        /// </summary>
        private void chamarSelecaoPedidoSuspenso()
        {
            using (FormFoodsListaPedidosPendentes formFoodsListaPedidosPendentes = new FormFoodsListaPedidosPendentes())
            {
                formFoodsListaPedidosPendentes._filial = _filial;
                formFoodsListaPedidosPendentes._listTiposPedido = new List<Tipopedido>();
                
                if (_modeloLancamento == "Balcão" || _paramTransformarDeliveryEmBalcao)
                {
                    if (_foodsConfigFilial.HandleTipoPedidoDelivery != null)
                        formFoodsListaPedidosPendentes._listTiposPedido.Add(_foodsConfigFilial.HandleTipoPedidoDelivery);

                    if (_foodsConfigFilial.HandleTipoPedidoBalcao != null)
                        formFoodsListaPedidosPendentes._listTiposPedido.Add(_foodsConfigFilial.HandleTipoPedidoBalcao);
                }
                else
                {
                    if (_paramTransformarBalcaoEmDelivery)
                    {
                        if (_foodsConfigFilial.HandleTipoPedidoDelivery != null)
                            formFoodsListaPedidosPendentes._listTiposPedido.Add(_foodsConfigFilial.HandleTipoPedidoDelivery);

                        if (_foodsConfigFilial.HandleTipoPedidoBalcao != null)
                            formFoodsListaPedidosPendentes._listTiposPedido.Add(_foodsConfigFilial.HandleTipoPedidoBalcao);
                    }
                    else
                        formFoodsListaPedidosPendentes._listTiposPedido.Add(_tipoPedido);
                }

                formFoodsListaPedidosPendentes._modeloPedido = _modeloLancamento;

                if (formFoodsListaPedidosPendentes.ShowDialog() == DialogResult.OK)
                {
                    // The selected orders are loaded first. If the picker was closed with its
                    // invoice button, invoicing starts at once; otherwise focus goes to item
                    // entry.
                    carregarPedidoSuspenso(formFoodsListaPedidosPendentes._pedidosSelecionados);

                    if (formFoodsListaPedidosPendentes._saiuPeloBotaoFaturar)
                        btnFaturarPedido_Click(null,null);
                    else
                        lkpItem.Focus();

                    // The deleted-items button is shown only when the loaded order has a stored
                    // order handle with at least one item-deletion log entry; without a handle its
                    // visibility is left as it was.
                    if (_pedido.GpeHandle.HasValue)
                    {
                        List<LogExclusao_G_ITENS_PED> listLogExclusao_G_ITENS_PED = managerBll.Consultar<LogExclusao_G_ITENS_PED>(c => c.GPE_HANDLE.Handle == _pedido.GpeHandle).ToList();

                        if (listLogExclusao_G_ITENS_PED.Count > 0)
                            btnItensExcluidos.Visible = true;
                        else
                            btnItensExcluidos.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// This helper and the two that follow keep TabStop in step with ReadOnly, so a locked
        /// editor is skipped when the user presses Tab.
        /// </summary>
        private void habilitarQuantidadeItem(Boolean habilitar)
        {
            edtItemQuantidade.Properties.ReadOnly = !habilitar;
            edtItemQuantidade.TabStop = !edtItemQuantidade.Properties.ReadOnly;
        }

        private void habilitarValorUnitarioItem(Boolean habilitar)
        {
            edtItemValor.Properties.ReadOnly = !habilitar;
            edtItemValor.TabStop = !edtItemValor.Properties.ReadOnly;
        }

        private void habilitarTotalItem(Boolean habilitar)
        {
            edtItemTotal.Properties.ReadOnly = !habilitar;
            edtItemTotal.TabStop = !edtItemTotal.Properties.ReadOnly;
        }

        private void aplicarMascaraQtdVlrItem()
        {
            #region Mascaras do grdvwItens
            // Grid columns and item editors use one format string per kind: "N0" followed by the
            // configured quantity or value mask, so the grid and the editors format numbers the
            // same way.
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            #endregion

            #region mascaras do edtItemQuantidade
            // The edit mask, display format and edit format get the same string, so typed and
            // displayed values agree.
            edtItemQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            #endregion

            #region mascaras do edtItemValor
            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            #endregion

        }

        /// <summary>
        /// With a carrier set, writes its name into the lookup, closes any open popup and calls the
        /// Validated handler directly to refresh the fields that depend on it; without a carrier
        /// the delivery-person fields are cleared.
        /// </summary>
        private void preencherLookupEntregador()
        {
            if (_transportadora != null)
            {
                lkpTransportadora.Text = _transportadora.Handle_Nome;
                lkpTransportadora.CancelPopup();
                lkpTransportadora_Validated(null, null);
            }
            else
            {
                limparCamposEntregador();
            }
        }

        /// <summary>
        /// Copies the edited values onto the stored item and saves it. Both items must have
        /// IteHandle set, since their handles are compared.
        /// </summary>
        private void salvarPedidoItemAposAlteracoes(TempPedidosItem itemPedido, TempPedidosItem itemPedidoAlteracoes)
        {
            // The description is updated only when the product changes, which is checked before
            // the item reference is copied.
            if (itemPedido.IteHandle.Handle != itemPedidoAlteracoes.IteHandle.Handle)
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
            itemPedido.IUsu = itemPedidoAlteracoes.IUsu;
            itemPedido.IData = itemPedidoAlteracoes.IData;
            itemPedido.IHora = itemPedidoAlteracoes.IHora;
            itemPedido.AUsu = itemPedidoAlteracoes.AUsu;
            itemPedido.AData = itemPedidoAlteracoes.AData;
            itemPedido.AHora = itemPedidoAlteracoes.AHora;

            // Clear is called on the entity manager before the update runs in its own transaction.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);

            // A general log entry is written only for items tied to a confirmed order item
            // (GipHandleAux above 0), with that handle as the record key.
            if (itemPedido.GipHandleAux > 0)
                new LogGeralBLL().setLogGeral("G_ITENS_PED", itemPedido.GipHandleAux, "UPDATE", "O usuário alterou item confirmado no Foods.", GlobalUsuario.Usuario.Login);
        }

        /// <summary>
        /// Opens the simplified customer dialog and returns true unless it is cancelled. With
        /// inclusaoTelefone only the phones are prefilled, along with a fixed CPF value; address
        /// entry is forced with its checkbox locked, and the confirm button is hidden. Otherwise
        /// every field is filled from _infoPessoa.
        /// </summary>
        private Boolean executarTelaCadastroPessoa(Boolean inclusaoTelefone)
        {
            Boolean retornoExecucao = false;
            FormCadastroPessoaSimplificado formCadastroPessoaSimplificado = new FormCadastroPessoaSimplificado();
            if (inclusaoTelefone)
            {
                formCadastroPessoaSimplificado.edtCnpjCpf.Text = "999.999.999-99";
                formCadastroPessoaSimplificado.edtTelCelular.Text = _infoPessoa.Celular;
                formCadastroPessoaSimplificado.edtTelefone.Text = _infoPessoa.Telefone;
                formCadastroPessoaSimplificado.chkInformarEndereco.Enabled = false;
                formCadastroPessoaSimplificado.btnConfirmar.Visible = false;
                formCadastroPessoaSimplificado._handleFilial = _filial.Handle;
                formCadastroPessoaSimplificado._informarEndereco = true;
                formCadastroPessoaSimplificado._consumidorPadrao = _consumidorPadrao;
            }
            else
            {
                formCadastroPessoaSimplificado.lkpCliente.Text = _infoPessoa.Nome;
                formCadastroPessoaSimplificado.edtNome.Text = _infoPessoa.Nome;
                formCadastroPessoaSimplificado.edtCnpjCpf.Text = _infoPessoa.CnpjCpf;
                formCadastroPessoaSimplificado.edtIERg.Text = _infoPessoa.InscRG;
                if(_infoPessoa.DataNascimento.HasValue)
                    formCadastroPessoaSimplificado.edtDataNascimento.DateTime = (DateTime)_infoPessoa.DataNascimento;
                formCadastroPessoaSimplificado._siglaLogradouro = _infoPessoa.SiglaLogradouro;
                formCadastroPessoaSimplificado.edtEndereco.Text = _infoPessoa.Endereco;
                formCadastroPessoaSimplificado.edtNumero.Text = _infoPessoa.Numero.ToString();
                formCadastroPessoaSimplificado.edtComplemento.Text = _infoPessoa.Complemento;
                formCadastroPessoaSimplificado.edtCep.Text = _infoPessoa.Cep;
                formCadastroPessoaSimplificado.lkpBairro.Text = _infoPessoa.Bairro;
                // The city lookup text has the form "city | UF", which the OK branch later splits
                // on '|'.
                formCadastroPessoaSimplificado.lkpCidade.Text = !string.IsNullOrEmpty(_infoPessoa.Cidade) ? (_infoPessoa.Cidade + " | " + _infoPessoa.UF) : "";
                formCadastroPessoaSimplificado.edtTelCelular.Text = _infoPessoa.Celular;
                formCadastroPessoaSimplificado.edtTelefone.Text = _infoPessoa.Telefone;
                formCadastroPessoaSimplificado.edtEmail.Text = _infoPessoa.Email;
                formCadastroPessoaSimplificado._handleFilial = _filial.Handle;
                formCadastroPessoaSimplificado._handlePessoa = _infoPessoa.Handle;
                formCadastroPessoaSimplificado._handlePessoaEndereco = _infoPessoa.HandleEndereco;
                formCadastroPessoaSimplificado._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(_infoPessoa, _consumidorPadrao);
                formCadastroPessoaSimplificado._consumidorPadrao = _consumidorPadrao;
                formCadastroPessoaSimplificado.edtKm.EditValue = _infoPessoa.Km;
            }

            DialogResult dialogResult = formCadastroPessoaSimplificado.ShowDialog();
            if (dialogResult != DialogResult.Cancel)
            {
                // Yes reloads the person saved by the dialog and runs the normal customer lookup,
                // with _handlePessoa reset to 0 first.
                if (dialogResult == DialogResult.Yes)
                {
                    Pessoas pessoa = new PessoasBLL().getDadosPessoa(formCadastroPessoaSimplificado._handlePessoa);
                    _handlePessoa = 0;
                    executarLookupPessoa(pessoa, null);
                }
                else if (dialogResult == DialogResult.OK)
                {
                    // OK without a person handle falls back to the default consumer, or to 0 when
                    // none is loaded; in that case pessoa and the address stay null.
                    if(formCadastroPessoaSimplificado._handlePessoa == 0)
                        formCadastroPessoaSimplificado._handlePessoa = _consumidorPadrao != null ? _consumidorPadrao.Handle : 0;

                    // Example: "Cidade | SP" splits into "Cidade " and " SP", which become
                    // "Cidade" and "SP" after Trim and space removal; text without '|' gives an
                    // empty UF.
                    String[] cidadeUf = formCadastroPessoaSimplificado.lkpCidade.Text.Split('|');
                    Pessoas pessoa = null;
                    _enderecoPessoa = null;

                    if (formCadastroPessoaSimplificado._handlePessoa > 0)
                    {
                        pessoa = new PessoasBLL().getDadosPessoa(formCadastroPessoaSimplificado._handlePessoa);

                        // The address chosen in the dialog is used first; otherwise the person's
                        // billing address is used.
                        if (formCadastroPessoaSimplificado._handlePessoaEndereco > 0)
                            _enderecoPessoa = new PessoasBLL().getEnderecoPorHandle(formCadastroPessoaSimplificado._handlePessoaEndereco);
                        else
                            _enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);
                    }

                    // Same freight rule as in carregarPedidoSuspenso: the neighbourhood value or
                    // the standard parameter, overridden by the km table with a fallback to the
                    // standard parameter on error.
                    Decimal valorFrete = (_paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0) ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;
                    if (new PessoasBLL().getUtilizaTabelaFreteKm())
                    {
                        try
                        {
                            valorFrete = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, false);
                        }
                        catch (Exception ex)
                        {
                            String message = $"{ex.Message}\r\nFrete gerado utilizando o valor padrão.";
                            valorFrete = _paramValorFretePadrao;
                            ControlMessage.ShowMessageInformation(message);
                        }
                    }

                    // The control's null date is turned into a null birth date.
                    DateTime? dataNascimento = formCadastroPessoaSimplificado.edtDataNascimento.DateTime != DateTimeUtil.DataNula() ? (DateTime?)formCadastroPessoaSimplificado.edtDataNascimento.DateTime : null;

                    // The customer fields are filled from the dialog's controls, not from the
                    // reloaded person; an empty number field is passed as 0.
                    atualizaDadosPessoa(pessoa,
                        _enderecoPessoa,
                        formCadastroPessoaSimplificado.edtNome.Text,
                        formCadastroPessoaSimplificado.edtCnpjCpf.Text,
                        formCadastroPessoaSimplificado.edtIERg.Text,
                        formCadastroPessoaSimplificado.lkpLogradouro.Text,
                        formCadastroPessoaSimplificado.edtEndereco.Text,
                        !string.IsNullOrEmpty(formCadastroPessoaSimplificado.edtNumero.Text) ? Convert.ToInt32(formCadastroPessoaSimplificado.edtNumero.Text) : 0,
                        formCadastroPessoaSimplificado.edtComplemento.Text,
                        formCadastroPessoaSimplificado.lkpBairro.Text,
                        formCadastroPessoaSimplificado.edtCep.Text,
                        cidadeUf[0].Trim(),
                        cidadeUf.Count() > 1 ? cidadeUf[1].Replace(" ", "") : "",
                        formCadastroPessoaSimplificado.edtTelCelular.Text,
                        formCadastroPessoaSimplificado.edtTelefone.Text,
                        formCadastroPessoaSimplificado.edtEmail.Text,
                        valorFrete,
                        dataNascimento
                        );

                    // pessoa stays null when no customer handle was resolved, so it is checked
                    // first.
                    if (_paramUtilizarVendedorPessoa && pessoa != null && pessoa.VenHandle != null)
                    {
                        _vendedor = pessoa.VenHandle;
                        _vendedorItem = _vendedor;
                        atualizaTextForm();
                    }
                }

                retornoExecucao = true;
            }

            // After any non-cancelled dialog, item prices are recalculated. With loyalty enabled,
            // the loyalty button is shown when any balance entry has a balance at least equal to
            // its points value; this block never hides it.
            if (retornoExecucao)
            {
                recalcularPrecoItens();

                #region Fidelidade
                if (_fidelidadeManager != null)
                {
                    IList<FidelidadeSaldoDto> lstSaldo = _fidelidadeManager.GetSaldo(formCadastroPessoaSimplificado.edtCnpjCpf.Text);
                    var podeUtilizar = lstSaldo.Any(a => a.Saldo >= a.Pontuacao);
                    if (podeUtilizar)
                    {
                        btnFidelidade.Visible = true;
                    }
                }
                #endregion
            }
            // The dialog is disposed explicitly, after its CPF text has been read for the loyalty
            // lookup above.
            formCadastroPessoaSimplificado.Dispose();
            return retornoExecucao;
        }

        /// <summary>
        /// Saves the order first and opens the payment dialog only if that succeeds. Returns the
        /// result of salvarGerarPedido after OK, or 0 when saving fails or the dialog is not
        /// confirmed.
        /// </summary>
        private Int32 executarPagamentoPedido(Boolean faturarPedido)
        {
            Int32 pedidoFaturado = 0;
            if (salvarPedido(true, false))
            {
                using (FormFoodsPedidoPagamento formFoodsPedidoPagamento = new FormFoodsPedidoPagamento())
                {
                    formFoodsPedidoPagamento._modeloLancamento = _modeloLancamento;
                    formFoodsPedidoPagamento._handleTempPedido = _pedido.Handle;
                    formFoodsPedidoPagamento._infoPessoa = _infoPessoa;
                    formFoodsPedidoPagamento._faturamentoTotal = faturarPedido;
                    formFoodsPedidoPagamento._deliveryRetirar = chkRetirarNoBalcao.Checked;
                    formFoodsPedidoPagamento._EhAgendamento = (_tipoPedido.Modelo.Handle == (Int32)TipoPedidoZalneren.Agendamento);

                    if (formFoodsPedidoPagamento.ShowDialog() == DialogResult.OK)
                    {
                        // Items on screen are reloaded only when the dialog's last item handle is
                        // greater than the form's stored one.
                        if (formFoodsPedidoPagamento._bkpUltimoGipHandle > _bkpUltimoGipHandle)
                            atualizarItensDaTela();

                        // Note type, integration, customer, totals, installments and coupon from
                        // the dialog replace the form's values before the order is saved and
                        // generated again.
                        _tipoNota = formFoodsPedidoPagamento._tipoNota;
                        _integracao = formFoodsPedidoPagamento._integracao;
                        _infoPessoa = formFoodsPedidoPagamento._infoPessoa;
                        _handlePessoa = formFoodsPedidoPagamento._infoPessoa.Handle;
                        _totalPedido = formFoodsPedidoPagamento._totalPedido;
                        _valorAcrescimo = formFoodsPedidoPagamento._valorAcrescimo;
                        _valorOutros = formFoodsPedidoPagamento._valorOutros;
                        _valorDesconto = formFoodsPedidoPagamento._valorDesconto;
                        _valorFrete = formFoodsPedidoPagamento._valorFrete;
                        _valorTroco = formFoodsPedidoPagamento._valorTroco;
                        _pedidoParc = formFoodsPedidoPagamento._pedidoParcNovo;
                        _cupom = formFoodsPedidoPagamento._cupom;
                        _pedido.HandleCupom = formFoodsPedidoPagamento._cupom;

                        // When no payment condition is set, the first installment's condition is
                        // used.
                        if (_condicao == null && _pedidoParc != null && _pedidoParc.Count() > 0)
                            _condicao = _pedidoParc.FirstOrDefault().CndHandle;

                        edtValorFrete.EditValue = _valorFrete;
                        edtValorDesconto.EditValue = _valorDesconto;
                        // The surcharge editor shows surcharge and other charges combined;
                        // example: 2.00 surcharge and 1.50 others shows 3.50.
                        edtValorAcrescimo.EditValue = _valorAcrescimo + _valorOutros;
                        lblTotalPedido.Text = _totalPedido.ToString("N2");

                        pedidoFaturado = salvarGerarPedido(true, faturarPedido);
                    }
                }
            }
            return pedidoFaturado;
        }

        /// <summary>
        /// Rows whose _Cancelado column displays "Checked" in any letter case get a salmon
        /// background. Negative row handles, such as group rows, are skipped, and nothing happens
        /// when the grid has no such column.
        /// </summary>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                GridColumn column = view.Columns["_Cancelado"];
                if (column != null)
                {
                    string category = view.GetRowCellDisplayText(e.RowHandle, column);
                    if (!string.IsNullOrEmpty(category) && category.ToUpper() == "CHECKED")
                        e.Appearance.BackColor = Color.Salmon;
                }                
            }
        }

        private void gerarSenhaBalcao()
        {
            // Asks the BLL for a new counter ticket number from the Foods configuration and shows
            // it in the label.
            _senhaBalcao = new FoodsBLL().gerarSenhaBalcao(_foodsConfig);
            lblSenhaBalcao.Text = "Senha: " + _senhaBalcao.ToString();
        }
        private void atualizaTextForm()
        {
            // The title shows the launch model, the branch name and the salesperson's name, left
            // blank when no salesperson is set; _filial must already be set.
            this.Text = $"Foods ({_modeloLancamento}) - Filial: {_filial.Nome} | Vendedor: {((_vendedor != null) ? _vendedor.Nome : "")}";
        }

        #endregion

    }
}
