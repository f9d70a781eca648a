using System;
using System.IO;
using System.Xml.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Monthly services declaration (DMS-e): the batch XML built from the stored records.</summary>
    [Collection("banco")]
    public class RegrasDMSeTests
    {
        [Fact]
        public void LoteDeServicosPrestadosTemUmaDeclaracaoPorRegistroComCpfOuCnpj()
        {
            var em = new EntityManagerBLL();
            var cidade = new CidadesIbge { CidCodigo = "4115200" };
            em.InsertAutoTransaction(cidade);
            var dmse = new DMSe { CpfCnpj = "12345678000195", InscricaoMunicipal = "778899", NumeroLote = "7", Versao = "1.00", Competencia = "03/2026", AidfNumero = "1", AidfAno = "2026" };
            em.InsertAutoTransaction(dmse);
            foreach (var doc in new[] { "12345678909", "98765432000110" })
                em.InsertAutoTransaction(new DMSeRegistros
                {
                    DMSe = dmse, Numero = 10, Serie = "A", DataEmissao = new DateTime(2026, 3, 5), Situacao = "1",
                    ServicoValorTotal = 150m, ServicoValorServicos = 150m, ServicoIssRetido = "2", ServicoItemListaServico = "01.07",
                    ServicoCodigoMunicipio = cidade, ServicoExigibilidadeIss = "1", DeclaranteCnpjCpf = "12345678000195",
                    ClienteFornecedorCnpjCpf = doc, ClienteFornecedorRazaoSocial = "Cliente " + doc, EnderecoBairro = "Centro",
                    EnderecoCodigoPais = "", OptanteSimplesNacional = "2"
                });
            string xml = Path.Combine(Path.GetTempPath(), "dmse-prestados.xml");

            Assert.True(DMSeBLL.GerarXmlServicosPrestados(dmse, xml));

            var raiz = XDocument.Load(xml).Root;
            Assert.Equal("{http://www.isse.com.br/dmse.xsd}EnviarLoteServicoPrestado", raiz.Name.ToString());
            Assert.Contains(">12345678909</Cpf>", File.ReadAllText(xml));
            Assert.Contains(">98765432000110</Cnpj>", File.ReadAllText(xml));
            Assert.Contains("<Quantidade>2</Quantidade>", File.ReadAllText(xml));
        }

        [Fact]
        public void DeclaracaoSemRegistrosNaoGeraArquivo()
        {
            var dmse = new DMSe { CpfCnpj = "12345678000195", Competencia = "04/2026" };
            new EntityManagerBLL().InsertAutoTransaction(dmse);
            string xml = Path.Combine(Path.GetTempPath(), "dmse-vazia.xml");
            File.Delete(xml);

            var erro = Assert.Throws<Exception>(() => DMSeBLL.GerarXmlServicosPrestados(dmse, xml));

            Assert.Equal("Não foi encontrado registro para processar o Lote.", erro.Message);
            Assert.False(File.Exists(xml));
        }
    }
}
