/*
 * Polls the iFood integration on a countdown. Conectar starts a one-second timer seeded at 31
 * seconds, and each tick decrements it and pushes the remaining time to the owning form. When the
 * seconds reach zero, a background thread imports orders through the manager. The import runs
 * under a lock shared by all instances: it pauses the timer, hands the results to the form, resets
 * the countdown and restarts the timer. Desconectar stops the timer, and Dispose clears the active
 * flag under the same lock and disposes the timer.
 */
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;
using Zalneren.Integracao.Foods.Util;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;

namespace Zalneren.Integracao.Foods.Util
{
    class IntegracaoiFood : IIntegracao, IDisposable
    {
        #region Campos

        //variável para controlar o acesso ao recurso compartilhado
        private static readonly object bloqueador = new object();
        private readonly Gerenciador _gerenciador;
        private readonly FormBase _form;
        private LabelControl _lblSincronizar;

        #endregion

        #region Atributos

        private bool _integracaoAtiva;

        private Thread _monitorIntegracao;
        private System.Timers.Timer _tempo;
        private System.Timers.Timer _tempoThread;
        private DateTime tempoInc;
        string restaurante;
        #endregion

        #region Construtor

        public IntegracaoiFood(FormBase form, Integracoes entityIntegracao, LabelControl lblSincronizar)
        {
            try
            {
                _gerenciador = new Gerenciador(TipoIntegracaoEnum.iFood, entityIntegracao);
                _form = form;
                _lblSincronizar = lblSincronizar;
                // HandleFiliais must be set here; for example, handle 12 and name Centro give "12
                // | Centro", which is passed to the form with every countdown update.
                restaurante = entityIntegracao.HandleFiliais.Handle.ToString() + " | " + entityIntegracao.HandleFiliais.Nome;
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

            // Only the time part matters, so the countdown starts at 00:00:31 on a fixed date.
            tempoInc = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(31);
            _tempo = new System.Timers.Timer
            {
                Enabled = true,
                Interval = 1000,
            };
            _tempo.Elapsed += new ElapsedEventHandler(tick_timer1);
            _tempo.Start();

            _integracaoAtiva = true;
        }
        public void tick_timer1(object sender, EventArgs e)
        {
            // After 31 ticks, 00:00:31 becomes 00:00:00 and the check below fires; ThreadTask then
            // resets the value to 31 seconds.
            tempoInc = tempoInc.AddSeconds(-1);

            // Only these two form types receive the countdown, and any other FormBase gets no
            // update.
            if (_form is FormGerenciadorReceberPedidos)
                (_form as FormGerenciadorReceberPedidos).atualizaTempoiFood(restaurante,_lblSincronizar,tempoInc);
            else if (_form is FormGerenciadorNew)
                (_form as FormGerenciadorNew).atualizaTempoiFood(restaurante,_lblSincronizar,tempoInc);


            // Only the seconds component is tested, so any value whose second is 0 starts an
            // import thread, and the timer keeps ticking until ThreadTask stops it.
            if (tempoInc.Second == 0)
            {
                _monitorIntegracao = new Thread(ThreadTask)
                {
                    IsBackground = true
                };
                _monitorIntegracao.Start();
            }

        }
        public void tick_tempoThread(object sender, EventArgs e)
        {
            _monitorIntegracao = new Thread(ThreadTask)
            {
                IsBackground = true
            };
            _monitorIntegracao.Start();
        }

        public void Desconectar()
        {
            // This throws if it is called before Conectar, because _tempo is created there.
            _tempo.Stop();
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
            // The lock object is static, so imports from every instance run one at a time, and
            // Dispose waits for any running import to finish.
            lock (bloqueador)
            {
                if (_integracaoAtiva)
                {
                    // The timer is paused so the countdown neither advances nor starts another
                    // import while the manager call runs.
                    _tempo.Stop();
                    var resultado = _gerenciador.ImportarPedidos();
                    
                    if (_form is FormGerenciadorReceberPedidos)
                        (_form as FormGerenciadorReceberPedidos).atualizPedido(resultado, TipoIntegracaoEnum.iFood);
                    else if (_form is FormGerenciadorNew)
                        (_form as FormGerenciadorNew).atualizPedido(resultado, TipoIntegracaoEnum.iFood);
                    
                    // Resetting to 31 seconds means the next import starts about 31 ticks after
                    // the timer restarts.
                    tempoInc = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(31);
                    if (_form is FormGerenciadorReceberPedidos)
                        (_form as FormGerenciadorReceberPedidos).atualizaTempoiFood(restaurante, _lblSincronizar, tempoInc);
                    else if(_form is FormGerenciadorNew)
                        (_form as FormGerenciadorNew).atualizaTempoiFood(restaurante, _lblSincronizar, tempoInc);
                    
                    _tempo.Start();
                    _monitorIntegracao.Abort();


                }
            }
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

            if (disposing)
            {
                lock (bloqueador)
                {
                    // The flag is cleared under the lock, so a thread that is waiting to import
                    // sees false and does nothing.
                    _integracaoAtiva = false;
                    if (_tempo != null)
                    {
                        _tempo.Stop();
                        _tempo.Dispose();
                    }
                }
            }

            // This is set even when disposing is false, so any later call returns at once.
            disposed = true;
        }


        #endregion
    }
}
