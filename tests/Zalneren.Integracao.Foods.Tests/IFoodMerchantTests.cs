using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        private string eventos = @"[{""id"":""ev-1"",""code"":""PLC"",""fullCode"":""PLACED"",""orderId"":""o-1"",""createdAt"":""2026-12-14T15:00:00Z""}]", pedido = "{}";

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
        /// The placed orders of eventos: o-1, whose details the platform fails to give (500), and
        /// o-2, given as pedido; the postal-code service. The polling with any token but "tok" is
        /// refused (401, no body); the token renewal gives "tok".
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
                string corpo = recusado ? "" : caminho.EndsWith("events:polling") ? eventos : caminho.EndsWith("/orders/o-2") ? pedido
                    : caminho.EndsWith("oauth/token") ? @"{""accessToken"":""tok"",""refreshToken"":""r2""}"
                    : caminho.StartsWith("/ws/") ? @"{""cep"":""01001-000"",""logradouro"":""Rua A"",""bairro"":""Centro"",""localidade"":""São Paulo"",""uf"":""SP"",""ibge"":""3550308""}" : "{}";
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

        /// <summary>
        /// A half-and-half pizza (a combo whose two coded options cost 10.00 and 14.00): each half
        /// is charged at the dearer price, so the pizza totals 14.00.
        /// </summary>
        [Fact]
        public void ComboFracionadoCobraOMaiorPrecoUmaVez()
        {
            var repo = new EntityManagerBLL();
            var consumidor = new Pessoas { CgcCpf = "000.000.001-91" };
            repo.SaveAutoTransaction(consumidor);
            var tipo = new Tipopedido();
            repo.SaveAutoTransaction(tipo);
            repo.SaveAutoTransaction(new FoodsConfigFilial { HandleFiliais = integracao.HandleFiliais, HandleConsumidor = consumidor, HandleTipoPedidoDelivery = tipo, HandleTipoPedidoBalcao = tipo });
            repo.SaveAutoTransaction(new Parametros { Modulo = "WEB", Descricao = "API_CEP", Valor = integracao.Url });
            var mussarela = new Itens { Descricao = "MUSSARELA" }; var calabresa = new Itens { Descricao = "CALABRESA" };
            repo.SaveAutoTransaction(mussarela);
            repo.SaveAutoTransaction(calabresa);
            repo.SaveAutoTransaction(new Grupos3 { Codigo = "MEIA", QuantidadeItensComposicao = 2 });
            integracao.IdExterno = "m-1";
            repo.UpdateAutoTransaction(integracao, integracao.Handle);
            eventos = @"[{""id"":""ev-2"",""code"":""PLC"",""fullCode"":""PLACED"",""orderId"":""o-2"",""createdAt"":""2026-12-14T15:00:00Z""}]";
            pedido = @"{""id"":""o-2"",""displayId"":""2002"",""orderType"":""DELIVERY"",""orderTiming"":""IMMEDIATE"",""createdAt"":""2026-12-14T15:00:00Z"",
                ""merchant"":{""id"":""m-1""},""customer"":{""id"":""c-1"",""name"":""Carla Souza"",""documentNumber"":"""",""phone"":{""number"":""0800 000 0000"",""localizer"":""1234""}},
                ""delivery"":{""mode"":""DEFAULT"",""deliveryDateTime"":""2026-12-14T15:40:00Z"",""deliveryAddress"":{""streetName"":""Rua A"",""streetNumber"":""12"",""formattedAddress"":""Rua A, 12"",""neighborhood"":""Centro"",""city"":""São Paulo"",""state"":""SP"",""postalCode"":""01001000"",""coordinates"":{}}},
                ""items"":[{""name"":""Pizza meio a meio"",""quantity"":1,""externalCode"":""MEIA"",""unitPrice"":0,""price"":0,""totalPrice"":14.0,""options"":[
                    {""name"":""Mussarela"",""quantity"":1,""externalCode"":""" + mussarela.Handle + @""",""unitPrice"":10.0,""price"":10.0},
                    {""name"":""Calabresa"",""quantity"":1,""externalCode"":""" + calabresa.Handle + @""",""unitPrice"":14.0,""price"":14.0}]}],
                ""payments"":{""methods"":[{""method"":""CREDIT"",""value"":14.0,""prepaid"":false}]},""total"":{""orderAmount"":14.0,""deliveryFee"":0,""additionalFees"":0}}";

            var retorno = new Gerenciador(integracao).ImportarPedidos();

            Assert.True(retorno.All(r => r.Sucesso), string.Join(" | ", retorno.Select(r => r.Mensagem + r.Erro)));
            repo.Clear();
            var itens = repo.Consultar<WebPedidoItem>(i => i.WebPedido.IfoodId == "o-2").ToList();
            Assert.Equal((2, 14m), (itens.Count, itens.Sum(i => i.Total)));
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
