/*
 * Validates payment slips for bank code 1 and builds their 44-character barcode, typed line and
 * printed nosso número, and writes and reads 240-column remittance and return files with
 * FileHelpers. ValidaBoleto checks the slip and zero-pads its number, agência and conta according
 * to how many digits the convênio has. It then calls FormataCodigoBarra, FormataLinhaDigitavel and
 * FormataNossoNumero in that order, because each step reads what the step before left on the
 * BoletosDTO. GerarArquivo240 turns a list of slips into headers, detail segments and trailers and
 * writes them to a file. LerArquivoRetorno240 pairs segment T and U lines into BoletoRetorno
 * objects and checks how many it built against the lot trailer. The Mod10, Mod11 and
 * Mod11NossoNumero routines supply every check digit used here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Infra.Extensions;
using Microsoft.VisualBasic;
using RetornoModelo240 = Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    /// <summary>
    /// The only state this class keeps is _dvBoleto. All other data lives on the BoletosDTO and
    /// Cedente passed in, and most methods write their results back onto those objects.
    /// </summary>
    internal sealed class Banco : AbstractBanco
    {
        #region Fields

        /// <summary>
        /// Holds the general barcode check digit from the latest FormataCodigoBarra call. It is
        /// overwritten on every call, so concurrent calls on one instance share it.
        /// </summary>
        private int _dvBoleto = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets the bank identity that later code reads. Codigo is zero-padded to "001" in the
        /// barcode, the typed line and the return records, and Nome builds the default payment
        /// place text. Any exception is rethrown with a generic message and kept as the inner
        /// exception.
        /// </summary>
        public Banco()
        {
            try
            {
                Codigo = 1;
                Digito = "9";
                Nome = "BANCO DO BRASIL";
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Validates and normalises a slip in place, then formats it. Every failed check throws
        /// NotImplementedException, which the catch below wraps in a plain Exception. Callers
        /// therefore get an Exception whose InnerException carries the specific message.
        /// </summary>
        public override void ValidaBoleto(BoletosDTO boleto)
        {
            try
            {
                // Carteira and NossoNumero are checked first because the branches below call
                // Carteira.Numero() and NossoNumero.Length on them.
                if (string.IsNullOrEmpty(boleto.Carteira))
                    throw new NotImplementedException("Carteira não informada.");

                if (string.IsNullOrEmpty(boleto.NossoNumero))
                    throw new NotImplementedException("Nosso número não foi informado.");

                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                // The number of digits in the convênio decides the maximum length and the padding
                // of the nosso número. FormataCodigoBarra repeats this switch, and each of its
                // branches relies on the padding done here. Example: a 7-digit convênio such as
                // 1234567 with nosso número "12" turns it into "0000000012".
                switch (boleto.Cedente.Convenio.ToString().Length)
                {
                    case 4:
                        if (boleto.NossoNumero.Length > 7)
                            throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 7 de posições para o nosso número", boleto.Cedente.Convenio));

                        boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(7);
                        break;

                    case 6:
                        // With a 6-digit convênio, carteiras 16 and 18 take a 17-digit number and
                        // every other carteira a 5-digit one. The barcode also uses a different
                        // free-field layout for these two carteiras.
                        if (boleto.Carteira.Numero() == "16" || boleto.Carteira.Numero() == "18")
                        {
                            if (boleto.NossoNumero.Length > 17)
                                throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 17 de posições para o nosso número", boleto.Cedente.Convenio));

                            boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(17);
                        }
                        else
                        {
                            if (boleto.NossoNumero.Length > 5)
                                throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 5 de posições para o nosso número", boleto.Cedente.Convenio));

                            boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(5);
                        }
                        break;

                    case 7:
                        if (boleto.NossoNumero.Length > 10)
                            throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 10 de posições para o nosso número", boleto.Cedente.Convenio));

                        boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(10);
                        break;

                    default:
                        throw new NotImplementedException(string.Format("Para a carteira {0}, o número do convênio deve ter 4, 6 ou 7 posições", boleto.Carteira));
                }

                // Agência may have at most 4 characters and conta at most 8. Both are then
                // zero-padded so the barcode branches that embed them get fixed widths; for
                // example agência "123" becomes "0123".
                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new NotImplementedException("A quantidade de dígitos da Agência não pode ser superior a 4 números.");

                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                if (boleto.Cedente.InformacaoConta.Conta.Length > 8)
                    throw new NotImplementedException("A quantidade de dígitos da Conta não pode ser superior a 8 números.");

                boleto.Cedente.InformacaoConta.Conta = boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(8);

                // Keeps the padded number before FormataNossoNumero adds the convênio and check
                // digit. GerarRemessa240SegmentoP reads NossoNumeroOriginal.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                boleto.QuantidadeMoeda = 0;

                // The order matters. The typed line slices CodigoBarra and reuses the
                // FatorVencimento that FormataCodigoBarra stores. FormataNossoNumero must run
                // after both, because it rewrites NossoNumero with the convênio and a dash, which
                // the barcode must not contain.
                FormataCodigoBarra(boleto);
                FormataLinhaDigitavel(boleto);
                FormataNossoNumero(boleto);
                FormataNumeroDocumento(boleto);

                // Filled only when the caller left it empty; the text is built from Nome and
                // uppercased.
                if (string.IsNullOrEmpty(boleto.LocalPagamento))
                    boleto.LocalPagamento = ("Até o vencimento, preferencialmente no " + Nome).ToUpper();
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao validar boleto.", e);
            }
        }

        /// <summary>
        /// Builds the barcode from bank code, currency, due-date factor, amount and a free field
        /// chosen by convênio length, then inserts the general check digit at index 4. With the
        /// padding from ValidaBoleto the free field is 25 characters in every branch: 4+7+4+8+2,
        /// 6+17+2, 6+5+4+8+2 or 6+6+7+10+2.
        /// </summary>
        public override void FormataCodigoBarra(BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // The amount is formatted as fixed-point and its separators are stripped, so
                // 123.45 becomes "12345" and, once padded, "0000012345". Both comma and dot are
                // removed because the decimal separator depends on the current culture.
                var valorBoletoFormatado = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");

                valorBoletoFormatado = valorBoletoFormatado.CompletarZerosEsquerda(10);

                switch (boleto.Cedente.Convenio.ToString().Length)
                {
                    case 4:
                        boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                                                                Codigo.ToString().CompletarZerosEsquerda(3),
                                                                boleto.Moeda,
                                                                FatorVencimento(boleto),
                                                                valorBoletoFormatado,
                                                                boleto.Cedente.Convenio,
                                                                boleto.NossoNumero,
                                                                boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4),
                                                                boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(8),
                                                                LimparCarteira(boleto.Carteira).CompletarZerosEsquerda(2));
                        break;

                    case 6:
                        if (boleto.Carteira.Numero() == "16" || boleto.Carteira.Numero() == "18")
                        {
                            // In this branch the nosso número is the 17-digit value padded in
                            // ValidaBoleto. The free field ends with the constant "21" instead of
                            // agência, conta and carteira.
                            boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}",
                                                                Codigo.ToString().CompletarZerosEsquerda(3),
                                                                boleto.Moeda,
                                                                FatorVencimento(boleto),
                                                                valorBoletoFormatado,
                                                                boleto.Cedente.Convenio,
                                                                boleto.NossoNumero,
                                                                "21"); //BB = 21
                        }
                        else
                            boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                                                                Codigo.ToString().CompletarZerosEsquerda(3),
                                                                boleto.Moeda,
                                                                FatorVencimento(boleto),
                                                                valorBoletoFormatado,
                                                                boleto.Cedente.Convenio,
                                                                boleto.NossoNumero,
                                                                boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4),
                                                                boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(8),
                                                                LimparCarteira(boleto.Carteira).CompletarZerosEsquerda(2));
                        break;

                    case 7:
                        // A 7-digit convênio is preceded by six zeros, and agência and conta are
                        // left out of the free field.
                        boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}",
                                                                Codigo.ToString().CompletarZerosEsquerda(3),
                                                                boleto.Moeda,
                                                                FatorVencimento(boleto),
                                                                valorBoletoFormatado,
                                                                "000000",
                                                                boleto.Cedente.Convenio,
                                                                boleto.NossoNumero,
                                                                LimparCarteira(boleto.Carteira).CompletarZerosEsquerda(2));
                        break;

                    default:
                        throw new NotImplementedException(string.Format("Para a carteira {0}, o número do convênio deve ter 4, 6 ou 7 posições", boleto.Carteira));

                }

                // Mod11 with base 9 runs over the assembled string before the check digit is
                // inserted. Its result is always between 1 and 9.
                _dvBoleto = Mod11(boleto.CodigoBarra, 9);

                // Stored so FormataLinhaDigitavel can reuse it instead of recomputing it.
                boleto.FatorVencimento = FatorVencimento(boleto);

                // Left(4), then the digit, then Right(39) rebuilds the code as 44 characters with
                // the check digit at index 4. This only lines up when the assembled string is
                // exactly 43 characters long.
                boleto.CodigoBarra = Strings.Left(boleto.CodigoBarra, 4) + _dvBoleto + Strings.Right(boleto.CodigoBarra, 39);
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao formatar código de barras.", e);
            }
        }

        /// <summary>
        /// Builds the typed line from the finished barcode, so FormataCodigoBarra must run first; a
        /// CodigoBarra shorter than 44 characters makes Substring throw. This method has no
        /// try/catch of its own, so its exceptions go straight to ValidaBoleto's handler.
        /// </summary>
        public override void FormataLinhaDigitavel(BoletosDTO boleto)
        {
            base.FormataLinhaDigitavel(boleto);

            var valorBoletoFormatado = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
            valorBoletoFormatado = valorBoletoFormatado.CompletarZerosEsquerda(10);

            var campo1 = string.Empty;
            var campo2 = string.Empty;
            var campo3 = string.Empty;
            var campo4 = string.Empty;
            var campo5 = string.Empty;

            // Field 1 is the bank code, the currency and the first five characters of the free
            // field (barcode index 19 onward), plus a Mod10 digit. That gives 9 characters, 10
            // with the digit, shown with a dot after the fifth character.
            campo1 = string.Format("{0}{1}{2}", Codigo.ToString().CompletarZerosEsquerda(3), boleto.Moeda, boleto.CodigoBarra.Substring(19, 5));
            campo1 = campo1 + Mod10(campo1);
            campo1 = campo1.Insert(5, ".");

            // Fields 2 and 3 take the next ten free-field characters each (indexes 24 to 33 and 34
            // to 43). Each appends its own Mod10 digit and gets a dot after the fifth character.
            campo2 = boleto.CodigoBarra.Substring(24, 10);
            campo2 = campo2 + (Mod10(campo2));
            campo2 = campo2.Insert(5, ".");

            campo3 = boleto.CodigoBarra.Substring(34, 10);
            campo3 = campo3 + (Mod10(campo3));
            campo3 = campo3.Insert(5, ".");

            // Field 4 is the general check digit that FormataCodigoBarra inserted at index 4.
            campo4 = boleto.CodigoBarra.Substring(4, 1);

            // Field 5 is the due-date factor followed by the 10-digit amount. The factor stored by
            // FormataCodigoBarra is used when present.
            campo5 = (string.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento) + valorBoletoFormatado;

            boleto.LinhaDigitavel = string.Format("{0} {1} {2} {3} {4}", campo1, campo2, campo3, campo4, campo5);
        }

        /// <summary>
        /// Turns the padded number into its printed form. For carteiras 16 and 18 there is no check
        /// digit and the number stays as it is. Otherwise the convênio is prefixed and a
        /// Mod11NossoNumero digit is appended after a dash; for example 1234567 and "0000000012"
        /// give a weighted sum of 174, remainder 9, and "12345670000000012-9". A second call would
        /// prefix the convênio again.
        /// </summary>
        public override void FormataNossoNumero(BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);

            // NossoNumeroOriginal is refreshed here too, so it holds the unformatted number even
            // when this method is called without ValidaBoleto.
            boleto.NossoNumeroOriginal = boleto.NossoNumero;

            if (boleto.Carteira.Numero() == "16" || boleto.Carteira.Numero() == "18")
            {
                boleto.DigitoNossoNumero = "";
                boleto.NossoNumero = string.Format("{0}", boleto.NossoNumero);
            }
            else
            {
                boleto.DigitoNossoNumero = Mod11NossoNumero(string.Format("{0}{1}", boleto.Cedente.Convenio, boleto.NossoNumero));
                boleto.NossoNumero = string.Format("{0}{1}-{2}", boleto.Cedente.Convenio, boleto.NossoNumero, boleto.DigitoNossoNumero);
            }
        }

        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Writes a remittance file with a single lot: file header and lot header, then for each
        /// slip a P and a Q segment. An R segment follows only when PercMulta is positive, and the
        /// lot and file trailers close the file. Each slip's Cedente is overwritten with the one
        /// passed in. Segment P reads NossoNumeroOriginal, which ValidaBoleto fills.
        /// </summary>
        public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            var listaDados = new List<IModelo>
                                {
                                    GerarRemessa240Header(cedente),
                                    GerarRemessa240HeaderLote(cedente)
                                };

            // Counts the detail records inside the lot and numbers them from 1. Example: two
            // slips, only the second with a fine, give P1 Q2 P3 Q4 R5 and a final value of 5.
            var numeroSequencial = 0;

            foreach (var b in listaBoleto)
            {
                b.Cedente = cedente;

                numeroSequencial += 1;

                listaDados.Add(GerarRemessa240SegmentoP(b, numeroSequencial));
                
                numeroSequencial += 1;

                listaDados.Add(GerarRemessa240SegmentoQ(b, numeroSequencial));

                // Slips without a positive PercMulta skip segment R, so the counter advances only
                // for records actually added.
                if (b.PercMulta <= 0)
                    continue;

                numeroSequencial += 1;

                listaDados.Add(GerarRemessa240SegmentoR(b, numeroSequencial));
            }

            // Both trailers derive their totals from the counter. With 5 detail records the lot
            // trailer reports 7 and the file trailer 9.
            listaDados.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, numeroSequencial));
            listaDados.Add(GerarRemessa240Trailer(cedente, listaBoleto, numeroSequencial));

            #region Geração do Arquivo

            // FileHelpers consults RecordSelector only when reading. WriteFile writes each object
            // with the layout of its own record type, in list order.
            var enginer = new MultiRecordEngine(
                typeof(Header),
                typeof(HeaderLote),
                typeof(SegmentoP),
                typeof(SegmentoQ),
                typeof(SegmentoR),
                typeof(TraillerLote),
                typeof(Trailler)) { RecordSelector = RemessaCustomSelector240 };

            // The file name is R, the three-digit bank code and the four-digit sequence number;
            // for example code 1 and sequence 12 give R0010012.txt.
            var nomeArquivo = string.Format("R{0}{1}.txt",
                                            cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3),
                                            cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4));

            // The directory and file name are joined with a backslash, and the directory is
            // created when it does not exist.
            var arquivoCompleto = string.Format("{0}\\{1}", cedente.DiretorioPadraoArquivoRemessa, nomeArquivo);

            if (!System.IO.Directory.Exists(cedente.DiretorioPadraoArquivoRemessa)) System.IO.Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            enginer.WriteFile(arquivoCompleto, listaDados);

            #endregion
        }

        /// <summary>
        /// Picks the record type of a remittance line from the record-type character at index 7.
        /// For detail lines it also reads the segment letter at index 13. Empty lines, a non-digit
        /// at index 7 and any unknown type or segment return null.
        /// </summary>
        private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[7])) return null;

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
            }
            return null;
        }

        /// <summary>
        /// Builds the file header from the cedente. The inscription type is 2 when Cpfcnpj has more
        /// than 11 digits once formatting is removed (for example 14 digits) and 1 otherwise. That
        /// number, agência, conta and the carteira parts go through Convert.ToInt64, which throws
        /// on non-numeric text.
        /// </summary>
        private IModelo GerarRemessa240Header(Cedente cedente)
        {
            var detalhe = new Header
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = Convert.ToInt64(0),
                ControleRegistro = Convert.ToInt64(0),

                Cnab_01 = string.Empty,

                EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? Convert.ToInt32(2) : Convert.ToInt32(1),
                EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                NumeroConvenioBB = cedente.Convenio,
                CobrancaCedenteBB = Convert.ToInt64(14),
                NumeroCarteiraBB = Convert.ToInt64(cedente.Carteira.Numero()),
                VariacaoCarteiraBB = Convert.ToInt64(cedente.Carteira.Digito()),

                CampoReservado07Bb5 = string.Empty,

                EmpresaContaCorrenteAgenciaCodigo = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                EmpresaContaCorrenteAgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                EmpresaContaCorrenteNumero = Convert.ToInt64(cedente.InformacaoConta.Conta),
                EmpresaContaCorrenteDigito = cedente.InformacaoConta.DigitoConta,
                EmpresaAgenciaContaCorrenteDigito = "0",
                NomeEmpresa = cedente.Nome.Copiar(30),
                NomeBanco = cedente.Banco.Nome.Copiar(30),

                CampoReservado15 = string.Empty,

                ArquivoCodigo = Convert.ToInt64(1),
                ArquivoDataGeracao = DateTime.Today,
                ArquivoHoraGeracao = DateTime.Now,
                ArquivoNumeroSeqArquivo = cedente.NumeroSequencial,
                ArquivoLayout = Convert.ToInt64(83),
                ArquivoDensidadeGravacao = Convert.ToInt64(0),

                CampoReservado22 = string.Empty,
                CampoReservado23 = string.Empty,
                CampoReservado24 = string.Empty
            };

            return detalhe;
        }

        /// <summary>
        /// Builds the header of lot 1 from the same cedente fields as the file header.
        /// NumeroSequencial appears here, in the file header and in the file name.
        /// </summary>
        private IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            var detalhe = new HeaderLote
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = Convert.ToInt64(1),
                ControleRegistro = Convert.ToInt64(1),
                ServicoOperacao = "R",
                Servico = Convert.ToInt64(1),
                CampoReservado06 = string.Empty,
                ServicoLayoutLote = Convert.ToInt64(42),
                CampoReservado08 = string.Empty,

                EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? Convert.ToInt32(2) : Convert.ToInt32(1),
                EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                NumeroConvenioBB = cedente.Convenio,
                CobrancaCedenteBB = Convert.ToInt64(14),
                NumeroCarteiraBB = Convert.ToInt64(cedente.Carteira.Numero()),
                VariacaoCarteiraBB = Convert.ToInt64(cedente.Carteira.Digito()),
                RemessaTeste = "",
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
                CampoReservado23 = string.Empty
            };

            return detalhe;
        }

        /// <summary>
        /// Builds the title segment. NossoNumero is the convênio plus the padded number, without
        /// the dash or the check digit. CodigoCarteira is 7 only for carteira number 17, and the
        /// discount code is 1 only when ValorDesconto is positive.
        /// </summary>
        private IModelo GerarRemessa240SegmentoP(BoletosDTO boleto, long numeroSequencial)
        {
            // A missing optional date is written as "00000000" and a present one as ddMMyyyy text.
            // IdentificacaoTituloEmpresa carries HandleErp. LerArquivoRetorno240 parses a segment
            // T field with the same name into NossoNumero when that field is not blank.
            var detalhe = new SegmentoP
            {
                ControleBanco = boleto.Cedente.Banco.Codigo,
                ControleLote = Convert.ToInt64(1),
                ControleRegistro = Convert.ToInt64(3),
                ServicoNumeroRegistro = Convert.ToInt64(numeroSequencial),
                ServicoSegmento = "P",
                CampoReservado06 = string.Empty,
                ServicoCodigoMovimento = Convert.ToInt64(boleto.Ocorrencia.Codigo),

                ContaCorrenteAgenciaCodigo = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                ContaCorrenteAgenciaDigito = boleto.Cedente.InformacaoConta.DigitoAgencia,
                ContaCorrenteContaNumero = Convert.ToInt64(boleto.Cedente.InformacaoConta.Conta),
                ContaCorrenteContaDigito = boleto.Cedente.InformacaoConta.DigitoConta,
                ContaCorrenteContaAgenciaDigito = string.Empty,
                NossoNumero = string.Format("{0}{1}", boleto.Cedente.Convenio, boleto.NossoNumeroOriginal),
                CodigoCarteira = Convert.ToInt64(boleto.Carteira.Numero()) == 17 ? 7 : 1,
                FormaCadastramentoTitulo = 1,
                TipoDeDocumento = 1,
                IdentificacaoEmissaoBoleto = 0,
                IdentificacaoDaDistribuicao = 0,

                NumeroDocumento = boleto.NumeroDocumento,
                Vencimento = boleto.DataVencimento,
                ValorTitulo = boleto.ValorBoleto,

                AgenciaCobradora = 0,
                DacAgenciaCobradora = 0,

                EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo),
                Aceite = boleto.Aceite,
                DataEmissaoTitulo = boleto.DataDocumento,
                CodigoDoJuros = 1,
                DataJurosMora = (boleto.DataJurosMora != null ? boleto.DataJurosMora.Value.ToString("ddMMyyyy") : "00000000"),
                JurosUmDia = boleto.JurosMora,
                CodigoDoDesconto = boleto.ValorDesconto > 0 ? 1 : 0,
                DataDesconto = (boleto.DataDesconto != null ? boleto.DataDesconto.Value.ToString("ddMMyyyy") : "00000000"),
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento,

                IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),

                CodigoProtesto = boleto.CodigoProtesto,
                DiasProtesto = boleto.DiasProtesto,
                CodigoBaixa = boleto.CodigoBaixa,
                DiasBaixa = boleto.DiasBaixa,
                CodigoMoeda = boleto.Moeda,
                NumeroContratoOperacao = 0,
                CampoReservado42 = string.Empty
            };

            return detalhe;
        }

        /// <summary>
        /// Builds the payer segment, using the same 2-versus-1 inscription rule on the payer's
        /// Cpfcnpj. The CEP is split with Antes("-") and Depois("-") and each part goes through
        /// Convert.ToInt64, so both parts must be numeric.
        /// </summary>
        private IModelo GerarRemessa240SegmentoQ(BoletosDTO boleto, long numeroSequencial)
        {
            var detalhe = new SegmentoQ
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = Convert.ToInt64(1),
                TipoRegistro = Convert.ToInt64(3),
                NumeroRegistro = Convert.ToInt64(numeroSequencial),
                Segmento = "Q",
                CampoReservado06 = string.Empty,
                CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo),

                CodigoInscricao = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? Convert.ToInt32(2) : Convert.ToInt32(1),
                NumeroInscricao = Convert.ToInt64(boleto.Sacado.Cpfcnpj.RemoverFormatacao()),
                Nome = boleto.Sacado.Nome,
                Logradouro = boleto.Sacado.Endereco.Logradouro,
                Bairro = boleto.Sacado.Endereco.Bairro,
                Cep = Convert.ToInt64(boleto.Sacado.Endereco.Cep.Antes("-")),
                SufixoCep = Convert.ToInt64(boleto.Sacado.Endereco.Cep.Depois("-")),
                Cidade = boleto.Sacado.Endereco.Cidade,
                Uf = boleto.Sacado.Endereco.Uf,

                CodigoInscricaoAvalista = Convert.ToInt64(0),
                NumeroInscricaoAvalista = Convert.ToInt64(0),
                NomeAvalista = string.Empty,
                CampoReservado20 = Convert.ToInt64(0),
                CampoReservado21 = string.Empty,
                CampoReservado23 = string.Empty
            };

            return detalhe;
        }

        /// <summary>
        /// Builds the fine segment, which is written only for a positive PercMulta. The second and
        /// third discounts are always zero and the fine code is fixed at 1. The amount sent is
        /// ValorMulta, not PercMulta.
        /// </summary>
        private IModelo GerarRemessa240SegmentoR(BoletosDTO boleto, long numeroSequencial)
        {
            var detalhe = new SegmentoR
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = Convert.ToInt64(1),
                TipoRegistro = Convert.ToInt64(3),
                NumeroRegistro = Convert.ToInt64(numeroSequencial),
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
                DataMulta = (boleto.DataMulta != null ? boleto.DataMulta.Value.ToString("ddMMyyyy") : "00000000"),
                ValorMulta = boleto.ValorMulta,
                CampoReservado04 = 0,
                CampoReservado05 = string.Empty,
                Mensagem03 = string.Empty,
                Mensagem04 = string.Empty,
                CampoReservado02 = string.Empty,
                CampoReservado03 = string.Empty
            };

            return detalhe;
        }

        /// <summary>
        /// The lot record count is the detail counter plus 2, one for the lot header and one for
        /// this trailer.
        /// </summary>
        private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
        {
            var detalhe = new TraillerLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = Convert.ToInt64(1),
                TipoRegistro = Convert.ToInt64(5),
                CampoReservado04 = string.Empty,
                QuantidadeRegistroLote = numeroSequencial + 2,
                AvisoBancario = string.Empty,
                CampoReservado15 = string.Empty
            };

            return detalhe;
        }

        /// <summary>
        /// The file record count is the detail counter plus 4: file header, lot header, lot trailer
        /// and this trailer. The lot count is fixed at 1 because GerarArquivo240 writes a single
        /// lot.
        /// </summary>
        private IModelo GerarRemessa240Trailer(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
        {
            var detalhe = new Trailler
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = Convert.ToInt64(9999),
                ControleRegistro = Convert.ToInt64(9),
                CampoReservado04 = string.Empty,
                TotaisQuantidadeLotes = Convert.ToInt64(1),
                TotaisQuantidadeRegistro = numeroSequencial + 4,
                CampoReservado07 = Convert.ToInt64(0),
                CampoReservado08 = string.Empty
            };

            return detalhe;
        }

        public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Reads a 240-column return file and builds one BoletoRetorno for each T/U pair. A T
        /// record is held until the next U record arrives, then the two are combined and both
        /// holders are reset. All other record types are skipped except the lot trailer, which
        /// supplies the expected count.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            #region Leitura do Arquivo

            var engine = new MultiRecordEngine(
                typeof(RetornoModelo240.Header),
                typeof(RetornoModelo240.HeaderLote),
                typeof(RetornoModelo240.SegmentoT),
                typeof(RetornoModelo240.SegmentoU),
                typeof(RetornoModelo240.TraillerLote),
                typeof(RetornoModelo240.Trailler)) { RecordSelector = RetornoCustomSelector240 };

            engine.RecordSelector = RetornoCustomSelector240;
            // Lines the selector maps to null are not turned into records, so only the listed
            // types appear in registros.
            var registros = engine.ReadFile(pathCompletoArquivoRetorno);

            #endregion

            #region Processa o Retorno

            var listaRetorno = new List<BoletoRetorno>();
            var segmentoT = new RetornoModelo240.SegmentoT();
            var segmentoU = new RetornoModelo240.SegmentoU();
            // The expected number of titles from the lot trailer. It stays 0 if no trailer is
            // read, and then any returned title makes the final check fail.
            var qtdRegistrosArquivo = 0L;

            foreach (var registro in registros)
            {
                if (registro.GetType() == typeof(RetornoModelo240.TraillerLote))
                {
                    // Subtracts the lot header and trailer and halves the rest, which assumes one
                    // T and one U per title; a count of 12 means 5 titles. A later lot trailer
                    // overwrites the value from an earlier one.
                    qtdRegistrosArquivo = (((RetornoModelo240.TraillerLote)registro).QuantidadeRegistroLote - 2) / 2;
                }
                else
                {
                    if (registro.GetType() != typeof(RetornoModelo240.SegmentoT) && registro.GetType() != typeof(RetornoModelo240.SegmentoU))
                        continue;

                    if (registro.GetType() == typeof(RetornoModelo240.SegmentoT))
                    {
                        segmentoT = (RetornoModelo240.SegmentoT)registro;
                    }
                    else
                    {
                        if (registro.GetType() == typeof(RetornoModelo240.SegmentoU))
                            segmentoU = (RetornoModelo240.SegmentoU)registro;

                        // Only a U record completes a title. A T with no following U produces
                        // nothing, and a U without a preceding T is paired with a freshly
                        // constructed SegmentoT.
                        var objRetorno = new BoletoRetorno();

                        //DADOS BANCO
                        objRetorno.Banco = Codigo.ToString().CompletarZerosEsquerda(3);
                        objRetorno.ContaCorrente = string.Format("{0}", segmentoT.NumeroContaCorrente);

                        //DADOS TITULO
                        objRetorno.DataVencimento = segmentoT.DataVencimento;
                        objRetorno.DataOcorrencia = segmentoU.DataOcorrencia;
                        objRetorno.DataCredito = segmentoU.DataCredito;
                        // NossoNumero comes from the first 15 characters of
                        // IdentificacaoTituloEmpresa when that field is not blank. Otherwise it
                        // comes from the 13 characters after the first seven of
                        // IdentificacaoTitulo. Either way the text must be numeric, and a
                        // non-blank value shorter than 15 characters makes Substring throw.
                        objRetorno.NossoNumero = segmentoT.IdentificacaoTituloEmpresa.Trim().Count() > 0 ? Convert.ToInt64(segmentoT.IdentificacaoTituloEmpresa.Substring(0, 15)) : Convert.ToInt64(segmentoT.IdentificacaoTitulo.Substring(7, 13).Trim());
                        objRetorno.NumeroDocumento = segmentoT.NumeroDocumento.Trim();
                        objRetorno.ValorTitulo = segmentoT.ValorTitulo;

                        //COBRANÇA
                        objRetorno.ValorJuros = segmentoU.JurosMulta;
                        // The reported discount is the discount plus other expenses. Fine and
                        // other additions are always reported as 0.
                        objRetorno.ValorDesconto = segmentoU.ValorDesconto + segmentoU.ValorOutrasDespesas;
                        objRetorno.ValorMulta = 0;
                        objRetorno.ValorOutrosCreditos = segmentoU.ValorOutrosCreditos;
                        objRetorno.ValorOutrosAcrescimos = 0;
                        objRetorno.TarifaCobranca = segmentoT.ValorDespesaCobranca;
                        objRetorno.ValorCredito = segmentoU.ValorLiquidoCreditado;

                        //SACADO
                        objRetorno.NomePagador = segmentoT.NomePagador;

                        //OCORRENCIA
                        objRetorno.Ocorrencia = new OcorrenciaRetorno(segmentoT.CodigoOcorrencia);
                        // The rejection reason is looked up from the occurrence code and the first
                        // rejection field of segment T.
                        objRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(objRetorno.Ocorrencia.Codigo, segmentoT.IdentificacaoRegistroRejeitado1);
                        objRetorno.OcorrenciaErp = string.Empty;
                        objRetorno.OcorrenciaCodigo = objRetorno.Ocorrencia.Codigo;
                        objRetorno.OcorrenciaDescricao = objRetorno.Ocorrencia.Descricao;

                        objRetorno.MotivoOcorrenciaCampo = objRetorno.MotivoOcorrenciaRetorno.Campo;
                        objRetorno.MotivoOcorrenciaCodigo = objRetorno.MotivoOcorrenciaRetorno.Codigo;
                        objRetorno.MotivoOcorrenciaDescricao = objRetorno.MotivoOcorrenciaRetorno.Descricao;

                        // Occurrence codes 06 and 17 set OperacaoTrade to "03"; other codes leave
                        // it unset.
                        if (objRetorno.Ocorrencia.Codigo == "06" || objRetorno.Ocorrencia.Codigo == "17")
                            objRetorno.OperacaoTrade = "03";

                        listaRetorno.Add(objRetorno);

                        // Fresh instances stop values from one title carrying into the next pair.
                        segmentoT = new RetornoModelo240.SegmentoT();
                        segmentoU = new RetornoModelo240.SegmentoU();
                    }
                }
            }

            // The whole read is rejected when the number of built titles differs from the trailer
            // count; for example 5 expected but one missing U gives 4 and throws.
            if (qtdRegistrosArquivo != listaRetorno.Count())
                throw new Exception("Qtd de documentos lidos não confere com o total de documentos no arquivo. Verifique o layout do arquivo.");

            #endregion

            return listaRetorno;
        }

        /// <summary>
        /// Dispatches the same way as the remittance selector, but detail lines map segment letters
        /// T and U. The guard tests that the first character, not index 7, is a digit. Any other
        /// segment returns null, so the line is skipped.
        /// </summary>
        private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[0])) return null;

            switch (recordLine[7])
            {
                case '0':
                    return typeof(RetornoModelo240.Header);

                case '1':
                    return typeof(RetornoModelo240.HeaderLote);

                case '3':
                    switch (recordLine[13])
                    {
                        case 'T':
                            return typeof(RetornoModelo240.SegmentoT);

                        case 'U':
                            return typeof(RetornoModelo240.SegmentoU);

                        default:
                            return null;
                    }

                case '5':
                    return typeof(RetornoModelo240.TraillerLote);

                case '9':
                    return typeof(RetornoModelo240.Trailler);
            }
            return null;
        }

        /// <summary>
        /// Keeps the part of the carteira before the first hyphen, so "17-35" gives "17". Without a
        /// hyphen the whole string is returned.
        /// </summary>
        private string LimparCarteira(string carteira)
        {
            return carteira.Split(new char[]{'-'})[0];
        }

        /// <summary>
        /// Weights the digits 2, 1, 2, ... from the right, adds the two digits of any product above
        /// 9, and returns what is needed to reach the next multiple of 10. Example "12": 2×2=4 and
        /// 1×1=1, sum 5, result 5. A non-digit character makes Convert.ToInt32 throw.
        /// </summary>
        public override Int32 Mod10(string text)
        {
            var somaDig = 0;
            var mult = 2;

            for (var i = text.Length; i > 0; i--)
            {
                var num = Convert.ToInt32(Strings.Mid(text, i, 1)) * mult;

                // num/10 + num%10 is the digit sum; a product is at most 18, so one step is
                // enough, e.g. 14 counts as 5.
                if (num > 9)
                    num = num / 10 + num % 10;

                somaDig += num;

                mult = mult == 2 ? 1 : 2;
            }

            // The outer % 10 turns a sum already divisible by 10 into 0 instead of 10.
            var valorRetorno = (10 - (somaDig % 10)) % 10;

            return valorRetorno;
        }

        /// <summary>
        /// Weights the digits from the right starting at 2 and rising to b, then restarts at 2;
        /// with b = 9 the weights run 2..9. Example "123": 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5, and
        /// 11 − 5 = 6.
        /// </summary>
        public override Int32 Mod11(string seq, int b)
        {
            var soma = 0;
            var mult = 2;

            for (var i = seq.Length; i > 0; i--)
            {
                soma += Convert.ToInt32(Strings.Mid(seq, i, 1)) * mult;

                if (mult == b)
                    mult = 2;
                else
                    mult += 1;
            }

            var valorRetorno = 11 - (soma % 11);

            // 11 minus the remainder lies between 1 and 11. Remainders 0, 1 and 10 give 11, 10 and
            // 1, and all three become 1, so the result is always between 1 and 9.
            if (valorRetorno > 9 || valorRetorno == 0 || valorRetorno == 1)
                valorRetorno = 1;

            return valorRetorno;
        }

        /// <summary>
        /// Weights the digits 9, 8, ... 2 from the right, wrapping back to 9, and returns the sum
        /// mod 11 as text. Example "123": 3×9 + 2×8 + 1×7 = 50, and 50 % 11 = 6 gives "6".
        /// int.Parse throws on any non-digit.
        /// </summary>
        private string Mod11NossoNumero(string numero)
        {
            string valorRetorno;
            int soma = 0, peso = 9;

            for (var i = numero.Length - 1; i >= 0; i--)
            {
                soma += int.Parse(numero[i].ToString()) * peso;

                if (peso == 2)
                    peso = 9;
                else
                    peso--;
            }

            var resto = soma % 11;

            // A remainder of 10 cannot be shown as a single digit, so it becomes "X"; every other
            // remainder is returned as its own digit.
            switch (resto)
            {
                case 10:
                    valorRetorno = "X";
                    break;

                case 0:
                    valorRetorno = "0";
                    break;

                default:
                    valorRetorno = resto.ToString();
                    break;
            }

            return valorRetorno;
        }

        #endregion
    }
}
