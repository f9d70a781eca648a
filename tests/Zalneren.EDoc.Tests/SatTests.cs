using System.Collections.Generic;
using System.Text;
using System.Xml;
using Xunit;
using Zalneren.EDoc.CFE;
using Zalneren.Entity;

namespace Zalneren.EDoc.Tests
{
    public class SatTests
    {
        [Fact]
        public void GerarXmlVenda_DevolveOCFeComItensEPagamentos()
        {
            var nota = NFeTests.Nota(59);
            var item = NFeTests.Item();
            item.CodigoGtin = "7891234567895";
            var parcela = Dados.Linha<v_NFCe_Parcela>();
            parcela.NFCE_YA02_tPag = "01";
            parcela.Descricao = "Dinheiro";
            parcela.Valor = 25m;

            var retorno = FactoryCFe.Create(TipoCFeEnum.MaxFacil).GerarXmlVenda("123.456.789-09", "Consumidor", nota,
                new List<v_NFe_ItemNota> { item, NFeTests.Item() }, new List<v_NFCe_Parcela> { parcela }, new List<v_NFe_InfAdicionais>());

            Assert.True(retorno.IsValid, retorno.Message);
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString((byte[])retorno.Object));
            Assert.Equal(47, ((XmlElement)doc.GetElementsByTagName("infCFe")[0]).GetAttribute("Id").Length);
            Assert.Equal(2, doc.GetElementsByTagName("det").Count);
            Assert.Equal("12345678909", doc.GetElementsByTagName("CPF")[0].InnerText);
            Assert.Equal("7891234567895", doc.GetElementsByTagName("cEAN")[0].InnerText);
            Assert.Contains("Dinheiro", doc.GetElementsByTagName("xMP")[0].InnerText);
        }

        [Fact]
        public void GerarXmlVenda_ItemPesadoLevaAQuantidadeComTresCasas()
        {
            var item = NFeTests.Item();
            item.Quantidade = 0.125m;
            item.Valor = 40m;

            var retorno = FactoryCFe.Create(TipoCFeEnum.MaxFacil).GerarXmlVenda("", "", NFeTests.Nota(59), new List<v_NFe_ItemNota> { item },
                new List<v_NFCe_Parcela> { Dados.Linha<v_NFCe_Parcela>() }, new List<v_NFe_InfAdicionais>());

            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString((byte[])retorno.Object));
            Assert.Equal(0.125m, decimal.Parse(doc.GetElementsByTagName("qCom")[0].InnerText));
            Assert.Equal("5.00", doc.GetElementsByTagName("vItem")[0].InnerText);
        }

        /// <summary>
        /// An item of a company outside the simplified regime (IteTrib filled, IteTribSn empty)
        /// with taxed PIS and COFINS carries their codes in the plain CST fields.
        /// </summary>
        [Fact]
        public void GerarXmlVenda_ItemDoRegimeNormalLevaOCstDoPisECofins()
        {
            var retorno = FactoryCFe.Create(TipoCFeEnum.MaxFacil).GerarXmlVenda("", "", NFeTests.Nota(59), new List<v_NFe_ItemNota> { NFeTests.Item() },
                new List<v_NFCe_Parcela> { Dados.Linha<v_NFCe_Parcela>() }, new List<v_NFe_InfAdicionais>());

            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString((byte[])retorno.Object));
            Assert.Equal("01", doc.SelectSingleNode("//det/imposto/PIS/CST")?.InnerText);
            Assert.Equal("01", doc.SelectSingleNode("//det/imposto/COFINS/CST")?.InnerText);
        }
    

        [Fact]
        public void CancelarCFe_DevolveOXmlDeCancelamentoOuAMensagemDoEquipamento()
        {
            var sat = FactoryCFe.Create(TipoCFeEnum.MaxFacil);
            var parcela = Dados.Linha<v_NFCe_Parcela>();
            parcela.Valor = 25m;
            var venda = sat.GerarXmlVenda("", "", NFeTests.Nota(59), new List<v_NFe_ItemNota> { NFeTests.Item() },
                new List<v_NFCe_Parcela> { parcela }, new List<v_NFe_InfAdicionais>());
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString((byte[])venda.Object));
            string chave = ((XmlElement)doc.GetElementsByTagName("infCFe")[0]).GetAttribute("Id");

            var cancelado = sat.CancelarCFe(chave, "");
            Assert.True(cancelado.IsValid, cancelado.Message);
            var canc = new XmlDocument();
            canc.LoadXml(Encoding.UTF8.GetString((byte[])cancelado.Object));
            Assert.Equal(chave, ((XmlElement)canc.GetElementsByTagName("infCFe")[0]).GetAttribute("chCanc"));

            var desconhecido = sat.CancelarCFe("CFe" + new string('0', 44), "");
            Assert.False(desconhecido.IsValid);
            Assert.Null(desconhecido.Object);
        }
    }
}
