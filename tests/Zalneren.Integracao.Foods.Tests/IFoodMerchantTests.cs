using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Trade.Setup;
using Zalneren.Util;

namespace Zalneren.Integracao.Foods.Tests
{
    using Gerenciador = Zalneren.Integracao.Foods.Solucoes.iFoodMerchant.Gerenciador;

    /// <summary>
    /// The iFood Merchant events polled on this machine (a listener answering the platform's calls)
    /// through the integration's own manager, on the PostgreSQL stand-in.
    /// </summary>
    public class IFoodMerchantTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> chamadas = new List<string>();
        private readonly Integracoes integracao;

        public IFoodMerchantTests()
        {
            string configuracao = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != AppConfig.getArquivoConfigSistema())
                File.Copy(configuracao, AppConfig.getArquivoConfigSistema(), true);
            TradeBanco.GravarConexao("127.0.0.1", Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_FOODS") ?? "zalneren_foods", "zalneren", "zalneren");
            TradeBanco.CriarEsquema();

            int porta = new Random().Next(20000, 40000);
            listener.Prefixes.Add($"http://127.0.0.1:{porta}/");
            listener.Start();
            new Thread(Responder) { IsBackground = true }.Start();

            var repo = new EntityManagerBLL();
            var filial = new SigFiliais { CgcCpf = "11.222.333/0001-81" };
            repo.SaveAutoTransaction(filial);
            integracao = new Integracoes { HandleFiliais = filial, Url = $"http://127.0.0.1:{porta}", AccessToken = "tok", TipoIntegracao = "Ifood Merchant" };
            repo.SaveAutoTransaction(integracao);
        }

        /// <summary>
        /// One placed order whose details the platform fails to give (500). The polling with any
        /// token but "tok" is refused (401, no body); the token renewal gives "tok".
        /// </summary>
        private void Responder()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); } catch (HttpListenerException) { return; }
                string caminho = contexto.Request.Url.AbsolutePath;
                lock (chamadas) chamadas.Add(contexto.Request.HttpMethod + " " + caminho);
                bool recusado = caminho.EndsWith("events:polling") && contexto.Request.Headers["Authorization"] != "bearer tok";
                string corpo = recusado ? "" : caminho.EndsWith("events:polling") ? @"[{""id"":""ev-1"",""code"":""PLC"",""fullCode"":""PLACED"",""orderId"":""o-1"",""createdAt"":""2026-12-14T15:00:00Z""}]"
                    : caminho.EndsWith("oauth/token") ? @"{""accessToken"":""tok"",""refreshToken"":""r2""}" : "{}";
                contexto.Response.StatusCode = recusado ? 401 : caminho.EndsWith("/orders/o-1") ? 500 : caminho.EndsWith("acknowledgment") ? 202 : 200;
                byte[] bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        [Fact]
        public void PlacedOrderWhoseDetailsFailIsReportedAndNotAcknowledged()
        {
            var retorno = Assert.Single(new Gerenciador(integracao).ImportarPedidos());

            Assert.False(retorno.Sucesso);
            Assert.Equal("Um erro aconteceu nos sistemas do IFood.", retorno.Erro);
            lock (chamadas) Assert.DoesNotContain(chamadas, c => c.EndsWith("acknowledgment"));
        }

        /// <summary>The access token has expired: the polling's 401 without a body renews it, and the polling goes on.</summary>
        [Fact]
        public void PollingRefusedWithoutBodyRenewsTheToken()
        {
            var repo = new EntityManagerBLL();
            var aplicacao = new AplicacaoIfood { NomeApp = "app", UrlApi = integracao.Url };
            repo.SaveAutoTransaction(aplicacao);
            integracao.AplicacaoIfood = aplicacao;
            integracao.AccessToken = "vencido";
            repo.UpdateAutoTransaction(integracao, integracao.Handle);

            var retorno = Assert.Single(new Gerenciador(integracao).ImportarPedidos());

            Assert.Equal("Um erro aconteceu nos sistemas do IFood.", retorno.Erro);
            lock (chamadas) Assert.Contains("POST /authentication/v1.0/oauth/token", chamadas);
        }
    }
}
