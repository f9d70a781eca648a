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

        /// <summary>An Itaú CNAB 400 line of zeros with each value written from its 1-based column.</summary>
        private static string Linha400(params (int coluna, string valor)[] campos)
        {
            var linha = new string('0', 400).ToCharArray();
            foreach (var (coluna, valor) in campos)
                valor.CopyTo(0, linha, coluna - 1, valor.Length);
            return new string(linha);
        }

        private static string ArquivoRetorno(string banco, params (string nossoNumero, string documento, string ocorrencia, string valor)[] titulos)
        {
            var linhas = new List<string> { Linha400((1, "02RETORNO01COBRANCA       "), (77, banco), (95, "141226")) };
            foreach (var t in titulos)
                linhas.Add(Linha400((1, "1021234567800019500570012345"), (63, t.nossoNumero), (83, "109"), (108, "I" + t.ocorrencia + "100127"),
                    (117, t.documento), (147, "150127"), (153, t.valor), (166, "341"), (296, "110127"), (325, "FULANO DE TAL                 ")));
            linhas.Add(Linha400((1, "9201341")));
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno-bll-" + Guid.NewGuid().ToString("N") + ".ret");
            File.WriteAllLines(arquivo, linhas);
            return arquivo;
        }

        [Fact]
        public void RetornoDoBancoMarcaParaBaixaOsTitulosLiquidadosDosSeusRecebiveis()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Loja", Razao = "Empresa Retorno Ltda", CgcCpf = "12.345.678/0001-95", Cep = "80000-000" };
            em.InsertAutoTransaction(filial);
            var banco = new Bancos { Nome = "ITAU", Banco = "341", Agencia = "0057", Conta = "12345", Carteira = "109", FilHandle = filial };
            em.InsertAutoTransaction(banco);
            var portadorBaixa = new Portadores { Nome = "Cobrança liquidada" };
            em.InsertAutoTransaction(portadorBaixa);
            em.InsertAutoTransaction(new BancosCfgcobranca { BcoHandle = banco, RemessaLayout = "CNAB 400", RetornoLayout = "CNAB 400", PortadorBaixa = portadorBaixa });
            var pessoa = new Pessoas { Nome = "Fulano de Tal", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            Recpag Recebivel(string documento, string nossoNumero, decimal saldo)
            {
                var r = new Recpag { Conta = "Receber", Documento = documento, CobrancaNossoNumero = nossoNumero, BanHandle = banco, FilHandle = filial,
                    PesHandle = pessoa, DtVenc = new DateTime(2027, 1, 15), Valor = 100m, Saldo = saldo };
                em.InsertAutoTransaction(r);
                return r;
            }
            var porNossoNumero = Recebivel("A-1", "12345678", 1234.56m);
            var porDocumento = Recebivel("0000000124", null, 100m);
            var jaBaixado = Recebivel("B-3", "00000077", 0m);
            var rejeitado = Recebivel("B-4", "00000088", 50m);

            var bll = new BoletoBLL("ADMIN");
            var cedente = bll.CarregarListaCedente(banco.Handle).Single();
            var arquivo = ArquivoRetorno("341", ("12345678", "0000000123", "06", "0000000123456"), ("00000099", "0000000124", "06", "0000000010000"),
                ("00000077", "0000000125", "06", "0000000010000"), ("00000088", "0000000126", "03", "0000000005000"), ("00000055", "0000000127", "06", "0000000001000"));
            var lido = bll.LerArquivoRetorno(cedente, arquivo, "ADMIN");

            Assert.True(lido.Item1);
            var titulos = lido.Item2;
            Assert.Equal(new[] { porNossoNumero.Handle, porDocumento.Handle }, titulos.Where(t => t.Selecionado == "SIM").Select(t => ((Recpag)t.Recpag).Handle));
            Assert.All(titulos.Take(2), t => Assert.Equal("Baixar", t.OcorrenciaErp));
            Assert.All(titulos.Take(2), t => Assert.True(t.EhParaAlterarPortador));
            Assert.Equal(1234.56m, titulos[0].ValorTitulo);
            Assert.Equal("Documento já baixado", titulos[2].OcorrenciaErp);
            Assert.Equal("Sem baixa", titulos[3].OcorrenciaErp);
            Assert.Equal("Documento não encontrado", titulos[4].OcorrenciaErp);
            Assert.Null(titulos[4].Recpag);

            // The settled receivables move to the bank's holder for settled slips.
            Assert.True(bll.TrocarPortadorDocumento("ADMIN", titulos.Where(t => t.EhParaAlterarPortador).ToList()).Item1);
            var conferencia = new EntityManagerBLL("conferencia", true);
            Assert.Equal(portadorBaixa.Handle, conferencia.Load<Recpag>(porNossoNumero.Handle).PorHandle.Handle);
            Assert.Equal(portadorBaixa.Handle, conferencia.Load<Recpag>(porDocumento.Handle).PorHandle.Handle);
            Assert.Null(conferencia.Load<Recpag>(rejeitado.Handle).PorHandle);

            // A return file of another bank is refused before any title is read.
            var erro = Assert.Throws<Exception>(() => bll.LerArquivoRetorno(cedente, ArquivoRetorno("237", ("12345678", "0000000123", "06", "0000000123456")), "ADMIN"));
            Assert.Contains("banco 237", erro.Message);
        }
    }
}
