using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;
using Zalneren.Component.Boleto.Zalneren;
using Zalneren.Component.Boleto.Zalneren.Dto;
using GerenciarApi = Zalneren.Component.Boleto.ACBr.Gerenciar;

namespace Zalneren.Component.Tests
{
    public class BoletoTests
    {
        private static readonly DateTime Vencimento = new DateTime(2027, 1, 15);

        internal static Cedente NovoCedente(int banco, string carteira, string agencia, string conta, int convenio = 0)
        {
            var cedente = new Cedente(new Banco(banco), new InformacaoConta { Agencia = agencia, Conta = conta, DigitoAgencia = "0", DigitoConta = "0" }, "12.345.678/0001-95", "Empresa Exemplo Ltda")
            {
                Carteira = carteira,
                Convenio = convenio,
                NumeroSequencial = 1,
                TipoArquivoRemessa = EnumTipoArquivo.Cnab400,
                DiretorioPadraoArquivoRemessa = Path.Combine(Path.GetTempPath(), "remessa-" + Guid.NewGuid().ToString("N")),
            };
            cedente.Endereco.End = "Rua das Flores";
            cedente.Endereco.Cep = "80000-000";
            return cedente;
        }

        internal static BoletosDTO NovoBoleto(int banco, string nossoNumero)
        {
            var boleto = new BoletosDTO
            {
                NossoNumero = nossoNumero,
                NumeroDocumento = "123",
                DataVencimento = Vencimento,
                DataDocumento = new DateTime(2026, 12, 1),
                ValorBoleto = 1234.56m,
                HandleErp = 4711 + banco,
                Ocorrencia = new Ocorrencia(banco, "01"),
                Sacado = new Sacado { Nome = "Fulano de Tal", Cpfcnpj = "123.456.789-09" },
            };
            boleto.Sacado.Endereco.End = "Av. Brasil";
            boleto.Sacado.Endereco.Bairro = "Centro";
            boleto.Sacado.Endereco.Cidade = "Maringa";
            boleto.Sacado.Endereco.Uf = "PR";
            boleto.Sacado.Endereco.Cep = "87000-100";
            return boleto;
        }

        // Itaú carteira 109: carteira, nosso número, its DAC (mod 10 of agência+conta+carteira+nosso
        // número = 0), agência, conta, DAC of agência+conta (7), "000".
        // Banco do Brasil, 7-digit convênio: "000000", convênio, nosso número (10), carteira.
        // Santander carteira ECR: "9", convênio, nosso número (12) and its DV, "0", the modality 101.
        [Theory]
        [InlineData(341, "109", "0057", "12345", 0, "12345678", "1091234567800057123457000")]
        [InlineData(1, "17-019", "1234", "5678", 1234567, "123", "0000001234567000000012317")]
        [InlineData(33, "ECR", "1234", "5678", 1234567, "123", "9123456700000000012360101")]
        public void GerarHtml_PreencheCodigoDeBarrasLinhaDigitavelEPagina(int banco, string carteira, string agencia, string conta, int convenio, string nossoNumero, string campoLivre)
        {
            var boleto = NovoBoleto(banco, nossoNumero);
            var gerenciar = new Gerenciar(NovoCedente(banco, carteira, agencia, conta, convenio), boleto);

            var html = File.ReadAllText(gerenciar.GerarHtml(false));

            var codigo = boleto.CodigoBarra;
            Assert.Equal(44, codigo.Length);
            // Bank, currency 9, due-date factor (1000 on 2025-02-22, so 15/01/2027 is 1692), value.
            Assert.Equal(banco.ToString("000") + "9", codigo.Substring(0, 4));
            Assert.Equal("16920000123456", codigo.Substring(5, 14));
            Assert.Equal(campoLivre, codigo.Substring(19));
            Assert.Equal(Febraban.Mod11(codigo.Remove(4, 1)), codigo[4] - '0');

            // Digitable line: three fields of the free part, each with its mod-10 digit, then the
            // general digit and factor + value.
            var linha = Regex.Replace(boleto.LinhaDigitavel, "[^0-9]", "");
            Assert.Equal(47, linha.Length);
            Assert.Equal(codigo, linha.Substring(0, 4) + linha.Substring(32, 15) + linha.Substring(4, 5) + linha.Substring(10, 10) + linha.Substring(21, 10));
            Assert.Equal(Febraban.Mod10(linha.Substring(0, 9)), linha[9] - '0');
            Assert.Equal(Febraban.Mod10(linha.Substring(10, 10)), linha[20] - '0');
            Assert.Equal(Febraban.Mod10(linha.Substring(21, 10)), linha[31] - '0');
            Assert.Equal(codigo[4], linha[32]);

            Assert.Contains(boleto.LinhaDigitavel, html);
            Assert.Contains("Empresa Exemplo Ltda", html);
            Assert.Contains("Fulano de Tal", html);
            Assert.Contains("1.234,56", html);
            // Interleaved 2 of 5: 4 start elements, 10 per digit pair, 3 stop elements.
            Assert.Equal(4 + 22 * 10 + 3, Regex.Matches(html, "<span style=\"width:").Count);
        }

