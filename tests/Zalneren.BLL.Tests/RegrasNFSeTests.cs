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
    }
}
