using System;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>One test a job, through the business layer against the PostgreSQL stand-in.</summary>
    [Collection("banco")]
    public class TarefasTests
    {
        [Fact]
        public void PessoaCadastradaEhEncontradaPeloDocumento()
        {
            var pessoa = new Pessoas { Nome = "Maria Souza", CgcCpf = "123.456.789-09", Tipo = "F", Ativo = true, Indcli = true };
            new EntityManagerBLL().InsertAutoTransaction(pessoa);

            var bll = new PessoasBLL();
            var achada = bll.getPessoaPorDocumento("123.456.789-09");
            Assert.Equal("Maria Souza", achada.Nome);
            Assert.True(bll.getPessoaJaCadastrada("123.456.789-09", 0));
            Assert.False(bll.getPessoaJaCadastrada("123.456.789-09", achada.Handle));
            Assert.Null(bll.getPessoaPorDocumento("987.654.321-00"));
        }

        [Fact]
        public void PedidoGravadoComItensDaOTotalDosItens()
        {
            var em = new EntityManagerBLL();
            var pedido = new GPedidos { Numero = 501, Total = 0 };
            em.InsertAutoTransaction(pedido);
            em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, ItemQuant = 2, ItemValor = 10.5m, ItemTotal = 21m });
            em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, ItemQuant = 1, ItemValor = 7.25m, ItemTotal = 7.25m });

            var bll = new PedidoBLL();
            var itens = bll.ListItensPedido(pedido);
            decimal total = bll.getTotalItensLista(itens);
            bll.setAtualizarTotal(pedido.Handle, total);

            Assert.Equal(2, itens.Count);
            Assert.Equal(28.25m, total);
            Assert.Equal(3m, bll.getTotalItemQtd(itens));
            Assert.Equal(28.25m, new EntityManagerBLL("conferencia", true).Load<GPedidos>(pedido.Handle).Total);
        }

        [Fact]
        public void ParcelasDoPedidoSomamOTotalComCentavosNaPrimeira()
        {
            var em = new EntityManagerBLL();
            var pedido = new GPedidos { Numero = 502, Total = 100m };
            em.InsertAutoTransaction(pedido);
            for (byte p = 1; p <= 3; p++)
                em.InsertAutoTransaction(new GPedidosParc { GpeHandle = pedido, Parcela = p, Vencimento = new DateTime(2026, 1, 5).AddMonths(p), Valor = 0 });

            Assert.True(new PedidoBLL().AtualizarValorParcelas(pedido));

            var gravadas = new EntityManagerBLL("conferencia", true).Consultar<GPedidosParc>(c => c.GpeHandle.Handle == pedido.Handle).OrderBy(c => c.Parcela).ToList();
            Assert.Equal(new[] { 33.34m, 33.33m, 33.33m }, gravadas.Select(c => c.Valor).ToArray());
            Assert.Equal(100m, gravadas.Sum(c => c.Valor));
        }

        [Fact]
        public void LoginConfereSenhaCifradaEAntiga()
        {
            var bll = new UsuarioBLL();
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new Usuario { Login = "CAIXA1", Senha = bll.GetMD5Hash("segredo") });
            em.InsertAutoTransaction(new Usuario { Login = "ANTIGO", Senha = "1234" });

            Assert.Equal("CAIXA1", bll.LoginAcesso("CAIXA1", "segredo").Login);
            Assert.Null(bll.LoginAcesso("CAIXA1", "errada"));
            Assert.Equal("ANTIGO", bll.LoginAcesso("ANTIGO", "1234").Login);
        }

        [Fact]
        public void ParametroGravadoEhLidoDeVolta()
        {
            var parametro = new Parametros { Modulo = "GERAL", Descricao = "CLIENTE", Valor = "" };
            new EntityManagerBLL().InsertAutoTransaction(parametro);

            var bll = new ParametrosBLL();
            bll.setValorParametro("GERAL", "CLIENTE", "PADARIA", "ADMIN");

            var lido = new ParametrosBLL().getParametroPorHandle(parametro.Handle);
            Assert.Equal("PADARIA", lido.Valor);
            Assert.Equal("ADMIN", lido.AUsu);
            Assert.Equal("PADARIA", bll.getParametro(bll.listaParametros(), "CLIENTE").Valor);
        }
    }
}
