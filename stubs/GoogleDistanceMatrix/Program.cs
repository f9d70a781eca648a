// Stand-in for the maps distance-matrix service (not the real service), for runs on this machine,
// written from the project's calls (Zalneren.Forms.Util.Google: GoogleApiDistanceMatrix.Get and
// what DistanceMatrixDto reads). GET {prefix}distancematrix/json?origins=...&destinations=... answers
// one row with one element: the great-circle distance between the two addresses' points in metres
// and as text, a duration at 30 km/h, status OK. Each address's point is that of its postal code,
// the last part of the address after its last comma (as _EnderecoCompletoGoogleApi ends), looked up
// in the file of "CEP;latitude;longitude" lines read at start; a code not in the file gives the
// element status NOT_FOUND and no distance.
// Usage: mono GoogleDistanceMatrixStandIn.exe [--address 127.0.0.1] [--port 8097] [--file ceps.txt]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GoogleDistanceMatrixStandIn
{
    public static class Program
    {
        private const double RaioTerraMetros = 6371008.8;
        private const double VelocidadeMetrosPorSegundo = 30000.0 / 3600;
        private static readonly Dictionary<string, double[]> pontos = new Dictionary<string, double[]>();

        public static int Main(string[] args)
        {
            string address = "127.0.0.1";
            int port = 8097;
            string arquivo = "ceps.txt";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--file") arquivo = args[i + 1];
            }

            foreach (var linha in File.ReadAllLines(arquivo).Where(l => l.Trim().Length > 0))
            {
                var partes = linha.Split(';');
                pontos[Digitos(partes[0])] = new[]
                {
                    double.Parse(partes[1].Trim(), CultureInfo.InvariantCulture),
                    double.Parse(partes[2].Trim(), CultureInfo.InvariantCulture)
                };
            }

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://{address}:{port}/");
            listener.Start();
            Console.WriteLine($"Distance-matrix stand-in on http://{address}:{port}/ ({pontos.Count} postal codes from {arquivo})");
            while (true)
            {
                var contexto = listener.GetContext();
                int status = 200;
                string resposta;
                if (contexto.Request.HttpMethod == "GET" && contexto.Request.Url.AbsolutePath.EndsWith("/distancematrix/json"))
                    resposta = Responder(contexto.Request.QueryString["origins"] ?? "", contexto.Request.QueryString["destinations"] ?? "");
                else
                {
                    status = 404;
                    resposta = new JObject { ["status"] = "INVALID_REQUEST" }.ToString();
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        private static string Digitos(string texto)
        {
            return new string(texto.Where(char.IsDigit).ToArray());
        }

        private static double[] Ponto(string endereco)
        {
            pontos.TryGetValue(Digitos(endereco.Split(',').Last()), out var ponto);
            return ponto;
        }

        private static string Responder(string origem, string destino)
        {
            double[] a = Ponto(origem), b = Ponto(destino);
            var elemento = new JObject();
            if (a == null || b == null)
                elemento["status"] = "NOT_FOUND";
            else
            {
                double lat1 = a[0] * Math.PI / 180, lat2 = b[0] * Math.PI / 180;
                double dLat = lat2 - lat1, dLon = (b[1] - a[1]) * Math.PI / 180;
                double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2), 2);
                int metros = (int)Math.Round(2 * RaioTerraMetros * Math.Asin(Math.Sqrt(h)));
                int segundos = (int)Math.Round(metros / VelocidadeMetrosPorSegundo);
                var ptBr = CultureInfo.GetCultureInfo("pt-BR");
                elemento["distance"] = new JObject
                {
                    ["text"] = metros < 1000 ? metros + " m" : (metros / 1000.0).ToString("0.0", ptBr) + " km",
                    ["value"] = metros
                };
                elemento["duration"] = new JObject { ["text"] = Math.Max(1, (segundos + 30) / 60) + " min", ["value"] = segundos };
                elemento["status"] = "OK";
            }
            return new JObject
            {
                ["destination_addresses"] = new JArray(destino),
                ["origin_addresses"] = new JArray(origem),
                ["rows"] = new JArray(new JObject { ["elements"] = new JArray(elemento) }),
                ["status"] = "OK"
            }.ToString();
        }
    }
}
