// Stand-in for Mono's xsp4 (not the real server): the part that lives in the application's domain.
using System;
using System.Net;
using System.Web;

namespace Xsp4Host
{
    public class ListenerHost : MarshalByRefObject
    {
        private HttpListener listener;

        public override object InitializeLifetimeService() => null;

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(Receber, null);
        }

        public void Stop()
        {
            listener.Stop();
            HttpRuntime.UnloadAppDomain();
        }

        private void Receber(IAsyncResult resultado)
        {
            HttpListenerContext contexto;
            try
            {
                contexto = listener.EndGetContext(resultado);
            }
            catch (Exception)
            {
                return;
            }
            listener.BeginGetContext(Receber, null);
            HttpRuntime.ProcessRequest(new ListenerWorkerRequest(contexto));
        }
    }
}
