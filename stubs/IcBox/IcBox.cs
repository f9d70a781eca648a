// Stand-in for the IcBox caller-id device library (IcBoxClassLibrary), a device: not the real
// library. Opening a port listens on 127.0.0.1 (port from the ICBOX_PORTA variable, 8008 when
// unset); every line a client sends there is the number of an incoming call, and getEvent answers
// it as a call event: a line mark, the number, then 'E' and 'I'.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace IcBoxClassLibrary
{
    public class IcBox
    {
        private TcpListener _servidor;
        private readonly BlockingCollection<string> _chamadas = new BlockingCollection<string>();

        public void initialize(string parametros)
        {
        }

        /// <summary>Listens for calls; a port already open stays open.</summary>
        public bool openCom(string porta)
        {
            if (_servidor != null)
                return true;
            int numero;
            if (!int.TryParse(Environment.GetEnvironmentVariable("ICBOX_PORTA"), out numero))
                numero = 8008;
            try
            {
                _servidor = new TcpListener(IPAddress.Loopback, numero);
                _servidor.Start();
            }
            catch (SocketException)
            {
                _servidor = null;
                return false;
            }
            TcpListener escuta = _servidor;
            new Thread(() => Aceitar(escuta)) { IsBackground = true }.Start();
            return true;
        }

        public void closeCom()
        {
            if (_servidor != null)
                _servidor.Stop();
            _servidor = null;
        }

        public bool isConnected()
        {
            return _servidor != null;
        }

        /// <summary>The next call event, or empty when none arrives within the time (ms).</summary>
        public string getEvent(int tempo)
        {
            string numero;
            return _chamadas.TryTake(out numero, tempo) ? "0" + numero + "EI" : string.Empty;
        }

        private void Aceitar(TcpListener escuta)
        {
            while (true)
            {
                TcpClient cliente;
                try { cliente = escuta.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() =>
                {
                    try
                    {
                        using (StreamReader leitor = new StreamReader(cliente.GetStream()))
                        {
                            string linha;
                            while ((linha = leitor.ReadLine()) != null)
                                if (linha.Trim().Length > 0)
                                    _chamadas.Add(linha.Trim());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
