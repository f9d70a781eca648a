using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;
using Zalneren.EDoc.NFCe;
using Zalneren.Entity;
using Zalneren.Entity.DTO;

namespace Zalneren.EDoc.Tests
{
    public class NFCeTests
    {
        [Fact]
        public void EnviarOffline_GuardaONFCeAssinadoComAChaveDoDocumento()
        {
            var config = Dados.ConfigNfce("OFFLINE");
            var nfce = NFeTests.Nota(65);
            nfce.IndPresB25b = "1";
            var parcela = Dados.Linha<v_NFCe_Parcela>();
            parcela.NFCE_YA02_tPag = "01";
            parcela.Valor = 25m;
            var helper = new NFCeHelper();
            helper.ConfigurarComponente(config, new ResponsavelTecnico(new List<TradeListas>()));

            var retorno = helper.Enviar(config, nfce, new List<v_NFe_ItemNota> { NFeTests.Item() }, new List<v_NFCe_Parcela> { parcela },
                new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(), new List<v_NFe_Transporte>(),
                new ResponsavelTecnico(new List<TradeListas>()), null);

            Assert.True(retorno.Sucesso, retorno.MensagemFalha);
            Assert.Equal(0, retorno.cStat);
            Assert.StartsWith("3524051234567800019565001000001234", retorno.chave);
            string caminho = Zalneren.EDoc.NFCe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioXmlEnvio(), nfce.EmiCnpjcpf) + retorno.chave + ".xml";
            var doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(caminho));
            Assert.Equal("NFe" + retorno.chave, ((XmlElement)doc.GetElementsByTagName("infNFe")[0]).GetAttribute("Id"));
            Assert.Equal("65", doc.GetElementsByTagName("mod")[0].InnerText);
            Assert.Equal("01", doc.GetElementsByTagName("tPag")[0].InnerText);
            Assert.NotNull(doc.GetElementsByTagName("Signature")[0]);
        }
    }
}