        [Fact]
        public void FatorVencimento_RecomecaEm1000DepoisDe9999()
        {
            var banco = new Banco(341);
            var boleto = new BoletosDTO();

            boleto.DataVencimento = new DateTime(2025, 2, 21);
            Assert.Equal("9999", banco.FatorVencimento(boleto));
            boleto.DataVencimento = new DateTime(2025, 2, 22);
            Assert.Equal("1000", banco.FatorVencimento(boleto));

            boleto.DataVencimento = DateTime.Today.AddDays(6000);
            Assert.Throws<Exception>(() => banco.FatorVencimento(boleto));
        }

        [Fact]
        public void GerarRemessa_EscreveArquivoCnab400DoTitulo()
        {
            var cedente = NovoCedente(341, "109", "0057", "12345");
            var gerenciar = new Gerenciar(cedente, NovoBoleto(341, "12345678"));

            gerenciar.GerarBoletos();
            gerenciar.GerarRemessa();

            var linhas = File.ReadAllLines(cedente.DiretorioPadraoArquivoRemessa + "\\R3410001.txt");
            Assert.Equal(3, linhas.Length);
            Assert.All(linhas, l => Assert.Equal(400, l.Length));
            Assert.StartsWith("01REMESSA01", linhas[0]);
            var detalhe = linhas[1];
            Assert.Equal("1", detalhe.Substring(0, 1));
            Assert.Equal("0212345678000195", detalhe.Substring(1, 16));
            Assert.Equal("0057", detalhe.Substring(17, 4));
            Assert.Equal("12345", detalhe.Substring(23, 5));
            Assert.Equal("12345678", detalhe.Substring(62, 8));
            Assert.Equal("109", detalhe.Substring(83, 3));
            Assert.Equal("01", detalhe.Substring(108, 2));
            Assert.Equal("150127", detalhe.Substring(120, 6));
            Assert.Equal("0000000123456", detalhe.Substring(126, 13));
            Assert.Equal("01", detalhe.Substring(218, 2));
            Assert.Equal("12345678909", detalhe.Substring(223, 11));
            Assert.StartsWith("Fulano de Tal", detalhe.Substring(234, 30));
            Assert.StartsWith("9", linhas[2]);
            Assert.EndsWith("000003", linhas[2]);
        }

        [Fact]
        public void GerarRemessa_Cnab240NumeraCadaSegmentoDoLote()
        {
            var cedente = NovoCedente(341, "109", "0057", "12345");
            cedente.TipoArquivoRemessa = EnumTipoArquivo.Cnab240;
            var gerenciar = new Gerenciar(cedente, new[] { NovoBoleto(341, "12345678"), NovoBoleto(341, "12345679") }.ToList());

            gerenciar.GerarBoletos();
            gerenciar.GerarRemessa();

            // Header, batch header, P and Q of each title, batch trailer, trailer: the batch's
            // records are numbered 1 to 4 in columns 9-13.
            var linhas = File.ReadAllLines(cedente.DiretorioPadraoArquivoRemessa + "\\Remessa.txt");
            Assert.Equal(new[] { "00001P", "00002Q", "00003P", "00004Q" }, linhas.Skip(2).Take(4).Select(l => l.Substring(8, 6)));
        }

        [Fact]
        public void GerarRemessa_Cbr643EscreveArquivoDe400Posicoes()
        {
            var cedente = NovoCedente(341, "109", "0057", "12345");
            cedente.TipoArquivoRemessa = EnumTipoArquivo.Cbr643;
            var gerenciar = new Gerenciar(cedente, NovoBoleto(341, "12345678"));

            gerenciar.GerarBoletos();
            gerenciar.GerarRemessa();

            Assert.All(File.ReadAllLines(cedente.DiretorioPadraoArquivoRemessa + "\\R3410001.txt"), l => Assert.Equal(400, l.Length));
        }

