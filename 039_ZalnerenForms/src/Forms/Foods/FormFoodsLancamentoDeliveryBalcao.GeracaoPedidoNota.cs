/*
 * Turns a temporary food order (delivery or counter) into a real order, then into an invoice, and
 * sends the fiscal document. carregarTempPedido loads the temporary order and fills the form
 * fields and controls, gerarPedido checks any suspended source orders and creates the order in one
 * transaction, and gerarNota or gerarNotaTef then create the invoice from the returned order
 * handle. The methods share form fields such as _pedido, _pedidosSuspensos, _filial, _cupom and
 * _handlenota, so carregarTempPedido must run before gerarPedido, and gerarPedido's handle feeds
 * the invoice step. A returned handle of 0 means nothing was created.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// Compared with the literal "Balcão" to choose counter behaviour, and passed to every
        /// order print call.
        /// </summary>
        public String _modeloLancamento;
        public SigFiliais _filial;
        public Vendedores _vendedor;
        /// <summary>
        /// Customer data read by gerarPedido; its fields are passed to the order procedure one by
        /// one.
        /// </summary>
        private InformacoesPessoa _infoPessoa;
        /// <summary>
        /// Temporary order loaded by carregarTempPedido; its Handle is the input to order
        /// generation.
        /// </summary>
        private TempPedidos _pedido;
        private IList<TempPedidosItem> _pedidoItem;
        private IList<TempPedidosParc> _pedidoParc;
        /// <summary>
        /// Orders that were suspended and reopened; gerarPedido checks them against the database
        /// and then excludes them inside the new order's transaction.
        /// </summary>
        private IList<GPedidos> _pedidosSuspensos;
        private Tipopedido _tipoPedido;
        private Tiponota _tipoNota;
        public Integracoes _integracao;
        private Condicoes _condicao;
        private Transportadoras _transportadora;
        private string _frete;
        private string _preco;
        private string _observacao;
        /// <summary>
        /// Taken from the temporary order when it has a value, otherwise from the note type's
        /// default.
        /// </summary>
        private short _indicadorPresenca;
        private bool _paramUtilizaModuloNFCe;
        /// <summary>
        /// Sending mode for the NFC-e or CF-e: "1" sends without asking, "2" asks first, and any
        /// other value skips sending.
        /// </summary>
        private String _paramEnvioNFCe;
        /// <summary>
        /// When set, a delivery order marked "retirar no balcão" is treated as a counter order.
        /// </summary>
        private bool _paramTransformarDeliveryEmBalcao;
        private FidelidadeManager _fidelidadeManager;
        /// <summary>
        /// Cleared after an invoice commits, so the coupon is not applied to a later sale.
        /// </summary>
        private CupomDesconto _cupom;
        private DocEletronicoBll docEletronicoBll;

        /// <summary>
        /// Handle of the first invoice created by gerarNota or gerarNotaTef.
        /// </summary>
        private int _handlenota;


        #region Valores
        private decimal _valorAcrescimo;
        private decimal _valorOutros;
        private decimal _valorDesconto;
        private decimal _valorFrete;
        private decimal _valorTroco;
        private decimal _totalPedido;
        /// <summary>
        /// Counter ticket number shown on lblSenhaBalcao; 0 when the temporary order has none.
        /// </summary>
        private int _senhaBalcao;
        /// <summary>
        /// Order total as it was right after loading, kept next to the live _totalPedido.
        /// </summary>
        private decimal _bkpTotalPedido;
        #endregion

        #region Inicializa
 

        /// <summary>
        /// Threshold for item GipHandle values: items on a suspended order with a higher value were
        /// added elsewhere after the screen loaded them.
        /// </summary>
        private int _bkpUltimoGipHandle;

        #endregion

        #region Pedido Delivery
        /// <summary>
        /// Returns the new order handle, or 0 when a check stops the operation or any step fails.
        /// faturarPedido only affects whether the order is sent to FoodyDelivery. Errors are caught
        /// here and shown to the user, not thrown.
        /// </summary>
        private int gerarPedido(bool faturarPedido)
        {
            var handlePedido = 0;

            // Filled only after the order transaction commits, so the catch block can tell whether
            // an order already exists.
            var _listaHandles = new List<int>();
            try
            {
                #region Validacoes sobre pedidos suspensos
                // Runs before any transaction is opened, so stopping here leaves the database
                // unchanged.
                if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                {
                    foreach (var _pedidoSuspenso in _pedidosSuspensos)
                    {
                        if (_pedidoSuspenso == null)
                            continue;

                        // Reloads the order from the database because its status may have changed
                        // since it was suspended.
                        var _rPedido = new PedidoBLL().LoadPedido(_pedidoSuspenso.Handle);
                        // Only "Pendente" and "***" allow the operation; any other status stops it
                        // with a message and a return of 0.
                        if (_rPedido != null && _rPedido.FSituacao != "Pendente" && _rPedido.FSituacao != "***")
                        {
                            ControlMessage.ShowMessage(
                                "Esta operação não será permitida.\r\n" +
                                "Porque o Pedido de Origem (" + _rPedido.Handle + ") está com status = " + _rPedido.FSituacao + "."
                                );

                            return 0;
                        }

                        //Verificar se houve alteracao nesse pedido, inclusao de itens, etc e chama a controlemessage
                        var _rPedidoItensMaiores = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(_rPedido, _bkpUltimoGipHandle);
                        // Items added by another instance are copied into the temporary order and
                        // the screen is refreshed. The method then returns 0 so the user can
                        // review the new items before generating again.
                        if (_rPedidoItensMaiores != null && _rPedidoItensMaiores.Count > 0)
                        {
                            ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\n" +
                                                        "Estes itens serão atualizados na tela.");

                            new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, _rPedidoItensMaiores, false);
                            atualizarItensDaTela();

                            return 0;
                        }
                    }
                }
                #endregion
                #region Geração do novo pedido
                var entityManager = new EntityManagerNHibernate();
                try
                {
                    #region Geração do pedido de acordo com o modelo
                    // Excluding the suspended orders and creating the new one share this
                    // transaction, so a failure in either undoes both.
                    entityManager.BeginTransaction();

                    if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                    {
                        foreach (var _pedidoSuspenso in _pedidosSuspensos)
                        {
                            if (_pedidoSuspenso == null)
                                continue;

                            new PedidoBLL().ExcluirPedido(_pedidoSuspenso.Handle, GlobalUsuario.Usuario.Login); //Marcar os pedidos a serem cancelados.
                        }
                    }

                    IList<pPDV_GerarPedidoFrenteLoja> _listaRetorno = new List<pPDV_GerarPedidoFrenteLoja>();

                    // The phone argument falls back to Celular when Telefone is null or empty. The
                    // last argument is the full address built from the street prefix, street,
                    // number and complement.
                    _listaRetorno = PdvBLL.GerarPedidoFrenteLoja(_pedido.Handle, GlobalUsuario.Usuario.Login,
                        /*cliente*/ _infoPessoa.Nome,/*endereco*/ _infoPessoa.Endereco, /*bairro*/_infoPessoa.Bairro,
                        /*telefone*/!string.IsNullOrEmpty(_infoPessoa.Telefone) ? _infoPessoa.Telefone : _infoPessoa.Celular,
                        /*cidade*/_infoPessoa.Cidade, /*uf*/_infoPessoa.UF, /*cnpjcpf*/_infoPessoa.CnpjCpf, /*rg*/_infoPessoa.InscRG,
                        /*numero*/_infoPessoa.Numero, /*complemento*/_infoPessoa.Complemento, /*cep*/_infoPessoa.Cep, /*email*/ _infoPessoa.Email,
                        PessoasBLL.getEnderecoCompleto(_infoPessoa.SiglaLogradouro, _infoPessoa.Endereco, _infoPessoa.Numero.ToString(), _infoPessoa.Complemento));
                    #endregion
                    entityManager.CommitTransaction();

                    // Takes the handle from the first row returned by the procedure, or 0 when the
                    // procedure returns null.
                    handlePedido = _listaRetorno != null ? _listaRetorno[0].HANDLE_PEDIDO : 0;

                    _listaHandles.Clear();
                    _listaHandles.Add(handlePedido);

                    // Equivalent to "not invoicing, or the order has no IdFoodyDelivery yet". When
                    // invoicing an order that already has a FoodyDelivery id, it is not sent
                    // again.
                    if (handlePedido > 0 && (!faturarPedido || (faturarPedido && string.IsNullOrEmpty(_pedido.IdFoodyDelivery))))
                    {
                        try
                        {
                            FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                            foodyDeliveryManager.Enviar(handlePedido);
                        }
                        catch (Exception exFoodyDelivery)
                        {
                            // A send failure only raises a warning. The order has already been
                            // committed and stays valid.
                            MessageBox.Show(exFoodyDelivery.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }

                }
                catch (Exception)
                {
                    // Undoes the transaction, then rethrows so the outer catch shows the error and
                    // reloads any order that was already created.
                    entityManager.RollBackTransaction();
                    throw;
                }
                #endregion

                #region Imprimir Pedido
                if (handlePedido > 0)
                {
                    // Orders whose type model handle is 160 are not printed.
                    if (_tipoPedido.Modelo.Handle != 160)
                    {
                        string _modeloImpressao = ((_modeloLancamento == "Balcão" || (chkRetirarNoBalcao.Checked && _paramTransformarDeliveryEmBalcao)) ? "Balcão" : _modeloLancamento);

                        // Three print calls with different flag combinations, all using the launch
                        // model as given.
                        new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, _modeloLancamento,
                                                               false, GlobalUsuario.Usuario.Login, false);

                        new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, true, true, _modeloLancamento,
                                                               false, GlobalUsuario.Usuario.Login, false);

                        new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, _modeloLancamento,
                                                                true, GlobalUsuario.Usuario.Login, false);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {

                // An order was committed before the failure, so it is reloaded as a suspended
                // order. The screen then continues from the saved order and does not resend the
                // temporary one.
                if (_listaHandles.Any())
                {
                    ListaPedidoIntegracao.Clear();

                    foreach (var handle in _listaHandles)
                    {
                        ListaPedidoIntegracao.Add(managerBll.Consultar<GPedidos>(c => c.Handle == handle).FirstOrDefault());
                    }

                    carregarPedidoSuspenso(ListaPedidoIntegracao, false);
                }

                // Callers see 0 on any error, even when an order was committed before the failure.
                handlePedido = 0;

                ControlMessage.ShowMessageError(ex.Message);
            }

            return handlePedido;
        }
        #endregion

        #region Gerar a nota e imprimir
        /// <summary>
        /// Creates the invoice for an order with retries, then sends the NFC-e or CF-e depending on
        /// the document model and runs the note report. The fiscal document is sent only when the
        /// invoice was created.
        /// </summary>
        private void gerarNota(Int32 handlePedido)
        {
            List<pPDV_GerarNotaFrenteLoja> _listaHandleNotas = null;
            // The cash register handle is 0 when cash control is off; otherwise it is the register
            // currently open for the user.
            var _hdCaixa = geraControleDeCaixa() ? new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle : 0;
            var entityManager = new EntityManagerNHibernate();
            var tentativas = 1;

            // Up to six attempts. A transient SqlException waits 2 seconds and retries; any other
            // error, or a transient one on the sixth attempt, rolls back, shows the message and
            // stops. Example: five transient failures in a row add 10 seconds of waiting before
            // the sixth and last attempt.
            while (tentativas <= 6)
            {
                try
                {
                    entityManager.BeginTransaction();
                    _listaHandleNotas = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, _hdCaixa,
                                                                  GlobalConfig.ConfigLicenca.CnpjCpfCliente);


                    var _em = new EntityManagerBLL();
                    // When any item of the new invoice is a loyalty redemption, the redemption is
                    // recorded inside the same transaction, so it commits or rolls back with the
                    // invoice.
                    if (_em.Consultar<ItensNota>(x => x.NtaHandle.Handle == _listaHandleNotas[0].HANDLE_NOTAS && x.Resgate.HasValue && x.Resgate.Value == true).Select(s => s.Handle).Any())
                        if (_fidelidadeManager != null) _fidelidadeManager.GerarResgate(_listaHandleNotas[0].HANDLE_NOTAS);

                    entityManager.CommitTransaction();

                    _cupom = null;
                    break;
                }
                catch (Exception ex)
                {
                    var exx = Funcoes.TratarException(ex, 999);

                    if ((exx as System.Data.SqlClient.SqlException) != null && IsTransient(exx as System.Data.SqlClient.SqlException))
                    {
                        if (tentativas == 6)
                        {
                            entityManager.RollBackTransaction();
                            ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).Message);
                            break;
                        }
                        System.Threading.Thread.Sleep(2000);
                    }
                    else
                    {
                        entityManager.RollBackTransaction();
                        ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).Message);
                        break;
                    }
                }
                finally
                {
                    // Runs on every path, including break, so the counter always advances.
                    tentativas++;
                }
            }

            // Continues only when the procedure produced a note list; the first entry is the note
            // used from here on.
            if (_listaHandleNotas != null)
            {
                _handlenota = _listaHandleNotas[0].HANDLE_NOTAS;
                var _em = new EntityManagerBLL();

                var notas = _em.Consultar<Notas>(x => x.Handle == _listaHandleNotas[0].HANDLE_NOTAS);
                if (notas.Any())
                {
                    Notas nota = notas.First();
                    bool regularizarModoNormal = false;

                    // Built from the note's document model and the branch, before any change to
                    // the NFC-e configuration below.
                    docEletronicoBll = new DocEletronicoBll(nota.ModeloDocto, _filial.Handle, GlobalUsuario.Usuario.Login);

                    String envio = "";
                    if (_paramUtilizaModuloNFCe)
                    {
                        // Only model 65 notes with origin "P" use the configured mode; all others
                        // get "0", which skips the NFC-e block.
                        envio = (nota.ModeloDocto == 65 && nota.NfOrigem == "P") ?
                            _paramEnvioNFCe : "0";

                        if (envio == "1" || (envio == "2" && ControlMessage.ShowMessageConfirmation(String.Format(
                            "Foi gerada a nota {0}\n\nDeseja gerar e enviar a NFC-e desta nota ?",
                            _listaHandleNotas[0].HANDLE_NOTAS.ToString()
                        ))))
                        {
                            try
                            {
                                ConfigNfce _configNfce = NFCeBLL.getConfiguracoesPorFilial(_filial);

                                var _retornoReceita = docEletronicoBll.StatusServicoReceita(_listaHandleNotas[0].HANDLE_NOTAS);

                                // Stays true when no warning interval is configured. Otherwise it
                                // is true when the last warning time is missing or already passed.
                                // Example: interval 30, last warning 10:00, now 10:05 gives false,
                                // so the OFFLINE-to-NORMAL prompt is not shown.
                                bool isIntervaloAtingido = true;
                                if (_configNfce.IntervaloAvisoOffline > 0)
                                    isIntervaloAtingido = DateTime.Now > _configNfce.UltimoAvisoOffline || !_configNfce.UltimoAvisoOffline.HasValue;

                                // In OFFLINE mode with the service now valid, the user may switch
                                // back to NORMAL. This clears the contingency data and pushes the
                                // next warning forward by the interval.
                                if (isIntervaloAtingido && _retornoReceita.isValid && _configNfce.ReceitaModo == "OFFLINE" &&
                                    (ControlMessage.ShowMessageConfirmation("O servidor para envio da NFC-e está com status '" + _retornoReceita.msg + "'.\n" +
                                                                        "Deseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?")))
                                {
                                    _configNfce.ReceitaModo = "NORMAL";
                                    _configNfce.ContingenciaDataHora = null;
                                    _configNfce.ContingenciaJustificativa = "";
                                    _configNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(_configNfce.IntervaloAvisoOffline);

                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(_configNfce, _configNfce.Handle);

                                    regularizarModoNormal = true;
                                }
                                else if (_configNfce.IntervaloAvisoOffline > 0 && _configNfce.UltimoAvisoOffline < DateTime.Now && (_retornoReceita.isValid || _configNfce.ReceitaModo == "OFFLINE"))
                                {
                                    _configNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(_configNfce.IntervaloAvisoOffline);

                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(_configNfce, _configNfce.Handle);

                                    regularizarModoNormal = true;
                                }
                                else if (!_retornoReceita.isValid && _configNfce.ReceitaModo != "OFFLINE")
                                {
                                    ControlMessage.ShowMessage("ATENÇÃO!\n" +
                                                                "Não será possível enviar a NFC-e no modo '" + _configNfce.ReceitaModo + "', devido a algum problema de transmissão.\n" +
                                                                "Nesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");

                                    _configNfce.ReceitaModo = "OFFLINE";
                                    _configNfce.ContingenciaDataHora = DateTime.Now;
                                    _configNfce.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();

                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(_configNfce, _configNfce.Handle);

                                    regularizarModoNormal = true;
                                }

                                ControlMessage.ShowMessageWait(String.Format("Gerando NFC-e da nota {0}, aguarde...", _listaHandleNotas[0].HANDLE_NOTAS));

                                try
                                {
                                    // Every branch that saved the configuration sets this flag, so
                                    // the document service is rebuilt after the save and not
                                    // reused from before it.
                                    if (regularizarModoNormal)
                                        docEletronicoBll = new DocEletronicoBll(nota.ModeloDocto, _filial.Handle, GlobalUsuario.Usuario.Login);

                                    var retorno = docEletronicoBll.Enviar(_listaHandleNotas[0].HANDLE_NOTAS, GlobalUsuario.Usuario.Login);

                                    ControlMessage.CloseMessageWait();

                                    // Authorised means a valid return whose cstat is in the
                                    // authorised-status list. Only when DanfceImprimirAutomatico
                                    // is 3 does a dialog offer print (OK) or view (Yes).
                                    if (retorno.isValid && Constantes._cStatNFeAutorizada.Contains(retorno.cstat))
                                    {
                                        if (_configNfce.DanfceImprimirAutomatico == 3)
                                        {
                                            FormMessageImprimirVisualizar formMessage = new FormMessageImprimirVisualizar();
                                            formMessage.edtMensagem.Text = String.Format(
                                                        "Nota {0} -> NFC-e autorizada com sucesso.\n\r" +
                                                        "\n\r" +
                                                        "Clique no botão com a opção desejada.", _listaHandleNotas[0].HANDLE_NOTAS);

                                            DialogResult result = formMessage.ShowDialog();

                                            if (result == DialogResult.OK)
                                            {
                                                docEletronicoBll.Imprimir(_listaHandleNotas[0].HANDLE_NOTAS);
                                            }
                                            else if (result == DialogResult.Yes)
                                            {
                                                docEletronicoBll.Visualizar(_listaHandleNotas[0].HANDLE_NOTAS);
                                            }
                                        }

                                    }
                                    else if (retorno.isValid)
                                    {
                                        if (_configNfce.ReceitaModo != "OFFLINE")
                                            ControlMessage.ShowMessage(
                                                String.Format("Nota {0} -> NFC-e enviada com sucesso.", _listaHandleNotas[0].HANDLE_NOTAS)
                                                );
                                        else if (ControlMessage.ShowMessageConfirmationDefaultNo(
                                            String.Format("Nota {0} -> NFC-e enviada com sucesso.", _listaHandleNotas[0].HANDLE_NOTAS) +
                                            "\n\n" +
                                            "Deseja visualizar a DANFCE ?"))
                                        {
                                            docEletronicoBll.Visualizar(_listaHandleNotas[0].HANDLE_NOTAS);
                                        }
                                    }
                                    else
                                    {
                                        ControlMessage.ShowMessageError(String.Format("Nota {0} -> Ocorreu um erro ao enviar a NFC-e:" +
                                            "\n\n" + "{1}", _listaHandleNotas[0].HANDLE_NOTAS, retorno.msg));

                                        // For these two rejection codes, the code tries to update
                                        // the time zone and reports when the update succeeded.
                                        if (retorno.cstat == 704 || retorno.cstat == 703)
                                        {
                                            var faturamentoUtil = new FaturamentoUtil();

                                            if (faturamentoUtil.AtualizarFusoHorario())
                                                ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.FusoHorarioAtualizado);
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex, 999).Message);
                                }
                                finally
                                {
                                    // Closes the wait message again on every path, including when
                                    // Enviar throws.
                                    ControlMessage.CloseMessageWait();
                                }

                            }
                            catch (Exception ex)
                            {
                                ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex, 999).Message);
                            }
                        }

                        // Same rule as the NFC-e choice above, but for model 59 notes, which are
                        // sent as a CF-e through CFeBll.
                        envio = (nota.ModeloDocto == 59 && nota.NfOrigem == "P") ? _paramEnvioNFCe : "0";

                        if (envio == "1" || (envio == "2" && ControlMessage.ShowMessageConfirmation(String.Format("Foi gerada a nota {0}\n\nDeseja enviar o CF-e desta nota ?",
                            _listaHandleNotas[0].HANDLE_NOTAS.ToString()))))
                        {
                            ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");
                            try
                            {
                                CFeBll dfe = new CFeBll();

                                var retornoSat = dfe.GerarVenda(nota);

                                ControlMessage.CloseMessageWait();

                                // Only an invalid SAT return is shown; a successful one closes
                                // silently.
                                if (!retornoSat.IsValid)
                                {
                                    ControlMessage.ShowMessage(String.Format(
                                        "{0}", retornoSat.Message));
                                }
                            }
                            catch (Exception ex)
                            {
                                ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex, 999).Message);
                            }
                            finally
                            {
                                ControlMessage.CloseMessageWait();
                            }
                        }
                    }

                    // Runs the note report for every invoice found, whether or not a fiscal
                    // document was sent.
                    bool _okRelatorio = Zalneren.Forms.Util.NotasUtil.ExecutarRelatorioNota(_listaHandleNotas[0].HANDLE_NOTAS, false);
                }

                
            }
        }

        /// <summary>
        /// Same retry loop as gerarNota, but without the fiscal document or report. _handlenota is
        /// set inside the loop right after commit, and failures return from the method.
        /// </summary>
        private void gerarNotaTef(Int32 handlePedido)
        {
            List<pPDV_GerarNotaFrenteLoja> _listaHandleNotas = null;
            // 0 when cash control is off, otherwise the open register for the user, as in
            // gerarNota.
            var _hdCaixa = geraControleDeCaixa() ? new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle : 0;
            var entityManager = new EntityManagerNHibernate();
            var tentativas = 1;

            while (tentativas <= 6)
            {
                try
                {
                    entityManager.BeginTransaction();
                    _listaHandleNotas = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, _hdCaixa,
                                                                  GlobalConfig.ConfigLicenca.CnpjCpfCliente);

                    var _em = new EntityManagerBLL();
                    // A loyalty redemption is recorded before commit, so it shares the invoice's
                    // transaction.
                    if (_em.Consultar<ItensNota>(x => x.NtaHandle.Handle == _listaHandleNotas[0].HANDLE_NOTAS && x.Resgate.HasValue && x.Resgate.Value == true).Select(s => s.Handle).Any())
                        if (_fidelidadeManager != null) _fidelidadeManager.GerarResgate(_listaHandleNotas[0].HANDLE_NOTAS);

                    entityManager.CommitTransaction();

                    _cupom = null;
                    _handlenota = _listaHandleNotas[0].HANDLE_NOTAS;
                    break;
                }
                catch (Exception ex)
                {
                    var exx = Funcoes.TratarException(ex, 999);

                    if ((exx as System.Data.SqlClient.SqlException) != null && IsTransient(exx as System.Data.SqlClient.SqlException))
                    {
                        if (tentativas == 6)
                        {
                            entityManager.RollBackTransaction();
                            ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).Message);
                            return;
                        }
                        // Waits 2 seconds and lets the loop retry, up to the sixth attempt.
                        System.Threading.Thread.Sleep(2000);
                    }
                    else
                    {
                        entityManager.RollBackTransaction();
                        ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).Message);
                        return;
                    }
                }
                finally
                {
                    // Advances the attempt counter on every path out of the try block.
                    tentativas++;
                }
            }
        }

        #endregion

        #region Carrega Temporario do Pedido
        /// <summary>
        /// Loads a temporary order and copies its header, values, items and installments into the
        /// form fields and controls. When no order exists for the handle, nothing changes.
        /// </summary>
        private void carregarTempPedido(Int32 handleTempPedido)
        {
            _pedido = new EntityManagerNHibernate().Load<TempPedidos>(handleTempPedido);
            if (_pedido != null)
            {

                _filial = _pedido.FilHandle;
                _tipoPedido = _pedido.TPedHandle;
                _integracao = _pedido.Integracao;
                // The note type is loaded only for a positive handle; otherwise it stays null.
                _tipoNota = _pedido.TnoHandle > 0 ? new EntityManagerNHibernate().Load<Tiponota>(_pedido.TnoHandle) : null;
                // Keeps the current seller when the temporary order has none.
                if (_pedido.VenHandle != null) _vendedor = _pedido.VenHandle;
                _condicao = _pedido.CndHandle;
                _preco = _pedido.Preco;
                _frete = _pedido.Frete;
                _observacao = _pedido.Observacao;

                _indicadorPresenca = _pedido.IndicadorPresenca.HasValue ? _pedido.IndicadorPresenca.Value : _tipoNota.IndicadorPresenca;

                // A missing or zero carrier handle leaves _transportadora null, which also drives
                // the counter-pickup checkbox below.
                _transportadora = (_pedido.TraHandle ?? 0) > 0 ? new EntityManagerNHibernate().Load<Transportadoras>(_pedido.TraHandle) : null;

                _valorAcrescimo = _pedido.ValorAcrescimo;
                _valorOutros = _pedido.ValorOutros;
                _valorDesconto = _pedido.ValorDesconto;
                _valorFrete = _pedido.ValorFrete;
                _valorTroco = _pedido.ValorTroco;

                _senhaBalcao = _pedido.FoodsBalcaoSenha ?? 0;

                _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                _pedidoParc = new PedidoBLL().ListTempPedidosParc(_pedido);

                lblSenhaBalcao.Text = "Senha: " + (_senhaBalcao);
                // Checked for non-counter orders with no carrier.
                chkRetirarNoBalcao.Checked = ((_modeloLancamento != "Balcão") && _transportadora == null) ? true : false;
                chkPedidoParaViagem.Checked = _pedido.PedidoParaViagem;

                edtPrevisaoTempo.EditValue = _pedido.PrevisaoMinutos;
                // Sets the estimated-time editor and the time display from the same minutes value.
                AtualizarTempo(_pedido.PrevisaoMinutos);

                // Refreshes the suspended list, item grid and totals before the customer lookup,
                // and before the loaded total is copied to _bkpTotalPedido.
                atualizarListaItensSuspensos();
                atualizarGridItens(0);
                atualizarTotaisPedido();

                // Looks up the customer by person and contact handles, then fills the
                // delivery-person lookup.
                executarLookupPessoa(_pedido.PesHandle, _pedido.PecHandle);
                _bkpTotalPedido = _totalPedido;
                preencherLookupEntregador();
            }
        }
        #endregion

    }
}
