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
    using Gerenciador = Zalneren.Integracao.Foods.Solucoes.iFood.Gerenciador;
    using GerenciadorGestoriFood = Zalneren.Integracao.Foods.Solucoes.iFood.GerenciadorGestoriFood;

    /// <summary>
    /// iFood's import (018's iFood client) polling a listener on this machine: what is saved of
    /// each order and which events are acknowledged.
    /// </summary>
    public class IFoodImportacaoTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> confirmados = new List<string>();
        private readonly Itens pizza = new Itens { Descricao = "PIZZA" }, suco = new Itens { Descricao = "SUCO" };
        private readonly Integracoes integracao;
        private string eventos = @"[{""id"":""ev-1"",""code"":""PLACED"",""correlationId"":""ped-2001""},{""id"":""ev-2"",""code"":""PLACED"",""correlationId"":""ped-2002""}]";

        public IFoodImportacaoTests()
        {
            string configuracao = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != AppConfig.getArquivoConfigSistema())
                File.Copy(configuracao, AppConfig.getArquivoConfigSistema(), true);
            TradeBanco.GravarConexao("127.0.0.1", System.Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_FOODS") ?? "zalneren_foods", "zalneren", "zalneren");
            TradeBanco.CriarEsquema();

            int porta = new Random().Next(20000, 40000);
            string url = $"http://127.0.0.1:{porta}";
            listener.Prefixes.Add(url + "/");
            listener.Start();
            new Thread(Responder) { IsBackground = true }.Start();

            var repo = new EntityManagerBLL();
            var uf = new Uf { Sigla = "SP" };
            repo.SaveAutoTransaction(uf);
            var cidade = new Cidades { Nome = "São Paulo", UfHandle = uf };
            repo.SaveAutoTransaction(cidade);
            var filial = new SigFiliais { CgcCpf = "11.222.333/0001-81", Cep = "01001-000", Nome = "Loja", CidHandle = cidade };
            repo.SaveAutoTransaction(filial);
            var consumidor = new Pessoas { CgcCpf = "000.000.001-91" };
            repo.SaveAutoTransaction(consumidor);
            var tipo = new Tipopedido();
            repo.SaveAutoTransaction(tipo);
            var condicao = new Condicoes { Descricao = "DINHEIRO" };
            repo.SaveAutoTransaction(condicao);
            var grupo = new Grupos2 { Nome = "LANCHES" };
            repo.SaveAutoTransaction(grupo);
            repo.SaveAutoTransaction(new Grupos2Excecoes { Excecao = "Bacon", Gr2Handle = grupo });
            pizza.Gr2Handle = suco.Gr2Handle = grupo;
            repo.SaveAutoTransaction(pizza);
            repo.SaveAutoTransaction(suco);
            repo.SaveAutoTransaction(new FoodsConfigFilial { HandleFiliais = filial, HandleConsumidor = consumidor, HandleTipoPedidoDelivery = tipo, HandleTipoPedidoBalcao = tipo });
            repo.SaveAutoTransaction(new Parametros { Modulo = "WEB", Descricao = "API_CEP", Valor = url });
            integracao = new Integracoes { HandleFiliais = filial, Url = url, TipoIntegracao = "iFood" };
            repo.SaveAutoTransaction(integracao);
            repo.SaveAutoTransaction(new IntegracoesCondicoes { CodigoFornecedor = "DIN", HandleIntegracao = integracao, HandleCondicao = condicao });
        }

        /// <summary>
        /// Two placed orders: ped-2001 the platform fails to give (500); ped-2002 a pizza and a
        /// combo of pizza and juice with two portions of bacon (3.00 for both) and a note.
        /// </summary>
        private void Responder()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); } catch (HttpListenerException) { return; }
                string caminho = contexto.Request.Url.AbsolutePath, corpo = "{}";
                if (caminho == "/v1.0/events/acknowledgment")
                    lock (confirmados) confirmados.Add(new StreamReader(contexto.Request.InputStream).ReadToEnd());
                else if (caminho == "/v3.0/events:polling")
                    corpo = eventos;
                else if (caminho == "/v3.0/orders/ped-2001")
                    contexto.Response.StatusCode = 500;
                else if (caminho == "/v3.0/orders/ped-2002")
                    corpo = @"{""id"":""ped-2002"",""reference"":""ped-2002"",""shortReference"":""2002"",""createdAt"":""2026-12-14T15:00:00Z"",""deliveryDateTime"":""2026-12-14T15:40:00Z"",
                        ""customer"":{""id"":""2002"",""name"":""Carla Souza"",""phone"":""(11) 98888-7777"",""taxPayerIdentificationNumber"":""""},
                        ""merchant"":{""id"":""m-1"",""name"":""Loja"",""phones"":[],""address"":{""city"":""São Paulo""}},""deliveryMethod"":{""mode"":""DELIVERY""},
                        ""deliveryAddress"":{""formattedAddress"":""Rua A, 12"",""streetName"":""Rua A"",""streetNumber"":""12"",""neighborhood"":""Centro"",""city"":""São Paulo"",""state"":""SP"",""postalCode"":""01001000"",""coordinates"":{}},
                        ""items"":[{""name"":""Pizza"",""quantity"":1,""price"":30.0,""totalPrice"":30.0,""externalCode"":""" + pizza.Handle + @"""},
                            {""name"":""Combo"",""quantity"":1,""price"":0,""totalPrice"":39.0,""observations"":""sem cebola"",""subItems"":[
                                {""name"":""Pizza"",""quantity"":1,""price"":30.0,""totalPrice"":30.0,""externalCode"":""" + pizza.Handle + @"""},
                                {""name"":""Suco"",""quantity"":1,""price"":6.0,""totalPrice"":6.0,""externalCode"":""" + suco.Handle + @"""},
                                {""name"":""Bacon"",""quantity"":2,""price"":1.5,""totalPrice"":3.0}]}],
                        ""payments"":[{""name"":""DINHEIRO"",""code"":""DIN"",""value"":69.0,""prepaid"":false}],""subTotal"":69.0,""deliveryFee"":0,""totalPrice"":69.0}";
                else if (caminho.StartsWith("/ws/"))
                    corpo = @"{""cep"":""01001-000"",""logradouro"":""Rua A"",""bairro"":""Centro"",""localidade"":""São Paulo"",""uf"":""SP"",""ibge"":""3550308""}";
                byte[] bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.ContentType = "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        [Fact]
        public void PedidoNaoObtidoFicaSemConfirmarEOComboGuardaNotaEAdicionalUmaVez()
        {
            var retorno = new Gerenciador(integracao).ImportarPedidos();

            // The order the platform did not give stays unacknowledged, so the next poll brings it again.
            Assert.True(retorno.Count(r => !r.Sucesso) == 1, string.Join(" | ", retorno.Select(r => r.Mensagem + r.Erro)));
            lock (confirmados) Assert.Equal(new[] { @"[{""id"":""ev-2""}]" }, confirmados);

            var repo = new EntityManagerBLL();
            repo.Clear();
            var pedido = repo.Consultar<WebPedido>(c => c.IfoodId == "ped-2002").Single();
            var itens = repo.Consultar<WebPedidoItem>(i => i.WebPedido.Handle == pedido.Handle).OrderBy(i => i.Sequencia).ToList();
            // The combo's note and its bacon go on its first line, the bacon charged once at its total.
            Assert.Equal(new[] { (1, 0m, (string)null), (2, 3m, "sem cebola"), (3, 0m, (string)null) },
                itens.Select(i => (i.Sequencia, i.ValorAcrescimo, string.IsNullOrEmpty(i.Observacao) ? null : i.Observacao)));
            var bacon = repo.Consultar<WebPedidoItemExcecao>(e => e.WebPedidoItem.Handle == itens[1].Handle).Single();
            Assert.Equal(("Bacon", 2m, 3m), (bacon.NomeAdicional, bacon.Quantidade, bacon.Total));
        }

        [Fact]
        public void GestorDoIFoodCobraOAdicionalUmaVezERecebeOCancelamentoDoPedidoJaImportado()
        {
            eventos = @"[{""id"":""ev-3"",""code"":""CONFIRMED"",""correlationId"":""ped-2002""}]";
            var retorno = new GerenciadorGestoriFood(integracao).ImportarPedidos();
            Assert.True(retorno.All(r => r.Sucesso), string.Join(" | ", retorno.Select(r => r.Mensagem + r.Erro)));

            var repo = new EntityManagerBLL();
            repo.Clear();
            var pedido = repo.Consultar<WebPedido>(c => c.IfoodId == "ped-2002").Single();
            Assert.Equal(new[] { 0m, 3m, 0m }, repo.Consultar<WebPedidoItem>(i => i.WebPedido.Handle == pedido.Handle).OrderBy(i => i.Sequencia).Select(i => i.ValorAcrescimo).ToList());

            // The platform cancels the order already imported: its cancellation comes in too.
            eventos = @"[{""id"":""ev-4"",""code"":""CANCELLED"",""correlationId"":""ped-2002""}]";
            new GerenciadorGestoriFood(integracao).ImportarPedidos();
            repo.Clear();
            Assert.Contains("Cancelado", repo.Consultar<WebPedido>(c => c.IfoodId == "ped-2002").Select(p => p.Status).ToList());
        }
    }
}
