/*
 * Runs a tray-resident loop that periodically fetches new WhatsApp orders from the configured
 * integration and turns each one into a local order. When the form is first shown it loads the
 * integration, converts its sync interval to milliseconds, and starts a background thread plus a
 * one-second timer. The thread repeatedly stops the timer, resets the countdown, runs Sync under
 * _lockSync, restarts the timer and sleeps for the interval. Each timer tick decrements the
 * countdown shown in the label on the UI thread. The tray menu can restore the window, force a new
 * cycle or close the form after confirmation.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Util;
using Zalneren.Util.Api.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using System.Collections.Concurrent;

namespace Zalneren.PedidoWhats.Sync
{
    public partial class FormPedidoWhatsSync : Forms.Util.FormUtil
    {
        /// <summary>
        /// Background worker running ThreadTask; it is replaced by a fresh thread when a sync is
        /// forced.
        /// </summary>
        private Thread _monitorPedidoWhats;
        private System.Timers.Timer _tempo;
        /// <summary>
        /// Time left until the next sync, stored as a time of day on 1900-01-01 so it can be
        /// formatted as HH:mm:ss; null means the countdown must be rebuilt from the full interval.
        /// </summary>
        private DateTime? _proximoSync;
        private Integracoes integracao;
        private bool disposed = false;
        private string cnpjLicenca = "";
        /// <summary>
        /// Read from the integration in seconds, then held in milliseconds.
        /// </summary>
        private int tempoSync = 0;
        /// <summary>
        /// Held while Sync runs, so a forced sync can tell whether a run is in progress.
        /// </summary>
        private readonly object _lockSync = new object();

        public FormPedidoWhatsSync()
        {
            InitializeComponent();
        }

        private void FormPedidoWhatsSync_Shown(object sender, EventArgs e)
        {

            // Takes the first integration whose type matches "pedido whatsapp" in any letter case;
            // if there is none, nothing is started.
            integracao = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals("pedido whatsapp")).FirstOrDefault();

            if (integracao == null)
            {
                notify.ShowBalloonTip(20000, "Pedido WhatsApp - Aviso", "Não foi configurado uma integração para o Pedido WhatsApp. Verifique.", ToolTipIcon.Warning);
                return;
            }

            cnpjLicenca = Forms.Util.GlobalConfig.ConfigLicenca.CnpjCpfCliente;

            tempoSync = integracao.TempoSync ?? 0;

            // A missing or zero interval stops setup here, so neither the thread nor the timer is
            // created and forcing a sync does nothing.
            if (tempoSync == 0)
            {
                notify.ShowBalloonTip(20000, "Pedido WhatsApp - Aviso", "Não foi configurado o tempo para sincronizar os dados. Verifique.", ToolTipIcon.Warning);
                return;
            }
            
            // Converts seconds to milliseconds, e.g. 30 becomes 30000, the unit used by
            // Thread.Sleep and the countdown.
            tempoSync *= 1000;

            _monitorPedidoWhats = new Thread(ThreadTask) { IsBackground = true };

            // The timer is created enabled, so ticks start at once; the worker stops it at the
            // start of each cycle.
            _tempo = new System.Timers.Timer() { Enabled = true, Interval = 1000 };
            _tempo.Elapsed += new System.Timers.ElapsedEventHandler(tick_timer1);

            _monitorPedidoWhats.Start();
            PedidoWhatsSyncLog.Gravar(integracao.Url, "Pedido WhatsApp - Aviso", "Abertura Sync", "Zalneren.PedidoWhats");
            notify.ShowBalloonTip(10000);
        }

        public void tick_timer1(object sender, EventArgs e)
        {
            atualizaTempo(string.Empty);
        }

        private void ThreadTask()
        {
            do
            {
                // Stopping the timer freezes the countdown while Sync runs; it restarts only after
                // Sync returns, so the countdown covers the sleep. The loop ends only once
                // disposed is true.
                _tempo.Stop();

                atualizaTempo("");

                // Cleared after the refresh so the next tick rebuilds the countdown from the full
                // interval.
                _proximoSync = null;

                lock (_lockSync) this.Sync();

                _tempo.Start();

                Thread.Sleep(tempoSync);
            } while (!disposed);
        }

        public delegate void ControlStringTempo(string retorno);
        public void atualizaTempo(string retorno)
        {
            if (InvokeRequired)
            {
                // Both the timer thread and the worker call this, so Invoke moves the call onto
                // the UI thread and blocks the caller until it finishes.
                Invoke(new ControlStringTempo(atualizaTempo), new object[] { retorno });
                return;
            }

            if (!_proximoSync.HasValue)
                _proximoSync = new DateTime(1900, 1, 1, 0, 0, 0).AddMilliseconds(tempoSync + 1000);

            _proximoSync = _proximoSync.Value.AddSeconds(-1);

            lblSincronizar.Text = string.Format("PedidoWhatsApp-Sync: Sincronizar em {0}", _proximoSync.Value.ToString("HH:mm:ss"));
        }

        private void FormTeltevoDashSync_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window and leaves only the tray icon; the Restaurar item shows
            // it again.
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        private void Sync()
        {
            var url = integracao.Url;

            // Counts the orders that GerarPedido accepted as valid; only this count drives the
            // final balloon.
            var pedidos = 0;

            if (!string.IsNullOrEmpty(url))
            {
                CalbeVoBll pubBll = new CalbeVoBll(cnpjLicenca, managerBll);

                try
                {
                    var whatsApp = new PedidoWhatsAppManager(integracao.HandleFiliais.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);

                    var pedidosNovos = whatsApp.GetNovosPedidos();
                    if (pedidosNovos.IsValid)
                    {
                        var manager = new Forms.Util.PedidosWhatsApp.Manager();

                        // Data is cast to List<Pedido>; any other type throws and is handled by
                        // the catch below.
                        var listaPedidos = (List<Pedido>)pedidosNovos.Data;

                        foreach (var item in listaPedidos)
                        {
                            var ret = manager.GerarPedido(item);

                            // A failed order is logged and reported but does not stop the loop
                            // over the remaining orders.
                            if (!ret.IsValid)
                            {
                                Logger.append(ret.Message, Zalneren.Util.Logger.emLogLevel.levelError);

                                notify.ShowBalloonTip(20000, "Pedido WhatsApp - Aviso", string.Format("{0}", ret.Message), ToolTipIcon.Error); 
                            }
                            else
                            {
                                pedidos++;
                            }
                        }
                    }
                    else
                    {
                        Logger.append(pedidosNovos.Message, Zalneren.Util.Logger.emLogLevel.levelError);

                        notify.ShowBalloonTip(20000, "Pedido WhatsApp - Aviso", string.Format("{0}", pedidosNovos.Message), ToolTipIcon.Error);
                    }                    
                }
                catch (Exception ex)
                {                   
                    Logger.append(string.Format("{0}", ex.Message), Zalneren.Util.Logger.emLogLevel.levelError);
                    notify.ShowBalloonTip(20000, "Pedido WhatsApp - Aviso", string.Format("{0}", ex.Message), ToolTipIcon.Error);
                }
                finally
                {
                    // The finally block runs after success, failure or an exception. The balloon
                    // appears only when at least one order was counted and habilitarNotificacao
                    // parses as true, and a missing setting gives false. The log entry is written
                    // every time.
                    var notifica = Convert.ToBoolean(ConfigurationManager.AppSettings["habilitarNotificacao"]);

                    if (pedidos > 0 && notifica)
                        notify.ShowBalloonTip(10000, "Pedido WhatsApp - Aviso", string.Format("Informamos que há {0} pedido(s) não aceito(s). Verifique!", pedidos), ToolTipIcon.Info);


                    var detalheLog = $"Informamos que há {pedidos} pedido(s) não aceito(s). Verifique!";

                    PedidoWhatsSyncLog.Gravar(integracao.Url, "Pedido WhatsApp - Aviso", detalheLog, "Zalneren.PedidoWhats");

                    pubBll.Dispose();                    
                }
            }
        }


        private void menuItemForcarSync_Click(object sender, EventArgs e)
        {
            // Null when setup returned early in the Shown handler, so there is nothing to restart.
            if (_monitorPedidoWhats == null)
                return;

            // A run already in progress is left to finish.
            if (!Monitor.TryEnter(_lockSync))
                return;

            // While this handler holds _lockSync, the old thread cannot be inside Sync; the new
            // thread waits at its lock until Monitor.Exit below.
            _monitorPedidoWhats.Abort();

            _monitorPedidoWhats = new Thread(ThreadTask) { IsBackground = true };

            _monitorPedidoWhats.Start();

            Monitor.Exit(_lockSync);
        }

        private void menuItemFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void restaurarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();

            WindowState = FormWindowState.Normal;
        }

        private void FormPedidoWhatsSync_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and keeps syncing; Button2 makes No the default
            // answer.
            if (XtraMessageBox.Show("Fechando o PedidoWhatsApp-Sync seus dados não serão mais sincronizados\n\r" +
                                   "até executar novamente o PedidoWhatsApp-Sync. Deseja mesmo fechar? ",
                                   "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // integracao is null when setup found no integration, so the closing log entry is
            // skipped in that case.
            if (integracao != null)
                PedidoWhatsSyncLog.Gravar(integracao.Url, "Pedido WhatsApp - Aviso", "Fechamento Sync", "Zalneren.PedidoWhats");
        }
    }
}
