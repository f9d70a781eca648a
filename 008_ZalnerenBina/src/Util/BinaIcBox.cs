/*
 * Drives an IcBox caller-ID device on a serial port and pushes each received number to
 * FormGerenciadorBina. The constructor initializes the device and calls Conectar, which starts a
 * background polling thread and then opens the port. While the device reports connected, the
 * thread reads an event on every tenth pass, extracts the number with GetTelefoneBina and hands it
 * to atualizaTelefoneBina.
 */
using System;
using IcBoxClassLibrary;

namespace Zalneren.Bina.Util
{
    class BinaIcBox : IBina, IDisposable
    {
        /// <summary>
        /// Result of the last openCom; cleared by Desconectar and by a failing constructor.
        /// </summary>
        private bool _binaAtiva;
        /// <summary>
        /// Checked by ThreadTask on every pass; once Dispose sets it, the polling loop exits.
        /// </summary>
        private bool disposed = false;
        private readonly IcBox _icbox = new IcBox();
        private readonly string _portaBina;
        private string _numeroTelefone;
        private System.Threading.Thread _monitorBina;
        private readonly FormGerenciadorBina _form;

        public BinaIcBox(string porta, FormGerenciadorBina form)
        {
            // Any failure clears _binaAtiva and rethrows, so the caller gets the exception instead
            // of an object.
            try
            {
                _numeroTelefone = string.Empty;
                _portaBina = porta;

                _icbox.initialize("");
                _form = form;
                this.Conectar();
            }
            catch
            { _binaAtiva = false; throw; }
        }

        public bool Ativa()
        {
            return _binaAtiva;
        }

        public void Conectar()
        {
            // Background thread, so it does not keep the process alive; it starts before the port
            // opens and reads events only once isConnected() is true.
            _monitorBina = new System.Threading.Thread(ThreadTask) { IsBackground = true };
            _monitorBina.Start();

            _binaAtiva = _icbox.openCom(_portaBina);
        }

        public void Desconectar()
        {
            _icbox.closeCom();
            _binaAtiva = false;
        }

        private void ThreadTask()
        {
            int count = 0;

            do
            {
                if (_icbox.isConnected())
                {
                    // count climbs by 10 per 100 ms sleep, so an event is read on every tenth
                    // pass: 10, 20, ... 100, then back to 0.
                    count += 10;
                    if (count == 100)
                    {
                        string event_string = _icbox.getEvent(500);
                        if (event_string.Length > 0)
                        {
                            int E_pos = event_string.IndexOf('E');
                            int I_pos = event_string.IndexOf('I');

                            // Only events holding both 'E' and 'I' count as a call, which also
                            // guarantees GetTelefoneBina finds its 'E'.
                            if (E_pos != -1 && I_pos != -1)
                            {
                                _numeroTelefone = GetTelefoneBina(event_string);
                                // Invoke inside atualizaTelefoneBina holds this thread until the
                                // UI has handled the number.
                                _form.atualizaTelefoneBina(_numeroTelefone); 
                            }
                        }
                        count = 0;
                    }

                    System.Threading.Thread.Sleep(100);
                }
            } while (!disposed);
        }

        /// <summary>
        /// Keeps the text before the first 'E' and drops one leading character, or two when it
        /// starts with '1'. For example, "  15551234E" gives "551234". Returns an empty string when
        /// too few characters come before the 'E'.
        /// </summary>
        private static string GetTelefoneBina(string texto)
        {
            int startIndex = texto.IndexOf('E');
            string newText = texto.Substring(0, startIndex).TrimStart();
            string telefone = ""; 
            int index = newText.Length > 0 && newText[0] == '1' ? 2 : 1;
            if (newText.Length < index)
                return string.Empty;

            telefone = newText.Substring(index, newText.Length - index);

            return string.Format("{0}", telefone);
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        } 

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.disposed = true;
            }
        } 
        #endregion
    }
}