        [Fact]
        public void LerRetorno_Cbr643LeArquivoDe400Posicoes()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno-" + Guid.NewGuid().ToString("N") + ".ret");
            File.WriteAllLines(arquivo, new[] { Febraban.Linha('0', (1, "02RETORNO01COBRANCA       "), (77, "341"), (95, "141226"), (395, "000001")), Febraban.Linha('0', (1, "9201341"), (395, "000002")) });
            var cedente = NovoCedente(341, "109", "0057", "12345");
            cedente.TipoArquivoRemessa = EnumTipoArquivo.Cbr643;

            Assert.Empty(new Gerenciar(cedente, NovoBoleto(341, "1")).LerRetorno(arquivo));
        }

        [Fact]
        public void GerarRemessa_Cnab240SantanderSemDataDeJuros()
        {
            var cedente = NovoCedente(33, "ECR", "1234", "5678", 1234567);
            cedente.TipoArquivoRemessa = EnumTipoArquivo.Cnab240;
            var gerenciar = new Gerenciar(cedente, NovoBoleto(33, "123"));

            gerenciar.GerarBoletos();
            gerenciar.GerarRemessa();

            // Segment P leaves the interest date (columns 119-126) empty.
            var detalheP = File.ReadAllLines(cedente.DiretorioPadraoArquivoRemessa + "\\R0330001.txt")[2];
            Assert.Equal("P", detalheP.Substring(13, 1));
            Assert.Equal(new string(' ', 8), detalheP.Substring(118, 8));
        }

        [Fact]
        public void SegmentoR_ItauLeDatasZeradasDoDescontoEDaMulta()
        {
            var engine = new FileHelpers.FileHelperEngine<Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240.SegmentoR>();

            var segmento = engine.ReadString(Febraban.Linha240((1, "3410001300001R 01"))).Single();

            Assert.Null(segmento.DataDesconto3);
            Assert.Null(segmento.DataMulta);
        }

        [Fact]
        public void OcorrenciaRetorno_BancoDoBrasilUsaAsSuasOcorrencias()
        {
            var todas = OcorrenciaRetorno.CarregaTodas(1);

            Assert.Contains(todas, o => o.Codigo == "11" && o.Descricao == "Títulos em Carteira (Em Ser)");
            Assert.DoesNotContain(todas, o => o.Codigo == "01");
            Assert.Equal("Títulos em Carteira (Em Ser)", new OcorrenciaRetorno(1, "11").Descricao);
        }

        [Fact]
        public void CancelarBoleto_EscreveRemessaComPedidoDeBaixa()
        {
            var cedente = NovoCedente(341, "109", "0057", "12345");
            var boleto = NovoBoleto(341, "12345678");

            new Gerenciar(cedente, boleto).CancelarBoleto();

            Assert.Equal("02", boleto.Ocorrencia.Codigo);
            var detalhe = File.ReadAllLines(cedente.DiretorioPadraoArquivoRemessa + "\\R3410001.txt")[1];
            Assert.Equal("02", detalhe.Substring(108, 2));
        }

        [Fact]
        public void CodigoLiquidacao_DoBancoDoBrasilGuardaOCodigoInformado()
        {
            var liquidacao = new CodigoLiquidacao(1, "06");

            Assert.Equal("06", liquidacao.Codigo);
            Assert.Equal(string.Empty, liquidacao.Recurso);
        }

        [Fact]
        public void LerRetorno_LeArquivoCnab400NosSeusRegistros()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno-" + Guid.NewGuid().ToString("N") + ".ret");
            File.WriteAllLines(arquivo, new[]
            {
                Febraban.Linha('0', (1, "02RETORNO01COBRANCA       "), (77, "341"), (95, "141226"), (395, "000001")),
                Febraban.Linha('0', (1, "1021234567800019500570012345"), (63, "12345678"), (83, "109"), (108, "I06100127"),
                    (117, "0000000123"), (147, "150127"), (153, "0000000123456"), (166, "341"), (176, "0000000000250"),
                    (267, "0000000000100"), (296, "110127"), (325, "FULANO DE TAL                 "), (393, "BL000002")),
                Febraban.Linha('0', (1, "1021234567800019500570012345"), (63, "00000099"), (83, "109"), (108, "I03100127"),
                    (117, "0000000124"), (147, "150127"), (153, "0000000010000"), (166, "341"), (325, "BELTRANO                      "),
                    (378, "03000000"), (393, "  000003")),
                Febraban.Linha('0', (1, "9201341"), (395, "000004")),
            });
            var cedente = NovoCedente(341, "109", "0057", "12345");

