using System;
using System.IO;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Restaurant (Foods) order kind, cash-register opening and kitchen ticket checks.</summary>
    [Collection("banco")]
    public class RegrasFoodsCaixaTests
    {
        [Fact]
        public void CartaoVemAntesDeMesaDeliveryEBalcao()
        {
            Assert.Equal("Cartão", FoodsBLL.getModeloLancamentoPedido(new GPedidos { FoodsCartaoHandle = 3, FoodsMesaHandle = 4 }));
            Assert.Equal("Mesa", FoodsBLL.getModeloLancamentoPedido(new GPedidos { FoodsMesaHandle = 4, FoodsDelivery = true }));
            Assert.Equal("Balcão", FoodsBLL.getModeloLancamentoPedido(new GPedidos { FoodsBalcao = true }));
            Assert.Equal("", FoodsBLL.getModeloLancamentoPedido(new GPedidos()));
        }

        /// <summary>
        /// A counter order whose type prints its items with a text template: the ticket is written
        /// in the folder of the type's printer and the item is marked printed.
        /// </summary>
        [Fact]
        public void PedidoComModeloTextoGravaOTicketNaPastaDaImpressoraDoTipo()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "cozinha" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string modelo = Path.Combine(pasta, "modelo.txt");
            File.WriteAllLines(modelo, new[] { "[Mesa            ]", "[Qtd] [DescricaoItem       ]" });
            var em = new EntityManagerBLL();
            var impressora = new Impressoras { Descricao = "COZINHA", Caminho = pasta };
            em.InsertAutoTransaction(impressora);
            var tipo = new Tipopedido { Descricao = "BALCAO", EhParaImprimirPedidoItem = true, PathModeloPedidoFoods = modelo, DestinoImpressao = impressora };
            em.InsertAutoTransaction(tipo);
            var pedido = new GPedidos { Numero = 601, TpedHandle = tipo, FoodsBalcao = true, FoodsBalcaoSenha = 12 };
            em.InsertAutoTransaction(pedido);
            var lanche = new Itens { Codigo = "L1", Descricao = "X-SALADA" };
            em.InsertAutoTransaction(lanche);
            var item = new GItensPed { GpeHandle = pedido, IteHandle = lanche, ItemDescricao = "X-SALADA", ItemQuant = 2, ItemValor = 15m, ItemSubtotal = 30m };
            em.InsertAutoTransaction(item);

            Assert.True(new FoodsBLL().ImprimirPedidoItem(pedido.Handle, false, false, "Balcão", false, "ADMIN"));

            string ticket = Directory.GetFiles(pasta, "Trade_*").Single();
            Assert.Contains("Senha: 12", File.ReadAllText(ticket));
            Assert.Contains("X-SALADA", File.ReadAllText(ticket));
            Assert.True(new EntityManagerBLL("conferencia", true).Load<GItensPed>(item.Handle).Impresso);
        }

        /// <summary>
        /// A counter order's item without a seller, routed to its counter printer: the ticket is made with no waiter
        /// and the item is marked printed.
        /// </summary>
        [Fact]
        public void ItemSemVendedorNaImpressoraDoItemEImpresso()
        {
            var em = new EntityManagerBLL();
            var impressora = new Impressoras { Descricao = "CHAPA", Caminho = "CHAPA" };
            em.InsertAutoTransaction(impressora);
            var tipo = new Tipopedido { Descricao = "BALCAO CHAPA", EhParaImprimirPedidoItem = true };
            em.InsertAutoTransaction(tipo);
            var pedido = new GPedidos { Numero = 602, TpedHandle = tipo, FoodsBalcao = true, FoodsBalcaoSenha = 13, IHora = DateTime.Now };
            em.InsertAutoTransaction(pedido);
            var grupo = new Grupos2 { Nome = "CHAPA" };
            em.InsertAutoTransaction(grupo);
            var lanche = new Itens { Codigo = "L2", Descricao = "X-EGG", Gr2Handle = grupo, ImprimirFoods = true };
            em.InsertAutoTransaction(lanche);
            em.InsertAutoTransaction(new ItensImpressoras { Item = lanche, Impressora = impressora, EhBalcao = true, DataHoraInclusao = DateTime.Now, DataHoraAlteracao = DateTime.Now });
            var item = new GItensPed { GpeHandle = pedido, IteHandle = lanche, ItemDescricao = "X-EGG", ItemQuant = 1, ItemValor = 20m, ItemSubtotal = 20m };
            em.InsertAutoTransaction(item);

            Assert.True(new FoodsBLL().ImprimirPedidoItem(pedido.Handle, false, false, "Balcão", false, "ADMIN"));

            Assert.True(new EntityManagerBLL("conferencia", true).Load<GItensPed>(item.Handle).Impresso);
        }

        /// <summary>
        /// A counter order whose type prints two copies, with an item of quantity 2 on a printer that prints one
        /// ticket per unit: each copy has a ticket per unit, four in all (previewed, as the printer has no destination).
        /// </summary>
        [Fact]
        public void ImpressoraPorUnidadeImprimeUmTicketPorUnidadeEmCadaVia()
        {
            Zalneren.Bi.Tests.Tela.Garantir();
            string modelo = Path.Combine(Path.GetTempPath(), "pedido" + Guid.NewGuid().ToString("N") + ".repx");
            File.WriteAllText(modelo, "<XtraReportsLayoutSerializer />");
            var em = new EntityManagerBLL();
            var impressora = new Impressoras { Descricao = "FICHAS", Caminho = "FICHAS", ImprimePorUnidade = true };
            em.InsertAutoTransaction(impressora);
            var tipo = new Tipopedido { Descricao = "BALCAO FICHAS", EhParaImprimirPedidoItem = true, PathModeloPedidoFoods = modelo, QtdViasPedidoFoods = 2 };
            em.InsertAutoTransaction(tipo);
            var pedido = new GPedidos { Numero = 603, TpedHandle = tipo, FoodsBalcao = true, FoodsBalcaoSenha = 14, IHora = DateTime.Now };
            em.InsertAutoTransaction(pedido);
            var grupo = new Grupos2 { Nome = "FICHAS" };
            em.InsertAutoTransaction(grupo);
            var refri = new Itens { Codigo = "R1", Descricao = "REFRI", Gr2Handle = grupo, ImprimirFoods = true };
            em.InsertAutoTransaction(refri);
            em.InsertAutoTransaction(new ItensImpressoras { Item = refri, Impressora = impressora, EhBalcao = true, DataHoraInclusao = DateTime.Now, DataHoraAlteracao = DateTime.Now });
            em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, IteHandle = refri, ItemDescricao = "REFRI", ItemQuant = 2, ItemValor = 5m, ItemSubtotal = 10m });

            int tickets = 0;
            using (var fechar = new System.Windows.Forms.Timer { Interval = 100 })
            {
                fechar.Tick += (s, e) =>
                {
                    foreach (var previa in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList()) { tickets++; previa.Close(); }
                };
                fechar.Start();
                Assert.True(new FoodsBLL().ImprimirPedidoItem(pedido.Handle, false, false, "Balcão", false, "ADMIN"));
            }

            Assert.Equal(4, tickets);
        }

        [Fact]
        public void AberturaDeCaixaRecusaSemBancoOuComBancoQueNaoEhCaixa()
        {
            var bll = new TerminalBll(null);

            var semBanco = Assert.Throws<Exception>(() => bll.ValidarAberturaCaixa(null, "ADMIN", null, null, null, ""));
            var contaCorrente = Assert.Throws<Exception>(() => bll.ValidarAberturaCaixa(new Bancos { Tipo = "1" }, "ADMIN", null, null, null, ""));

            Assert.Equal("Erro ao validar abertura de caixa.", semBanco.Message);
            Assert.Equal("Não foi informado banco para abertura do caixa.", semBanco.InnerException.Message);
            Assert.Equal("Banco não permitido para esta operação.", contaCorrente.InnerException.Message);
        }
    }
}
