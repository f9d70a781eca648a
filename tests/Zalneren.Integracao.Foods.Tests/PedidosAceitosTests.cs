using System;
using System.IO;
using System.Linq;
using Xunit;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Trade.Setup;
using Zalneren.Util;

namespace Zalneren.Integracao.Foods.Tests
{
    /// <summary>
    /// The managers' accepted-orders list (ManagerControl.AtualizarListaPedidosAceitos), SQL Server's
    /// own query, on the PostgreSQL stand-in: the order's date and time of day joined, its minutes
    /// since then, its payment's name. The branch-wide run of pWEB_Atualizar (PedidoBLL, after the
    /// mobile orders are downloaded) makes the branch's pending web order into such an order.
    /// </summary>
    public class PedidosAceitosTests
    {
        public PedidosAceitosTests()
        {
            string configuracao = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != AppConfig.getArquivoConfigSistema())
                File.Copy(configuracao, AppConfig.getArquivoConfigSistema(), true);
            TradeBanco.GravarConexao("127.0.0.1", Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_FOODS") ?? "zalneren_foods", "zalneren", "zalneren");
            TradeBanco.CriarEsquema();
        }

        [Fact]
        public void PedidoFeitoHaDozeMinutosEListadoComSeusMinutos()
        {
            var repo = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Loja" };
            repo.SaveAutoTransaction(filial);
            var feito = DateTime.Now.AddMinutes(-12);
            var pedido = new GPedidos { FilHandle = filial, CliNome = "Carla Souza", Total = 49m, StatusProducao = 5, IData = feito.Date, IHora = feito.RemoveData() };
            repo.SaveAutoTransaction(pedido);
            var webPedido = new WebPedido { GpeHandle = pedido.Handle };
            repo.SaveAutoTransaction(webPedido);
            repo.SaveAutoTransaction(new WebPedidoParcela { WebPedido = webPedido, FormaPagto = "DIN" });
            repo.SaveAutoTransaction(new TradeListas { Tipo = "ifood_pagto", Valor = "DIN", Descricao = "Dinheiro" });

            var manager = new ManagerControl();
            manager.AtualizarListaPedidosAceitos();

            var aceito = Assert.Single(manager.ListaPedidosAceitos);
            Assert.Equal(pedido.Handle, aceito.Handle);
            Assert.Equal(("Carla Souza", 49m, "Dinheiro"), (aceito.NomePessoa, aceito.Total, aceito.FormaPagto));
            Assert.Equal(feito.ToString("dd/MM/yyyy HH:mm:ss"), aceito.DataHoraPedido.ToString("dd/MM/yyyy HH:mm:ss"));
            Assert.InRange(aceito.TempoMin, 12, 13);
        }

        /// <summary>The suspended orders' tab: an item with no local product is listed by its platform name.</summary>
        [Fact]
        public void PedidoSuspensoListaOItemSemProdutoPeloNome()
        {
            var repo = new EntityManagerBLL();
            var pizza = new Itens { Descricao = "PIZZA" };
            repo.SaveAutoTransaction(pizza);
            var webPedido = new WebPedido { Data = DateTime.Today, Sincronizado = -1, Status = "Suspenso" };
            repo.SaveAutoTransaction(webPedido);
            repo.SaveAutoTransaction(new WebPedidoItem { WebPedido = webPedido, IteHandle = pizza, NomeItem = "Pizza", Quantidade = 1 });
            repo.SaveAutoTransaction(new WebPedidoItem { WebPedido = webPedido, NomeItem = "Bolo de pote", Quantidade = 2 });

            var manager = new ManagerControl();
            manager.AtualizarListaWebPedidoItemSuspenso(webPedido.Handle);

            Assert.Equal(new[] { "PIZZA", "Bolo de pote" }, manager.ListaWebPedidoItemSuspenso.OrderBy(i => i.Handle).Select(i => i.Item));
        }

        [Fact]
        public void ExecucaoDaFilialFazOPedidoDoPedidoWebPendente()
        {
            var repo = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Loja" };
            repo.SaveAutoTransaction(filial);
            var pessoa = new WebPessoa { RazaoSocial = "Ana Lima", Cpfcnpj = "123.456.789-09", Logradouro = "Rua B", Numero = 5, FilHandle = filial.Handle };
            repo.SaveAutoTransaction(pessoa);
            var webPedido = new WebPedido { FilHandle = filial.Handle, PesHandleWeb = pessoa, Data = DateTime.Today, Sincronizado = 0, Status = "Liberado", ValorFrete = 3m, ValorTotal = 23m };
            repo.SaveAutoTransaction(webPedido);
            repo.SaveAutoTransaction(new WebPedidoItem { WebPedido = webPedido, NomeItem = "Bolo", Quantidade = 2, Valor = 10m, Subtotal = 20m, Total = 20m });
            repo.SaveAutoTransaction(new WebPedidoParcela { WebPedido = webPedido, Parcela = 1, Valor = 23m, FormaPagto = "DIN" });

            var execucao = PedidoBLL.Executar_pWebAtualizar(1, filial.Handle, 0);

            Assert.True(execucao.Item1, execucao.Item2);
            repo.Clear();
            int handlePedido = repo.Consultar<WebPedido>(c => c.Handle == webPedido.Handle).Single().GpeHandle;
            var manager = new ManagerControl();
            manager.AtualizarListaPedidosAceitos();
            Assert.Equal(("Ana Lima", 23m), manager.ListaPedidosAceitos.Where(p => p.Handle == handlePedido).Select(p => (p.NomePessoa, p.Total)).Single());
        }
    }
}
