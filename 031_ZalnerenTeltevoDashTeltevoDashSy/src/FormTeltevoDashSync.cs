/*
 * Keeps the local database in step with a central service on a fixed interval while the form sits
 * hidden behind a tray icon. When the form is first shown it reads the integration record and the
 * interval parameter, then starts a background thread that runs Sync, waits out the interval or a
 * forced wake-up, and repeats. A one-second timer counts down to the next run on the label. The
 * worker thread and the timer share _proximoSync under a lock. Closing the form sets disposed so
 * the loop ends after its current wait.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.BLL.PlubliDashSync;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms;
using Zalneren.Forms.Util;
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Zalneren.TeltevoDash.TeltevoDashSync
{
    public partial class FormTeltevoDashSync : FormUtil
    {
        Thread _monitorTeltevoDash;
        System.Timers.Timer _tempo;
        DateTime? _proximoSync = null;
        /// <summary>
        /// Guards _proximoSync, which the worker thread resets and the UI thread decrements each
        /// second.
        /// </summary>
        readonly object _lockProximoSync = new object();
        readonly AutoResetEvent _forcarSync = new AutoResetEvent(false);
        Integracoes integracao;
        /// <summary>
        /// Written by the UI thread on close and read by the worker loop to decide whether to
        /// restart the timer and loop again.
        /// </summary>
        bool disposed = false;
        string cnpjLicenca = "";
        int tempoSync = 0;

        public FormTeltevoDashSync()
        {
            InitializeComponent();
        }

        private void FormTeltevoDashSync_Shown(object sender, EventArgs e)
        {
            // Takes the first integration whose type, lower-cased, equals "zalneren"; without one,
            // no thread or timer is started.
            integracao = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals("zalneren")).FirstOrDefault();
            if (integracao == null)
            {
                notify.ShowBalloonTip(20000, "TeltevoDash - Aviso", "Não foi configurado uma integração para o TeltevoDash. Verifique.",
                    ToolTipIcon.Warning);
            }
            else
            {
                cnpjLicenca = GlobalConfig.ConfigLicenca.CnpjCpfCliente;

                var valor = new ParametrosBLL().getValorParametro("WEB", "TEMPO_SYNC_PUBLIDASH");
                // An unparsable or missing value leaves tempoSync at 0, which falls into the
                // warning branch below.
                int.TryParse(valor, out tempoSync);

                if (tempoSync == 0)
                {
                    notify.ShowBalloonTip(20000, "TeltevoDash - Aviso", "Não foi configurado o tempo para sincronizar os dados. Verifique.", ToolTipIcon.Warning);
                }
                else
                {
                    // The parameter is in minutes and is converted to milliseconds here; for
                    // example, 5 becomes 300000, which the wait between syncs and the
                    // countdown both use.
                    tempoSync = tempoSync * 60000;
                    // As a background thread it does not keep the process alive once the form
                    // closes.
                    _monitorTeltevoDash = new Thread(ThreadTask); _monitorTeltevoDash.IsBackground = true;
                    _tempo = new System.Timers.Timer { Enabled = true, Interval = 1000 };
                    _tempo.Elapsed += new ElapsedEventHandler(tick_timer1);
                    _monitorTeltevoDash.Start();
                    notify.ShowBalloonTip(10000);
                }
            }
        }

        public delegate void ControlStringTempo(string retorno);

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, so this goes through atualizaTempo,
        /// which marshals to the UI thread.
        /// </summary>
        public void tick_timer1(object sender, System.EventArgs e)
        {
            atualizaTempo("");
        }

        private void ThreadTask()
        {
            do
            {
                // Pausing the countdown and clearing _proximoSync makes the next tick start again
                // from the full interval.
                _tempo.Stop();
                lock (_lockProximoSync)
                    _proximoSync = null;
                Sync();
                if (!disposed)
                    _tempo.Start();

                // Returns after tempoSync milliseconds or as soon as the menu signals _forcarSync;
                // the AutoResetEvent clears itself, so one signal wakes one wait.
                _forcarSync.WaitOne(tempoSync);

            } while (!disposed);
        }

        public void atualizaTempo(string retorno)
        {
            if (InvokeRequired)
                this.Invoke(new ControlStringTempo(atualizaTempo), new object[] { retorno });
            else
            {
                lock (_lockProximoSync)
                {
                    // The interval is added to midnight so the time of day reads as a countdown,
                    // for example 300000 ms gives 00:05:00, and the first tick shows 00:04:59.
                    // Only the time-of-day part is shown.
                    if (!_proximoSync.HasValue)
                        _proximoSync = new DateTime(1900, 1, 1, 0, 0, 0).AddMilliseconds(tempoSync);

                    _proximoSync = _proximoSync.Value.AddSeconds(-1);

                    lblSincronizar.Text = string.Format("TeltevoDash-Sync: Sincronizar em {0}", _proximoSync.Value.ToString("HH:mm:ss"));
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The worker loop sees this only after its current wait ends, so it may still be
            // sleeping when the form closes.
            disposed = true;
            if (_tempo != null)
                _tempo.Stop();
            base.OnFormClosed(e);
        }

        private void FormTeltevoDashSync_Resize(object sender, EventArgs e)
        {
            // Minimizing leaves only the tray icon; its context menu is the way to force a sync or
            // close.
            if (WindowState == FormWindowState.Minimized)
                this.Hide();
        }
        private void Sync()
        {
            var _urlIntegracao = integracao.Url;

            var valid = true;
            // With an empty URL nothing is sent and no balloon is shown.
            if (!string.IsNullOrEmpty(_urlIntegracao))
            {
                var _calbeVoBLL = new CalbeVoBll(cnpjLicenca, managerBll);

                try
                {
                    try
                    {
                        // Each step below throws on a failed result, so the first failure skips
                        // every later step and branch.
                        _calbeVoBLL.Logar(integracao.UserNameRestaurante, integracao.PasswordRestaurante, integracao);
                        var filiais = managerBll.Consultar<SigFiliais>(c => c.Handle > 0).ToList();
                        // Only notes without an integration handle whose note type is flagged for
                        // export are sent.
                        var notas = managerBll.Consultar<Notas>(c => c.HandleIntegracao == null && c.TnoHandle.ExportarTeltevoDash == true).ToList();
                        RetornoApiCalbeVo resultPedidos = _calbeVoBLL.EnviarPedido(notas, filiais);
                        if (!resultPedidos.IsValid)
                            throw new Exception(resultPedidos.Message);


                        var formasPagto = managerBll.Consultar<FormaPagto>(c => c.Handle > 0).ToList();
                        // Payment forms are sent once, tied to the user's default branch, not per
                        // branch.
                        RetornoApiCalbeVo resultFormasPagto = _calbeVoBLL.EnviarFormasPagto(formasPagto, GlobalUsuario.FilialPadraoUsuario);
                        if (!resultFormasPagto.IsValid)
                            throw new Exception(resultFormasPagto.Message);

                        foreach (var filial in filiais)
                        {
                            var contas = managerBll.Consultar<Bancos>(c => c.FilHandle.Handle == filial.Handle).ToList();
                            RetornoApiCalbeVo resultContas = _calbeVoBLL.EnviarBancos(contas);
                            if (!resultContas.IsValid)
                                throw new Exception(resultContas.Message);

                            var recPag = managerBll.Consultar<TeltevoDashExportar>(c => c.Sync == false && c.NomeTabela.ToUpper() == "RECPAG" && c.HandleFilial == filial.Handle).ToList();
                            RetornoApiCalbeVo resultRecPag = _calbeVoBLL.EnviarRecPag(recPag);
                            if (!resultRecPag.IsValid)
                                throw new Exception(resultRecPag.Message);

                            // After pushing each branch's pending RECPAG rows, this pulls the
                            // central base's data for that same branch loop iteration.
                            var syncRecPag = new SyncRecPag(integracao.UserNameRestaurante, integracao.PasswordRestaurante,
                                integracao.Url, GlobalConfig.ConfigLicenca.CnpjCpfCliente, managerBll);
                            bool resultRecPagBaseCentral = syncRecPag.Executar();
                            if (!resultRecPagBaseCentral)
                                throw new Exception(string.Format("Dados da BaseCentral sincronizados com problema: {0}", "RecPag"));
                        }
                    }
                    catch (Exception exc)
                    {
                        valid = false;
                        notify.ShowBalloonTip(20000, "TeltevoDash - Aviso", string.Format("{0}", exc.Message),
                            ToolTipIcon.Error);
                    }
                }
                finally
                {
                    // The success balloon appears only when no step threw; the error balloon from
                    // the catch replaces it otherwise.
                    if (valid)
                        notify.ShowBalloonTip(10000, "TeltevoDash - Aviso", string.Format("{0}", "Dados sincronizados com sucesso."),
                            ToolTipIcon.Info);

                    _calbeVoBLL.Dispose();
                }
            }
        }

        private void menuItemForcarSync_Click(object sender, EventArgs e)
        {
            if (_monitorTeltevoDash == null)
                return;
            // Waking the loop runs a sync at once (or right after the one in progress) and
            // restarts the interval from then.
            _forcarSync.Set();
        }
        private void menuItemFechar_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter keeps the form running.
            if (XtraMessageBox.Show("Fechando o TeltevoDash-Sync seus dados não serão mais sincronizados" +
                    "\n\raté executar novamente o TeltevoDash-Sync. Deseja mesmo fechar? ", "Confirmação",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                this.Close();
        }
    }
}
