using System;
using Npgsql;
using PostgreSqlStandIn;
using Xunit;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.BLL.Tests
{
    /// <summary>The NFS-e of a service note stored on the database stand-in, read through the view's named query.</summary>
    [Collection("banco")]
    public class NFSeNotaTests
    {
        [Fact]
        public void MontaANFSeComOsValoresDaNotaDeServicoGravada()
        {
            using (var conexao = new NpgsqlConnection(SqlServerKeywordsConnectionProvider.ParaNpgsql(AppConfig.getStringConexaoNativa())))
            using (var comando = new NpgsqlCommand(
                "insert into Pais (HANDLE, NOME, IBGE) values (9201, 'Brasil', '1058');" +
                "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) values (9201, 'PR', 'Paraná', '41', 9201);" +
                "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) values (9201, 'Maringá', 9201, '4115200');" +
                "insert into SIG_FILIAIS (Handle, NOME, Razao, CGC_CPF, InscricaoMunicipal, FONE, CID_HANDLE, ESTADO) values (9201, 'Serviços', 'Serviços Exemplo Ltda', '12.345.678/0001-95', '998877', '(44) 3000-0000', 9201, 'PR');" +
                "insert into NOTAS (HANDLE, FIL_HANDLE, MODELO_DOCTO, NUMERO, SERIE, ENT_SAI, DATA_EMISSAO, PESSOA_NOME, PESSOA_CGC_CPF, PessoaCidade, PessoaUf, PessoaFone, IssCodFiscal, IssCodFiscalDesc, IssQuant, IssTotal, IssBase, IssAliq, IssValor)" +
                " values (9201, 9201, 1, '45', 'A', 'S', @p0, 'Tomador Exemplo', '98.765.432/0001-98', 'Maringá', 'PR', '(44) 3111-1111', '14.01', 'Manutenção de equipamentos', 1, 300, 300, 5, 15)", conexao))
            {
                conexao.Open();
                comando.Parameters.AddWithValue("p0", new DateTime(2024, 7, 1));
                comando.ExecuteNonQuery();
            }

            var nfse = NFSeBLL.setDadosNFSe(9201, new ConfigNfse());

            Assert.Equal("12.345.678/0001-95", nfse.CpfCnpjPrestador);
            Assert.Equal("Tomador Exemplo", nfse.RazaoSocialTomador);
            Assert.Equal("4115200", nfse.CodigoCidadeTomador);
            Assert.Equal("45", nfse.NumeroRps);
            Assert.Equal("Manutenção de equipamentos", nfse.DiscriminacaoServico);
            Assert.Equal(15m, decimal.Parse(nfse.ValorIss));
        }
    }
}
