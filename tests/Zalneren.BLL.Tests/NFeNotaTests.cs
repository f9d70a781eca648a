using System;
using System.Collections.Generic;
using System.Xml;
using Npgsql;
using PostgreSqlStandIn;
using Xunit;
using Zalneren.EDoc.NFe;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;

namespace Zalneren.BLL.Tests
{
    /// <summary>The NF-e of a note stored on the database stand-in, read through the views' named queries.</summary>
    [Collection("banco")]
    public class NFeNotaTests
    {
        internal static void Executar(string sql, params object[] valores)
        {
            using (var conexao = new NpgsqlConnection(SqlServerKeywordsConnectionProvider.ParaNpgsql(AppConfig.getStringConexaoNativa())))
            using (var comando = new NpgsqlCommand(sql, conexao))
            {
                conexao.Open();
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("p" + i, valores[i]);
                comando.ExecuteNonQuery();
            }
        }

        [Fact]
        public void MontaOXmlDaNFeComOsValoresDaNotaGravada()
        {
            Executar("insert into Pais (HANDLE, NOME, IBGE) values (9001, 'Brasil', '1058');" +
                "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) values (9001, 'SP', 'São Paulo', '35', 9001);" +
                "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) values (9001, 'São Paulo', 9001, '3550308');" +
                "insert into SIG_FILIAIS (Handle, NOME, Razao, CGC_CPF, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE, ESTADO, InscRg) values (9001, 'Mercado', 'Mercado Exemplo Ltda', '12.345.678/0001-95', 'Rua A', 10, 'Centro', '01001000', 9001, 'SP', '111111111111');" +
                "insert into PESSOAS (HANDLE, NOME, CGC_CPF, TIPO) values (9001, 'Cliente Exemplo', '98.765.432/0001-98', 'J');" +
                "insert into ITENS (HANDLE, Codigo, Descricao, CLAS_FISCAL) values (9001, 'P-1', 'Arroz', '10063021'), (9002, 'P-2', 'Feijão', '07133399');" +
                "insert into NOTAS (HANDLE, FIL_HANDLE, PES_HANDLE, MODELO_DOCTO, NUMERO, SERIE, ENT_SAI, DATA_EMISSAO, HoraEmissao, DataSaida, HoraSaida, PESSOA_NOME, PESSOA_CGC_CPF, PessoaEndereco, PessoaNumeroEndereco, PessoaBairro, PessoaCidade, PessoaUf, PessoaCep, PessoaContrib, ItensTotal, TOTAL)" +
                " values (9001, 9001, 9001, 55, '777', '1', 'S', @p0, @p0, @p0, @p0, 'Cliente Exemplo', '98.765.432/0001-98', 'Rua B', 20, 'Vila', 'São Paulo', 'SP', '02002000', 1, 45.5, 45.5);" +
                "insert into ITENS_NOTA (HANDLE, NTA_HANDLE, ITE_HANDLE, SEQ, ITE_DESCRICAO, IteUnid, IteTrib, IteTribPis, IteTribCofins, TribCfop, QUANTIDADE, VALOR, TOTAL) values" +
                " (9001, 9001, 9001, 1, 'Arroz', 'UN', '000', '01', '01', '5102', 2, 12.5, 25), (9002, 9001, 9002, 2, 'Feijão', 'KG', '000', '01', '01', '5102', 1, 20.5, 20.5);" +
                "insert into NOTA_PARC (HANDLE, NTA_HANDLE, PARCELA, DOCUMENTO, VENCIMENTO, VALOR) values (9001, 9001, 1, '777/1', @p0, 45.5)",
                new DateTime(2024, 5, 10, 8, 30, 0));

            var config = new ConfigNfe { ReceitaAmbiente = "Homologação", ReceitaModo = "NORMAL", ReceitaVersaoManual = "4.00", FusoHorario = "-03:00",
                FilHandle = new SigFiliais { CgcCpf = "12.345.678/0001-95", CidHandle = new Cidades { UfHandle = new Uf { Sigla = "SP" } } } };
            string xml = new NFeHelper().getMontarXmlEnvioNFe(config, NFeBLL.getDadosNFe(9001)[0], NFeBLL.getDadosNFeItemNota(9001),
                NFeBLL.getDadosNFeParcela(9001), NFeBLL.getDadosNFeInfAdicionais(9001), NFeBLL.getDadosNFeInfComplementares(9001),
                NFeBLL.getDadosNFeTransporte(9001), NFeBLL.getDadosNFeNotaReferenciada(9001), NFeBLL.getDadosNFeNotaEndereco(9001),
                new ResponsavelTecnico(new List<TradeListas>()));

            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("777", doc.SelectSingleNode("//ide/nNF").InnerText);
            Assert.Equal("Cliente Exemplo", doc.SelectSingleNode("//dest/xNome").InnerText);
            Assert.Equal("3550308", doc.SelectSingleNode("//dest/cMun").InnerText);
            var produtos = doc.SelectNodes("//det/prod/xProd");
            Assert.Equal(new[] { "Arroz", "Feijão" }, new[] { produtos[0].InnerText, produtos[1].InnerText });
            Assert.Equal("45.50", doc.SelectSingleNode("//total/vNF").InnerText);
            Assert.Equal("45.50", doc.SelectSingleNode("//dup/cobr/vDup").InnerText);
        }

        /// <summary>
        /// A branch set up for NFC-e alone, with no NF-e settings: its NFC-e settings are prepared
        /// with the branch's token and state, and no ACBr ini.
        /// </summary>
        [Fact]
        public void ConfiguracaoDaNFCeDeFilialSemConfiguracaoDeNFe()
        {
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "MG", Nome = "Minas Gerais" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "Uberaba", UfHandle = uf };
            em.InsertAutoTransaction(cidade);
            var filial = new SigFiliais { Nome = "Lanchonete", CgcCpf = "11.222.333/0001-81", CidHandle = cidade };
            em.InsertAutoTransaction(filial);
            em.InsertAutoTransaction(new ConfigNfce { FilHandle = filial, ReceitaAmbiente = "HOMOLOGAÇÃO", TokenId = "000001", TokenNumero = "CSC123" });

            var config = new Zalneren.BLL.DocumentoEletronico.PrepararConfig().Executar(65, filial.Handle, "");

            Assert.Equal("CSC123", config.TokenNumero);
            Assert.Equal("MG", config.Filial.Estado);
            Assert.Null(config.ACBr_ArquivoIni);
        }
    }
}
