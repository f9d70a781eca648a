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
using Zalneren.Integracao.Foods.Solucoes.AcconDelivery;
using Zalneren.Trade.Setup;
using Zalneren.Util;

namespace Zalneren.Integracao.Foods.Tests
{
    using Gerenciador = Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Gerenciador;

    /// <summary>
    /// The marketplace polled on this machine (a listener answering the platform's calls) and its
    /// orders stored in the PostgreSQL stand-in through the integration's own manager; Delivery
    /// Direto's orders, read from the same listener, likewise.
    /// </summary>
    public class AcconDeliveryTests : IDisposable
    {
        private const string Pedido = @"[{""id"":""acc-1"",""sequential"":1,""canceled"":{0},""createdAt"":""2026-12-14T15:00:00Z"",""type"":""delivery"",
            ""user"":{""name"":""Carla Souza"",""phone"":""(11) 98888-7777"",""document"":""""},
            ""address"":{""street"":""Rua A"",""number"":""12B"",""complement"":""ap 3"",""neighborhood"":""Centro"",""zipCode"":""01001-000""},
            ""items"":[{""externalId"":""{1}"",""name"":""Pizza"",""quantity"":2,""price"":20.0,""total"":44.0}],
            ""payments"":[{""method"":""money"",""value"":49.0,""changeFor"":60.0}],
            ""deliveryFee"":5.0,""total"":49.0}]";

        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> chamadas = new List<string>();
        private string cancelado = "false";
        private string pedidos = Pedido;
        private readonly Itens item = new Itens();
        private readonly Integracoes integracao;
        private readonly Condicoes condicao = new Condicoes();
        private string itensDeliveryDireto;

        public AcconDeliveryTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(dir, "Trade.exe.config"), AppConfig.getArquivoConfigSistema(), true);
            string banco = System.Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_FOODS") ?? "zalneren_foods";
            AppConfig.atualizarConexaoBanco("Insert", "1", "Teste", "127.0.0.1", banco, "zalneren", "zalneren", "");
            // The schema with the parameter lookup function that the Delivery Direto import reads.
            TradeBanco.CriarEsquema();

            var repo = new EntityManagerBLL();
            // The schema made anew restarts the handles: what an earlier class left in the shared session goes.
            repo.Clear();
            var filial = new SigFiliais { CgcCpf = "11.222.333/0001-81" };
            var consumidor = new Pessoas { CgcCpf = "000.000.001-91" };
            var tipo = new Tipopedido();
            repo.SaveAutoTransaction(filial);
            repo.SaveAutoTransaction(consumidor);
            repo.SaveAutoTransaction(tipo);
            repo.SaveAutoTransaction(new FoodsConfigFilial { HandleFiliais = filial, HandleConsumidor = consumidor, HandleTipoPedidoDelivery = tipo, HandleTipoPedidoBalcao = tipo });
            repo.SaveAutoTransaction(condicao);
            repo.SaveAutoTransaction(item);

            int porta = new Random().Next(20000, 40000);
            listener.Prefixes.Add($"http://127.0.0.1:{porta}/");
            listener.Start();
            new Thread(Responder) { IsBackground = true }.Start();

            integracao = new Integracoes { HandleFiliais = filial, Url = $"http://127.0.0.1:{porta}", AccessToken = "tok", Empresa = "rede1", TipoIntegracao = "AcconDelivery" };
            repo.SaveAutoTransaction(integracao);
            repo.SaveAutoTransaction(new IntegracoesCondicoes { CodigoFornecedor = "money", HandleIntegracao = integracao, HandleCondicao = condicao });
        }

        private void Responder()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); } catch (HttpListenerException) { return; }
                lock (chamadas) chamadas.Add(contexto.Request.HttpMethod + " " + contexto.Request.Url.PathAndQuery);
                if (contexto.Request.Url.AbsolutePath.StartsWith("/seleciona") || contexto.Request.Url.AbsolutePath.StartsWith("/ws/"))
                {
                    ResponderDeliveryDireto(contexto);
                    continue;
                }
                // An expired token is refused with an empty body; the login gives the valid one.
                bool login = contexto.Request.Url.AbsolutePath == "/auth/login";
                bool autorizado = login || contexto.Request.Headers["Authorization"] == "Bearer tok" && contexto.Request.Headers["X-NETWORK-ID"] == "rede1";
                string corpo = !autorizado ? "" : login ? @"{""token"":""tok""}"
                    : contexto.Request.HttpMethod == "GET" ? pedidos.Replace("{0}", cancelado).Replace("{1}", item.Handle.ToString()) : @"{""message"":""ok""}";
                contexto.Response.StatusCode = autorizado ? 200 : 401;
                byte[] bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        /// <summary>Delivery Direto's answers, to its store's login only, and the postal-code service.</summary>
        private void ResponderDeliveryDireto(HttpListenerContext contexto)
        {
            string caminho = contexto.Request.Url.AbsolutePath;
            string corpo = caminho.StartsWith("/ws/") ? @"{""cep"":""01001-000"",""localidade"":""São Paulo"",""uf"":""SP"",""ibge"":""3550308""}"
                : contexto.Request.QueryString["senha"] != "s&nha=1" ? null
                : caminho == "/selecionaPedidosAlteradosAPartirDe" ? @"{""wspdv-response"":{""response-body"":{""codPedido"":[501]}}}"
                : caminho == "/selecionaPedidos" ? @"{""wspdv-response"":{""response-body"":{""codPedido"":""501"",""dataPedido"":""2026-12-14T15:00:00Z"",""status"":""APROVADO"",
                    ""nome"":""Carla Souza"",""dddTelefone"":""11"",""numTelefone"":""98888-7777"",""logradouro"":""Rua A"",""logradouroNum"":12,""complemento"":"""",""bairro"":""Centro"",""cep"":""01001000"",
                    ""vlrTaxa"":5.0,""vlrTotal"":73.0,""pagamentos"":[{""codFormaPagto"":""money"",""valor"":73.0}]}}}"
                : @"{""wspdv-response"":{""response-body"":{""item"":[" + itensDeliveryDireto + "]}}}";
            contexto.Response.StatusCode = corpo == null ? 401 : 200;
            byte[] bytes = Encoding.UTF8.GetBytes(corpo ?? "");
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        public void Dispose() => listener.Close();

        [Fact]
        public void PolledOrderIsStoredOnceAndItsLaterCancellationIsAcknowledged()
        {
            var retorno = new Gerenciador(integracao).ImportarPedidos();

            Assert.True(retorno.Single().Sucesso, retorno.Single().Mensagem);
            var webPedido = new EntityManagerBLL().Consultar<WebPedido>(c => c.AcconDeliveryId == "acc-1").Single();
            Assert.Equal(49m, webPedido.ValorTotal);
            Assert.Equal(11m, webPedido.ValorTroco);
            Assert.Equal(condicao.Handle, webPedido.CndHandle.Handle);
            Assert.Equal("11988887777", webPedido.PesHandleWeb.Telefone);
            Assert.Equal("000.000.001-91", webPedido.PesHandleWeb.Cpfcnpj);
            Assert.Equal(12, webPedido.PesHandleWeb.Numero);
            Assert.Equal("ap 3 | B", webPedido.PesHandleWeb.Complemento);
            Assert.Equal(4m, new EntityManagerBLL().Consultar<WebPedidoItem>(c => c.WebPedido.Handle == webPedido.Handle).Single().ValorAcrescimo);
            Assert.Equal(60m, new EntityManagerBLL().Consultar<WebPedidoParcela>(c => c.WebPedido.Handle == webPedido.Handle).Single().Valor);

            Assert.Empty(new Gerenciador(integracao).ImportarPedidos());
            Assert.Single(new EntityManagerBLL().Consultar<WebPedido>(c => c.AcconDeliveryId == "acc-1").ToList());

            cancelado = "true";
            Assert.Empty(new Gerenciador(integracao).ImportarPedidos());
            webPedido = new EntityManagerBLL().Consultar<WebPedido>(c => c.AcconDeliveryId == "acc-1").Single();
            Assert.Equal("30-Pedidos Cancelados", webPedido.StatusIntegracao);
            Assert.Equal(-1, webPedido.Sincronizado);
            lock (chamadas) Assert.Contains("POST /order/acc-1/next?cancel=true", chamadas);
        }

        [Fact]
        public void ExpiredTokenRefusedWithAnEmptyBodyIsRenewedAndThePollImportsTheOrder()
        {
            integracao.AccessToken = "expirado";

            var retorno = new Gerenciador(integracao).ImportarPedidos();

            Assert.True(retorno.Single().Sucesso, retorno.Single().Erro);
            Assert.Equal("tok", new EntityManagerBLL().Consultar<Integracoes>(c => c.Handle == integracao.Handle).Single().AccessToken);
            Assert.Single(new EntityManagerBLL().Consultar<WebPedido>(c => c.AcconDeliveryId == "acc-1").ToList());
        }

        [Fact]
        public void OrderWithAnUnmappedItemIsRefusedWithItsMessageAndAcknowledged()
        {
            string Um(string id, string item, string nome) => Pedido.Substring(1, Pedido.Length - 2).Replace("acc-1", id).Replace(@"""sequential"":1", @"""sequential"":" + id.Last())
                .Replace(@"""externalId"":""{1}"",""name"":""Pizza""", @"""externalId"":""" + item + @""",""name"":""" + nome + @"""");
            pedidos = "[" + Um("acc-2", "{1}", "Pizza") + "," + Um("acc-3", "999", "Calzone") + "]";

            var retorno = new Gerenciador(integracao).ImportarPedidos();

            Assert.True(retorno[0].Sucesso, retorno[0].Mensagem);
            Assert.False(retorno[1].Sucesso);
            Assert.Equal("No pedido de número #acc-3 possui o(s) seguinte(s) problema(s)." + System.Environment.NewLine + "O produto Calzone está com problema de mapeamento." + System.Environment.NewLine, retorno[1].Mensagem);
            Assert.Single(new EntityManagerBLL().Consultar<WebPedido>(c => c.AcconDeliveryId == "acc-2").ToList());
            Assert.Empty(new EntityManagerBLL().Consultar<WebPedido>(c => c.AcconDeliveryId == "acc-3").ToList());
            lock (chamadas) Assert.Contains("POST /order/acc-3/next", chamadas);
        }

        [Fact]
        public void DeliveryDiretoOrderIsReadWithItsStoreLoginAndStoredAtItsPricesWithEachItemsNote()
        {
            var repo = new EntityManagerBLL();
            repo.SaveAutoTransaction(new Parametros { Modulo = "WEB", Descricao = "API_CEP", Valor = integracao.Url });
            var grupo = new Grupos2 { Nome = "LANCHES" };
            repo.SaveAutoTransaction(grupo);
            item.Gr2Handle = grupo;
            repo.SaveAutoTransaction(item);
            var sabor = new Grupos2Excecoes { Excecao = "CALABRESA", Gr2Handle = grupo };
            var borda = new Grupos2Excecoes { Excecao = "BORDA", Gr2Handle = grupo };
            repo.SaveAutoTransaction(sabor);
            repo.SaveAutoTransaction(borda);
            repo.SaveAutoTransaction(new Grupos2Excecoes { Excecao = "SEM CEBOLA", Gr2Handle = grupo });
            var deliveryDireto = new Integracoes { HandleFiliais = integracao.HandleFiliais, Url = integracao.Url, TipoIntegracao = "DeliveryDireto", UserNameRestaurante = "loja", PasswordRestaurante = "s&nha=1", Chave = "k", Codigo = 9 };
            repo.SaveAutoTransaction(deliveryDireto);
            repo.SaveAutoTransaction(new IntegracoesCondicoes { CodigoFornecedor = "money", HandleIntegracao = deliveryDireto, HandleCondicao = condicao });
            // A half-and-half pizza (no unit price: its MEDIA flavour is the unit price, the rest a
            // surcharge) twice, then a built sandwich (no product code) whose coded extras are its
            // lines, with its note and its observation.
            string Item(string tipo, string codigo, string nome, double quantidade, double preco, string calculo = "", string obs = "") =>
                $@"{{""codTipoProdutoPdv"":""{tipo}"",""codProdutoPdv"":""{codigo}"",""descricao"":""{nome}"",""quantidade"":{quantidade},""vlrUnitLiq"":{preco},""tipoCalculo"":""{calculo}"",""obsItem"":""{obs}""}}";
            itensDeliveryDireto = string.Join(",", Item("CUSTOM", item.Handle.ToString(), "Pizza meio a meio", 2, 0),
                Item("EXTRA", sabor.Handle.ToString(), "Calabresa", 1, 20, "MEDIA"), Item("EXTRA", borda.Handle.ToString(), "Borda", 1, 4),
                Item("CUSTOM", "", "Monte seu lanche", 1, 0, obs: "bem passado"),
                Item("EXTRA", item.Handle.ToString(), "Hamburguer", 1, 15), Item("EXTRA", item.Handle.ToString(), "Batata", 1, 5), Item("EXTRA", "", "SEM CEBOLA", 1, 0));

            var retorno = new Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Gerenciador(deliveryDireto).ImportarPedidos();

            Assert.True(retorno.Single().Sucesso, retorno.Single().Erro + retorno.Single().Mensagem);
            repo = new EntityManagerBLL();
            repo.Clear();
            var webPedido = repo.Consultar<WebPedido>(c => c.DeliveryDiretoCodigo == "501").Single();
            var itens = repo.Consultar<WebPedidoItem>(c => c.WebPedido.Handle == webPedido.Handle).OrderBy(i => i.Sequencia).ToList();
            Assert.Equal(new[] { ("Pizza meio a meio", 2m, 20m, 8m, 48m, ""), ("Hamburguer", 1m, 15m, 0m, 15m, "bem passado"), ("Batata", 1m, 5m, 0m, 5m, "") },
                itens.Select(i => (i.NomeItem, i.Quantidade, i.Valor, i.ValorAcrescimo, i.Total, i.Observacao)));
            Assert.Equal("SEM CEBOLA", repo.Consultar<WebPedidoItemExcecao>(c => c.WebPedidoItem.Handle == itens[1].Handle).Single().NomeAdicional);
        }
    }
}
