// Stand-in for the Pagar.me payment gateway (not the real service), for runs on this machine.
// POST {prefix}orders with a Basic secret key creates a charge for the order's items and answers it
// unpaid: charge "pending", last transaction "waiting_payment" until its expiry. Nothing is ever paid.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PagarMeStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = "127.0.0.1";
            int port = 8093;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
            }

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://{address}:{port}/core/v5/");
            listener.Start();
            Console.WriteLine($"Pagar.me stand-in on http://{address}:{port}/core/v5/ (orders stay unpaid)");
            while (true)
            {
                var contexto = listener.GetContext();
                int status;
                string resposta;
                try
                {
                    status = Atender(contexto.Request, out resposta);
                }
                catch (Exception e)
                {
                    status = 400;
                    resposta = new JObject { ["message"] = e.Message }.ToString();
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        private static int Atender(HttpListenerRequest requisicao, out string resposta)
        {
            if (requisicao.HttpMethod != "POST" || !requisicao.Url.AbsolutePath.EndsWith("/orders"))
            {
                resposta = new JObject { ["message"] = "Not found" }.ToString();
                return 404;
            }
            if (!(requisicao.Headers["Authorization"] ?? string.Empty).StartsWith("Basic "))
            {
                resposta = new JObject { ["message"] = "Authorization has been denied for this request." }.ToString();
                return 401;
            }

            JObject pedido;
            using (var leitor = new StreamReader(requisicao.InputStream, Encoding.UTF8))
                pedido = JObject.Parse(leitor.ReadToEnd());

            long valor = pedido["items"].Sum(item => (long)item["amount"] * (long)item["quantity"]);
            var pagamento = pedido["payments"].First();
            string metodo = (string)pagamento["payment_method"];
            int segundos = int.TryParse((string)pagamento[metodo]?["expires_in"], out var s) ? s : 3600;
            string cobrancaId = "ch_" + Guid.NewGuid().ToString("N").Substring(0, 16);

            resposta = new JObject
            {
                ["id"] = "or_" + Guid.NewGuid().ToString("N").Substring(0, 16),
                ["amount"] = valor,
                ["status"] = "pending",
                ["customer"] = pedido["customer"],
                ["items"] = pedido["items"],
                ["charges"] = new JArray(new JObject
                {
                    ["id"] = cobrancaId,
                    ["code"] = cobrancaId.Substring(3, 10).ToUpperInvariant(),
                    ["gateway_id"] = Guid.NewGuid().ToString("N"),
                    ["amount"] = valor,
                    ["status"] = "pending",
                    ["payment_method"] = metodo,
                    ["last_transaction"] = new JObject
                    {
                        ["id"] = "tran_" + Guid.NewGuid().ToString("N").Substring(0, 16),
                        ["transaction_type"] = metodo,
                        ["gateway_id"] = Guid.NewGuid().ToString("N"),
                        ["amount"] = valor,
                        ["status"] = "waiting_payment",
                        ["qr_code"] = "stand-in:" + cobrancaId,
                        ["qr_code_url"] = null,
                        ["expires_at"] = DateTime.UtcNow.AddSeconds(segundos).ToString("yyyy-MM-ddTHH:mm:ssZ")
                    }
                })
            }.ToString();
            return 200;
        }
    }
}
