using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;
using Zalneren.EDoc.CTe;
using Zalneren.EDoc.Entity;
using Zalneren.Entity;

namespace Zalneren.EDoc.Tests
{
    public class CTeTests
    {
        /// <summary>A normal CT-e of the number given, with the prior transport documents given, sent; gives the XML kept for it.</summary>
        private static XmlDocument Enviar(string numero, List<v_CTe_Nota_DocAnt> docAnteriores, out RetornoReceita retorno)
        {
            var config = Dados.ConfigCte();
            var cte = Dados.Linha<v_CTe_Nota>();
            cte.Handle = 55;
            cte.UfEmitente = "35";
            cte.Serie = "1";
            cte.Numero = numero;
            cte.DataHoraEmissao = new DateTime(2024, 6, 3, 14, 0, 0);
            cte.TipoCTe = (int)CteTipoCte.Normal;
            cte.ModoCTe = "01";
            cte.HandleEmitente = 1;
            cte.CnpjEmitente = "12.345.678/0001-95";
            cte.RazaoSocialEmitente = "Transportes Exemplo";
            cte.ValorTotalPrestServico = 150m;
            cte.ValorReceberPrestServico = 150m;
            var imposto = Dados.Linha<v_CTe_Nota_Imposto>();
            imposto.IteTrib = "000";
            var helper = new CTeHelper();
            helper.ConfigurarComponente(config);

            retorno = helper.Enviar(config, cte, new List<v_CTe_Nota_Carga>(), new List<v_CTe_Nota_Componente>(), docAnteriores,
                new List<v_CTe_Nota_DocNF>(), new List<v_CTe_Nota_DocNFe>(), new List<v_CTe_Nota_DocOutros>(), new List<v_CTe_Nota_Duplicata>(),
                imposto, new List<v_CTe_Nota_Motorista>(), new List<v_CTe_Nota_ProdPerigoso>(), new List<v_CTe_Nota_Seguro>(), new List<v_CTe_Nota_Veiculo>());

            Assert.True(retorno.Sucesso, retorno.MensagemFalha);
            string caminho = Zalneren.EDoc.CTe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioXmlEnvio(), config.FilHandle.CgcCpf) + retorno.chave + ".xml";
            var doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(caminho));
            return doc;
        }

        [Fact]
        public void Enviar_MontaOCTeEReceberAAutorizacaoPeloRecibo()
        {
            RetornoReceita retorno;
            var doc = Enviar("321", new List<v_CTe_Nota_DocAnt>(), out retorno);

            Assert.Equal(100, retorno.cStat);
            Assert.StartsWith("352406" + "12345678000195" + "57" + "001" + "000000321", retorno.chave);
            Assert.Equal("CTe" + retorno.chave, ((XmlElement)doc.GetElementsByTagName("infCte")[0]).GetAttribute("Id"));
            Assert.Equal("150.00", doc.GetElementsByTagName("vTPrest")[0].InnerText);
        }

        [Fact]
        public void Enviar_DocumentosAnterioresDeDoisEmitentesLevamCadaUmOSeuEmitente()
        {
            RetornoReceita retorno;
            var doc = Enviar("322", new List<v_CTe_Nota_DocAnt> {
                new v_CTe_Nota_DocAnt("11.111.111/0001-11", "", "", "SP", "Primeira Transportadora", "", "07", "1", "", "10", ""),
                new v_CTe_Nota_DocAnt("22.222.222/0001-22", "", "", "RJ", "Segunda Transportadora", "", "07", "1", "", "20", "") }, out retorno);

            Assert.Equal(new[] { "Primeira Transportadora|10", "Segunda Transportadora|20" }, doc.GetElementsByTagName("emiDocAnt").Cast<XmlElement>()
                .Select(e => e["xNome"].InnerText + "|" + e.GetElementsByTagName("nDoc")[0].InnerText));
        }
    }
}
