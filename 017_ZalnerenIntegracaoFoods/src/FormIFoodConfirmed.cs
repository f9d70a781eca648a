/*
 * Polls iFood orders on a 15-second countdown and handles them according to the action chosen in
 * the combo box. A System.Timers.Timer ticks once a second on a pool thread and counts tempoInc
 * down. At zero it stops and marshals Teste onto the UI thread, whose finally block resets the
 * countdown and restarts the timer, so two cycles never overlap. Each cycle imports orders for
 * every iFood integration, then accepts, invoices, opens or cancels the pending web orders,
 * logging each outcome in the read-only memo and printing an anomaly slip for each failure. The
 * chosen action is saved as a parameter and restored when the form is shown.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.BLL.Report;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Entity.Procedures;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Transform;

namespace Zalneren.Integracao.Foods
{
    public partial class FormIFoodConfirmed : Forms.FormBase
    {
        /// <summary>
        /// Countdown driver. Its Elapsed handler runs on a thread-pool thread, so every UI access
        /// from it goes through Invoke.
        /// </summary>
        System.Timers.Timer _tempo;
        /// <summary>
        /// A DateTime on a fixed midnight base used only as a minutes:seconds clock; it is reset to
        /// 00:15 before each wait.
        /// </summary>
        private DateTime tempoInc;
        /// <summary>
        /// Rebuilt in Teste for each iFood integration, so it ends up holding the last integration
        /// processed.
        /// </summary>
        private Gerenciador _gerenciador;
        /// <summary>
        /// First iFood integration found when the form is shown; only used to build the initial
        /// _gerenciador.
        /// </summary>
        private Integracoes integracao;
        /// <summary>
        /// Read once in the Shown handler; a change to the parameter takes effect only when the
        /// form is shown again. Used only by the two-argument accept in the "Aceitar" mode.
        /// </summary>
        private bool _paramImprimeExtratoAceitarPedidoIFood;
        /// <summary>
        /// Branch configuration for the integration currently being processed in Teste; every
        /// anomaly slip, including those in CancelarPedidoSelecionado, prints to its delivery print
        /// destination.
        /// </summary>
        private FoodsConfigFilial foodsConfigFilial;
        /// <summary>
        /// Holds ListaWebPedido, refreshed each cycle, and validates orders before acceptance.
        /// </summary>
        private readonly ManagerControl _managerControl;

        public FormIFoodConfirmed()
        {
            InitializeComponent();
            _managerControl = new ManagerControl();

            // The timer is created enabled and disabled a few lines below, so no tick can fire
            // before the Shown handler loads the parameters and starts it.
            _tempo = new System.Timers.Timer()
            {
                Enabled = true,
                Interval = 1000
            };
            _tempo.Elapsed += new System.Timers.ElapsedEventHandler(tick_timerTempo);
            _tempo.Enabled = false;

        }

        /// <summary>
        /// Counts down one second per tick and starts a processing cycle when the seconds reach
        /// zero.
        /// </summary>
        private void tick_timerTempo(object sender, EventArgs e)
        {
            // Elapsed events already queued on the pool can still arrive after Stop or Enabled =
            // false; this guard drops them.
            if (!_tempo.Enabled) return;
            tempoInc = tempoInc.AddSeconds(-1);
            // Invoke runs the label update on the UI thread and blocks this pool thread until it
            // is done.
            Invoke(new MethodInvoker(() => lblTempo.Text = tempoInc.ToString("mm:ss")));

            // Example: starting from 00:15, after fifteen ticks tempoInc reads 00:00, Second is 0
            // and the cycle starts.
            if (tempoInc.Second == 0)
            {
                // Stopped before Teste runs so no tick arrives during a long cycle; Teste's
                // finally block restarts it.
                _tempo.Stop();
                // Invoke is synchronous, so this timer thread waits for the whole cycle, including
                // any modal dialogs Teste opens.
                Invoke(new MethodInvoker(() => Teste()));
            }
        }

        /// <summary>
        /// Loads the integration and parameters, restores the saved action and starts the first
        /// 15-second countdown.
        /// </summary>
        private void FormIFoodConfirmed_Shown(object sender, EventArgs e)
        {
            integracao = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao == "iFood").FirstOrDefault();
            // The comparison is case-insensitive because the value is upper-cased first: "sim" and
            // "Sim" both enable the extra extract print.
            _paramImprimeExtratoAceitarPedidoIFood = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "ImprimeExtratoAceitarPedidoIFood").ToUpper() == "SIM";
            _gerenciador = new Gerenciador((Entity.Foods.Infra.TipoIntegracaoEnum)(int)Entity.Foods.Infra.TipoIntegracaoEnum.IFood, this.integracao);
            // Convert.ToInt32 turns a null value into 0, which selects "Aceitar"; non-numeric text
            // throws FormatException.
            int acao = Convert.ToInt32(managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "ACAO_INTEGRACAO_IFOOD_CONFIRMED"));
            // Index 0 to 3 maps to the four combo items: Aceitar, Faturar, Aceitar e Visualizar,
            // Faturar Pagto OnLine. Setting it raises SelectedIndexChanged when the index changes,
            // which writes the same value back to the parameter.
            cbbAcaoPedidoConfirmado.SelectedIndex = acao;

            // Sets the countdown to 00:15 before enabling the timer, so the first tick shows
            // 00:14.
            tempoInc = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(15);
            _tempo.Enabled = true;
            _tempo.Start();
        }

        /// <summary>
        /// One processing cycle. Any exception that escapes an order ends the whole cycle: the
        /// remaining orders and integrations wait until the next countdown.
        /// </summary>
        private void Teste()
        {
            try
            {
                // Every iFood integration is processed in turn, each with its own Gerenciador and
                // branch configuration.
                IQueryable<Integracoes> integracoes = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao == "iFood");
                foreach (Integracoes integracao in integracoes)
                {
                    _gerenciador = new Gerenciador((Entity.Foods.Infra.TipoIntegracaoEnum)(int)Entity.Foods.Infra.TipoIntegracaoEnum.IFood, integracao);
                    // Each returned result carries Sucesso, Mensagem and Objeto; failures are
                    // reported below and do not stop the cycle.
                    var retorno = _gerenciador.ImportarPedidos(0);
                    // Clearing the session drops cached entities so the queries after the import
                    // read the rows it just wrote.
                    managerBll.Clear();

                    // Must be loaded before any anomaly slip prints; the order-handling code
                    // below, CancelarPedidoSelecionado included, reads its print destination.
                    foodsConfigFilial = managerBll.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == integracao.HandleFiliais.Handle).FirstOrDefault();
                    // Each failed import result is logged, and a slip is printed with Objeto cast
                    // to int as the number, e.g. 7 gives "#0007".
                    foreach (var erro in retorno.Where(w => !w.Sucesso))
                    {
                        memoEdit1.Text += System.Environment.NewLine + erro.Mensagem;

                        Anomalia anomalia = new Anomalia()
                        {
                            DataHora = DateTime.Now,
                            Mensagem = erro.Mensagem,
                            NumeroIFood = $"#{(int)erro.Objeto:0000}"
                        };
                        AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                        btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);
                    }

                    // Reloads the pending web orders. This call sits inside the integration loop,
                    // so the list is rebuilt and handled once per integration.
                    _managerControl.AtualizarListaWebPedido("IFOOD");
                    // Mode 0, "Aceitar": accepts released orders through the two-argument overload
                    // and also handles cancelled orders, which the other modes skip.
                    if (cbbAcaoPedidoConfirmado.SelectedIndex == 0)
                    {
                        foreach (WebPedidoDto pedido in _managerControl.ListaWebPedido.Where(w => w.Status == "Liberado"))
                        {
                            // An empty or null result means the order passed validation; any other
                            // text is the reason it was rejected.
                            string erroImportacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                            if (!string.IsNullOrEmpty(erroImportacao))
                            {
                                memoEdit1.Text += System.Environment.NewLine + erroImportacao;

                                Anomalia anomalia = new Anomalia()
                                {
                                    DataHora = DateTime.Now,
                                    Mensagem = erroImportacao,
                                    NumeroIFood = $"#{pedido.HandleWeb:0000}"
                                };

                                AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                                btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);

                                // A rejected order is not accepted. Its web record gets
                                // Sincronizado = 1 through UpdateAutoTransaction, outside the
                                // per-order transaction used for accepted orders.
                                WebPedido webPedido = managerBll.Consultar<WebPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                                webPedido.Sincronizado = 1;
                                managerBll.UpdateAutoTransaction(webPedido, webPedido.Handle);
                            }
                            else
                            {
                                // Each accepted order gets its own transaction, so a failure rolls
                                // back only that order's acceptance.
                                using (ITransaction transaction = managerBll.GetSession().BeginTransaction())
                                {
                                    try
                                    {
                                        transaction.Begin();
                                        AceitarPedidoSelecionado(pedido, transaction);
                                        // The IsActive check keeps Commit from running on a
                                        // transaction that is no longer active.
                                        if (transaction.IsActive) transaction.Commit();
                                        var mensagemSucesso = $"Pedido Integrado com Sucesso: #{pedido.HandleWeb}";
                                        memoEdit1.Text += System.Environment.NewLine + mensagemSucesso;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (transaction.IsActive) transaction.Rollback();
                                        // Rethrowing stops this loop; the outer catch shows the
                                        // message and the finally block restarts the countdown.
                                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                                    }
                                }
                            }
                        }

                        // Cancelled orders go through the same validation; when it passes,
                        // CancelarPedidoSelecionado cancels the matching order and reports its own
                        // failures.
                        foreach (WebPedidoDto pedido in _managerControl.ListaWebPedido.Where(w => w.Status == "Cancelado"))
                        {
                            string erroImportacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                            if (!string.IsNullOrEmpty(erroImportacao))
                            {
                                memoEdit1.Text += System.Environment.NewLine + erroImportacao;

                                Anomalia anomalia = new Anomalia()
                                {
                                    DataHora = DateTime.Now,
                                    Mensagem = erroImportacao,
                                    NumeroIFood = $"#{pedido.HandleWeb:0000}"
                                };

                                AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                                btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);

                                WebPedido webPedido = managerBll.Consultar<WebPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                                webPedido.Sincronizado = 1;
                                managerBll.UpdateAutoTransaction(webPedido, webPedido.Handle);
                            }
                            else
                            {
                                try
                                {
                                    // No transaction is opened here; CancelarPedidoSelecionado
                                    // relies on the cancel call and UpdateAutoTransaction for
                                    // persistence.
                                    CancelarPedidoSelecionado(pedido);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                                }
                            }
                        }
                    }
                    else if (cbbAcaoPedidoConfirmado.SelectedIndex == 1)
                    {
                        // Mode 1, "Faturar": accept, print the item ticket, send to delivery,
                        // invoice and optionally print the account extract, all before one commit.
                        var webPedidos = _managerControl.ListaWebPedido.Where(w => w.Status == "Liberado");
                        foreach (WebPedidoDto pedido in webPedidos)
                        {
                            string erroImportacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                            if (!string.IsNullOrEmpty(erroImportacao))
                            {
                                memoEdit1.Text += System.Environment.NewLine + erroImportacao;

                                Anomalia anomalia = new Anomalia()
                                {
                                    DataHora = DateTime.Now,
                                    Mensagem = erroImportacao,
                                    NumeroIFood = $"#{pedido.HandleWeb:0000}"
                                };

                                AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                                btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);

                                WebPedido webPedido = managerBll.Consultar<WebPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                                webPedido.Sincronizado = 1;
                                managerBll.UpdateAutoTransaction(webPedido, webPedido.Handle);
                            }
                            else
                            {
                                using (ITransaction transaction = managerBll.GetSession().BeginTransaction())
                                {
                                    try
                                    {
                                        transaction.Begin();
                                        string modeloLancamento = "";
                                        // The out parameter is always "Delivery"; it is passed on
                                        // as the entry model for printing and the extract.
                                        var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out modeloLancamento);

                                        FoodsBLL f1 = new FoodsBLL();
                                        // Unlike mode 2, this FoodsBLL is built without the form's
                                        // managerBll.
                                        f1.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

                                        // A handle of 0 or less skips the delivery send and the
                                        // success line, but invoicing below is still attempted
                                        // with that handle.
                                        if (listaPedidoIntegracao[0].Handle > 0)
                                        {
                                            try
                                            {
                                                FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                                                foodyDeliveryManager.Enviar(listaPedidoIntegracao[0].Handle);
                                            }
                                            catch (Exception ex)
                                            {
                                                // A delivery-send failure only shows a warning box.
                                                // The warning is modal, so the cycle waits for the
                                                // user before going on.
                                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }

                                            var mensagemSucesso = $"Pedido Integrado com Sucesso: #{pedido.HandleWeb}";
                                            memoEdit1.Text += System.Environment.NewLine + mensagemSucesso;
                                        }

                                        // Invoicing runs after the ticket, the delivery send and
                                        // the success log line. A false result throws, and the
                                        // acceptance, not yet committed, is rolled back.
                                        bool faturado = new PedidosUtil().FaturarPedido(listaPedidoIntegracao[0].Handle, false);
                                        if (!faturado)
                                        {
                                            throw new Exception("Erro ao faturar um pedido.");
                                        }

                                        // This parameter is read again for every order, unlike the
                                        // extract flag cached when the form is shown.
                                        if ((new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper() == "SIM"))
                                        {
                                            FoodsBLL f2 = new FoodsBLL();
                                            f2.ImprimirExtratoPedidoTotal(listaPedidoIntegracao[0].Handle, modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                                        }
                                        // Commit runs only after printing, sending and invoicing,
                                        // so a failure in any of them rolls back the acceptance as
                                        // well.
                                        if (transaction.IsActive) transaction.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        if (transaction.IsActive) transaction.Rollback();
                                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                                    }
                                }
                            }
                        }
                    }
                    else if (cbbAcaoPedidoConfirmado.SelectedIndex == 2) //ACEITAR VISUALIZAR
                    {
                        // Mode 2, "Aceitar e Visualizar": accept and print, then open the
                        // delivery/counter entry form for the order, with no invoicing here.
                        var webPedidos = _managerControl.ListaWebPedido.Where(w => w.Status == "Liberado");
                        // Clears the session before the loop. The filtered list is queried lazily
                        // from ListaWebPedido, so clearing does not empty it.
                        managerBll.Clear();

                        foreach (WebPedidoDto pedido in webPedidos)
                        {
                            string erroImportacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                            if (!string.IsNullOrEmpty(erroImportacao))
                            {
                                memoEdit1.Text += System.Environment.NewLine + erroImportacao;

                                Anomalia anomalia = new Anomalia()
                                {
                                    DataHora = DateTime.Now,
                                    Mensagem = erroImportacao,
                                    NumeroIFood = $"#{pedido.HandleWeb:0000}"
                                };

                                AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                                btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);

                                WebPedido webPedido = managerBll.Consultar<WebPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                                webPedido.Sincronizado = 1;
                                managerBll.UpdateAutoTransaction(webPedido, webPedido.Handle);
                            }
                            else
                            {
                                using (ITransaction transaction = managerBll.GetSession().BeginTransaction())
                                {
                                    try
                                    {
                                        transaction.Begin();
                                        string modeloLancamento = "";
                                        var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out modeloLancamento);

                                        // This FoodsBLL shares the form's managerBll, so it works
                                        // in the same session as the open transaction.
                                        var f1 = new FoodsBLL(managerBll);
                                        f1.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

                                        if (listaPedidoIntegracao[0].Handle > 0)
                                        {
                                            try
                                            {
                                                FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                                                foodyDeliveryManager.Enviar(listaPedidoIntegracao[0].Handle);
                                                // The order row is read again after the send so the
                                                // entry form receives its current state. If the send
                                                // throws, the row read before the send is kept.
                                                listaPedidoIntegracao[0] = managerBll.Consultar<GPedidos>(c => c.Handle == listaPedidoIntegracao[0].Handle).FirstOrDefault();
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }

                                            var mensagemSucesso = $"Pedido Integrado com Sucesso: #{pedido.HandleWeb}";
                                            memoEdit1.Text += System.Environment.NewLine + mensagemSucesso;
                                        }

                                        // The entry form is given the order list and the
                                        // "Delivery" model so it opens on this order.
                                        FormFoodsLancamentoDeliveryBalcao f = new FormFoodsLancamentoDeliveryBalcao()
                                        {
                                            _modeloLancamento = modeloLancamento,
                                            ListaPedidoIntegracao = listaPedidoIntegracao
                                        };
                                        // Committing before ShowDialog keeps the transaction from
                                        // staying open while the modal form is shown. An error
                                        // thrown by the dialog reaches the catch with the
                                        // transaction inactive, so nothing is rolled back.
                                        if (transaction.IsActive) transaction.Commit();
                                        // The loop goes on to the next released order only after
                                        // the user closes this form.
                                        f.ShowDialog();
                                    }
                                    catch (Exception ex)
                                    {
                                        if (transaction.IsActive) transaction.Rollback();
                                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                                    }
                                }
                            }
                        }
                    }
                    else if (cbbAcaoPedidoConfirmado.SelectedIndex == 3) //Faturar Pagto Online
                    {
                        // Mode 3, "Faturar Pagto OnLine": like mode 1, but invoicing and the
                        // extract run only for orders paid in advance on iFood.
                        var webPedidos = _managerControl.ListaWebPedido.Where(w => w.Status == "Liberado");
                        foreach (WebPedidoDto pedido in webPedidos)
                        {
                            string erroImportacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                            if (!string.IsNullOrEmpty(erroImportacao))
                            {
                                memoEdit1.Text += System.Environment.NewLine + erroImportacao;

                                Anomalia anomalia = new Anomalia()
                                {
                                    DataHora = DateTime.Now,
                                    Mensagem = erroImportacao,
                                    NumeroIFood = $"#{pedido.HandleWeb:0000}"
                                };

                                AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                                btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);

                                WebPedido webPedido = managerBll.Consultar<WebPedido>(c => c.Handle == pedido.Handle).FirstOrDefault();
                                webPedido.Sincronizado = 1;
                                managerBll.UpdateAutoTransaction(webPedido, webPedido.Handle);
                            }
                            else
                            {
                                using (ITransaction transaction = managerBll.GetSession().BeginTransaction())
                                {
                                    try
                                    {
                                        transaction.Begin();
                                        string modeloLancamento = "";
                                        var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out modeloLancamento);

                                        FoodsBLL f1 = new FoodsBLL();
                                        f1.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

                                        if (listaPedidoIntegracao[0].Handle > 0)
                                        {
                                            try
                                            {
                                                FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                                                foodyDeliveryManager.Enviar(listaPedidoIntegracao[0].Handle);
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }

                                            var mensagemSucesso = $"Pedido Integrado com Sucesso: #{pedido.HandleWeb}";
                                            memoEdit1.Text += System.Environment.NewLine + mensagemSucesso;
                                        }

                                        // The web record is found through the trade order handle
                                        // that the accept procedure stored in GpeHandle.
                                        WebPedido webPedido = managerBll.Consultar<WebPedido>(c => c.GpeHandle == listaPedidoIntegracao[0].Handle).FirstOrDefault();

                                        // Without a web record or an iFood id, the order is
                                        // accepted and committed without an invoice.
                                        if (webPedido != null && !string.IsNullOrEmpty(webPedido.IfoodId))
                                        {
                                            // Only payments flagged Prepaid for this iFood order
                                            // count. With none, the order is left accepted and not
                                            // invoiced.
                                            List<IFoodPayments> payments = managerBll.Consultar<IFoodPayments>(c => c.Order.Reference == webPedido.IfoodId && c.Prepaid == true).ToList();
                                            if (payments.Any())
                                            {
                                                // As in mode 1, a false invoice result throws, and
                                                // the catch rolls back the acceptance.
                                                bool faturado = new PedidosUtil().FaturarPedido(listaPedidoIntegracao[0].Handle, false);
                                                if (!faturado)
                                                {
                                                    throw new Exception("Erro ao faturar um pedido.");
                                                }

                                                if ((new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper() == "SIM"))
                                                {
                                                    FoodsBLL f2 = new FoodsBLL();
                                                    f2.ImprimirExtratoPedidoTotal(listaPedidoIntegracao[0].Handle, modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                                                }
                                            }
                                        }
                                        // Accepted-only orders are committed here as well, not
                                        // just invoiced ones.
                                        if (transaction.IsActive) transaction.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        if (transaction.IsActive) transaction.Rollback();
                                        throw new Exception($"{"Erro ao atualizar pedidos"}. Erro: {ex.Message}");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the cycle ends here: one message box per cycle, shown after the
                // first error stops processing.
                MessageBox.Show(Funcoes.TratarException(ex).Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success or failure, so polling always resumes with a fresh 15-second
                // countdown.
                tempoInc = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(15);
                _tempo.Enabled = true;
                _tempo.Start();
            }
        }

        /// <summary>
        /// Mode 0 acceptance: accept through the stored procedure, print the item ticket,
        /// optionally print the extract, then send to delivery. It does not commit; the caller
        /// does.
        /// </summary>
        private void AceitarPedidoSelecionado(WebPedidoDto pedido, ITransaction transaction)
        {
            string modeloLancamento = "";
            var listaPedidoIntegracao = AceitarPedidoSelecionado(pedido, transaction, out modeloLancamento);

            FoodsBLL f1 = new FoodsBLL();
            // The ticket is printed before the handle check below, so it is requested even when
            // the handle is 0.
            f1.ImprimirPedidoItem(listaPedidoIntegracao[0].Handle, false, false, modeloLancamento, false, GlobalUsuario.Usuario.Login, false);

            // Unlike modes 1 and 3, the extract here depends on the flag cached when the form is
            // shown and always uses the literal "Delivery" model.
            if (_paramImprimeExtratoAceitarPedidoIFood)
            {
                FoodsBLL f2 = new FoodsBLL();
                f2.ImprimirExtratoPedidoTotal(listaPedidoIntegracao[0].Handle, "Delivery", GlobalUsuario.getImpressoraExtratoUsuario(), false);
            }

            if (listaPedidoIntegracao[0].Handle > 0)
            {
                try
                {
                    FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                    // A send failure only warns and is not rethrown, so the caller still commits
                    // the acceptance.
                    foodyDeliveryManager.Enviar(listaPedidoIntegracao[0].Handle);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Accepts one web order through the pWEB_Atualizar named query and returns the trade order
        /// it produced. Callers index element 0; an empty list throws ArgumentOutOfRangeException,
        /// which their catch turns into a rollback.
        /// </summary>
        private List<GPedidos> AceitarPedidoSelecionado(WebPedidoDto pedido, ITransaction transaction, out string modeloLancamento)
        {
            // The query runs on the form's session; the caller's transaction comes from that same
            // session.
            IQuery query = managerBll.GetSession().GetNamedQuery("pWEB_Atualizar");
            // Parameters: p_Tipo 1 with the order's branch, web order handle and web person
            // handle. HandleFilial is converted with Convert.ToInt32 because it arrives in another
            // type.
            query.SetInt32("p_Tipo", 1);
            query.SetInt32("p_HandleFilial", Convert.ToInt32(pedido.HandleFilial));
            query.SetInt32("p_HandleWebPedido", pedido.Handle);
            query.SetInt32("p_HandleWebPessoa", pedido.HandleWebPessoa);
            // Rows are mapped through the first public constructor of pWEB_Atualizar.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pWEB_Atualizar).GetConstructors()[0]));
            // List executes the procedure; the rows it returns are not used.
            query.List<pWEB_Atualizar>();
            // The accept is left in the caller's transaction, which commits it once its ticket,
            // delivery send and invoice have run. When one of them fails, the caller's Rollback
            // undoes it, so the order is accepted again on the next cycle.

            managerBll.Clear();
            // Clearing the session just before this forces a fresh read, so GpeHandle holds the
            // value the procedure just set. First throws if the web order no longer exists.
            int handlePedido = managerBll.Consultar<WebPedido>(c => c.Handle == pedido.Handle).First().GpeHandle;
            // Returns a list rather than a single entity because that is the form the entry form
            // and the print calls take.
            List<GPedidos> listaPedidoIntegracao = (managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).ToList());
            // Always "Delivery"; every caller uses this value for printing, the extract and the
            // entry form.
            modeloLancamento = "Delivery";

            return listaPedidoIntegracao;
        }

        /// <summary>
        /// Flags the cancelled web record with the given iFood id by setting Sincronizado = 1. Does
        /// nothing if no such record exists.
        /// </summary>
        private void AtualizarWebPedidoCanceladoComErro(string identificadorPedidoWeb)
        {
            // Clearing first ensures the status read here reflects the latest database state.
            managerBll.Clear();
            WebPedido webPedidoCancelado = managerBll.Consultar<WebPedido>(c => c.Status.Equals("Cancelado") && c.IfoodId.Equals(identificadorPedidoWeb)).FirstOrDefault();
            if (webPedidoCancelado != null)
            {
                webPedidoCancelado.Sincronizado = 1;
                managerBll.UpdateAutoTransaction(webPedidoCancelado, webPedidoCancelado.Handle);
            }
        }

        /// <summary>
        /// Cancels the trade order that was created when this iFood order was accepted. Each
        /// failure is logged, printed as an anomaly slip and flags the cancelled web record.
        /// </summary>
        private void CancelarPedidoSelecionado(WebPedidoDto pedido)
        {
            // The original acceptance is the "Liberado" web record that shares the cancelled
            // record's iFood id; its GpeHandle points to the trade order.
            WebPedido webPedidoOriginal = managerBll.Consultar<WebPedido>(c => c.Status.Equals("Liberado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();
            if(webPedidoOriginal == null)
            {
                memoEdit1.Text += System.Environment.NewLine + $"Pedido #{pedido.HandleWeb} não localizado no Trade.";

                Anomalia anomalia = new Anomalia()
                {
                    DataHora = DateTime.Now,
                    Mensagem = $"Pedido #{pedido.HandleWeb} não localizado no Trade.",
                    NumeroIFood = $"#{pedido.HandleWeb:0000}"
                };

                AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);
                // The cancelled record is flagged even though nothing was cancelled.
                AtualizarWebPedidoCanceladoComErro(pedido.IdentificadorPedidoWeb);
            }
            else
            {
                // The web record can exist without a trade order, for example when GpeHandle
                // points to no row; that case is handled below.
                GPedidos gPedidos = managerBll.Consultar<GPedidos>(c => c.Handle == webPedidoOriginal.GpeHandle).FirstOrDefault();
                if(gPedidos == null)
                {
                    memoEdit1.Text += System.Environment.NewLine + $"Pedido #{pedido.HandleWeb} não foi localizado na lista de Pedido no Trade.";

                    Anomalia anomalia = new Anomalia()
                    {
                        DataHora = DateTime.Now,
                        Mensagem = $"Pedido #{pedido.HandleWeb} não foi localizado na lista de Pedido no Trade.",
                        NumeroIFood = $"#{pedido.HandleWeb:0000}"
                    };

                    AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                    btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);
                    AtualizarWebPedidoCanceladoComErro(pedido.IdentificadorPedidoWeb);
                }
                else
                {
                    // The cancellation reason text is passed through to the cancel routine.
                    bool cancelado = new PedidosUtil().CancelarPedido(gPedidos.Handle, "Pedido cancelado pela integração iFood...");
                    if (cancelado == true)
                    {
                        // Clearing the session ensures the cancelled record's Sincronizado value
                        // is read fresh from the database.
                        managerBll.Clear();
                        WebPedido webPedidoCancelado = managerBll.Consultar<WebPedido>(c => c.Status.Equals("Cancelado") && c.IfoodId.Equals(pedido.IdentificadorPedidoWeb)).FirstOrDefault();
                        // If the cancelled record cannot be found after a successful cancel,
                        // nothing is flagged or logged.
                        if(webPedidoCancelado != null)
                        {
                            webPedidoCancelado.Sincronizado = 1;
                            managerBll.UpdateAutoTransaction(webPedidoCancelado, webPedidoCancelado.Handle);
                            memoEdit1.Text += System.Environment.NewLine + $"Pedido #{pedido.HandleWeb} foi cancelado com sucesso";
                        }
                    }
                    else
                    {
                        // A false result from the cancel routine is logged, printed and flagged
                        // the same way as a missing order.
                        memoEdit1.Text += System.Environment.NewLine + $"Problema ao cancelar o pedido #{pedido.HandleWeb}";

                        Anomalia anomalia = new Anomalia()
                        {
                            DataHora = DateTime.Now,
                            Mensagem = $"Problema ao cancelar o pedido #{pedido.HandleWeb}",
                            NumeroIFood = $"#{pedido.HandleWeb:0000}"
                        };

                        AnomaliasIntegracaoIFood btnReImpressao = new AnomaliasIntegracaoIFood();
                        btnReImpressao.Imprimir(anomalia, foodsConfigFilial.HandleTipoPedidoDelivery.DestinoImpressao.Destino);
                        AtualizarWebPedidoCanceladoComErro(pedido.IdentificadorPedidoWeb);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before closing, because orders are only polled while this form is
        /// open.
        /// </summary>
        private void FormIFoodConfirmed_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both {0} placeholders are replaced by the form's caption.
            var msg = "Para continuar recebendo seus pedidos o {0} precisa estar aberto.\r\nDeseja realmente fechar o {0}?";
            // A declined confirmation cancels the close and the countdown keeps running.
            if (ControlMessage.ShowMessageConfirmation(string.Format(msg, this.Text)))
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Saves the selected action index as the parameter that the Shown handler restores,
        /// recording the current user's login with the change.
        /// </summary>
        private void cbbAcaoPedidoConfirmado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParametrosBLL parametrosBLL = new ParametrosBLL();
            parametrosBLL.setValorParametro("FRENTE_LOJA / FOODS", "ACAO_INTEGRACAO_IFOOD_CONFIRMED", cbbAcaoPedidoConfirmado.SelectedIndex.ToString(), GlobalUsuario.Usuario.Login);
        }
    }
}
