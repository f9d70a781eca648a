using System;
using System.IO;
using Xunit;

namespace Zalneren.BLL.Tests
{
    /// <summary>Reading the municipal service-invoice answer files before a batch is imported.</summary>
    [Collection("banco")]
    public class RegrasNFSeTests
    {
        private static string Arquivo(string nome, string xml)
        {
            string caminho = Path.Combine(Path.GetTempPath(), nome);
            File.WriteAllText(caminho, xml);
            return caminho;
        }

        [Fact]
        public void ContaAsNotasDaListaENenhumaQuandoVemSoMensagem()
        {
            string prestados = Arquivo("nfse-prestados.xml",
                "<ConsultarNfseServicoPrestadoResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse>" +
                "<CompNfse><Nfse><InfNfse><Numero>15</Numero></InfNfse></Nfse></CompNfse>" +
                "<CompNfse><Nfse><InfNfse><Numero>16</Numero></InfNfse></Nfse></CompNfse>" +
                "</ListaNfse></ConsultarNfseServicoPrestadoResposta>");
            string tomados = Arquivo("nfse-tomados.xml",
                "<ConsultarNfseServicoTomadoResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" +
                "<MensagemRetorno><Codigo>E160</Codigo></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseServicoTomadoResposta>");

            var bll = new ImpNFSeMaringaBLL();
            Assert.Equal(2, bll.getQuantidadeNotas("Prestados", prestados));
            Assert.Equal(0, bll.getQuantidadeNotas("Tomados", tomados));
        }

        /// <summary>The batch numbers are text: after batches 9 and 10 the next one is 11, not 10 again.</summary>
        [Fact]
        public void ProximoLoteVemDepoisDoMaiorNumero()
        {
            var em = new EntityManagerBLL();
            foreach (var numero in new[] { "9", "10" })
                em.InsertAutoTransaction(new Zalneren.Entity.ImpNFSeMaringaLote { NumeroLote = numero, TipoServico = "Prestados", IData = DateTime.Today, IHora = DateTime.Now, AData = DateTime.Today, AHora = DateTime.Now });

            Assert.Equal(11, new ImpNFSeMaringaBLL().getProximoNumeroLote("Prestados"));
        }
    }
}
