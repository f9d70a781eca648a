// Stand-in for Mono's xsp4 (not the real server): one request of an HttpListener seen as ASP.NET's
// HttpWorkerRequest. The answer is buffered and sent when ASP.NET ends the request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;

namespace Xsp4Host
{
    public class ListenerWorkerRequest : HttpWorkerRequest
    {
        private readonly HttpListenerContext contexto;
        private readonly MemoryStream corpo = new MemoryStream();
        private bool encerrado;

        public ListenerWorkerRequest(HttpListenerContext contexto)
        {
            this.contexto = contexto;
        }

        private HttpListenerRequest Requisicao => contexto.Request;

        public override string GetUriPath() => Uri.UnescapeDataString(Requisicao.Url.AbsolutePath);
        public override string GetQueryString() => Requisicao.Url.Query.TrimStart('?');
        public override string GetRawUrl() => Requisicao.RawUrl;
        public override string GetHttpVerbName() => Requisicao.HttpMethod;
        public override string GetHttpVersion() => "HTTP/" + Requisicao.ProtocolVersion;
        public override string GetRemoteAddress() => Requisicao.RemoteEndPoint.Address.ToString();
        public override int GetRemotePort() => Requisicao.RemoteEndPoint.Port;
        public override string GetLocalAddress() => Requisicao.LocalEndPoint.Address.ToString();
        public override int GetLocalPort() => Requisicao.LocalEndPoint.Port;
        public override string GetServerName() => Requisicao.Url.Host;
        public override string GetAppPath() => HttpRuntime.AppDomainAppVirtualPath;
        public override string GetAppPathTranslated() => HttpRuntime.AppDomainAppPath;
        public override string GetFilePath() => GetUriPath();
        public override string GetFilePathTranslated() => MapPath(GetFilePath());
        public override string GetPathInfo() => string.Empty;

        public override string MapPath(string virtualPath)
        {
            string relativo = virtualPath.StartsWith(GetAppPath(), StringComparison.Ordinal) ? virtualPath.Substring(GetAppPath().Length) : virtualPath;
            return Path.Combine(HttpRuntime.AppDomainAppPath, relativo.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index) => Requisicao.Headers[GetKnownRequestHeaderName(index)];

        public override string GetUnknownRequestHeader(string name) => Requisicao.Headers[name];

        public override string[][] GetUnknownRequestHeaders()
        {
            var desconhecidos = new List<string[]>();
            foreach (string nome in Requisicao.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(nome) < 0)
                    desconhecidos.Add(new[] { nome, Requisicao.Headers[nome] });
            }
            return desconhecidos.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() => null;
        public override bool IsEntireEntityBodyIsPreloaded() => false;
        public override int GetTotalEntityBodyLength() => (int)Math.Max(0, Requisicao.ContentLength64);

        public override int ReadEntityBody(byte[] buffer, int size) => Requisicao.HasEntityBody ? Requisicao.InputStream.Read(buffer, 0, size) : 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            contexto.Response.StatusCode = statusCode;
            contexto.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);

        public override void SendUnknownResponseHeader(string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                case "transfer-encoding":
                case "connection":
                case "keep-alive":
                    break;
                case "content-type":
                    contexto.Response.ContentType = value;
                    break;
                default:
                    contexto.Response.AppendHeader(name, value);
                    break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length) => corpo.Write(data, 0, length);

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var arquivo = File.OpenRead(filename))
            {
                arquivo.Position = offset;
                var dados = new byte[length];
                int lidos = arquivo.Read(dados, 0, dados.Length);
                corpo.Write(dados, 0, lidos);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            if (encerrado) return;
            encerrado = true;
            contexto.Response.ContentLength64 = corpo.Length;
            corpo.WriteTo(contexto.Response.OutputStream);
            contexto.Response.Close();
        }
    }
}
