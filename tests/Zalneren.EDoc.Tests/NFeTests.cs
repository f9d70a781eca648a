using System;
using System.Collections.Generic;
using System.Xml;
using Xunit;
using Zalneren.EDoc.NFe;
using Zalneren.Entity;
using Zalneren.Entity.DTO;

namespace Zalneren.EDoc.Tests
{
    public class NFeTests
    {
        internal static v_NFe_Nota Nota(int modelo = 55)
        {
            var nfe = Dados.Linha<v_NFe_Nota>();
            nfe.Handle = 4321;
            nfe.NfeModelo = (short)modelo;
            nfe.NfeSerie = "1";
            nfe.NfeNumero = "1234";
            nfe.NfeEntSai = "S";
            nfe.NfeFinalidade = 1;
            nfe.NfeDataEmissao = new DateTime(2024, 5, 10);
            nfe.NfeHoraEmissao = new DateTime(2024, 5, 10, 8, 30, 0);
            nfe.NfeDataSaidaEntrada = nfe.NfeDataEmissao;
            nfe.NfeHoraSaidaEntrada = nfe.NfeHoraEmissao;
            nfe.CodFiscalDesc = "Venda de mercadoria";
            nfe.NfeMunicipioFatoGerador = "3550308";
            nfe.IndFinalB25a = "1";
            nfe.IndPresB25b = "1";
            nfe.EmiUfIbge = "35";
            nfe.EmiUfSigla = "SP";
            nfe.EmiCnpjcpf = "12.345.678/0001-95";
            nfe.EmiRazaoSocial = "Mercado Exemplo Ltda";
            nfe.EmiCrt = 3;
            nfe.DestUfSigla = "SP";
            nfe.DestCnpjcpf = "98.765.432/0001-98";
            nfe.DestRazaoSocial = "Cliente & Filhos";
            nfe.ValorProduto = 25m;
            nfe.ValorTotalNf = 25m;
            return nfe;
        }

        internal static v_NFe_ItemNota Item()
        {
            var item = Dados.Linha<v_NFe_ItemNota>();
            item.Codigo = "P-1";
            item.IteDescricao = "Arroz tipo 1";
            item.Ncm = "10063021";
            item.Cfop = "5102";
            item.IteUnid = "UN";
            item.Quantidade = 2;
            item.Valor = 12.5m;
            item.IteTrib = "000";
            item.PisTrib = "01";
            item.CofinsTrib = "01";
            return item;
        }

        [Fact]
        public void MontarXmlEnvio_PreencheANotaEGeraAChaveDeAcesso()
        {
            var helper = new NFeHelper();
            string xml = helper.getMontarXmlEnvioNFe(Dados.ConfigNfe(), Nota(), new List<v_NFe_ItemNota> { Item() },
                new List<v_NFe_Parcela>(), new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(),
                new List<v_NFe_Transporte>(), new List<v_NFe_NotaReferenciada>(), new List<v_NFe_NotaEndereco>(), new ResponsavelTecnico(new List<TradeListas>()));

            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var inf = (XmlElement)doc.GetElementsByTagName("infNFe")[0];
            Assert.Equal("4.00", inf.GetAttribute("versao"));
            string chave = inf.GetAttribute("Id").Substring(3);
            Assert.Equal(44, chave.Length);
            Assert.StartsWith("352405" + "12345678000195" + "55" + "001" + "000001234", chave);
            Assert.Equal("1234", doc.SelectSingleNode("//ide/nNF").InnerText);
            Assert.Equal("Cliente &amp; Filhos", doc.SelectSingleNode("//dest/xNome").InnerXml);
            Assert.Equal("Arroz tipo 1", doc.SelectSingleNode("//det/prod/xProd").InnerText);
        }
    }
}
