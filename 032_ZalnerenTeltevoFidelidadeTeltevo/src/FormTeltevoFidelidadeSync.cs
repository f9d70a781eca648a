/*
 * Periodically generates loyalty credits for qualifying notes from a background thread while the
 * form sits in the system tray. When the form is first shown it reads the sync interval in minutes
 * from a parameter, starts a one-second countdown timer and starts the loop thread. Each loop pass
 * stops the countdown, clears `_proximoSync` under `_lockProximoSync` so the countdown restarts,
 * runs the query and credit generation, then waits for the interval or a forced signal. Closing
 * the form sets `disposed`, which ends the loop at its next check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms;
using Zalneren.Entity;

namespace Zalneren.TeltevoFidelidade.TeltevoFidelidadeSync
{
    public partial class FormTeltevoFidelidadeSync : Forms.Util.FormUtil
    {
        System.Threading.Thread _monitorTeltevoFidelidade;
        System.Timers.Timer _tempo;
        DateTime? _proximoSync;
        private bool disposed = false;
        private readonly object _lockProximoSync = new object();
        /// <summary>
        /// Auto-reset, so each Set wakes a single wait. A Set made while a sync is running stays
        /// signalled and makes the next wait return at once.
        /// </summary>
        private readonly System.Threading.AutoResetEvent _forcarSync = new System.Threading.AutoResetEvent(false);
        string cnpjLicenca = "";
        /// <summary>
        /// Holds minutes from the parameter until it is converted to milliseconds in the Shown
        /// handler.
        /// </summary>
        int tempoSync = 0;
        Integracoes integracao;
        FidelidadeManager _fidelidadeManager = null;

        public FormTeltevoFidelidadeSync()
        {
            InitializeComponent();
        }

        private void FormTeltevoFidelidadeSync_Shown(object sender, EventArgs e)
        {
            cnpjLicenca = Forms.Util.GlobalConfig.ConfigLicenca.CnpjCpfCliente;

            Zalneren.BLL.ParametrosBLL parametrosBLL = new Zalneren.BLL.ParametrosBLL();
            string tempoSyncString = parametrosBLL.getValorParametro("WEB", "TEMPO_SYNC_PUBLIFIDELIDADE");
            // A failed parse leaves the value at 0, so an empty or non-numeric parameter reaches
            // the same warning as an explicit 0. In that case no thread or timer is created.
            int.TryParse(tempoSyncString, out tempoSync);
            if (tempoSync == 0)
            {
                notify.ShowBalloonTip(20000, "TeltevoFidelidade - Aviso", "Não foi configurado o tempo para sincronizar os dados. Verifique.", ToolTipIcon.Warning);
                return;
            }

            // For example, a parameter of 5 becomes 300000 ms.
            tempoSync = tempoSync * 60000;
            _monitorTeltevoFidelidade = new System.Threading.Thread(ThreadTask);
            _monitorTeltevoFidelidade.IsBackground = true;

            // No synchronizing object is set, so Elapsed is raised on a thread-pool thread. That
            // is why `atualizaTempo` marshals to the UI thread.
            _tempo = new System.Timers.Timer();
            _tempo.Enabled = true;
            _tempo.Interval = 1000;
            _tempo.Elapsed += new System.Timers.ElapsedEventHandler(tick_timer1);

            _fidelidadeManager = new FidelidadeManager(managerBll);

            _monitorTeltevoFidelidade.Start();
            notify.ShowBalloonTip(10000);
        }

        public void tick_timer1(object sender, EventArgs e)
        {
            atualizaTempo("");
        }

        private void ThreadTask()
        {
            do
            {
                // Stopping the timer freezes the countdown while a sync runs. Nulling
                // `_proximoSync` makes the next tick restart from the full interval.
                _tempo.Stop();
                lock (_lockProximoSync)
                    _proximoSync = null;

                this.Sync();
                
                if (!disposed)
                    _tempo.Start();
                // Returns on timeout or on a forced signal. Either way the loop syncs again unless
                // the form has closed.
                _forcarSync.WaitOne(tempoSync);// Tempo em milisegundos para iniciar este processo novamente.

            } while (!disposed);
        }

        public delegate void ControlStringTempo(string retorno);

        public void atualizaTempo(string retorno)
        {
            if (this.InvokeRequired)
                this.Invoke(new ControlStringTempo(atualizaTempo), new object[] { retorno });
            else
            {
                lock (_lockProximoSync)
                {
                    // A DateTime at midnight plus the interval serves as a countdown clock. For
                    // example, 300000 ms gives 00:05:00, and the first tick then shows 00:04:59.
                    if (!_proximoSync.HasValue)
                        _proximoSync = new DateTime(1900, 1, 1, 0, 0, 0).AddMilliseconds(tempoSync);

                    _proximoSync = _proximoSync.Value.AddSeconds(-1);

                    lblSincronizar.Text = String.Format("TeltevoFidelidade-Sync: Sincronizar em {0}", _proximoSync.Value.ToString("HH:mm:ss"));
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Also keeps the loop from restarting the timer after a sync that was running when the
            // form closed.
            disposed = true;
            if (_tempo != null)
                _tempo.Stop();
            base.OnFormClosed(e);
        }

        private void FormTeltevoFidelidadeSync_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window, so only the tray icon remains.
            if (this.WindowState == FormWindowState.Minimized)
                this.Hide();
        }

        private void Sync()
        {
            // Stays true unless an exception occurs, so the success balloon in the finally block
            // appears only after an error-free run.
            bool encontrouErroSync = true;
            try
            {
                // Selects notes with loyalty control enabled that are not cancelled and do not
                // carry that fixed document value. A note qualifies when it is model 0, or model
                // 55/65 with status AUTORIZADA. Notes that already have an 'E' entry in
                // FIDELIDADECONTACORRENTE are excluded, so later runs skip notes that are already
                // credited.
                string hqlHandleNotas = @"SELECT 
                                NTA.HANDLE as Handle
                                FROM NOTAS NTA
                                INNER JOIN TIPONOTA TNO ON TNO.HANDLE = NTA.TNO_HANDLE
                                LEFT JOIN FIDELIDADECONTACORRENTE FCC ON FCC.HANDLENOTA = NTA.HANDLE AND FCC.Tipo = 'E'
                                WHERE COALESCE(FCC.HANDLE, 0) = 0
                                AND COALESCE(NTA.POSSUICONTROLEFIDELIDADE,0) = 1
                                AND NTA.CANC_DATA IS NULL
	                            AND NTA.PESSOA_CGC_CPF <> '999.999.999-99'
	                            AND (NTA.MODELO_DOCTO = 0 OR ((NTA.MODELO_DOCTO = 55 OR NTA.MODELO_DOCTO = 65) AND COALESCE(NTA.NFE_STATUS, '') = 'AUTORIZADA'))";

                IList<Entity.DTO.HandleNotaDto> listaHandleNota = managerBll.CreateQuery<Entity.DTO.HandleNotaDto>(hqlHandleNotas, new Dictionary<string, NHibernate.Type.IType>() { }, new Dictionary<string, object>() { });

                _fidelidadeManager.GerarCredito(listaHandleNota.ToList());
            }
            catch (Exception ex)
            {
                encontrouErroSync = false;
                notify.ShowBalloonTip(20000, "TeltevoFidelidade - Aviso", String.Format("{0}", ex.Message), ToolTipIcon.Error);
            }
            finally
            {                
                if (encontrouErroSync)
                    notify.ShowBalloonTip(10000, "TeltevoFidelidade - Aviso", String.Format("{0}", "Dados sincronizados com sucesso."), ToolTipIcon.Info);
            }
        }

        private void menuItemForcarSync_Click(object sender, EventArgs e)
        {
            // The thread is null when no interval was configured, so the menu item then does
            // nothing.
            if (_monitorTeltevoFidelidade == null)
                return;

            // The forced run wakes the loop so it syncs at once and then waits a full interval
            // again.
            _forcarSync.Set();
        }

        private void menuItemFechar_Click(object sender, EventArgs e)
        {
            // Button2 makes "No" the default answer.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Fechando o TeltevoFidelidade-Sync seus dados não serão mais sincronizados\n\raté executar novamente o TeltevoFidelidade-Sync. Deseja mesmo fechar? ", "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
