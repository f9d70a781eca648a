/*
 * Turns a saved order into fiscal notes and, depending on parameters, sends the first note as an
 * NFC-e (model 65) or a CF-e through SAT (model 59). It also loads temporary and suspended orders
 * into the form, shows the customer's history and balances, and sets up the item editors.
 * gerarNota runs the note generator inside a retried transaction, then uses only the first
 * returned note for transmission and for the final report. carregarPedidoSuspenso deletes the
 * current temporary order, builds a new one from the selected orders and hands it to
 * carregarTempPedido, which fills the shared underscore fields before refreshing grids and totals.
 * excluirTempPedido is the only place here that resets _pedido and _pedidosSuspensos.
 */
using FoodsTIndicadorPresenca = Zalneren.EDoc.NFCe.IndicadorPresencaComprador;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using NHibernate;
using NHibernate.SqlCommand;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.EDoc.CFE;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Util;
using Zalneren.Integracao.Foods.Solucoes;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        /// <summary>
        /// Generates the notes for handlePedido, then handles NFC-e or CF-e transmission and the
        /// note report for the first generated note only. If generation fails for good, the error
        /// is shown and nothing after the retry loop runs.
        /// </summary>
        private void gerarNota(int handlePedido)
        {
            // Stays null unless a commit succeeds, so any final failure skips the whole
            // transmission and report block below.
            List<pPDV_GerarNotaFrenteLoja> _listaHandleNotas = null;

            // Zero is passed as the cash shift when cash control is off; otherwise the open cash
            // shift for the logged user supplies the handle.
            int handleTurnoCaixa = geraControleDeCaixa()
                                       ? new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle
                                       : 0;

            // Tenta até 6 vezes, caso ocorra deadlock
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Each attempt ends in one of three ways. Success reaches the break after the catch. A
            // transient SqlException on attempts 1 to 5 sleeps and continues. The sixth transient
            // error, or any other error, rolls back, shows the message and breaks. The worst case
            // waits 5 × 2 s = 10 s before giving up.
            for (int i = 1; i <= 6; i++)
            {
                try
                {
                    entityManager.BeginTransaction();
                    _listaHandleNotas = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, handleTurnoCaixa, GlobalConfig.ConfigLicenca.CnpjCpfCliente);
                    entityManager.CommitTransaction();
                    // _cupom is cleared only after a successful commit; a failed attempt leaves it
                    // as it was.
                    _cupom = null;
                }
                catch (Exception ex)
                {
                    // TratarException is applied before the type test, so the SqlException is
                    // looked for in what that call returns, not in the raw exception.
                    if (Funcoes.TratarException(ex) is SqlException && IsTransient(Funcoes.TratarException(ex) as SqlException))
                    {
                        if (i == 6)
                        {
                            entityManager.RollBackTransaction();
                            ControlMessage.ShowMessageError(Funcoes.TratarException(ex).Message);
                            break;
                        }
                        // The pause comes before the next BeginTransaction; on the sixth attempt
                        // no pause happens because the loop breaks first.
                        Thread.Sleep(2000);
                    }
                    else
                    {
                        entityManager.RollBackTransaction();
                        ControlMessage.ShowMessageError(Funcoes.TratarException(ex).Message);
                        break;
                    }
                    // Reached only after the transient-error pause, so the loop starts another
                    // attempt; non-transient and final errors never get here because they break.
                    continue;
                }
                break;
            }

            if (_listaHandleNotas != null)
            {
                EntityManagerBLL em = new EntityManagerBLL();
                // Only the handle of the first item is queried; any further notes in the list are
                // ignored by this method.
                IQueryable<Notas> notas = em.Consultar<Notas>(x => x.Handle == _listaHandleNotas[0].HANDLE_NOTAS);
                if (notas.Any())
                {
                    Notas nota = notas.First();
                    // docEletronicoBll is rebuilt for every generated note from its model and the
                    // form's branch, so later send, print and view calls use this note's settings.
                    docEletronicoBll = new DocEletronicoBll((int)nota.ModeloDocto, _filial.Handle, GlobalUsuario.Usuario.Login);

                    var sugerirVendaNaModalidade = "";
                    var sugerirEnvioCFe = "";

                    // Both NFC-e and CF-e handling sit inside this check, so neither document is
                    // sent when the NFC-e module parameter is off. The report at the end still
                    // runs.
                    if (_paramUtilizaModuloNFCe)
                    {
                        /*Verifica se e uma NFC-e*/
                        sugerirVendaNaModalidade = (nota.ModeloDocto == 65 && nota.NfOrigem == "P")
                                                       ? _paramEnvioNFCe
                                                       : "0";

                        // _paramEnvioNFCe applies only to a model 65 note with NfOrigem "P"; any
                        // other note yields "0". A value of "1" sends without asking, "2" asks
                        // first, and any other value skips the NFC-e step. For example, a model 59
                        // note always gets "0" here.
                        if (sugerirVendaNaModalidade == "1" ||
                            (sugerirVendaNaModalidade == "2" &&
                             ControlMessage.ShowMessageConfirmation(
                                 string.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NFC-e desta nota ?",
                                               _listaHandleNotas[0].HANDLE_NOTAS.ToString()))))
                        {
                            // Errors while reading the configuration, checking the service or
                            // saving mode changes are caught here and shown as information, so the
                            // CF-e check and the report still run.
                            try
                            {
                                int handleNota = _listaHandleNotas[0].HANDLE_NOTAS;

                                ConfigNfce config = NFCeBLL.getConfiguracoesPorFilial(_filial);
                                ReturnApiDTO retorno = docEletronicoBll.StatusServicoReceita(handleNota);
                                // verificou becomes false only when an alert interval is set and
                                // the stored next-alert time has not yet passed. With an interval
                                // of 30 and a stored time 30 minutes ahead, a sale placed 15
                                // minutes later does not offer the switch back to NORMAL.
                                var verificou = true;
                                if (config.IntervaloAvisoOffline > 0)
                                {
                                    if (!(DateTime.Now > config.UltimoAvisoOffline) && config.UltimoAvisoOffline != null)
                                    {
                                        verificou = false;
                                    }
                                }

                                // Only one of three branches runs. The first returns to NORMAL
                                // when the service is up, the mode is OFFLINE, the alert is due
                                // and the user agrees. The second only postpones the next alert.
                                // The third forces OFFLINE when the service is down in any other
                                // mode. If the user refuses the first branch, the second can still
                                // postpone the alert.
                                if (verificou && retorno.isValid && config.ReceitaModo == "OFFLINE" &&
                                    ControlMessage.ShowMessageConfirmation(
                                        "O servidor para envio da NFC-e está com status '" + retorno.msg +
                                        "'.\nDeseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?"))
                                {
                                    config.ReceitaModo = "NORMAL";
                                    config.ContingenciaDataHora = null;
                                    config.ContingenciaJustificativa = "";
                                    // The next alert time is now plus IntervaloAvisoOffline
                                    // minutes; an interval of 15 at 14:00 gives 14:15.
                                    config.UltimoAvisoOffline = DateTime.Now.AddMinutes(config.IntervaloAvisoOffline);
                                    // Every branch that changes config calls Clear on a new
                                    // EntityManagerBLL before the update by config.Handle, and all
                                    // three keep this same order.
                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                                }
                                else if (config.IntervaloAvisoOffline > 0 && config.UltimoAvisoOffline < DateTime.Now && (retorno.isValid || config.ReceitaModo == "OFFLINE"))
                                {
                                    config.UltimoAvisoOffline = DateTime.Now.AddMinutes(config.IntervaloAvisoOffline);
                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                                }
                                else if (retorno.isValid == false && config.ReceitaModo != "OFFLINE")
                                {
                                    ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NFC-e no modo '" + config.ReceitaModo + "', devido a algum problema de transmissão.\nNesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");
                                    config.ReceitaModo = "OFFLINE";
                                    // Contingency starts at the current moment with the
                                    // justification returned by NFCeBLL, and the NFC-e is then
                                    // sent in OFFLINE mode by the Enviar call below.
                                    config.ContingenciaDataHora = DateTime.Now;
                                    config.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();
                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                                }

                                // The wait box is closed right after Enviar and again in finally,
                                // so it also closes when Enviar throws.
                                ControlMessage.ShowMessageWait(
                                    string.Format("Gerando NFC-e da nota {0}, aguarde...", handleNota));
                                try
                                {
                                    ReturnApiDTO rdto = docEletronicoBll.Enviar(handleNota, GlobalUsuario.Usuario.Login);
                                    ControlMessage.CloseMessageWait();

                                    // A note counts as authorized only when the call is valid and
                                    // cstat is in Constantes._cStatNFeAutorizada. Only then, and
                                    // only when DanfceImprimirAutomatico is 3, is the print or
                                    // view dialog offered; other settings show nothing here.
                                    if (rdto.isValid && Constantes._cStatNFeAutorizada.Contains(rdto.cstat))
                                    {
                                        if (config.DanfceImprimirAutomatico == 3)
                                        {
                                            FormMessageImprimirVisualizar formTela =
                                                new FormMessageImprimirVisualizar
                                                {
                                                    edtMensagem =
                                                    {
                                                        Text =
                                                            string.Format("Nota {0} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", handleNota)
                                                    }
                                                };
                                            // The dialog is disposed before its result is used. OK
                                            // prints, Yes previews, and any other result does
                                            // nothing.
                                            DialogResult result = formTela.ShowDialog();
                                            formTela.Dispose();

                                            if (result == DialogResult.OK)
                                                docEletronicoBll.Imprimir(handleNota);
                                            else
                                            {
                                                if (result == DialogResult.Yes)
                                                    docEletronicoBll.Visualizar(handleNota);
                                            }
                                        }
                                    }
                                    else if (rdto.isValid)
                                    {
                                        if (config.ReceitaModo != "OFFLINE")
                                        {
                                            ControlMessage.ShowMessage(
                                                string.Format("Nota {0} -> NFC-e enviada com sucesso.", handleNota));
                                        }
                                        else if (ControlMessage.ShowMessageConfirmationDefaultNo(
                                            string.Format("Nota {0} -> NFC-e enviada com sucesso.", handleNota) +
                                            "\n\nDeseja visualizar a DANFCE ?"))
                                        {
                                            docEletronicoBll.Visualizar(handleNota);
                                        }
                                    }
                                    else
                                    {
                                        ControlMessage.ShowMessageError(
                                            string.Format("Nota {0} -> Ocorreu um erro ao enviar a NFC-e:\n\n{1}", handleNota, rdto.msg));
                                        // Only for statuses 704 and 703 is the time zone update
                                        // tried, and the user is told only when FaturamentoUtil
                                        // reports that it changed something.
                                        if (rdto.cstat == 704 || rdto.cstat == 703)
                                        {
                                            if (new FaturamentoUtil().AtualizarFusoHorario())
                                                ControlMessage.ShowMessageInformation(ResourceMessage
                                                    .FusoHorarioAtualizado);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Send failures are shown as information, not as an error, and
                                    // the method goes on to the CF-e check.
                                    ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex).Message);
                                }
                                finally
                                {
                                    ControlMessage.CloseMessageWait();
                                }
                            }
                            catch (Exception ex)
                            {
                                ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex).Message);
                            }
                        }

                        /*Verifica se e uma CF-e*/
                        sugerirEnvioCFe = (nota.ModeloDocto == 59 && nota.NfOrigem == "P")
                                              ? _paramEnvioNFCe
                                              : "0";

                        // The CF-e step uses the same _paramEnvioNFCe values as the NFC-e step
                        // ("1" automatic, "2" ask), but only for a model 59 note with NfOrigem
                        // "P". A note can match only one of the two steps because the model
                        // numbers differ.
                        if (sugerirEnvioCFe == "1" ||
                            (sugerirEnvioCFe == "2" &&
                             ControlMessage.ShowMessageConfirmation(
                                 string.Format("Foi gerada a nota {0}\n\nDeseja enviar o CF-e desta nota ?",
                                               _listaHandleNotas[0].HANDLE_NOTAS.ToString()))))
                        {
                            // The wait message is closed right after GerarVenda returns, and
                            // again in the finally block so it never stays open when GerarVenda
                            // throws.
                            ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");
                            try
                            {
                                var bll = new CFeBll();
                                // The note entity itself is passed to GerarVenda. A result that is
                                // not valid is shown as a plain message, while thrown errors go to
                                // the catch below as information.
                                RetornoSat retornoSat = bll.GerarVenda(nota); //Enviando a venda para o SAT.
                                ControlMessage.CloseMessageWait();

                                if (!retornoSat.IsValid)
                                    ControlMessage.ShowMessage(string.Format("{0}", retornoSat.Message));
                            }
                            catch (Exception ex)
                            {
                                ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex).Message);
                            }
                            finally
                            {
                                ControlMessage.CloseMessageWait();
                            }
                        }
                    }

                    // The note report runs for the first note whenever it was found, whatever
                    // happened with NFC-e or CF-e and even when the NFC-e module is off.
                    bool relProfessional =
                        NotasUtil.ExecutarRelatorioNota(_listaHandleNotas[0].HANDLE_NOTAS, false);
                }
            }
        }

        /// <summary>
        /// Loads the temporary order by handle and copies its fields into the form state, then
        /// refreshes the screen. When Load returns null, no field or control is touched.
        /// </summary>
        private void carregarTempPedido(int handleTempPedido)
        {
            _pedido =
                new EntityManagerNHibernate().Load<TempPedidos>(handleTempPedido);
            if (_pedido != null)
            {
                _filial = _pedido.FilHandle;
                _tipoPedido = _pedido.TPedHandle;
                _integracao = _pedido.Integracao;
                // A TnoHandle of 0 or less leaves _tipoNota null, which matters for the presence
                // indicator fallback below. TraHandle is treated the same way for _transportadora.
                _tipoNota = _pedido.TnoHandle > 0
                                ? new EntityManagerNHibernate().Load<Tiponota>(_pedido.TnoHandle)
                                : null;
                // _vendedor keeps its previous value when the order has no seller. The fields that
                // follow are overwritten even when the order holds null.
                if (_pedido.VenHandle != null)
                    _vendedor = _pedido.VenHandle;
                _condicao = _pedido.CndHandle;
                _preco = _pedido.Preco;
                _frete = _pedido.Frete;
                _observacao = _pedido.Observacao;

                // When the order has no presence indicator, the value falls back to the note
                // type's indicator, or to 0 when _tipoNota is null because TnoHandle is 0.
                _indicadorPresenca = (_pedido.IndicadorPresenca.HasValue)
                                         ? _pedido.IndicadorPresenca.Value
                                         : ((_tipoNota != null) ? _tipoNota.IndicadorPresenca : (Int16)0);

                _transportadora = _pedido.TraHandle > 0
                                      ? new EntityManagerNHibernate().Load<Transportadoras>(
                                          _pedido.TraHandle)
                                      : null;
                _valorAcrescimo = _pedido.ValorAcrescimo;
                _valorOutros = _pedido.ValorOutros;
                _valorDesconto = _pedido.ValorDesconto;
                _valorFrete = _pedido.ValorFrete;
                _valorTroco = _pedido.ValorTroco;
                // A missing counter password becomes 0, and carregarPedidoSuspenso treats 0 as the
                // cue to generate a new one.
                _senhaBalcao = _pedido.FoodsBalcaoSenha == null
                                   ? 0
                                   : _pedido.FoodsBalcaoSenha.Value;

                // Items and installments are reloaded from the database for this temporary order,
                // replacing whatever lists the form held before.
                _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);

                _pedidoParc = new PedidoBLL().ListTempPedidosParc(_pedido);

                lblSenhaBalcao.Text = "Senha: " + _senhaBalcao.ToString();

                // The pick-up box starts checked only outside Balcão mode and when there is no
                // carrier. A delivery order without a carrier gets a check; a Balcão launch never
                // does.
                chkRetirarNoBalcao.Checked = (_modeloLancamento != "Balcão") && (_transportadora == null);

                edtPrevisaoTempo.EditValue = _pedido.PrevisaoMinutos;

                // The estimate, suspended items, item grid and totals are refreshed in this order,
                // all before the person lookup and the branch label.
                AtualizarTempo(_pedido.PrevisaoMinutos);

                atualizarListaItensSuspensos();
                atualizarGridItens();
                atualizarTotaisPedido();

                executarLookupPessoa(_pedido.PesHandle, _pedido.PecHandle, false);

                // The branch lookup text is set by hand and its popup is cancelled. When _filial
                // is null the lookup is left unchanged.
                if (_filial != null)
                {
                    lkpFilial.Text = _filial.HandleNome;
                    lkpFilial.CancelPopup();
                    lkpFilial.ForeColor = Color.Black;
                }

                // Copied after the refreshes above, so the backup holds _totalPedido as it stands
                // once this order is loaded.
                _bkpTotalPedido = _totalPedido;

                // The courier lookup is filled last, after _transportadora has been set from the
                // order.
                preencherLookupEntregador();
            }
        }

        /// <summary>
        /// Replaces the current temporary order with a copy built from the selected suspended
        /// orders. If the user declines a delivery/counter switch, the method returns before
        /// anything is built, the previous temporary order is kept and false is returned.
        /// </summary>
        private bool carregarPedidoSuspenso(IList<GPedidos> pedidos, bool ehLancamentoUltimoPedido = false)
        {
            // These flags record which switch the user accepted; they are applied only after
            // carregarTempPedido, which would otherwise overwrite the new order and note types.
            var lancarEmBalcaoAPedidoDelivery = false;
            var lancarEmDeliveryAPedidoBalcao = false;
            // Only the first selected order is checked. In Balcão mode a delivery-type order
            // always prompts. In Delivery mode a Balcão-type order prompts only when one of the
            // two transform parameters is on; otherwise it loads unchanged.
            if (pedidos != null && _modeloLancamento == "Balcão")
            {
                if (pedidos[0].TpedHandle != null &&
                    _foodsConfigFilial.HandleTipoPedidoDelivery != null &&
                    pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoDelivery.Handle)
                {
                    if (ControlMessage.ShowMessageConfirmation("Este pedido é do Delivery, deseja trocar para Balcão ?"))
                        lancarEmBalcaoAPedidoDelivery = true;
                    else
                        return false;
                }
            }
            else
            {
                if (pedidos != null && _modeloLancamento == "Delivery" &&
                    (_paramTransformarDeliveryEmBalcao || _paramTransformarBalcaoEmDelivery))
                {
                    if (pedidos[0].TpedHandle != null && _foodsConfigFilial.HandleTipoPedidoBalcao != null &&
                        pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoBalcao.Handle)
                    {
                        if (ControlMessage.ShowMessageConfirmation("Este pedido é do Balcão, deseja trocar para Delivery ?"))
                            lancarEmDeliveryAPedidoBalcao = true;
                        else
                            return false;
                    }
                }
            }

            // From here on the previous temporary order is gone and its suspended orders are
            // released, even if the new temporary order comes back null. In that case nothing is
            // loaded and true is still returned.
            excluirTempPedido();
            chkRetirarNoBalcao.Checked = false;

            TempPedidos newPedido = new PedidoBLL().gerarTempPedidoDoPedido(pedidos, GlobalUsuario.Usuario.Login, DateTimeUtil.GetDataHoraAtual(), ehLancamentoUltimoPedido);
            if (newPedido != null)
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                try
                {
                    // When launching the last order, _pedidosSuspensos is not set, so a later
                    // excluirTempPedido does not release these orders.
                    if (!ehLancamentoUltimoPedido)
                    {
                        _pedidosSuspensos = pedidos;
                    }

                    // The first order's branch is set before loading, but carregarTempPedido then
                    // sets _filial again from the new temporary order's FilHandle.
                    filialMaisProxima = pedidos[0].FilHandle;
                    _filial = filialMaisProxima;

                    carregarTempPedido(newPedido.Handle);

                    // Switching to Balcão keeps an existing counter password and generates one
                    // only when it is 0. Freight and courier fields are cleared unless the Balcão
                    // note type's presence indicator is Entrega.
                    if (lancarEmBalcaoAPedidoDelivery)
                    {
                        if (_senhaBalcao == 0)
                            gerarSenhaBalcao();
                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                        if (_tipoNota != null)
                            _frete =
                                FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        // With no Balcão note type configured, the indicator falls back to 0,
                        // which also leads to the freight being zeroed below.
                        _indicadorPresenca = (_tipoNota != null) ? _tipoNota.IndicadorPresenca : (Int16)0;
                        if (_indicadorPresenca != (short)FoodsTIndicadorPresenca.Entrega)
                        {
                            atualizarValorFrete(0);
                            limparCamposEntregador();
                        }
                    }

                    // Switching to Delivery sets the freight from the neighbourhood value when
                    // freight is enabled and that value is above zero, otherwise from the default.
                    // With freight enabled and a neighbourhood value of 5.00, 5.00 is added; with
                    // 0 the default is used. The per-km table, when active, replaces either
                    // result.
                    if (lancarEmDeliveryAPedidoBalcao)
                    {
                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
                        if (_tipoNota != null)
                            _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        _indicadorPresenca = (_tipoNota != null) ? _tipoNota.IndicadorPresenca : (Int16)0;

                        decimal freteAdicionar = (_paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null &&
                                                  _enderecoPessoa.BaiHandle.Valor > 0) ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;
                        if (new PessoasBLL().getUtilizaTabelaFreteKm())
                        {
                            try
                            {
                                // A failure in the per-km calculation does not stop the load; the
                                // default freight is used and the error text is shown together
                                // with that notice.
                                freteAdicionar = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, true);
                            }
                            catch (Exception ex)
                            {
                                string errorMsg = string.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão.");
                                freteAdicionar = _paramValorFretePadrao;
                                ControlMessage.ShowMessageInformation(errorMsg);
                            }
                        }
                        atualizarValorFrete(freteAdicionar);

                        // The default carrier is applied only for an Entrega indicator, and the
                        // pick-up box then shows whether any carrier ended up set.
                        if (_transportadoraPadrao != null && _indicadorPresenca == (short)FoodsTIndicadorPresenca.Entrega)
                        {
                            _transportadora = _transportadoraPadrao;
                            preencherLookupEntregador();
                        }
                        chkRetirarNoBalcao.Checked = _transportadora == null;

                        // Writing the freight back into the first order makes atualizaDadosPessoa
                        // below receive the newly calculated value.
                        pedidos[0].ValorFrete = freteAdicionar;
                    }

                    // Any exception while rebuilding the customer data, including Substring on an
                    // address shorter than the prefix plus one space, falls back to looking the
                    // person up from the new temporary order.
                    try
                    {
                        var siglaLogradouro = "";
                        var cliEndereco = pedidos[0].CliEndereco;
                        var val = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(pedidos[0].CliEnderecoCompleto);
                        // When a street-type prefix is found and the address starts with that
                        // prefix and a space, the first occurrence is removed. With prefix "R", "R
                        // Alfa 10" becomes "Alfa 10".
                        if (val.Item1 != null) //se é diferente de vazio 
                        {
                            siglaLogradouro = val.Item1.Sigla;
                            if (cliEndereco.Substring(0, siglaLogradouro.Length + 1) == siglaLogradouro + " ")
                                cliEndereco = cliEndereco.ReplaceFirst(siglaLogradouro + " ", "");
                        }

                        //Busca telefones da pessoa
                        List<PessoasFone> listaTelefoneEntidade = new PessoasBLL().ListTelefonesDoEndereco(pedidos[0].PecHandle).Where(w => w.Tipo == "Celular").ToList();
                        // The order's stored phone is passed as the phone, while the mobile is the
                        // "Celular" entry with the highest Handle for the address, or empty when
                        // there is none.
                        string primeiroTelefone = pedidos[0].CliFone;
                        string primeiroCelular = listaTelefoneEntidade.Any() ? listaTelefoneEntidade.OrderByDescending(o => o.Handle).FirstOrDefault().NumeroSemMascara : "";

                        // The street number is passed as an int only when it is above zero;
                        // otherwise 0 is passed.
                        atualizaDadosPessoa(pedidos[0].PesHandle, pedidos[0].PecHandle, pedidos[0].CliNome, pedidos[0].CliCgcCpf, pedidos[0].CliInscRg, siglaLogradouro, cliEndereco, (pedidos[0].CliNumeroEndereco > 0) ? Convert.ToInt32(pedidos[0].CliNumeroEndereco) : 0, pedidos[0].CliComplemento, pedidos[0].CliBairro,
                                       pedidos[0].CliCep, pedidos[0].CliCidade, pedidos[0].CliEstado, primeiroCelular, primeiroTelefone, pedidos[0].CliEmail, pedidos[0].ValorFrete, pedidos[0].PesHandle.DtNascimento);
                    }
                    catch (Exception)
                    {
                        executarLookupPessoa(newPedido.PesHandle, newPedido.PecHandle, true);
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                // This runs after the wait box closes and whether or not a switch happened. An
                // order type whose model handle is 160 disables saving, invoicing, the extract and
                // the orders button.
                if (_tipoPedido.Modelo.Handle == 160)
                {
                    btnSalvarPedido.Enabled = false;
                    btnFaturarPedido.Enabled = false;
                    btnExtratoPedido.Enabled = false;
                    btnPedidos.Enabled = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both history lists are cleared first, so the default consumer or a null person leaves
        /// the grids empty. For anyone else, up to 20 settled model 157 orders and up to 20 of
        /// their items are loaded, and the label shows them against the full count, for example "20
        /// de 57".
        /// </summary>
        private void carregarHistoricoPedidosPessoa(Pessoas pessoa)
        {
            _ultimosPedidosDaPessoa = null;
            _ultimosProdutosDaPessoa = null;

            if (pessoa != null && pessoa.Handle != _consumidorPadrao.Handle)
            {
                _ultimosPedidosDaPessoa = new FoodsBLL().ListPedidosBaixadosPorPessoaModelo(pessoa.Handle, 157, 20);
                _ultimosProdutosDaPessoa = new FoodsBLL().ListGItensPedFoodsPorListaPedidos(_ultimosPedidosDaPessoa, 20);

                int qtdUltimosPedidosDaPessoa = new FoodsBLL().getQtdPedidosBaixadosPorPessoaModelo(pessoa.Handle, 157);
                lblUltPedidosQtde.Text = (_ultimosPedidosDaPessoa != null ? _ultimosPedidosDaPessoa.Count().ToString() : "0") + " de " + qtdUltimosPedidosDaPessoa.ToString();
            }
            else
                lblUltPedidosQtde.Text = "0";

            // The grids are refreshed on every path, so they always match the cleared or newly
            // loaded lists.
            atualizarGridUltimosPedidos();
            atualizarGridUltimosProdutos();
        }

        /// <summary>
        /// Balances are queried only when the parameter is on and the person is not the default
        /// consumer; otherwise fixed "0.00" texts are shown in black.
        /// </summary>
        private void exibirInformacoesFinanceirasPessoa(Pessoas pessoa)
        {
            if (_paramExibirInformacoesFinanceirasCliente && pessoa != null && pessoa.Handle != _consumidorPadrao.Handle)
            {
                decimal total = PessoasBLL.getSaldoCcPessoa(pessoa.Handle);
                lblClienteSaldoCC.Text = total.ToString("N2");

                // Positive current-account balances show green, negative ones red, and exactly
                // zero black.
                if (total > 0)
                    lblClienteSaldoCC.ForeColor = Color.Green;
                else if (total < 0)
                    lblClienteSaldoCC.ForeColor = Color.Red;
                else
                    lblClienteSaldoCC.ForeColor = Color.Black;

                // The receivable total is asked for across the whole date span the code passes, so
                // every open receivable of the person counts.
                decimal totalReceber = new FinanceiroBLL().TotalAReceberAbertoPessoa(pessoa, Convert.ToDateTime("01/01/1900"), Convert.ToDateTime("31/12/9999"));
                lblClienteSaldoCR.Text = totalReceber.ToString("N2");
            }
            else
            {
                lblClienteSaldoCC.Text = "0.00";
                lblClienteSaldoCC.ForeColor = Color.Black;
                lblClienteSaldoCR.Text = "0.00";
            }
        }

        /// <summary>
        /// Does nothing for a new order with a Handle of 0 or less. Otherwise it releases the
        /// suspended orders, deletes the temporary order and leaves _pedido as an empty TempPedidos
        /// rather than null, so later reads of _pedido still work.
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
        /// Any launch mode other than "Balcão" gets the delivery order type. With no branch
        /// configuration the result is null.
        /// </summary>
        private Tipopedido getTipoPedidoPadrao()
        {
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
        /// Follows the same rule as getTipoPedidoPadrao, but for note types: "Balcão" gets the
        /// Balcão note type, any other mode the delivery one, and a missing configuration gives
        /// null.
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
        /// Opens the pending order list for the current branch. On OK it loads the selected orders
        /// and invoices straight away only if loading succeeded and the user left through the
        /// invoice button; otherwise focus goes to the item lookup.
        /// </summary>
        private void chamarSelecaoPedidoSuspenso()
        {
            using (
                FormFoodsListaPedidosPendentes form = new FormFoodsListaPedidosPendentes(true)
                {
                    _filial = _filial
                })
            {
                form._listTiposPedido = new List<Tipopedido>();
                // The type filter gets the delivery order type of every FoodsConfigFilial with a
                // positive handle, not only the current branch's.
                var fcf = managerBll.Consultar<FoodsConfigFilial>(c => c.Handle > 0).ToList();
                foreach (FoodsConfigFilial foodsConfigFilial in fcf)
                {
                    form._listTiposPedido.Add(foodsConfigFilial.HandleTipoPedidoDelivery);
                }
                form._modeloPedido = _modeloLancamento;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (carregarPedidoSuspenso(form._pedidosSelecionados) && form._saiuPeloBotaoFaturar)
                        btnFaturarPedido_Click(null, null);
                    else
                        lkpItem.Focus();
                }
            }

            // This runs even when the dialog was cancelled. The deleted-items button is shown only
            // when the current order's GPE handle has at least one deletion log.
            if (_pedido.GpeHandle.HasValue)
            {
                var itensExcluidos = managerBll.Consultar<LogExclusao_G_ITENS_PED>(c => c.GPE_HANDLE.Handle == _pedido.GpeHandle).ToList();
                if (itensExcluidos.Count > 0)
                    btnItensExcluidos.Visible = true;
                else
                    btnItensExcluidos.Visible = false;
            }
        }

        /// <summary>
        /// ReadOnly and TabStop stay in step, so a locked quantity editor is also skipped by Tab.
        /// The two methods that follow do the same for the unit value and the total.
        /// </summary>
        private void habilitarQuantidadeItem(bool habilitar)
        {
            edtItemQuantidade.Properties.ReadOnly = !habilitar;
            edtItemQuantidade.TabStop = !edtItemQuantidade.Properties.ReadOnly;
        }

        private void habilitarValorUnitarioItem(bool habilitar)
        {
            edtItemValor.Properties.ReadOnly = !habilitar;
            edtItemValor.TabStop = !edtItemValor.Properties.ReadOnly;
        }

        private void habilitarTotalItem(bool habilitar)
        {
            edtItemTotal.Properties.ReadOnly = !habilitar;
            edtItemTotal.TabStop = !edtItemTotal.Properties.ReadOnly;
        }

        /// <summary>
        /// Quantity and value each get one format string, "N0" followed by the configured mask, and
        /// it is applied to the grid column and to the editor's edit mask, display format and edit
        /// format alike.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            edtItemQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }
    }
}
