// Stand-in for the vendor's BI API (written from Zalneren.Bi's calls, not the vendor's code).
// Serves on http://127.0.0.1:<port>/ the calls the BI program makes:
//   POST /token                    form grant_type=password, username, password -> {"access_token": ...}
//   POST /api/bi/getbyversao        {cnpjCpf}     -> {"Data": {"Handle": n, "HandleBI": n}} (latest version)
//   POST /api/bi/getarquivos        {handle}      -> {"Data": [{"NomeArquivo": ...}, ...]}
//   POST /api/document/download     {nomeArquivo} -> {"Data": {"NomeArquivo": ..., "Conteudo": base64}}
// The api/ calls need "Authorization: bearer <token>" from /token, else 401.
// Versions are the numbered sub-folders of the data folder (data/<cnpjCpf>/<n>/files); none gives 404.
// Usage: mono TeltevoBiApi.exe [port=8099] [dataFolder=./bi-versoes]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TeltevoBiApi
{
    static class Program
    {
        static readonly ConcurrentDictionary<string, bool> tokens = new ConcurrentDictionary<string, bool>();
        static string dataFolder;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8099;
            dataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : "bi-versoes");
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"TeltevoBiApi stand-in on http://127.0.0.1:{port}/ data {dataFolder}");
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { Write(ctx, 500, new { Message = ex.Message }); }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();

            if (path == "/token")
            {
                var form = body.Split('&').Select(p => p.Split('=')).ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
                if (!form.TryGetValue("grant_type", out var grant) || grant != "password" || string.IsNullOrEmpty(form["username"]))
                {
                    Write(ctx, 400, new { error = "invalid_grant" });
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                tokens[token] = true;
                Write(ctx, 200, new { access_token = token, token_type = "bearer" });
                return;
            }

            var auth = ctx.Request.Headers["Authorization"] ?? "";
            var bearer = auth.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : "";
            if (!tokens.ContainsKey(bearer))
            {
                Write(ctx, 401, new { Message = "Authorization has been denied for this request." });
                return;
            }

            var json = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            switch (path)
            {
                case "/api/bi/getbyversao":
                {
                    var versao = Versoes((string)json["cnpjCpf"]).DefaultIfEmpty(0).Max();
                    if (versao == 0) { Write(ctx, 404, null); return; }
                    Write(ctx, 200, new { IsValid = true, Data = new { Handle = versao, HandleBI = versao } });
                    return;
                }
                case "/api/bi/getarquivos":
                {
                    var pasta = PastaVersao((int?)json["handle"] ?? 0);
                    if (pasta == null) { Write(ctx, 404, null); return; }
                    var arquivos = Directory.GetFiles(pasta).OrderBy(f => f).Select((f, i) => new { Handle = i + 1, NomeArquivo = Path.GetFileName(f), Status = true }).ToList();
                    Write(ctx, 200, new { IsValid = true, Data = arquivos });
                    return;
                }
                case "/api/document/download":
                {
                    var nome = Path.GetFileName((string)json["nomeArquivo"] ?? "");
                    var arquivo = Directory.Exists(dataFolder) ? Directory.GetFiles(dataFolder, nome, SearchOption.AllDirectories).FirstOrDefault() : null;
                    if (string.IsNullOrEmpty(nome) || arquivo == null) { Write(ctx, 404, null); return; }
                    Write(ctx, 200, new { IsValid = true, Data = new { NomeArquivo = nome, Conteudo = File.ReadAllBytes(arquivo), Status = true } });
                    return;
                }
                default:
                    Write(ctx, 404, null);
                    return;
            }
        }

        static int[] Versoes(string cnpjCpf)
        {
            var pasta = Path.Combine(dataFolder, cnpjCpf ?? "");
            if (string.IsNullOrEmpty(cnpjCpf) || !Directory.Exists(pasta)) return new int[0];
            return Directory.GetDirectories(pasta).Select(d => int.TryParse(Path.GetFileName(d), out var n) ? n : 0).Where(n => n > 0).ToArray();
        }

        static string PastaVersao(int handle)
        {
            if (!Directory.Exists(dataFolder)) return null;
            return Directory.GetDirectories(dataFolder).Select(c => Path.Combine(c, handle.ToString())).FirstOrDefault(Directory.Exists);
        }

        static void Write(HttpListenerContext ctx, int status, object value)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            var bytes = Encoding.UTF8.GetBytes(value == null ? "" : JsonConvert.SerializeObject(value));
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
