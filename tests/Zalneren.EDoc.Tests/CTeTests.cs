using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;
using Zalneren.EDoc.CTe;
using Zalneren.Entity;

namespace Zalneren.EDoc.Tests
{
    public class CTeTests
    {
        [Fact]
        public void Enviar_MontaOCTeEReceberAAutorizacaoPeloRecibo()
        {
            var config = Dados.ConfigCte();
            var cte = Dados.Linha<v_CTe_Nota>();
            cte.Handle = 55;
            cte.UfEmitente = "35";
            cte.Serie = "1";
            cte.Numero = "321";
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

            var retorno = helper.Enviar(config, cte, new List<v_CTe_Nota_Carga>(), new List<v_CTe_Nota_Componente>(), new List<v_CTe_Nota_DocAnt>(),
                new List<v_CTe_Nota_DocNF>(), new List<v_CTe_Nota_DocNFe>(), new List<v_CTe_Nota_DocOutros>(), new List<v_CTe_Nota_Duplicata>(),
                imposto, new List<v_CTe_Nota_Motorista>(), new List<v_CTe_Nota_ProdPerigoso>(), new List<v_CTe_Nota_Seguro>(), new List<v_CTe_Nota_Veiculo>());

            Assert.True(retorno.Sucesso, retorno.MensagemFalha);
            Assert.Equal(100, retorno.cStat);
            Assert.StartsWith("352406" + "12345678000195" + "57" + "001" + "000000321", retorno.chave);
            string caminho = Zalneren.EDoc.CTe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioXmlEnvio(), config.FilHandle.CgcCpf) + retorno.chave + ".xml";
            var doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(caminho));
            Assert.Equal("CTe" + retorno.chave, ((XmlElement)doc.GetElementsByTagName("infCte")[0]).GetAttribute("Id"));
            Assert.Equal("150.00", doc.GetElementsByTagName("vTPrest")[0].InnerText);
        }
    }
}
