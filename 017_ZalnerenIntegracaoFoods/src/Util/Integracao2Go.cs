/*
 * Runs order imports for the 2GO integration type on a background thread. Conectar creates a
 * one-second timer and a worker thread, then marks the integration active. The worker keeps
 * calling the manager's import, pausing the timer around each call and sleeping 181 seconds
 * between runs. Desconectar only clears the active flag, while Dispose sets the flag that ends the
 * worker loop, after which the worker disposes the timer.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;
using DevExpress.XtraEditors;


namespace Zalneren.Integracao.Foods.Util
{
    class Integracao2Go : IIntegracao, IDisposable
    {
        #region Campos

        private readonly Gerenciador _gerenciador;
        private readonly FormBase _form;
        private LabelControl _lblSincronizar;


        #endregion

        #region Atributos

        private bool _integracaoAtiva;

        private System.Threading.Thread _monitorIntegracao;
        private System.Timers.Timer _tempo;

        #endregion

        #region Construtor

        public Integracao2Go(FormBase form, Integracoes entityIntegracao, LabelControl lblSincronizar)
        {
            try
            {
                // If the manager constructor throws, the exception still propagates; the finally
                // block only makes sure the active flag starts out false.
                _gerenciador = new Gerenciador(TipoIntegracaoEnum.Integracao2GO, entityIntegracao);
                _form = form;
                _lblSincronizar = lblSincronizar;
            }
            finally
            {
                _integracaoAtiva = false;
            }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Determina se o monitor de pedidos está ativo ou não
        /// </summary>
        public bool EstaAtiva
        {
            get
            {
                return _integracaoAtiva;
            }
        }

        #endregion

        #region Métodos

        public void Conectar()
        {
            _monitorIntegracao = new System.Threading.Thread(ThreadTask)
            {
                IsBackground = true
            };

            _tempo = new System.Timers.Timer
            {
                Enabled = true,
                Interval = 1000,
            };
            _tempo.Elapsed += new System.Timers.ElapsedEventHandler(tick_timer1);
            // The thread starts only after _tempo has been created, because ThreadTask calls Stop
            // and Start on it during its first pass.
            _monitorIntegracao.Start();

            _integracaoAtiva = true;
        }
        public void tick_timer1(object sender, EventArgs e)
        {
        }

        public void Desconectar()
        {
            // The worker thread keeps looping but skips imports while this flag is false; only
            // Dispose ends the loop.
            _integracaoAtiva = false;
        }

        public List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            return _gerenciador.ImportarPedidos(pedido);
        }
        public List<RetornoIntegracao> AtualizarStatusPedido(string pedido)
        {
            return _gerenciador.AtualizarStatusPedido(pedido);
        }
        private void ThreadTask()
        {
            do
            {
                if (_integracaoAtiva)
                {
                    _tempo.Stop();
                    var resultado = _gerenciador.ImportarPedidos();
                    _tempo.Start();
                    // 181000 ms is 181 seconds between import runs, and a Dispose made during this
                    // sleep is noticed only after the sleep ends.
                    System.Threading.Thread.Sleep(181000);



                }
            } while (disposed == false);
            // This is reached once disposed is true, so the worker thread disposes the timer here,
            // while Dispose itself only stops it.
            _tempo.Dispose();
        }

        /// <summary>
        /// Desaloca os recursos gerenciados e free natives utilizados pelo controle
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            // Setting this first makes repeated calls return early and lets the worker loop exit
            // on its next check.
            disposed = true;
            if (disposing && _tempo != null)
                _tempo.Stop();
        }
        #endregion
    }
}
