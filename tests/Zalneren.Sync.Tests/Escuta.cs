using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Zalneren.Sync.Tests
{
    /// <summary>
    /// The sync programs' outside API on a free port of 127.0.0.1: notes each call (path and
    /// body) and answers every one with the JSON given.
    /// </summary>
    sealed class Escuta : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly BlockingCollection<Tuple<string, string>> Chamadas = new BlockingCollection<Tuple<string, string>>();
        public string Url { get; }

        public Escuta(string resposta)
        {
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)porta.LocalEndpoint).Port}/";
            porta.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        var contexto = listener.GetContext();
                        using (var leitor = new StreamReader(contexto.Request.InputStream))
                            Chamadas.Add(Tuple.Create(contexto.Request.Url.AbsolutePath, leitor.ReadToEnd()));
                        var corpo = Encoding.UTF8.GetBytes(resposta);
                        contexto.Response.ContentType = "application/json";
                        contexto.Response.OutputStream.Write(corpo, 0, corpo.Length);
                        contexto.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }
    }
}
