using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Slips of the receivables through BoletoBLL against the PostgreSQL stand-in.</summary>
    [Collection("banco")]
    public class BoletoTests
    {
        [Fact]
        public void LoteDeRemessaDoRecebivelGeraArquivoCnab400EMarcaLoteEnviado()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Loja", Razao = "Empresa Exemplo Ltda", CgcCpf = "12.345.678/0001-95", Endereco = "Rua das Flores", Cep = "80000-000" };
            em.InsertAutoTransaction(filial);
            var banco = new Bancos { Nome = "ITAU", Banco = "341", Agencia = "0057", Conta = "12345", Carteira = "109", FilHandle = filial };
            em.InsertAutoTransaction(banco);
            string diretorio = Path.Combine(Path.GetTempPath(), "remessa-bll-" + Guid.NewGuid().ToString("N"));
            var cfg = new BancosCfgcobranca { BcoHandle = banco, RemessaLayout = "CNAB 400", RemessaDiretorio = diretorio, RemessaSequencia = 6 };
            em.InsertAutoTransaction(cfg);
            var pessoa = new Pessoas { Nome = "Fulano de Tal", CgcCpf = "123.456.789-09", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = pessoa, Cobranca = 1, Endereco = "Av. Brasil", Numero = 100, Bairro = "Centro", Cep = "87000-100" });
            var recpag = new Recpag { Conta = "Receber", Documento = "555", BanHandle = banco, FilHandle = filial, PesHandle = pessoa,
                DtVenc = new DateTime(2027, 1, 15), Valor = 1234.56m, Saldo = 1234.56m, CobrancaNossoNumero = "12345678" };
            em.InsertAutoTransaction(recpag);

            var bll = new BoletoBLL("ADMIN");
            var cedente = bll.CarregarListaCedente(banco.Handle).Single();
            Assert.Equal("341", cedente.BancoCodigo);
            Assert.Equal("Empresa Exemplo Ltda", cedente.Nome);
            Assert.Contains(bll.CarregarListaCedente(), c => c.BancoHandle == banco.Handle);

            var boletos = new List<BoletoDTO> { new BoletoDTO { Handle = recpag.Handle, DocValor = recpag.Saldo } };
            var preparado = bll.PrepararLoteDeRemessa(cedente, boletos);
            Assert.True(preparado.Item1, preparado.Item2);
            // A slip already in a batch goes to the bank again only through a resend batch.
            Assert.False(bll.PrepararLoteDeRemessa(cedente, boletos).Item1);

            var lote = new EntityManagerBLL("conferencia", true).Consultar<LoteRp>(c => c.RPHandle.Handle == recpag.Handle).Single().LotHandle;
            Assert.Equal("P", lote.Situacao);
            bll.GerarArquivoRemessa(lote.Handle);

            var linhas = File.ReadAllLines(diretorio + "\\R3410007.txt");
            Assert.Equal(3, linhas.Length);
            Assert.Equal("12345678", linhas[1].Substring(62, 8));
            Assert.Equal("0000000123456", linhas[1].Substring(126, 13));
            Assert.StartsWith("Fulano de Tal", linhas[1].Substring(234, 30));
            Assert.StartsWith("Av. Brasil, 100", linhas[1].Substring(274, 40));
            var conferencia = new EntityManagerBLL("conferencia", true);
            Assert.Equal("E", conferencia.Load<Lotes>(lote.Handle).Situacao);
            Assert.Equal(7, conferencia.Load<BancosCfgcobranca>(cfg.Handle).RemessaSequencia);
        }
    }
}
