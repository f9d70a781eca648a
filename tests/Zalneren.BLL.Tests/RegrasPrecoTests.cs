using System;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>
    /// The prices of a sale and the discount limit of its items, as the order screens ask them of
    /// the database (the stand-in's _CalcPreco, _CalcPrecoItem, fFAT_ValidarLimiteDescontoItens).
    /// </summary>
    [Collection("banco")]
    public class RegrasPrecoTests
    {
        private static readonly EntityManagerBLL em = new EntityManagerBLL();

        private static Itens Item(string descricao, decimal venda, bool naoPermiteDesconto = false)
        {
            var item = new Itens { Descricao = descricao, VendaValor = venda, NaoPermiteDesconto = naoPermiteDesconto };
            em.InsertAutoTransaction(item);
            return item;
        }

        [Fact]
        public void PrecoDaTabelaDoItemSenaoOProprio()
        {
            var filial = new SigFiliais { Nome = "Loja" };
            em.InsertAutoTransaction(filial);
            var tabela = new Tabelas { Descricao = "BALCAO" };
            em.InsertAutoTransaction(tabela);
            var lanche = Item("X-BURGER", 20m);
            var agua = Item("AGUA", 3m);
            em.InsertAutoTransaction(new Itetabfor { IteHandle = lanche, TabHandle = tabela, Valor11 = 18.5m, Valor21 = 17m });

            Assert.Equal(18.5m, ItensBLL.ConsultaPreco(tabela.Handle, 1, filial.Handle, lanche.Handle, DateTime.Today).Single().Valor);
            // No table given: the item's own table (ItensBLL's SELECT TOP 1 over ITETABFOR).
            Assert.Equal(17m, ItensBLL.ConsultaPreco(0, 2, filial.Handle, lanche.Handle, DateTime.Today).Single().Valor);
            Assert.Equal(3m, ItensBLL.ConsultaPreco(tabela.Handle, 1, filial.Handle, agua.Handle, DateTime.Today).Single().Valor);
            // A price number the table row leaves at zero is the item's own price.
            Assert.Equal(20m, new ItensBLL().getCalcPrecoItem(lanche.Handle, "3", filial.Handle, 65, 0, tabela.Handle, false));
        }

        [Fact]
        public void PromocaoAtivaDaOrigemDaVendaDaOPrecoPromocional()
        {
            var filial = new SigFiliais { Nome = "Bar" };
            em.InsertAutoTransaction(filial);
            var refrigerante = Item("REFRIGERANTE", 6m);
            var promocao = new PromocoesItens
            {
                IteHandle = refrigerante, FilHandle = filial, Ativo = true, Mesa = true, ValorPromocional = 4.5m,
                DataIni = DateTime.Today.AddDays(-1), DataFim = DateTime.Today.AddDays(1),
                HoraIni = new DateTime(1900, 1, 1), HoraFim = new DateTime(1900, 1, 1, 23, 59, 59),
                Domingo = true, Segunda = true, Terca = true, Quarta = true, Quinta = true, Sexta = true, Sabado = true
            };
            em.InsertAutoTransaction(promocao);
            var itens = new ItensBLL();
            Func<bool, string, decimal> preco = (usaPromocao, origem) => itens.getCalcPrecoItem(refrigerante.Handle, "1", filial.Handle, 65, 0, 0, usaPromocao, origem);

            Assert.Equal(4.5m, preco(true, "Mesa"));
            Assert.Equal(6m, preco(false, "Mesa"));
            Assert.Equal(6m, preco(true, "Delivery"));

            promocao.DataFim = DateTime.Today.AddDays(-1);
            em.UpdateAutoTransaction(promocao, promocao.Handle);
            Assert.Equal(6m, preco(true, "Mesa"));
        }

        [Fact]
        public void DescontoDeCadaItemContraOLimiteDaFilial()
        {
            var filial = new SigFiliais { Nome = "Matriz" };
            em.InsertAutoTransaction(filial);
            // Up to 5 % free, up to 10 % with a manager, more refused.
            em.InsertAutoTransaction(new Config { Empresa = "Matriz", FilHandle = filial, FatDescPorc = 5m, FatDescMax = 10m, FatDescPerm = "S" });
            var pedido = new GPedidos { Numero = 351 };
            em.InsertAutoTransaction(pedido);
            foreach (var (item, desconto) in new[] { (Item("A", 10m), 3m), (Item("B", 10m), 8m), (Item("C", 10m), 12m), (Item("D", 10m, true), 1m) })
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, IteHandle = item, ItemQuant = 1, ItemValor = 10m, ItemDescPorc = desconto });

            Func<decimal, string[]> situacao = geral =>
                DescontoBLL.ValidarLimiteDescontoItens("G_ITENS_PED", pedido.Handle, filial.Handle, 0, geral).Select(s => s.StatusItem).ToArray();

            Assert.Equal(new[] { "OK", "G", "B", "B" }, situacao(0m));
            // The order's general discount counts on each item.
            Assert.Equal(new[] { "G", "B", "B", "B" }, situacao(4m));
        }
    }
}
