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

        /// <summary>
        /// A counter sale to an anonymous buyer, as the view gives it (no state), with the counter
        /// code option on and no complementary rows.
        /// </summary>
        [Fact]
        public void EnviarOffline_ConsumidorSemUfESemObservacoesMontaONFCe()
        {
            var config = Dados.ConfigNfce("OFFLINE");
            config._EnviarSenhaBalcaoObservacoes = true;
            var nfce = NFeTests.Nota(65);
            nfce.DestCnpjcpf = "";
            nfce.DestUfSigla = null;
            var parcela = Dados.Linha<v_NFCe_Parcela>();
            parcela.NFCE_YA02_tPag = "01";
            parcela.Valor = 25m;
            var helper = new NFCeHelper();
            helper.ConfigurarComponente(config, new ResponsavelTecnico(new List<TradeListas>()));

            var retorno = helper.Enviar(config, nfce, new List<v_NFe_ItemNota> { NFeTests.Item() }, new List<v_NFCe_Parcela> { parcela },
                new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(), new List<v_NFe_Transporte>(),
                new ResponsavelTecnico(new List<TradeListas>()), null);

            Assert.True(retorno.Sucesso, retorno.MensagemFalha);
        }

        /// <summary>
        /// Layout 3.10: two cash payments (20.00 and 10.00) with 5.00 change; the change comes off
        /// the first one only.
        /// </summary>
        [Fact]
        public void EnviarOffline_TrocoSaiSoDaPrimeiraParcelaEmDinheiro()
        {
            var config = Dados.ConfigNfce("OFFLINE");
            config.ReceitaVersaoManual = "3.10";
            var nfce = NFeTests.Nota(65);
            nfce.ValorTroco = 5m;
            var parcelas = new List<v_NFCe_Parcela>();
            foreach (var valor in new[] { 20m, 10m })
            {
                var parcela = Dados.Linha<v_NFCe_Parcela>();
                parcela.NtaHandle = nfce.Handle;
                parcela.NFCE_YA02_tPag = "01";
                parcela.Valor = valor;
                parcelas.Add(parcela);
            }
            var helper = new NFCeHelper();
            helper.ConfigurarComponente(config, new ResponsavelTecnico(new List<TradeListas>()));

            var retorno = helper.Enviar(config, nfce, new List<v_NFe_ItemNota> { NFeTests.Item() }, parcelas,
                new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(), new List<v_NFe_Transporte>(),
                new ResponsavelTecnico(new List<TradeListas>()), null);

            Assert.True(retorno.Sucesso, retorno.MensagemFalha);
            string caminho = Zalneren.EDoc.NFCe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioXmlEnvio(), nfce.EmiCnpjcpf) + retorno.chave + ".xml";
            var doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(caminho));
            var vPag = doc.GetElementsByTagName("vPag");
            Assert.Equal(2, vPag.Count);
            Assert.Equal("15.00", vPag[0].InnerText);
            Assert.Equal("10.00", vPag[1].InnerText);
        }
    }
}
