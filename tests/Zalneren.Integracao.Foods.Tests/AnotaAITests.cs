using System;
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
    using Gerenciador = Zalneren.Integracao.Foods.Solucoes.anotaAI.Gerenciador;

    /// <summary>
    /// The anota.ai platform polled on this machine (a listener answering its event list, its
    /// orders and the postal-code service) through the integration's own manager, its orders
    /// stored in the PostgreSQL stand-in.
    /// </summary>
    public class AnotaAITests : IDisposable
    {
        private const string Pedido = @"{""success"":true,""info"":{""_id"":""an-1"",""shortReference"":""81"",""createdAt"":""2026-12-14T15:00:00Z"",""type"":""DELIVERY"",""check"":1,
            ""customer"":{""name"":""Carla Souza"",""phone"":""(11) 98888-7777""},
            ""deliveryAddress"":{""streetName"":""Rua A"",""streetNumber"":"""",""complement"":"""",""neighborhood"":""Centro"",""city"":""São Paulo"",""state"":""SP"",""postalCode"":""01001000""},
            ""items"":[{""id"":1,""name"":""Pizza"",""quantity"":1,""price"":40.0,""total"":40.0,""externalId"":""{0}""}],
            ""payments"":[{""name"":""Cartão"",""code"":""credit"",""value"":10.0},{""name"":""Dinheiro"",""code"":""money"",""value"":35.0,""changeFor"":50.0}],
            ""discounts"":[],""deliveryFee"":5.0,""total"":45.0}}";

        private readonly HttpListener listener = new HttpListener();
        private readonly Itens pizza = new Itens { Descricao = "PIZZA" };
        private readonly Integracoes integracao;
        private string eventos = @"{""success"":true,""info"":{""count"":0}}";

        public AnotaAITests()
        {
            string configuracao = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != AppConfig.getArquivoConfigSistema())
                File.Copy(configuracao, AppConfig.getArquivoConfigSistema(), true);
            TradeBanco.GravarConexao("127.0.0.1", Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_FOODS") ?? "zalneren_foods", "zalneren", "zalneren");
            TradeBanco.CriarEsquema();

            int porta = new Random().Next(20000, 40000);
            string url = $"http://127.0.0.1:{porta}";
            listener.Prefixes.Add(url + "/");
            listener.Start();
            new Thread(Responder) { IsBackground = true }.Start();

            var repo = new EntityManagerBLL();
            var filial = new SigFiliais { CgcCpf = "11.222.333/0001-81", Cep = "01001-000" };
            var consumidor = new Pessoas { CgcCpf = "000.000.001-91" };
            var tipo = new Tipopedido();
            repo.SaveAutoTransaction(filial);
            repo.SaveAutoTransaction(consumidor);
            repo.SaveAutoTransaction(tipo);
            repo.SaveAutoTransaction(new FoodsConfigFilial { HandleFiliais = filial, HandleConsumidor = consumidor, HandleTipoPedidoDelivery = tipo, HandleTipoPedidoBalcao = tipo });
            repo.SaveAutoTransaction(new Parametros { Modulo = "WEB", Descricao = "API_CEP", Valor = url });
            repo.SaveAutoTransaction(pizza);
            var condicao = new Condicoes();
            repo.SaveAutoTransaction(condicao);
            integracao = new Integracoes { HandleFiliais = filial, Url = url, Chave = "tok", Empresa = "rede1", TipoIntegracao = "anotaAI" };
            repo.SaveAutoTransaction(integracao);
            repo.SaveAutoTransaction(new IntegracoesCondicoes { CodigoFornecedor = "credit", HandleIntegracao = integracao, HandleCondicao = condicao });
            repo.SaveAutoTransaction(new IntegracoesCondicoes { CodigoFornecedor = "money", HandleIntegracao = integracao, HandleCondicao = condicao });
        }

        private void Responder()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); } catch (HttpListenerException) { return; }
                string caminho = contexto.Request.Url.AbsolutePath;
                string corpo = caminho.EndsWith("/ping/list") ? eventos
                    : caminho.EndsWith("/ping/get/an-1") ? Pedido.Replace("{0}", pizza.Handle.ToString())
                    : caminho.StartsWith("/ws/") ? @"{""cep"":""01001-000"",""logradouro"":""Rua A"",""bairro"":""Centro"",""localidade"":""São Paulo"",""uf"":""SP"",""ibge"":""3550308""}"
                    : "{}";
                byte[] bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.ContentType = "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        [Fact]
        public void PollWithoutNewEventsImportsNothing()
        {
            Assert.Empty(new Gerenciador(integracao).ImportarPedidos());
        }

        [Fact]
        public void OrderWithoutStreetNumberPaidByCardAndCashIsStoredWithItsChange()
        {
            eventos = @"{""success"":true,""info"":{""docs"":[{""_id"":""an-1"",""check"":1}],""count"":1}}";

            var retorno = Assert.Single(new Gerenciador(integracao).ImportarPedidos());

            Assert.True(retorno.Sucesso, retorno.Mensagem);
            var repo = new EntityManagerBLL();
            repo.Clear();
            var webPedido = repo.Consultar<WebPedido>(c => c.OrigemIntegracaoId == "an-1").Single();
            Assert.Equal(50.0m, webPedido.ValorTroco);
            Assert.Equal(0, webPedido.PesHandleWeb.Numero);
            Assert.Equal(0, webPedido.PecHandleWeb.Numero);
        }
    }
}
