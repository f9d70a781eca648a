/*
 * Validates a boleto for bank code 756 and derives its barcode, typeable line and check-digited
 * nosso número, and writes and reads CNAB 240 files through FileHelpers' MultiRecordEngine.
 * ValidaBoleto pads the numeric fields and then formats the barcode, typeable line, nosso número
 * and document number; each step reads values that the step before it wrote to the boleto.
 * GerarArquivo240 numbers the detail records (P, Q and an optional R per boleto) with one running
 * counter, and the two trailers derive their record counts from it. LerArquivoRetorno240 pairs
 * each T segment with the U segment after it to build one BoletoRetorno. Mod10, Mod11 and
 * Mod11NossoNumero supply the check digits.
 */
using System;
using System.Collections.Generic;
using FileHelpers;
using Microsoft.VisualBasic;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    /// <summary>
    /// Each Formata override first calls the AbstractBanco version and then writes this bank's own
    /// values onto the same BoletosDTO.
    /// </summary>
    internal sealed class Banco : AbstractBanco
    {
        /// <summary>
        /// Holds the general barcode check digit. It is written and read only inside
        /// FormataCodigoBarra, where it becomes the fifth character of CodigoBarra.
        /// </summary>
        private int _dvBoleto;

        /// <summary>
        /// Codigo 756 becomes the three-digit prefix of both the barcode and the typeable line.
        /// Nome is the text used for the default LocalPagamento.
        /// </summary>
        public Banco()
        {
            try
            {
                Codigo = 756;
                Digito = "0";
                Nome = "SICOOB METROPOLITANO";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }


        /// <summary>
        /// Pads NossoNumero to 7 digits, the agency to 4 and Cedente.Codigo to 7 on the boleto
        /// itself, then fills in every derived field. Any failure, including the
        /// NotImplementedException used for rule violations, is rethrown as a plain Exception with
        /// the cause as InnerException.
        /// </summary>
        public override void ValidaBoleto(BoletosDTO boleto)
        {
            try
            {

                if (string.IsNullOrEmpty(boleto.Carteira))
                    throw new NotImplementedException("Carteira não informada.");

                // This is an exact string comparison, so only these two spellings pass: a value
                // such as "1/1" is rejected. Both accepted values have one character before the
                // slash and two after, which gives the barcode and the typeable line fixed widths.
                if (boleto.Carteira != "1/01" && boleto.Carteira != "3/03")
                    throw new NotImplementedException("Somente carteira '1/01' e '3/03' estão disponíveis. Verifique.");

                if (string.IsNullOrEmpty(boleto.NossoNumero))
                    throw new NotImplementedException("Nosso número não foi informado.");

                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                // Values longer than 7 digits are rejected and shorter ones are zero-padded on the
                // left, so "45" becomes "0000045". The typeable line needs exactly 7 characters
                // here because it slices positions 0 and 1–6.
                if (boleto.NossoNumero.Length > 7)
                    throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 7 de posições para o nosso número", boleto.Cedente.Convenio));

                boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(7);

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new NotImplementedException("A quantidade de dígitos da Agência não pode ser superior a 4 números.");

                // With this padding, an agency "123" becomes "0123", the 4 digits that the check
                // digit, barcode and typeable line all expect.
                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                if (boleto.Cedente.Codigo.Length > 7)
                    throw new NotImplementedException("A quantidade de dígitos da Conta não pode ser superior a 7 números.");

                boleto.Cedente.Codigo = boleto.Cedente.Codigo.CompletarZerosEsquerda(7);

                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                boleto.QuantidadeMoeda = 0;

                // Order matters. FormataCodigoBarra sets DigitoNossoNumero, FatorVencimento and
                // CodigoBarra, and FormataLinhaDigitavel reads all three. FormataNossoNumero runs
                // after both because it turns NossoNumero into "nnnnnnn-d", and both earlier steps
                // need the bare 7 digits.
                FormataCodigoBarra(boleto);
                FormataLinhaDigitavel(boleto);
                FormataNossoNumero(boleto);
                FormataNumeroDocumento(boleto);

                // A caller-supplied LocalPagamento is kept; only an empty one gets the upper-cased
                // default that names the bank.
                if (string.IsNullOrEmpty(boleto.LocalPagamento))
                    boleto.LocalPagamento = ("Até o vencimento, preferencialmente no " + Nome).ToUpper();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        /// <summary>
        /// Builds the barcode without its general digit, computes that digit with Mod11 using
        /// weights 2 to 9, and inserts it at the fifth position. As a side effect it stores
        /// DigitoNossoNumero and FatorVencimento on the boleto.
        /// </summary>
        public override void FormataCodigoBarra(BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {

                // The amount is formatted with two decimals, and both separators are stripped so
                // the result holds cents. For example, 123.45 gives "12345", which is padded to
                // "0000012345".
                var valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
                valorBoleto = valorBoleto.CompletarZerosEsquerda(10);
                // The digit covers the 4-digit agency, Cedente.Codigo padded to 10 and the 7-digit
                // nosso número, 21 digits in all, weighted by Mod11NossoNumero.
                boleto.DigitoNossoNumero = Mod11NossoNumero(string.Format("{0}{1}{2}", boleto.Cedente.InformacaoConta.Agencia, boleto.Cedente.Codigo.CompletarZerosEsquerda(10), boleto.NossoNumero));

                // The fields are bank code (3), Moeda, due-date factor, amount (10), the Carteira
                // piece before "/", agency (4), the piece after "/", Cedente.Codigo, nosso número
                // plus its digit, and the fixed "001". The splice below treats this as a
                // 43-character string.
                boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", Codigo.ToString().CompletarZerosEsquerda(3),
                    boleto.Moeda, FatorVencimento(boleto), valorBoleto, boleto.Carteira.Antes("/"),
                    boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4), boleto.Carteira.Depois("/"), boleto.Cedente.Codigo.RemoverFormatacao(), string.Format("{0}{1}", boleto.NossoNumero, boleto.DigitoNossoNumero), "001");

                // With b = 9 the weights run 2, 3 … 9 from the right and then start again at 2.
                _dvBoleto = Mod11(boleto.CodigoBarra, 9);
                boleto.FatorVencimento = FatorVencimento(boleto);

                // The first 4 characters (bank and currency) are followed by the digit and then
                // the last 39 characters. A 43-character input therefore becomes the 44-character
                // barcode.
                boleto.CodigoBarra = Strings.Left(boleto.CodigoBarra, 4) + _dvBoleto + Strings.Right(boleto.CodigoBarra, 39);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }



        /// <summary>
        /// Builds three Mod10-checked fields, then the general digit and finally the factor plus
        /// amount, separated by spaces. It requires CodigoBarra and DigitoNossoNumero from
        /// FormataCodigoBarra and the still-unhyphenated 7-digit NossoNumero.
        /// </summary>
        public override void FormataLinhaDigitavel(BoletosDTO boleto)
        {
            base.FormataLinhaDigitavel(boleto);

            var valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
            valorBoleto = valorBoleto.CompletarZerosEsquerda(10);

            string p1 = string.Empty,
                   p2 = string.Empty,
                   p3 = string.Empty,
                   p4 = string.Empty,
                   p5 = string.Empty,
                   campoLivre = string.Empty;

            // The typeable line is built from boleto.Carteira, the same value the barcode uses,
            // so the two representations agree.
            p1 = string.Format("{0}{1}{2}{3}",
                Codigo.ToString().CompletarZerosEsquerda(3), boleto.Moeda,
                boleto.Carteira.Antes("/"),
                boleto.Cedente.InformacaoConta.Agencia);
            // With a one-character Moeda, p1 has 9 digits and 10 once its Mod10 digit is added.
            // The dot after the fifth character gives the form "ddddd.ddddd".
            p1 = p1 + Mod10(p1).ToString();
            p1 = p1.Insert(5, ".");

            // The second field holds the Carteira piece after "/" (2), the 7-digit Cedente.Codigo
            // and the first digit of the nosso número. That is 10 digits, 11 with its Mod10 digit,
            // and the dot splits them 5 and 6.
            p2 = string.Format("{0}{1}{2}", boleto.Carteira.Depois("/"),
                boleto.Cedente.Codigo,
                boleto.NossoNumero.Substring(0, 1));
            p2 = p2 + Mod10(p2).ToString();
            p2 = p2.Insert(5, ".");

            // The third field holds nosso número digits 2 to 7, its check digit and "001", which
            // is 10 digits, plus a Mod10 digit.
            p3 = string.Format("{0}{1}", boleto.NossoNumero.Substring(1, 6) + boleto.DigitoNossoNumero, "001");
            p3 = p3 + Mod10(p3).ToString();
            p3 = p3.Insert(5, ".");

            // Index 4 is the general check digit that FormataCodigoBarra spliced into the barcode.
            p4 = boleto.CodigoBarra.Substring(4, 1);

            // The factor stored by FormataCodigoBarra is reused when present; it is recomputed
            // only when empty.
            p5 = string.Format("{0}{1}", string.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento, valorBoleto);

            boleto.LinhaDigitavel = string.Format("{0} {1} {2} {3} {4}", p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// Keeps the bare digits in NossoNumeroOriginal, which segment P later parses as a number.
        /// It recomputes the check digit from the same 21-digit input as the barcode and then
        /// stores NossoNumero as "0000045-d", where d is that digit.
        /// </summary>
        public override void FormataNossoNumero(BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);
            boleto.NossoNumeroOriginal = boleto.NossoNumero;
            boleto.DigitoNossoNumero = Mod11NossoNumero(string.Format("{0}{1}{2}", boleto.Cedente.InformacaoConta.Agencia, boleto.Cedente.Codigo.CompletarZerosEsquerda(10), boleto.NossoNumero));
            boleto.NossoNumero = string.Format("{0}-{1}", boleto.NossoNumero, boleto.DigitoNossoNumero);
        }

        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Writes one CNAB 240 remessa file. The records are a file header, a lot header, then P
        /// and Q for each boleto plus R when it has a fine, then a lot trailer and a file trailer.
        /// The detail records share one counter that starts at 1. Each boleto must already be
        /// validated, because segment P reads NossoNumeroOriginal and DigitoNossoNumero.
        /// </summary>
        public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            var listaRemessa = new List<IModelo>
            {
                GerarRemessa240Header(cedente),
                GerarRemessa240HeaderLote(cedente)
            };

            long numeroSequencial = 0;
            foreach (var boleto in listaBoleto)
            {
                // This overwrites the boleto's own Cedente, because the segment builders read bank
                // and account data through boleto.Cedente.
                boleto.Cedente = cedente;
                numeroSequencial++;
                listaRemessa.Add(GerarRemessa240SegmentoP(boleto, numeroSequencial));
                numeroSequencial++;
                listaRemessa.Add(GerarRemessa240SegmentoQ(boleto, numeroSequencial));

                // Segment R, which carries the fine, is added only when PercMulta is positive. A
                // boleto therefore takes two or three sequence numbers.
                if (boleto.PercMulta <= 0)
                    continue;

                numeroSequencial++;
                listaRemessa.Add(GerarRemessa240SegmentoR(boleto, numeroSequencial));
            }

            // After the loop, numeroSequencial equals the number of detail records. For example,
            // two boletos, one of them with a fine, give P, Q, P, Q, R, so the counter is 5. An
            // empty list leaves it at 0.
            listaRemessa.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, numeroSequencial));
            listaRemessa.Add(GerarRemessa240Trailer(cedente, listaBoleto, numeroSequencial));

            #region Monta Arquivo CNAB240

            // The engine writes each record object using the fixed-width layout of its type. The
            // selector assigned below tells it which type each line is when lines are read.
            var engine = new MultiRecordEngine(
                                                typeof(Header),
                                                typeof(HeaderLote),
                                                typeof(SegmentoP),
                                                typeof(SegmentoQ),
                                                typeof(SegmentoR),
                                                typeof(TraillerLote),
                                                typeof(Trailler));

            engine.RecordSelector = RemessaCustomSelector240;

            #endregion

            // The name is "R", the bank code padded to 3 and the cedente's sequence padded to 4.
            // For example, Banco.Codigo 756 and NumeroSequencial 12 give "R7560012.txt".
            var fileName = string.Format("R{0}{1}.txt", cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3),
                                                       cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4));

            // The directory and name are joined with a literal backslash, and the directory is
            // created first if it does not exist.
            var fullFileName = string.Format(@"{0}\{1}", cedente.DiretorioPadraoArquivoRemessa, fileName);

            if (!System.IO.Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                System.IO.Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            engine.WriteFile(fullFileName, listaRemessa);
        }

        /// <summary>
        /// Maps a raw line to its record type. Character 7 is the record type, and character 13
        /// picks the detail segment. Any unrecognised line yields null.
        /// </summary>
        private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            // An empty line returns null before indexing. A non-empty line shorter than 8
            // characters throws here, and a type-3 line shorter than 14 throws at the segment
            // lookup.
            if (!char.IsNumber(recordLine[7]))
                return null;

            switch (recordLine[7])
            {
                case '0':
                    return typeof(Header);
                case '1':
                    return typeof(HeaderLote);
                case '3':
                    switch (recordLine[13])
                    {
                        case 'P':
                            return typeof(SegmentoP);
                        case 'Q':
                            return typeof(SegmentoQ);
                        default:
                            return null;
                    }
                case '5':
                    return typeof(TraillerLote);
                case '9':
                    return typeof(Trailler);
                default:
                    return null;
            }
        }

        #region Layout CNAB240

        private IModelo GerarRemessa240Header(Cedente cedente)
        {
            // Lot 0 and record type 0 mark the file header, and 81 is the layout code sent. An
            // inscription with more than 11 digits is typed 2 (CNPJ) and one with 11 or fewer is
            // typed 1 (CPF). Agency, account and inscription must be numeric strings for
            // Convert.ToInt64.
            var header = new Header()
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = 0,
                ControleRegistro = 0,

                Cnab_01 = string.Empty,
                EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                EmpresaConvenio = string.Empty,
                EmpresaContaCorrenteAgenciaCodigo = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                EmpresaContaCorrenteAgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                EmpresaContaCorrenteNumero = Convert.ToInt64(cedente.InformacaoConta.Conta),
                EmpresaContaCorrenteDigito = cedente.InformacaoConta.DigitoConta,
                EmpresaAgenciaContaCorrenteDigito = "0",
                NomeEmpresa = cedente.Nome.Copiar(30),
                NomeBanco = cedente.Banco.Nome.Copiar(30),
                CampoReservado15 = string.Empty,
                ArquivoCodigo = 1,
                ArquivoDataGeracao = DateTime.Today,
                ArquivoHoraGeracao = DateTime.Now,
                ArquivoNumeroSeqArquivo = cedente.NumeroSequencial,
                ArquivoLayout = 81,
                ArquivoDensidadeGravacao = 0,
                CampoReservado22 = string.Empty,
                CampoReservado23 = string.Empty,
                CampoReservado24 = string.Empty
            };

            return header;
        }

        private IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            // Lot 1 and record type 1 open the only lot. Operation "R", service 1 and layout 40
            // are sent. The remessa number reuses the cedente's NumeroSequencial, which also
            // appears in the file header and the file name.
            var header = new HeaderLote()
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = 1,
                ControleRegistro = 1,
                ServicoOperacao = "R",
                Servico = 1,
                CampoReservado06 = string.Empty,
                ServicoLayoutLote = 40,
                CampoReservado08 = string.Empty,
                EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                EmpresaContaCorrenteAgenciaCodigo = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                EmpresaContaCorrenteAgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                EmpresaContaCorrenteNumero = Convert.ToInt64(cedente.InformacaoConta.Conta),
                EmpresaContaCorrenteDigito = cedente.InformacaoConta.DigitoConta,
                EmpresaAgenciaContaCorrenteDigito = "0",
                NomeEmpresa = cedente.Nome.Copiar(30),
                InformacaoMensagem1 = string.Empty,
                InformacaoMensagem2 = string.Empty,
                ControleCobrancaNumRemessa = cedente.NumeroSequencial,
                ControleCobrancaDataGeracao = DateTime.Today,
                DataCredito = DateTime.Now,
                CampoReservado23 = string.Empty,
                NumeroConvenio = string.Empty
            };

            return header;
        }

        /// <summary>
        /// Lot 1, record type 3, segment "P", numbered with the caller's running counter. It
        /// carries the title's account, amount, dates, discount, interest and protest data.
        /// </summary>
        private IModelo GerarRemessa240SegmentoP(BoletosDTO boleto, long numeroSequencial)
        {
            // NossoNumero parses the bare digits, pads them to 9 and appends the check digit. For
            // example, "0000045" becomes "000000045" followed by d. CodigoDoDesconto is 1 only
            // when ValorDesconto is above zero.
            var segmentoP = new SegmentoP()
            {
                ControleBanco = boleto.Cedente.Banco.Codigo,
                ControleLote = 1,
                ControleRegistro = 3,
                ServicoNumeroRegistro = numeroSequencial,
                ServicoSegmento = "P",
                CampoReservado06 = string.Empty,
                ServicoCodigoMovimento = Convert.ToInt64(boleto.Ocorrencia.Codigo),

                ContaCorrenteAgenciaCodigo = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                ContaCorrenteAgenciaDigito = boleto.Cedente.InformacaoConta.DigitoAgencia,
                ContaCorrenteContaNumero = Convert.ToInt64(boleto.Cedente.InformacaoConta.Conta),
                ContaCorrenteContaDigito = boleto.Cedente.InformacaoConta.DigitoConta,
                ContaCorrenteContaAgenciaDigito = string.Empty,
                NossoNumero = string.Format("{0:000000000}{1}", Convert.ToInt64(boleto.NossoNumeroOriginal), boleto.DigitoNossoNumero),

                NumeroParcela = "01",
                Modalidade = boleto.Carteira.Depois("/"),
                TipoFormulario = "4",

                EmBrancoNossoNumero = string.Empty,
                CodigoCarteira = Convert.ToInt64(boleto.Carteira.Antes("/")),
                FormaCadastramentoTitulo = 0,
                TipoDeDocumento = "",
                IdentificacaoEmissaoBoleto = 2,
                IdentificacaoDaDistribuicao = 2,
                NumeroDocumento = boleto.NumeroDocumento,
                Vencimento = boleto.DataVencimento,
                ValorTitulo = boleto.ValorBoleto,

                AgenciaCobradora = 0,
                DacAgenciaCobradora = 0,
                EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo),
                Aceite = boleto.Aceite,
                DataEmissaoTitulo = boleto.DataDocumento,
                CodigoDoJuros = 1,
                JurosUmDia = boleto.JurosMora,
                CodigoDoDesconto = boleto.ValorDesconto > 0 ? 1 : 0,
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento,
                IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
                CodigoProtesto = boleto.CodigoProtesto,
                DiasProtesto = boleto.DiasProtesto,
                CodigoBaixa = 0,
                DiasBaixa = 0,
                CodigoMoeda = boleto.Moeda,
                NumeroContratoOperacao = 0,
                CampoReservado42 = string.Empty
            };

            // A missing date is written as eight zeros; otherwise it is written in ddMMyyyy form,
            // for example 05032024 for 5 March 2024.
            var dataJurosMora = boleto.DataJurosMora;
            segmentoP.DataJurosMora = dataJurosMora.HasValue ? dataJurosMora.GetValueOrDefault().ToString("ddMMyyyy") : "00000000";

            var dataDesconto = boleto.DataDesconto;
            segmentoP.DataDesconto = dataDesconto.HasValue ? dataDesconto.GetValueOrDefault().ToString("ddMMyyyy") : "00000000";

            return segmentoP;
        }

        private IModelo GerarRemessa240SegmentoQ(BoletosDTO boleto, long numeroSequencial)
        {
            // This segment carries the payer's identity and address. CPF/CNPJ typing follows the
            // same more-than-11-digits rule as the headers. Each piece of Cep taken around the
            // hyphen must parse as a whole number. When NumeroInscricaoSacadorAvalista is empty,
            // both guarantor numbers are 0 and TipoSacadorAvalista is never parsed.
            var segmentoQ = new SegmentoQ()
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial,
                Segmento = "Q",
                CampoReservado06 = string.Empty,
                CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                CodigoInscricao = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricao = Convert.ToInt64(boleto.Sacado.Cpfcnpj.RemoverFormatacao()),
                Nome = boleto.Sacado.Nome,
                Logradouro = boleto.Sacado.Endereco.Logradouro,
                Bairro = boleto.Sacado.Endereco.Bairro,
                Cep = Convert.ToInt64(boleto.Sacado.Endereco.Cep.Antes("-")),
                SufixoCep = Convert.ToInt64(boleto.Sacado.Endereco.Cep.Depois("-")),
                Cidade = boleto.Sacado.Endereco.Cidade,
                Uf = boleto.Sacado.Endereco.Uf,
                CodigoInscricaoAvalista = string.IsNullOrEmpty(boleto.NumeroInscricaoSacadorAvalista) ? 0 : Convert.ToInt64(boleto.TipoSacadorAvalista),
                NumeroInscricaoAvalista = string.IsNullOrEmpty(boleto.NumeroInscricaoSacadorAvalista) ? 0 : Convert.ToInt64(boleto.NumeroInscricaoSacadorAvalista.RemoverFormatacao()),
                NomeAvalista = boleto.NomeSacadorAvalista,
                CampoReservado20 = 0,
                CampoReservado21 = string.Empty,
                CampoReservado23 = string.Empty
            };

            return segmentoQ;
        }

        private IModelo GerarRemessa240SegmentoR(BoletosDTO boleto, long numeroSequencial)
        {
            // This segment carries only the fine: fine code 1, its date (or eight zeros) and
            // ValorMulta. The second and third discount slots are zero-filled.
            var segmentoR = new SegmentoR
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial,
                Segmento = "R",
                CampoReservado01 = string.Empty,
                CodigoMovimentoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),

                CodigoDoDesconto2 = 0,
                DataDesconto2 = "00000000",
                ValorDesconto2 = 0,
                CodigoDoDesconto3 = 0,
                DataDesconto3 = "00000000",
                ValorDesconto3 = 0,
                CodigoDaMulta = 1,
                DataMulta = boleto.DataMulta.HasValue ? boleto.DataMulta.GetValueOrDefault().ToString("ddMMyyyy") : "00000000",
                ValorMulta = boleto.ValorMulta,
                CampoReservado04 = 0,
                CampoReservado05 = string.Empty,
                Mensagem03 = string.Empty,
                Mensagem04 = string.Empty,
                CampoReservado02 = string.Empty,
                CampoReservado03 = string.Empty
            };

            return segmentoR;
        }

        private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
        {
            // The lot count adds the lot header and the lot trailer to the detail records. With 5
            // details it is 7, and with none it is 2.
            var trailler = new TraillerLote()
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 5,
                CampoReservado04 = string.Empty,
                QuantidadeRegistroLote = numeroSequencial + 2,
                AvisoBancario = string.Empty,
                CampoReservado15 = string.Empty
            };

            return trailler;
        }

        private IModelo GerarRemessa240Trailer(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
        {
            // The file count adds both headers and both trailers. With 5 details it is 9, and with
            // none it is 4. One lot is reported, because GerarArquivo240 writes only lot 1.
            var trailler = new Trailler()
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = 9999,
                ControleRegistro = 9,
                CampoReservado04 = string.Empty,
                TotaisQuantidadeLotes = 1,
                TotaisQuantidadeRegistro = numeroSequencial + 4,
                CampoReservado07 = 0,
                CampoReservado08 = string.Empty
            };

            return trailler;
        }

        public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        #endregion

        /// <summary>
        /// Reads a CNAB 240 return file and returns one BoletoRetorno for each T segment that is
        /// directly followed by a U segment. Headers and trailers are read but ignored.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            #region Monta Arquivo CNAB240

            var engine = new MultiRecordEngine(
                                                typeof(Retorno.Modelo240.Header),
                                                typeof(Retorno.Modelo240.HeaderLote),
                                                typeof(Retorno.Modelo240.SegmentoT),
                                                typeof(Retorno.Modelo240.SegmentoU),
                                                typeof(Retorno.Modelo240.TraillerLote),
                                                typeof(Retorno.Modelo240.Trailler));

            engine.RecordSelector = RetornoCustomSelector240;

            #endregion

            // ReadFile runs RetornoCustomSelector240 on every line, and lines for which it returns
            // null are not turned into records.
            var linhas = engine.ReadFile(pathCompletoArquivoRetorno);

            var listaBoletoRetorno = new List<BoletoRetorno>();

            // These hold the pending pair. A U that arrives with no T before it is paired with
            // this fresh SegmentoT.
            var segmentoT = new Retorno.Modelo240.SegmentoT();
            var segmentoU = new Retorno.Modelo240.SegmentoU();

            foreach (var linha in linhas)
            {
                if (linha.GetType() == typeof(Retorno.Modelo240.SegmentoT) || linha.GetType() == typeof(Retorno.Modelo240.SegmentoU))
                {
                    if (linha.GetType() == typeof(Retorno.Modelo240.SegmentoT))
                    {
                        // The T is held until its U arrives. A second T before any U replaces the
                        // first, which then produces no result.
                        segmentoT = (Retorno.Modelo240.SegmentoT)linha;
                        continue;
                    }

                    segmentoU = (Retorno.Modelo240.SegmentoU)linha;

                    var linhaRetorno = new BoletoRetorno();
                    linhaRetorno.Banco = Codigo.ToString().CompletarZerosEsquerda(3);
                    linhaRetorno.ContaCorrente = string.Format("{0}", segmentoT.NumeroContaCorrente);
                    linhaRetorno.DataVencimento = segmentoT.DataVencimento;
                    linhaRetorno.DataOcorrencia = segmentoU.DataOcorrencia;
                    linhaRetorno.DataCredito = segmentoU.DataCredito;

                    // When the field is non-blank, its first 15 characters are parsed as a number,
                    // so the field must be at least 15 characters long and numeric there. A blank
                    // field gives 0.
                    linhaRetorno.NossoNumero = segmentoT.IdentificacaoTituloEmpresa.Trim().Length > 0 ? Convert.ToInt64(segmentoT.IdentificacaoTituloEmpresa.Substring(0, 15)) : 0;

                    linhaRetorno.NumeroDocumento = segmentoT.NumeroDocumento.Trim();
                    linhaRetorno.ValorTitulo = segmentoT.ValorTitulo;
                    linhaRetorno.ValorJuros = segmentoU.JurosMulta;
                    // Other expenses are folded into the discount. Fine and other additions are
                    // reported as zero, and interest comes from JurosMulta.
                    linhaRetorno.ValorDesconto = segmentoU.ValorDesconto + segmentoU.ValorOutrasDespesas;
                    linhaRetorno.ValorMulta = 0.0M;
                    linhaRetorno.ValorOutrosCreditos = segmentoU.ValorOutrosCreditos;
                    linhaRetorno.ValorOutrosAcrescimos = 0.0M;
                    linhaRetorno.TarifaCobranca = segmentoT.ValorDespesaCobranca;
                    linhaRetorno.ValorCredito = segmentoU.ValorLiquidoCreditado;
                    linhaRetorno.NomePagador = segmentoT.NomePagador;

                    linhaRetorno.Ocorrencia = new OcorrenciaRetorno(segmentoT.CodigoOcorrenciaRetorno);
                    linhaRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(linhaRetorno.Ocorrencia.Codigo, segmentoT.IdentificacaoRegistroRejeitado1);
                    linhaRetorno.OcorrenciaErp = string.Empty;

                    linhaRetorno.OcorrenciaCodigo = linhaRetorno.Ocorrencia.Codigo;
                    linhaRetorno.OcorrenciaDescricao = linhaRetorno.Ocorrencia.Descricao;
                    linhaRetorno.MotivoOcorrenciaCampo = linhaRetorno.MotivoOcorrenciaRetorno.Campo;
                    linhaRetorno.MotivoOcorrenciaCodigo = linhaRetorno.MotivoOcorrenciaRetorno.Codigo;
                    linhaRetorno.MotivoOcorrenciaDescricao = linhaRetorno.MotivoOcorrenciaRetorno.Descricao;

                    // Occurrence codes "06" and "17" set OperacaoTrade to "03"; all other codes
                    // leave it unset.
                    if (linhaRetorno.Ocorrencia.Codigo == "06" || linhaRetorno.Ocorrencia.Codigo == "17")
                        linhaRetorno.OperacaoTrade = "03";

                    listaBoletoRetorno.Add(linhaRetorno);

                    // Resetting both segments after each pair keeps a stray U from reusing the
                    // previous title's T data.
                    segmentoT = new Retorno.Modelo240.SegmentoT();
                    segmentoU = new Retorno.Modelo240.SegmentoU();
                }
            }

            return listaBoletoRetorno;
        }

        /// <summary>
        /// Same mapping as the remessa selector, but the detail segments are T and U.
        /// </summary>
        private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            // Only the first character is checked for a digit. A non-digit at index 7 then falls
            // to the default and returns null.
            if (!char.IsNumber(recordLine[0]))
                return null;

            switch (recordLine[7])
            {
                case '0':
                    return typeof(Retorno.Modelo240.Header);
                case '1':
                    return typeof(Retorno.Modelo240.HeaderLote);
                case '3':
                    switch (recordLine[13])
                    {
                        case 'T':
                            return typeof(Retorno.Modelo240.SegmentoT);
                        case 'U':
                            return typeof(Retorno.Modelo240.SegmentoU);
                        default:
                            return null;
                    }
                case '5':
                    return typeof(Retorno.Modelo240.TraillerLote);
                case '9':
                    return typeof(Retorno.Modelo240.Trailler);
                default:
                    return null;
            }
        }

        private string LimparCarteira(string carteira)
        {
            return carteira.Split('-')[0];
        }

        /// <summary>
        /// Weights alternate 2, 1, 2 … starting at the rightmost digit, and Strings.Mid is 1-based,
        /// so t2 runs from Length down to 1. Every character must be a digit, otherwise
        /// Convert.ToInt32 throws.
        /// </summary>
        public override int Mod10(string text)
        {
            var ws_valor = 0;
            var peso = 2;

            for (var t2 = text.Length; t2 > 0; --t2)
            {
                var calc = (Convert.ToInt32(Strings.Mid(text, t2, 1))) * peso;
                // A two-digit product is replaced by the sum of its digits. For example, 9 × 2 =
                // 18 becomes 1 + 8 = 9.
                if (calc > 9)
                    calc = (calc / 10) + (calc % 10);

                ws_valor += calc;
                peso = peso == 2 ? 1 : 2;
            }

            var resto = ws_valor % 10;
            // The outer % 10 maps a remainder of 0 to digit 0. For "59": 9×2 = 18 → 9, plus 5×1 =
            // 5, gives 14. The remainder is 4, so the digit is 6.
            var digito = (10 - resto) % 10;

            return digito;
        }

        /// <summary>
        /// Weights rise from 2 at the rightmost digit up to b and then restart at 2. The barcode
        /// uses b = 9.
        /// </summary>
        public override int Mod11(string seq, int b)
        {
            var ws_valor = 0;
            var peso = 2;

            for (var t2 = seq.Length; t2 > 0; --t2)
            {
                ws_valor += Convert.ToInt32(Strings.Mid(seq, t2, 1)) * peso;
                if (peso == b)
                    peso = 2;
                else
                    peso = peso + 1;
            }

            var resto = ws_valor % 11;
            // The remainder is 0 to 10, so 11 − resto is 1 to 11. For "123" with b = 9: 3×2 + 2×3
            // + 1×4 = 16, 16 % 11 = 5, and the digit is 6.
            var digito = 11 - resto;

            // Results of 10 or 11, which come from remainders of 1 or 0, become 1, so the returned
            // digit is always between 1 and 9.
            if (digito > 9 || digito == 0)
                digito = 1;

            if (digito == 1)
                return 1;

            return digito;
        }

        /// <summary>
        /// Weights 3, 1, 9, 7 repeat from the leftmost digit. A remainder of 0 or 1 gives "0"; any
        /// other remainder gives 11 minus it. For example, "1234" gives 3 + 2 + 27 + 28 = 60, 60 %
        /// 11 = 5, so the result is "6".
        /// </summary>
        private string Mod11NossoNumero(string numero)
        {
            var soma = 0;
            var j = 0;

            for (int i = 0; i < numero.Length; i++)
            {
                var digito = System.Convert.ToString(numero[i]);
                // j wraps to 0 before it is used, so it only ever indexes positions 0 to 3 of the
                // four-weight string.
                if (j > 3) j = 0;
                var peso = System.Convert.ToString("3197"[j]);

                soma += (System.Convert.ToInt32(digito) * System.Convert.ToInt32(peso));
                j += 1;
            }

            var modulo = soma % 11;
            var resto = 0;
            switch (modulo)
            {
                case 0:
                case 1:
                    resto = 0;
                    break;

                default:
                    resto = 11 - modulo;
                    break;
            }

            return resto.ToString();
        }
    }
}
