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
