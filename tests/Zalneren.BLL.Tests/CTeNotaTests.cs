using System;
using System.Linq;
using System.Xml;
using Npgsql;
using PostgreSqlStandIn;
using Xunit;
using Zalneren.EDoc.CTe;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.BLL.Tests
{
    /// <summary>The CT-e of a transport note stored on the database stand-in, read through the views' named queries.</summary>
    [Collection("banco")]
    public class CTeNotaTests
    {
        [Fact]
        public void MontaOCTeComOsValoresDaNotaDeTransporteGravada()
        {
            NFeNotaTests.Executar("insert into Pais (HANDLE, NOME, IBGE) values (9101, 'Brasil', '1058');" +
                "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) values (9101, 'SP', 'São Paulo', '35', 9101);" +
                "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) values (9101, 'São Paulo', 9101, '3550308'), (9102, 'Campinas', 9101, '3509502');" +
                "insert into SIG_FILIAIS (Handle, NOME, Razao, CGC_CPF, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE, ESTADO, InscRg) values (9101, 'Transportes', 'Transportes Exemplo Ltda', '12.345.678/0001-95', 'Rua A', 10, 'Centro', '01001000', 9101, 'SP', '111111111111');" +
                "insert into PESSOAS (HANDLE, NOME, CGC_CPF, insc, TIPO) values (9101, 'Remetente Ltda', '11.111.111/0001-91', 'ISENTO', 'J'), (9102, 'Destinatário SA', '22.222.222/0001-72', '222333444', 'J');" +
                "insert into PESSOAS_COMPLEMENTO (HANDLE, PES_HANDLE, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE) values (9101, 9101, 'Rua R', 1, 'Centro', '01002000', 9101), (9102, 9102, 'Rua D', 2, 'Vila', '13010000', 9102);" +
                "insert into NOTAS (HANDLE, FIL_HANDLE, MODELO_DOCTO, NUMERO, SERIE, ENT_SAI, CodFiscal, CodFiscalDesc, DATA_EMISSAO, HoraEmissao, TOTAL) values (9101, 9101, 57, '321', '1', 'S', '5353', 'Prestação de serviço de transporte', @p0, @p0, 150);" +
                "insert into NOTA_TRANSPORTE (HANDLE, NTA_HANDLE, PES_HANDLE_REMETENTE, PEC_HANDLE_REMETENTE, PES_HANDLE_DESTINATARIO, PEC_HANDLE_DESTINATARIO, PES_HANDLE_TOMADOR, PEC_HANDLE_TOMADOR, CID_HANDLE_ENV, CID_HANDLE_INI, CID_HANDLE_FIM, MODAL, TPCTE, TPSERV, FORPAG, VTPREST, VREC, VCARGA, PROPRED, RNTRC, TOMA, RETIRA, LOTA)" +
                " values (9101, 9101, 9101, 9101, 9102, 9102, 9101, 9101, 9101, 9101, 9102, '01', 0, 0, 0, 150, 150, 1000, 'Grãos', '1234567', 0, 1, 0);" +
                "insert into NOTA_TRANSPORTE_CARGA (HANDLE, NTR_HANDLE, CUNID, TPMED, QCARGA) values (9101, 9101, '01', 'PESO BRUTO', 500);" +
                "insert into ITENS_NOTA (HANDLE, NTA_HANDLE, SEQ, IteTrib, IcmsBase, IcmsAliq, ICMS_VALOR) values (9101, 9101, 1, '000', 150, 12, 18)",
                new DateTime(2024, 6, 3, 14, 0, 0));

            var cte = CTeBLL.getDadosCTe(9101)[0];
            Assert.Equal("35", cte.UfEmitente);
            Assert.Equal("Campinas", cte.NomeMunicipioPrestacaoFinal);
            var config = new ConfigCte { ReceitaAmbiente = "Homologação", ReceitaModo = "NORMAL", ReceitaVersaoManual = "3.00", FusoHorario = "-03:00",
                FilHandle = new SigFiliais { CgcCpf = "12.345.678/0001-95", CidHandle = new Cidades { UfHandle = new Uf { Sigla = "SP" } } } };
            var helper = new CTeHelper();
            helper.ConfigurarComponente(config);
            var retorno = helper.Enviar(config, cte, CTeBLL.getDadosCTeCarga(9101), CTeBLL.getDadosCTeComponente(9101), CTeBLL.getDadosCTeDocAnt(9101),
                CTeBLL.getDadosCTeDocNF(9101), CTeBLL.getDadosCTeDocNFe(9101), CTeBLL.getDadosCTeDocOutros(9101), CTeBLL.getDadosCTeDuplicata(9101),
                CTeBLL.getDadosCTeImposto(9101)[0], CTeBLL.getDadosCTeMotorista(9101), CTeBLL.getDadosCTeProdPerigoso(9101),
                CTeBLL.getDadosCTeSeguro(9101), CTeBLL.getDadosCTeVeiculo(9101));

            Assert.True(retorno.Sucesso, retorno.MensagemFalha);
            var doc = new XmlDocument();
            doc.Load(Zalneren.EDoc.CTe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioXmlEnvio(), "12.345.678/0001-95") + retorno.chave + ".xml");
            Assert.Equal(new[] { "Transportes Exemplo Ltda", "Remetente Ltda", "Destinatário SA" },
                doc.GetElementsByTagName("xNome").Cast<XmlNode>().Select(n => n.InnerText));
            Assert.Equal("3509502", doc.GetElementsByTagName("cMunFim")[0].InnerText);
            Assert.Equal("18.00", doc.GetElementsByTagName("vICMS")[0].InnerText);
            Assert.Equal("150.00", doc.GetElementsByTagName("vTPrest")[0].InnerText);
            Assert.Equal("500.0000", doc.GetElementsByTagName("qCarga")[0].InnerText);
        }
    }
}
