using Xunit;
using Zalneren.EDoc.Entity;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Rules of the person and note screens that the jobs rest on.</summary>
    [Collection("banco")]
    public class RegrasCadastroTests
    {
        [Fact]
        public void DocumentoDoConsumidorPadraoNuncaContaComoJaCadastrado()
        {
            new EntityManagerBLL().InsertAutoTransaction(new Pessoas { Nome = "Consumidor", CgcCpf = "999.999.999-99", Tipo = "F" });

            Assert.False(new PessoasBLL().getPessoaJaCadastrada("999.999.999-99", 0));
        }

        [Fact]
        public void PessoasNovasRecebemHandlesProprios()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Matriz" };
            var uf = new Uf { Sigla = "PR", Nome = "Paraná" };
            var cidade = new Cidades { Nome = "Curitiba", UfHandle = uf };
            var logradouro = new SiglaLogradouro { Sigla = "R" };
            foreach (object registro in new object[] { filial, uf, cidade, logradouro })
                em.InsertAutoTransaction(registro);

            var bll = new PessoasBLL();
            int ana = bll.SavePessoaSimplificada(0, 0, filial.Handle, "Ana Lima", "529.982.247-25", "", logradouro.Handle, "Rua XV", 10, "",
                cidade.Handle, "Centro", "80020-000", "", "", "", "TESTE", 0, 0, null, null, 0, 0);
            int bruno = bll.SavePessoaSimplificada(0, 0, filial.Handle, "Bruno Reis", "111.444.777-35", "", logradouro.Handle, "Rua XV", 20, "",
                cidade.Handle, "Centro", "80020-000", "", "", "", "TESTE", 0, 0, null, null, 0, 0);

            Assert.NotEqual(ana, bruno);
            Assert.Equal("Ana Lima", new EntityManagerBLL().Load<Pessoas>(ana).Nome);
            Assert.Equal("Bruno Reis", new EntityManagerBLL().Load<Pessoas>(bruno).Nome);
        }

        [Fact]
        public void EnderecoSoEhPedidoComDadosDeOutraPessoa()
        {
            var consumidor = new Pessoas { Handle = 7, CgcCpf = "999.999.999-99" };

            Assert.True(PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(new InformacoesPessoa { Handle = 8, CnpjCpf = "111.222.333-96", Celular = "47 99999-0000" }, consumidor));
            Assert.False(PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(new InformacoesPessoa { Handle = 8, CnpjCpf = "111.222.333-96" }, consumidor));
            Assert.False(PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(new InformacoesPessoa { Handle = 7, CnpjCpf = "999.999.999-99", Cep = "89200-000" }, consumidor));
        }

        [Fact]
        public void NotaSoAceitaManutencaoSemNFeAutorizada()
        {
            Assert.True(FaturamentoBLL.getNFeStatusPermiteManutencao(null));
            Assert.True(FaturamentoBLL.getNFeStatusPermiteManutencao("REJEITADA"));
            Assert.False(FaturamentoBLL.getNFeStatusPermiteManutencao(FaturamentoStatusNFe.AUTORIZADA));
        }
    }
}