            var registros = new Gerenciar(cedente, NovoBoleto(341, "1")).LerRetorno(arquivo);

            Assert.Equal(2, registros.Count);
            var pago = registros[0];
            Assert.Equal(12345678, pago.NossoNumero);
            Assert.Equal("0000000123", pago.NumeroDocumento);
            Assert.Equal("FULANO DE TAL", pago.NomePagador.Trim());
            Assert.Equal(new DateTime(2027, 1, 15), pago.DataVencimento);
            Assert.Equal(new DateTime(2027, 1, 10), pago.DataOcorrencia);
            Assert.Equal(new DateTime(2027, 1, 11), pago.DataCredito);
            Assert.Equal(new DateTime(2026, 12, 14), pago.DataArquivo);
            Assert.Equal(1234.56m, pago.ValorTitulo);
            Assert.Equal(2.50m, pago.TarifaCobranca);
            Assert.Equal(1234.56m + 1.00m - 2.50m, pago.ValorCredito);
            Assert.Equal("06", pago.OcorrenciaCodigo);
            Assert.Equal("03", pago.OperacaoTrade);
            Assert.Equal("BL - Internet banking - Disponível", pago.MotivoOcorrenciaDescricao);

            var rejeitado = registros[1];
            Assert.Equal("03", rejeitado.OcorrenciaCodigo);
            Assert.Equal("Entrada rejeitada", rejeitado.OcorrenciaDescricao);
            Assert.Equal("03", rejeitado.MotivoOcorrenciaCodigo);
            Assert.Equal("AG. COBRADORA", rejeitado.MotivoOcorrenciaCampo);
            Assert.Equal(string.Empty, rejeitado.OperacaoTrade);
        }
        [Fact]
        public void LerRetorno_Cnab240ConfereQuantidadeDoLote()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno-" + Guid.NewGuid().ToString("N") + ".ret");
            string[] Linhas(string quantidadeLote) => new[]
            {
                Febraban.Linha240((1, "00100000"), (143, "2"), (144, "14122026"), (152, "101010")),
                Febraban.Linha240((1, "00100011"), (9, "T"), (192, "14122026")),
                Febraban.Linha240((1, "0010001300001T 06"), (18, "012340"), (24, "000000005678"), (38, "12345670000000123   "), (58, "7"),
                    (59, "123            "), (74, "15012027"), (82, "000000000123456"), (97, "001"), (106, new string(' ', 25)),
                    (149, "FULANO DE TAL".PadRight(40)), (199, "000000000000250")),
                Febraban.Linha240((1, "0010001300002U 06"), (18, "000000000000100"), (78, "000000000123556"), (93, "000000000123306"),
                    (138, "10012027"), (146, "11012027")),
                Febraban.Linha240((1, "00100015"), (18, quantidadeLote)),
                Febraban.Linha240((1, "00199999"), (18, "000001"), (24, "000006")),
            };
            var gerenciar = new Gerenciar(new Cedente(new Banco(1), new InformacaoConta { Agencia = "1234", Conta = "5678" }) { TipoArquivoRemessa = EnumTipoArquivo.Cnab240 }, new BoletosDTO());

            File.WriteAllLines(arquivo, Linhas("000004"));
            var pago = gerenciar.LerRetorno(arquivo).Single();

            Assert.Equal(123, pago.NossoNumero);
            Assert.Equal(new DateTime(2027, 1, 15), pago.DataVencimento);
            Assert.Equal(new DateTime(2027, 1, 11), pago.DataCredito);
            Assert.Equal(1234.56m, pago.ValorTitulo);
            Assert.Equal(1.00m, pago.ValorJuros);
            Assert.Equal(1233.06m, pago.ValorCredito);
            Assert.Equal("06", pago.OcorrenciaCodigo);
            Assert.Equal("03", pago.OperacaoTrade);

            // The batch trailer counts header + 2 segments + trailer; one title less must be refused.
            File.WriteAllLines(arquivo, Linhas("000006"));
            Assert.StartsWith("Qtd de documentos lidos não confere", Assert.Throws<Exception>(() => gerenciar.LerRetorno(arquivo)).Message);
        }

        [Fact]
        public void LerRetorno_Cnab240SantanderContaOsTitulosSemHeaderETrailerDoLote()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno-" + Guid.NewGuid().ToString("N") + ".ret");
            File.WriteAllLines(arquivo, new[]
            {
                Febraban.Linha240((1, "03300000"), (143, "2"), (144, "14122026")),
                Febraban.Linha240((1, "03300011"), (192, "14122026")),
                Febraban.Linha240((1, "0330001300001T 06"), (41, "0000000001234"), (70, "15012027"), (78, "000000000123456")),
                Febraban.Linha240((1, "0330001300002U 06"), (138, "10012027"), (146, "11012027")),
                Febraban.Linha240((1, "03300015"), (18, "000004")),
                Febraban.Linha240((1, "03399999"), (18, "000001"), (24, "000006")),
            });
            var cedente = new Cedente(new Banco(33), new InformacaoConta { Agencia = "1234", Conta = "5678" }) { TipoArquivoRemessa = EnumTipoArquivo.Cnab240 };

            var pago = new Gerenciar(cedente, new BoletosDTO()).LerRetorno(arquivo).Single();

            Assert.Equal(123, pago.NossoNumero);
            Assert.Equal(1234.56m, pago.ValorTitulo);
        }

        [Fact]
        public void GerenciarApi_LevaCertificadoETimeoutDoCedenteAoWebservice()
        {
            var cedente = NovoCedente(1, "17-019", "1234", "5678", 1234567);
            cedente.UtilizaApi = true;
            cedente.ArquivoCRT = "cedente.crt";
            cedente.ArquivoKEY = "cedente.key";
            cedente.SSLType = "LT_TLSv1_2";
            cedente.TimeOut = "30000";
            cedente.UseCertificateHTTP = true;

            var gerenciar = new GerenciarApi(cedente, NovoBoleto(1, "123"));

            // The library's settings after the manager set it up: the webservice has the cedente's
            // certificate and timeout, and the e-mail SSL stays as the settings file gives it.
            var config = ((ACBrLib.Boleto.ACBrBoleto)typeof(GerenciarApi).GetField("ACBrBoleto", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gerenciar)).Config;
            Assert.Equal("cedente.crt", config.Webservice.ArquivoCRT);
            Assert.Equal("cedente.key", config.Webservice.ArquivoKEY);
            Assert.Equal("LT_TLSv1_2", config.Webservice.SSLType);
            Assert.Equal(30000, config.Webservice.Timeout);
            Assert.True(config.Webservice.UseCertificateHTTP);
            Assert.False(config.Email.SSL);
        }
    }

    /// <summary>
    /// Febraban check digits and fixed-width lines, written here from the standard so that the
    /// tests do not check the bank classes against themselves.
    /// </summary>
    internal static class Febraban
    {
        public static int Mod10(string numero)
        {
            int soma = 0, peso = 2;
            foreach (var c in numero.Reverse())
            {
                var produto = (c - '0') * peso;
                soma += produto / 10 + produto % 10;
                peso = 3 - peso;
            }
            return (10 - soma % 10) % 10;
        }

        public static int Mod11(string numero)
        {
            int soma = 0, peso = 2;
            foreach (var c in numero.Reverse())
            {
                soma += (c - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            var digito = 11 - soma % 11;
            return digito == 0 || digito > 9 ? 1 : digito;
        }

        /// <summary>A 400-column line of fill, with each value written from its 1-based column.</summary>
        public static string Linha(char fill, params (int coluna, string valor)[] campos)
        {
            return Linha(400, fill, campos);
        }

        /// <summary>A 240-column line of zeros, with each value written from its 1-based column.</summary>
        public static string Linha240(params (int coluna, string valor)[] campos)
        {
            return Linha(240, '0', campos);
        }

        private static string Linha(int tamanho, char fill, (int coluna, string valor)[] campos)
        {
            var linha = new string(fill, tamanho).ToCharArray();
            foreach (var (coluna, valor) in campos)
                valor.CopyTo(0, linha, coluna - 1, valor.Length);
            return new string(linha);
        }
    }
}
